/*
 * Static controller that connects the main window to a level set, the level being played, a
 * clipboard watcher and a drawer. Initialize must run before anything else, because every other
 * member reads the fields it sets. An arrow key tries a move on the current level. MoveIsDone then
 * updates the counters and the menu, and once the level is solved it starts a short timer that
 * shows the finish dialog. Each switch to another level replaces _level with the result of
 * _levels.GetNewLevel and then refreshes the view, the menu and the clock. Clipboard events ask
 * Levels whether the text can be pasted and then refresh the menu on the form's thread.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;
using BSokoban.Properties;

namespace BSokoban
{
 internal static class FN
 {
  private static BSokobanWindow _mainForm   = null;
  private static Levels         _levels     = null;
  /// <summary>
  /// The level being played. Every reset, load, paste or level jump replaces it with a new object
  /// from _levels.GetNewLevel.
  /// </summary>
  private static Level          _level      = null;
  /// <summary>
  /// Shows the finish dialog only after the key handler that made the winning move has returned.
  /// </summary>
  private static System.Windows.Forms.Timer _finishTimer= null;

  /// <summary>
  /// Set from the last arrow key before that move is tried, so it changes whatever the move does.
  /// </summary>
  private static SokobanOrientation   _sokobanOrientation = SokobanOrientation.Up;
  internal static Levels Levels           { get { return _levels; } }
  private static ClipboardWatcher     _clipboardWatcher   = null;
  internal static ClipboardWatcher ClipboardWatcher { get { return _clipboardWatcher; } }
  private static DrawPlace            _drawPlace      = null;
  internal static DrawPlace DrawPlace  { get { return _drawPlace; } }
  internal static SokobanOrientation SokobanOrientation { get { return _sokobanOrientation; } }

  /// <summary>
  /// Start of the clock shown in the status bar. ResetTime sets it, and TimeTick subtracts it from
  /// the current time.
  /// </summary>
  private static DateTime _startTime = DateTime.Now;

  //------------------- local -------------------
  private static void FinishTimer_Tick(object sender, EventArgs e)
	{
  // Stopping first keeps the 100 ms timer from ticking again while the modal finish dialog is
  // open.
  _finishTimer.Stop();
  LevelIsFinish();
	}

  private static void LevelIsFinish()
  {
  // Level numbers start at zero. With 50 levels, level 49 is the last one, so nextLevel is false
  // there.
  bool nextLevel = (_level.Number < _levels.MaxLevelCount - 1);
  StringBuilder txt = new StringBuilder();

  // Freezes the time label, so the message reports the time the level took.
  _mainForm.timTime.Stop();

  txt.AppendFormat(Resources.FinishInfo, _level.Number + 1, _level.MoveCount, _mainForm.tslTimeValue.Text);
  txt.AppendLine();
  txt.AppendLine();
  if (nextLevel)
  {
   txt.AppendLine(Resources.NextLevel);
  }
  else
  {
   txt.AppendLine(Resources.MaxLevelLoadFile);
  }
  // Yes goes to the next level, or opens a file after the last level. No closes the main window.
  // Cancel stays on the solved level.
  switch (MessageBox.Show(_mainForm, txt.ToString(), "BSokoban", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk))
  {
   case DialogResult.Yes:     if (nextLevel) NextLevel();
                              else           Open();
                              break;
   case DialogResult.No:      _mainForm.Close();
                              break;
  }
  }

  /// <summary>
  /// Brings the window in line with _level after any change. Callers that load a level pass false,
  /// so a loaded level that is already solved does not bring up the finish dialog.
  /// </summary>
  private static void MoveIsDone(bool checkIfFinish)
  {
  _mainForm.bdbPlace.Refresh();
  _mainForm.tslMoveCount.Text      = _level.   MoveCount.ToString();
  _mainForm.tslDisplacedCount.Text = _level.DisplacedCount.ToString();
  _mainForm.tslUndoCount.Text      = _level.   UndoCount.ToString();
  SetMenu();
  if (checkIfFinish && _level.IsFinish())
  {
   _finishTimer.Start();
  }
  }

  private static void Levels_FileChanged(object sender, EventArgs e)
  {
  if (_levels.FileName == null)
  { _mainForm.Text = "BSokoban"; }
  else
  { _mainForm.Text = String.Format("BSokoban - {0}", Path.GetFileName(_levels.FileName)); }

  _mainForm.tslMaxLevelsCount.Text = _levels.MaxLevelCount.ToString();
  }

  private static void Levels_LevelChanged(object sender, EventArgs e)
  {
  // Shown counting from one.
  _mainForm.tslLevelNumber.Text = Convert.ToString(_levels.CurrentLevel.Number + 1);
  }

  private static void ClipboardWatcher_FormatCheck(ClipboardFormatCheckEventArgs e)
  {
  // The watcher supplies the clipboard text, and Levels decides whether it can be pasted.
  e.IsFormat = _levels.CouldPaste(e.Text);
  }

  private static MethodInvoker DelSetMenu;
  private static void ClipboardWatcher_FormatChanged(ClipboardFormatChangedEventArgs e)
  {
  // The delegate is created on first use and reused after that.
  if (DelSetMenu == null) DelSetMenu = new MethodInvoker(SetMenu);
  // Invoke runs SetMenu on the thread that owns the main form and waits for it to finish, so the
  // menu controls are touched only from that thread.
  _mainForm.Invoke(DelSetMenu);
  }

  /// <summary>
  /// Reset shares the CanUndo test with Undo, so it is offered only after a move. With 10 levels,
  /// Next is off on level 9 and Prev is off on level 0. Go to level is off when the set holds a
  /// single level.
  /// </summary>
  private static void SetMenu()
  {
  bool undo              = _level.CanUndo;
  bool pasteIsFormat     = _clipboardWatcher.ContainsFormat;

  int level = _levels.CurrentLevel.Number;
  int max   = _levels.MaxLevelCount;

  _mainForm.menIntern.Enabled = !_levels.IsIntern;
  _mainForm.menUndo.  Enabled = _mainForm.tsbUndo.       Enabled = undo;
  _mainForm.menPaste. Enabled = _mainForm.tsbPaste.      Enabled = pasteIsFormat;
  _mainForm.menResetLevel.Enabled = _mainForm.tsbReset.  Enabled = undo;
  _mainForm.menNextLevel. Enabled = _mainForm.tsbNextLevel.Enabled = level < (max - 1);
  _mainForm.menPrevLevel. Enabled = _mainForm.tsbPrevLevel.Enabled = level > 0;
  _mainForm.menGoToLevel. Enabled = max != 1;
  }

  //------------------- internal -------------------
  internal static void Initialize(BSokobanWindow mainForm)
  {
  // The handlers are attached before any load, so any FileChanged or LevelChanged raised while
  // loading reaches them.
  _finishTimer = new System.Windows.Forms.Timer();
  _finishTimer.Interval = 100;
  _finishTimer.Tick += new EventHandler(FinishTimer_Tick);
  _mainForm = mainForm;
  _levels = new Levels();

  _levels.FileChanged += new EventHandler(Levels_FileChanged);
  _levels.LevelChanged += new EventHandler(Levels_LevelChanged);
  _levels.LoadInternal();
  // A saved external file is loaded if it still exists; otherwise the built-in set is used.
  if (File.Exists(Settings.Default.ExternalLevelFileName))
  { _levels.Load(Settings.Default.ExternalLevelFileName); }
  else
  { _levels.LoadInternal(); }
  // A saved level that the loaded set does not hold (its file is gone or has fewer levels now)
  // gives the first level.
  _level = _levels.GetNewLevel(Settings.Default.CurrentLevel < _levels.MaxLevelCount ? Settings.Default.CurrentLevel : 0);
  _level.SetDirections(Settings.Default.CurrentDirections);

  _clipboardWatcher = new ClipboardWatcher();
  _clipboardWatcher.FormatCheck   += new ClipboardWatcher.ClipboardFormatCheckEventHandler  (ClipboardWatcher_FormatCheck);
  _clipboardWatcher.FormatChanged += new ClipboardWatcher.ClipboardFormatChangedEventHandler(ClipboardWatcher_FormatChanged);

  _drawPlace = new DrawPlace();

  // Passing false keeps a restored level that is already solved from bringing up the finish
  // dialog. The clock is stopped for that level instead.
  MoveIsDone(false);
  if (_level.IsFinish()) _mainForm.timTime.Stop();
  ResizeLevel();
  }

  internal static void SetLanguage()
  {
  CultureInfo ci = new CultureInfo(Settings.Default.LangID);
  // Culture and UI culture are given the same derived culture, so formatting and resource lookup
  // agree.
  Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(1024 + ci.LCID);
  }

  internal static void ResizeLevel()
  {
  _mainForm.bdbPlace.Refresh();
  }

  internal static void PaintLevel(PaintEventArgs e)
  {
  _drawPlace.Paint(_level, e.Graphics, _mainForm.bdbPlace.ClientRectangle, Settings.Default.AdjustToSquare);
  }

  internal static void PreviewKeyDown(PreviewKeyDownEventArgs e)
  {
  // The second switch runs as well, so Ctrl with an arrow key still moves, and Ctrl+Z undoes
  // without moving.
  if (e.Control)
  {
   switch (e.KeyCode)
   {
    case Keys.C: CopyLevel();      break;
    case Keys.G: GoToLevel();      break;
    case Keys.I: LoadIntern();     break;
    case Keys.O: Open();           break;
    case Keys.S: Save();           break;
    case Keys.V: PasteLevel();     break;
    case Keys.Z: Undo();           break;
   }
  }

  switch (e.KeyCode)
  {
   case Keys.Up:        _sokobanOrientation = SokobanOrientation.Up;
                       _level.MoveUp(   ); MoveIsDone(true); break;
   case Keys.Down:      _sokobanOrientation = SokobanOrientation.Down;
                       _level.MoveDown( ); MoveIsDone(true); break;
   case Keys.Right:     _sokobanOrientation = SokobanOrientation.Right;
                       _level.MoveRight(); MoveIsDone(true); break;
   case Keys.Left:      _sokobanOrientation = SokobanOrientation.Left;
                       _level.MoveLeft( ); MoveIsDone(true); break;
   case Keys.Back:      Undo();            break;
   case Keys.Space:     break;
   // Escape falls through to Home, so both keys reset the level.
   case Keys.Escape:    
   case Keys.Home:      ResetLevel();      break;
   case Keys.Prior:     PrevLevel();       break;
   case Keys.Next:      NextLevel();       break;
   case Keys.End:       break;
   case Keys.IMEAccept: break;
   case Keys.IMEConvert: break;
   case Keys.IMEModeChange: break;
   case Keys.IMENonconvert: break;
  }
  }

  internal static void Undo()
  {
  _level.Undo();
  // Undo never triggers the finish check.
  MoveIsDone(false);
  }

  internal static void LoadIntern()
  {
  // Every level switch follows this order: replace _level, update the counters and menu, repaint,
  // then restart the clock.
  _levels.LoadInternal();
  _level = _levels.GetNewLevel(0);
  MoveIsDone(false);
  ResizeLevel();
  SetMenu();
  ResetTime();
  }

  internal static void Open()
  {
  OpenFileDialog ofd = new OpenFileDialog();
  ofd.DefaultExt = "sll";
  ofd.Filter = String.Format("{0}|{1}", Resources.OpenFilter, Resources.SaveFilter);
  if (_levels.FileName != null)
  {
   ofd.InitialDirectory = Path.GetDirectoryName(_levels.FileName);
   // The dialog opens in the current file's folder with that file already selected.
   ofd.FileName = _levels.FileName;
  }
  if (ofd.ShowDialog(_mainForm) == DialogResult.OK)
  {
   // If Load fails, the current level and the clock are left as they were.
   if (_levels.Load(ofd.FileName))
   {
    _level = _levels.GetNewLevel(0);
    MoveIsDone(false);
    ResizeLevel();
    SetMenu();
    ResetTime();
   }
  }
  ofd.Dispose();
  }

  internal static void Save()
  {
  SaveFileDialog sfd = new SaveFileDialog();
  sfd.DefaultExt = "sll";
  sfd.Filter = Resources.SaveFilter;
  if (_levels.FileName != null)
  {
   sfd.InitialDirectory = Path.GetDirectoryName(_levels.FileName);
   sfd.FileName = _levels.FileName;
  }
  // Cancelling the dialog writes nothing.
  if (sfd.ShowDialog(_mainForm) == DialogResult.OK) _levels.Save(sfd.FileName);
  sfd.Dispose();
  }

  internal static void CopyLevel()
  {
  Clipboard.SetText(_level.ToString());
  // Re-reads the watcher's ContainsFormat for the Paste menu entry and button.
  SetMenu();
  }

  internal static void PasteLevel()
  {
  string text;
  // A clipboard that another program holds, or whose data cannot be read, has nothing to paste.
  try   { text = Clipboard.GetText(); }
  catch (Exception) { return; }
  // When the text is accepted, play starts at the new set's first level; text that Paste rejects
  // changes nothing.
  if (_levels.Paste(text))
  {
   _level = _levels.GetNewLevel(0);
   MoveIsDone(false);
   ResizeLevel();
   SetMenu();
   ResetTime();
  }
  }

  internal static void ResetLevel()
  {
  // Reloads the same level number and drops its moves, but the clock keeps running because
  // ResetTime is not called.
  _level = _levels.GetNewLevel(_level.Number);
  MoveIsDone(false);
  ResizeLevel();
  SetMenu();
  }

  internal static void NextLevel()
  {
  // These checks keep the number between 0 and MaxLevelCount-1, so Page Up or Page Down at either
  // end does nothing.
  if (_level.Number < _levels.MaxLevelCount - 1)
  {
   _level = _levels.GetNewLevel(_level.Number + 1);
   MoveIsDone(false);
   ResizeLevel();
   SetMenu();
   ResetTime();
  }
  }

  internal static void PrevLevel()
  {
  if (_level.Number > 0)
  {
   _level = _levels.GetNewLevel(_level.Number - 1);
   MoveIsDone(false);
   ResizeLevel();
   SetMenu();
   ResetTime();
  }
  }

  internal static void GoToLevel()
  {
  GoToLevelDialog gtld = new GoToLevelDialog();
  // The dialog starts at the current zero-based number, and the number it returns is used without
  // further checks.
  gtld.LevelNumber = _level.Number;
  if (gtld.ShowDialog(_mainForm) == DialogResult.OK)
  {
   _level = _levels.GetNewLevel(gtld.LevelNumber);
   MoveIsDone(false);
   ResizeLevel();
   SetMenu();
   ResetTime();
  }
  gtld.Dispose();
  }

  internal static void ErrBox(String msg)
  {
  MessageBox.Show(_mainForm, msg, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
  }

  internal static void TimeTick()
  {
  // Elapsed time is now minus the start ticks, formatted as a clock time. Started at 10:00:00, the
  // label shows 00:01:05 at 10:01:05.
  _mainForm.tslTimeValue.Text = DateTime.Now.AddTicks(-_startTime.Ticks).ToString("HH:mm:ss");
  }

  internal static void ResetTime()
  {
  // Restarts the clock even if the finish dialog or Initialize stopped it.
  _mainForm.timTime.Start();
  _startTime = DateTime.Now;
  // Shows the reset time at once instead of waiting for the next tick.
  TimeTick();
  }


 }//class

}//ns
