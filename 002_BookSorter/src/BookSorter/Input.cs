/*
 * Edits an InputOptions object through a form: the input folders, the ignored file types and the
 * delete-empty-dirs flag. On load the two list views are filled from the options. Each add or
 * remove handler calls the options first and changes its list view only when that call returns
 * true, so the lists show only entries the options accepted. InOptions must be set before the form
 * loads, because every handler uses it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BookEngine;

namespace Symevel.BookSorter
{
    public partial class Input : Form
    {
        /// <summary>
        /// Positions in m_ilInput, which the designer loads with two images: folders get 0 and file
        /// types get 1.
        /// </summary>
        private enum ImageIndices 
        {
            FOLDER_IMA_INDEX    = 0,
            FILE_TYPE_IMA_INDEX = 1
        };

        InputOptions    m_inputOptions = null;
        
        public InputOptions InOptions
        {
            get  {  return m_inputOptions; }
            set  
            { 
                if (m_inputOptions != value)
                    m_inputOptions = value; 
            }
        }

        public Input()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the two list views are restyled; every other control keeps the font set by the
        /// designer.
        /// </summary>
        public void ChangeFonts(InterfaceOptions interfaceOptions)
        {
            m_lvInFolders.Font = interfaceOptions.FontGeneral;
            m_lvInFolders.ForeColor = interfaceOptions.FontGeneralColour;

            m_lvIgnoreFileTypes.Font = interfaceOptions.FontGeneral;
            m_lvIgnoreFileTypes.ForeColor = interfaceOptions.FontGeneralColour;
        }

        private void Input_Load(object sender, EventArgs e)
        {
            // Items are added directly, not through AddPath, because these entries are already
            // stored in the options.
            foreach (String path in m_inputOptions.InputPaths)
            {
                m_lvInFolders.Items.Add(path, (int)ImageIndices.FOLDER_IMA_INDEX);
            }

            foreach (String path in m_inputOptions.IgnoreFileTypes)
            {
                m_lvIgnoreFileTypes.Items.Add(path, (int)ImageIndices.FILE_TYPE_IMA_INDEX);
            }

            m_cbDeleteEmptyDirs.Checked = m_inputOptions.DeleteEmptyInputDirs;
        }

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == m_folderBrowserDialog.ShowDialog())
            {
                String path = m_folderBrowserDialog.SelectedPath;

                m_textBoxInFolder.Text = path;
                // AddPath takes the path by ref, so the list shows the text as AddPath leaves it,
                // while the text box keeps the raw selection.
                if (m_inputOptions.AddPath(ref path))
                {
                    m_lvInFolders.Items.Add(path, (int)ImageIndices.FOLDER_IMA_INDEX);
                }
            }
        }

        private void ButtonAddFolder_Click(object sender, EventArgs e)
        {
            String path = m_textBoxInFolder.Text;
            if (m_inputOptions.AddPath(ref path))
            {
                m_lvInFolders.Items.Add(path, (int)ImageIndices.FOLDER_IMA_INDEX);
            }
        }

        private void ButtonDelFolder_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection selItems = m_lvInFolders.SelectedItems;

            // An item leaves the view only if RemovePath reports that it removed the matching
            // path.
            foreach (ListViewItem item in selItems)
            {
                if(m_inputOptions.RemovePath(item.Text))
                {
                    m_lvInFolders.Items.Remove(item);
                }
            }
        }

        private void ButtonAddIgnoreFileType_Click(object sender, EventArgs e)
        {
            String fileType = m_textBoxFileType.Text;
            if (m_inputOptions.AddIgnoreFileType(ref fileType))
            {
                m_lvIgnoreFileTypes.Items.Add(fileType, (int)ImageIndices.FILE_TYPE_IMA_INDEX);
            }
        }

        private void ButtonDelIgnoreFileType_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection selItems = m_lvIgnoreFileTypes.SelectedItems;

            foreach (ListViewItem item in selItems)
            {
                if(m_inputOptions.DeleteIgnoreType(item.Text))
                    m_lvIgnoreFileTypes.Items.Remove(item);
            }
        }

        private void DeleteEmptyDirs_CheckedChanged(object sender, EventArgs e)
        {
            // Writes through at once; setting Checked during Load also runs this, storing the
            // value it just read.
            m_inputOptions.DeleteEmptyInputDirs = m_cbDeleteEmptyDirs.Checked;
        }
    }
}
