/*
 * Edits the game options against a working copy and writes back only what changed. Each colour of
 * the sample board is held in its own "_color…" field, starting from Settings.Default. The
 * FieldColors values are mapped to those fields by name through reflection, so both combo boxes
 * and the preview read and write the same values. Picking an entry in cmbColors shows its colour
 * in cmbSelectColor; picking a colour there stores it, repaints and re-evaluates the OK and Reset
 * buttons. The Load handler must run first, because it creates the preview objects and turns the
 * colour list items into PlaceColor entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using BSokoban.Properties;

namespace BSokoban
{
    public partial class OptionsDialog : Form
    {
        #region Nested classes

        /// <summary>
        /// Pairs the localized text of a colour list entry with the FieldColors value it edits.
        /// ToString returns the text, so the list shows and finds the entry by that text.
        /// </summary>
        private class PlaceColor
        {
            #region Private fields

            private string _text;
            private FieldColors _fieldColor;

            #endregion

            #region Public properties

            public string Text
            {
                get { return _text; }
                set { _text = value; }
            }

            public FieldColors FieldColor
            {
                get { return _fieldColor; }
                set { _fieldColor = value; }
            }

            #endregion

            #region Constructor

            public PlaceColor(string text, FieldColors fieldColor)
            {
                _text = text;
                _fieldColor = fieldColor;
            }

            #endregion

            #region Public methods

            public override string ToString()
            {
                return _text;
            }

            #endregion
        }

        /// <summary>
        /// Orders the colour picker items. Any string item goes ahead of every Color. Colours are
        /// ordered by hue, then saturation, then brightness. For example, Gray (hue 0, saturation
        /// 0) comes before Red (hue 0, saturation 1), and Red (hue 0) comes before Blue (hue 240).
        /// </summary>
        private class ColorSorter : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                // Two string items count as equal, so their relative order is left to the sort.
                if (x is string && y is string)
                {
                    return 0;
                }

                if (x is string)
                {
                    return -1;
                }

                if (y is string)
                {
                    return 1;
                }

                // Past the string checks, both items are cast to Color.
                Color cx = (Color)x;
                Color cy = (Color)y;

                float hx, hy;
                float sx = cx.GetSaturation();
                float sy = cy.GetSaturation();
                hx = cx.GetHue();
                hy = cy.GetHue();
                float bx = cx.GetBrightness();
                float by = cy.GetBrightness();

                if (hx < hy)
                {
                    return -1;
                }

                if (hx > hy)
                {
                    return 1;
                }

                if (sx < sy)
                {
                    return -1;
                }

                if (sx > sy)
                {
                    return 1;
                }

                if (bx < by)
                {
                    return -1;
                }

                if (bx > by)
                {
                    return 1;
                }

                return 0;
            }
            #endregion
        }

        #endregion
        #region Private enum FieldColors

        /// <summary>
        /// The order must follow the designer's colour list items, because the Load handler turns
        /// list index i into value i. For example, index 0 becomes Background and index 16 becomes
        /// SokobanTriangleLight. Each name must also equal the text after "_color" in a field name,
        /// or GetColor and SetColor find no field for it.
        /// </summary>
        private enum FieldColors
        {
            Background,

            Wall,
            WallLight,
            WallDark,

            Floor,
            FloorLight,
            FloorDark,

            Target,
            TargetLight,
            TargetDark,

            Box,
            BoxLight,
            BoxDark,

            Sokoban,
            SokobanLight,
            SokobanTriangle,
            SokobanTriangleLight
        }
        #endregion
        #region Private fields

        /// <summary>
        /// True while code itself changes cmbSelectColor. Its handler then returns at once, so
        /// syncing the list neither stores a colour nor opens the colour dialog.
        /// </summary>
        private bool _updateSelectColor;
        /// <summary>
        /// Sample level and renderer for the preview box. Both stay null until the Load handler
        /// creates them.
        /// </summary>
        private Level _level;
        private DrawPlace _drawPlace;

        /// <summary>
        /// Working copies start at the stored settings. Item_Changed compares them with
        /// Settings.Default, and btnOK_Click copies back the ones that differ.
        /// </summary>
        private Color _colorBackground = Settings.Default.ColorBackground;

        private Color _colorWall = Settings.Default.ColorWall;
        private Color _colorWallLight = Settings.Default.ColorWallLight;
        private Color _colorWallDark = Settings.Default.ColorWallDark;

        private Color _colorFloor = Settings.Default.ColorFloor;
        private Color _colorFloorLight = Settings.Default.ColorFloorLight;
        private Color _colorFloorDark = Settings.Default.ColorFloorDark;

        private Color _colorTarget = Settings.Default.ColorTarget;
        private Color _colorTargetLight = Settings.Default.ColorTargetLight;
        private Color _colorTargetDark = Settings.Default.ColorTargetDark;

        private Color _colorBox = Settings.Default.ColorBox;
        private Color _colorBoxLight = Settings.Default.ColorBoxLight;
        private Color _colorBoxDark = Settings.Default.ColorBoxDark;

        private Color _colorSokoban = Settings.Default.ColorSokoban;
        private Color _colorSokobanLight = Settings.Default.ColorSokobanLight;
        private Color _colorSokobanTriangle = Settings.Default.ColorSokobanTriangle;
        private Color _colorSokobanTriangleLight = Settings.Default.ColorSokobanTriangleLight;

        #endregion

        /// <summary>
        /// Selbsterklärend.
        /// </summary>
        public OptionsDialog()
        {
            InitializeComponent();
        }

        #region Private methods

        /// <summary>
        /// Liest den Wert der einem FieldColor im Feld zugewiesenen Farbe.
        /// </summary>
        private Color GetColor(FieldColors fieldColor)
        {
            // Scans the private instance fields for a name that starts with "_color". From
            // character 6 on, it compares the name with the enum name, over the enum name's length
            // and ignoring case, and returns the first field that matches. For example, FloorLight
            // does not match "_colorFloor", since only "Floor" follows the prefix there.
            FieldInfo[] fieldInfos = this.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);

            foreach (FieldInfo fieldInfo in fieldInfos)
            {
                if (!fieldInfo.Name.StartsWith(@"_color"))
                {
                    continue;
                }

                if (String.Compare(fieldInfo.Name, 6, fieldColor.ToString(), 0, fieldColor.ToString().Length, true) == 0)
                {
                    return (Color)fieldInfo.GetValue(this);
                }
            }

            // Returns Color.Empty when no field matches.
            return Color.Empty;
        }

        /// <summary>
        /// Weist der einem FieldColor im Feld zugewiesenen Farbe einen neuen Wert zu.
        /// </summary>
        private void SetColor(FieldColors fieldColor, Color color)
        {
            // Finds the field the same way GetColor does. On a match it stores the colour and
            // refreshes the renderer's palette. With no match it changes nothing.
            FieldInfo[] fieldInfos = this.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);

            foreach (FieldInfo fieldInfo in fieldInfos)
            {
                if (!fieldInfo.Name.StartsWith(@"_color"))
                {
                    continue;
                }

                if (String.Compare(fieldInfo.Name, 6, fieldColor.ToString(), 0, fieldColor.ToString().Length, true) == 0)
                {
                    fieldInfo.SetValue(this, color);
                    // Needs _drawPlace, so it can only run after the Load handler.
                    SetDrawPlaceColors();
                    return;
                }
            }
        }

        /// <summary>
        /// Übergibt die Farben an die DrawPlace-Klasse.
        /// </summary>
        private void SetDrawPlaceColors()
        {
            // Passes all seventeen working colours in FieldColors order.
            _drawPlace.SetColor(
                _colorBackground,

                _colorWall,
                _colorWallLight,
                _colorWallDark,

                _colorFloor,
                _colorFloorLight,
                _colorFloorDark,

                _colorTarget,
                _colorTargetLight,
                _colorTargetDark,

                _colorBox,
                _colorBoxLight,
                _colorBoxDark,

                _colorSokoban,
                _colorSokobanLight,
                _colorSokobanTriangle,
                _colorSokobanTriangleLight);
        }

        /// <summary>
        /// Sucht die Sprachressourcen der Anwendung.
        /// </summary>
        private void FillLangNames()
        {
            // Collects the cultures the language list offers. The assembly's neutral resource
            // language comes first, if the attribute is present. Then comes one culture for each
            // satellite resource file found below the startup folder.
            List<CultureInfo> cultureInfos = new List<CultureInfo>();

            object[] attribs = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(NeutralResourcesLanguageAttribute), false);
            // Without the attribute, only the satellite cultures are listed.
            if (attribs.Length > 0)
            {
                cultureInfos.Add(new CultureInfo(((NeutralResourcesLanguageAttribute)attribs[0]).CultureName));
            }

            // Each satellite assembly lies in a subfolder of the startup folder named after its
            // culture, such as de/BSokoban.resources.dll.
            string[] langDllNames = Directory.GetFiles(Application.StartupPath, Application.ProductName + @".resources.dll", SearchOption.AllDirectories);

            foreach (string filename in langDllNames)
            {
                cultureInfos.Add(new CultureInfo(Path.GetFileName(Path.GetDirectoryName(filename))));
            }

            // The list receives CultureInfo objects, not strings.
            cmbLang.Items.AddRange(cultureInfos.ToArray());
        }


        #endregion
        #region Form events

        /// <summary>
        /// Fills the language list before selecting the stored language. Setting a check box to a
        /// new value raises CheckedChanged and so Item_Changed, which at this point finds the
        /// colours still equal to the settings.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            FillLangNames();

            cmbLang.SelectedLangID = Settings.Default.LangID;
            ckbPlaySound.Checked = Settings.Default.PlaySound;
            ckbAdjustToSquare.Checked = Settings.Default.AdjustToSquare;
            ckbSaveWinRectangle.Checked = Settings.Default.UseWinRect;

            #region Initialize context drawing
            // A fixed 7×7 sample board in the common Sokoban text notation. It gives the preview
            // walls, floor, targets, boxes, boxes on targets and the player.
            string[] map =
                {
                    @"#######",
                    @"#.@ # #",
                    @"#$* $ #",
                    @"#   $ #",
                    @"# ..  #",
                    @"#  *  #",
                    @"#######"
                };

            _level = new Level(map, 0);
            _drawPlace = new DrawPlace();
            #endregion

            #region Initialize ComboBoxes
            // Replaces each localized string from the designer with a PlaceColor in the same slot.
            // The text is kept and the slot number becomes the enum value.
            for (int i = 0; i < cmbColors.Items.Count; i++)
            {
                cmbColors.Items[i] = new PlaceColor(cmbColors.Items[i].ToString(), (FieldColors)i);
            }

            // Walks every public property of Color. Names such as "R" or "Name" give a colour that
            // is not a known colour, so only the named colours pass the filter. Transparent is
            // left out on purpose.
            PropertyInfo[] propColors = typeof(Color).GetProperties();
            foreach (PropertyInfo propColor in propColors)
            {
                Color color = Color.FromName(propColor.Name);
                if (color.IsKnownColor && color != Color.Transparent)
                {
                    cmbSelectColor.Items.Add(color);
                }
            }

            // The adapter lets ArrayList.Sort reorder the combo box's own item collection with
            // ColorSorter. This puts the designer's text entry at index 0 and the colours after it
            // by hue.
            ArrayList items = ArrayList.Adapter(cmbSelectColor.Items);
            items.Sort(new ColorSorter());
            // Selecting the first entry raises cmbColors_SelectedIndexChanged, which shows
            // Background's colour in the picker.
            cmbColors.SelectedIndex = 0;
            #endregion
        }

        #endregion
        #region Editor events

        /// <summary>
        /// Reads the check box on each paint, so toggling it only needs a repaint to show.
        /// </summary>
        private void bdbPlace_Paint(object sender, PaintEventArgs e)
        {
            _drawPlace.Paint(_level, e.Graphics, bdbPlace.ClientRectangle, ckbAdjustToSquare.Checked);
        }

        #region ComboBox events

        /// <summary>
        /// Draws a 16-pixel colour swatch, then the entry text from 20 pixels in, leaving a 4-pixel
        /// gap. The colour is fetched on every draw, so invalidating the list is enough to show an
        /// edit.
        /// </summary>
        private void cmbColors_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            // Index -1 means there is no item to draw, so only the background is painted.
            if (e.Index == -1)
            {
                return;
            }

            PlaceColor placeColor = (PlaceColor)cmbColors.Items[e.Index];

            if (placeColor == null)
            {
                return;
            }

            Color color = GetColor(placeColor.FieldColor);

            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X, e.Bounds.Y, 16, e.Bounds.Height));
            }
            using (StringFormat sf = new StringFormat())
            {
                sf.LineAlignment = StringAlignment.Center;

                RectangleF bounds = new RectangleF(e.Bounds.X + 20, e.Bounds.Y, e.Bounds.Width - 20, e.Bounds.Height);
                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(placeColor.Text, e.Font, brush, bounds, sf);
                }
            }
        }

        /// <summary>
        /// Moves the picker to the entry whose text is the working colour's name, for example
        /// "OliveDrab". It falls back to index 0, the text entry, when the colour is not a known
        /// colour. A colour built only from ARGB values is not a known colour, even if it equals a
        /// named one. FindStringExact returns -1 when no entry matches, which clears the selection.
        /// </summary>
        private void cmbColors_SelectedIndexChanged(object sender, EventArgs e)
        {
            object item = cmbColors.SelectedItem;

            if (item == null)
            {
                return;
            }

            int index = 0;
            PlaceColor placeColor = item as PlaceColor;

            if (placeColor != null)
            {
                Color color = GetColor(placeColor.FieldColor);

                if (color.IsKnownColor)
                {
                    index = cmbSelectColor.FindStringExact(color.Name);
                }
            }

            // Without the guard, syncing to index 0 would look like a user choice of the text
            // entry and open the colour dialog.
            _updateSelectColor = true;
            cmbSelectColor.SelectedIndex = index;
            _updateSelectColor = false;
        }

        /// <summary>
        /// A Color item gets a swatch and its name, indented 20 pixels. Any other item, such as the
        /// text entry, is drawn flush left with its ToString text.
        /// </summary>
        private void cmbSelectColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.Index == -1)
            {
                return;
            }

            object o = cmbSelectColor.Items[e.Index];
            string text = o.ToString();
            int left = 0;

            if (o is Color)
            {
                using (SolidBrush brush = new SolidBrush((Color)o))
                {
                    e.Graphics.FillRectangle(brush, new Rectangle(e.Bounds.X, e.Bounds.Y, 16, e.Bounds.Height));
                }
                left += 20;
                text = ((Color)o).Name;
            }

            using (StringFormat sf = new StringFormat())
            {
                sf.LineAlignment = StringAlignment.Center;

                RectangleF bounds = new RectangleF(e.Bounds.X + left, e.Bounds.Y, e.Bounds.Width - left, e.Bounds.Height);
                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(text, e.Font, brush, bounds, sf);
                }
            }
        }

        /// <summary>
        /// Applies a user choice to the colour selected in cmbColors. A Color item is stored at
        /// once. The text entry instead opens a colour dialog seeded with the current colour. If
        /// the dialog is cancelled, nothing changes.
        /// </summary>
        private void cmbSelectColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_updateSelectColor)
            {
                return;
            }

            int colorIndex = cmbColors.SelectedIndex;

            if (colorIndex == -1)
            {
                return;
            }

            PlaceColor placeColor = (PlaceColor)cmbColors.SelectedItem;

            if (placeColor == null)
            {
                return;
            }

            object selectedColor = cmbSelectColor.SelectedItem;

            if (selectedColor is Color)
            {
                // Stores the colour, then repaints the list swatch and the preview and
                // re-evaluates the buttons.
                SetColor(placeColor.FieldColor, (Color)selectedColor);
                cmbColors.Invalidate();
                bdbPlace.Refresh();
                Item_Changed(sender, e);
                return;
            }

            ColorDialog colorDialog = new ColorDialog();

            colorDialog.Color = GetColor(placeColor.FieldColor);

            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                // A known colour from the dialog is rebuilt from its KnownColor, so it carries its
                // name. The picker can then be moved to that name under the guard. Any other
                // colour leaves the picker on the text entry.
                if (colorDialog.Color.IsKnownColor)
                {
                    Color newColor = Color.FromKnownColor(colorDialog.Color.ToKnownColor());
                    SetColor(placeColor.FieldColor, newColor);

                    _updateSelectColor = true;
                    cmbSelectColor.SelectedIndex = cmbSelectColor.FindStringExact(newColor.Name);
                    _updateSelectColor = false;
                }
                else
                {
                    SetColor(placeColor.FieldColor, colorDialog.Color);
                }

                cmbColors.Invalidate();
                bdbPlace.Refresh();
                Item_Changed(sender, e);
            }

            colorDialog.Dispose();
        }

        #endregion // ComboBox events
        #region Control events

        /// <summary>
        /// OK is enabled only when a setting or colour differs from Settings.Default; Reset is
        /// enabled only when a colour does. Choosing the stored value again therefore disables OK
        /// once more. Color's equality also compares how a colour was made, so a named colour and
        /// an ARGB colour of the same value still count as different.
        /// </summary>
        private void Item_Changed(object sender, EventArgs e)
        {
            bool isColorChanged =
                _colorBackground != Settings.Default.ColorBackground ||

                _colorWall != Settings.Default.ColorWall ||
                _colorWallLight != Settings.Default.ColorWallLight ||
                _colorWallDark != Settings.Default.ColorWallDark ||

                _colorFloor != Settings.Default.ColorFloor ||
                _colorFloorLight != Settings.Default.ColorFloorLight ||
                _colorFloorDark != Settings.Default.ColorFloorDark ||

                _colorTarget != Settings.Default.ColorTarget ||
                _colorTargetLight != Settings.Default.ColorTargetLight ||
                _colorTargetDark != Settings.Default.ColorTargetDark ||

                _colorBox != Settings.Default.ColorBox ||
                _colorBoxLight != Settings.Default.ColorBoxLight ||
                _colorBoxDark != Settings.Default.ColorBoxDark ||

                _colorSokoban != Settings.Default.ColorSokoban ||
                _colorSokobanLight != Settings.Default.ColorSokobanLight ||
                _colorSokobanTriangle != Settings.Default.ColorSokobanTriangle ||
                _colorSokobanTriangleLight != Settings.Default.ColorSokobanTriangleLight;

            btnOK.Enabled =
                cmbLang.SelectedLangID != Settings.Default.LangID ||
                ckbPlaySound.Checked != Settings.Default.PlaySound ||
                ckbAdjustToSquare.Checked != Settings.Default.AdjustToSquare ||
                ckbSaveWinRectangle.Checked != Settings.Default.UseWinRect ||
                isColorChanged;

            btnReset.Enabled = isColorChanged;
        }

        /// <summary>
        /// Loads a fixed palette into the working colours. It does not read Settings, so Reset
        /// stays enabled if this palette differs from the stored one.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            _colorBackground = Color.OliveDrab;

            _colorWall = Color.Brown;
            _colorWallLight = Color.Chocolate;
            _colorWallDark = Color.Maroon;

            _colorFloor = Color.Silver;
            _colorFloorLight = Color.WhiteSmoke;
            _colorFloorDark = Color.DimGray;

            _colorTarget = Color.GreenYellow;
            _colorTargetLight = Color.PaleGreen;
            _colorTargetDark = Color.DarkOliveGreen;

            _colorBox = Color.SteelBlue;
            _colorBoxLight = Color.PaleTurquoise;
            _colorBoxDark = Color.Navy;

            _colorSokoban = Color.Goldenrod;
            _colorSokobanLight = Color.Gold;
            _colorSokobanTriangle = Color.DarkBlue;
            _colorSokobanTriangleLight = Color.LightBlue;

            SetDrawPlaceColors();

            // Resyncs the picker to the new colour of the selected entry, then repaints and
            // re-evaluates the buttons.
            cmbColors_SelectedIndexChanged(sender, e);
            cmbColors.Invalidate();
            bdbPlace.Refresh();
            Item_Changed(sender, e);
        }

        /// <summary>
        /// Copies each changed value into Settings.Default; unchanged ones are not assigned. This
        /// handler does not call Save. The button's DialogResult.OK then closes the dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbLang.SelectedLangID != Settings.Default.LangID)
            {
                Settings.Default.LangID = cmbLang.SelectedLangID;
            }

            if (ckbPlaySound.Checked != Settings.Default.PlaySound)
            {
                Settings.Default.PlaySound = ckbPlaySound.Checked;
            }

            if (ckbAdjustToSquare.Checked != Settings.Default.AdjustToSquare)
            {
                Settings.Default.AdjustToSquare = ckbAdjustToSquare.Checked;
            }

            if (ckbSaveWinRectangle.Checked != Settings.Default.UseWinRect)
            {
                Settings.Default.UseWinRect = ckbSaveWinRectangle.Checked;
            }

            if (_colorBackground != Settings.Default.ColorBackground)
            {
                Settings.Default.ColorBackground = _colorBackground;
            }

            if (_colorWall != Settings.Default.ColorWall)
            {
                Settings.Default.ColorWall = _colorWall;
            }

            if (_colorWallLight != Settings.Default.ColorWallLight)
            {
                Settings.Default.ColorWallLight = _colorWallLight;
            }

            if (_colorWallDark != Settings.Default.ColorWallDark)
            {
                Settings.Default.ColorWallDark = _colorWallDark;
            }

            if (_colorFloor != Settings.Default.ColorFloor)
            {
                Settings.Default.ColorFloor = _colorFloor;
            }

            if (_colorFloorLight != Settings.Default.ColorFloorLight)
            {
                Settings.Default.ColorFloorLight = _colorFloorLight;
            }

            if (_colorFloorDark != Settings.Default.ColorFloorDark)
            {
                Settings.Default.ColorFloorDark = _colorFloorDark;
            }

            if (_colorTarget != Settings.Default.ColorTarget)
            {
                Settings.Default.ColorTarget = _colorTarget;
            }

            if (_colorTargetLight != Settings.Default.ColorTargetLight)
            {
                Settings.Default.ColorTargetLight = _colorTargetLight;
            }

            if (_colorTargetDark != Settings.Default.ColorTargetDark)
            {
                Settings.Default.ColorTargetDark = _colorTargetDark;
            }

            if (_colorBox != Settings.Default.ColorBox)
            {
                Settings.Default.ColorBox = _colorBox;
            }

            if (_colorBoxLight != Settings.Default.ColorBoxLight)
            {
                Settings.Default.ColorBoxLight = _colorBoxLight;
            }

            if (_colorBoxDark != Settings.Default.ColorBoxDark)
            {
                Settings.Default.ColorBoxDark = _colorBoxDark;
            }

            if (_colorSokoban != Settings.Default.ColorSokoban)
            {
                Settings.Default.ColorSokoban = _colorSokoban;
            }

            if (_colorSokobanLight != Settings.Default.ColorSokobanLight)
            {
                Settings.Default.ColorSokobanLight = _colorSokobanLight;
            }

            if (_colorSokobanTriangle != Settings.Default.ColorSokobanTriangle)
            {
                Settings.Default.ColorSokobanTriangle = _colorSokobanTriangle;
            }

            if (_colorSokobanTriangleLight != Settings.Default.ColorSokobanTriangleLight)
            {
                Settings.Default.ColorSokobanTriangleLight = _colorSokobanTriangleLight;
            }
        }

        #endregion
        #endregion
    }
}
