/*
 * Splits the extension off a file name: GetFileType stores it with its dot and rewrites the
 * caller's string to the rest, e.g. "book.pdf" becomes "book" with type ".pdf".
 */
namespace BookEngine {
	using System;
	using System.IO;

	public class FileType
	{
		private string							m_type;
		
		public FileType(){
		}

		public FileType GetFileType(ref string	inputName){
			if(Path.HasExtension(inputName)){
				m_type		= Path.GetExtension(inputName);
				inputName	= inputName.Substring(0, inputName.Length - m_type.Length);
				}
			else{
				m_type		= "";
			}

			return this;
		}

		public string Type {
			get { return m_type; }
		}
	}
}
