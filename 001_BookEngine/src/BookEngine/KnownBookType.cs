/*
 * Holds one known book type: an output name plus alias strings. ContainsBookType and
 * RemoveBookTypeFromName strip the first alias found as a delimited token, either by ref or as a
 * returned string (null if none). IsBookType compares a whole string against the aliases, ignoring
 * case.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace BookEngine
{
    public class KnownBookType
    {
        List<String> m_input;
        string m_name;

        public KnownBookType(List<String> inputStrings,string name)
        {
            m_input = inputStrings;
            m_name = name;
        }

        public bool ContainsBookType(ref String name)
        {
            foreach (String bookName in m_input)
            {
                // The alias must follow a bracket, whitespace or underscore and be followed by a
                // comma, whitespace, hyphen or bracket, and both delimiters are removed. So "Title
                // (x)" with alias x becomes "Title ", while an alias at the very end never
                // matches.
                String bookRegexp = @"[\[\(\{\s_]" + bookName + @"((\,)|(\s+)|(\-)|(\[)|(\])|(\()|(\)))";
                Regex typeRegexp = new Regex(bookRegexp, RegexOptions.IgnoreCase);
                if (typeRegexp.IsMatch(name))
                {
                    name = typeRegexp.Replace(name, "", 1);
                    return true;
                }
            }
            return false;
        }


        public bool IsBookType(String name)
        {
            foreach (String bookName in m_input)
            {
                if(String.Compare(name,bookName,true)==0)
                {
                    return true;
                }
               
            }
            return false;
        }
        public String RemoveBookTypeFromName(String name)
        {
            foreach (String bookName in m_input)
            {
                String bookRegexp = @"[\[\(\{\s_]" + bookName + @"((\,)|(\s+)|(\-)|(\[)|(\])|(\()|(\)))";
                Regex typeRegexp = new Regex(bookRegexp, RegexOptions.IgnoreCase);
                if (typeRegexp.IsMatch(name))
                {
                    return typeRegexp.Replace(name, "", 1);
                }
            }
            return null;
        }
        public String Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
    }
}
