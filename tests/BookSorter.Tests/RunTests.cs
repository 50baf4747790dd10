/*
 * Runs the sort from start to finish. The first tests press Start on the main window, wait for the
 * preview screen, act in it, and press Confirm or Cancel. They then check the files on disk, the
 * move worker's results, the log grid and the progress labels. The later tests skip the window:
 * they call ThreadGetBooks and then ThreadMoveFiles on an engine whose genres are loaded, covering
 * copy, move and rename, secondary outputs, a clash with an existing file, and the removal of
 * emptied input folders. MakeInput gives every test the same input. The expected paths follow
 * output, genre, the first letter of the author, the author, and then the name with its type tag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BookEngine;
using Symevel.BookSorter;
using Xunit;

namespace BookSorter.Tests
{
    /// <summary>
    /// A sorting run: Start, the preview, Confirm, the files in their folders, Results and Log.
    /// </summary>
    public class RunTests
    {
        /// <summary>
        /// Used to build the trailing separator that the preview's folder column ends with.
        /// </summary>
        private static readonly char S = Path.DirectorySeparatorChar;

        private static T Part<T>(object owner, string field)
        {
            return MainWindow.Part<T>(owner, field);
        }

        /// <summary>An input folder with two books, one in a sub-folder, and a file of an ignored type.</summary>
        private static string MakeInput(WorkFolder work, BookEngine.BookEngine engine)
        {
            // AddPath takes the path by ref, so the value returned is whatever input holds after
            // that call.
            string input = work.Dir("in");
            work.File(Path.Combine("in", "Isaac Asimov - Nightfall.pdf"));
            work.File(Path.Combine("in", "sub", "Terry Pratchett - Mort.txt"));
            work.File(Path.Combine("in", "notes.nfo"));
            engine.InOptions.AddPath(ref input);
            // The type is given with its point, and passed through a variable because the ref
            // parameter cannot take a literal.
            string ignored = ".nfo";
            engine.InOptions.AddIgnoreFileType(ref ignored);
            engine.OutOptions.PrimaryPath = work.Dir("out");
            return input;
        }

        /// <summary>
        /// Finds the preview row whose first column holds the input file name. Single throws if no
        /// row, or more than one row, has that name.
        /// </summary>
        private static DataGridViewRow PreviewRow(DataGridView grid, string inputFile)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[0].Value == inputFile);
        }

        [Fact]
        public void Start_PreviewsTheBooksAndConfirmFilesThemWithResultsAndLog()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                string input = MakeInput(work, main.Engine);
                Preview preview = main.Get<Preview>("m_frmPreview");

                // The books are gathered in the background, so WaitFor keeps handling events until
                // the preview shows.
                main.Get<ToolStripButton>("m_toolStripButtonStart").PerformClick();
                MainWindow.WaitFor(() => preview.Visible);

                DataGridView grid = Part<DataGridView>(preview, "m_dataGridViewPreview");
                // Only two rows appear, because notes.nfo has an ignored type and never reaches
                // the preview.
                Assert.Equal(2, grid.Rows.Count);
                DataGridViewRow asimov = PreviewRow(grid, "Isaac Asimov - Nightfall.pdf");
                // The new name gets the " [PDF]" type tag. The folder is the primary output, then
                // the genre, then "I" (the first letter of the author's name as written), then the
                // author.
                Assert.Equal("Isaac Asimov - Nightfall [PDF].pdf", asimov.Cells[1].Value);
                Assert.Equal(Path.Combine(work.Root, "out", "Science Fiction", "I", "Isaac Asimov") + S, asimov.Cells[2].Value);
                Part<TextBox>(preview, "m_tbFind").Text = "Nightfall";
                Part<TextBox>(preview, "m_tbReplace").Text = "Night Fall";
                // Find and replace works on the new names by default. The change to the first
                // book's name is also the name it is filed under below.
                Part<Button>(preview, "m_btnReplace").PerformClick();
                Assert.Equal("Isaac Asimov - Night Fall [PDF].pdf", asimov.Cells[1].Value);

                Part<Button>(preview, "m_btnConfirm").PerformClick();
                MainWindow.WaitFor(() => main.Get<FormResults>("m_frmResults").Visible);

                Assert.True(File.Exists(Path.Combine(work.Root, "out", "Science Fiction", "I", "Isaac Asimov", "Isaac Asimov - Night Fall [PDF].pdf")));
                Assert.True(File.Exists(Path.Combine(work.Root, "out", "Fantasy", "T", "Terry Pratchett", "Terry Pratchett - Mort [TXT].txt")));
                // With no operation chosen, both books are moved. The emptied "sub" folder is
                // removed, and notes.nfo stays in place.
                Assert.False(File.Exists(Path.Combine(input, "Isaac Asimov - Nightfall.pdf")));
                Assert.False(Directory.Exists(Path.Combine(input, "sub")));
                Assert.True(File.Exists(Path.Combine(input, "notes.nfo")));
                List<OperationResult> results = main.Get<ThreadMoveFiles>("m_moveFilesWorker").Results;
                Assert.Equal(2, results.Count(result => result.Succeed));
                DataGridView log = Part<DataGridView>(main.Get<FormLog>("m_frmLog"), "m_dataGridViewLog");
                // Column 2 of the log shows each entry's operation through its formatted value.
                Assert.Equal(new[] { "Move", "Move" }, log.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[2].FormattedValue));
                // Start is enabled again once the run has finished.
                Assert.True(main.Get<ToolStripButton>("m_toolStripButtonStart").Enabled);
                FormWorkerProgress progress = main.Get<FormWorkerProgress>("m_frmGetBooksProgress");
                Assert.Equal(new[] { "Done.", "2 files" }, new[] { Part<Label>(progress, "m_labelPhase").Text, Part<Label>(progress, "m_labelCount").Text });
            }
        }

        [Fact]
        public void Preview_RemoveSkipsTheSelectedBooks()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                string input = MakeInput(work, main.Engine);
                Preview preview = main.Get<Preview>("m_frmPreview");
                main.Get<ToolStripButton>("m_toolStripButtonStart").PerformClick();
                MainWindow.WaitFor(() => preview.Visible);

                DataGridView grid = Part<DataGridView>(preview, "m_dataGridViewPreview");
                // The selection is cleared so that the remove item acts only on the second book's
                // row.
                grid.ClearSelection();
                PreviewRow(grid, "Terry Pratchett - Mort.txt").Cells[1].Selected = true;
                Part<ToolStripMenuItem>(preview, "removeskipSelectedToolStripMenuItem").PerformClick();
                Part<Button>(preview, "m_btnConfirm").PerformClick();
                MainWindow.WaitFor(() => main.Get<FormResults>("m_frmResults").Visible);

                // Only the first book is handled. The skipped book stays in "sub", so that folder
                // is not emptied and is kept.
                Assert.Equal("Isaac Asimov - Nightfall.pdf", Path.GetFileName(Assert.Single(main.Get<ThreadMoveFiles>("m_moveFilesWorker").Results).OriginalPath));
                Assert.True(File.Exists(Path.Combine(input, "sub", "Terry Pratchett - Mort.txt")));
            }
        }

        [Fact]
        public void Preview_CancelGoesBackAndTheFindReplaceChoicesAreKept()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                string input = MakeInput(work, main.Engine);
                Preview preview = main.Get<Preview>("m_frmPreview");
                main.Get<ToolStripButton>("m_toolStripButtonStart").PerformClick();
                MainWindow.WaitFor(() => preview.Visible);

                // Regex mode, the folder column and ignore case are chosen before the bad pattern
                // is tried, and they are the choices that must be kept after Cancel.
                Part<RadioButton>(preview, "m_rbRegex").Checked = true;
                Part<RadioButton>(preview, "m_rbDir").Checked = true;
                Part<CheckBox>(preview, "m_cbIgnoreCase").Checked = true;
                string refused = null;
                // The unclosed bracket makes an invalid regular expression. Replace then shows a
                // dialog titled "error", which this handler records and closes.
                MainWindow.OnDialog(dialog => dialog.Text == "error", dialog => { refused = dialog.Text; dialog.Close(); });
                Part<TextBox>(preview, "m_tbFind").Text = "science f[a-z";
                Part<Button>(preview, "m_btnReplace").PerformClick();
                Assert.Equal("error", refused);
                // With ignore case set, the pattern matches the genre part of the first book's
                // folder, and the match is replaced by "SF".
                Part<TextBox>(preview, "m_tbFind").Text = "science f[a-z]+";
                Part<TextBox>(preview, "m_tbReplace").Text = "SF";
                Part<Button>(preview, "m_btnReplace").PerformClick();
                DataGridView grid = Part<DataGridView>(preview, "m_dataGridViewPreview");
                Assert.EndsWith(S + "SF" + S + "I" + S + "Isaac Asimov" + S, (string)PreviewRow(grid, "Isaac Asimov - Nightfall.pdf").Cells[2].Value);

                // Cancel returns to the input screen with Start enabled and leaves the input files
                // where they were.
                Part<Button>(preview, "m_btnCancel").PerformClick();

                Assert.True(main.Get<Input>("m_frmInput").Visible);
                Assert.True(main.Get<ToolStripButton>("m_toolStripButtonStart").Enabled);
                Assert.True(File.Exists(Path.Combine(input, "Isaac Asimov - Nightfall.pdf")));
                // the kept choices are read while another program has the file open for reading
                using (new FileStream(Path.Combine("Data", "PreviewOptions.dat"), FileMode.Open, FileAccess.Read, FileShare.Read))
                using (Preview next = new Preview())
                {
                    // Show reads the choices kept by the canceled preview, even though the stream
                    // above allows others only to read the file.
                    next.Show();
                    Assert.True(Part<RadioButton>(next, "m_rbRegex").Checked);
                    Assert.True(Part<RadioButton>(next, "m_rbDir").Checked);
                    Assert.True(Part<CheckBox>(next, "m_cbIgnoreCase").Checked);
                }
            }
        }

        [Fact]
        public void Start_WithoutAnInputOrAnExistingOutputSaysSoAndShowsThatScreen()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                // Each error dialog's title is collected here. The case screen is shown first, so
                // the check below proves that Start switches to the input screen.
                List<string> messages = new List<string>();
                ToolStripButton start = main.Get<ToolStripButton>("m_toolStripButtonStart");
                main.Get<ToolStripButton>("m_toolStripButtonCase").PerformClick();

                MainWindow.OnDialog(dialog => dialog.Text == "error", dialog => { messages.Add(dialog.Text); dialog.Close(); });
                start.PerformClick();
                Assert.Single(messages);
                Assert.True(main.Get<Input>("m_frmInput").Visible);

                // The second Start has an input folder but a primary output that does not exist,
                // so a second error appears and the output screen is shown.
                string input = work.Dir("in");
                main.Engine.InOptions.AddPath(ref input);
                main.Engine.OutOptions.PrimaryPath = Path.Combine(work.Root, "missing");
                // A handler's timer is disposed once it has found a dialog, so a new handler is
                // registered for the second Start.
                MainWindow.OnDialog(dialog => dialog.Text == "error", dialog => { messages.Add(dialog.Text); dialog.Close(); });
                start.PerformClick();
                Assert.Equal(2, messages.Count);
                Assert.True(main.Get<Output>("m_frmOutput").Visible);
            }
        }

        /// <summary>Runs ThreadGetBooks, then ThreadMoveFiles on the books it found, as the main window does.</summary>
        private static List<OperationResult> Run(BookEngine.BookEngine engine)
        {
            // Work is called directly on the calling thread, with the worker as sender, so the run
            // ends before Run returns. The books ThreadGetBooks found become the move worker's
            // argument.
            ThreadGetBooks getBooks = new ThreadGetBooks(engine);
            getBooks.Work(getBooks, new DoWorkEventArgs(null));
            ThreadMoveFiles moveFiles = new ThreadMoveFiles(engine);
            moveFiles.Work(moveFiles, new DoWorkEventArgs(getBooks.BooksProp));
            return moveFiles.Results;
        }

        private static BookEngine.BookEngine MakeEngine()
        {
            BookEngine.BookEngine engine = new BookEngine.BookEngine();
            // Loads the genres database, which supplies the genre folders in the expected paths.
            engine.Genres.LoadData();
            return engine;
        }

        /// <summary>
        /// Copy and Move both put the book under the genre folder, while Rename leaves it in "in"
        /// under its new name. Only Copy keeps the original file. The folder is written with '/'
        /// and converted to the local separator.
        /// </summary>
        [Theory]
        [InlineData(FileOperation.Copy, "out/Science Fiction/I/Isaac Asimov", true)]
        [InlineData(FileOperation.Move, "out/Science Fiction/I/Isaac Asimov", false)]
        [InlineData(FileOperation.Rename, "in", false)]
        public void MoveFiles_CopiesMovesOrRenamesAsTheOptionsSay(FileOperation operation, string folder, bool originalKept)
        {
            using (WorkFolder work = new WorkFolder())
            using (BookEngine.BookEngine engine = MakeEngine())
            {
                string input = MakeInput(work, engine);
                engine.OptionsProp.FileOperationProp = operation;

                List<OperationResult> results = Run(engine);

                string expected = Path.Combine(work.Root, folder.Replace('/', S), "Isaac Asimov - Nightfall [PDF].pdf");
                Assert.Contains(results, result => result.DestinationPath == expected && result.Succeed);
                Assert.True(File.Exists(expected));
                Assert.Equal(originalKept, File.Exists(Path.Combine(input, "Isaac Asimov - Nightfall.pdf")));
            }
        }

        [Fact]
        public void MoveFiles_CopiesEachBookIntoTheSecondaryOutputs()
        {
            using (WorkFolder work = new WorkFolder())
            using (BookEngine.BookEngine engine = MakeEngine())
            {
                MakeInput(work, engine);
                OutputOptions.SecondaryOutput secondary = new OutputOptions.SecondaryOutput();
                secondary.Path = work.Dir("backup");
                // The secondary output is set for author folders but no genre folders, so the copy
                // lands in backup and then the author's folder. The primary output still gets its
                // own file.
                secondary.AddGenreSubdirs = false;
                secondary.AddAuthorSubdirs = true;
                engine.OutOptions.SecondaryOutputs.Add(secondary);

                List<OperationResult> results = Run(engine);

                // One secondary output gives each book exactly one SecondaryResult.
                OperationResult.SecondaryResult copy = Assert.Single(results.Single(result => result.OriginalPath.EndsWith("Nightfall.pdf")).SecondaryResults);
                Assert.True(copy.Succeed);
                Assert.Equal(Path.Combine(work.Root, "backup", "Isaac Asimov", "Isaac Asimov - Nightfall [PDF].pdf"), copy.DestinationPath);
                Assert.True(File.Exists(copy.DestinationPath));
                Assert.True(File.Exists(Path.Combine(work.Root, "out", "Science Fiction", "I", "Isaac Asimov", "Isaac Asimov - Nightfall [PDF].pdf")));
            }
        }

        [Fact]
        public void MoveFiles_ABookWhoseDestinationExistsFailsAndTheRunGoesOn()
        {
            using (WorkFolder work = new WorkFolder())
            using (BookEngine.BookEngine engine = MakeEngine())
            {
                string input = MakeInput(work, engine);
                // A file already sits at the first book's destination. That book fails and stays
                // in the input, while the second book is still filed.
                work.File(Path.Combine("out", "Science Fiction", "I", "Isaac Asimov", "Isaac Asimov - Nightfall [PDF].pdf"), "already there");

                List<OperationResult> results = Run(engine);

                Assert.False(results.Single(result => result.OriginalPath.EndsWith("Nightfall.pdf")).Succeed);
                Assert.True(results.Single(result => result.OriginalPath.EndsWith("Mort.txt")).Succeed);
                Assert.True(File.Exists(Path.Combine(input, "Isaac Asimov - Nightfall.pdf")));
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MoveFiles_DeletesTheEmptiedInputFoldersOnlyWhenSet(bool deleteEmptyDirs)
        {
            using (WorkFolder work = new WorkFolder())
            using (BookEngine.BookEngine engine = MakeEngine())
            {
                string input = MakeInput(work, engine);
                // Only the "sub" folder is emptied by the run. "in" keeps notes.nfo whichever way
                // the option is set, so it always remains.
                engine.InOptions.DeleteEmptyInputDirs = deleteEmptyDirs;

                Run(engine);

                Assert.Equal(!deleteEmptyDirs, Directory.Exists(Path.Combine(input, "sub")));
                Assert.True(File.Exists(Path.Combine(input, "notes.nfo")));
            }
        }
    }
}
