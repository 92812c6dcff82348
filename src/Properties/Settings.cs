namespace BSokoban.Properties {
    using System.ComponentModel;
    using System.Configuration;

    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, CancelEventArgs e) {
            // Mono's settings provider writes an empty value for every setting that still holds its
            // default, so LangID read back as "" and the next start failed. A value assigned to
            // itself no longer counts as the default and is written as it is.
            foreach (SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
