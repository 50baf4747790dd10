using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace BookEngine
{
    /// <summary>
    /// Static helpers only; the private constructor prevents instances.
    /// </summary>
    public sealed class Utility
    {
        private const int MAX_ARCHIVE_NAME_TEXT_LEGTH = 1024;

        /// <summary>
        /// Must match the native record layout: a fixed inline buffer of 1024 UTF-16 characters, so
        /// Marshal.SizeOf gives 2048 bytes per record and the array walks below step by that.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class ArchiveFileInfo
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_ARCHIVE_NAME_TEXT_LEGTH)]
            public String m_file;
        }
        
        /// <summary>
        /// The archive readers return a count and a pointer to a contiguous array of records. That
        /// memory is released with Marshal.FreeCoTaskMem, so it must come from the COM task
        /// allocator.
        /// </summary>
        [DllImport("ArchiveHelper.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ReadRar(String rarPath, out int size, out IntPtr outArray);

        [DllImport("ArchiveHelper.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ReadZip(String zipPath, out int size, out IntPtr outArray);

        [DllImport("ArchiveHelper.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int LevenshteinDistance(String first, String second);

        ///<summary>
        /// Constructor of Utility class.
        ///</summary>
        private Utility()
        {
        }
        public static int GetLevenshteinDistance(String first, String second)
        {
            return LevenshteinDistance(first, second);
        }

        /// <summary>
        /// Convert word sentence to the title case 
        /// (For example "mark of the ninja" to "Mark of the Ninja").
        /// </summary>
        /// <param name="input">Input sentence string to convert.</param>
        /// <returns>Converted sentence string.</returns>
        public static String ConvertToTitleCase(String input)
        {
            // Words that shouldn't start with uppercase - if they are not the first word in a sentence.
            // WORDS MUST BE IN LOWER CASE
            String[] noUpperCaseStart = 
                {"a", "an", "the", "and", "or", "so", "yet", "nor", "but", "for", "at", "with", 
                    "but", "in", "has", "to", "for", "by", "von", "of", "de"};

            // Splits on spaces and underscores and rejoins with single spaces, so underscores
            // become spaces and repeated separators collapse. An empty first piece from a leading
            // separator still clears firstWord, so a small word right after it stays lowercase.
            var words = input.Split(new char[] { ' ', '_' });
            bool firstWord = true;

            String sentence = "";
            foreach (var word in words)
            {
                // Word shouldn't start with uppercase.
                // Word must be lower case.
                bool noUppercase = false;
                foreach (var noUppCWord in noUpperCaseStart)
                {
                    // Compared case-insensitively, so "THE" after the first word becomes "the".
                    if (String.Compare(noUppCWord, word, true) == 0)
                    {
                        noUppercase = true;
                        break;
                    }
                }
                // If the word is in the list of words that should not be capitalized
                // put the word in lower case.
                if (noUppercase && !firstWord)
                {
                    sentence += word.ToLower() + " ";
                    firstWord = false;
                }
                else
                {
                    if (word.Length > 0)
                    {
                        // Words with no lowercase letters, e.g. "NASA" or "1984", are kept as is.
                        if (IsAllCharsUppercase(word))
                        {
                            sentence += word + " ";
                        }
                        else
                        {
                            // In any other case put the first letter to upper (for example BoB to Bob).
                            sentence += ConvertFirstLetterToUpper(word) + " ";
                        }
                    }
                    firstWord = false;
                }
            }
            
            // Trim the sentence end.
            sentence = sentence.TrimEnd(new char[] {});

            return sentence;
        }

        /// <summary>
        /// Collects the distinct extensions of archive entries, lowercased and without the dot, so
        /// "Book.EPUB" gives "epub". Returns false with an empty list if the archive can't be read.
        /// </summary>
        public static bool GetRarFileTypes(String rarPath, out List<String> types)
        {
            types = new List<string>();

            int size;
            IntPtr items;
            if (!ReadRar(rarPath, out size, out items))
                return false;
            ArchiveFileInfo[] archiveItems = new ArchiveFileInfo[size];

            IntPtr tmp = items;
            for (int i = 0; i < size; i++)
            {
                archiveItems[i] = new ArchiveFileInfo();
                // Each record is copied into a managed object before its native copy is destroyed;
                // the pointer then advances by one record size.
                Marshal.PtrToStructure(tmp, archiveItems[i]);
                Marshal.DestroyStructure(tmp, typeof(ArchiveFileInfo));
                tmp = (IntPtr)((long)tmp + Marshal.SizeOf(archiveItems[i]));
            }

            foreach (var mItem in archiveItems)
            {
                String extension = System.IO.Path.GetExtension(mItem.m_file);
                // Entries without an extension are skipped; for "a.tar.gz" only "gz" is taken.
                if (extension != null && extension.Length > 0)
                {
                    extension = extension.ToLower(System.Globalization.CultureInfo.CurrentCulture);
                    extension = extension.TrimStart(new char[] { '.' });
                    if (!types.Contains(extension))
                        types.Add(extension);
                }
            }

            Marshal.FreeCoTaskMem(items);
            return true;
        }
      
        /// <summary>
        /// Same as GetRarFileTypes, for zip archives.
        /// </summary>
        public static bool GetZipFileTypes(String zipPath, out List<String> types)
        {
            types = new List<string>();

            int size;
            IntPtr items;
            if (!ReadZip(zipPath, out size, out items))
                return false;
            ArchiveFileInfo[] archiveItems = new ArchiveFileInfo[size];

            IntPtr tmp = items;
            for (int i = 0; i < size; i++)
            {
                archiveItems[i] = new ArchiveFileInfo();
                Marshal.PtrToStructure(tmp, archiveItems[i]);
                Marshal.DestroyStructure(tmp, typeof(ArchiveFileInfo));
                tmp = (IntPtr)((long)tmp + Marshal.SizeOf(archiveItems[i]));
            }

            foreach (var mItem in archiveItems)
            {
                String extension = System.IO.Path.GetExtension(mItem.m_file);
                if (extension != null && extension.Length > 0)
                {
                    extension = extension.ToLower(System.Globalization.CultureInfo.CurrentCulture);
                    extension = extension.TrimStart(new char[]{'.'});
                    if (!types.Contains(extension))
                        types.Add(extension);
                }
            }

            Marshal.FreeCoTaskMem(items);

            return true;
        }

        /// <summary>
        /// Change first letter of the word or sentence to Upper.
        /// </summary>
        /// <param name="input">Input word or sentence.</param>
        /// <returns>Returns the modified value from input 
        /// word or sentence if modification is done, else
        /// return the input value.</returns>
        public static String ConvertFirstLetterToUpper(String input)
        {
            if (input == null)
                return null;

            String word = input;
            // Every run of word characters gets an uppercase first letter, not only the first
            // word. Apostrophes split words, so "the lord's ring" first becomes "The Lord'S Ring".
            Regex matchWordRegex = new Regex(@"([\w]+)");
            // Check for matching..
            if (matchWordRegex.IsMatch(word))
            {
                word = matchWordRegex.Replace(word, ToUpperFirstLetter);
                // Undoes the capital after an apostrophe, for "S" only, giving "The Lord's Ring".
                word = word.Replace("'S", "'s");
            }

            return word;
        }

        /// <summary>
        /// Upper first letter.
        /// </summary>
        /// <param name="m">Match.</param>
        /// <returns>Upper first letter.</returns>
        private static String ToUpperFirstLetter(Match m)
        {
            String s = m.ToString();
            // Only a lowercase first character changes; the rest of the word is left as it is.
            if (s.Length > 0 && char.IsLower(s[0]))
            {
                return char.ToUpper(s[0]) + s.Substring(1, s.Length - 1);
            }
            else
            {
                return s;
            }
        }

        /// <summary>
        /// Check if all characters in the input parameter are in uppercase
        /// format.
        /// </summary>
        /// <param name="input">Input string to check for all uppercase.</param>
        /// <returns>True if all letters are uppercase, otherwise false.</returns>
        private static bool IsAllCharsUppercase(String input)
        {
            // Empty strings and strings without letters count as all uppercase.
            foreach (char ch in input)
            {
                if (Char.IsLower(ch))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Dlete all empty dirs.
        /// </summary>
        /// <param name="inputDirs">List of input dirs to go through.</param>
        public static void DeleteEmptyDirs(List<String> inputDirs)
        {
            foreach (var dir in inputDirs)
            {
                DeleteEmptyDir(dir);
            }
        }

        /// <summary>
        /// Delete dir if it is empty.
        /// </summary>
        /// <param name="dirPath">Current dir path.</param>
        private static void DeleteEmptyDir(String dirPath)
        {
            // Depth-first: subdirectories are handled before their parent, so a parent holding
            // only empty subdirectories is removed too. Missing paths are ignored, and the listed
            // directories themselves are deleted when empty.
            if (Directory.Exists(dirPath))
            {
                DirectoryInfo di = new DirectoryInfo(dirPath);
                DirectoryInfo[] info = di.GetDirectories();
                foreach (var subDir in info)
                {
                    DeleteEmptyDir(subDir.FullName);
                }

                // Only files are counted. If a subdirectory survived, the non-recursive Delete
                // throws an IOException, which is swallowed and leaves the directory in place.
                if(di.GetFiles().Length == 0)
                {
                    try
                    {
                        System.IO.Directory.Delete(dirPath);
                    }
                    catch (System.IO.IOException){}
                    catch (System.UnauthorizedAccessException){}
                }
            }
        }
    }
}
