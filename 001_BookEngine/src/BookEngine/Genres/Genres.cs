/*
 * Holds the author and genre tables kept in an XML file in the Databases folder under the working
 * directory, and answers which genre directory an author belongs to. LoadData replaces the tables
 * from that file and SaveData writes them back. Author's name autofix reads the same author table.
 * GetGenreDir finds an author by name and then finds the genre row whose ID equals that author's
 * Genre1.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;

namespace BookEngine.Genres
{
	public class Genres : System.IDisposable
	{
		private bool				m_isDisposed;
		private static readonly string	m_aurhorsSavePath	= Path.Combine(".", "Databases", "Authors.xml");

		private AuthorsDataSet		m_authorsDs;

		public AuthorsDataSet AuthorsDs {
			get { return m_authorsDs; }
			set {
				if(m_authorsDs == value) {
					return;
				}
				m_authorsDs = value;
			}
		}

		public Genres() {
			m_authorsDs			= new AuthorsDataSet();
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		~Genres() {
			Dispose(false);
		}

		public bool LoadData(){
			if(!File.Exists(m_aurhorsSavePath)) {
				return false;
			}

			// Clearing first stops rows from an earlier load from mixing with the file's rows.
			m_authorsDs.Clear();
			using(XmlReader reader = XmlReader.Create(m_aurhorsSavePath)) {
				m_authorsDs.ReadXml(reader, System.Data.XmlReadMode.Auto);
			}

			return true;
		}

		public void SaveData(){
			m_authorsDs.WriteXml(m_aurhorsSavePath);
		}

		public bool GetGenreDir(string authorName, out string genreDir) {
			// Remove spaces, dots and comma because our files can be with dots or other separators.
			authorName			= authorName.Replace(" ", "");
			authorName			= authorName.Replace(".", "");
			authorName			= authorName.Replace(",", "");

			genreDir			= "";

			// Names on both sides are compared without spaces, dots or commas and ignoring case,
			// so "J. R. Smith" and "jr smith" both reduce to a match on "jrsmith".
			foreach(AuthorsDataSet.authorRow authorRow in m_authorsDs.author.Rows){
				string name		= authorRow.Name;
				// Remove spaces, dots and comma because our files can be with dots or other separators.
				name			= name.Replace(" ", "");
				name			= name.Replace(".", "");
				name			= name.Replace(",", "");

				// Only the first matching author is used; a null Genre1, or no genre row with that
				// ID and a directory, gives false with an empty genreDir.
				if(String.Compare(authorName, name, true) == 0){
					if(authorRow.IsGenre1Null()){
						return false;
					}
					
					foreach(AuthorsDataSet.genreRow genRow in m_authorsDs.genre.Rows) {
						if(genRow.ID == authorRow.Genre1 && !genRow.IsDirectoryNull()){
							genreDir	= genRow.Directory;
							return true;
						}
					}

					return false;
				}
			}

			return false;
		}

		protected virtual void Dispose(bool disposing) {
			if(!m_isDisposed) {
				if(disposing) {
					m_authorsDs.Dispose();
				}
			}
			m_isDisposed	= true;
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
