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

        //显示测试功能（调试测试页：光切换测试）
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowTestFun { get { return ((bool)(this["ShowTestFun"])); } }

        //功率计（UDP）地址与端口
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.2")]
        public string PowerMeterIP { get { return ((string)(this["PowerMeterIP"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10004")]
        public int PowerMeterPort { get { return ((int)(this["PowerMeterPort"])); } }

        //光切换测试：测试次数（各选中通道轮流一遍为一次）、等待关断超时[ms]、功率过小判定值[W]、是否用内部使能切光
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int BeamSwitchTestCount { get { return ((int)(this["BeamSwitchTestCount"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int BeamSwitchTestTimeOut { get { return ((int)(this["BeamSwitchTestTimeOut"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int BeamSwitchTestPowerMinValue { get { return ((int)(this["BeamSwitchTestPowerMinValue"])); } }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BeamSwitchTestUseInternalEnable { get { return ((bool)(this["BeamSwitchTestUseInternalEnable"])); } }
    }
}
