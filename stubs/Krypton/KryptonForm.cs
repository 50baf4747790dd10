// Plain stand-in for ComponentFactory.Krypton.Toolkit (which no package registry serves); it renders no themes.

using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A plain Form with Krypton's extra caption text property.
    /// </summary>
    public class KryptonForm : Form
    {
        private string m_textExtra = string.Empty;

        public string TextExtra
        {
            get { return m_textExtra; }
            set { m_textExtra = value ?? string.Empty; }
        }
    }
}
