using System;
using System.Windows.Forms;
using Symevel;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Form that configures the options for the sorter
    /// </summary>
    public partial class FormOperations : Form
    {
        #region Members
        /// <summary>
        /// Options for the sorter
        /// </summary>
        private BookEngine.Options m_options = null;
        #endregion

        #region Properties
        /// <summary>
        /// Options for the sorter
        /// </summary>
        public BookEngine.Options OptionsProp
        {
            get
            {
                return m_options;
            }
            set
            {
                // This compares references. The form edits the assigned object in place, so the
                // caller sees every change through the instance it passed in.
                if (m_options == value) return;
                // Controls are filled from the options only in FormOperations_Load. Assigning a
                // different object after the form has loaded leaves the controls showing the
                // values of the old one.
                m_options = value;
            }
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Construcor
        /// </summary>
        public FormOperations()
        {
            // The designer sets no Checked values, so no CheckedChanged handler runs during
            // construction while m_options is still null.
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Called when the form is about to load
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void FormOperations_Load(object sender, EventArgs e)
        {
            if (m_options != null)
            {
                // None of these switches has a default branch. A value that is not listed leaves
                // the buttons as the designer created them, all unchecked.
                switch(m_options.FileOperationProp)
                {
                    case BookEngine.FileOperation.Copy:
                        {
                            m_radioButtonCopy.Checked = true;
                            m_radioButtonMove.Checked = false;
                            m_radioButtonRename.Checked = false;
                            break;
                        }
                    case BookEngine.FileOperation.Move:
                        {
                            m_radioButtonCopy.Checked = false;
                            m_radioButtonMove.Checked = true;
                            m_radioButtonRename.Checked = false;
                            break;
                        }
                    case BookEngine.FileOperation.Rename:
                        {
                            m_radioButtonCopy.Checked = false;
                            m_radioButtonMove.Checked = false;
                            m_radioButtonRename.Checked = true;
                            break;
                        }
                }
            }

            switch(m_options.NameOrder)
            {
                case BookEngine.AuthorNameOrder.FirstNameFirst: // FNF or LNF
                    {
                        m_radioButtonFnf.Checked = true;
                        m_radioButtonLnf.Checked = false;
                        break;
                    }
                case BookEngine.AuthorNameOrder.LastNameFirst:
                    {
                        m_radioButtonFnf.Checked = false;
                        m_radioButtonLnf.Checked = true;
                        break;
                    }
            }

            switch(m_options.SpacesOperation)
            {
                case BookEngine.SpacesOperation.Spaces: // Change spaces operation
                    {
                        m_radioButtonSpaces.Checked = true;
                        m_radioButtonUnderscores.Checked = false;
                        break;
                    }
                case BookEngine.SpacesOperation.Underscores:
                    {
                        m_radioButtonSpaces.Checked = false;
                        m_radioButtonUnderscores.Checked = true;
                        break;
                    }
                // The Spaces group has no button for Original, so this setting is shown by leaving
                // both buttons unchecked.
                case BookEngine.SpacesOperation.Original: // Leave as it is
                    {
                        m_radioButtonSpaces.Checked = false;
                        m_radioButtonUnderscores.Checked = false;
                        break;
                    }
            }

            switch (m_options.PointAfterSingleLetterProp)
            {
                case BookEngine.PointAfterSingleLetter.Add: // Add
                    {
                        m_radioButtonPointAdd.Checked = true;
                        m_radioButtonPointRemove.Checked = false;
                        m_radioButtonPointOriginal.Checked = false;
                        break;
                    }
                case BookEngine.PointAfterSingleLetter.Remove: // Remove
                    {
                        m_radioButtonPointAdd.Checked = false;
                        m_radioButtonPointRemove.Checked = true;
                        m_radioButtonPointOriginal.Checked = false;
                        break;
                    }
                case BookEngine.PointAfterSingleLetter.Original: // Original
                    {
                        m_radioButtonPointAdd.Checked = false;
                        m_radioButtonPointRemove.Checked = false;
                        m_radioButtonPointOriginal.Checked = true;
                        break;
                    }
            }

            // Setting Checked raises CheckedChanged only when the value actually changes. The
            // handler then reads the box and writes back the value just loaded, so this step
            // leaves these options as they were.
            m_checkBoxAddBookType.Checked = m_options.AddBookType;
            m_checkBoxSearchInsideArchivesForBookType.Checked = m_options.SearchInsideArchivesForBookType;
            m_checkBoxEnforceArchiveCheckForBookType.Checked = m_options.EnforceArchiveCheckForBookType;
            m_cbAutofixAuthorNames.Checked = m_options.AutofixAuthorNames;
            m_checkBoxAuthosFirstLetterDir.Checked = m_options.SubdirsAuthorsFirstLetter;
            m_checkBoxAuthorsNameDirs.Checked = m_options.SubdirsAuthorsName;
            m_checkBoxAuthorsPrefixSuffix.Checked = m_options.SubdirsAuthorsPrefixSuffix;
            m_checkBoxSeriesSubdirs.Checked = m_options.SubdirsSeries;
            m_checkBoxGenresSubdirs.Checked = m_options.SubdirsGenres;
        }

        /// <summary>
        /// Called when file operation is set to Copy
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void RadioButtonCopy_CheckedChanged(object sender, EventArgs e)
        {
            // Every handler dereferences m_options without a check. OptionsProp must therefore be
            // assigned before the form loads or any control changes, or these handlers throw a
            // NullReferenceException.
            m_options.FileOperationProp = BookEngine.FileOperation.Copy;
        }

        /// <summary>
        /// Called when file operation is set to Move
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void RadioButtonMove_CheckedChanged(object sender, EventArgs e)
        {
            m_options.FileOperationProp = BookEngine.FileOperation.Move;
        }

        /// <summary>
        /// Called when file operation is set to Rename
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void RadioButtonRename_CheckedChanged(object sender, EventArgs e)
        {
            m_options.FileOperationProp = BookEngine.FileOperation.Rename;
        }

        /// <summary>
        /// Called when author subdirs first letter create is changed
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxAuthosFirstLetterDir_CheckedChanged(object sender, EventArgs e)
        {
            // This reads the box's own state, so the option follows both checking and unchecking.
            m_options.SubdirsAuthorsFirstLetter = m_checkBoxAuthosFirstLetterDir.Checked;
        }

        /// <summary>
        /// Called when author subdirs name create is changed
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxAuthorsNameDirs_CheckedChanged(object sender, EventArgs e)
        {
            m_options.SubdirsAuthorsName = m_checkBoxAuthorsNameDirs.Checked;
        }

        /// <summary>
        /// Called when author subdirs name prefix/suffix create is changed
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxAuthorsPrefixSuffix_CheckedChanged(object sender, EventArgs e)
        {
            m_options.SubdirsAuthorsPrefixSuffix = m_checkBoxAuthorsPrefixSuffix.Checked;
        }

        /// <summary>
        /// Called when genre subdirs create is changed
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxGenresSubdirs_CheckedChanged(object sender, EventArgs e)
        {
            m_options.SubdirsGenres = m_checkBoxGenresSubdirs.Checked;
        }

        /// <summary>
        /// Called when series subdirs create is changed
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxSeriesSubdirs_CheckedChanged(object sender, EventArgs e)
        {
            m_options.SubdirsSeries = m_checkBoxSeriesSubdirs.Checked;
        }

        /// <summary>
        /// Called when name order is changed to FNF
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void RadioButtonFnf_CheckedChanged(object sender, EventArgs e)
        {
            m_options.NameOrder = BookEngine.AuthorNameOrder.FirstNameFirst;            
        }

        /// <summary>
        /// Called when name order is changed to LNF
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void RadioButtonLnf_CheckedChanged(object sender, EventArgs e)
        {
            m_options.NameOrder = BookEngine.AuthorNameOrder.LastNameFirst;
        }

        /// <summary>
        /// Called when spaces operation is changed to Spaces
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void RadioButtonSpaces_CheckedChanged(object sender, EventArgs e)
        {
            m_options.SpacesOperation = BookEngine.SpacesOperation.Spaces;
        }

        /// <summary>
        /// Called when spaces operation is changed to Underscores
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void RadioButtonUnderscores_CheckedChanged(object sender, EventArgs e)
        {
            m_options.SpacesOperation = BookEngine.SpacesOperation.Underscores;
        }

        /// <summary>
        /// Called when point after single letter in author names changes
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void RadioButtonPointAdd_CheckedChanged(object sender, EventArgs e)
        {
            m_options.PointAfterSingleLetterProp = BookEngine.PointAfterSingleLetter.Add;
        }

        /// <summary>
        /// Called when point after single letter in author names changes
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void RadioButtonPointRemove_CheckedChanged(object sender, EventArgs e)
        {
            m_options.PointAfterSingleLetterProp = BookEngine.PointAfterSingleLetter.Remove;
        }

        /// <summary>
        /// Called when point after single letter in author names changes
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void RadioButtonPointOriginal_CheckedChanged(object sender, EventArgs e)
        {
            m_options.PointAfterSingleLetterProp = BookEngine.PointAfterSingleLetter.Original;
        }

        /// <summary>
        /// Called when the add book type option changes
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxAddBookType_CheckedChanged(object sender, EventArgs e)
        {
            m_options.AddBookType = m_checkBoxAddBookType.Checked;
        }

        /// <summary>
        /// Called when the search inside archives for booktype option changes
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxSearchInsideArchivesForBookType_CheckedChanged(object sender, EventArgs e)
        {
            // This is stored independently of EnforceArchiveCheckForBookType. Neither handler
            // changes the other box.
            m_options.SearchInsideArchivesForBookType = m_checkBoxSearchInsideArchivesForBookType.Checked;
        }

        /// <summary>
        /// Called when the enforce archive check booktype option changes
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxEnforceArchiveCheckForBookType_CheckedChanged(object sender, EventArgs e)
        {
            m_options.EnforceArchiveCheckForBookType = m_checkBoxEnforceArchiveCheckForBookType.Checked;
        }

        /// <summary>
        /// Called when the autofix author names option changes
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void AutofixAuthorNames_CheckedChanged(object sender, EventArgs e)
        {
            m_options.AutofixAuthorNames = m_cbAutofixAuthorNames.Checked;
        }
        #endregion
    }
}
