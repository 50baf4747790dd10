using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BookEngine
{
    /// <summary>
    /// Structure containing paths from wich and ignored filetypes that will not be renamed
    /// </summary>
    [Serializable()]
    public sealed class InputOptions
    {
        /// <summary>
        /// XmlSerializer persists these through the public properties. The get-only lists are
        /// filled by adding items to the lists this constructor creates.
        /// </summary>
        List<String> m_inputPaths;
        List<String> m_ignoreFiletypes;
        bool m_readSubdirs;
        bool m_deleteEmptyInputDirs;

        public InputOptions()
        {
            m_inputPaths = new List<string>();
            m_ignoreFiletypes = new List<string>();
            // This is the only default set explicitly. A settings file without this element keeps
            // true.
            m_deleteEmptyInputDirs =true;
        }
        /// <summary>
        /// Adds new Input Path to the list. It is oked to have just a root fo the path '\' or 'y:\'
        /// </summary>
        /// <param name="folderPath"> input path to add, it is parsed to be sure that last \ is removed</param>
        /// <returns>true - if it was added, false if it is null, empty or already exist in the list</returns>
        public bool AddPath(ref string folderPath)
        {
            if (folderPath==null)
            {
                return false;
            }
            if (folderPath.Length == 0)
            {
                return false;
            }
            // One trailing backslash is stripped before the duplicate check, so "y:\" and "y:" are
            // the same entry. The caller sees the trimmed string through ref.
            if (folderPath[folderPath.Length - 1] == '\\')
            {
                folderPath = folderPath.Substring(0, folderPath.Length - 1);
            }
            foreach (String path in m_inputPaths)
            {
                // The comparison ignores case only. Paths are not normalised, so "C:\Books\." and
                // "C:\Books" both get added.
                if (String.Compare(path, folderPath,true) == 0)
                {
                    return false;
                }
            }
            m_inputPaths.Add(folderPath);
            return true;
        }
        /// <summary>
        /// Removes input path from the list of input paths
        /// </summary>
        /// <param name="inputPath">The path to be removed</param>
        /// <returns> true when done, false is path doesn;t exist dor was null or emtpty</returns>
        public bool RemovePath(String inputPath)
        {
            if (inputPath == null)
            {
                return false;
            }
            if (inputPath.Length == 0)
            {
                return false;
            }
            // This is the same trimming as AddPath, so a path given with or without a trailing
            // backslash finds the stored form.
            if (inputPath[inputPath.Length - 1] == '\\')
            {
                inputPath = inputPath.Substring(0, inputPath.Length - 1);
            }
            // Find returns the stored string in its own casing. Remove compares exactly, so
            // removal has to use that stored instance.
            String storedPath = m_inputPaths.Find(path => String.Compare(path, inputPath, true) == 0);
            if (storedPath != null && m_inputPaths.Remove(storedPath) == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds new file type to ignore
        /// </summary>
        /// <param name="fileType">string representing extension to be ignored be the provider, a dot will be added if the first char is not a dot</param>
        /// <returns> true if success, false otherwise </returns>
        public bool AddIgnoreFileType(ref string fileType)
        {
            if (fileType == null)
            {
                return false;
            }
            if (fileType.Length == 0)
            {
                return false;
            }
            // "pdf" is stored as ".pdf" and the caller sees the dotted form. Duplicates are
            // checked ignoring case.
            if (fileType[0] != '.')
            {
                fileType = "." + fileType;
            }
            foreach (String filter in m_ignoreFiletypes)
            {
                if (String.Compare(filter, fileType, true) == 0)
                {
                    return false;
                }
            }
            m_ignoreFiletypes.Add(fileType);
            return true;
        }

        public bool DeleteIgnoreType(String fileType)
        {
            if (fileType == null)
            {
                return false;
            }
            if (fileType.Length == 0)
            {
                return false;
            }
            // No dot is added here, so "pdf" will not remove ".pdf". Returning right after Remove
            // avoids continuing to enumerate the changed list.
            foreach (String filter in m_ignoreFiletypes)
            {
                if (String.Compare(filter, fileType, true) == 0)
                {
                    m_ignoreFiletypes.Remove(filter);
                    return true;
                }
            }
            return false;
        }

        public bool SaveSettings(String savePath)
		{
			// The old file is deleted before serializing, so it cannot be recovered if
			// serialization fails.
			if (System.IO.File.Exists(savePath))
			{
				System.IO.File.Delete(savePath);
			}

			FileStream fs = new FileStream( savePath, FileMode.Create );

			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(InputOptions));

				// Serialize to a file
				serializer.Serialize( fs, this );
			}
			catch (InvalidOperationException)
			{
				return false;
			}
			finally
			{
				fs.Close();
			}
			return true;
		}

		public static bool LoadSettings( String loadPath, ref InputOptions inputOptions )
		{
			if (!System.IO.File.Exists(loadPath))
			{
				return false;
			}

			FileStream fs = new FileStream( loadPath, FileMode.Open );

			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(InputOptions));

				// Deserialize from a file
				inputOptions = (InputOptions)serializer.Deserialize( fs );
			}
			catch (InvalidOperationException)
			{
				return false;
			}
			finally
			{
				fs.Close();
			}

			return true;
		}

        public List<String> InputPaths
        {
            get { return m_inputPaths; }
        }
        public List<String> IgnoreFileTypes
        {
            get { return m_ignoreFiletypes; }
        }
        public bool ReadSubdirs
        {
            get { return m_readSubdirs; }
            set { m_readSubdirs = value; }
        }
        public bool DeleteEmptyInputDirs
        {
            get { return m_deleteEmptyInputDirs; }
            set
            {
                if (m_deleteEmptyInputDirs == value)
                {
                    return;
                }
                m_deleteEmptyInputDirs = value;
            }
        }
        
    }

 
}
