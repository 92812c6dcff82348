/*
 * Dialog that lets the user pick a level by its 1-based number while a preview box draws that
 * level. The caller sets LevelNumber before the dialog loads. That first value is kept as the
 * starting level. Each later change in the number box builds a fresh Level for the preview and
 * enables OK only when the choice differs from the start.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BSokoban
{
    /// <summary>
    /// Ugrás adott szintre.
    /// </summary>
    public class GoToLevelDialog : Form
    {
        private Level _level;
        /// <summary>
        /// Zero-based starting level; -1 until LevelNumber is first set.
        /// </summary>
        private int _currentLevel = -1;

        #region Tulajdonságok

        public int LevelNumber
        {
            // Zero-based number of the previewed level, or 0 when no level has been built yet.
            get { return _level != null ? _level.Number : 0; }
            set
            {
                // Only the first assignment is remembered, so later previews never move the
                // starting point.
                if (_currentLevel == -1)
                    _currentLevel = value;
                // Builds a new Level from the stored lines and repaints so the preview shows it.
                _level = new Level(FN.Levels.GetLevel(value), value);
                bdbPlace.Refresh();
            }
        }

        #endregion Tulajdonságok

        #region Konstruktorok

        public GoToLevelDialog()
        {
            InitializeComponent();
        }

        #endregion Konstruktorok

        #region Eseménykezelők

        private void frmGoToLevel_Load(object sender, EventArgs e)
        {
            // Allows numbers from 1 up to the count of loaded levels.
            nudGoToLevel.Maximum = FN.Levels.MaxLevelCount;
            // The box shows the level the dialog was opened with, so OK starts disabled.
            nudGoToLevel.Value = _currentLevel + 1;
            btnOK.Enabled = false;
        }

        private void bdbPlace_Paint(object sender, PaintEventArgs e)
        {
            FN.DrawPlace.Paint(_level, e.Graphics, bdbPlace.ClientRectangle, BSokoban.Properties.Settings.Default.AdjustToSquare);
        }

        private void nudGoToLevel_ValueChanged(object sender, EventArgs e)
        {
            // The box shows 1-based numbers, so 1 becomes level 0.
            int levelNumber = (int)nudGoToLevel.Value - 1;
            btnOK.Enabled = levelNumber != _currentLevel;
            LevelNumber = levelNumber;
        }

        #endregion Eseménykezelők

        #region Saját kódok

        /// <summary>
        /// Disposes designer components only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // GENERATED CODE

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new(typeof(GoToLevelDialog));
            hlpGoToLevel = new HelpProvider();
            btnCancel = new Toolbox.BButton();
            btnOK = new Toolbox.BButton();
            lblGoTo = new Label();
            nudGoToLevel = new Toolbox.BNumericUpDown();
            bdbPlace = new BDrawBox();
            nudGoToLevel.BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            hlpGoToLevel.SetHelpString(btnCancel, resources.GetString("btnCancel.HelpString"));
            btnCancel.Image = Properties.Resources.Cancel;
            btnCancel.Name = "btnCancel";
            hlpGoToLevel.SetShowHelp(btnCancel, (bool)resources.GetObject("btnCancel.ShowHelp"));
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(btnOK, "btnOK");
            btnOK.DialogResult = DialogResult.OK;
            hlpGoToLevel.SetHelpString(btnOK, resources.GetString("btnOK.HelpString"));
            btnOK.Image = Properties.Resources.OK;
            btnOK.Name = "btnOK";
            hlpGoToLevel.SetShowHelp(btnOK, (bool)resources.GetObject("btnOK.ShowHelp"));
            btnOK.UseVisualStyleBackColor = true;
            // 
            // lblGoTo
            // 
            resources.ApplyResources(lblGoTo, "lblGoTo");
            lblGoTo.Name = "lblGoTo";
            hlpGoToLevel.SetShowHelp(lblGoTo, (bool)resources.GetObject("lblGoTo.ShowHelp"));
            // 
            // nudGoToLevel
            // 
            resources.ApplyResources(nudGoToLevel, "nudGoToLevel");
            nudGoToLevel.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudGoToLevel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudGoToLevel.Name = "nudGoToLevel";
            hlpGoToLevel.SetShowHelp(nudGoToLevel, (bool)resources.GetObject("nudGoToLevel.ShowHelp"));
            nudGoToLevel.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudGoToLevel.ValueChanged += nudGoToLevel_ValueChanged;
            // 
            // bdbPlace
            // 
            resources.ApplyResources(bdbPlace, "bdbPlace");
            bdbPlace.Name = "bdbPlace";
            hlpGoToLevel.SetShowHelp(bdbPlace, (bool)resources.GetObject("bdbPlace.ShowHelp"));
            bdbPlace.Paint += bdbPlace_Paint;
            // 
            // frmGoToLevel
            // 
            AcceptButton = btnOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            Controls.Add(bdbPlace);
            Controls.Add(nudGoToLevel);
            Controls.Add(lblGoTo);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmGoToLevel";
            hlpGoToLevel.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += frmGoToLevel_Load;
            nudGoToLevel.EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion Saját kódok

        #region GENERÁLT ELEMEK

        private IContainer components;
        private HelpProvider hlpGoToLevel;
        private Toolbox.BButton btnCancel;
        private Toolbox.BButton btnOK;
        private Label lblGoTo;
        internal Toolbox.BNumericUpDown nudGoToLevel;
        internal BDrawBox bdbPlace;

        #endregion GENERÁLT ELEMEK
    }
}
