// Plain stand-in for ComponentFactory.Krypton.Toolkit (which no package registry serves); it renders no themes.

using System.ComponentModel;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Holds the global palette mode; no theme is applied.
    /// </summary>
    public class KryptonManager : Component
    {
        private PaletteModeManager m_globalPaletteMode = PaletteModeManager.ProfessionalOffice2003;

        public KryptonManager(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public PaletteModeManager GlobalPaletteMode
        {
            get { return m_globalPaletteMode; }
            set { m_globalPaletteMode = value; }
        }
    }
}
