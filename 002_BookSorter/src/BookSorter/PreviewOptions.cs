/*
 * Holds three find/replace settings of the preview and stores them as XML through XmlSerializer,
 * which reads and writes the public properties. Save and Load return false instead of throwing for
 * the exceptions they catch, so a caller can fall back to defaults.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Symevel.BookSorter
{
    /// <summary>
    /// The find/replace choices of the preview, kept between runs.
    /// </summary>
    public class PreviewOptions
    {
        /// <summary>
        /// XmlSerializer writes enum values by member name, so renaming a member of either enum
        /// makes files saved earlier fail to load.
        /// </summary>
        public enum ReplaceMode
        {
            Normal = 0,
            Regex = 1
        }

        public enum ReplaceWhere
        {
            Name = 0,
            Dir = 1
        }

        private bool m_ignoreCase;
        private ReplaceMode m_replaceMode;
        private ReplaceWhere m_replaceWhere;

        /// <summary>
        /// Saves the options to the file at outputPath.
        /// </summary>
        /// <returns>False if some error occured, otherwise true.</returns>
        public static bool Save(String outputPath, PreviewOptions options)
        {
            try
            {
                // StreamWriter creates the file at outputPath, or overwrites it if it exists.
                using (TextWriter writer = new StreamWriter(outputPath))
                {
                    new XmlSerializer(typeof(PreviewOptions)).Serialize(writer, options);
                }
            }
            catch (IOException)
            {
                return false;
            }
            catch (InvalidOperationException)
            {
                // XmlSerializer reports serialization errors as InvalidOperationException.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the options saved in the file at inputPath.
        /// </summary>
        /// <returns>True if loaded, otherwise false.</returns>
        public static bool Load(String inputPath, ref PreviewOptions options)
        {
            // A missing file returns false and leaves options as passed in, so the caller's
            // defaults stay.
            if (!File.Exists(inputPath))
                return false;

            try
            {
                using (Stream reader = new FileStream(inputPath, FileMode.Open, FileAccess.Read))
                {
                    // options is assigned only after Deserialize succeeds. On any caught failure
                    // it keeps its earlier value.
                    options = (PreviewOptions)new XmlSerializer(typeof(PreviewOptions)).Deserialize(reader);
                }
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            return true;
        }

        public bool IgnoreCase
        {
            get { return m_ignoreCase; }
            set { m_ignoreCase = value; }
        }

        /// <summary>
        /// The Prop suffix is needed because a property cannot share its name with the nested
        /// ReplaceMode enum in the same class. The name is also the XML element name, so changing
        /// it breaks files saved earlier.
        /// </summary>
        public ReplaceMode ReplaceModeProp
        {
            get { return m_replaceMode; }
            set { m_replaceMode = value; }
        }

        public ReplaceWhere ReplaceWhereProp
        {
            get { return m_replaceWhere; }
            set { m_replaceWhere = value; }
        }
    }
}
