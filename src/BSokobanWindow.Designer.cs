namespace BSokoban {
	partial class BSokobanWindow {
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BSokobanWindow));
			this.menMenu = new System.Windows.Forms.MenuStrip();
			this.menFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menIntern = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menSave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.menClose = new System.Windows.Forms.ToolStripMenuItem();
			this.menEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.menUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.menPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.menGame = new System.Windows.Forms.ToolStripMenuItem();
			this.menResetLevel = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.menNextLevel = new System.Windows.Forms.ToolStripMenuItem();
			this.menPrevLevel = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.menGoToLevel = new System.Windows.Forms.ToolStripMenuItem();
			this.menExtra = new System.Windows.Forms.ToolStripMenuItem();
			this.menOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.menHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.menHelpIndex = new System.Windows.Forms.ToolStripMenuItem();
			this.stsStatus = new System.Windows.Forms.StatusStrip();
			this.tslLevel = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslLevelNumber = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslMaxLevels = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslMaxLevelsCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslMove = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslMoveCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslDisplaced = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslDisplacedCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslUndo = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslUndoCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslTime = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslTimeValue = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsbReset = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbUndo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbCopy = new System.Windows.Forms.ToolStripButton();
			this.tlsTools = new System.Windows.Forms.ToolStrip();
			this.tsbOpen = new System.Windows.Forms.ToolStripButton();
			this.tsbPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbPrevLevel = new System.Windows.Forms.ToolStripButton();
			this.tsbNextLevel = new System.Windows.Forms.ToolStripButton();
			this.bdbPlace = new BDrawBox();
			this.timTime = new System.Windows.Forms.Timer(this.components);
			this.menMenu.SuspendLayout();
			this.stsStatus.SuspendLayout();
			this.tlsTools.SuspendLayout();
			this.SuspendLayout();
			// 
			// menMenu
			// 
			this.menMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menFile,
            this.menEdit,
            this.menGame,
            this.menExtra,
            this.menHelp});
			resources.ApplyResources(this.menMenu, "menMenu");
			this.menMenu.Name = "menMenu";
			// 
			// menFile
			// 
			this.menFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menIntern,
            this.toolStripSeparator1,
            this.menOpen,
            this.toolStripSeparator2,
            this.menSave,
            this.toolStripSeparator8,
            this.menClose});
			this.menFile.Name = "menFile";
			resources.ApplyResources(this.menFile, "menFile");
			// 
			// menIntern
			// 
			this.menIntern.Name = "menIntern";
			resources.ApplyResources(this.menIntern, "menIntern");
			this.menIntern.Click += new System.EventHandler(this.menIntern_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// menOpen
			// 
			this.menOpen.Image = global::BSokoban.Properties.Resources.Open;
			this.menOpen.Name = "menOpen";
			resources.ApplyResources(this.menOpen, "menOpen");
			this.menOpen.Click += new System.EventHandler(this.menOpen_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// menSave
			// 
			this.menSave.Image = global::BSokoban.Properties.Resources.Save;
			this.menSave.Name = "menSave";
			resources.ApplyResources(this.menSave, "menSave");
			this.menSave.Click += new System.EventHandler(this.menSave_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
			// 
			// menClose
			// 
			this.menClose.Image = global::BSokoban.Properties.Resources.Close;
			this.menClose.Name = "menClose";
			resources.ApplyResources(this.menClose, "menClose");
			this.menClose.Click += new System.EventHandler(this.menClose_Click);
			// 
			// menEdit
			// 
			this.menEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menUndo,
            this.toolStripSeparator3,
            this.menCopy,
            this.menPaste});
			this.menEdit.Name = "menEdit";
			resources.ApplyResources(this.menEdit, "menEdit");
			// 
			// menUndo
			// 
			this.menUndo.Image = global::BSokoban.Properties.Resources.Undo;
			this.menUndo.Name = "menUndo";
			resources.ApplyResources(this.menUndo, "menUndo");
			this.menUndo.Click += new System.EventHandler(this.menUndo_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// menCopy
			// 
			this.menCopy.Image = global::BSokoban.Properties.Resources.Copy;
			this.menCopy.Name = "menCopy";
			resources.ApplyResources(this.menCopy, "menCopy");
			this.menCopy.Click += new System.EventHandler(this.menCopy_Click);
			// 
			// menPaste
			// 
			this.menPaste.Image = global::BSokoban.Properties.Resources.Paste;
			this.menPaste.Name = "menPaste";
			resources.ApplyResources(this.menPaste, "menPaste");
			this.menPaste.Click += new System.EventHandler(this.menPaste_Click);
			// 
			// menGame
			// 
			this.menGame.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menResetLevel,
            this.toolStripSeparator4,
            this.menNextLevel,
            this.menPrevLevel,
            this.toolStripSeparator5,
            this.menGoToLevel});
			this.menGame.Name = "menGame";
			resources.ApplyResources(this.menGame, "menGame");
			// 
			// menResetLevel
			// 
			this.menResetLevel.Image = global::BSokoban.Properties.Resources.Reset;
			this.menResetLevel.Name = "menResetLevel";
			resources.ApplyResources(this.menResetLevel, "menResetLevel");
			this.menResetLevel.Click += new System.EventHandler(this.menResetLevel_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			// 
			// menNextLevel
			// 
			this.menNextLevel.Image = global::BSokoban.Properties.Resources.GoToNext;
			this.menNextLevel.Name = "menNextLevel";
			resources.ApplyResources(this.menNextLevel, "menNextLevel");
			this.menNextLevel.Click += new System.EventHandler(this.menNextLevel_Click);
			// 
			// menPrevLevel
			// 
			this.menPrevLevel.Image = global::BSokoban.Properties.Resources.GoToPrevious;
			this.menPrevLevel.Name = "menPrevLevel";
			resources.ApplyResources(this.menPrevLevel, "menPrevLevel");
			this.menPrevLevel.Click += new System.EventHandler(this.menPrevLevel_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			// 
			// menGoToLevel
			// 
			this.menGoToLevel.Image = global::BSokoban.Properties.Resources.Search;
			this.menGoToLevel.Name = "menGoToLevel";
			resources.ApplyResources(this.menGoToLevel, "menGoToLevel");
			this.menGoToLevel.Click += new System.EventHandler(this.menGoToLevel_Click);
			// 
			// menExtra
			// 
			this.menExtra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menOptions});
			this.menExtra.Name = "menExtra";
			resources.ApplyResources(this.menExtra, "menExtra");
			// 
			// menOptions
			// 
			this.menOptions.Image = global::BSokoban.Properties.Resources.Options;
			this.menOptions.Name = "menOptions";
			resources.ApplyResources(this.menOptions, "menOptions");
			this.menOptions.Click += new System.EventHandler(this.menOptions_Click);
			// 
			// menHelp
			// 
			this.menHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menHelpIndex});
			this.menHelp.Name = "menHelp";
			resources.ApplyResources(this.menHelp, "menHelp");
			// 
			// menHelpIndex
			// 
			this.menHelpIndex.Image = global::BSokoban.Properties.Resources.Help;
			this.menHelpIndex.Name = "menHelpIndex";
			resources.ApplyResources(this.menHelpIndex, "menHelpIndex");
			this.menHelpIndex.Click += new System.EventHandler(this.menHelpIndex_Click);
			// 
			// stsStatus
			// 
			this.stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslLevel,
            this.tslLevelNumber,
            this.tslMaxLevels,
            this.tslMaxLevelsCount,
            this.tslMove,
            this.tslMoveCount,
            this.tslDisplaced,
            this.tslDisplacedCount,
            this.tslUndo,
            this.tslUndoCount,
            this.tslTime,
            this.tslTimeValue});
			resources.ApplyResources(this.stsStatus, "stsStatus");
			this.stsStatus.Name = "stsStatus";
			// 
			// tslLevel
			// 
			this.tslLevel.Name = "tslLevel";
			resources.ApplyResources(this.tslLevel, "tslLevel");
			// 
			// tslLevelNumber
			// 
			this.tslLevelNumber.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tslLevelNumber.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tslLevelNumber.Name = "tslLevelNumber";
			resources.ApplyResources(this.tslLevelNumber, "tslLevelNumber");
			// 
			// tslMaxLevels
			// 
			this.tslMaxLevels.Name = "tslMaxLevels";
			resources.ApplyResources(this.tslMaxLevels, "tslMaxLevels");
			// 
			// tslMaxLevelsCount
			// 
			this.tslMaxLevelsCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tslMaxLevelsCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tslMaxLevelsCount.Name = "tslMaxLevelsCount";
			resources.ApplyResources(this.tslMaxLevelsCount, "tslMaxLevelsCount");
			// 
			// tslMove
			// 
			this.tslMove.Name = "tslMove";
			resources.ApplyResources(this.tslMove, "tslMove");
			// 
			// tslMoveCount
			// 
			this.tslMoveCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tslMoveCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tslMoveCount.Name = "tslMoveCount";
			resources.ApplyResources(this.tslMoveCount, "tslMoveCount");
			// 
			// tslDisplaced
			// 
			this.tslDisplaced.Name = "tslDisplaced";
			resources.ApplyResources(this.tslDisplaced, "tslDisplaced");
			// 
			// tslDisplacedCount
			// 
			this.tslDisplacedCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tslDisplacedCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tslDisplacedCount.Name = "tslDisplacedCount";
			resources.ApplyResources(this.tslDisplacedCount, "tslDisplacedCount");
			// 
			// tslUndo
			// 
			this.tslUndo.Name = "tslUndo";
			resources.ApplyResources(this.tslUndo, "tslUndo");
			// 
			// tslUndoCount
			// 
			this.tslUndoCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tslUndoCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tslUndoCount.Name = "tslUndoCount";
			resources.ApplyResources(this.tslUndoCount, "tslUndoCount");
			// 
			// tslTime
			// 
			this.tslTime.Name = "tslTime";
			resources.ApplyResources(this.tslTime, "tslTime");
			// 
			// tslTimeValue
			// 
			this.tslTimeValue.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tslTimeValue.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tslTimeValue.Name = "tslTimeValue";
			resources.ApplyResources(this.tslTimeValue, "tslTimeValue");
			// 
			// tsbReset
			// 
			this.tsbReset.Image = global::BSokoban.Properties.Resources.Reset;
			resources.ApplyResources(this.tsbReset, "tsbReset");
			this.tsbReset.Name = "tsbReset";
			this.tsbReset.Click += new System.EventHandler(this.menResetLevel_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
			// 
			// tsbUndo
			// 
			this.tsbUndo.Image = global::BSokoban.Properties.Resources.Undo;
			resources.ApplyResources(this.tsbUndo, "tsbUndo");
			this.tsbUndo.Name = "tsbUndo";
			this.tsbUndo.Click += new System.EventHandler(this.menUndo_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
			// 
			// tsbCopy
			// 
			this.tsbCopy.Image = global::BSokoban.Properties.Resources.Copy;
			resources.ApplyResources(this.tsbCopy, "tsbCopy");
			this.tsbCopy.Name = "tsbCopy";
			this.tsbCopy.Click += new System.EventHandler(this.menCopy_Click);
			// 
			// tlsTools
			// 
			this.tlsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tlsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpen,
            this.toolStripSeparator6,
            this.tsbCopy,
            this.tsbPaste,
            this.toolStripSeparator7,
            this.tsbUndo,
            this.toolStripSeparator9,
            this.tsbReset,
            this.tsbPrevLevel,
            this.tsbNextLevel});
			resources.ApplyResources(this.tlsTools, "tlsTools");
			this.tlsTools.Name = "tlsTools";
			// 
			// tsbOpen
			// 
			this.tsbOpen.Image = global::BSokoban.Properties.Resources.Open;
			resources.ApplyResources(this.tsbOpen, "tsbOpen");
			this.tsbOpen.Name = "tsbOpen";
			this.tsbOpen.Click += new System.EventHandler(this.menOpen_Click);
			// 
			// tsbPaste
			// 
			this.tsbPaste.Image = global::BSokoban.Properties.Resources.Paste;
			resources.ApplyResources(this.tsbPaste, "tsbPaste");
			this.tsbPaste.Name = "tsbPaste";
			this.tsbPaste.Click += new System.EventHandler(this.menPaste_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
			// 
			// tsbPrevLevel
			// 
			this.tsbPrevLevel.Image = global::BSokoban.Properties.Resources.GoToPrevious;
			resources.ApplyResources(this.tsbPrevLevel, "tsbPrevLevel");
			this.tsbPrevLevel.Name = "tsbPrevLevel";
			this.tsbPrevLevel.Click += new System.EventHandler(this.menPrevLevel_Click);
			// 
			// tsbNextLevel
			// 
			this.tsbNextLevel.Image = global::BSokoban.Properties.Resources.GoToNext;
			resources.ApplyResources(this.tsbNextLevel, "tsbNextLevel");
			this.tsbNextLevel.Name = "tsbNextLevel";
			this.tsbNextLevel.Click += new System.EventHandler(this.menNextLevel_Click);
			// 
			// bdbPlace
			// 
			resources.ApplyResources(this.bdbPlace, "bdbPlace");
			this.bdbPlace.Name = "bdbPlace";
			this.bdbPlace.Paint += new System.Windows.Forms.PaintEventHandler(this.bdbPlace_Paint);
			this.bdbPlace.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bdbPlace_PreviewKeyDown);
			this.bdbPlace.Resize += new System.EventHandler(this.bdbPlace_Resize);
			// 
			// timTime
			// 
			this.timTime.Enabled = true;
			this.timTime.Tick += new System.EventHandler(this.timTime_Tick);
			// 
			// frmBSokoban
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.bdbPlace);
			this.Controls.Add(this.stsStatus);
			this.Controls.Add(this.tlsTools);
			this.Controls.Add(this.menMenu);
			this.MainMenuStrip = this.menMenu;
			this.Name = "frmBSokoban";
			this.Load += new System.EventHandler(this.frmBSokoban_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBSokoban_FormClosing);
			this.menMenu.ResumeLayout(false);
			this.menMenu.PerformLayout();
			this.stsStatus.ResumeLayout(false);
			this.stsStatus.PerformLayout();
			this.tlsTools.ResumeLayout(false);
			this.tlsTools.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.MenuStrip menMenu;
		private System.Windows.Forms.StatusStrip stsStatus;
		internal BDrawBox bdbPlace;
		private System.Windows.Forms.ToolStripMenuItem menFile;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem menClose;
		private System.Windows.Forms.ToolStripMenuItem menGame;
		private System.Windows.Forms.ToolStripMenuItem menExtra;
		private System.Windows.Forms.ToolStripMenuItem menHelp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem menOptions;
		private System.Windows.Forms.ToolStripMenuItem menHelpIndex;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton tsbCopy;
		private System.Windows.Forms.ToolStrip tlsTools;
		private System.Windows.Forms.ToolStripStatusLabel tslLevel;
		private System.Windows.Forms.ToolStripStatusLabel tslMove;
		private System.Windows.Forms.ToolStripStatusLabel tslMaxLevels;
		internal System.Windows.Forms.ToolStripStatusLabel tslMaxLevelsCount;
		internal System.Windows.Forms.ToolStripStatusLabel tslLevelNumber;
		internal System.Windows.Forms.ToolStripStatusLabel tslMoveCount;
		private System.Windows.Forms.ToolStripStatusLabel tslDisplaced;
		internal System.Windows.Forms.ToolStripStatusLabel tslDisplacedCount;
		private System.Windows.Forms.ToolStripStatusLabel tslUndo;
		internal System.Windows.Forms.ToolStripStatusLabel tslUndoCount;
		private System.Windows.Forms.ToolStripMenuItem menSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem menEdit;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem menCopy;
		private System.Windows.Forms.ToolStripButton tsbOpen;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		internal System.Windows.Forms.ToolStripMenuItem menIntern;
		private System.Windows.Forms.ToolStripMenuItem menOpen;
		internal System.Windows.Forms.ToolStripMenuItem menResetLevel;
		internal System.Windows.Forms.ToolStripMenuItem menNextLevel;
		internal System.Windows.Forms.ToolStripMenuItem menPrevLevel;
		internal System.Windows.Forms.ToolStripMenuItem menGoToLevel;
		internal System.Windows.Forms.ToolStripButton tsbReset;
		internal System.Windows.Forms.ToolStripButton tsbUndo;
		internal System.Windows.Forms.ToolStripMenuItem menUndo;
		internal System.Windows.Forms.ToolStripButton tsbPrevLevel;
		internal System.Windows.Forms.ToolStripButton tsbNextLevel;
		internal System.Windows.Forms.ToolStripMenuItem menPaste;
		internal System.Windows.Forms.ToolStripButton tsbPaste;
		private System.Windows.Forms.ToolStripStatusLabel tslTime;
		internal System.Windows.Forms.ToolStripStatusLabel tslTimeValue;
		internal System.Windows.Forms.Timer timTime;
	}
}
