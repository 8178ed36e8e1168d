namespace AlviVik.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        //界面语言 "zh" / "en"
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("zh")]
        public string DefaultLanguage
        {
            get { return ((string)(this["DefaultLanguage"])); }
            set { this["DefaultLanguage"] = value; }
        }

        //激光器通讯端口（TCP/UDP）
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10001")]
        public int LaserPort
        {
            get { return ((int)(this["LaserPort"])); }
        }

        //TCP 连接超时[ms]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int ConnectTimeOut
        {
            get { return ((int)(this["ConnectTimeOut"])); }
        }

        //搜索应答接收端口（自动识别激光器类型）
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10002")]
        public int SearchPort
        {
            get { return ((int)(this["SearchPort"])); }
        }
    }
}
