using System.Collections.Generic;
using System.Windows.Forms;
using BookEngine;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Form that lists the operations done.
    /// </summary>
    public partial class FormLog : Form
    {
        public FormLog()
        {
            InitializeComponent();
        }

        public void ChangeFonts(InterfaceOptions interfaceOptions)
        {
            m_dataGridViewLog.Font = interfaceOptions.FontGeneral;
            m_dataGridViewLog.ForeColor = interfaceOptions.FontGeneralColour;
        }

        /// <summary>
        /// Adds a row for each book of a run.
        /// </summary>
        /// <param name="results">What became of each book.</param>
        /// <param name="operation">The operation done to them.</param>
        public void AddResults(List<OperationResult> results, FileOperation operation)
        {
            foreach (OperationResult result in results)
            {
                m_dataGridViewLog.Rows.Add(result.OriginalPath, result.DestinationPath, operation, result.Succeed);
            }
        }
    }
}
