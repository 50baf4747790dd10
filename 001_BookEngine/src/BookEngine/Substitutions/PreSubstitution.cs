using System;

namespace BookEngine.Substitutions
{
    /// <summary>
    /// Describes one replacement rule: OldText is replaced by NewText, as plain text or a regular
    /// expression per Type, either once or everywhere, with or without case.
    /// </summary>
    public class PreSubstitution
    {
        /// <summary>
        /// Old text that will be replaced
        /// </summary>
        private String m_oldText;

        /// <summary>
        /// New text to replace old text with
        /// </summary>
        private String m_newText;

        /// <summary>
        /// Type of substitution (normal or regular expression)
        /// </summary>
        private ReplaceType m_type;

        /// <summary>
        /// Replace globaly or just first occurrence
        /// </summary>
        private bool m_replaceGlobal;

        /// <summary>
        /// Ignore lower/uppercase when substituting
        /// </summary>
        private bool m_ignoreCase;

        /// <summary>
        /// Constructor of PreSubstitution class
        /// </summary>
        /// <param name="oldText">Old text to replace</param>
        /// <param name="newText">New text</param>
        /// <param name="replaceType">Replace type</param>
        /// <param name="replaceGlobal">Replace globaly or just first occurance</param>
        /// <param name="ignoreCase">Ignore case</param>
        public PreSubstitution(String oldText, String newText, ReplaceType replaceType, bool replaceGlobal, bool ignoreCase)
        {
            // Values are stored without any checks. Null or empty text is accepted, so code
            // applying the rule must cope with it.
            m_oldText = oldText;
            m_newText = newText;
            m_type = replaceType;
            m_replaceGlobal = replaceGlobal;
            m_ignoreCase = ignoreCase;
        }

        /// <summary>
        /// Old text that will be replaced in the filename.
        /// </summary>
        public String OldText
        {
            get
            {
                return m_oldText;
            }
            set
            {
                // String != compares contents, not references. Setting an equal string therefore
                // keeps the existing instance.
                if(m_oldText != value)
                {
                    m_oldText = value;
                }
            }
        }

        /// <summary>
        /// New text that will replace the old text.
        /// </summary>
        public String NewText
        {
            get
            {
                return m_newText;
            }
            set
            {
                // Same as OldText: an equal string leaves the stored instance in place.
                if(m_newText != value)
                {
                    m_newText = value;
                }
            }
        }

        /// <summary>
        /// Type of replace operation.
        /// </summary>
        public ReplaceType Type
        {
            get
            {
                return m_type;
            }
            set
            {
                if(m_type != value)
                    m_type = value;
            }
        }

        /// <summary>
        /// Replace all occurances of old text or just one.
        /// </summary>
        public bool ReplaceGlobal
        {
            get
            {
                return m_replaceGlobal;
            }
            set
            {
                if(m_replaceGlobal != value)
                    m_replaceGlobal = value;
            }
        }

        /// <summary>
        /// Ignore lower/uppercase when substituting.
        /// </summary>
        public bool IgnoreCase
        {
            get
            {
                return m_ignoreCase;
            }
            set
            {
                if(m_ignoreCase != value)
                    m_ignoreCase = value;
            }
        }
    }
}
