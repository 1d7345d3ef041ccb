namespace NUD.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PreviousClientId {
            get {
                return ((int)(this["PreviousClientId"]));
            }
            set {
                this["PreviousClientId"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SendReceiveAllPopupConfirmation {
            get {
                return ((bool)(this["SendReceiveAllPopupConfirmation"]));
            }
            set {
                this["SendReceiveAllPopupConfirmation"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SMS")]
        public string SMSOutFolder {
            get {
                return ((string)(this["SMSOutFolder"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SMSToFile {
            get {
                return ((bool)(this["SMSToFile"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintToXML {
            get {
                return ((bool)(this["PrintToXML"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DEBUG {
            get {
                return ((bool)(this["DEBUG"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnabledAutoLoad {
            get {
                return ((bool)(this["EnabledAutoLoad"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VerifyShowAll {
            get {
                return ((bool)(this["VerifyShowAll"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnabledLspCcsMessagesWindow {
            get {
                return ((bool)(this["EnabledLspCcsMessagesWindow"]));
            }
            set {
                this["EnabledLspCcsMessagesWindow"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnabledLsaCcsMessagesWindow {
            get {
                return ((bool)(this["EnabledLsaCcsMessagesWindow"]));
            }
            set {
                this["EnabledLsaCcsMessagesWindow"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultNewtClient {
            get {
                return ((string)(this["DefaultNewtClient"]));
            }
            set {
                this["DefaultNewtClient"] = value;
            }
        }
    }
}
