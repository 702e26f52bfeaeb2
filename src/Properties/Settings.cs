namespace pomeditor.Properties {
    
    
    /// <summary>
    /// The settings values are in Settings.Designer.cs; the constructor joins the saving handler.
    /// </summary>
    public sealed partial class Settings {
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            // Mono writes a value still at its default as empty, and the next start would read ""
            // (mojiLabel then gives no font size): set to itself, the value is written as it is.
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                if (value.UsingDefaultValue) value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
