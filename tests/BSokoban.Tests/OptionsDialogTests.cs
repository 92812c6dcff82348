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
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void LanguageBoxOffersTheNeutralLanguageAndGermanAndSavesTheChoice()
        {
            Settings.Default.LangID = "DE";
            try
            {
                using (OptionsDialog dialog = new OptionsDialog())
                {
                    dialog.Show();
                    BLangComboBox cmbLang = Find<BLangComboBox>(dialog, "cmbLang");
                    Button btnOK = Find<Button>(dialog, "btnOK");

                    Assert.Equal(new[] { "en", "de" }, cmbLang.Items.Cast<CultureInfo>().Select(c => c.Name));
                    Assert.Equal("DE", cmbLang.SelectedLangID);
                    Assert.Equal("Deutsch", cmbLang.Text);
                    Assert.False(btnOK.Enabled);

                    cmbLang.SelectedLangID = "EN";
                    Assert.Equal("English", cmbLang.Text);
                    Assert.True(btnOK.Enabled);
                    btnOK.PerformClick();
                    Assert.Equal("EN", Settings.Default.LangID);

                    cmbLang.SelectedLangID = "FR";
                    Assert.Equal(-1, cmbLang.SelectedIndex);
                    Assert.Null(cmbLang.SelectedLangID);
                }
            }
            finally
            {
                Settings.Default.LangID = "DE";
            }
        }
    }
}
