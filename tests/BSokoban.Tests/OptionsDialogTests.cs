/*
 * Drives the options dialog as a user would. It shows the dialog, finds its controls by name,
 * changes them and clicks OK. It then checks Settings.Default and, for colours, what FN.DrawPlace
 * paints. Settings.Default and FN are static and shared by every test, and the assembly attribute
 * below runs all tests one at a time.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BSokoban.Properties;
using Xunit;

[assembly: Xunit.v3.Parallelization(Mode = Xunit.Sdk.ParallelMode.None)]

namespace BSokoban.Tests
{
    public class OptionsDialogTests
    {
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls. Single throws unless exactly one control has the name,
            // so a renamed or duplicated control fails the test here.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ColourAndCheckBoxesAppliedInTheDialogReachTheSettingsAndTheBoard()
        {
            using (Game game = new Game())
            using (OptionsDialog dialog = new OptionsDialog())
            {
                dialog.Show();
                ComboBox cmbColors = Find<ComboBox>(dialog, "cmbColors");
                ComboBox cmbSelectColor = Find<ComboBox>(dialog, "cmbSelectColor");
                Button btnOK = Find<Button>(dialog, "btnOK");
                Assert.Equal(17, cmbColors.Items.Count);
                // OK starts disabled and becomes enabled once values in the dialog are changed.
                Assert.False(btnOK.Enabled);

                // Entry 0 of the colour list is the one ColorBackground takes, as the assertions
                // below show; the wall colour stays Brown.
                cmbColors.SelectedIndex = 0;
                cmbSelectColor.SelectedIndex = cmbSelectColor.Items.IndexOf(Color.Black);
                Find<CheckBox>(dialog, "ckbPlaySound").Checked = false;
                Find<CheckBox>(dialog, "ckbAdjustToSquare").Checked = true;
                Find<CheckBox>(dialog, "ckbSaveWinRectangle").Checked = true;
                Assert.True(btnOK.Enabled);
                Assert.True(Find<Button>(dialog, "btnReset").Enabled);
                btnOK.PerformClick();

                Assert.Equal(Color.Black, Settings.Default.ColorBackground);
                Assert.False(Settings.Default.PlaySound);
                Assert.True(Settings.Default.AdjustToSquare);
                Assert.True(Settings.Default.UseWinRect);
                Assert.Equal(Color.Brown, Settings.Default.ColorWall);

                // As BSokobanWindow.menOptions_Click does after OK.
                FN.DrawPlace.SetColor();
                using (Bitmap bitmap = new Bitmap(100, 100))
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // With the background set to black, the top-left pixel of the painted 100 by
                    // 100 area must be black.
                    FN.DrawPlace.Paint(game.Level, g, new Rectangle(0, 0, 100, 100), Settings.Default.AdjustToSquare);
                    Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
                }
            }
        }

        [Fact]
        public void LanguageBoxOffersTheNeutralLanguageAndGermanAndSavesTheChoice()
        {
            // After the saved settings are reset, the language box starts on German with OK
            // disabled.
            Game.FirstStart();
            using (OptionsDialog dialog = new OptionsDialog())
            {
                dialog.Show();
                BLangComboBox cmbLang = Find<BLangComboBox>(dialog, "cmbLang");
                Button btnOK = Find<Button>(dialog, "btnOK");

                // Only the neutral language, en, and German are offered.
                Assert.Equal(new[] { "en", "de" }, cmbLang.Items.Cast<CultureInfo>().Select(c => c.Name));
                Assert.Equal("DE", cmbLang.SelectedLangID);
                Assert.Equal("Deutsch", cmbLang.Text);
                Assert.False(btnOK.Enabled);

                cmbLang.SelectedLangID = "EN";
                Assert.Equal("English", cmbLang.Text);
                Assert.True(btnOK.Enabled);
                btnOK.PerformClick();
                Assert.Equal("EN", Settings.Default.LangID);

                // An ID that the list does not offer clears the selection instead of adding an
                // entry.
                cmbLang.SelectedLangID = "FR";
                Assert.Equal(-1, cmbLang.SelectedIndex);
                Assert.Null(cmbLang.SelectedLangID);
            }
        }
    }
}
