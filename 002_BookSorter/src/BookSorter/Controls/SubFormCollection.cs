using System.Collections.Generic;
using System.Windows.Forms;

namespace Symevel.BookSorter
{
    /// <summary>
    /// The main window's subforms in SubFormIndex order. Holding them here leaves them
    /// where they are shown, in the header group's panel.
    /// </summary>
    public class SubFormCollection
    {
        private List<Control> m_controls;

        public SubFormCollection()
        {
            m_controls = new List<Control>();
        }

        /// <summary>
        /// The live list is returned rather than a copy, so callers edit it in place.
        /// </summary>
        public List<Control> Controls
        {
            get { return m_controls; }
        }
    }
}
