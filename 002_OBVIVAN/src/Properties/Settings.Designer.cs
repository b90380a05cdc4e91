#pragma warning disable 1591

namespace OBVIVAN.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.13.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://stage.canteen-service.example/POSUpdates/POSUpdateService.asmx")]
        public string RalmeLin_POS_com_ralmelin_stage3_POSUpdateService {
            get {
                return ((string)(this["RalmeLin_POS_com_ralmelin_stage3_POSUpdateService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://stage.canteen-service.example/POSBackup/Service1.asmx")]
        public string RalmeLin_POS_com_ralmelin_stage3_Service1 {
            get {
                return ((string)(this["RalmeLin_POS_com_ralmelin_stage3_Service1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:50717/ServiceCenter.asmx")]
        public string RalmeLin_POS_ServiceCenter1_ServiceCenter {
            get {
                return ((string)(this["RalmeLin_POS_ServiceCenter1_ServiceCenter"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RalmeLin_POS_ApplicationInsights_InstrumentationKey {
            get {
                return ((string)(this["RalmeLin_POS_ApplicationInsights_InstrumentationKey"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Error")]
        public string RalmeLin_POS_ApplicationInsights_SeverityLevelThreshold {
            get {
                return ((string)(this["RalmeLin_POS_ApplicationInsights_SeverityLevelThreshold"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00000000-0000-0000-0000-000000000000")]
        public string RalmeLin_POS_VendorId {
            get {
                return ((string)(this["RalmeLin_POS_VendorId"]));
            }
        }
    }
}

#pragma warning restore 1591
