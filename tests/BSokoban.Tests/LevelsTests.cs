/*
 * Checks how Levels reads level collections: the built-in set, text pasted in several notations,
 * .slc XML files and files written by Save. Each test fills a fresh Levels and compares the rows
 * from GetLevel with First and Second, the shapes every notation here must produce. Files go to
 * unique temporary paths and are deleted in finally blocks, so they are removed even when an
 * assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace BSokoban.Tests
{
    public class LevelsTests
    {
        /// <summary>
        /// A level with worker, box and target in one row; Second is a wider level whose first row
        /// begins with two outside spaces.
        /// </summary>
        private static readonly string[] First = { "#####", "#@$.#", "#####" };
        private static readonly string[] Second = { "  ####", "###  #", "#.$@ #", "######" };

        private static string Lines(params string[] lines)
        {
            return string.Join(Environment.NewLine, lines);
        }

        internal static string TempFile(string extension)
        {
            // The Guid in N form gives every call its own file name, so tests never read a file
            // left by another.
            return Path.Combine(Path.GetTempPath(), "BSokoban.Tests-" + Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void BuiltInLevelsEachHaveOneWorkerAndAsManyBoxesAsTargets()
        {
            Levels levels = new Levels();
            levels.LoadInternal();

            Assert.True(levels.IsIntern);
            Assert.True(levels.MaxLevelCount > 1);
            for (int n = 0; n < levels.MaxLevelCount; n++)
            {
                string text = string.Concat(levels.GetLevel(n));
                // A '+' counts both as the worker and as a target, so a worker standing on a
                // target still balances one box.
                Assert.Equal(1, text.Count(ch => ch == '@' || ch == '+'));
                Assert.Equal(text.Count(ch => ch == '$'), text.Count(ch => ch == '.' || ch == '+'));
            }
        }

        [Fact]
        public void PlainTextSplitsLevelsAtBlankAndCommentLines()
        {
            Levels levels = new Levels();
            // Lines beginning with ';' and lines such as Title: and Author: end a level as a blank
            // line does. The trailing spaces of "######   " do not appear in the loaded row.
            Assert.True(levels.Paste(Lines("; Two levels", "Title: First", "#####", "#@$.#", "#####", "Author: nobody",
                "  ####", "###  #", "#.$@ #", "######   ", "", "")));

            Assert.Equal(2, levels.MaxLevelCount);
            Assert.Equal(First, levels.GetLevel(0));
            Assert.Equal(Second, levels.GetLevel(1));
            Assert.False(levels.IsIntern);
            Assert.Null(levels.FileName);

            // Text with no level row is refused by both CouldPaste and Paste, and the two levels
            // loaded before stay in place.
            Assert.False(levels.CouldPaste(Lines("Just a note", "")));
            Assert.False(levels.Paste("Just a note"));
            Assert.Equal(2, levels.MaxLevelCount);
        }

        [Fact]
        public void EmailNotationReadsDashAndUnderscoreAsFloor()
        {
            Levels levels = new Levels();
            // The result equals Second, whose outside and floor cells are spaces.
            Assert.True(levels.Paste(Lines("__####", "###--#", "#.$@_#", "######")));

            Assert.Equal(Second, levels.GetLevel(0));
        }

        [Fact]
        public void RunLengthLineIsOneWholeLevel()
        {
            Levels levels = new Levels();
            // A count repeats the next character and '|' starts a new row, so "5#" gives "#####"
            // and "2 4#" gives "  ####". The third line uses '-' and '_' inside the same encoding.
            Assert.True(levels.Paste(Lines("5#|#@$.#|5#", "2 4#|3#2 #|#.$@ #|6#", "2-4#|3#2_#|#.$@-#|6#")));

            Assert.Equal(3, levels.MaxLevelCount);
            Assert.Equal(First, levels.GetLevel(0));
            Assert.Equal(Second, levels.GetLevel(1));
            Assert.Equal(Second, levels.GetLevel(2));
        }

        [Fact]
        public void SlcFileReadsTheLRowsOfEachLevel()
        {
            string file = TempFile(".slc");
            // The second level uses lower-case level and l elements, so both spellings of the
            // element names are read.
            File.WriteAllText(file,
                "<?xml version=\"1.0\"?><SokobanLevels><Title>t</Title><LevelCollection>" +
                "<Level Id=\"a\"><L>#####</L><L>#@$.#</L><L>#####</L></Level>" +
                "<level><l>  ####</l><l>###  #</l><l>#.$@ #</l><l>######</l></level>" +
                "</LevelCollection></SokobanLevels>");
            try
            {
                Levels levels = new Levels();
                Assert.True(levels.Load(file));

                Assert.Equal(2, levels.MaxLevelCount);
                Assert.Equal(First, levels.GetLevel(0));
                Assert.Equal(Second, levels.GetLevel(1));
                Assert.Equal(file, levels.FileName);

                // A file without any level makes Load return false, and the levels already loaded
                // stay unchanged.
                File.WriteAllText(file, "<?xml version=\"1.0\"?><SokobanLevels><Title>t</Title></SokobanLevels>");
                Assert.False(levels.Load(file));
                Assert.Equal(2, levels.MaxLevelCount);
                Assert.Equal(First, levels.GetLevel(0));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Theory]
        [InlineData(".sll")]
        [InlineData(".sok")]
        [InlineData(".slc")]
        [InlineData(".txt")]
        public void SavedFileReadsBackTheSameLevels(string extension)
        {
            Levels levels = new Levels();
            // First and Second are joined with one blank line between them.
            levels.Paste(Lines(First) + Environment.NewLine + Environment.NewLine + Lines(Second));
            string file = TempFile(extension);
            try
            {
                Assert.True(levels.Save(file));

                Levels loaded = new Levels();
                Assert.True(loaded.Load(file));
                Assert.Equal(2, loaded.MaxLevelCount);
                Assert.Equal(First, loaded.GetLevel(0));
                Assert.Equal(Second, loaded.GetLevel(1));
                if (extension == ".sok")
                {
                    // A .sok file heads each level with a line numbered from 1 in three digits.
                    Assert.Equal("Level_001", File.ReadAllLines(file)[0]);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
