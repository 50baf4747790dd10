using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using System.Collections.ObjectModel;

namespace BookEngine
{
	/// <summary>
	/// Known book types read from XML, matched against file names, extensions and archive contents.
	/// </summary>
	public class BookTypes
	{
		enum FileType{Rar,Zip,Other};//file types that have book types stored inside
		List<KnownBookType> m_knownBookTypes;

		public BookTypes()
		{
            m_knownBookTypes = new List<KnownBookType>();
		}

        /// <summary>
        /// Loads file containing knwon types names, extensions and filters that can identify book types
        /// </summary>
        /// <param name="inputPath"> path to types xml file</param>
        /// <returns>Returns true if was loaded right away, false otherwise.</returns>
        public bool LoadKnownBookTypes(string inputPath)
        {
            // A missing or malformed file returns false and leaves loaded types as they were; a
            // second load appends to the list.
            if (!File.Exists(inputPath))
            {
                return false;
            }

            XmlDocument xmlSubDoc = new XmlDocument();
            try
            {
                xmlSubDoc.Load(inputPath);
            }
            catch (XmlException)
            {
                return false;
            }

            return ReadInput(xmlSubDoc);

        }
        /// <summary>
        /// Reads input containing known book types
        /// </summary>
        /// <param name="xmlDoc"> xml document containing known books description</param>
        /// <returns>true of succeeded, false otherwise</returns>
        private bool ReadInput(XmlDocument xmlDoc)
        {

            if (xmlDoc == null)
            {
                return false;
            }


            // Expected layout: a book_types root holding book_type entries, each with any number
            // of input elements and one output name. With several outputs the last wins; without
            // one the name is empty.
            XmlNodeList xmlInputs = xmlDoc.SelectNodes("/book_types/book_type");

            foreach (XmlNode node in xmlInputs)
            {
                List<String> inputs = new List<string>();
                string outputName = "";
                foreach (XmlNode subNode in node.ChildNodes)
                {
                    switch (subNode.Name)
                    {
                        case "input":
                            {
                                inputs.Add(subNode.InnerText);
                                break;
                            }
                        case "output":
                            {
                                outputName = subNode.InnerText;
                                break;
                            }
                        default:
                            break;
                    }
                }
                KnownBookType knownBook = new KnownBookType(inputs, outputName);
                m_knownBookTypes.Add(knownBook);

            }
            return true;
        }
        /// <summary>
        /// searches input path to determine book types
        /// </summary>
        /// <param name="name">name to search inside for known book types names</param>
        /// <param name="filePath">full path to input file</param>
        /// <param name="searchInsideArchivesForBookType">if book type was not found within input file name 
        /// search compressed input files (archives)</param>
        /// <param name="enforceArchiveCheckForBookType">if set archives are always searched for book types</param>
        /// <returns>Returns the book types that were found.</returns>
        public ReadOnlyCollection<BookType> GetBookTypes(ref String name, String filePath, bool searchInsideArchivesForBookType, bool enforceArchiveCheckForBookType)
        {
            List<BookType> bookTypes = new List<BookType>();

            // The type is decided by the extension of filePath, compared in lower case. Only rar
            // and zip files are looked inside.
            String extension = Path.GetExtension(filePath);
            if (extension != null)
            {
                switch (extension.ToLower())
                {
                    case ".rar":
                        {
                            GetBookTypesFromArchive(filePath, searchInsideArchivesForBookType, enforceArchiveCheckForBookType, ref name, ref bookTypes, FileType.Rar);
                            break;
                        }
                    case ".zip":
                        {
                            GetBookTypesFromArchive(filePath, searchInsideArchivesForBookType, enforceArchiveCheckForBookType, ref name, ref bookTypes, FileType.Zip);
                            break;
                        }
                    default:
                        {
                            GetBookTypeFromExtension(ref name, ref bookTypes, extension);
                            break;
                        }
                }
            }
            return new ReadOnlyCollection<BookType>(bookTypes);
        }


