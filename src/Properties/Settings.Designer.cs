namespace jallaRel.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("なし")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string IncrementKey {
            get {
                return ((string)(this["IncrementKey"]));
            }
            set {
                this["IncrementKey"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("なし")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string DecrementKey {
            get {
                return ((string)(this["DecrementKey"]));
            }
            set {
                this["DecrementKey"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("なし")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string OutputKey {
            get {
                return ((string)(this["OutputKey"]));
            }
            set {
                this["OutputKey"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool FrontBack {
            get {
                return ((bool)(this["FrontBack"]));
            }
            set {
                this["FrontBack"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool SoundOnOff {
            get {
                return ((bool)(this["SoundOnOff"]));
            }
            set {
                this["SoundOnOff"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("なし")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string PlayPauseKey {
            get {
                return ((string)(this["PlayPauseKey"]));
            }
            set {
                this["PlayPauseKey"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool TitleOnOff {
            get {
                return ((bool)(this["TitleOnOff"]));
            }
            set {
                this["TitleOnOff"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool ButtonOnOff {
            get {
                return ((bool)(this["ButtonOnOff"]));
            }
            set {
                this["ButtonOnOff"] = value;
            }
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }
}
