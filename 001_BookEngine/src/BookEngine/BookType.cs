using System;

namespace BookEngine
{
    /// <summary>
    /// Book type policy.
    /// </summary>
    public class BookType
    {
        /// <summary>
        /// BookType name.
        /// </summary>
        String m_name;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">Book type name.</param>
        public BookType(String name)
        {
            // The name is stored exactly as given, so null or empty names are accepted and
            // returned unchanged by GetBookTypeName.
            m_name = name;
        }

        /// <summary>
        /// Get book type name.
        /// </summary>
        /// <returns>Book type name.</returns>
        public String GetBookTypeName()
        {
            return m_name;
        }
    }
}
