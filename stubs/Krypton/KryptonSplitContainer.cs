// Plain stand-in for ComponentFactory.Krypton.Toolkit (which no package registry serves); it renders no themes.

using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A plain SplitContainer whose Panel1 and Panel2 are KryptonPanels docked Fill
    /// inside the underlying splitter panels. ISupportInitialize comes from SplitContainer.
    /// </summary>
    public class KryptonSplitContainer : SplitContainer
    {
        private readonly KryptonPanel m_panel1;
        private readonly KryptonPanel m_panel2;
        private PaletteMode m_paletteMode = PaletteMode.Global;
        private PaletteBackStyle m_containerBackStyle = PaletteBackStyle.PanelClient;
        private SeparatorStyle m_separatorStyle = SeparatorStyle.LowProfile;

        public KryptonSplitContainer()
        {
            m_panel1 = new KryptonPanel();
            m_panel1.Dock = DockStyle.Fill;
            base.Panel1.Controls.Add(m_panel1);

            m_panel2 = new KryptonPanel();
            m_panel2.Dock = DockStyle.Fill;
            base.Panel2.Controls.Add(m_panel2);
        }

        public new KryptonPanel Panel1
        {
            get { return m_panel1; }
        }

        public new KryptonPanel Panel2
        {
            get { return m_panel2; }
        }

        public PaletteMode PaletteMode
        {
            get { return m_paletteMode; }
            set { m_paletteMode = value; }
        }

        public PaletteBackStyle ContainerBackStyle
        {
            get { return m_containerBackStyle; }
            set { m_containerBackStyle = value; }
        }

        public SeparatorStyle SeparatorStyle
        {
            get { return m_separatorStyle; }
            set { m_separatorStyle = value; }
        }
    }
}