        /// <summary>
        /// Gets book Type from inside of an archive. Two deault archive types: rar and zip are implemented.
        /// </summary>
        /// <param name="filePath">full path to archive</param>
        /// <param name="name">inout name that is updated</param>
        /// <param name="searchInsideArchivesForBookType">if set book types will be searched by 
        /// decompressing archive. this can take very long!</param>
        /// <param name="enforceArchiveCheckForBookType">if set book types will be searched by 
        /// decompressing archive always. this can take very long!</param>
        /// <param name="bookTypes"></param>
        /// <param name="fileType">type of archive (so far rar, zip, other) default it is supposed to be rar format</param>
        /// <returns>Always returns true.</returns>

        private bool GetBookTypesFromArchive(String filePath, bool searchInsideArchivesForBookType,
            bool enforceArchiveCheckForBookType, ref String name, ref List<BookType> bookTypes, FileType fileType)
        {
            // Enforced mode merges types named in the file name with those found in the archive,
            // lowercasing and deduplicating the name matches. The break adds each known type at
            // most once.
            if (enforceArchiveCheckForBookType) //we needh to check for archive even if something was found
            {
                List<String> foundBookTypes = new List<string>();
                foreach (KnownBookType knownBook in m_knownBookTypes)
                {
                    // ContainsBookType takes name by ref, so later entries may see an altered
                    // name.
                    if (knownBook.ContainsBookType(ref name) && !foundBookTypes.Contains(knownBook.Name.ToLower()))
                    {
                        foundBookTypes.Add(knownBook.Name.ToLower());
                    }
                }
                List<String> archiveBookTypes = new List<string>();
                if (fileType == FileType.Rar)
                {
                    // The out argument replaces the list created above. FileType.Other calls
                    // neither reader, so only name matches count.
                    Utility.GetRarFileTypes(filePath, out archiveBookTypes);
                }
                else if(fileType==FileType.Zip)
                {
                    Utility.GetZipFileTypes(filePath, out archiveBookTypes);
                }
                foundBookTypes.AddRange(archiveBookTypes);
                foreach (KnownBookType knownBook in m_knownBookTypes)
                {
                    foreach (String outName in foundBookTypes)
                    {
                        if (knownBook.IsBookType(outName))
                        {
                            BookType bookType = new BookType(knownBook.Name);
                            bookTypes.Add(bookType);
                            break;
                        }
                    }
                }
            }
            else
            {
                // Default mode opens the archive only when the name yields no type and archive
                // search is enabled.
                foreach (KnownBookType knownBook in m_knownBookTypes)
                {
                    if (knownBook.ContainsBookType(ref name))
                    {
                        BookType bookType = new BookType(knownBook.Name);
                        bookTypes.Add(bookType);
                    }
                }
                if (bookTypes.Count == 0)
                {
                    if (searchInsideArchivesForBookType)
                    {
                        List<String> outNames = new List<string>();
                        if (fileType == FileType.Rar)
                        {
                            Utility.GetRarFileTypes(filePath, out outNames);
                        }
                        else if (fileType == FileType.Zip)
                        {
                            Utility.GetZipFileTypes(filePath, out outNames);
                        }
                        foreach (KnownBookType knownBook in m_knownBookTypes)
                        {
                            foreach (String outName in outNames)
                            {
                                if (knownBook.IsBookType(outName))
                                {
                                    BookType bookType = new BookType(knownBook.Name);
                                    bookTypes.Add(bookType);
                                    break;
                                }
                            }
                        }
                        
                    }
                }
            
            }
            return true;
        }

        /// <summary>
        /// Gets book Type from just a file extension (when archive check is disabled)
        /// </summary>
        /// <param name="name">input-output name that is updated</param>
        /// <param name="bookTypes">output container of book type</param>
        /// <param name="extension">input file extension</param>
        /// <returns>Always returns true.</returns>
        private bool GetBookTypeFromExtension(ref string name,  ref List<BookType> bookTypes, string extension)
        {
            String outName = extension;
            outName = outName.Replace(".", "");

            foreach (KnownBookType knownBook in m_knownBookTypes)
            {
                if (knownBook.IsBookType(outName))
                {
                    // Only the first known type matching the extension is used. Its text is cut
                    // from name only when RemoveBookTypeFromName returns a non-null result.
                    String newName = knownBook.RemoveBookTypeFromName(name);
                    if (newName != null)
                    {
                        name = newName;
                    }
                    BookType bookType = new BookType(knownBook.Name);
                    bookTypes.Add(bookType);
                    break;
                }
            }
            return true;
        }
    }
}
