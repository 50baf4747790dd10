/*
 * Defines a typed data set with two tables, author and genre, whose columns are built in code.
 * Each table overrides its row factory so its rows come back as a typed row class with read-only
 * getters. Nullable columns pair a getter with an Is...Null check.
 */
using System;
using System.Data;

namespace BookEngine.Genres
{
	/// <summary>
	/// Typed data set of the authors/genres database (Databases\Authors.xml):
	/// the authors with their genre and the genres with their directory.
	/// </summary>
	public class AuthorsDataSet : DataSet {
		private authorDataTable		m_author;
		private genreDataTable		m_genre;

		/// <summary>
		/// Both tables exist, empty, once the data set is built, so data can be loaded or read at
		/// once.
		/// </summary>
		public AuthorsDataSet() {
			DataSetName		= "AuthorsDataSet";
			m_author		= new authorDataTable();
			m_genre			= new genreDataTable();
			Tables.Add(m_author);
			Tables.Add(m_genre);
		}

		public authorDataTable author {
			get { return m_author; }
		}

		public genreDataTable genre {
			get { return m_genre; }
		}

		public class authorDataTable : DataTable {
			public authorDataTable() : base("author") {
				Columns.Add("Name", typeof(string)).AllowDBNull	= false;
				Columns.Add("Genre1", typeof(int));
			}

			protected override Type GetRowType() {
				return typeof(authorRow);
			}

			/// <summary>
			/// Without this and GetRowType, NewRow would return plain DataRow objects and casts to
			/// authorRow would fail.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new authorRow(builder);
			}
		}

		public class authorRow : DataRow {
			internal authorRow(DataRowBuilder builder) : base(builder) {
			}

			public string Name {
				get { return (string)this["Name"]; }
			}

			public int Genre1 {
				// Casting DBNull to int throws, so check IsGenre1Null first.
				get { return (int)this["Genre1"]; }
			}

			public bool IsGenre1Null() {
				return IsNull("Genre1");
			}
		}

		public class genreDataTable : DataTable {
			public genreDataTable() : base("genre") {
				DataColumn id	= Columns.Add("ID", typeof(int));
				id.AllowDBNull	= false;
				// New rows get IDs 1, 2, 3 and so on, stepping by the default of 1.
				id.AutoIncrement	= true;
				id.AutoIncrementSeed	= 1;
				Columns.Add("Directory", typeof(string));
			}

			protected override Type GetRowType() {
				return typeof(genreRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new genreRow(builder);
			}
		}

		public class genreRow : DataRow {
			internal genreRow(DataRowBuilder builder) : base(builder) {
			}

			public int ID {
				get { return (int)this["ID"]; }
			}

			public string Directory {
				get { return (string)this["Directory"]; }
			}

			public bool IsDirectoryNull() {
				return IsNull("Directory");
			}
		}
	}
}
