/*
 * Turns one book file's name into a normalized output file name, a primary output directory, and
 * one directory per secondary output. After construction the caller must set Options,
 * OutputOptions and BookTypesManager, because GetBook and the helpers it calls read them. GetBook
 * then copies the input name, applies pre-substitutions, and passes the shrinking name by ref
 * through file type, author, version, series, book type, year and title extraction, in that order.
 * MakeName joins the extracted parts using separators, prefixes and suffixes from Options.
 * MakeOuputDir then appends subdirectories using the author part and first letter that MakeName
 * stored, so MakeName must run first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text.RegularExpressions;
using BookEngine.Substitutions;
using BookEngine.Genres;
using BookEngine.SingleNames;

namespace BookEngine
{
    /// <summary>
    /// Class representing a book. Holds name, file type, authors.
    /// </summary>
    public class Book
    {
        /// <summary>
        /// Path handed to BookTypes.GetBookTypes; its extension there selects rar, zip or
        /// plain-extension book type lookup.
        /// </summary>
        private string m_inputPath;
        private string m_inputFileName;
        /// <summary>
        /// Null until GetBook runs MakeName.
        /// </summary>
        private string m_outputFileName;
        /// <summary>
        /// Starts as the base output directory and is extended in place by MakeOuputDir with a
        /// trailing separator and any enabled subdirectories.
        /// </summary>
        private string m_outputDir;
        private List<Author> m_authors;
        private FileType m_fileType;
        private Series m_series;
        private Version m_version;
        private Title m_title;
        private List<BookType> m_bookTypes;
        private BookYear m_year;
        private BookLanguage m_bookLanguage;
        private List<BookElement> m_extraElements;
        /// <summary>
        /// First character of the first author's first or last name, depending on NameOrder; stays
        /// null when there are no authors or that name is empty.
        /// </summary>
        private string m_authorsFirstLetter;
        /// <summary>
        /// Author directory text built from each author's outAuthorDir, joined by the padded
        /// authors separator; read by MakeOuputDir.
        /// </summary>
        private string m_authorsPart;
        /// <summary>
        /// One fully built path per OutputOptions.SecondaryOutputs entry, in the same order.
        /// </summary>
        private List<string> m_secondayOutDirs;
        private BookTypes m_bookTypesManager;
        private PreSubstitutions m_preSubstitutions;
        private Options m_options;
        private OutputOptions m_outputOptions;
        private Genres.Genres m_genres;
        private SingleNameAuthors m_singleNameAuthors;

        /// <summary>
        /// Constructs a new book
        /// </summary>
        /// <param name="inputPath">The path to the book</param>
        /// <param name="inputFileName">The file name of the book</param>
        /// <param name="outDir">The base output directory</param>
        public Book(string inputPath,string inputFileName,string outDir,  PreSubstitutions preSubstitutions,Genres.Genres genres,
            SingleNameAuthors singleNameAuthors)
        {
            m_authors = new List<Author>();
            m_fileType = new FileType();
            m_series = new Series();
            m_version = new Version();
            m_title = new Title();
            m_bookTypes = new List<BookType>();
            m_year = new BookYear();
            m_bookLanguage = new BookLanguage();
            m_extraElements = new List<BookElement>();
            m_authorsFirstLetter = null;
            m_authorsPart = null;
            m_secondayOutDirs = new List<string>();

            m_inputPath = inputPath;
            m_inputFileName = inputFileName;
            m_outputDir = outDir;
            m_preSubstitutions = preSubstitutions;
            m_genres = genres;
            m_singleNameAuthors = singleNameAuthors;
        }

        /// <summary>
        /// Each extractor receives inputName by ref and may cut its part out, so later steps see
        /// only what earlier ones left; reordering changes which text lands in which field. Returns
        /// this for chaining.
        /// </summary>
        public Book GetBook()
        {
            // Works on a copy, so m_inputFileName keeps the original name.
            string inputName = m_inputFileName;
            if (m_preSubstitutions != null)
            {
                m_preSubstitutions.Substitute(ref inputName);
            }
            // Underscores become spaces before any extraction, so "A_-_Title" reaches the author
            // split as "A - Title".
            inputName = inputName.Replace("_", " ");
            m_fileType.GetFileType(ref inputName);
            // Authors are taken before series, version and title, so text before the first
            // separator is always treated as authors; if no separator is found, inputName stays
            // unchanged and no authors are added.
            GetAuthors(ref inputName);
            m_version.GetVersion(ref inputName);
            m_series.MakeSeries(ref inputName, m_options.SeriesCase, m_options.SeriesFirstLetterUpper);
            // Found types are appended to m_bookTypes.
            ReadOnlyCollection<BookType> bookTypes = m_bookTypesManager.GetBookTypes(ref inputName, m_inputPath, 
                m_options.SearchInsideArchivesForBookType, m_options.EnforceArchiveCheckForBookType);
            foreach (BookType bookType in bookTypes)
            {
                m_bookTypes.Add(bookType);
            }
            m_year.GetYear(ref inputName);
            m_title.GetTitle(ref inputName,m_options.TitlesCase, m_options.TitleFirstLetterUpper,m_options.SpacesOperation);
            // MakeName must run before MakeOuputDir because it fills m_authorsPart and
            // m_authorsFirstLetter.
            MakeName();
            MakeOuputDir();      
            return this;
        }

        /// <summary>
        /// The output name is built in this order: authors, an optional series block, the title, an
        /// optional version, optional book types, then the file type.
        /// </summary>
        private void MakeName()
        {
            m_outputFileName = "";
            // spaceSeparator pads every separator, so with Underscores an authors separator "&"
            // between two authors becomes "_&_".
            string spaceSeparator = " ";
            if (m_options.SpacesOperation== SpacesOperation.Underscores)
            {
                spaceSeparator = "_";
            }

            // i counts authors so separators go only between them and only the first author seeds
            // m_authorsFirstLetter; i is reused later as the book type index.
            int i = 0;
            if (m_options.NameOrder == AuthorNameOrder.FirstNameFirst)
            {
                foreach (Author author in m_authors)
                {
                    if (i > 0)
                    {
                        m_outputFileName = m_outputFileName + spaceSeparator + m_options.AurhorsSeparator + spaceSeparator;
                        m_authorsPart = m_authorsPart + spaceSeparator + m_options.AurhorsSeparator + spaceSeparator;
                    }
                    string outAuthorDir=null;
                    // GetName returns the file-name form and reports through outAuthorDir the text
                    // used for the author directory; a null outAuthorDir adds nothing to
                    // m_authorsPart.
                    m_outputFileName += author.GetName(m_options.NameOrder,m_options.SpacesOperation,out outAuthorDir);
                    if (outAuthorDir != null)
                    {
                        m_authorsPart += outAuthorDir;
                    }
                    i++;
                    // In this branch only the first author sets the letter, taken from the first
                    // name; an empty first name leaves it null.
                    if (i == 1 && author.FirstName.Length > 0)
                    {
                        m_authorsFirstLetter = author.FirstName.Substring(0, 1);
                    }
                }
            }
            else
            {
                foreach (Author author in m_authors)
                {
                    if (i > 0)
                    {
                        m_outputFileName = m_outputFileName + spaceSeparator + m_options.AurhorsSeparator + spaceSeparator;
                        m_authorsPart = m_authorsPart + spaceSeparator + m_options.AurhorsSeparator + spaceSeparator;
                    }
                    string outAuthorDir = null;
                    m_outputFileName += author.GetName(m_options.NameOrder, m_options.SpacesOperation, out outAuthorDir);
                    if (outAuthorDir != null)
                    {
                        m_authorsPart +=  outAuthorDir;
                    }
                    i++;
                    // In this branch the letter comes from the first author's last name instead.
                    if (i == 1 && author.LastName.Length > 0)
                    {
                        m_authorsFirstLetter = author.LastName.Substring(0, 1);
                    }
                }
            }
            // An empty string means no series; Series returns "" when no series name was set.
            string seriesString = m_series.GetSeriesString(m_options.SubSeriesSeparator, m_options.SeriesNumSeparator,m_options.SpacesOperation);
            if (!seriesString.Equals(""))
            {
                // The authors-series separator appears only when there are authors, so a name
                // without authors starts directly with SeriesPrefix.
                if (m_authors.Count > 0)
                {
                    m_outputFileName = m_outputFileName + spaceSeparator + m_options.AuthorsSeriesSeparator + spaceSeparator;
                }
                m_outputFileName += m_options.SeriesPrefix;
                m_outputFileName += seriesString;
                m_outputFileName += m_options.SeriesSuffix;


                // After a series, the authors-title separator is added even without authors. For
                // example, series "Saga 02" with prefix "[", suffix "]" and separator "-" gives
                // "[Saga 02] - Title".
                m_outputFileName = m_outputFileName + spaceSeparator + m_options.AurhorsTitleSeparator+spaceSeparator;

            }
            else if (m_authors.Count > 0)
            {
                // Without a series, this separator appears only when authors exist, so a name with
                // neither starts with TitlePrefix.
                m_outputFileName = m_outputFileName + spaceSeparator + m_options.AurhorsTitleSeparator + spaceSeparator;
            }
            m_outputFileName += m_options.TitlePrefix;
            m_outputFileName += m_title.BookTitle;
            m_outputFileName += m_options.TitleSuffix;
            // The version block is skipped for both null and empty version strings.
            if (m_version.VersionString != null && m_version.VersionString != "")
            {
                m_outputFileName += spaceSeparator;
                m_outputFileName += m_options.VersionPrefix;
                m_outputFileName += m_options.VersionIndicator;
                m_outputFileName += m_version.VersionString;
                m_outputFileName += m_options.VersionSuffix;
            }
            // Book types are added only if AddBookType is on and at least one was found. Names are
            // joined by BookTypesSeparator without spaceSeparator padding, so types A and B with
            // "," give prefix + "A,B" + suffix.
            if (m_options.AddBookType && m_bookTypes.Count > 0)
            {
                m_outputFileName += spaceSeparator;
                m_outputFileName += m_options.BooktypePrefix;
                for (i=0; i < m_bookTypes.Count;i++)
                {
                    if (i > 0)
                    {
                        m_outputFileName += m_options.BookTypesSeparator;
                    }
                    m_outputFileName += m_bookTypes[i].GetBookTypeName();
                }
                m_outputFileName += m_options.BooktypeSuffix;
            }
            
            
            // The file type is appended with no separator, so any dot has to come from
            // FileType.Type itself.
            m_outputFileName += m_fileType.Type;
        }

        /// <summary>
        /// Subdirectories are appended in a fixed order: genre, author first letter, author name,
        /// series. This is done first to m_outputDir, then separately to each secondary output
        /// path, which uses its own flags.
        /// </summary>
        private void MakeOuputDir()
        {
            // A separator is appended only to a non-empty path that lacks one, so later
            // subdirectories are not glued to the last folder name; a null or empty base is left
            // as is.
            if (m_outputDir != null && m_outputDir.Length>0 &&
                m_outputDir[m_outputDir.Length - 1] != Path.DirectorySeparatorChar)
            {
                m_outputDir += Path.DirectorySeparatorChar;
            }
            if (m_options.SubdirsGenres && m_genres!=null && m_authors.Count>0)
            {
                // The genre lookup key is the first author's first and last names run together
                // with no space, plus ", JR." when that author has a Jr element; other authors are
                // not consulted.
                String authorName = m_authors[0].FirstName + m_authors[0].LastName;
                if(m_authors[0].HasJrElement()==true)
                {
                    authorName += ", JR.";
                }
                String genreDir = "";
                // A genre directory is added only when the lookup succeeds and returns non-empty
                // text.
                if (m_genres.GetGenreDir(authorName, out genreDir))
                {
                    if (genreDir != null && genreDir.Length > 0)
                    {
                        m_outputDir = m_outputDir + genreDir + Path.DirectorySeparatorChar;
                    }
                }
                
            }
            
            if (m_options.SubdirsAuthorsFirstLetter && m_authorsFirstLetter != null)
            {
                m_outputDir = m_outputDir + m_authorsFirstLetter + Path.DirectorySeparatorChar;
            }
            // With every subdirectory option on and prefix/suffix off, base "out\", letter "K",
            // author part "K Author" and series "Saga" with prefix "[" and suffix "]" give
            // "out\K\K Author\[Saga]\" on a system using '\'.
            if (m_options.SubdirsAuthorsName && m_authorsPart != null && m_authorsPart.Length>0)
            {
                if (m_options.SubdirsAuthorsPrefixSuffix)
                {
                    m_outputDir = m_outputDir + m_options.AuthorPrefix + m_authorsPart + m_options.AuthorSuffix + Path.DirectorySeparatorChar;
                }
                else
                {
                    m_outputDir = m_outputDir + m_authorsPart + Path.DirectorySeparatorChar;
                }
                
            }

            // The series directory uses only the series name, not its number or sub-series, and is
            // always wrapped in SeriesPrefix and SeriesSuffix.
            if (m_options.SubdirsSeries && m_series.SeriesName != null && m_series.SeriesName.Length > 0)
            {
                m_outputDir = m_outputDir + m_options.SeriesPrefix + m_series.SeriesName + m_options.SeriesSuffix + Path.DirectorySeparatorChar;
            }

            foreach (OutputOptions.SecondaryOutput output in m_outputOptions.SecondaryOutputs)
            {
                string outDir = output.Path;
                // Each secondary path gets the same trailing-separator handling as the main one.
                if(outDir!=null && outDir.Length>0 && outDir[outDir.Length-1]!=Path.DirectorySeparatorChar)
                {
                    outDir+=Path.DirectorySeparatorChar;
                }
                if(output.AddGenreSubdirs==true && m_genres!=null && m_authors.Count>0)
                {
                    String authorName = m_authors[0].FirstName + m_authors[0].LastName;
                    if(m_authors[0].HasJrElement()==true)
                    {
                        authorName += ", JR.";
                    }
                    String genreDir = "";
                    if(m_genres.GetGenreDir(authorName,out genreDir))
                    {
                        if (genreDir != null && genreDir.Length > 0)
                        {
                            outDir = outDir + genreDir + Path.DirectorySeparatorChar;
                        }
                    }
                    
                }
                if(output.AddAuthorFirstLetterSubdirs==true && m_authorsFirstLetter!=null)
                {
                    outDir = outDir + m_authorsFirstLetter + Path.DirectorySeparatorChar;
                }
                if(output.AddAuthorSubdirs == true && m_authorsPart!=null && m_authorsPart.Length>0)
                {
                    // The prefix/suffix choice here reads the main options, not the secondary
                    // output entry.
                    if (m_options.SubdirsAuthorsPrefixSuffix)
                    {
                        outDir = outDir + m_options.AuthorPrefix + m_authorsPart + m_options.AuthorSuffix + Path.DirectorySeparatorChar;
                    }
                    else
                    {
                        outDir = outDir + m_authorsPart + Path.DirectorySeparatorChar;
                    }
                }
                if(output.AddSeriesSubdirs == true && m_series.SeriesName!=null && m_series.SeriesName.Length>0)
                {
                    outDir = outDir + m_options.SeriesPrefix + m_series.SeriesName + m_options.SeriesSuffix + Path.DirectorySeparatorChar;
                }
                // Every secondary output adds an entry, even when its path is empty and no
                // subdirectory applied.
                m_secondayOutDirs.Add(outDir);
            }
        }

        /// <summary>
        /// Returns the text after the last dot, so "a.tar.gz" gives "gz". The index &gt; 0 check
        /// makes a name whose only dot is its first character, such as ".rar", return false.
        /// </summary>
        private bool GetFileType(out string fileType)
        {
            fileType = "";
            if (m_inputFileName == null)
            {
                return false;
            }
            int index = m_inputFileName.LastIndexOf('.');
            if (index > 0)
            {
                fileType = m_inputFileName.Substring(index+1);
                return true;
            }
            return false;

        }
        /// <summary>
        /// Returns false and leaves inputName unchanged when ExtractAuthors finds no authors part;
        /// otherwise inputName becomes the remainder after the separator.
        /// </summary>
        private bool GetAuthors(ref string inputName)
        {
            string remainingPart;


            string authors;
            if (!ExtractAuthors(inputName, out authors,out remainingPart))
            {
                return false;
            }
            inputName = remainingPart;
            // The word "and" between whitespace or underscores, in any case, and every "+" both
            // become "&". The match consumes the surrounding spaces, so "A and B+C" becomes
            // "A&B&C" and yields three authors.
            Regex regexp = new Regex(@"[\s_]and[\s_]", RegexOptions.IgnoreCase);
            authors = regexp.Replace(authors, @"&");
            regexp = new Regex(@"\+", RegexOptions.IgnoreCase);
            authors = regexp.Replace(authors, @"&");
            // Pieces keep any spaces around a literal "&": "A & B" gives "A " and " B", which are
            // passed to MakeAuthor as they are.
            string[] authorNames = authors.Split('&');
            foreach (string authorName in authorNames)
            {
                Author author = new Author();
                author.MakeAuthor(authorName,m_options.AuthorNamesCase,m_options.PointAfterSingleLetterProp,m_options.AuthorFirstLetterUpper,m_options.AutofixAuthorNames,
                    m_genres,m_singleNameAuthors);
                m_authors.Add(author);
            }

            return true;
        }

        /// <summary>
        /// Prefers the first " - " as the boundary and falls back to the first plain "-". The index
        /// &gt; 0 checks mean a name starting with the separator yields no authors.
        /// </summary>
        bool ExtractAuthors(string inputName,out string authorsPart, out string remainingPart)
        {
            remainingPart = inputName;
            authorsPart = "";
            // "A-B - Title" splits at " - " into "A-B" and "Title", keeping the hyphen inside the
            // authors part.
            int index=remainingPart.IndexOf(" - ");
            if (index > 0)
            {
                authorsPart = remainingPart.Substring(0, index);
                remainingPart = remainingPart.Substring(index + 3);
            }
            else
            {
                // Without " - ", the first hyphen splits, so "X-Y Title" gives authors "X" and
                // remainder "Y Title".
                index=remainingPart.IndexOf("-");
                if (index > 0)
                {
                    authorsPart = remainingPart.Substring(0, index);
                    remainingPart = remainingPart.Substring(index + 1);
                }
            }
            // Only a non-empty authors part counts as success.
            if (authorsPart.Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Write-only; GetBook uses the manager without a null check, so set it first.
        /// </summary>
        public BookTypes BookTypesManager
        {
            set { m_bookTypesManager = value; }
        }

        public string InputFileName
        {
            get { return m_inputFileName; }
        }
        public string InputPath
        {
            get { return m_inputPath; }
        }
        /// <summary>
        /// Assigning the same instance again does nothing; GetBook, MakeName and MakeOuputDir all
        /// read these options, so set them before GetBook.
        /// </summary>
        public Options Options
        {
            set
            {
                if (m_options == value)
                {
                    return;
                }
                m_options = value;
            }
        }

        public OutputOptions OutputOptions
        {
            set
            {
                if (m_outputOptions == value)
                {
                    return;
                }
                m_outputOptions = value;
            }
        }

        public string OutputFileName
        {
            get { return m_outputFileName; }
            set
            {
                if (m_outputFileName == value)
                {
                    return;
                }
                m_outputFileName = value;
            }

        }
        public string OutputDir
        {
            get { return m_outputDir; }
            set
            {
                if (m_outputDir == value)
                {
                    return;
                }
                m_outputDir = value;
            }
        }

        /// <summary>
        /// Returns the live list, so callers see, and can change, the entries MakeOuputDir added.
        /// </summary>
        public List<string> SecondayOutDirs
        {
            get { return m_secondayOutDirs; }
        }

        
    }
}
