using System;
using System.Collections.Generic;
using System.IO;
using BookEngine;

namespace Symevel.BookSorter
{
    /// <summary>
    /// A BackgroundWorker that copies, moves or renames the confirmed books into their folders.
    /// </summary>
    public class ThreadMoveFiles : System.ComponentModel.BackgroundWorker
    {
        /// <summary>
        /// What became of each book.
        /// </summary>
        private List<OperationResult> m_results;

        /// <summary>
        /// The engine.
        /// </summary>
        private BookEngine.BookEngine m_bookEngine;

        /// <summary>
        /// Gets what became of each book of the last run.
        /// </summary>
        public List<OperationResult> Results
        {
            get
            {
                return this.m_results;
            }
        }

        /// <summary>
        /// Initializes a new instance of the ThreadMoveFiles class.
        /// </summary>
        /// <param name="bookEngine">
        /// The book engine to use.
        /// </param>
        public ThreadMoveFiles(BookEngine.BookEngine bookEngine)
        {
            this.m_bookEngine = bookEngine;
            this.m_results = new List<OperationResult>();

            this.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Copies, moves or renames the books given as the argument, as the options say.
        /// </summary>
        /// <param name="sender">The object sending the event.</param>
        /// <param name="e">A DoWorkEventArgs whose argument is the List of Book confirmed in the preview.</param>
        public void Work(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<Book> books = (List<Book>)e.Argument;
            FileOperation operation = this.m_bookEngine.OptionsProp.FileOperationProp;
            this.m_results = new List<OperationResult>();

            int percentageComplete = 0;
            WorkerReport report = new WorkerReport(WorkerReport.WorkerProgressPhase.MoveFilesStart, books.Count, -1, "");
            this.ReportProgress(percentageComplete, report);

            int i = 0;
            foreach (Book book in books)
            {
                i++;
                string destination = Path.Combine(operation == FileOperation.Rename ? Path.GetDirectoryName(book.InputPath) : book.OutputDir,
                                                   book.OutputFileName);
                percentageComplete = Convert.ToInt32((Convert.ToSingle(i) / Convert.ToSingle(books.Count)) * 100);
                report = new WorkerReport(WorkerReport.WorkerProgressPhase.MoveFilesUpdate, book.InputPath, destination);
                this.ReportProgress(percentageComplete, report);

                OperationResult result = new OperationResult(book.InputPath, destination);
                result.Succeed = Transfer(book.InputPath, destination, operation);

                if (this.m_bookEngine.OutOptions.CopyFilesToSecondary)
                {
                    string source = result.Succeed ? destination : book.InputPath;
                    foreach (string dir in book.SecondayOutDirs)
                    {
                        string copy = Path.Combine(dir, book.OutputFileName);
                        result.SecondaryResults.Add(new OperationResult.SecondaryResult(copy, Transfer(source, copy, FileOperation.Copy)));
                    }
                }
                this.m_results.Add(result);
            }

            if (this.m_bookEngine.InOptions.DeleteEmptyInputDirs)
            {
                Utility.DeleteEmptyDirs(this.m_bookEngine.InOptions.InputPaths);
            }

            report = new WorkerReport(WorkerReport.WorkerProgressPhase.MoveFilesEnd);
            this.ReportProgress(percentageComplete, report);
            e.Result = true;
        }

        /// <summary>
        /// Copies or moves a file to its destination, creating the folders.
        /// </summary>
        /// <returns>True if done, false if the file could not be copied or moved.</returns>
        private static bool Transfer(string source, string destination, FileOperation operation)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(destination));
                if (operation == FileOperation.Copy)
                {
                    File.Copy(source, destination);
                }
                else
                {
                    File.Move(source, destination);
                }
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (NotSupportedException)
            {
                return false;
            }
            return true;
        }
    }
}
