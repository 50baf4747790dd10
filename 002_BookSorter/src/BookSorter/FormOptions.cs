using System;
using System.Windows.Forms;
using BookEngine;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Dialog that chooses the font and colour of the general lists, the preview grid and the authors list.
    /// </summary>
    public partial class FormOptions : Form
    {
        private InterfaceOptions m_interfaceOptions;

        public FormOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The options shown; OK writes the chosen fonts and colours into them, Cancel leaves them as they were.
        /// </summary>
        public InterfaceOptions InterfaceOptions
        {
            get { return m_interfaceOptions; }
            set
            {
                // The sample labels hold the choices until OK, so Cancel leaves the options
                // untouched. Value must not be null.
                m_interfaceOptions = value;

                m_labelGeneral.Font = value.FontGeneral;
                m_labelGeneral.ForeColor = value.FontGeneralColour;
                m_labelPreview.Font = value.FontPreview;
                m_labelPreview.ForeColor = value.FontPreviewColour;
                m_labelAuthors.Font = value.FontAuthors;
                m_labelAuthors.ForeColor = value.FontAuthorsColour;
            }
        }

        /// <summary>
        /// Lets the user choose the font and colour of a sample.
        /// </summary>
        private void ChooseFont(Label sample)
        {
            // The dialog opens on the sample's current font and colour, and cancelling it leaves
            // the sample as it was.
            m_fontDialog.Font = sample.Font;
            m_fontDialog.Color = sample.ForeColor;
            if (m_fontDialog.ShowDialog() == DialogResult.OK)
            {
                sample.Font = m_fontDialog.Font;
                sample.ForeColor = m_fontDialog.Color;
            }
        }

        private void ButtonGeneral_Click(object sender, EventArgs e)
        {
            ChooseFont(m_labelGeneral);
        }

        private void ButtonPreview_Click(object sender, EventArgs e)
        {
            ChooseFont(m_labelPreview);
        }

        private void ButtonAuthors_Click(object sender, EventArgs e)
        {
            ChooseFont(m_labelAuthors);
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Cancel has no handler, so this is the only place the options are changed.
            m_interfaceOptions.FontGeneral = m_labelGeneral.Font;
            m_interfaceOptions.FontGeneralColour = m_labelGeneral.ForeColor;
            m_interfaceOptions.FontPreview = m_labelPreview.Font;
            m_interfaceOptions.FontPreviewColour = m_labelPreview.ForeColor;
            m_interfaceOptions.FontAuthors = m_labelAuthors.Font;
            m_interfaceOptions.FontAuthorsColour = m_labelAuthors.ForeColor;
        }
    }
}
