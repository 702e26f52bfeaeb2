namespace pomeditor.Properties {
    
    
    /// <summary>
    /// User-scoped settings that Form1 reads at start and saves; the defaults are in the attributes.
    /// </summary>
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int monColor {
            get {
                return ((int)(this["monColor"]));
            }
            set {
                this["monColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("26文字、17行")]
        public string mojiLabel {
            get {
                return ((string)(this["mojiLabel"]));
            }
            set {
                this["mojiLabel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("★付箋文★")]
        public string fusenWord {
            get {
                return ((string)(this["fusenWord"]));
            }
            set {
                this["fusenWord"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string editFilePath {
            get {
                return ((string)(this["editFilePath"]));
            }
            set {
                this["editFilePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string editFileName {
            get {
                return ((string)(this["editFileName"]));
            }
            set {
                this["editFileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool dirtyFlag {
            get {
                return ((bool)(this["dirtyFlag"]));
            }
            set {
                this["dirtyFlag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int endSetTime {
            get {
                return ((int)(this["endSetTime"]));
            }
            set {
                this["endSetTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string passWord {
            get {
                return ((string)(this["passWord"]));
            }
            set {
                this["passWord"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int textBetween {
            get {
                return ((int)(this["textBetween"]));
            }
            set {
                this["textBetween"] = value;
            }
        }
    }
}
