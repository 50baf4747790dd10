/*
 * Turns each progress report from a background worker into text on this window. The report's
 * percentage goes straight to the bar, and its phase decides which of the three labels (phase,
 * count, file) change.
 */
using System.Windows.Forms;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Form that shows the progress of a worker: its phase, the file count, the current file.
    /// </summary>
    public partial class FormWorkerProgress : Form
    {
        public FormWorkerProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a progress report of a worker.
        /// </summary>
        /// <param name="percentage">The percentage done.</param>
        /// <param name="report">The worker's report.</param>
        public void UpdateProgress(int percentage, WorkerReport report)
        {
            // The bar throws ArgumentOutOfRangeException if percentage is outside its
            // Minimum..Maximum range.
            m_progressBar.Value = percentage;

            // A phase not listed here changes only the bar. Update phases set only the labels they
            // own, so the heading written by a Start report stays on screen.
            switch (report.Phase)
            {
                case WorkerReport.WorkerProgressPhase.ReadFromInput:
                    m_labelPhase.Text = "Reading the input folders...";
                    m_labelCount.Text = "";
                    m_labelFile.Text = "";
                    break;
                case WorkerReport.WorkerProgressPhase.GetBooksPropertiesStart:
                case WorkerReport.WorkerProgressPhase.MoveFilesStart:
                    // Both Start phases share one case, and this test picks the heading for each.
                    m_labelPhase.Text = report.Phase == WorkerReport.WorkerProgressPhase.MoveFilesStart ? "Moving the files..." : "Reading the books...";
                    m_labelCount.Text = report.TotalInputFiles + " files";
                    m_labelFile.Text = "";
                    break;
                case WorkerReport.WorkerProgressPhase.GetBooksPropertiesUpdate:
                    m_labelCount.Text = "File " + report.CurrentFileNum + " of " + report.TotalInputFiles;
                    m_labelFile.Text = report.BookPath;
                    break;
                case WorkerReport.WorkerProgressPhase.MoveFilesUpdate:
                    // The count label keeps the "N files" set at MoveFilesStart. The file label
                    // shows two lines: the source, then an arrow and the destination.
                    m_labelFile.Text = report.InPath + "\n-> " + report.OutPath;
                    break;
                // Only the heading changes here, so the count and file labels keep whatever the
                // last update put in them.
                case WorkerReport.WorkerProgressPhase.GetBooksPropertiesEnd:
                case WorkerReport.WorkerProgressPhase.MoveFilesEnd:
                    m_labelPhase.Text = "Done.";
                    break;
            }
        }
    }
}
