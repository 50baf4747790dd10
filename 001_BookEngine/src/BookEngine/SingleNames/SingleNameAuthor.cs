/*
 * Holds one author's full name, set in the constructor and exposed only through a read-only
 * getter.
 */
using System;

namespace BookEngine.SingleNames
{
    public class SingleNameAuthor
    {
        String m_fullName;
        public SingleNameAuthor(string fullName)
        {
            m_fullName = fullName;
        }
        public string FullName
        {
            get { return m_fullName; }
        }
    }
}
