namespace pomeditor.Properties {
    
    
    /// <summary>
    /// The settings values are in Settings.Designer.cs; the constructor and both handlers do nothing.
    /// </summary>
    public sealed partial class Settings {
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }
}
