// Plain stand-in for ComponentFactory.Krypton.Toolkit (which no package registry serves); it renders no themes.

using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A plain Panel; also serves as the inner panel of the groups and the split container.
    /// </summary>
    public class KryptonPanel : Panel, ISupportInitialize
    {
        private PaletteMode m_paletteMode = PaletteMode.Global;
        private PaletteBackStyle m_panelBackStyle = PaletteBackStyle.PanelClient;

        public PaletteMode PaletteMode
        {
            get { return m_paletteMode; }
            set { m_paletteMode = value; }
        }

        public PaletteBackStyle PanelBackStyle
        {
            get { return m_panelBackStyle; }
            set { m_panelBackStyle = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
