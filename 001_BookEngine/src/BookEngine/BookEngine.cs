/*
 * Holds one shared set of book-processing settings and lookup data. The constructor creates each
 * settings and data object, then fills it from fixed files under the Data folder, with the data
 * lists loaded before the option files. GetBook hands these shared objects to each new Book and
 * returns whatever that book's own GetBook yields. SaveSettings writes the pre-substitutions and
 * the four option sets back to their files, while book types and single-name authors are only
 * read. The properties let callers swap the shared objects, and Dispose releases the genres and
 * interface options.
 */
using System;
using System.IO;
using System.Transactions;

using BookEngine.Substitutions;
using BookEngine.Genres;
using BookEngine.SingleNames;

namespace BookEngine
{
    public class BookEngine : IDisposable
    {
        /// <summary>
        /// These are relative paths, so they resolve against the current working directory and the
        /// Data folder must sit there for loads and saves to find it.
        /// </summary>
        private static readonly string m_optionsSaveSettings = Path.Combine("Data", "Options.xml");
        private static readonly string m_inputSaveSettings = Path.Combine("Data", "InputOptions.dat");
        private static readonly string m_outputSaveSettings = Path.Combine("Data", "OutputOptions.dat");
        private static readonly string m_interfaceSaveSettings = Path.Combine("Data", "InterfaceOptions.dat");
        private string m_inputKnownBookTypes = Path.Combine("Data", "BookTypes.xml");
        private string m_preSubstitutionsPath = Path.Combine("Data", "PreSubstitutions.xml");
        private string m_singleNameAuthorsPath = Path.Combine("Data", "SingleNameAuthors.xml");

        /// <summary>
        /// Guards Dispose(bool) so the owned objects are released at most once.
        /// </summary>
        private bool m_isDisposed;
        private Options m_options;
        private InputOptions m_inputOptions;
        private OutputOptions m_outputOptions;
        private InterfaceOptions m_interfaceOptions;
        private BookTypes m_bookTypes;
        private PreSubstitutions m_preSubstitutions;
        private Genres.Genres m_genres;
        private SingleNameAuthors m_singleNameAuthors;

        public BookEngine()
        {
            m_options = new Options();
            m_inputOptions = new InputOptions();
            m_outputOptions = new OutputOptions();
            m_interfaceOptions = new InterfaceOptions();
            m_bookTypes = new BookTypes();
            m_preSubstitutions = new PreSubstitutions();
            m_genres = new Genres.Genres();
            m_singleNameAuthors = new SingleNameAuthors();
            m_bookTypes.LoadKnownBookTypes(m_inputKnownBookTypes);
            m_preSubstitutions.Load(m_preSubstitutionsPath);
            m_singleNameAuthors.Load(m_singleNameAuthorsPath);
            // The option loaders take the field by ref, so each may replace the default instance
            // created above with the one read from file.
            Options.Load(m_optionsSaveSettings, ref m_options);
            InputOptions.LoadSettings(m_inputSaveSettings, ref m_inputOptions);
            OutputOptions.LoadSettings(m_outputSaveSettings, ref m_outputOptions);
            InterfaceOptions.Load(m_interfaceSaveSettings, ref m_interfaceOptions);
        }

        ~BookEngine()
        {
            Dispose(false);
        }

        public void SaveSettings()
        {
            // All five saves run inside one ambient transaction, and Complete is reached only if
            // none of them throws; otherwise the scope is disposed without completing.
            using (TransactionScope scope = new TransactionScope())
            {
                m_preSubstitutions.Save(m_preSubstitutionsPath);
                Options.Save(m_optionsSaveSettings, m_options);
                m_inputOptions.SaveSettings(m_inputSaveSettings);
                m_outputOptions.SaveSettings(m_outputSaveSettings);
                InterfaceOptions.Save(m_interfaceSaveSettings, m_interfaceOptions);
                scope.Complete();
            }
        }

        public bool GetBook(string inputPath, string inputFileName, ref Book book)
        {
            // Each call builds a fresh Book that shares this engine's substitution, genre,
            // single-name and option objects, so changes made through the properties reach later
            // books.
            book = new Book(inputPath, inputFileName, m_outputOptions.PrimaryPath, m_preSubstitutions, m_genres, m_singleNameAuthors);
            book.BookTypesManager = m_bookTypes;
            book.Options = m_options;
            book.OutputOptions = m_outputOptions;
            // The ref argument is overwritten with the result, so on failure the caller's book
            // becomes null and the method also returns false.
            if ((book = book.GetBook()) == null)
            {
                return false;
            }
            return true;
        }

        public Options OptionsProp
        {
            get
            {
                return m_options;
            }
            set
            {
                // The setter skips the assignment when the new value equals the current one by ==;
                // the InterfaceOptions setter below has no such check.
                if (m_options == value)
                {
                    return;
                }
                m_options = value;
            }
        }

        public InputOptions InOptions
        {
            get
            {
                return m_inputOptions;
            }
            set
            {
                if (m_inputOptions == value)
                {
                    return;
                }
                m_inputOptions = value;
            }
        }

        public OutputOptions OutOptions
        {
            get
            {
                return m_outputOptions;
            }
            set
            {
                if (m_outputOptions == value)
                {
                    return;
                }
                m_outputOptions = value;
            }
        }

        public InterfaceOptions InterfaceOptions
        {
            get
            {
                return m_interfaceOptions;
            }
            set
            {
                m_interfaceOptions = value;
            }
        }

        public PreSubstitutions PreSubstitutionsProp
        {
            get
            {
                return m_preSubstitutions;
            }
            set
            {
                if (m_preSubstitutions == value)
                {
                    return;
                }
                m_preSubstitutions = value;
            }
        }

        public Genres.Genres Genres
        {
            get
            {
                return m_genres;
            }
            set
            {
                if (m_genres == value)
                {
                    return;
                }
                m_genres = value;
            }
        }

        /// <summary>
        /// Only genres and interface options are disposed, and only on the explicit Dispose path;
        /// the finalizer path just marks the object disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_isDisposed)
            {
                if (disposing)
                {
                    m_genres.Dispose();
                    m_interfaceOptions.Dispose();
                }
            }
            m_isDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            // The finalizer is no longer needed once Dispose(true) has run.
            GC.SuppressFinalize(this);
        }
    }
}
