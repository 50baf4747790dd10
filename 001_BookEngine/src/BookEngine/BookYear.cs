using System;

namespace BookEngine
{
    /// <summary>
    /// Book years class. 
    /// </summary>
    public class BookYear
    {
        /// <summary>
        /// Book year.
        /// </summary>
        private int m_year;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BookYear()
        {
            // -1 marks a year that is not known yet. Year can still be set to any value, negative
            // ones included.
            m_year = -1;
        }

        /// <summary>
        /// Get book years from filename.
        /// </summary>
        /// <param name="name">Book file name.</param>
        /// <returns>True on success.</returns>
        public bool GetYear(ref String name)
        {
            m_year = -1;
            return true;
        }
    
        /// <summary>
        /// Years prooerty. 
        /// </summary>
        public int Year
        {
            get
            {
                return m_year;
            }
            set
            {
                // The check only skips a redundant write. After assignment m_year always equals
                // value.
                if (m_year != value)
                {
                    m_year = value;
                }
            }
        }
    }
}
