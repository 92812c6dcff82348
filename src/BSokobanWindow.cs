/*
 * Main game window: it passes menu, toolbar, paint, key, resize and timer events to FN, and itself
 * only places the window on load and saves the window rectangle, level file, level number and
 * moves on closing. It closes itself to restart when the options change the language, handing
 * NewStart and its bounds to Program.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BSokoban {
	public partial class BSokobanWindow : Form {
		/// <summary>
		/// FN.SetLanguage runs before InitializeComponent, since the ApplyResources calls there
		/// read their texts as they run; FN.Initialize comes last, once every control exists.
		/// </summary>
		public BSokobanWindow() {
			FN.SetLanguage();

			InitializeComponent();

			FN.Initialize(this);
		}

		#region Methods
		private void frmBSokoban_Load(object sender, EventArgs e) {
			BInfo.Info.AddUBSItems(MainMenuStrip);

			if (BSokoban.Properties.Settings.Default.UseWinRect) {
				Rectangle win = BSokoban.Properties.Settings.Default.WinRect;
				Rectangle screen = Screen.PrimaryScreen.Bounds;

				// The saved rectangle is clamped to the primary screen: negative coordinates
				// become 0, and a window past the right edge is shifted left, or narrowed if wider
				// than the screen, e.g. screen 1920, X 1500, Width 600 gives X 1320.
				if (win.X <= 0)
					win.X = 0;

				if (win.Y <= 0)
					win.Y = 0;

				if (win.Right > screen.Width) {
					if (win.Width < screen.Width) {
						win.X = screen.Width - win.Width;
					} else {
						win.Width = screen.Width;
					}
				}

				// Same rule vertically, where a window taller than the screen keeps its Y and gets
				// the screen height.
				if (win.Bottom > screen.Height) {
					if (win.Height < screen.Height) {
						win.Y = screen.Height - win.Height;
					} else {
						win.Height = screen.Height;
					}
				}

				this.Bounds = win;
			} else if (Program.NewStart && Program.FormBounds != Rectangle.Empty) {
				this.Bounds = Program.FormBounds;
			}

			// Cleared so Main's loop ends when this window closes, unless the options set it
			// again.
			Program.NewStart = false;
		}

		private void frmBSokoban_FormClosing(object sender, FormClosingEventArgs e) {
			// A minimized window's Bounds are a placeholder; RestoreBounds hold its normal place.
			if (BSokoban.Properties.Settings.Default.UseWinRect)
				BSokoban.Properties.Settings.Default.WinRect = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;

			// Level file, level number and the move directions go into the settings with the
			// window rectangle.
			BSokoban.Properties.Settings.Default.ExternalLevelFileName = FN.Levels.FileName;
			BSokoban.Properties.Settings.Default.CurrentLevel = FN.Levels.CurrentLevel.Number;
			BSokoban.Properties.Settings.Default.CurrentDirections = FN.Levels.CurrentLevel.GetDirections();

			BSokoban.Properties.Settings.Default.Save();

			FN.ClipboardWatcher.Dispose();
		}

		private void bdbPlace_Paint(object sender, PaintEventArgs e) {
			FN.PaintLevel(e);
		}

		private void bdbPlace_Resize(object sender, EventArgs e) {
			FN.ResizeLevel();
		}

		private void bdbPlace_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			FN.PreviewKeyDown(e);
		}

		private void timTime_Tick(object sender, EventArgs e) {
			FN.TimeTick();
		}

		private void menIntern_Click(object sender, EventArgs e) {
			FN.LoadIntern();
		}

		private void menOpen_Click(object sender, EventArgs e) {
			FN.Open();
		}

		private void menSave_Click(object sender, EventArgs e) {
			FN.Save();
		}

		private void menClose_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void menUndo_Click(object sender, EventArgs e) {
			FN.Undo();
		}

		private void menCopy_Click(object sender, EventArgs e) {
			FN.CopyLevel();
		}

		private void menPaste_Click(object sender, EventArgs e) {
			FN.PasteLevel();
		}

		private void menResetLevel_Click(object sender, EventArgs e) {
			FN.ResetLevel();
		}

		private void menNextLevel_Click(object sender, EventArgs e) {
			FN.NextLevel();
		}

		private void menPrevLevel_Click(object sender, EventArgs e) {
			FN.PrevLevel();
		}

		private void menGoToLevel_Click(object sender, EventArgs e) {
			FN.GoToLevel();
		}

		private void menOptions_Click(object sender, EventArgs e) {
			OptionsDialog dialog = new OptionsDialog();
			string currentLangID = BSokoban.Properties.Settings.Default.LangID;

			if (dialog.ShowDialog(this) == DialogResult.OK) {
				FN.DrawPlace.SetColor();
				bdbPlace.Refresh();

				// A LangID change, compared case-insensitively, closes the window with NewStart
				// set, so Main opens a new window at these bounds.
				if (String.Compare(BSokoban.Properties.Settings.Default.LangID, currentLangID, true) != 0) {
					Program.NewStart = true;
					Program.FormBounds = this.Bounds;

					this.Close();
				}
			}

			dialog.Dispose();
		}

		private void menHelpIndex_Click(object sender, EventArgs e) {
			Help.ShowHelp(this, Path.ChangeExtension(Application.ExecutablePath, ".chm"));
		}
		#endregion
		#region Properties
		#endregion
	}
}
