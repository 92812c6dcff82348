/*
 * Exercises the main window end to end. Game builds and shows BSokobanWindow after resetting the
 * saved settings. The tests feed keys to FN.PreviewKeyDown or click menu items, then read the
 * board through FN.Levels.CurrentLevel and the status bar labels. State lives in the static FN and
 * in Settings.Default, so each test starts from FirstStart or skips it where a saved state is the
 * point. Clipboard tests use the real clipboard, with xclip as another program that owns it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BSokoban.Properties;
using Xunit;

namespace BSokoban.Tests
{
    /// <summary>
    /// The main window as the program builds it, shown under the test display. Disposing closes
    /// the window, so FormClosing runs.
    /// </summary>
    internal sealed class Game : IDisposable
    {
        /// <summary>
        /// The window under test; tests read its status bar labels and menu items directly.
        /// </summary>
        internal readonly BSokobanWindow Window;

        /// <summary>
        /// Passing false keeps settings a test has already written, such as ExternalLevelFileName,
        /// for the new window to load.
        /// </summary>
        internal Game(bool firstStart = true)
        {
            if (firstStart)
            {
                FirstStart();
            }
            Window = new BSokobanWindow();
            // The watcher's thread marshals to a message loop that the tests do not run; its
            // own test is ClipboardWatcherTellsWhenTheClipboardHoldsLevels.
            FN.ClipboardWatcher.Dispose();
            Window.Show();
        }

        /// <summary>
        /// Deletes the test program's saved settings and reloads them, as at the first start.
        /// </summary>
        internal static void FirstStart()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.CompanyName);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            Settings.Default.Reload();
        }

        /// <summary>
        /// Lets xclip own the clipboard. It answers every request with its text, the request for
        /// a serialized object too, so that Mono's clipboard read throws as at a clipboard that
        /// another program holds.
        /// </summary>
        internal static void ClipboardFromXclip(string text)
        {
            // The text is written to xclip's standard input, and closing the stream ends the text
            // it reads.
            ProcessStartInfo start = new ProcessStartInfo("xclip", "-selection clipboard") { UseShellExecute = false, RedirectStandardInput = true };
            using (Process xclip = Process.Start(start))
            {
                xclip.StandardInput.Write(text);
                xclip.StandardInput.Close();
                xclip.WaitForExit();
            }
            Thread.Sleep(500);
        }

        internal Level Level
        {
            // Read through FN each time, so it follows level changes and pastes without being
            // refreshed.
            get { return FN.Levels.CurrentLevel; }
        }

        internal void Key(Keys keys)
        {
            // The key goes straight to FN.PreviewKeyDown, so neither focus nor a running message
            // loop is needed.
            FN.PreviewKeyDown(new PreviewKeyDownEventArgs(keys));
        }

        public void Dispose()
        {
            // Close comes before Dispose so the window goes through closing. The closing test
            // shows that this stores the level state the next start restores.
            Window.Close();
            Window.Dispose();
        }
    }

    public class WindowTests
    {
        /// <summary>
        /// Two levels separated by a blank line, with '\n' line ends. Tests convert them to
        /// Environment.NewLine for Clipboard.SetText but hand the raw text to xclip.
        /// </summary>
        private const string TwoLevels = "#####\n#@$.#\n#####\n\n######\n#@ $.#\n######\n";

        [Fact]
        public void FirstStartOpensBuiltInLevelOneWithTheStatusBarFilledIn()
        {
            using (Game game = new Game())
            {
                BSokobanWindow window = game.Window;
                Assert.True(FN.Levels.IsIntern);
                // Level numbers are zero-based in Level and one-based in the status bar, so level
                // 0 shows as "1".
                Assert.Equal(0, game.Level.Number);
                Assert.Equal("BSokoban", window.Text);
                Assert.Equal("1", window.tslLevelNumber.Text);
                Assert.Equal(FN.Levels.MaxLevelCount.ToString(), window.tslMaxLevelsCount.Text);
                Assert.Equal("0", window.tslMoveCount.Text);
                Assert.Equal("00:00:00", window.tslTimeValue.Text);
                // menIntern, which brings back the built-in levels, is disabled while they are
                // already loaded.
                Assert.False(window.menIntern.Enabled);
                Assert.False(window.menUndo.Enabled);
                Assert.False(window.menPrevLevel.Enabled);
                Assert.True(window.menNextLevel.Enabled);
            }
        }

        [Fact]
        public void ArrowKeysWalkAndPushAndABlockedStepCountsNothing()
        {
            using (Game game = new Game())
            {
                BSokobanWindow window = game.Window;
                // Next opens level number 1. There Left moves the worker to [2,3], and Up then
                // pushes a box to [2,1].
                game.Key(Keys.Next);
                game.Key(Keys.Left);
                Assert.Equal(FieldType.Sokoban, game.Level[2, 3]);
                Assert.Equal("1", window.tslMoveCount.Text);
                Assert.Equal("0", window.tslDisplacedCount.Text);
                Assert.Equal(SokobanOrientation.Left, FN.SokobanOrientation);

                game.Key(Keys.Up);
                Assert.Equal(FieldType.Box, game.Level[2, 1]);
                Assert.Equal("2", window.tslMoveCount.Text);
                Assert.Equal("1", window.tslDisplacedCount.Text);
                Assert.True(window.menUndo.Enabled);

                // The box at [2,1] cannot go further up, so both counts stay the same, yet the
                // worker still turns to face up.
                game.Key(Keys.Up);
                Assert.Equal(FieldType.Box, game.Level[2, 1]);
                Assert.Equal("2", window.tslMoveCount.Text);
                Assert.Equal("1", window.tslDisplacedCount.Text);
                Assert.Equal(SokobanOrientation.Up, FN.SokobanOrientation);
            }
        }

        [Fact]
        public void SolvingALevelWithTheArrowKeysLeavesItSolved()
        {
            using (Game game = new Game())
            {
                game.Key(Keys.Right);
                game.Key(Keys.Right);

                Assert.True(game.Level.IsFinish());
                // A solved level stays current; no step moves on to the next level.
                Assert.Equal(0, game.Level.Number);
                Assert.Equal("2", game.Window.tslMoveCount.Text);
                Assert.Equal("1", game.Window.tslDisplacedCount.Text);
            }
        }

        [Fact]
        public void ResetNextAndPreviousLevelKeepToTheCollection()
        {
            using (Game game = new Game())
            {
                BSokobanWindow window = game.Window;
                game.Key(Keys.Right);
                // Escape resets the level, putting the worker back on [1,1] and the move count at
                // 0. With nothing left to reset, the reset item is disabled.
                game.Key(Keys.Escape);
                Assert.Equal(FieldType.Sokoban, game.Level[1, 1]);
                Assert.Equal("0", window.tslMoveCount.Text);
                Assert.False(window.menResetLevel.Enabled);

                // Prior on the first level stays at number 0.
                game.Key(Keys.Prior);
                Assert.Equal(0, game.Level.Number);
                game.Key(Keys.Next);
                Assert.Equal(1, game.Level.Number);
                Assert.Equal("2", window.tslLevelNumber.Text);
                game.Key(Keys.Left);
                // Home also resets the level and keeps the same level number.
                game.Key(Keys.Home);
                Assert.Equal("0", window.tslMoveCount.Text);
                Assert.Equal(1, game.Level.Number);

                int last = FN.Levels.MaxLevelCount - 1;
                // From level 1 this presses Next last times, one more than needed, so the final
                // press checks that Next stops at the last level.
                for (int n = 1; n <= last; n++)
                {
                    game.Key(Keys.Next);
                }
                Assert.Equal(last, game.Level.Number);
                Assert.False(window.menNextLevel.Enabled);
                game.Key(Keys.Prior);
                Assert.Equal(last - 1, game.Level.Number);
                Assert.True(window.menNextLevel.Enabled);
                Assert.True(window.menPrevLevel.Enabled);
            }
        }

        [Fact]
        public void CopyPutsTheLevelOnTheClipboardAndPasteLoadsEveryLevelThere()
        {
            using (Game game = new Game())
            {
                BSokobanWindow window = game.Window;
                game.Key(Keys.Right);
                game.Key(Keys.Control | Keys.C);
                // Copy writes the current state, with the worker already one step to the right,
                // not the level as it was loaded.
                Assert.Equal(game.Level.ToString(), Clipboard.GetText());
                Assert.Contains("# @$.#", Clipboard.GetText());

                Clipboard.SetText(TwoLevels.Replace("\n", Environment.NewLine));
                game.Key(Keys.Control | Keys.V);
                Assert.False(FN.Levels.IsIntern);
                Assert.Equal(2, FN.Levels.MaxLevelCount);
                Assert.Equal("2", window.tslMaxLevelsCount.Text);
                // The first pasted level becomes the current level.
                Assert.Equal("#####" + Environment.NewLine + "#@$.#" + Environment.NewLine + "#####", game.Level.ToString());
                Assert.True(window.menNextLevel.Enabled);
                Assert.True(window.menIntern.Enabled);

                game.Key(Keys.Control | Keys.I);
                Assert.True(FN.Levels.IsIntern);
                Assert.Equal(0, game.Level.Number);
                Assert.Equal(FN.Levels.MaxLevelCount.ToString(), window.tslMaxLevelsCount.Text);
                Assert.False(window.menIntern.Enabled);

                // The clipboard read throws while xclip owns it. The paste then leaves the
                // built-in levels loaded and the key handling returns normally.
                Game.ClipboardFromXclip(TwoLevels);
                game.Key(Keys.Control | Keys.V);
                Assert.True(FN.Levels.IsIntern);
            }
        }

        [Fact]
        public void ClipboardWatcherTellsWhenTheClipboardHoldsLevels()
        {
            Levels levels = new Levels();
            Clipboard.SetText("Just a note");
            using (ManualResetEvent holdsLevels = new ManualResetEvent(false))
            using (ManualResetEvent holdsNoLevels = new ManualResetEvent(false))
            using (ClipboardWatcher watcher = new ClipboardWatcher())
            {
                // The watcher decides the format with Levels.CouldPaste, the same check Paste
                // relies on.
                watcher.FormatCheck += e => e.IsFormat = levels.CouldPaste(e.Text);
                watcher.FormatChanged += e => { if (e.IsFormat) holdsLevels.Set(); else holdsNoLevels.Set(); };
                // The pause lets the watcher check the starting text, which holds no level.
                Thread.Sleep(1000);
                Assert.False(watcher.ContainsFormat);

                Clipboard.SetText(TwoLevels.Replace("\n", Environment.NewLine));
                // Waits at most five seconds for the change to be reported from the watcher's
                // thread.
                Assert.True(holdsLevels.WaitOne(5000));
                Assert.True(watcher.ContainsFormat);

                // A clipboard that cannot be read leaves the watcher running.
                Game.ClipboardFromXclip("Just a note");
                Thread.Sleep(1000);
                // Plain text set after the failed read must still be reported, which shows the
                // watcher kept running.
                Clipboard.SetText("Just a note");
                Assert.True(holdsNoLevels.WaitOne(5000));
                Assert.False(watcher.ContainsFormat);
            }
        }

        [Fact]
        public void GoToLevelDialogChoosesAndPreviewsALevel()
        {
            using (Game game = new Game())
            using (GoToLevelDialog dialog = new GoToLevelDialog())
            {
                game.Key(Keys.Next);
                game.Key(Keys.Next);
                // After two Next presses the level number is 2, which the numeric box shows as 3.
                dialog.LevelNumber = game.Level.Number;
                dialog.Show();
                Button btnOK = OptionsDialogTests.Find<Button>(dialog, "btnOK");
                Assert.Equal(FN.Levels.MaxLevelCount, dialog.nudGoToLevel.Maximum);
                Assert.Equal(3, dialog.nudGoToLevel.Value);
                Assert.Equal(2, dialog.LevelNumber);
                // OK is disabled while the box shows the current level and enabled when it shows
                // another.
                Assert.False(btnOK.Enabled);

                dialog.nudGoToLevel.Value = 4;
                Assert.Equal(3, dialog.LevelNumber);
                Assert.True(btnOK.Enabled);

                dialog.nudGoToLevel.Value = 3;
                Assert.Equal(2, dialog.LevelNumber);
                Assert.False(btnOK.Enabled);
            }
        }

        [Fact]
        public void ClosingSavesTheFileLevelAndStepsThatTheNextStartRestores()
        {
            string file = LevelsTests.TempFile(".txt");
            // Two levels; in the second, the worker starts at [3,2].
            File.WriteAllText(file, "#####\n#@$.#\n#####\n\n  ####\n###  #\n#.$@ #\n######\n");
            try
            {
                // The settings are reset first, then the file name is set, and Game(false) keeps
                // that name for loading.
                Game.FirstStart();
                Settings.Default.ExternalLevelFileName = file;
                Game game = new Game(false);
                // On level 1 the worker steps right to [4,2] and up to [4,1]. Back then undoes the
                // up step, giving ruU with two moves and one undo.
                game.Key(Keys.Next);
                game.Key(Keys.Right);
                game.Key(Keys.Up);
                game.Key(Keys.Back);
                // Disposed explicitly so the window closes and stores its state before the
                // settings are reloaded.
                game.Dispose();

                Settings.Default.Reload();
                using (Game next = new Game(false))
                {
                    Assert.Equal(file, FN.Levels.FileName);
                    Assert.Equal("BSokoban - " + Path.GetFileName(file), next.Window.Text);
                    Assert.Equal(1, next.Level.Number);
                    Assert.Equal("ruU", next.Level.GetDirections());
                    Assert.Equal(FieldType.Sokoban, next.Level[4, 2]);
                    Assert.Equal("2", next.Window.tslMoveCount.Text);
                    Assert.Equal("1", next.Window.tslUndoCount.Text);
                }

                // The file now holds one level, so the stored level number 1 is out of range and
                // the next start opens level 0.
                File.WriteAllText(file, "#####\n#@$.#\n#####\n");
                Settings.Default.Reload();
                using (Game shorter = new Game(false))
                {
                    Assert.Equal(0, shorter.Level.Number);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EditUndoAndTheToolStripUndoStepBackAndShowIt()
        {
            using (Game game = new Game())
            {
                BSokobanWindow window = game.Window;
                game.Key(Keys.Right);
                game.Key(Keys.Left);

                // menUndo undoes the left step, back to [2,1]. The toolbar button then undoes the
                // right step, back to the start at [1,1].
                window.menUndo.PerformClick();
                Assert.Equal(FieldType.Sokoban, game.Level[2, 1]);
                Assert.Equal("1", window.tslUndoCount.Text);

                window.tsbUndo.PerformClick();
                Assert.Equal(FieldType.Sokoban, game.Level[1, 1]);
                Assert.Equal("2", window.tslUndoCount.Text);
                Assert.False(window.menUndo.Enabled);
                Assert.False(window.tsbUndo.Enabled);
            }
        }

        [Fact]
        public void HelpIndexFindsTheHelpFileBesideTheGame()
        {
            // menHelpIndex_Click opens the .chm named after the program, beside it.
            Assert.True(File.Exists(Path.ChangeExtension(typeof(BSokobanWindow).Assembly.Location, ".chm")));
        }
    }
}
