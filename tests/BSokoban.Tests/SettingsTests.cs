using BSokoban.Properties;
using Xunit;

namespace BSokoban.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsThatKeepTheirDefaultsReadBackAfterSaveAndReload()
        {
            // Every setting at its default value, as at the first start; then one is changed, as
            // FormClosing does, so that the settings are written.
            Game.FirstStart();
            Settings.Default.CurrentLevel = 2;
            Settings.Default.Save();

            Settings.Default.Reload();
            Assert.Equal("DE", Settings.Default.LangID);
            Assert.True(Settings.Default.PlaySound);
            Assert.Equal(2, Settings.Default.CurrentLevel);
        }
    }
}
