namespace csAdapter.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:89/InputService.asmx")]
        public string jxAdapter_jxInputService_InputService
        {
            get
            {
                return ((string)(this["jxAdapter_jxInputService_InputService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://10.40.48.222/jwweb/jwservice.asmx")]
        public string jxAdapter_JWService_JWService
        {
            get
            {
                return ((string)(this["jxAdapter_JWService_JWService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.10:8011/WebServes.asmx")]
        public string csAdapter_norlebexWebReference_WebServes
        {
            get
            {
                return ((string)(this["csAdapter_norlebexWebReference_WebServes"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/UserInfor.asmx")]
        public string elvefenOneCard_localhost_UserInfor
        {
            get
            {
                return ((string)(this["elvefenOneCard_localhost_UserInfor"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.20:8190/syrk/webservice/ZaglKddXxService")]
        public string csAdapter_hncsWebReference_ZaglKddXxServiceImplService
        {
            get
            {
                return ((string)(this["csAdapter_hncsWebReference_ZaglKddXxServiceImplService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://10.12.35.12:7001/leafsys/webservice/SendRequestMessageService")]
        public string csAdapter_cityCard_SendRequestMessageService
        {
            get
            {
                return ((string)(this["csAdapter_cityCard_SendRequestMessageService"]));
            }
        }
    }
}
