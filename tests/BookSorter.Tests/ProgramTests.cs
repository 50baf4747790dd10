/*
 * Drives the program's main window through its tool bar, menus and screens, and checks the results
 * in the engine's options, in files written to disk and in the controls themselves. Each test
 * creates a WorkFolder and then a MainWindow inside it, and disposes both when the test ends.
 * Controls are reached by their private field names through MainWindow.Part, so renaming a field
 * breaks these tests even though nothing else changes. Modal dialogs are handled through
 * MainWindow.OnDialog. That handler is registered before the click that opens the dialog and runs
 * inside the dialog's loop, so the assertions after the click see what it did. A few tests close
 * the window themselves and then read what it wrote.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BookEngine;
using BookEngine.Substitutions;
using ComponentFactory.Krypton.Toolkit;
using Symevel.BookSorter;
using Xunit;

namespace BookSorter.Tests
{
    /// <summary>
    /// The program's jobs, each through its own forms as the main window joins them.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Reads a private instance field by name through MainWindow.Part. A wrong name or owner
        /// type ends in an exception rather than a null.
        /// </summary>
        private static T Part<T>(object owner, string field)
        {
            return MainWindow.Part<T>(owner, field);
        }

        [Fact]
        public void Start_OpensTheMenusToolBarsLastScreenAndBounds()
        {
            using (WorkFolder work = new WorkFolder())
            {
                // Written before the window is made, because the window reads these options as it
                // starts. The case screen and these bounds are what the assertions below expect to
                // be restored.
                InterfaceOptions saved = new InterfaceOptions();
                saved.CurrentSubformIndex = SubFormIndex.CaseIndex;
                saved.MainFormRectangle = new Rectangle(30, 20, 760, 580);
                InterfaceOptions.Save(Path.Combine("Data", "InterfaceOptions.dat"), saved);

                using (MainWindow main = new MainWindow())
                {
                    // The menu texts keep their & access-key markers, so they are compared as
                    // written.
                    Assert.Equal(new[] { "&File", "&View", "&Help" }, main.Get<MenuStrip>("m_menuStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
                    // Separators become empty strings, so a single assertion checks the order of
                    // all eight tool bar items, including the separator after Theme.
                    Assert.Equal(new[] { "Theme", "", "Input", "Output", "Operations", "Genres", "Case", "Pre-Substitutions" },
                        main.Get<ToolStrip>("m_toolStripView").Items.Cast<ToolStripItem>().Select(i => i is ToolStripSeparator ? "" : i.Text));
                    Assert.Equal("&Start", main.Get<ToolStrip>("m_toolStripMain").Items[0].Text);
                    // The header names the screen that was restored, which is the case screen
                    // saved above and not the input screen.
                    Assert.Equal("Case", main.Get<KryptonHeaderGroup>("m_kryptonHeaderGroup").ValuesPrimary.Heading);
                    Assert.True(main.Get<FormCase>("m_frmCase").Visible);
                    Assert.False(main.Get<Input>("m_frmInput").Visible);
                    Assert.Equal(new Rectangle(30, 20, 760, 580), main.Form.Bounds);
                }
            }
        }

        [Fact]
        public void Input_AddsTypedFoldersRefusingEmptyOrRepeatedOnesAndIgnoredTypes()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                Input input = main.Get<Input>("m_frmInput");
                TextBox folder = Part<TextBox>(input, "m_textBoxInFolder");
                Button add = Part<Button>(input, "m_btnAddFolder");
                ListView folders = Part<ListView>(input, "m_lvInFolders");
                // There are four attempts. The first "/books/in" is added, the empty path and the
                // repeated "/books/in" are refused, and "/books/other" is added, which leaves two
                // rows.
                foreach (string path in new[] { "/books/in", "", "/books/in", "/books/other" })
                {
                    folder.Text = path;
                    add.PerformClick();
                }
                // Row 0 is "/books/in", so deleting it leaves only "/books/other" in both the list
                // and the engine's InputPaths.
                folders.Items[0].Selected = true;
                Part<Button>(input, "m_btnDelFolder").PerformClick();
                // The type is typed without its point, but the engine holds ".nfo", so the point
                // is added when the type is stored.
                Part<TextBox>(input, "m_textBoxFileType").Text = "nfo";
                Part<Button>(input, "m_btnAddIgnoreFileType").PerformClick();
                // Unchecking the box changes the engine's option directly; no button press is
                // needed.
                Part<CheckBox>(input, "m_cbDeleteEmptyDirs").Checked = false;

                Assert.Equal(new[] { "/books/other" }, main.Engine.InOptions.InputPaths);
                Assert.Equal(new[] { "/books/other" }, folders.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { ".nfo" }, main.Engine.InOptions.IgnoreFileTypes);
                Assert.False(main.Engine.InOptions.DeleteEmptyInputDirs);

                ListView types = Part<ListView>(input, "m_lvIgnoreFileTypes");
                types.Items[0].Selected = true;
                Part<Button>(input, "m_btnDelIgnoreFileType").PerformClick();
                Assert.Empty(main.Engine.InOptions.IgnoreFileTypes);
                Assert.Empty(types.Items);
            }
        }

        [Fact]
        public void Output_KeepsThePrimaryFolderAndSecondaryOutputsWithTheirFlags()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                main.Get<ToolStripButton>("m_toolStripButtonOutput").PerformClick();
                Output output = main.Get<Output>("m_frmOutput");
                // The primary path reaches the engine from the text box alone, while secondary
                // outputs need the add button.
                Part<TextBox>(output, "m_textBoxPrimary").Text = "/books/out";
                Part<TextBox>(output, "m_textBoxSecondary").Text = "/books/backup";
                // Two secondary outputs are added, so "/books/backup" is row 0 and "/books/gone"
                // is row 1.
                Part<Button>(output, "m_btnAddSecondary").PerformClick();
                Part<TextBox>(output, "m_textBoxSecondary").Text = "/books/gone";
                Part<Button>(output, "m_btnAddSecondary").PerformClick();
                DataGridView secondary = Part<DataGridView>(output, "m_dgvSecondary");
                // Values are written straight into the cells without an editor. The assertions
                // below read cell 1 as the kept output's genre flag and cell 5 as its series flag.
                secondary.Rows[0].Cells[1].Value = false;
                secondary.Rows[0].Cells[5].Value = true;
                // The selection is cleared first, so that only row 1 ("/books/gone") is deleted.
                secondary.ClearSelection();
                secondary.Rows[1].Selected = true;
                Part<Button>(output, "m_btnDelSecondary").PerformClick();
                Part<CheckBox>(output, "m_cbCopyToSecondary").Checked = false;

                OutputOptions options = main.Engine.OutOptions;
                Assert.Equal("/books/out", options.PrimaryPath);
                OutputOptions.SecondaryOutput kept = Assert.Single(options.SecondaryOutputs);
                Assert.Equal("/books/backup", kept.Path);
                Assert.False(kept.AddGenreSubdirs);
                Assert.True(kept.AddSeriesSubdirs);
                Assert.Equal(1, secondary.Rows.Count);
                Assert.False(options.CopyFilesToSecondary);
            }
        }

        [Fact]
        public void Operations_SetsTheOperationNameOrderSpacesPointsBookTypesAndSubDirs()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                main.Get<ToolStripButton>("m_toolStripButtonOperations").PerformClick();
                FormOperations operations = main.Get<FormOperations>("m_frmOperations");
                // Copy is checked and then Rename, and the engine ends with Rename, so within one
                // group the later choice is the one kept.
                foreach (string radio in new[] { "m_radioButtonCopy", "m_radioButtonRename", "m_radioButtonLnf", "m_radioButtonUnderscores", "m_radioButtonPointRemove" })
                {
                    Part<RadioButton>(operations, radio).Checked = true;
                }
                // Each box is flipped rather than set, so every value asserted below is the
                // opposite of that box's start state. Add book type, autofix author names and
                // genre sub-folders start checked; the other two start unchecked.
                foreach (string box in new[] { "m_checkBoxAddBookType", "m_checkBoxEnforceArchiveCheckForBookType", "m_cbAutofixAuthorNames", "m_checkBoxSeriesSubdirs", "m_checkBoxGenresSubdirs" })
                {
                    CheckBox checkBox = Part<CheckBox>(operations, box);
                    checkBox.Checked = !checkBox.Checked;
                }

                Options options = main.Engine.OptionsProp;
                Assert.Equal(FileOperation.Rename, options.FileOperationProp);
                Assert.Equal(AuthorNameOrder.LastNameFirst, options.NameOrder);
                Assert.Equal(SpacesOperation.Underscores, options.SpacesOperation);
                Assert.Equal(PointAfterSingleLetter.Remove, options.PointAfterSingleLetterProp);
                Assert.False(options.AddBookType);
                Assert.True(options.EnforceArchiveCheckForBookType);
                Assert.False(options.AutofixAuthorNames);
                Assert.True(options.SubdirsSeries);
                Assert.False(options.SubdirsGenres);
            }
        }

        [Fact]
        public void Case_SetsTheCaseOfAuthorsSeriesAndTitles()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                main.Get<ToolStripButton>("m_toolStripButtonCase").PerformClick();
                FormCase formCase = main.Get<FormCase>("m_frmCase");
                Part<RadioButton>(formCase, "m_radioButtonAuthorsLastNameUpper").Checked = true;
                Part<RadioButton>(formCase, "m_radioButtonSeriesUpper").Checked = true;
                Part<RadioButton>(formCase, "m_radioButtonTitlesOriginal").Checked = true;
                // Only the title check box is changed. The author one is left alone, and the
                // assertion below shows that it keeps its true value.
                Part<CheckBox>(formCase, "m_checkBoxTitlesFirstLetterUpper").Checked = false;

                Options options = main.Engine.OptionsProp;
                Assert.Equal(AuthorNamesCase.OnlyLastNameUppercase, options.AuthorNamesCase);
                Assert.Equal(SeriesCase.AllUppercase, options.SeriesCase);
                Assert.Equal(TitleCase.Original, options.TitlesCase);
                Assert.False(options.TitleFirstLetterUpper);
                Assert.True(options.AuthorFirstLetterUpper);
            }
        }

        [Fact]
        public void Genres_ShowsTheDatabaseAndWritesTheUsersChangesThatTheEngineThenReads()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                main.Get<ToolStripButton>("m_toolStripButtonGenres").PerformClick();
                FormGenres genres = main.Get<FormGenres>("m_frmGenres");
                DataGridView genreGrid = Part<DataGridView>(genres, "m_dataGridViewGenres");
                DataGridView authorGrid = Part<DataGridView>(genres, "m_dataGridViewAuthors");
                // Before any edit, the grids show the genres database as read at start, in its
                // stored order.
                Assert.Equal("Science Fiction", genreGrid.Rows[0].Cells["Directory"].Value);
                Assert.Equal("Isaac Asimov", authorGrid.Rows[0].Cells["Name"].Value);

                // Type only opens an editor. This value is committed when the current cell later
                // moves elsewhere.
                Type(genreGrid, 0, "Directory", "Hard SF");
                // new rows, typed in as the user does: the cell moves on after each value
                Type(genreGrid, 2, "ID", "3");
                // The genre grid's new row is at index 2, so its ID and directory create a third
                // genre, 3 "Horror".
                Type(genreGrid, 2, "Directory", "Horror");
                // The author grid holds six authors in rows 0 to 5, so row 6 is its new-row line.
                // Once row 6 is used, row 7 becomes the next new-row line.
                Type(authorGrid, 6, "Name", "Stephen King");
                Type(authorGrid, 6, "Genre1", "3");
                // Row 7 gets only a genre and no name. The count of authors checked below shows
                // that this row is left out of the file.
                Type(authorGrid, 7, "Genre1", "2");
                // Moving each grid's current cell commits the last values typed into it. The
                // second move on the author grid then puts row 5 in place for deletion.
                genreGrid.CurrentCell = genreGrid.Rows[0].Cells["ID"];
                authorGrid.CurrentCell = authorGrid.Rows[0].Cells["Name"];
                authorGrid.CurrentCell = authorGrid.Rows[5].Cells["Name"];
                authorGrid.Rows[5].Selected = true;
                // ProcessDeleteKey is a protected method of DataGridView and is called by
                // reflection. With row 5 selected, it removes that author as pressing Delete
                // would.
                MainWindow.Call(authorGrid, "ProcessDeleteKey", Keys.Delete);
                // Waits, for at most MainWindow.WaitFor's 20 seconds, until the genres form stops
                // reporting itself busy, so that the file is read only after that work ends.
                MainWindow.WaitFor(() => !genres.IsBusy());

                string saved = File.ReadAllText(Path.Combine("Databases", "Authors.xml"));
                Assert.Contains("<Directory>Hard SF</Directory>", saved);
                Assert.DoesNotContain("Agatha Christie", saved);
                // Carriage returns are removed so that the adjacent elements match whatever line
                // endings the file uses. The four spaces are the child elements' indentation.
                Assert.Contains("<ID>3</ID>\n    <Directory>Horror</Directory>", saved.Replace("\r", ""));
                Assert.Contains("<Name>Stephen King</Name>\n    <Genre1>3</Genre1>", saved.Replace("\r", ""));
                // an author without a name is not written
                Assert.Equal(6, saved.Split(new[] { "<author>" }, System.StringSplitOptions.None).Length - 1);
                // The engine now uses the changed database. A book by the newly added author gets
                // genre 3, so its output folder contains "Horror".
                main.Engine.OutOptions.PrimaryPath = work.Dir("out");
                Book book = null;
                main.Engine.GetBook(Path.Combine(work.Root, "Stephen King - It.pdf"), "Stephen King - It.pdf", ref book);
                Assert.Contains(Path.DirectorySeparatorChar + "Horror" + Path.DirectorySeparatorChar, book.OutputDir);

                // Closing the window must leave the saved database text exactly as it was after
                // the edits.
                main.Form.Close();
                Assert.Equal(saved, File.ReadAllText(Path.Combine("Databases", "Authors.xml")));
            }
        }

        /// <summary>
        /// Makes a cell current, opens its editor and replaces the editor's text. Nothing reaches
        /// the grid's data until the current cell moves on, which is why every call is followed by
        /// another Type or a CurrentCell change.
        /// </summary>
        private static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
        }

        [Fact]
        public void PreSubstitutions_AddsEditsAndDeletesRulesInTheGrid()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                main.Get<ToolStripButton>("m_toolStripButtonPreSubstitutions").PerformClick();
                DataGridView grid = Part<DataGridView>(main.Get<FormPreSubstitutions>("m_frmPreSubstitutions"), "m_dataGridViewPreSubstitutions");
                // Editing row 0 and then moving to row 1 yields exactly one rule, so the grid
                // starts with no rules and row 0 is its new-row line.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "draft";
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.BeginEdit(true);
                // The new text is set to an empty string, and the rule is still created with an
                // empty new text.
                grid.EditingControl.Text = "";
                // Leaving row 0 commits both edits, and the row becomes a rule.
                grid.CurrentCell = grid.Rows[1].Cells[0];

                PreSubstitution rule = Assert.Single(main.Engine.PreSubstitutionsProp.PreSubstitutionsProp);
                Assert.Equal("draft", rule.OldText);
                Assert.Equal("", rule.NewText);
                // The type and the two flags were never touched, so these are the values a new
                // rule gets.
                Assert.Equal(ReplaceType.Regex, rule.Type);
                Assert.True(rule.IgnoreCase);
                Assert.False(rule.ReplaceGlobal);

                // a new row with only its new text typed in, or only its old text, is no rule
                Type(grid, 1, "NewText", "x");
                // Moving along row 1 commits "x" as its only value, and moving back to row 0
                // commits "y" as row 2's only value. Neither row becomes a rule.
                grid.CurrentCell = grid.Rows[1].Cells[2];
                Type(grid, 2, "OldText", "y");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Assert.Single(main.Engine.PreSubstitutionsProp.PreSubstitutionsProp);

                // Editing row 0 again changes the same PreSubstitution object that was read
                // before, so the old reference shows "final" without reading the list again.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "final";
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Assert.Equal("final", rule.NewText);

                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.Rows[0].Selected = true;
                // Deleting the selected row removes its rule from the engine's list, leaving the
                // list empty.
                MainWindow.Call(grid, "ProcessDeleteKey", Keys.Delete);
                Assert.Empty(main.Engine.PreSubstitutionsProp.PreSubstitutionsProp);
            }
        }

        [Fact]
        public void Themes_FromTheToolBarOrTheViewMenuCheckTheChosenOne()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                // Both arrays list the same five themes in the same order: the first holds the
                // View menu items and the second holds the tool bar drop-down items, so index i
                // names the same theme in each.
                string[] menu = { "office2003ToolStripMenuItem", "systemToolStripMenuItem", "blueToolStripMenuItem", "silverToolStripMenuItem", "blackToolStripMenuItem" };
                string[] toolBar = { "m_toolStripMenuItemOffice2003", "m_toolStripMenuItemSystem", "m_toolStripMenuItemBlue", "m_toolStripMenuItemSilver", "m_toolStripMenuItemBlack" };
                Assert.True(main.Get<ToolStripMenuItem>(menu[0]).Checked);

                // Clicking Blue on the tool bar checks Blue in both places, unchecks every other
                // theme, and switches the palette mode.
                main.Get<ToolStripMenuItem>(toolBar[2]).PerformClick();
                Assert.Equal(new[] { false, false, true, false, false }, menu.Select(m => main.Get<ToolStripMenuItem>(m).Checked));
                Assert.Equal(new[] { false, false, true, false, false }, toolBar.Select(m => main.Get<ToolStripMenuItem>(m).Checked));
                Assert.Equal(PaletteModeManager.Office2007Blue, main.Get<KryptonManager>("m_kryptonManagerMain").GlobalPaletteMode);

                // The Black click comes from the menu side this time. The engine stores the chosen
                // theme as the palette mode's int value.
                main.Get<ToolStripMenuItem>(menu[4]).PerformClick();
                Assert.Equal(new[] { false, false, false, false, true }, toolBar.Select(m => main.Get<ToolStripMenuItem>(m).Checked));
                Assert.Equal((int)PaletteModeManager.Office2007Black, main.Engine.InterfaceOptions.CurrentSelectedTheme);
            }
        }

        [Fact]
        public void Options_OkAppliesTheChosenFontsToTheScreensAndCancelLeavesThem()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                Font chosen = new Font("Courier New", 13f, FontStyle.Bold);
                // The options dialog is modal, so its handler is registered before the menu click.
                // The dialog's label fonts are what it hands back: the label is given a new font
                // and colour, and OK is pressed.
                MainWindow.OnDialog(dialog => dialog is FormOptions, dialog =>
                {
                    Part<Label>(dialog, "m_labelGeneral").Font = chosen;
                    Part<Label>(dialog, "m_labelGeneral").ForeColor = Color.Red;
                    Part<Button>(dialog, "m_btnOk").PerformClick();
                });
                main.Get<ToolStripMenuItem>("m_toolStripMenuItemOptions").PerformClick();

                // Assert.Same shows that the same Font object ends up in the engine and on the
                // input screen's folder list.
                Assert.Same(chosen, main.Engine.InterfaceOptions.FontGeneral);
                ListView folders = Part<ListView>(main.Get<Input>("m_frmInput"), "m_lvInFolders");
                Assert.Same(chosen, folders.Font);
                Assert.Equal(Color.Red, folders.ForeColor);

                // The second round changes the preview label and then cancels, so the engine must
                // still hold the earlier preview font object.
                Font preview = main.Engine.InterfaceOptions.FontPreview;
                MainWindow.OnDialog(dialog => dialog is FormOptions, dialog =>
                {
                    Part<Label>(dialog, "m_labelPreview").Font = chosen;
                    Part<Button>(dialog, "m_btnCancel").PerformClick();
                });
                main.Get<ToolStripMenuItem>("m_toolStripMenuItemOptions").PerformClick();

                Assert.Same(preview, main.Engine.InterfaceOptions.FontPreview);
            }
        }

        [Fact]
        public void About_ShowsTheVersionAndCopyrightAndOkClosesIt()
        {
            using (WorkFolder work = new WorkFolder())
            using (MainWindow main = new MainWindow())
            {
                // Both values are filled inside the dialog's handler, which runs before the menu
                // click returns.
                string text = null, link = null;
                MainWindow.OnDialog(dialog => dialog is About, dialog =>
                {
                    text = Part<KryptonLabel>(dialog, "kryptonLabel1").Values.Text;
                    link = Part<KryptonLinkLabel>(dialog, "linkLabelVeldevan").Values.Text;
                    Part<Button>(dialog, "btnOk").PerformClick();
                });
                main.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();

                Assert.Contains("BookSorter 4.0", text);
                Assert.Contains("Copyright", text);
                Assert.Equal("http://www.bookhome.example", link);
                // Pressing OK has closed the dialog, so no About form is still open.
                Assert.Empty(Application.OpenForms.OfType<About>());
            }
        }

        [Fact]
        public void Exit_SavesTheSettingsThatTheNextStartShows()
        {
            using (WorkFolder work = new WorkFolder())
            {
                string input = work.Dir("in");
                string output = work.Dir("out");
                Rectangle bounds = new Rectangle(40, 30, 780, 590);
                using (MainWindow main = new MainWindow())
                {
                    Part<TextBox>(main.Get<Input>("m_frmInput"), "m_textBoxInFolder").Text = input;
                    Part<Button>(main.Get<Input>("m_frmInput"), "m_btnAddFolder").PerformClick();
                    main.Get<ToolStripButton>("m_toolStripButtonOutput").PerformClick();
                    Part<TextBox>(main.Get<Output>("m_frmOutput"), "m_textBoxPrimary").Text = output;
                    main.Get<ToolStripButton>("m_toolStripButtonOperations").PerformClick();
                    Part<RadioButton>(main.Get<FormOperations>("m_frmOperations"), "m_radioButtonCopy").Checked = true;
                    main.Get<ToolStripMenuItem>("m_toolStripMenuItemSilver").PerformClick();
                    // The font is set on the engine directly rather than through the options
                    // dialog. Its size, 12, is looked for on the authors grid after the restart.
                    main.Engine.InterfaceOptions.FontAuthors = new Font("Courier New", 12f);
                    // Genres is the last screen shown before exit, so the next start must open on
                    // it.
                    main.Get<ToolStripButton>("m_toolStripButtonGenres").PerformClick();
                    main.Form.Bounds = bounds;

                    // Exit closes and disposes the form. MainWindow.Dispose then finds it already
                    // disposed and only clears the preview handlers.
                    main.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
                    Assert.True(main.Form.IsDisposed);
                }
                // Each of these five files in the Data folder must exist after exit; the file name
                // is the message shown if one is missing.
                foreach (string file in new[] { "Options.xml", "InputOptions.dat", "OutputOptions.dat", "InterfaceOptions.dat", "PreSubstitutions.xml" })
                {
                    Assert.True(File.Exists(Path.Combine("Data", file)), file);
                }

                // A fresh window reads the saved files and must show every choice made before
                // exit.
                using (MainWindow main = new MainWindow())
                {
                    Assert.True(main.Get<FormGenres>("m_frmGenres").Visible);
                    Assert.Equal(bounds, main.Form.Bounds);
                    Assert.True(main.Get<ToolStripMenuItem>("silverToolStripMenuItem").Checked);
                    Assert.Equal(12f, Part<DataGridView>(main.Get<FormGenres>("m_frmGenres"), "m_dataGridViewAuthors").Font.Size);
                    main.Get<ToolStripButton>("m_toolStripButtonInput").PerformClick();
                    Assert.Equal(input, Part<ListView>(main.Get<Input>("m_frmInput"), "m_lvInFolders").Items[0].Text);
                    main.Get<ToolStripButton>("m_toolStripButtonOutput").PerformClick();
                    Assert.Equal(output, Part<TextBox>(main.Get<Output>("m_frmOutput"), "m_textBoxPrimary").Text);
                    main.Get<ToolStripButton>("m_toolStripButtonOperations").PerformClick();
                    Assert.True(Part<RadioButton>(main.Get<FormOperations>("m_frmOperations"), "m_radioButtonCopy").Checked);
                }
            }
        }
    }
}
