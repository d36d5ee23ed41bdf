namespace JALDETRO.UIFramework.DataModel.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("service.example")]
        public string WEB_SERVICE_IP_ADDRESS {
            get {
                return ((string)(this["WEB_SERVICE_IP_ADDRESS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://deploy.example/JaldetroDeployWeb/JALDETRO.ApplicationBrowser.Shell.application")]
        public string WEB_DEPLOY_URL {
            get {
                return ((string)(this["WEB_DEPLOY_URL"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://{0}/webservices/{1}")]
        public string WEB_SERVICE_URL {
            get {
                return ((string)(this["WEB_SERVICE_URL"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://{0}/initech/plugin/tools/Time.jsp")]
        public string INITECH_TIMEPARAM_URL {
            get {
                return ((string)(this["INITECH_TIMEPARAM_URL"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://{0}/bcs/rd.html?pageurl={1}/{2}.xml")]
        public string WEB_AJAX_URL {
            get {
                return ((string)(this["WEB_AJAX_URL"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://{0}/webservices/Time.jsp")]
        public string SERVER_TIMEPARAM_URL {
            get {
                return ((string)(this["SERVER_TIMEPARAM_URL"]));
            }
        }

        public void Set_WEB_SERVICE_IP_ADDRESS(string ipAddress)
        {
            this["WEB_SERVICE_IP_ADDRESS"] = ipAddress;
        }
    }
}
