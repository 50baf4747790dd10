using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Form that configures the case of author names, series and titles
    /// </summary>
    public partial class FormCase : Form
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
                if (m_options == value) return;
                m_options = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Construcor
        /// </summary>
        public FormCase()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Called when the form is about to load: checks the current choices
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void FormCase_Load(object sender, EventArgs e)
        {
            CheckRadioButton(m_kryptonHeaderGroupAuthors, m_options.AuthorNamesCase);
            CheckRadioButton(m_kryptonHeaderGroupSeries, m_options.SeriesCase);
            CheckRadioButton(m_kryptonHeaderGroupTitles, m_options.TitlesCase);

            m_checkBoxAuthorsFirstLetterUpper.Checked = m_options.AuthorFirstLetterUpper;
            m_checkBoxSeriesFirstLetterUpper.Checked = m_options.SeriesFirstLetterUpper;
            m_checkBoxTitlesFirstLetterUpper.Checked = m_options.TitleFirstLetterUpper;
        }

        /// <summary>
        /// Checks the radio button of the group whose tag is the given case
        /// </summary>
        private static void CheckRadioButton(KryptonHeaderGroup group, object value)
        {
            foreach (Control control in group.Panel.Controls)
            {
                RadioButton radioButton = control as RadioButton;
                if (radioButton != null && value.Equals(radioButton.Tag))
                {
                    radioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// Called when the case of author names is changed
        /// </summary>
        /// <param name="sender">The radio button, tagged with its case</param>
        /// <param name="e"></param>
        private void RadioButtonAuthors_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.Checked)
                m_options.AuthorNamesCase = (BookEngine.AuthorNamesCase)radioButton.Tag;
        }

        /// <summary>
        /// Called when the case of series is changed
        /// </summary>
        /// <param name="sender">The radio button, tagged with its case</param>
        /// <param name="e"></param>
        private void RadioButtonSeries_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.Checked)
                m_options.SeriesCase = (BookEngine.SeriesCase)radioButton.Tag;
        }

        /// <summary>
        /// Called when the case of titles is changed
        /// </summary>
        /// <param name="sender">The radio button, tagged with its case</param>
        /// <param name="e"></param>
        private void RadioButtonTitles_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.Checked)
                m_options.TitlesCase = (BookEngine.TitleCase)radioButton.Tag;
        }

        /// <summary>
        /// Called when first letter upper of author names is changed
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxAuthorsFirstLetterUpper_CheckedChanged(object sender, EventArgs e)
        {
            m_options.AuthorFirstLetterUpper = m_checkBoxAuthorsFirstLetterUpper.Checked;
        }

        /// <summary>
        /// Called when first letter upper of series is changed
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxSeriesFirstLetterUpper_CheckedChanged(object sender, EventArgs e)
        {
            m_options.SeriesFirstLetterUpper = m_checkBoxSeriesFirstLetterUpper.Checked;
        }

        /// <summary>
        /// Called when first letter upper of titles is changed
        /// </summary>
        /// <param name="sender">Who called us</param>
        /// <param name="e"></param>
        private void CheckBoxTitlesFirstLetterUpper_CheckedChanged(object sender, EventArgs e)
        {
            m_options.TitleFirstLetterUpper = m_checkBoxTitlesFirstLetterUpper.Checked;
        }
        #endregion
    }
}
