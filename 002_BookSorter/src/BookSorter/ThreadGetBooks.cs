using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BookEngine;

namespace Symevel.BookSorter
{
    /// <summary>
    /// A BackgroundWorker that builds a book list from parsed input files.
    /// </summary>
    public class ThreadGetBooks : System.ComponentModel.BackgroundWorker
    {
        /// <summary>
        /// The books found.
        /// </summary>
        private List<Book> m_books;

        /// <summary>
        /// The engine.
        /// </summary>
        private BookEngine.BookEngine m_bookEngine;

        /// <summary>
        /// Gets the output found.
        /// </summary>
        /// <value>The output found.</value>
        public List<Book> BooksProp
        {
            get
            {
                // This returns the same list instance that Work clears and refills, so its
                // contents are only complete after the worker has finished.
                return this.m_books;
            }
        }

        /// <summary>
        /// Initializes a new instance of the ThreadGetBooks class.
        /// </summary>
        /// <param name="bookEngine">
        /// The book engine to use.
        /// </param>
        public ThreadGetBooks(BookEngine.BookEngine bookEngine)
        {
            this.m_bookEngine = bookEngine;
            this.m_books = new List<Book>();

            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true, and Work reports progress throughout.
            this.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Build a book list from parsed input files.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">A DoWorkEventArgs containing event data.</param>
        public void Work(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The list is cleared so that running the worker again does not keep books from the
            // previous run.
            this.m_books.Clear();

            // Get the file paths from the input object and send them into a FileParser.
            int percentageComplete = 0;
            GC.Collect();
            // Index -1 is passed while no file is being processed. Update reports pass the 1-based
            // position i.
            WorkerReport report = new WorkerReport(WorkerReport.WorkerProgressPhase.ReadFromInput, 0, -1, "");
            this.ReportProgress(percentageComplete, report);

            FileParser fileParser = new FileParser();
            // If reading fails, no books are collected, but the end report is still sent and
            // Result is still true.
            if (fileParser.ReadFiles(this.m_bookEngine.InOptions.InputPaths,
                                     this.m_bookEngine.InOptions.IgnoreFileTypes,
                                     this.m_bookEngine.InOptions.ReadSubdirs))
            {
                // Get the parsed files.
                report = new WorkerReport(WorkerReport.WorkerProgressPhase.GetBooksPropertiesStart, fileParser.Files.Count, -1, "");
                this.ReportProgress(percentageComplete, report);

                int i = 0;
                foreach (InputFile iFile in fileParser.Files)
                {
                    i++;
                    // The float division avoids integer division truncating to 0. For example,
                    // file 3 of 8 gives 37.5, which Convert.ToInt32 rounds to even, giving 38.
                    // Count cannot be zero inside the loop.
                    percentageComplete = Convert.ToInt32((Convert.ToSingle(i) / Convert.ToSingle(fileParser.Files.Count)) * 100);
                    report = new WorkerReport(WorkerReport.WorkerProgressPhase.GetBooksPropertiesUpdate, fileParser.Files.Count, i, iFile.FilePath);
                    this.ReportProgress(percentageComplete, report);

                    Book book = null;
                    // A book is kept only when GetBook succeeds and also returns a non-null book.
                    if (this.m_bookEngine.GetBook(iFile.FilePath, iFile.FileName, ref book) && book != null)
                    {
                        this.m_books.Add(book);
                    }
                }
            }

            report = new WorkerReport(WorkerReport.WorkerProgressPhase.GetBooksPropertiesEnd);
            this.ReportProgress(percentageComplete, report);
            e.Result = true;
        }
    }
}
