/*
 * Holds where processed files go: a primary path and a list of secondary outputs, each with
 * switches for which subdirectory levels to add. SaveSettings and LoadSettings store the object as
 * XML through XmlSerializer, which works on public properties. A new setting therefore needs a
 * public read-write property, or a collection getter, to be saved. Open and serialization failures
 * of the caught exception types come back as false instead of being thrown.
 */
namespace BookEngine {
	using System;
	using System.IO;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Collections.Generic;

	[Serializable()]
	public sealed class OutputOptions {
		private string							m_primaryPath;
		private bool							m_copyFilesToSecondary;
		private List<SecondaryOutput>			m_secondaryOutputs;

		/// <summary>
		/// Starts with no secondary outputs and with copying to secondary outputs on.
		/// </summary>
		public OutputOptions(){
			m_secondaryOutputs	= new List<SecondaryOutput>();
			m_copyFilesToSecondary = true;
		}

		// Save and load functions
		public bool SaveSettings(string savePath){
			// First check if the specified file exists
			if(File.Exists(savePath)){
				File.Delete(savePath);
			}

			// ArgumentException covers an invalid path string and IOException a failure to create
			// the file; both give false.
			FileStream fs;
			try{
				// Open the specified stream
				fs			= new FileStream(savePath, FileMode.Create);
			}
			catch(ArgumentException){
				return false;
			}
			catch(System.IO.IOException){
				return false;
			}

			XmlSerializer		serializer;

			// The finally block closes the stream whether serialization succeeds or throws.
			try{
				serializer	= new XmlSerializer(typeof(OutputOptions));

				// Just serialize this class as u want
				serializer.Serialize(fs, this);
			}
			catch(InvalidOperationException){
				return false;
			}
			finally{
				// Close the stream
				fs.Close();
			}

			return true;
		}

		/// <summary>
		/// On success outputOptions is replaced by a newly deserialized object; the object the
		/// caller passed in is left unchanged.
		/// </summary>
		public static bool LoadSettings(string loadPath, ref OutputOptions outputOptions){					
			if(!File.Exists(loadPath)){
				return false;
			}

			FileStream			fs			= new FileStream(loadPath, FileMode.Open);
			XmlSerializer		serializer;

			try{
				serializer				= new XmlSerializer(typeof(OutputOptions));

				using(XmlReader reader = XmlReader.Create(fs)){
					outputOptions		= (OutputOptions)serializer.Deserialize(reader);
				}
			}
			catch(InvalidOperationException){
				return false;
			}
			catch(System.IO.FileLoadException){
				return false;
			}
			finally{
				fs.Close();
			}

			// Now make sure to remove none paths or non existing paths from the loaded settings.
			for(int i = 0; i < outputOptions.SecondaryOutputs.Count; i++){
				// Drops entries whose path is null, empty or not an existing directory. i-- makes
				// the loop recheck the same index after RemoveAt shifts the list. For example,
				// with [missing, valid], index 0 is removed and the valid entry, now at 0, is
				// checked next.
				if(outputOptions.SecondaryOutputs[i].Path == null || outputOptions.SecondaryOutputs[i].Path.Length == 0 || !(Directory.Exists(outputOptions.SecondaryOutputs[i].Path))){
					outputOptions.SecondaryOutputs.RemoveAt(i);
					i--;
				}
			}

			return true;

		}

		public string PrimaryPath {
			get { return m_primaryPath; }
			set { m_primaryPath = value; }
		}
		
		/// <summary>
		/// Get-only, yet XmlSerializer still restores it by adding the read items to the list the
		/// constructor created.
		/// </summary>
		public List<SecondaryOutput> SecondaryOutputs {
			get { return m_secondaryOutputs; }
		}

		public bool CopyFilesToSecondary {
			get { return m_copyFilesToSecondary; }
			set { m_copyFilesToSecondary = value; }
		}


		/// <summary>
		/// A new entry has genre subdirectories on and every other subdirectory switch off.
		/// </summary>
		[Serializable()]
		public sealed class SecondaryOutput {
			private string						m_path;
			private bool						m_addGenreSubdirs;
			private bool						m_addAuthorFirstLetterSubdirs;
			private bool						m_addAuthorPrefixSuffixSubdirs;
			private bool						m_addAuthorSubdirs;
			private bool						m_addSeriesSubdirs;

			public string Path {
				get { return m_path; }

				set {
					if(m_path == value){
						return;
					}

					m_path = value;
				}
			}

			public bool AddGenreSubdirs {
				get { return m_addGenreSubdirs; }

				set {
					if(m_addGenreSubdirs == value){
						return;
					}

					m_addGenreSubdirs = value;
				}
			}

			public bool AddAuthorFirstLetterSubdirs {
				get { return m_addAuthorFirstLetterSubdirs; }
				
				set { m_addAuthorFirstLetterSubdirs = value; }
			}

			public bool AddAuthorPrefixSuffixSubdirs {
				get { return m_addAuthorPrefixSuffixSubdirs; }

				set {
					if(m_addAuthorPrefixSuffixSubdirs == value){
						return;
					}

					m_addAuthorPrefixSuffixSubdirs = value;
				}
			}
			
			public bool AddAuthorSubdirs {
				get { return m_addAuthorSubdirs; }

				set {
					if(m_addAuthorSubdirs == value){
						return;
					}

					m_addAuthorSubdirs = value;
				}
			}

			public bool AddSeriesSubdirs {
				get { return m_addSeriesSubdirs; }

				set {
					if(m_addSeriesSubdirs == value){
						return;
					}

					m_addSeriesSubdirs = value;
				}
			}

			public SecondaryOutput(){
				m_addGenreSubdirs				= true;
				m_addAuthorSubdirs				= false;
				m_addAuthorPrefixSuffixSubdirs	= false;
				m_addAuthorFirstLetterSubdirs	= false;
				m_addSeriesSubdirs				= false;
			}
		}
	}
}
