using System;
using System.Windows.Forms;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Starts the program.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The main entry point: runs the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BookSorter());
        }
    }
}
