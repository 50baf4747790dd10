/*
 * Lets the user edit an OutputOptions object in place: the primary folder path, secondary folders
 * with five subfolder flags each, and whether files are copied to them. OutOptions must be set
 * before the form loads, because Output_Load reads it to fill the controls. After that, each event
 * handler writes its change straight back into that same object, so there is no separate save
 * step. Each grid row holds its SecondaryOutput in the row Tag, which is how edits and deletes in
 * the grid reach the options.
 */
using System;
using System.Windows.Forms;
using BookEngine;

namespace Symevel.BookSorter
{
    public partial class Output : Form
    {
        /// <summary>
        /// Grid column positions. They must match the order in which InitializeComponent adds the
        /// columns and the order of values in AddSecondaryRow, because CellValueChanged casts the
        /// column index to this enum.
        /// </summary>
        private enum SecondaryColumnIndices
        {
            PATH_INDEX                  = 0,
            GENRE_INDEX                 = 1,
            AUTHOR_FIRST_LETTER_INDEX   = 2,
            AUTHOR_PREFIX_SUFFIX_INDEX  = 3,
            AUTHOR_INDEX                = 4,
            SERIES_INDEX                = 5
        };

        OutputOptions   m_outputOptions = null;

        public OutputOptions OutOptions
        {
            get  {  return m_outputOptions; }
            set
            {
                if (m_outputOptions != value)
                    m_outputOptions = value;
            }
        }

        public Output()
        {
            InitializeComponent();
        }

        public void ChangeFonts(InterfaceOptions interfaceOptions)
        {
            m_dgvSecondary.Font = interfaceOptions.FontGeneral;
            m_dgvSecondary.ForeColor = interfaceOptions.FontGeneralColour;
        }

        private void Output_Load(object sender, EventArgs e)
        {
            // Setting the text raises TextChanged, which writes the same path back into
            // PrimaryPath.
            m_textBoxPrimary.Text = m_outputOptions.PrimaryPath;

            foreach (OutputOptions.SecondaryOutput output in m_outputOptions.SecondaryOutputs)
            {
                AddSecondaryRow(output);
            }

            m_cbCopyToSecondary.Checked = m_outputOptions.CopyFilesToSecondary;
        }

        private void TextBoxPrimary_TextChanged(object sender, EventArgs e)
        {
            m_outputOptions.PrimaryPath = m_textBoxPrimary.Text;
        }

        private void ButtonBrowsePrimary_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog changes nothing. On OK, the new text reaches the options
            // through TextChanged.
            if (DialogResult.OK == m_folderBrowserDialog.ShowDialog())
            {
                m_textBoxPrimary.Text = m_folderBrowserDialog.SelectedPath;
            }
        }

        private void ButtonBrowseSecondary_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == m_folderBrowserDialog.ShowDialog())
            {
                // Unlike the primary browse, picking a folder here adds it to the list at once.
                m_textBoxSecondary.Text = m_folderBrowserDialog.SelectedPath;
                AddSecondary();
            }
        }

        private void ButtonAddSecondary_Click(object sender, EventArgs e)
        {
            AddSecondary();
        }

        private void AddSecondary()
        {
            // An empty box adds nothing. A path that is already listed is added again as a
            // separate entry with its own flags.
            if (m_textBoxSecondary.Text.Length == 0)
                return;

            OutputOptions.SecondaryOutput output = new OutputOptions.SecondaryOutput();
            output.Path = m_textBoxSecondary.Text;
            m_outputOptions.SecondaryOutputs.Add(output);
            AddSecondaryRow(output);
        }

        private void AddSecondaryRow(OutputOptions.SecondaryOutput output)
        {
            // Values go in the column order of SecondaryColumnIndices. The flags start with
            // whatever the new SecondaryOutput holds.
            int index = m_dgvSecondary.Rows.Add(output.Path, output.AddGenreSubdirs, output.AddAuthorFirstLetterSubdirs,
                output.AddAuthorPrefixSuffixSubdirs, output.AddAuthorSubdirs, output.AddSeriesSubdirs);
            // The Tag links the row to the very object in SecondaryOutputs, so later edits and
            // deletes reach the options without a lookup by path.
            m_dgvSecondary.Rows[index].Tag = output;
        }

        private void ButtonDelSecondary_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in m_dgvSecondary.SelectedRows)
            {
                // Removes the object from the options and its row from the grid, keeping both
                // lists in step.
                m_outputOptions.SecondaryOutputs.Remove((OutputOptions.SecondaryOutput)row.Tag);
                m_dgvSecondary.Rows.Remove(row);
            }
        }

        private void DataGridViewSecondary_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // a check box counts when it is clicked, not when the cell is left
            m_dgvSecondary.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void DataGridViewSecondary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header cell, which has no SecondaryOutput.
            if (e.RowIndex < 0)
                return;

            DataGridViewRow row = m_dgvSecondary.Rows[e.RowIndex];
            OutputOptions.SecondaryOutput output = row.Tag as OutputOptions.SecondaryOutput;
            if (output == null)
                return;

            bool value = (bool)row.Cells[e.ColumnIndex].Value;
            // The path column has no case, as it is read-only. For example, a click in column 2
            // sets AddAuthorFirstLetterSubdirs.
            switch ((SecondaryColumnIndices)e.ColumnIndex)
            {
                case SecondaryColumnIndices.GENRE_INDEX:
                    output.AddGenreSubdirs = value;
                    break;
                case SecondaryColumnIndices.AUTHOR_FIRST_LETTER_INDEX:
                    output.AddAuthorFirstLetterSubdirs = value;
                    break;
                case SecondaryColumnIndices.AUTHOR_PREFIX_SUFFIX_INDEX:
                    output.AddAuthorPrefixSuffixSubdirs = value;
                    break;
                case SecondaryColumnIndices.AUTHOR_INDEX:
                    output.AddAuthorSubdirs = value;
                    break;
                case SecondaryColumnIndices.SERIES_INDEX:
                    output.AddSeriesSubdirs = value;
                    break;
            }
        }

        private void CopyToSecondary_CheckedChanged(object sender, EventArgs e)
        {
            m_outputOptions.CopyFilesToSecondary = m_cbCopyToSecondary.Checked;
        }
    }
}
