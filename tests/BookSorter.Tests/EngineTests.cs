/*
 * Drives BookEngine end to end and checks the output names and folders it builds, plus how its
 * settings are saved and loaded. Each test gets a fresh work folder and engine. The constructor
 * loads genres, turns author autofix off so names pass through unchanged unless a test turns it
 * on, and points the primary output at an out folder inside the work folder. Most tests feed a
 * file name to GetBook, while the settings tests save and then read back through a second engine
 * or the options classes' Load methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BookEngine;
using BookEngine.Substitutions;
using Xunit;

namespace BookSorter.Tests
{
    /// <summary>
    /// The engine's jobs, each through BookEngine.GetBook on an engine made in a working folder
    /// that holds the shipped data, with the authors database loaded as the program loads it.
    /// </summary>
    public class EngineTests : IDisposable
    {
        /// <summary>
        /// Expected paths are built with the platform separator, so the assertions match whatever
        /// separator the engine uses.
        /// </summary>
        private static readonly char S = Path.DirectorySeparatorChar;

        private readonly WorkFolder m_work;
        private readonly BookEngine.BookEngine m_engine;
        private readonly string m_out;

        public EngineTests()
        {
            m_work = new WorkFolder();
            m_engine = new BookEngine.BookEngine();
            // Genres must be loaded before GetBook, because the expected folders include a genre
            // name taken from the author.
            m_engine.Genres.LoadData();
            m_engine.OptionsProp.AutofixAuthorNames = false;
            m_out = m_work.Dir("out");
            m_engine.OutOptions.PrimaryPath = m_out;
        }

        public void Dispose()
        {
            m_engine.Dispose();
            m_work.Dispose();
        }

        /// <summary>
        /// Passes both the full path under the work root and the bare name; the book starts null
        /// and is filled through ref, and a false return fails the test.
        /// </summary>
        private Book GetBook(string fileName)
        {
            Book book = null;
            Assert.True(m_engine.GetBook(Path.Combine(m_work.Root, fileName), fileName, ref book));
            return book;
        }

        [Fact]
        public void GetBook_NamesTheBookAndFilesItUnderItsGenre()
        {
            // Traced: the series Foundation 01 goes into brackets, the title is title-cased, v1.2
            // becomes (v1.2), [PDF] comes from the extension, and the folder is genre, first
            // letter, then author.
            Book book = GetBook("Isaac Asimov - Foundation 01 - foundation and empire v1.2.pdf");

            Assert.Equal("Isaac Asimov - [Foundation 01] - Foundation and Empire (v1.2) [PDF].pdf", book.OutputFileName);
            Assert.Equal(m_out + S + "Science Fiction" + S + "I" + S + "Isaac Asimov" + S, book.OutputDir);
        }

        [Fact]
        public void GetBook_BuildsTheFolderAsOptionsSayAndOnePerSecondaryOutput()
        {
            string second = m_work.Dir("second");
            // SubdirsSeries adds a [Discworld] folder under the author; the secondary output has
            // genre folders off and author folders on, so it gets only second/Terry Pratchett/.
            m_engine.OptionsProp.SubdirsSeries = true;
            m_engine.OutOptions.SecondaryOutputs.Add(new OutputOptions.SecondaryOutput { Path = second, AddGenreSubdirs = false, AddAuthorSubdirs = true });

            Book book = GetBook("Terry Pratchett - Discworld 01 - The Colour of Magic.txt");

            Assert.Equal(m_out + S + "Fantasy" + S + "T" + S + "Terry Pratchett" + S + "[Discworld]" + S, book.OutputDir);
            Assert.Equal(new[] { second + S + "Terry Pratchett" + S }, book.SecondayOutDirs);
        }

        [Fact]
        public void GetBook_AppliesPreSubstitutionsToTheNameFirst()
        {
            // The author is corrected before lookup, which is why the corrected name still gets
            // its Science Fiction folder.
            m_engine.PreSubstitutionsProp.AddSubstitution("Asimof", "Asimov", ReplaceType.Normal, false, false);

            Book book = GetBook("Isaac Asimof - Nightfall.pdf");

            Assert.Equal("Isaac Asimov - Nightfall [PDF].pdf", book.OutputFileName);
            Assert.EndsWith(S + "Science Fiction" + S + "I" + S + "Isaac Asimov" + S, book.OutputDir);
        }

        [Theory]
        [InlineData(".zip", false, "Isaac Asimov - Nightfall{0}", "[PDF]")]
        [InlineData(".zip", true, "Isaac Asimov - Nightfall (html){0}", "[PDF, HTML]")]
        [InlineData(".rar", false, "Isaac Asimov - Nightfall{0}", "[PDF]")]
        [InlineData(".rar", true, "Isaac Asimov - Nightfall (html){0}", "[PDF, HTML]")]
        public void GetBook_ReadsTheBookTypeFromInsideZipAndRarArchives(string extension, bool enforce, string nameFormat, string types)
        {
            // The {0} in nameFormat receives the extension, so one row drives both .zip and .rar.
            string fileName = string.Format(nameFormat, extension);
            if (extension == ".zip")
            {
                Archives.WriteZip(Path.Combine(m_work.Root, fileName), "nightfall.pdf", "cover.jpg");
            }
            else
            {
                Archives.WriteRar(Path.Combine(m_work.Root, fileName), "nightfall.pdf", "cover.jpg");
            }
            // The expected names show how this flag works. When the name has no type, the archive
            // is read and only pdf counts, not jpg. With the flag on, the archive is read even
            // when the name carries (html), and both types are listed, the archive's first.
            m_engine.OptionsProp.EnforceArchiveCheckForBookType = enforce;

            Assert.Equal("Isaac Asimov - Nightfall " + types + extension, GetBook(fileName).OutputFileName);
        }

        [Fact]
        public void ArchiveTypes_AMissingArchiveIsNotReadAsAnEmptyOne()
        {
            List<string> types;
            // A missing file must return false rather than true with an empty type list.
            Assert.False(Utility.GetZipFileTypes(Path.Combine(m_work.Root, "missing.zip"), out types));
            Assert.False(Utility.GetRarFileTypes(Path.Combine(m_work.Root, "missing.rar"), out types));
        }

        [Theory]
        [InlineData("Isaak Asimov - I, Robot.pdf", "Isaac Asimov - I, Robot [PDF].pdf", "Science Fiction/I/Isaac Asimov")]
        [InlineData("Arthur C Clarkk - Childhood's End.pdf", "Arthur C. Clarke - Childhood's End [PDF].pdf", "Science Fiction/A/Arthur C. Clarke")]
        [InlineData("Isaak Asimovvv - I, Robot.pdf", "Isaak Asimovvv - I, Robot [PDF].pdf", "out/I/Isaak Asimovvv")]
        public void GetBook_AutoCorrectsAuthorsCloseToANameInTheDatabase(string fileName, string expectedName, string expectedDirEnd)
        {
            // Isaak and Clarkk are close enough to be fixed, and Clarke also gets its point.
            // Asimovvv is not, so it stays as written and goes under out/I with no genre folder.
            m_engine.OptionsProp.AutofixAuthorNames = true;

            Book book = GetBook(fileName);

            Assert.Equal(expectedName, book.OutputFileName);
            Assert.EndsWith(S + expectedDirEnd.Replace('/', S) + S, book.OutputDir);
        }

        /// <summary>
        /// Rows show these name rules: and and + become &amp;, et al gains a comma, Jr becomes ,
        /// JR., Last, First is swapped, underscores become spaces, and single letters get points. A
        /// leading year like 1984 is dropped before the series, (UC) is taken as a version, (pdf)
        /// as the type, and an unknown extension such as .xyz gets no type tag.
        /// </summary>
        [Theory]
        [InlineData("Isaac Asimov and Arthur C. Clarke - Some Title.txt", "Isaac Asimov & Arthur C. Clarke - Some Title [TXT].txt")]
        [InlineData("Isaac Asimov + Robert Silverberg - Nightfall.epub", "Isaac Asimov & Robert Silverberg - Nightfall [ePub].epub")]
        [InlineData("Harry Turtledove et al - Alternate Generals.pdf", "Harry Turtledove, et al - Alternate Generals [PDF].pdf")]
        [InlineData("Martin H. Greenberg (ed) - Robot Dreams.pdf", "Martin H. Greenberg (ed) - Robot Dreams [PDF].pdf")]
        [InlineData("Walter M. Miller Jr - A Canticle for Leibowitz.pdf", "Walter M. Miller, JR. - A Canticle for Leibowitz [PDF].pdf")]
        [InlineData("Asimov, Isaac - I, Robot.pdf", "Isaac Asimov - I, Robot [PDF].pdf")]
        [InlineData("anonymous - beowulf.txt", "Anonymous - Beowulf [TXT].txt")]
        [InlineData("A E Van Vogt - Slan.pdf", "A. E. Van Vogt - Slan [PDF].pdf")]
        [InlineData("isaac_asimov_-_the_gods_themselves.pdf", "Isaac Asimov - The Gods Themselves [PDF].pdf")]
        [InlineData("Isaac Asimov - Robot 01 - Caves 02 - The Steel Caves.pdf", "Isaac Asimov - [Robot 01 - Caves 02] - The Steel Caves [PDF].pdf")]
        [InlineData("Isaac Asimov - 03 - The Title.pdf", "Isaac Asimov - [03] - The Title [PDF].pdf")]
        [InlineData("Isaac Asimov - 03-The Title.pdf", "Isaac Asimov - [03] - The Title [PDF].pdf")]
        [InlineData("Isaac Asimov - 1984 Foundation 01 - The Title.pdf", "Isaac Asimov - [Foundation 01] - The Title [PDF].pdf")]
        [InlineData("Isaac Asimov - Foundation 01 - Foundation (UC).pdf", "Isaac Asimov - [Foundation 01] - Foundation (v(UC)) [PDF].pdf")]
        [InlineData("Isaac Asimov - Nightfall (pdf).pdf", "Isaac Asimov - Nightfall [PDF].pdf")]
        [InlineData("Terry Pratchett - Mort (html).zip", "Terry Pratchett - Mort [HTML].zip")]
        [InlineData("Isaac Asimov - Nightfall.xyz", "Isaac Asimov - Nightfall.xyz")]
        public void GetBook_ReadsAuthorsSeriesVersionAndTypeFromTheName(string fileName, string expected)
        {
            Assert.Equal(expected, GetBook(fileName).OutputFileName);
        }

        /// <summary>
        /// Each row holds the option change, the input name, the expected name and the expected
        /// folder tail. The letter folder follows the formatted author, as in A/Asimov, Isaac. The
        /// last row turns off genre and letter folders, so the author folder sits directly under
        /// out.
        /// </summary>
        public static IEnumerable<object[]> OptionCases()
        {
            yield return new object[] { (Action<Options>)(o => o.NameOrder = AuthorNameOrder.LastNameFirst),
                "Isaac Asimov - Nightfall.pdf", "Asimov, Isaac - Nightfall [PDF].pdf", "A" + S + "Asimov, Isaac" };
            yield return new object[] { (Action<Options>)(o => o.PointAfterSingleLetterProp = PointAfterSingleLetter.Remove),
                "A. E. Van Vogt - Slan.pdf", "A E Van Vogt - Slan [PDF].pdf", "A" + S + "A E Van Vogt" };
            yield return new object[] { (Action<Options>)(o => o.AuthorNamesCase = AuthorNamesCase.OnlyLastNameUppercase),
                "Isaac Asimov - Nightfall.pdf", "Isaac ASIMOV - Nightfall [PDF].pdf", "I" + S + "Isaac ASIMOV" };
            yield return new object[] { (Action<Options>)(o => { o.TitlesCase = TitleCase.AllUppercase; o.SeriesCase = SeriesCase.AllLowercase; o.SeriesFirstLetterUpper = false; }),
                "Isaac Asimov - Foundation 01 - Foundation.pdf", "Isaac Asimov - [foundation 01] - FOUNDATION [PDF].pdf", "I" + S + "Isaac Asimov" };
            yield return new object[] { (Action<Options>)(o => o.SpacesOperation = SpacesOperation.Underscores),
                "Isaac Asimov - Nightfall.pdf", "Isaac_Asimov_-_Nightfall_[PDF].pdf", "I" + S + "Isaac_Asimov" };
            yield return new object[] { (Action<Options>)(o => { o.AddBookType = false; o.SubdirsGenres = false; o.SubdirsAuthorsFirstLetter = false; }),
                "Isaac Asimov - Nightfall.pdf", "Isaac Asimov - Nightfall.pdf", "out" + S + "Isaac Asimov" };
        }

        [Theory]
        [MemberData(nameof(OptionCases))]
        public void GetBook_FollowsTheNameAndFolderOptions(Action<Options> setOptions, string fileName, string expectedName, string expectedDirEnd)
        {
            // Options must be changed before GetBook, because the name and folder are computed
            // during that call.
            setOptions(m_engine.OptionsProp);

            Book book = GetBook(fileName);

            Assert.Equal(expectedName, book.OutputFileName);
            Assert.EndsWith(S + expectedDirEnd + S, book.OutputDir);
        }

        /// <summary>
        /// Input Nightfall draft DRAFT draft: one normal pass removes only the first  draft, and
        /// the leftover lowercase draft is then title-cased to Draft. Global case-sensitive removal
        /// leaves DRAFT, and global ignore-case removal removes all three.
        /// </summary>
        [Theory]
        [InlineData(" draft", ReplaceType.Normal, false, false, "Isaac Asimov - Nightfall DRAFT Draft [PDF].pdf")]
        [InlineData(" draft", ReplaceType.Normal, true, false, "Isaac Asimov - Nightfall DRAFT [PDF].pdf")]
        [InlineData(" draft", ReplaceType.Normal, true, true, "Isaac Asimov - Nightfall [PDF].pdf")]
        [InlineData(@"\s+d\w+", ReplaceType.Regex, false, false, "Isaac Asimov - Nightfall DRAFT Draft [PDF].pdf")]
        [InlineData(@"\s+d\w+", ReplaceType.Regex, true, true, "Isaac Asimov - Nightfall [PDF].pdf")]
        public void PreSubstitutions_ReplaceFirstOrAllNormalOrRegexWithOrWithoutCase(string oldText, ReplaceType type, bool global, bool ignoreCase, string expected)
        {
            m_engine.PreSubstitutionsProp.AddSubstitution(oldText, "", type, global, ignoreCase);

            Assert.Equal(expected, GetBook("Isaac Asimov - Nightfall draft DRAFT draft.pdf").OutputFileName);
        }

        /// <summary>
        /// Sets one non-default value in each settings group, saves, and requires a new engine in
        /// the same folder to read each one back.
        /// </summary>
        [Fact]
        public void SaveSettings_WritesEverySettingThatTheNextEngineReadsBack()
        {
            string input = m_work.Dir("in");
            m_engine.OptionsProp.NameOrder = AuthorNameOrder.LastNameFirst;
            m_engine.OptionsProp.FileOperationProp = FileOperation.Copy;
            // AddPath and AddIgnoreFileType take their argument by ref; the assertions below
            // expect the stored type to gain a leading dot (.nfo).
            m_engine.InOptions.AddPath(ref input);
            string type = "nfo";
            m_engine.InOptions.AddIgnoreFileType(ref type);
            m_engine.OutOptions.CopyFilesToSecondary = false;
            m_engine.OutOptions.SecondaryOutputs.Add(new OutputOptions.SecondaryOutput { Path = m_work.Dir("second"), AddSeriesSubdirs = true });
            m_engine.InterfaceOptions.CurrentSubformIndex = SubFormIndex.GenresIndex;
            m_engine.InterfaceOptions.MainFormRectangle = new Rectangle(10, 20, 700, 500);
            m_engine.InterfaceOptions.FontPreview = new Font("Courier New", 9f, FontStyle.Bold);
            m_engine.PreSubstitutionsProp.AddSubstitution("a", "b", ReplaceType.Regex, true, false);

            m_engine.SaveSettings();

            Assert.True(File.Exists(Path.Combine(m_work.Root, "Data", "Options.xml")));
            using (BookEngine.BookEngine next = new BookEngine.BookEngine())
            {
                Assert.Equal(AuthorNameOrder.LastNameFirst, next.OptionsProp.NameOrder);
                Assert.Equal(FileOperation.Copy, next.OptionsProp.FileOperationProp);
                Assert.Equal(new[] { input }, next.InOptions.InputPaths);
                Assert.Equal(new[] { ".nfo" }, next.InOptions.IgnoreFileTypes);
                Assert.Equal(m_out, next.OutOptions.PrimaryPath);
                Assert.False(next.OutOptions.CopyFilesToSecondary);
                Assert.True(next.OutOptions.SecondaryOutputs[0].AddSeriesSubdirs);
                Assert.Equal(SubFormIndex.GenresIndex, next.InterfaceOptions.CurrentSubformIndex);
                Assert.Equal(new Rectangle(10, 20, 700, 500), next.InterfaceOptions.MainFormRectangle);
                Assert.Equal(FontStyle.Bold, next.InterfaceOptions.FontPreview.Style);
                PreSubstitution rule = Assert.Single(next.PreSubstitutionsProp.PreSubstitutionsProp);
                Assert.Equal(ReplaceType.Regex, rule.Type);
                Assert.True(rule.ReplaceGlobal);
            }
        }

        [Fact]
        public void SaveSettings_ReplacesAnOptionsFileThatCouldNotBeRead()
        {
            // The path is relative, so it relies on the current folder being the one whose Data
            // folder the engine uses; the content is deliberately not parseable options.
            File.WriteAllText(Path.Combine("Data", "Options.xml"), "not options");
            using (BookEngine.BookEngine next = new BookEngine.BookEngine())
            {
                // A new engine must start despite the unreadable file, and SaveSettings must
                // overwrite it with one that Options.Load accepts.
                next.SaveSettings();
            }

            Options loaded = null;
            Assert.True(Options.Load(Path.Combine("Data", "Options.xml"), ref loaded));
        }

        [Fact]
        public void OutputOptions_LoadDropsSecondaryPathsThatNoLongerExist()
        {
            string gone = m_work.Dir("gone");
            m_engine.OutOptions.SecondaryOutputs.Add(new OutputOptions.SecondaryOutput { Path = m_work.Dir("kept") });
            m_engine.OutOptions.SecondaryOutputs.Add(new OutputOptions.SecondaryOutput { Path = gone });
            m_engine.OutOptions.SaveSettings("out.dat");
            // gone exists when the settings are saved and is deleted only afterwards, so loading
            // must drop it and keep only kept.
            Directory.Delete(gone);

            OutputOptions loaded = null;
            Assert.True(OutputOptions.LoadSettings("out.dat", ref loaded));

            Assert.Equal(Path.Combine(m_work.Root, "kept"), Assert.Single(loaded.SecondaryOutputs).Path);
        }

        [Fact]
        public void InterfaceOptions_LoadRefusesAFileHoldingAnyOtherType()
        {
            using (FileStream fs = new FileStream("other.dat", FileMode.Create))
            {
                // The file holds a list of strings instead of interface options, serialized the
                // same way.
                new BinaryFormatter().Serialize(fs, new List<string> { "not options" });
            }
            InterfaceOptions options = m_engine.InterfaceOptions;

            // Load must return false and leave the ref argument pointing at the same instance it
            // was given.
            Assert.False(InterfaceOptions.Load("other.dat", ref options));
            Assert.Same(m_engine.InterfaceOptions, options);
        }
    }
}
