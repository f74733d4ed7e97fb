namespace Siemens.SelvoLor.Services.DeviceAccessServices.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.5.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000000")]
        public string HttpTransportLoadBufferSize {
            get {
                return ((string)(this[StringTable.Get(1032899015)]));
            }
            set {
                this[StringTable.Get(1032899015)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public string BacnetTransportLoadBufferSize {
            get {
                return ((string)(this[StringTable.Get(1032899520)]));
            }
            set {
                this[StringTable.Get(1032899520)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("950")]
        public string KNXTransportLoadBufferSize {
            get {
                return ((string)(this[StringTable.Get(1032898647)]));
            }
            set {
                this[StringTable.Get(1032898647)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public string HttpOpenLoadContextTimeoutInSeconds {
            get {
                return ((string)(this[StringTable.Get(1032898680)]));
            }
            set {
                this[StringTable.Get(1032898680)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public string BacnetOpenLoadContextTimeoutInSeconds {
            get {
                return ((string)(this[StringTable.Get(1032898562)]));
            }
            set {
                this[StringTable.Get(1032898562)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public string KNXOpenLoadContextTimeoutInSeconds {
            get {
                return ((string)(this[StringTable.Get(1032898606)]));
            }
            set {
                this[StringTable.Get(1032898606)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        public string FileTransferTimeoutInSeconds {
            get {
                return ((string)(this[StringTable.Get(1032898807)]));
            }
            set {
                this[StringTable.Get(1032898807)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1440")]
        public string FileProcessingTimeoutInSeconds {
            get {
                return ((string)(this[StringTable.Get(1032898714)]));
            }
            set {
                this[StringTable.Get(1032898714)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public string ProcessFileStatePollingIntervalInSeconds {
            get {
                return ((string)(this[StringTable.Get(1032898751)]));
            }
            set {
                this[StringTable.Get(1032898751)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800")]
        public string H1FileLoadBufferSize {
            get {
                return ((string)(this[StringTable.Get(1032899406)]));
            }
            set {
                this[StringTable.Get(1032899406)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40000")]
        public string BacnetIPTransportLoadBufferSize {
            get {
                return ((string)(this[StringTable.Get(1032899049)]));
            }
            set {
                this[StringTable.Get(1032899049)] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public string BacnetMSTPTransportLoadBufferSize {
            get {
                return ((string)(this[StringTable.Get(1032898959)]));
            }
            set {
                this[StringTable.Get(1032898959)] = value;
            }
        }
    }
}
