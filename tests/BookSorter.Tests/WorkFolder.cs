using System;
using System.IO;
using Xunit;

// The engine reads and writes its files relative to the working folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BookSorter.Tests
{
    /// <summary>
    /// A temporary working folder holding the shipped Data/ and Databases/, as the program's own folder does.
    /// </summary>
    public sealed class WorkFolder : IDisposable
    {
        private readonly string m_previous;

        public string Root { get; }

        public WorkFolder()
        {
            // A fresh GUID per instance keeps each test's folder apart.
            Root = Path.Combine(Path.GetTempPath(), "booksorter-" + Guid.NewGuid().ToString("N"));
            foreach (string dir in new[] { "Data", "Databases" })
            {
                string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir);
                Directory.CreateDirectory(Path.Combine(Root, dir));
                // Only top-level files are copied; subfolders of Data/ and Databases/ are not.
                foreach (string file in Directory.GetFiles(from))
                {
                    System.IO.File.Copy(file, Path.Combine(Root, dir, Path.GetFileName(file)));
                }
            }
            // Switched only after copying, so a failed copy leaves the caller's current directory
            // as it was.
            m_previous = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Root;
        }

        /// <summary>Creates a folder under the working folder and returns its full path.</summary>
        public string Dir(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Root, name)).FullName;
        }

        /// <summary>Writes a file under the working folder and returns its full path.</summary>
        public string File(string relativePath, string text = "book")
        {
            string path = Path.Combine(Root, relativePath);
            // Creates missing parents, so paths like "a/b.txt" work.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        public void Dispose()
        {
            // Leaves the folder before deleting it, since Windows will not delete a process's
            // current directory.
            Environment.CurrentDirectory = m_previous;
            Directory.Delete(Root, true);
        }
    }
}
