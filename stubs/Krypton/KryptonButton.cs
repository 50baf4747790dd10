// Plain stand-in for ComponentFactory.Krypton.Toolkit (which no package registry serves); it renders no themes.

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A plain Button that shows Values.Text and Values.Image.
    /// </summary>
    public class KryptonButton : Button, ISupportInitialize
    {
        private readonly ButtonValues m_values;
        private readonly PaletteState m_stateCommon = new PaletteState();
        private ButtonStyle m_buttonStyle = ButtonStyle.Standalone;
        private PaletteMode m_paletteMode = PaletteMode.Global;
        private int m_dirtyPaletteCounter;

        public KryptonButton()
        {
            m_values = new ButtonValues(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public ButtonValues Values
        {
            get { return m_values; }
        }

        public PaletteState StateCommon
        {
            get { return m_stateCommon; }
        }

        /// <summary>
        /// Only stored in this stub, as is PaletteMode below. In Krypton, changing ButtonStyle
        /// changes how the button is drawn; here the control always looks like a plain WinForms
        /// Button.
        /// </summary>
        public ButtonStyle ButtonStyle
        {
            get { return m_buttonStyle; }
            set { m_buttonStyle = value; }
        }

        public PaletteMode PaletteMode
        {
            get { return m_paletteMode; }
            set { m_paletteMode = value; }
        }

        public int DirtyPaletteCounter
        {
            get { return m_dirtyPaletteCounter; }
            set { m_dirtyPaletteCounter = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// Content of a KryptonButton; Text and Image are the button's own.
    /// </summary>
    public class ButtonValues
    {
        private readonly KryptonButton m_owner;
        private readonly ButtonImageStates m_imageStates = new ButtonImageStates();
        private string m_extraText = string.Empty;

        internal ButtonValues(KryptonButton owner)
        {
            m_owner = owner;
        }

        public string Text
        {
            get { return m_owner.Text; }
            set { m_owner.Text = value; }
        }

        /// <summary>
        /// Kept but never shown in this stub, whereas Krypton draws ExtraText beside the main text.
        /// </summary>
        public string ExtraText
        {
            get { return m_extraText; }
            set { m_extraText = value ?? string.Empty; }
        }

        public Image Image
        {
            get { return m_owner.Image; }
            set { m_owner.Image = value; }
        }

        public ButtonImageStates ImageStates
        {
            get { return m_imageStates; }
        }
    }

    /// <summary>
    /// Images for the checked states of a button (kept, not drawn).
    /// </summary>
    public class ButtonImageStates
    {
        private Image m_imageCheckedNormal;
        private Image m_imageCheckedPressed;
        private Image m_imageCheckedTracking;

        public Image ImageCheckedNormal
        {
            get { return m_imageCheckedNormal; }
            set { m_imageCheckedNormal = value; }
        }

        public Image ImageCheckedPressed
        {
            get { return m_imageCheckedPressed; }
            set { m_imageCheckedPressed = value; }
        }

        public Image ImageCheckedTracking
        {
            get { return m_imageCheckedTracking; }
            set { m_imageCheckedTracking = value; }
        }
    }

    /// <summary>
    /// Palette values common to all states of a button (kept, not drawn).
    /// </summary>
    public class PaletteState
    {
        private readonly PaletteContent m_content = new PaletteContent();

        public PaletteContent Content
        {
            get { return m_content; }
        }
    }

    /// <summary>
    /// Palette values for the content of a button.
    /// </summary>
    public class PaletteContent
    {
        private readonly PaletteContentText m_shortText = new PaletteContentText();
        private readonly PaletteContentText m_longText = new PaletteContentText();

        public PaletteContentText ShortText
        {
            get { return m_shortText; }
        }

        public PaletteContentText LongText
        {
            get { return m_longText; }
        }
    }

    /// <summary>
    /// Palette values for one text of a button's content.
    /// </summary>
    public class PaletteContentText
    {
        private Font m_font;
        private PaletteImageStyle m_imageStyle = PaletteImageStyle.Inherit;
        private PaletteTextTrim m_trim = PaletteTextTrim.Inherit;

        public Font Font
        {
            get { return m_font; }
            set { m_font = value; }
        }

        public PaletteImageStyle ImageStyle
        {
            get { return m_imageStyle; }
            set { m_imageStyle = value; }
        }

        public PaletteTextTrim Trim
        {
            get { return m_trim; }
            set { m_trim = value; }
        }
    }
}
