using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
            // Genres must be set first. The change events are hooked only after loading and
            // filling, so neither the load nor the rows added to the grids starts a write.
            m_genres.LoadData();

            Fill(m_dataGridViewGenres, m_genres.AuthorsDs.genre);
            Fill(m_dataGridViewAuthors, m_genres.AuthorsDs.author);

            m_genres.AuthorsDs.genre.RowChanged += new DataRowChangeEventHandler(Database_Changed);
            m_genres.AuthorsDs.genre.RowDeleted += new DataRowChangeEventHandler(Database_Changed);
            m_genres.AuthorsDs.author.RowChanged += new DataRowChangeEventHandler(Database_Changed);
            m_genres.AuthorsDs.author.RowDeleted += new DataRowChangeEventHandler(Database_Changed);
        }

        /// <summary>
        /// Shows a table in an unbound grid, each grid row holding its table row in its Tag:
        /// under Mono a grid bound to a DataTable ends the program when the user types in a new row.
        /// </summary>
        private void Fill(DataGridView grid, DataTable table)
        {
            // The table in the Tag lets a new grid row create its own table row, and lets removals
            // find the rows still in the table.
            grid.Tag = table;
            foreach (DataColumn column in table.Columns)
                grid.Columns[grid.Columns.Add(column.ColumnName, column.ColumnName)].ValueType = column.DataType;
            foreach (DataRow row in table.Rows)
                grid.Rows[grid.Rows.Add(row.ItemArray)].Tag = row;
            // Hooked after the rows are added, so filling the grid writes nothing back to the
            // table.
            grid.CellValueChanged += new DataGridViewCellEventHandler(Grid_CellValueChanged);
            grid.RowsRemoved += new DataGridViewRowsRemovedEventHandler(Grid_RowsRemoved);
        }

        /// <summary>
        /// Writes a changed cell to its table row; a new grid row becomes a new table row.
        /// </summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow gridRow = ((DataGridView)sender).Rows[e.RowIndex];
            DataRow row = gridRow.Tag as DataRow;
            try
            {
                // an emptied cell holds no value, as in a grid bound to the table
                object value = gridRow.Cells[e.ColumnIndex].Value;
                // A null Tag marks a row the user has just begun typing in. Its first cell creates
                // the table row; later cells take the branch above.
                if (row != null)
                    row[e.ColumnIndex] = Convert.ToString(value) == "" ? DBNull.Value : value;
                else
                {
                    row = ((DataTable)gridRow.DataGridView.Tag).NewRow();
                    foreach (DataGridViewCell cell in gridRow.Cells)
                        if (Convert.ToString(cell.Value) != "") row[cell.ColumnIndex] = cell.Value;
                    // If Add throws, the Tag stays null, so the next edit of the row tries again
                    // with all its cells.
                    row.Table.Rows.Add(row);
                    gridRow.Tag = row;
                }
            }
            catch (DataException)
            {
                // a row the database does not allow, such as an author without a name, is not written
            }
        }

        /// <summary>
        /// Deletes the table rows whose grid rows the user removed (not those of grids emptied as the form is disposed).
        /// </summary>
        private void Grid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (Disposing) return;
            DataGridView grid = (DataGridView)sender;
            List<object> shown = grid.Rows.Cast<DataGridViewRow>().Select(gridRow => gridRow.Tag).ToList();
            // Select() returns an array of the rows not deleted, so deleting inside the loop is
            // allowed. The new-row line has a null Tag, which matches no table row.
            foreach (DataRow row in ((DataTable)grid.Tag).Select())
                if (!shown.Contains(row)) row.Delete();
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
        /// Writes a copy of the database, taken now, in the background, after any write still running.
        /// </summary>
        private void Database_Changed(object sender, DataRowChangeEventArgs e)
        {
            // The copy is taken now, on the form's thread, so a write never reads tables the user
            // is still changing. Each write is chained after the last, so they finish in order
            // with the latest copy last. A write still runs if the one before it failed.
            BookEngine.Genres.Genres snapshot = new BookEngine.Genres.Genres();
            snapshot.AuthorsDs = (BookEngine.Genres.AuthorsDataSet)m_genres.AuthorsDs.Copy();
            if (m_saveTask == null)
                m_saveTask = Task.Run(new Action(snapshot.SaveData));
            else
                m_saveTask = m_saveTask.ContinueWith(task => snapshot.SaveData());
        }
    }
}
