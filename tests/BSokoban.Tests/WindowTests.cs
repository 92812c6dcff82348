using System;
using System.Windows.Forms;
using BSokoban.Properties;
using Xunit;

namespace BSokoban.Tests
{
    /// <summary>
    /// The main window as the program builds it, shown under the test display, with every
    /// setting at its default as at the first start; closing it runs FormClosing.
    /// </summary>
    internal sealed class Game : IDisposable
    {
        internal readonly BSokobanWindow Window;

        internal Game()
        {
            Settings.Default.Reset();
            Window = new BSokobanWindow();
            Window.Show();
        }

        internal Level Level
        {
            get { return FN.Levels.CurrentLevel; }
        }

        internal void Key(Keys keys)
        {
            FN.PreviewKeyDown(new PreviewKeyDownEventArgs(keys));
        }

        public void Dispose()
        {
            Window.Close();
            Window.Dispose();
        }
    }

    public class WindowTests
    {
        [Fact]
        public void EditUndoAndTheToolStripUndoStepBackAndShowIt()
        {
            using (Game game = new Game())
            {
                BSokobanWindow window = game.Window;
                game.Key(Keys.Right);
                game.Key(Keys.Left);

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
    }
}
