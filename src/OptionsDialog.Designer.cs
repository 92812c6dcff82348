namespace BSokoban
{
    partial class OptionsDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
            this.btnCancel = new Toolbox.BButton();
            this.btnOK = new Toolbox.BButton();
            this.tbcOptions = new System.Windows.Forms.TabControl();
            this.tabProperties = new System.Windows.Forms.TabPage();
            this.grbLanguage = new System.Windows.Forms.GroupBox();
            this.ckbAdjustToSquare = new System.Windows.Forms.CheckBox();
            this.ckbPlaySound = new System.Windows.Forms.CheckBox();
            this.ckbSaveWinRectangle = new System.Windows.Forms.CheckBox();
            this.tabColors = new System.Windows.Forms.TabPage();
            this.btnReset = new Toolbox.BButton();
            this.imlOpotions = new System.Windows.Forms.ImageList(this.components);
            this.hlpOptions = new System.Windows.Forms.HelpProvider();
            this.cmbLang = new BSokoban.BLangComboBox();
            this.bdbPlace = new BSokoban.BDrawBox();
            this.cmbSelectColor = new BSokoban.BComboBox();
            this.cmbColors = new BSokoban.BComboBox();
            this.tbcOptions.SuspendLayout();
            this.tabProperties.SuspendLayout();
            this.grbLanguage.SuspendLayout();
            this.tabColors.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.hlpOptions.SetHelpKeyword(this.btnCancel, null);
            this.hlpOptions.SetHelpNavigator(this.btnCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnCancel.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.btnCancel, resources.GetString("btnCancel.HelpString"));
            this.btnCancel.Image = global::BSokoban.Properties.Resources.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.hlpOptions.SetShowHelp(this.btnCancel, ((bool)(resources.GetObject("btnCancel.ShowHelp"))));
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = null;
            this.hlpOptions.SetHelpKeyword(this.btnOK, null);
            this.hlpOptions.SetHelpNavigator(this.btnOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnOK.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.btnOK, resources.GetString("btnOK.HelpString"));
            this.btnOK.Image = global::BSokoban.Properties.Resources.OK;
            this.btnOK.Name = "btnOK";
            this.hlpOptions.SetShowHelp(this.btnOK, ((bool)(resources.GetObject("btnOK.ShowHelp"))));
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbcOptions
            // 
            this.tbcOptions.AccessibleDescription = null;
            this.tbcOptions.AccessibleName = null;
            resources.ApplyResources(this.tbcOptions, "tbcOptions");
            this.tbcOptions.BackgroundImage = null;
            this.tbcOptions.Controls.Add(this.tabProperties);
            this.tbcOptions.Controls.Add(this.tabColors);
            this.tbcOptions.Font = null;
            this.hlpOptions.SetHelpKeyword(this.tbcOptions, null);
            this.hlpOptions.SetHelpNavigator(this.tbcOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbcOptions.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.tbcOptions, null);
            this.tbcOptions.ImageList = this.imlOpotions;
            this.tbcOptions.Name = "tbcOptions";
            this.tbcOptions.SelectedIndex = 0;
            this.hlpOptions.SetShowHelp(this.tbcOptions, ((bool)(resources.GetObject("tbcOptions.ShowHelp"))));
            // 
            // tabProperties
            // 
            this.tabProperties.AccessibleDescription = null;
            this.tabProperties.AccessibleName = null;
            resources.ApplyResources(this.tabProperties, "tabProperties");
            this.tabProperties.BackgroundImage = null;
            this.tabProperties.Controls.Add(this.grbLanguage);
            this.tabProperties.Controls.Add(this.ckbAdjustToSquare);
            this.tabProperties.Controls.Add(this.ckbPlaySound);
            this.tabProperties.Controls.Add(this.ckbSaveWinRectangle);
            this.tabProperties.Font = null;
            this.hlpOptions.SetHelpKeyword(this.tabProperties, null);
            this.hlpOptions.SetHelpNavigator(this.tabProperties, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabProperties.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.tabProperties, null);
            this.tabProperties.Name = "tabProperties";
            this.hlpOptions.SetShowHelp(this.tabProperties, ((bool)(resources.GetObject("tabProperties.ShowHelp"))));
            this.tabProperties.UseVisualStyleBackColor = true;
            // 
            // grbLanguage
            // 
            this.grbLanguage.AccessibleDescription = null;
            this.grbLanguage.AccessibleName = null;
            resources.ApplyResources(this.grbLanguage, "grbLanguage");
            this.grbLanguage.BackgroundImage = null;
            this.grbLanguage.Controls.Add(this.cmbLang);
            this.grbLanguage.Font = null;
            this.hlpOptions.SetHelpKeyword(this.grbLanguage, null);
            this.hlpOptions.SetHelpNavigator(this.grbLanguage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grbLanguage.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.grbLanguage, null);
            this.grbLanguage.Name = "grbLanguage";
            this.hlpOptions.SetShowHelp(this.grbLanguage, ((bool)(resources.GetObject("grbLanguage.ShowHelp"))));
            this.grbLanguage.TabStop = false;
            // 
            // ckbAdjustToSquare
            // 
            this.ckbAdjustToSquare.AccessibleDescription = null;
            this.ckbAdjustToSquare.AccessibleName = null;
            resources.ApplyResources(this.ckbAdjustToSquare, "ckbAdjustToSquare");
            this.ckbAdjustToSquare.BackgroundImage = null;
            this.ckbAdjustToSquare.Font = null;
            this.hlpOptions.SetHelpKeyword(this.ckbAdjustToSquare, null);
            this.hlpOptions.SetHelpNavigator(this.ckbAdjustToSquare, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbAdjustToSquare.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.ckbAdjustToSquare, resources.GetString("ckbAdjustToSquare.HelpString"));
            this.ckbAdjustToSquare.Name = "ckbAdjustToSquare";
            this.hlpOptions.SetShowHelp(this.ckbAdjustToSquare, ((bool)(resources.GetObject("ckbAdjustToSquare.ShowHelp"))));
            this.ckbAdjustToSquare.UseVisualStyleBackColor = true;
            this.ckbAdjustToSquare.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbPlaySound
            // 
            this.ckbPlaySound.AccessibleDescription = null;
            this.ckbPlaySound.AccessibleName = null;
            resources.ApplyResources(this.ckbPlaySound, "ckbPlaySound");
            this.ckbPlaySound.BackgroundImage = null;
            this.ckbPlaySound.Font = null;
            this.hlpOptions.SetHelpKeyword(this.ckbPlaySound, null);
            this.hlpOptions.SetHelpNavigator(this.ckbPlaySound, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbPlaySound.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.ckbPlaySound, resources.GetString("ckbPlaySound.HelpString"));
            this.ckbPlaySound.Name = "ckbPlaySound";
            this.hlpOptions.SetShowHelp(this.ckbPlaySound, ((bool)(resources.GetObject("ckbPlaySound.ShowHelp"))));
            this.ckbPlaySound.UseVisualStyleBackColor = true;
            this.ckbPlaySound.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // ckbSaveWinRectangle
            // 
            this.ckbSaveWinRectangle.AccessibleDescription = null;
            this.ckbSaveWinRectangle.AccessibleName = null;
            resources.ApplyResources(this.ckbSaveWinRectangle, "ckbSaveWinRectangle");
            this.ckbSaveWinRectangle.BackgroundImage = null;
            this.ckbSaveWinRectangle.Font = null;
            this.hlpOptions.SetHelpKeyword(this.ckbSaveWinRectangle, null);
            this.hlpOptions.SetHelpNavigator(this.ckbSaveWinRectangle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbSaveWinRectangle.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.ckbSaveWinRectangle, resources.GetString("ckbSaveWinRectangle.HelpString"));
            this.ckbSaveWinRectangle.Name = "ckbSaveWinRectangle";
            this.hlpOptions.SetShowHelp(this.ckbSaveWinRectangle, ((bool)(resources.GetObject("ckbSaveWinRectangle.ShowHelp"))));
            this.ckbSaveWinRectangle.UseVisualStyleBackColor = true;
            this.ckbSaveWinRectangle.CheckedChanged += new System.EventHandler(this.Item_Changed);
            // 
            // tabColors
            // 
            this.tabColors.AccessibleDescription = null;
            this.tabColors.AccessibleName = null;
            resources.ApplyResources(this.tabColors, "tabColors");
            this.tabColors.BackgroundImage = null;
            this.tabColors.Controls.Add(this.bdbPlace);
            this.tabColors.Controls.Add(this.cmbSelectColor);
            this.tabColors.Controls.Add(this.cmbColors);
            this.tabColors.Controls.Add(this.btnReset);
            this.tabColors.Font = null;
            this.hlpOptions.SetHelpKeyword(this.tabColors, null);
            this.hlpOptions.SetHelpNavigator(this.tabColors, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabColors.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.tabColors, null);
            this.tabColors.Name = "tabColors";
            this.hlpOptions.SetShowHelp(this.tabColors, ((bool)(resources.GetObject("tabColors.ShowHelp"))));
            this.tabColors.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.AccessibleDescription = null;
            this.btnReset.AccessibleName = null;
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.BackgroundImage = null;
            this.btnReset.Font = null;
            this.hlpOptions.SetHelpKeyword(this.btnReset, null);
            this.hlpOptions.SetHelpNavigator(this.btnReset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnReset.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.btnReset, resources.GetString("btnReset.HelpString"));
            this.btnReset.Image = global::BSokoban.Properties.Resources.Reset;
            this.btnReset.Name = "btnReset";
            this.hlpOptions.SetShowHelp(this.btnReset, ((bool)(resources.GetObject("btnReset.ShowHelp"))));
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // imlOpotions
            // 
            this.imlOpotions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlOpotions.ImageStream")));
            this.imlOpotions.TransparentColor = System.Drawing.Color.Transparent;
            this.imlOpotions.Images.SetKeyName(0, "");
            this.imlOpotions.Images.SetKeyName(1, "");
            // 
            // hlpOptions
            // 
            this.hlpOptions.HelpNamespace = null;
            // 
            // cmbLang
            // 
            this.cmbLang.AccessibleDescription = null;
            this.cmbLang.AccessibleName = null;
            resources.ApplyResources(this.cmbLang, "cmbLang");
            this.cmbLang.BackgroundImage = null;
            this.cmbLang.Font = null;
            this.cmbLang.FormattingEnabled = true;
            this.hlpOptions.SetHelpKeyword(this.cmbLang, null);
            this.hlpOptions.SetHelpNavigator(this.cmbLang, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cmbLang.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.cmbLang, null);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.SelectedLangID = null;
            this.hlpOptions.SetShowHelp(this.cmbLang, ((bool)(resources.GetObject("cmbLang.ShowHelp"))));
            this.cmbLang.SelectedIndexChanged += new System.EventHandler(this.Item_Changed);
            // 
            // bdbPlace
            // 
            this.bdbPlace.AccessibleDescription = null;
            this.bdbPlace.AccessibleName = null;
            resources.ApplyResources(this.bdbPlace, "bdbPlace");
            this.bdbPlace.BackgroundImage = null;
            this.bdbPlace.Font = null;
            this.hlpOptions.SetHelpKeyword(this.bdbPlace, null);
            this.hlpOptions.SetHelpNavigator(this.bdbPlace, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("bdbPlace.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.bdbPlace, null);
            this.bdbPlace.Name = "bdbPlace";
            this.hlpOptions.SetShowHelp(this.bdbPlace, ((bool)(resources.GetObject("bdbPlace.ShowHelp"))));
            this.bdbPlace.Paint += new System.Windows.Forms.PaintEventHandler(this.bdbPlace_Paint);
            // 
            // cmbSelectColor
            // 
            this.cmbSelectColor.AccessibleDescription = null;
            this.cmbSelectColor.AccessibleName = null;
            resources.ApplyResources(this.cmbSelectColor, "cmbSelectColor");
            this.cmbSelectColor.BackgroundImage = null;
            this.cmbSelectColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSelectColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectColor.DropDownWidth = 150;
            this.cmbSelectColor.Font = null;
            this.cmbSelectColor.FormattingEnabled = true;
            this.hlpOptions.SetHelpKeyword(this.cmbSelectColor, null);
            this.hlpOptions.SetHelpNavigator(this.cmbSelectColor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cmbSelectColor.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.cmbSelectColor, resources.GetString("cmbSelectColor.HelpString"));
            this.cmbSelectColor.Items.AddRange(new object[] {
            resources.GetString("cmbSelectColor.Items")});
            this.cmbSelectColor.Name = "cmbSelectColor";
            this.hlpOptions.SetShowHelp(this.cmbSelectColor, ((bool)(resources.GetObject("cmbSelectColor.ShowHelp"))));
            this.cmbSelectColor.Sorted = true;
            this.cmbSelectColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbSelectColor_DrawItem);
            this.cmbSelectColor.SelectedIndexChanged += new System.EventHandler(this.cmbSelectColor_SelectedIndexChanged);
            // 
            // cmbColors
            // 
            this.cmbColors.AccessibleDescription = null;
            this.cmbColors.AccessibleName = null;
            resources.ApplyResources(this.cmbColors, "cmbColors");
            this.cmbColors.BackgroundImage = null;
            this.cmbColors.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbColors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColors.DropDownWidth = 200;
            this.cmbColors.Font = null;
            this.cmbColors.FormattingEnabled = true;
            this.hlpOptions.SetHelpKeyword(this.cmbColors, null);
            this.hlpOptions.SetHelpNavigator(this.cmbColors, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cmbColors.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this.cmbColors, resources.GetString("cmbColors.HelpString"));
            this.cmbColors.Items.AddRange(new object[] {
            resources.GetString("cmbColors.Items"),
            resources.GetString("cmbColors.Items1"),
            resources.GetString("cmbColors.Items2"),
            resources.GetString("cmbColors.Items3"),
            resources.GetString("cmbColors.Items4"),
            resources.GetString("cmbColors.Items5"),
            resources.GetString("cmbColors.Items6"),
            resources.GetString("cmbColors.Items7"),
            resources.GetString("cmbColors.Items8"),
            resources.GetString("cmbColors.Items9"),
            resources.GetString("cmbColors.Items10"),
            resources.GetString("cmbColors.Items11"),
            resources.GetString("cmbColors.Items12"),
            resources.GetString("cmbColors.Items13"),
            resources.GetString("cmbColors.Items14"),
            resources.GetString("cmbColors.Items15"),
            resources.GetString("cmbColors.Items16")});
            this.cmbColors.Name = "cmbColors";
            this.hlpOptions.SetShowHelp(this.cmbColors, ((bool)(resources.GetObject("cmbColors.ShowHelp"))));
            this.cmbColors.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbColors_DrawItem);
            this.cmbColors.SelectedIndexChanged += new System.EventHandler(this.cmbColors_SelectedIndexChanged);
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tbcOptions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = null;
            this.HelpButton = true;
            this.hlpOptions.SetHelpKeyword(this, null);
            this.hlpOptions.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.hlpOptions.SetHelpString(this, null);
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.hlpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.tbcOptions.ResumeLayout(false);
            this.tabProperties.ResumeLayout(false);
            this.tabProperties.PerformLayout();
            this.grbLanguage.ResumeLayout(false);
            this.tabColors.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Toolbox.BButton btnCancel;
        private Toolbox.BButton btnOK;
        private System.Windows.Forms.TabControl tbcOptions;
        private System.Windows.Forms.TabPage tabProperties;
        private System.Windows.Forms.TabPage tabColors;
        private System.Windows.Forms.HelpProvider hlpOptions;
        private System.Windows.Forms.ImageList imlOpotions;
        private System.Windows.Forms.CheckBox ckbSaveWinRectangle;
        private System.Windows.Forms.CheckBox ckbPlaySound;
        private BDrawBox bdbPlace;
        private BComboBox cmbSelectColor;
        private BComboBox cmbColors;
        private Toolbox.BButton btnReset;
        private System.Windows.Forms.CheckBox ckbAdjustToSquare;
        private System.Windows.Forms.GroupBox grbLanguage;
        private BLangComboBox cmbLang;
    }
}
