/*
 * Records, for one book, the path it was taken from, the path it was sent to, whether that
 * transfer worked, and one entry for each further copy. Both paths are fixed when the object is
 * built. Succeed is set afterwards, and SecondaryResults starts empty and grows through the list
 * its getter returns.
 */
using System.Collections.Generic;

namespace Symevel.BookSorter
{
    /// <summary>
    /// What became of one book: where it went, whether that worked, and its copies in the secondary outputs.
    /// </summary>
    public class OperationResult
    {
        private string m_originalPath;
        private string m_destinationPath;
        /// <summary>
        /// Starts as false, so a result reads as failed until Succeed is assigned.
        /// </summary>
        private bool m_succeed;
        private List<SecondaryResult> m_secondaryResults;

        public OperationResult(string originalPath, string destinationPath)
        {
            m_originalPath = originalPath;
            m_destinationPath = destinationPath;
            m_secondaryResults = new List<SecondaryResult>();
        }

        public string OriginalPath
        {
            get { return m_originalPath; }
        }

        public string DestinationPath
        {
            get { return m_destinationPath; }
        }

        public bool Succeed
        {
            get { return m_succeed; }
            set { m_succeed = value; }
        }

        /// <summary>
        /// Returns the field itself, so entries added by callers are stored in this result.
        /// </summary>
        public List<SecondaryResult> SecondaryResults
        {
            get { return m_secondaryResults; }
        }

        /// <summary>
        /// A copy of the book in a secondary output.
        /// </summary>
        public class SecondaryResult
        {
            private string m_destinationPath;
            private bool m_succeed;

            /// <summary>
            /// Both values are fixed here; unlike the outer class, a secondary result has no setter
            /// to change its outcome later.
            /// </summary>
            public SecondaryResult(string destinationPath, bool succeed)
            {
                m_destinationPath = destinationPath;
                m_succeed = succeed;
            }

            public string DestinationPath
            {
                get { return m_destinationPath; }
            }

            public bool Succeed
            {
                get { return m_succeed; }
            }
        }
    }
}
