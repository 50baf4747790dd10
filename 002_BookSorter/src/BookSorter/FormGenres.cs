using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using BookEngine;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Form that shows and edits the authors/genres database.
    /// </summary>
    public partial class FormGenres : Form
    {
        /// <summary>
        /// The authors/genres manager
        /// </summary>
        private BookEngine.Genres.Genres m_genres = null;

        /// <summary>
        /// The last write of the database, run in the background
        /// </summary>
        private Task m_saveTask = null;

        /// <summary>
        /// The authors/genres manager
        /// </summary>
        public BookEngine.Genres.Genres Genres
        {
            get { return m_genres; }
            set
            {
                if (m_genres == value) return;
                m_genres = value;
            }
        }

        public FormGenres()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the database and shows it; every change the user makes is then written back.
        /// </summary>
        public void LoadGenres()
        {
            m_genres.LoadData();

            m_dataGridViewGenres.DataSource = m_genres.AuthorsDs.genre;
            m_dataGridViewAuthors.DataSource = m_genres.AuthorsDs.author;

            m_genres.AuthorsDs.genre.RowChanged += new DataRowChangeEventHandler(Database_Changed);
            m_genres.AuthorsDs.genre.RowDeleted += new DataRowChangeEventHandler(Database_Changed);
            m_genres.AuthorsDs.author.RowChanged += new DataRowChangeEventHandler(Database_Changed);
            m_genres.AuthorsDs.author.RowDeleted += new DataRowChangeEventHandler(Database_Changed);
        }

        /// <summary>
        /// True while a write of the database is still running.
        /// </summary>
        public bool IsBusy()
        {
            return m_saveTask != null && !m_saveTask.IsCompleted;
        }

        public void ChangeFonts(InterfaceOptions interfaceOptions)
        {
            m_dataGridViewGenres.Font = interfaceOptions.FontAuthors;
            m_dataGridViewGenres.ForeColor = interfaceOptions.FontAuthorsColour;

            m_dataGridViewAuthors.Font = interfaceOptions.FontAuthors;
            m_dataGridViewAuthors.ForeColor = interfaceOptions.FontAuthorsColour;
        }

        /// <summary>
        /// Writes the database in the background, after any write still running.
        /// </summary>
        private void Database_Changed(object sender, DataRowChangeEventArgs e)
        {
            if (m_saveTask == null)
                m_saveTask = Task.Run(new Action(m_genres.SaveData));
            else
                m_saveTask = m_saveTask.ContinueWith(task => m_genres.SaveData());
        }
    }
}
