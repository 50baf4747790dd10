/*
 * Collects the files under one or more root directories into a flat list of name and full path
 * pairs, leaving out files whose extension is on an ignore list. ReadFiles clears the list, then
 * ParseDir walks each root recursively. Subdirectories are visited before the directory's own
 * files, so deeper files come earlier in the list. Files reads the list that the last ReadFiles
 * call built.
 */
namespace BookEngine {
	using System;
	using System.IO;
	using System.Collections.Generic;

	public class InputFile {
		private string							m_fileName;
		private string							m_filePath;

		public InputFile(string fileName, string filePath){
			m_fileName			= fileName;
			m_filePath			= filePath;
		}

		public string FileName {
			get { return m_fileName; }
		}

		public string FilePath {
			get { return m_filePath; }
		}
	}
	
	public class FileParser {
		private List<InputFile>						m_files;

		public FileParser(){
			m_files	= new List<InputFile>();
		}

		/// <summary>
		/// Input paths are processed in order, and their results are appended to the same list.
		/// </summary>
		public bool ReadFiles(List<string> inputPaths, List<string> ignoreFiletypes, bool readSubdirs){
			// Remove any previous added input files
			m_files.Clear();

			foreach(string inputPath in inputPaths) {
				ParseDir(inputPath, ignoreFiletypes);
			}			

			return true;
		}

		private bool ParseDir(string dirPath, List<string> ignoreFiletypes) {
			// A path that is not an existing directory returns false and adds nothing; ReadFiles
			// does not check this result.
			if(Directory.Exists(dirPath)){
				DirectoryInfo dInfo = new DirectoryInfo(dirPath);
		
				// The directories
				DirectoryInfo[] dInfos	= dInfo.GetDirectories();

				foreach(DirectoryInfo di in dInfos) {
					ParseDir(di.FullName, ignoreFiletypes);
				}

				FileInfo[] fileInfos	= dInfo.GetFiles();
				// Process the files.

				bool	filter;

				foreach(FileInfo f in fileInfos) {					
					filter	= false;
				
					foreach(string s in ignoreFiletypes) {
						// The comparison ignores case and includes the dot, so ignore entries must
						// look like ".txt" or ".TXT".
						if(String.Compare(s, Path.GetExtension(f.Name), true) == 0) {
							filter = true;
							break;
						}
					}

					if(!filter) {
						m_files.Add(new InputFile(f.Name, f.FullName));
					}
				}		
			}
			else{
				return false;
			}

			return true;
		}

		public List<InputFile> Files {
			get { return m_files; }
		}
	}
}
