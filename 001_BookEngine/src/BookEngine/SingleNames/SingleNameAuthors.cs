/*
 * Keeps a list of authors known by a single name, read from an XML file, and matches a given
 * author string against it without regard to case. The list starts empty, so Load must run before
 * IsSingleNameAuthor can find anything.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace BookEngine.SingleNames
{
    public class SingleNameAuthors
    {
        private List<SingleNameAuthor> m_names;

        public SingleNameAuthors()
        {
            m_names = new List<SingleNameAuthor>();
        }

        /// <summary>
        /// The empty char arrays make TrimStart and TrimEnd strip whitespace. On a match, author is
        /// rewritten to the stored spelling: " plato " becomes "Plato" if that is the listed
        /// FullName. The first match in list order wins, and a null author throws.
        /// </summary>
        public bool IsSingleNameAuthor(ref string author)
        {
            author = author.TrimStart(new char[] { });
            author = author.TrimEnd(new char[] { });
            foreach (SingleNameAuthor singleNameAuthor in m_names)
            {
                if (String.Compare(singleNameAuthor.FullName, author, true) == 0)
                {
                    {
                        author = singleNameAuthor.FullName;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false for a missing file or malformed XML, leaving the list unchanged.
        /// </summary>
        public bool Load(string inputPath)
        {
            if (!File.Exists(inputPath))
            {
                return false;
            }
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(inputPath);
            }
            catch (XmlException)
            {
                return false;
            }
            return ReadInput(xmlDoc);
        }

        private bool ReadInput(XmlDocument xmlDoc)
        {
            if (xmlDoc == null)
            {
                return false;
            }
            // Each name element under the single_names root adds one entry. Repeated loads append,
            // so duplicates are kept.
            XmlNodeList nodeList = xmlDoc.SelectNodes("/single_names/name");
            foreach (XmlNode node in nodeList)
            {
                string name = node.InnerText;
                SingleNameAuthor singleNameAuthor = new SingleNameAuthor(name);
                m_names.Add(singleNameAuthor);
            }
            return true;
        }
    }
}
