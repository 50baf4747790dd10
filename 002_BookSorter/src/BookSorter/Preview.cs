/*
 * Shows the planned input names, output names and output folders of a list of Book objects in a
 * grid, and lets the user edit them before they are used. The caller sets Books and calls
 * UpdateView, which puts one row per book in the grid and keeps the Book itself in the row's Tag.
 * The user can edit cells, remove rows, or run find/replace over the output name or output folder
 * column in plain or regex mode. Confirm copies the edited cells back into the Book objects,
 * rebuilds the list from the remaining rows and raises BookSorter.OnPreviewDone with true; Cancel
 * raises it with false. The replace options are loaded when the form is built and saved again each
 * time one of their controls changes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using BookEngine;
using System.Text.RegularExpressions;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Φόρμα για την προεπισκόπιση των μετονομασιών πριν γίνουν
    /// </summary>
    public partial class Preview : Form
    {
        /// <summary>
        /// Relative path shared by the Load in the constructor and every Save in the option
        /// handlers, so all of them read and write the same file.
        /// </summary>
        private static readonly string m_optionsPath = System.IO.Path.Combine("Data", "PreviewOptions.dat");

        /// <summary>
        /// Κλάση με παραμέτρους ορίσματος του event OnPreviewDone
        /// </summary>
        public class PreviewDoneEventArgs : EventArgs
        {
            /// <summary>
            /// False means the preview was cancelled; OnConfirm passes true and OnCancel passes
            /// false.
            /// </summary>
            private bool m_confirm = false;

            /// <summary>
            /// Η πρόσβαση στο αν πατήθηκε ή όχι Confirm
            /// </summary>
            public bool Confirm
            {
                set { m_confirm = value; }
                get { return m_confirm; }
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="confirm">
            /// Αν πατήθηκε το Confirm θέσε αυτή την παράμετρο true
            /// ενώ αν όχι θέσε την false
            /// </param>
            public PreviewDoneEventArgs(bool confirm)
            {
                m_confirm = confirm;
            }
        }

        /// <summary>
        /// Οι στήλες της προεπισκόπισης
        /// </summary>
        private enum DataGridViewPreviewIndex
        {
            /// <summary>
            /// These values are used as column indexes, so their order must match the grid's column
            /// order: InputFileName, Output, OutputFolder.
            /// </summary>
            InputFile = 0,
            OutputFile,
            OutputDir
        }

        /// <summary>
        /// Holds the caller's list itself, not a copy, so when OnConfirm clears and refills it the
        /// caller sees the confirmed books in that same list.
        /// </summary>
        private List<Book> m_books = null;
        /// <summary>
        /// Replace mode, target column and case setting, loaded in the constructor and read by
        /// Preview_Load and Replace_Click.
        /// </summary>
        private PreviewOptions m_previewOptions = null;

        /// <summary>
        /// Η πρόσβαση στις προεπιλαμβανόμενες διαδρομές
        /// </summary>
        public List<Book> Books
        {
            // Setting the list does not redraw the grid; UpdateView must be called after it.
            set
            {
                if (m_books != value)
                    m_books = value;
            }
            get { return m_books; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Preview()
        {
            InitializeComponent();

            m_books = new List<Book>();
            m_previewOptions = new PreviewOptions();
            // Load takes the options by ref, so it may put a different instance in
            // m_previewOptions.
            PreviewOptions.Load(m_optionsPath, ref m_previewOptions);
        }

        /// <summary>
        /// Συνάρτηση για την αλλαγή των γραμματοσειρών της φόρμας
        /// </summary>
        /// <param name="interfaceOptions">
        /// Οι γραμματοσειρές της φόρμας
        /// </param>
        public void ChangeFonts(InterfaceOptions interfaceOptions)
        {
            // Only the grid's font and text colour change; the rest of the form keeps the Verdana
            // font from the designer.
            m_dataGridViewPreview.Font = interfaceOptions.FontPreview;
            m_dataGridViewPreview.ForeColor = interfaceOptions.FontPreviewColour;
        }

        /// <summary>
        /// Άλλαξε την προβολή των στοιχείων της προεπισκόπισης
        /// με αυτά που είναι αποθηκευμένης στη λίστα
        /// </summary>
        public void UpdateView()
        {
            // Καβάρισε
            m_dataGridViewPreview.Rows.Clear();

            // Άλλαξε το προεπισκόπιση με αυτά της λίστας
            if (m_books != null)
                foreach (Book book in m_books)
                {
                    // A null m_books leaves the grid empty after the clear above. Cells are filled
                    // in column order, which matches DataGridViewPreviewIndex.
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(m_dataGridViewPreview,
                        book.InputFileName, book.OutputFileName, book.OutputDir);
                    // The Tag is how OnConfirm gets the book back, so rows must keep it; rows
                    // removed by the context menu take their books with them.
                    row.Tag = book;
                    int index = m_dataGridViewPreview.Rows.Add(row);

                    // Συμπλήρωσε και τον αριθμό στο header
                    m_dataGridViewPreview.Rows[index].HeaderCell.Value = Convert.ToString(index + 1);
                }

            // Εμφάνισε
            m_dataGridViewPreview.AutoResizeColumn((int)DataGridViewPreviewIndex.OutputFile);
            // Only the two editable columns are sized to their content; the input column keeps its
            // fixed designer width.
            m_dataGridViewPreview.AutoResizeColumn((int)DataGridViewPreviewIndex.OutputDir);
        }

        /// <summary>
        /// Εκτέλεσε όταν πατάται το κουμπί Confirm
        /// </summary>
        private void OnConfirm()
        {
            // Καβάρισε πρώτα το λίστα με τα προεπισκόπιση
            m_books.Clear();

            // Μέτάφερε τα από το προεπισκόπιση στην λίστα
            foreach (DataGridViewRow row in m_dataGridViewPreview.Rows)
            {
                // Rows removed from the grid are not added back, so the list ends up with only the
                // books the user kept, in grid order.
                Book book = (Book)row.Tag;
                book.OutputFileName = (string)row.Cells[(int)DataGridViewPreviewIndex.OutputFile].Value;
                book.OutputDir = (string)row.Cells[(int)DataGridViewPreviewIndex.OutputDir].Value;
                m_books.Add(book);
            }

            // Στείλε το event
            BookSorter.OnPreviewDone(new PreviewDoneEventArgs(true));
        }

        /// <summary>
        /// Εκτέλεσε όταν πατάται το κουμπί Cancel
        /// </summary>
        private void OnCancel()
        {
            // The book list and its Book objects are left as they were when Cancel is pressed.
            BookSorter.OnPreviewDone(new PreviewDoneEventArgs(false));
        }

        /// <summary>
        /// Setting these controls to the stored values can raise their CheckedChanged handlers,
        /// which save the options file again with those values.
        /// </summary>
        private void Preview_Load(object sender, EventArgs e)
        {
            m_cbIgnoreCase.Checked = m_previewOptions.IgnoreCase;

            switch (m_previewOptions.ReplaceModeProp)
            {
                case PreviewOptions.ReplaceMode.Normal:
                    m_rbNormal.Checked = true;
                    m_rbRegex.Checked = false;
                    break;
                case PreviewOptions.ReplaceMode.Regex:
                    m_rbNormal.Checked = false;
                    m_rbRegex.Checked = true;
                    break;
            }

            switch (m_previewOptions.ReplaceWhereProp)
            {
                case PreviewOptions.ReplaceWhere.Name:
                    m_rbName.Checked = true;
                    m_rbDir.Checked = false;
                    break;
                case PreviewOptions.ReplaceWhere.Dir:
                    m_rbName.Checked = false;
                    m_rbDir.Checked = true;
                    break;
            }
        }

        private void ButtonConfirm_Click(object sender, EventArgs e)
        {
            // Confirm
            OnConfirm();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel
            OnCancel();
        }

        /// <summary>
        /// Each selected cell removes its own row; the index check stops a RemoveAt on a row index
        /// outside the grid.
        /// </summary>
        private void RemoveskipSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Διέγραψε όλο γραμμές που πρέπει να προσπεραστούν
            foreach (DataGridViewCell cell in m_dataGridViewPreview.SelectedCells)
                if (cell.RowIndex >= 0 && cell.RowIndex < m_dataGridViewPreview.Rows.Count)
                    m_dataGridViewPreview.Rows.RemoveAt(cell.RowIndex);
        }

        private void IgnoreCase_CheckedChanged(object sender, EventArgs e)
        {
            // Each change is written to disk at once, so the choice is still there the next time
            // the form is created.
            m_previewOptions.IgnoreCase = m_cbIgnoreCase.Checked;
            PreviewOptions.Save(m_optionsPath, m_previewOptions);
        }

        private void Normal_CheckedChanged(object sender, EventArgs e)
        {
            m_previewOptions.ReplaceModeProp = Symevel.BookSorter.PreviewOptions.ReplaceMode.Normal;
            PreviewOptions.Save(m_optionsPath, m_previewOptions);
        }

        private void Regex_CheckedChanged(object sender, EventArgs e)
        {
            m_previewOptions.ReplaceModeProp = Symevel.BookSorter.PreviewOptions.ReplaceMode.Regex;
            PreviewOptions.Save(m_optionsPath, m_previewOptions);
        }

        private void Name_CheckedChanged(object sender, EventArgs e)
        {
            m_previewOptions.ReplaceWhereProp = Symevel.BookSorter.PreviewOptions.ReplaceWhere.Name;
            PreviewOptions.Save(m_optionsPath, m_previewOptions);
        }

        private void Dir_CheckedChanged(object sender, EventArgs e)
        {
            m_previewOptions.ReplaceWhereProp = Symevel.BookSorter.PreviewOptions.ReplaceWhere.Dir;
            PreviewOptions.Save(m_optionsPath, m_previewOptions);
        }

        private void Replace_Click(object sender, EventArgs e)
        {
            // Επιστροφή αμέση αν η αναζήτηση είναι άδεια
            string search = m_tbFind.Text;
            // The empty search is also needed for the ignore-case loop below: IndexOf with an
            // empty string finds a match at every position, and with an empty replacement the
            // search index would never move forward.
            if (search == null || search == "")
                return;

            // Το κείμενο που θα βάλουμε
            string replace = m_tbReplace.Text;

            switch (m_previewOptions.ReplaceModeProp)
            {
                case PreviewOptions.ReplaceMode.Normal:
                    {
                        // Δες όλα τα δεδομένα του DataGridView
                        foreach (DataGridViewRow row in m_dataGridViewPreview.Rows)
                        {
                            switch (m_previewOptions.ReplaceWhereProp)
                            {
                                // Only the column chosen by the Where option is changed; the other
                                // column keeps its value.
                                case PreviewOptions.ReplaceWhere.Name:
                                    // Πάρε το προεπισκόπιση της γραμμής στοχευμένο στο όνομα της
                                    string nameNormal = (string)row.Cells[(int)DataGridViewPreviewIndex.OutputFile].Value;

                                    // Επανέλαβε όσο υπάρχει το search μέσα
                                    if (nameNormal != null)
                                    {
                                        if (m_previewOptions.IgnoreCase)
                                        {
                                            // The culture-aware search is case-insensitive; the
                                            // non-ignore-case branch uses String.Replace, which is
                                            // case-sensitive.
                                            int index = nameNormal.IndexOf(search, StringComparison.CurrentCultureIgnoreCase);
                                            while (index != -1)
                                            {
                                                nameNormal = nameNormal.Remove(index, search.Length);
                                                nameNormal = nameNormal.Insert(index, replace);
                                                // The search starts after the inserted text so that
                                                // a replacement which itself contains the search
                                                // text is not matched again. Example: "Book book"
                                                // with search "book" and replacement "Novel" becomes
                                                // "Novel book" at index 0, then the search from
                                                // index 5 finds index 6 and the result is "Novel
                                                // Novel".
                                                index = nameNormal.IndexOf(search,
                                                    index + replace.Length, StringComparison.CurrentCultureIgnoreCase);
                                            }
                                        }
                                        else
                                            nameNormal = nameNormal.Replace(search, replace);

                                        // Άλλαξε το το κελί
                                        row.Cells[(int)DataGridViewPreviewIndex.OutputFile].Value = nameNormal;
                                    }
                                    // Empty cells come back from the grid as null and are skipped
                                    // instead of being written.
                                    break;
                                case PreviewOptions.ReplaceWhere.Dir:
                                    // Πάρε το προεπισκόπιση της γραμμής στοχευμένο στον φάκελο της
                                    string dirNormal = (string)row.Cells[(int)DataGridViewPreviewIndex.OutputDir].Value;

                                    // Επανέλαβε όσο υπάρχει το search μέσα
                                    if (dirNormal != null)
                                    {
                                        if (m_previewOptions.IgnoreCase)
                                        {
                                            int index = dirNormal.IndexOf(search, StringComparison.CurrentCultureIgnoreCase);
                                            while (index != -1)
                                            {
                                                dirNormal = dirNormal.Remove(index, search.Length);
                                                dirNormal = dirNormal.Insert(index, replace);
                                                // Same forward-moving search as in the name branch,
                                                // applied to the folder column.
                                                index = dirNormal.IndexOf(search, index + replace.Length, StringComparison.CurrentCultureIgnoreCase);
                                            }
                                        }
                                        else
                                            dirNormal = dirNormal.Replace(search, replace);

                                        // Άλλαξε το το κελί
                                        row.Cells[(int)DataGridViewPreviewIndex.OutputDir].Value = dirNormal;
                                    }
                                    break;
                            }
                        }
                        break;
                    }
                case PreviewOptions.ReplaceMode.Regex:
                    {
                        Regex regex;
                        try
                        {
                            // Without ignore case the pattern is built with Singleline, so "."
                            // also matches a newline; with ignore case that option is not set.
                            regex = new Regex(search, (m_previewOptions.IgnoreCase) ?
                                RegexOptions.IgnoreCase : RegexOptions.Singleline);
                        }
                        catch (ArgumentException ex)
                        {
                            // A pattern that cannot be parsed only shows the error; no cell is
                            // changed.
                            MessageBox.Show(ex.Message, "error", MessageBoxButtons.OK);
                            return;
                        }

                        // Δες όλα τα δεδομένα του DataGridView
                        foreach (DataGridViewRow row in m_dataGridViewPreview.Rows)
                        {
                            // Πάρε το προεπισκόπιση της γραμμής στοχευμένο στο όνομα ή στον φάκελο της
                            switch (m_previewOptions.ReplaceWhereProp)
                            {
                                case PreviewOptions.ReplaceWhere.Name:
                                    string nameRegex = (string)row.Cells[(int)DataGridViewPreviewIndex.OutputFile].Value;
                                    if (nameRegex != null)
                                    {
                                        // Regex.Replace changes every match, and the replacement
                                        // text is read as a substitution pattern, so $1 puts in
                                        // the first captured group.
                                        nameRegex = regex.Replace(nameRegex, replace);
                                        row.Cells[(int)DataGridViewPreviewIndex.OutputFile].Value = nameRegex;
                                    }
                                    break;
                                case PreviewOptions.ReplaceWhere.Dir:
                                    string dirRegex = (string)row.Cells[(int)DataGridViewPreviewIndex.OutputDir].Value;
                                    if (dirRegex != null)
                                    {
                                        dirRegex = regex.Replace(dirRegex, replace);
                                        row.Cells[(int)DataGridViewPreviewIndex.OutputDir].Value = dirRegex;
                                    }
                                    break;
                            }
                        }
                        break;
                    }
            }
        }
    }
}
