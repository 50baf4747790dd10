/*
 * Holds the book-naming and library-layout preferences, seeded with defaults by the constructor
 * and exposed through read/write properties. Save and Load round-trip an instance through
 * XmlSerializer, which writes each public property that has both a getter and a setter, so the
 * property list is also the layout of the saved XML. Load never edits an existing object: it
 * builds a fresh instance and swaps it into the caller's reference. Deserialization runs the
 * parameterless constructor first, so any element missing from a file keeps the default set below.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace BookEngine
{
    /// <summary>
    /// XmlSerializer needs this class to keep a public parameterless constructor, and it ignores
    /// the private fields; only the public properties that wrap them reach the file.
    /// </summary>
    public class Options
    {
        /// <summary>
        /// Formatting choices held as enum values whose members are declared outside this file.
        /// </summary>
        private AuthorNameOrder m_nameOrder;
        private FileOperation m_fileOperation;
        private SpacesOperation m_spacesOperation;
        private PointAfterSingleLetter m_pointAfterSingleLetter;

        /// <summary>
        /// Case handling chosen separately for author names, series names and titles.
        /// </summary>
        private AuthorNamesCase m_authorNamesCase;
        private SeriesCase m_seriesCase;
        private TitleCase m_titlesCase;

        /// <summary>
        /// Independent flags for the first letter of author, series and title text, all on by
        /// default.
        /// </summary>
        private bool m_authorFirstLetterUpper;
        private bool m_seriesFirstLetterUpper;
        private bool m_titleFirstLetterUpper;

        /// <summary>
        /// Flags for which subfolder levels the library layout uses; the constructor enables first
        /// letter, author name and genres, and leaves prefix/suffix and series off.
        /// </summary>
        private bool m_subdirsAuthorsFirstLetter;
        private bool m_subdirsAuthorsName;
        private bool m_subdirsAuthorsPrefixSuffix;
        private bool m_subdirsSeries;
        private bool m_subdirsGenres;

        /// <summary>
        /// Book type flags: searching inside archives is on by default, while enforcing the archive
        /// check is off.
        /// </summary>
        private bool m_addBookType;
        private bool m_searchInsideArchivesForBookType;
        private bool m_enforceArchiveCheckForBookType;
        private bool m_autofixAuthorNames;

        /// <summary>
        /// Prefix and suffix strings placed around each part of a name; an empty string stands for
        /// no decoration.
        /// </summary>
        private String m_authorPrefix;
        private String m_authorSuffix;
        private String m_seriesPrefix;
        private String m_seriesSuffix;
        private String m_titlePrefix;
        private String m_titleSuffix;
        private String m_versionPrefix;
        private String m_versionSuffix;
        private String m_booktypePrefix;
        private String m_booktypeSuffix;

        /// <summary>
        /// Separator strings between name parts. The odd spellings are part of the property names
        /// and so of the saved XML element names.
        /// </summary>
        private String m_aurhorsSeparator;
        private String m_aurhorsTitleSeparator;
        private String m_authorsSeriesSeparator;
        private String m_subSeriesSeparator;
        private String m_seriesNumSeparator;
        private String m_versionIndicator;
        private String m_bookTypesSeparator;

        /// <summary>
        /// These assignments are the only defaults: new objects get them, and Load gets them for
        /// every element that a file omits.
        /// </summary>
        public Options()
        {
            m_nameOrder = AuthorNameOrder.FirstNameFirst;
            m_fileOperation = FileOperation.Move;
            // The global:: prefix pins these names to the enum types, because properties of this
            // class share the same names (SpacesOperation, AuthorNamesCase, SeriesCase).
            m_spacesOperation = global::BookEngine.SpacesOperation.Spaces;
            m_pointAfterSingleLetter = PointAfterSingleLetter.Add;

            m_authorNamesCase = global::BookEngine.AuthorNamesCase.Original;
            m_seriesCase = global::BookEngine.SeriesCase.TitleCase;
            // TitleCase needs no prefix because the matching property is named TitlesCase, not
            // TitleCase.
            m_titlesCase = TitleCase.TitleCase;
            
            m_authorFirstLetterUpper = true;
            m_seriesFirstLetterUpper = true;
            m_titleFirstLetterUpper = true;

            m_subdirsAuthorsFirstLetter = true;
            m_subdirsAuthorsName = true;
            // Author prefix/suffix on author subfolders and series subfolders start switched off.
            m_subdirsAuthorsPrefixSuffix = false;
            m_subdirsSeries = false;
            m_subdirsGenres = true;

            m_addBookType = true;
            m_searchInsideArchivesForBookType = true;
            // Archives are searched for book types, but the check is not enforced by default.
            m_enforceArchiveCheckForBookType = false;
            m_autofixAuthorNames = true;

            // Author and title decoration is empty by default, while series, version and book type
            // text get brackets or parentheses.
            m_authorPrefix = "";
            m_authorSuffix = "";
            m_seriesPrefix = "[";
            m_seriesSuffix = "]";
            m_titlePrefix = "";
            m_titleSuffix = "";
            m_versionPrefix = "(";
            m_versionSuffix = ")";
            m_booktypePrefix = "[";
            m_booktypeSuffix = "]";

            m_aurhorsSeparator = "&";
            m_aurhorsTitleSeparator = "-";
            m_authorsSeriesSeparator = "-";
            m_subSeriesSeparator = "-";
            // An empty series number separator by default, unlike the dash used for the other
            // separators.
            m_seriesNumSeparator = "";
            m_versionIndicator = "v";
            m_bookTypesSeparator = ", ";
        }

        #region Publics
        /// <summary>
        /// Saves current options to specified location output xml file.
        /// </summary>
        /// <param name="outputPath">Output xml file location</param>
        /// <param name="myOptions">Options to serialize to xml file.</param>
        /// <returns>False if some error occured, otherwise true.</returns>
        public static bool Save(String outputPath, Options myOptions)
        {
            // A new serializer is built for each call.
            XmlSerializer x = new XmlSerializer(typeof(Options));
            // The writer is created before the try block, so a path that cannot be opened (missing
            // folder, no access) throws out of Save instead of returning false. An existing file
            // at the path is overwritten.
            TextWriter writer = new StreamWriter(outputPath);

            try
            {
                // XmlSerializer reports problems with the object graph as
                // InvalidOperationException, the only exception that is turned into false here.
                x.Serialize(writer, myOptions);
                // Closing flushes the buffered text to disk; without it the file could be left
                // empty or cut short.
                writer.Close();
                return true;
            }
            catch (InvalidOperationException)
            {
                // The writer is also closed on failure to release the file, which may then hold
                // partial XML.
                writer.Close();
                return false;
            }
        }

        /// <summary>
        /// Loads saved xml file from the output path and
        /// deserializes it to the current instance of this class.
        /// </summary>
        /// <param name="inputPath">Input path to the xml file containing the saved options.</param>
        /// <param name="myOptions">Options to set.</param>
        /// <returns>True if loaded, otherwise false.</returns>
        public static bool Load(String inputPath, ref Options myOptions)
        {
            // A missing file returns false and leaves the caller's object untouched.
            if (!File.Exists(inputPath))
                return false;

            XmlSerializer x = new XmlSerializer(typeof(Options));
            // This FileStream constructor asks for read/write access, so a read-only or locked
            // file throws here instead of returning false.
            System.IO.Stream reader = new FileStream(inputPath, FileMode.Open);
            
            try
            {
                // Malformed XML, or a root element that does not match this type, surfaces as
                // InvalidOperationException and skips the assignment, so the caller keeps its old
                // object. On success the reference points to a new instance, and other references
                // to the old object keep their old values.
                myOptions = (Options)x.Deserialize(reader);
            }
            catch (InvalidOperationException)
            {
                reader.Close();
                return false;
            }
            // Reached only after a successful read, so the stream is released on both paths.
            reader.Close();

            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Preferences for author name order.
        /// </summary>
        public AuthorNameOrder NameOrder
        {
            get
            {
                return m_nameOrder;
            }
            set
            {
                // The comparison only skips storing an equal value; no event or other side effect
                // follows a write, so each guarded setter in this class acts like a plain field.
                if(m_nameOrder != value)
                    m_nameOrder = value;
            }
        }

        /// <summary>
        /// Preferences for the file operation.
        /// </summary>
        public FileOperation FileOperationProp
        {
            // The property name becomes the XML element name written by Save, so renaming it stops
            // this value from loading out of files that use the current name.
            get
            {
                return m_fileOperation;
            }
            set
            {
                if (m_fileOperation != value)
                    m_fileOperation = value;
            }
        }

        /// <summary>
        /// Gets/sets the space operation that should be
        /// used when doing a string element separation.
        /// </summary>
        public SpacesOperation SpacesOperation
        {
            // This property shares its name with its enum type, which is why the constructor
            // qualifies the type with global::.
            get
            {
                return m_spacesOperation;
            }
            set
            {
                if(m_spacesOperation != value)
                    m_spacesOperation = value;
            }
        }

        /// <summary>
        /// Gets/sets the point operatioj that should
        /// be used when having an author with only
        /// one first/last name.
        /// </summary>
        public PointAfterSingleLetter PointAfterSingleLetterProp
        {
            get
            {
                return m_pointAfterSingleLetter;
            }
            set
            {
                if(m_pointAfterSingleLetter != value)
                    m_pointAfterSingleLetter = value;
            }
        }

        /// <summary>
        /// Get/sets the author names case.
        /// </summary>
        public AuthorNamesCase AuthorNamesCase
        {
            get
            {
                return m_authorNamesCase;
            }
            set
            {
                if(m_authorNamesCase != value)
                    m_authorNamesCase = value;
            }
        }

        /// <summary>
        /// Gets/sets the serie name case prooperty.
        /// </summary>
        public SeriesCase SeriesCase
        {
            get
            {
                return m_seriesCase;
            }
            set
            {
                if(m_seriesCase != value)
                m_seriesCase = value;
            }
        }

        /// <summary>
        /// Gets/sets the title case.
        /// </summary>
        public TitleCase TitlesCase
        {
            get
            {
                return m_titlesCase;
            }
            set
            {
                if (m_titlesCase != value)
                    m_titlesCase = value;
            }
        }

        /// <summary>
        /// Capitalise first letter of author names.
        /// </summary>
        public bool AuthorFirstLetterUpper
        {
            get
            {
                return m_authorFirstLetterUpper;
            }
            set
            {
                if(m_authorFirstLetterUpper != value)
                    m_authorFirstLetterUpper = value;
            }
        }

        /// <summary>
        /// Defaults to true. XmlSerializer writes each bool here as true or false text. On Load it
        /// also accepts 1 and 0, and any other spelling fails the whole load through the
        /// InvalidOperationException path.
        /// </summary>
        public bool SeriesFirstLetterUpper
        {
            get
            {
                return m_seriesFirstLetterUpper;
            }
            set
            {
                if(m_seriesFirstLetterUpper != value)
                    m_seriesFirstLetterUpper = value;
            }
        }

        /// <summary>
        /// Defaults to true, set in the constructor.
        /// </summary>
        public bool TitleFirstLetterUpper
        {
            get
            {
                return m_titleFirstLetterUpper;
            }
            set
            {
                if(m_titleFirstLetterUpper != value)
                    m_titleFirstLetterUpper = value;
            }
        }

        /// <summary>
        /// If set, put authors in sub directories by the first letter on the library file system.
        /// </summary>
        public bool SubdirsAuthorsFirstLetter
        {
            get
            {
                return m_subdirsAuthorsFirstLetter;
            }
            set
            {
                if(m_subdirsAuthorsFirstLetter != value)
                    m_subdirsAuthorsFirstLetter = value;
            }
        }

        /// <summary>
        /// If set, puts a sub-directory containing an author's name on the library file system.
        /// </summary>
        public bool SubdirsAuthorsName
        {
            get
            {
                return m_subdirsAuthorsName;
            }
            set
            {
                if(m_subdirsAuthorsName != value)
                    m_subdirsAuthorsName = value;
            }
        }

        /// <summary>
        /// If set, will add the authors prefix and suffix to author subdirs when there is no author.
        /// </summary>
        public bool SubdirsAuthorsPrefixSuffix
        {
            get
            {
                return m_subdirsAuthorsPrefixSuffix;
            }
            set
            {
                if(m_subdirsAuthorsPrefixSuffix != value)
                    m_subdirsAuthorsPrefixSuffix = value;
            }
        }

        /// <summary>
        /// Puts a directory for a book series in the library.
        /// </summary>
        public bool SubdirsSeries
        {
            get
            {
                return m_subdirsSeries;
            }
            set
            {
                if(m_subdirsSeries != value)
                    m_subdirsSeries = value;
            }
        }

        /// <summary>
        /// Puts books with certain genres in other locations in your library.
        /// </summary>
        public bool SubdirsGenres
        {
            get
            {
                return m_subdirsGenres;
            }
            set
            {
                if(m_subdirsGenres != value)
                    m_subdirsGenres = value;
            }
        }

        /// <summary>
        /// Set if type of book should be added.
        /// </summary>
        public bool AddBookType
        {
            get
            {
                return m_addBookType;
            }
            set
            {
                if(m_addBookType != value)
                    m_addBookType = value;
            }
        }

        /// <summary>
        /// Search inside archives for book types.
        /// </summary>
        public bool SearchInsideArchivesForBookType
        {
            get
            {
                return m_searchInsideArchivesForBookType;
            }
            set
            {
                if (m_searchInsideArchivesForBookType != value)
                    m_searchInsideArchivesForBookType = value;
            }
        }

        /// <summary>
        /// Enforce archive checking for book type. 
        /// </summary>
        public bool EnforceArchiveCheckForBookType
        {
            get
            {
                return m_enforceArchiveCheckForBookType;
            }
            set
            {
                if (m_enforceArchiveCheckForBookType != value)
                    m_enforceArchiveCheckForBookType = value;
            }
        }

        /// <summary>
        /// Autofix author names get/set property.
        /// </summary>
        public bool AutofixAuthorNames
        {
            get
            {
                return m_autofixAuthorNames;
            }
            set
            {
                if(m_autofixAuthorNames != value)
                    m_autofixAuthorNames = value;
            }
        }

        /// <summary>
        /// Unlike the other string properties, this setter assigns without comparing first, with
        /// the same result. Any string property accepts null. XmlSerializer leaves a null string
        /// out of the saved file, so after Load that property takes the constructor default, here
        /// an empty string.
        /// </summary>
        public String AuthorPrefix
        {
            get
            {
                return m_authorPrefix;
            }
            set
            {
                m_authorPrefix = value;
            }
        }

        /// <summary>
        /// Defaults to an empty string. An empty value is saved as an empty element and reads back
        /// empty, unlike null, which is left out.
        /// </summary>
        public String AuthorSuffix
        {
            get
            {
                return m_authorSuffix;
            }
            set
            {
                if(m_authorSuffix != value)
                    m_authorSuffix = value;
            }
        }

        /// <summary>
        /// Defaults to an opening square bracket. SeriesSuffix holds the matching closing bracket.
        /// </summary>
        public String SeriesPrefix
        {
            get
            {
                return m_seriesPrefix;
            }
            set
            {
                if(m_seriesPrefix != value)
                    m_seriesPrefix = value;
            }
        }

        public String SeriesSuffix
        {
            get
            {
                return m_seriesSuffix;
            }
            set
            {
                if(m_seriesSuffix != value)
                    m_seriesSuffix = value;
            }
        }

        /// <summary>
        /// Title decoration starts empty on both sides.
        /// </summary>
        public String TitlePrefix
        {
            get
            {
                return m_titlePrefix;
            }
            set
            {
                if(m_titlePrefix != value)
                    m_titlePrefix = value;
            }
        }

        public String TitleSuffix
        {
            get
            {
                return m_titleSuffix;
            }
            set
            {
                if(m_titleSuffix != value)
                    m_titleSuffix = value;
            }
        }

        /// <summary>
        /// Defaults to an opening parenthesis. VersionSuffix holds the closing one.
        /// </summary>
        public String VersionPrefix
        {
            get
            {
                return m_versionPrefix;
            }
            set
            {
                if(m_versionPrefix != value)
                    m_versionPrefix = value;
            }
        }

        public String VersionSuffix
        {
            get
            {
                return m_versionSuffix;
            }
            set
            {
                if(m_versionSuffix != value)
                    m_versionSuffix = value;
            }
        }

        /// <summary>
        /// Get/set book type prefix string.
        /// </summary>
        public String BooktypePrefix
        {
            // Defaults to an opening square bracket, the same as SeriesPrefix.
            get
            {
                return m_booktypePrefix;
            }
            set
            {
                if(m_booktypePrefix != value)
                    m_booktypePrefix = value;
            }
        }

        /// <summary>
        /// Get/set book type suffix string.
        /// </summary>
        public String BooktypeSuffix
        {
            get
            {
                return m_booktypeSuffix;
            }
            set
            {
                if(m_booktypeSuffix != value)
                    m_booktypeSuffix = value;
            }
        }

        /// <summary>
        /// Get/set authors separator string.
        /// </summary>
        public String AurhorsSeparator
        {
            // Defaults to an ampersand. The misspelled name is also the saved element name, so
            // correcting it changes the file format.
            get
            {
                return m_aurhorsSeparator;
            }
            set
            {
                if(m_aurhorsSeparator != value)
                    m_aurhorsSeparator = value;
            }
        }

        /// <summary>
        /// Get/set author title separator string.
        /// </summary>
        public String AurhorsTitleSeparator
        {
            // Defaults to a dash, as do the authors-series and sub-series separators.
            get
            {
                return m_aurhorsTitleSeparator;
            }
            set
            {
                if(m_aurhorsTitleSeparator != value)
                    m_aurhorsTitleSeparator = value;
            }
        }

        /// <summary>
        /// Get/set authors series separator string.
        /// </summary>
        public String AuthorsSeriesSeparator
        {
            get
            {
                return m_authorsSeriesSeparator;
            }
            set
            {
                if(m_authorsSeriesSeparator != value)
                    m_authorsSeriesSeparator = value;
            }
        }

        /// <summary>
        /// Get/set series sub number separator string.
        /// </summary>
        public String SubSeriesSeparator
        {
            get
            {
                return m_subSeriesSeparator;
            }
            set
            {
                if(m_subSeriesSeparator != value)
                    m_subSeriesSeparator = value;
            }
        }

        /// <summary>
        /// Get/set series number separator string.
        /// </summary>
        public String SeriesNumSeparator
        {
            // Defaults to an empty string.
            get
            {
                return m_seriesNumSeparator;
            }
            set
            {
                if(m_seriesNumSeparator != value)
                    m_seriesNumSeparator = value;
            }
        }

        /// <summary>
        /// Get/set version indicator string.
        /// </summary>
        public String VersionIndicator
        {
            get
            {
                return m_versionIndicator;
            }
            // Defaults to the letter v.
            set
            {
                if(m_versionIndicator != value)
                    m_versionIndicator = value;
            }
        }

        /// <summary>
        /// Get/set book types serparator.
        /// </summary>
        public String BookTypesSeparator
        {
            get
            {
                return m_bookTypesSeparator;
            }
            // Defaults to a comma followed by a space.
            set
            {
                if(m_bookTypesSeparator != value)
                    m_bookTypesSeparator = value;
            }
        }
        #endregion
    }
}
