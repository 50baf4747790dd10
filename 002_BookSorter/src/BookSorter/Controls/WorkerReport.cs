/*
 * Holds one read-only progress message tagged with a phase. Each of the three constructors fills a
 * different group of fields and leaves the rest at 0 or null, so a reader should check Phase
 * before choosing which properties to read.
 */
using BookEngine;

namespace Symevel.BookSorter
{
    public class WorkerReport
    {
        private int m_totalInputFiles;
        private int m_currentFileNum;
        private string m_bookPath;
        public int TotalInputFiles { get { return m_totalInputFiles; } }
        public int CurrentFileNum { get { return m_currentFileNum; } }
        public string BookPath { get { return m_bookPath; } }

        private string m_inPath;
        private string m_outPath;
        public string InPath { get { return m_inPath; } }
        public string OutPath { get { return m_outPath; } }
        private WorkerProgressPhase m_phase;
        public WorkerProgressPhase Phase { get { return m_phase; } }

        /// <summary>
        /// The explicit values keep the order fixed: a read-input step, then start, update and end
        /// steps for reading book properties, then the same three steps for moving files.
        /// </summary>
        public enum WorkerProgressPhase : int
        {
            ReadFromInput = 0, GetBooksPropertiesStart = 1, GetBooksPropertiesUpdate = 2,
            GetBooksPropertiesEnd = 3, MoveFilesStart = 4, MoveFilesUpdate = 5, MoveFilesEnd = 6,
        };

        public WorkerReport(WorkerProgressPhase phase)
        {
            m_phase = phase;
        }

        /// <summary>
        /// Counter form, e.g. file 3 of 10 plus the path of that book; InPath and OutPath stay
        /// null.
        /// </summary>
        public WorkerReport(WorkerProgressPhase phase, int totalInputFiles, int currentFileNum, string bookPath)
        {
            m_phase = phase; 
            m_totalInputFiles = totalInputFiles;
            m_currentFileNum = currentFileNum;
            m_bookPath = bookPath;
        }

        /// <summary>
        /// Source and destination form; the counters stay 0 and BookPath stays null.
        /// </summary>
        public WorkerReport(WorkerProgressPhase phase, string inPath, string outPath)
        {
            m_phase = phase;
            m_inPath = inPath;
            m_outPath = outPath;
        }
    }  
}
