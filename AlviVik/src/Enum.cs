/*
 * Defines enumerations for UI language, run mode and message kind, the LANG_NAME string keys,
 * laser model and connection state, numbered indexes for the master controller's enable, online,
 * state, warning and sensor words, and MASTER_ID, the table of hex parameter identifiers for the
 * master controller. Only type declarations live here, so everything rests on the numeric values.
 * Members with explicit values keep them when reordered. Implicitly numbered members renumber
 * whenever one is inserted or removed above them.
 */
namespace AlviVik
{
    //语言
    public enum LANGUAGE
    {
        /// <summary>
        /// CH is 0, so an unassigned LANGUAGE field or default(LANGUAGE) reads as CH; swapping CH
        /// and EN would flip that default.
        /// </summary>
        CH,
        EN
    }

    //运行模式
    public enum MODE
    {
        /// <summary>
        /// Monitor_Mode is 0 and therefore the default MODE. The first four values are consecutive,
        /// while Demo_Mode at 99 leaves 4 through 98 without a member, so Enum.IsDefined is false
        /// for those.
        /// </summary>
        Monitor_Mode = 0,
        Control_Mode = 1,
        Diagnostics_Mode = 2,
        Debug_Mode = 3,
        Demo_Mode = 99,
    }

    //消息类型
    public enum MSG_TYPE
    {
        /// <summary>
        /// STATE is 0 and the default; values run 0 to 2 with no gaps.
        /// </summary>
        STATE = 0,
        PARA = 1,
        MASTER = 2,
    }

    //主界面语言名称
    public enum LANG_NAME
    {
        //一般提示信息
        Main_Msg_SetSuccess,
        /// <summary>
        /// LANG_NAME has no explicit values: Main_Msg_SetSuccess is 0 and this member is 1, and
        /// each member's value is its position in the list. Inserting or removing any entry
        /// therefore renumbers every entry after it.
        /// </summary>
        Main_Msg_SetFailure,
        Main_Msg_CommTimeout,
        Main_Msg_ParaInvalid,
        Main_Msg_Connected,
        Main_Msg_NotConnected,
        /// <summary>
        /// Main_Msg_Monitor through Main_Msg_Demo (6 to 10) follow the order of the first five MODE
        /// names, but the offset is not constant (Monitor_Mode 0 against 6, Demo_Mode 99 against
        /// 10), so a MODE value cannot be turned into one of these keys by adding a fixed number.
        /// </summary>
        Main_Msg_Monitor,
        Main_Msg_Control,
        Main_Msg_Diagnostics,
        Main_Msg_Debug,
        Main_Msg_Demo,
        Main_Msg_Emission,
        Main_Msg_FaultCountZero,
        Main_Msg_ReadSuccess,
        Main_Msg_ReadFailure,
        //日志提示信息
        MasterModule_Msg_ClearSuccess,
        MasterModule_Msg_ClearFailure,
        MasterModule_Msg_NoChange,
        MasterModule_Msg_ParaError,

        /// <summary>
        /// Main_Msg_DebugTest and Main_Msg_ShutterTest come after the four MasterModule entries, so
        /// they are 19 and 20. Moving them up beside Main_Msg_ReadFailure would push the
        /// MasterModule entries from 15–18 to 17–20.
        /// </summary>
        Main_Msg_DebugTest,
        Main_Msg_ShutterTest,

        //密码提示信息
        Reset_Msg_LengthError,
        Reset_Msg_FormatError,
        Reset_Msg_Success,
        Reset_Msg_Failed,

        //新激光器密码
        SelectLaser_Msg_FormatError,


        //主界面功能名称
        Main_Title_Control,
        /// <summary>
        /// The thirteen Main_Title entries from Main_Title_Control through Main_Title_Healthy take
        /// 26 to 38, right after SelectLaser_Msg_FormatError at 25.
        /// </summary>
        Main_Title_Alarm,
        Main_Title_Log,
        Main_Title_Program,
        Main_Title_ModuleState,
        Main_Title_ModuleParam,
        Main_Title_Circuit,
        Main_Title_XP1,
        Main_Title_Shutter,
        Main_Title_Ring,
        Main_Title_MainControl,
        Main_Title_Debugging,
        Main_Title_Healthy,

        //主控模块界面名称
        Master_Title_State,
        Master_Title_Alarm,
        Master_Title_Param,
        Master_Title_Water,
        Master_Title_Power,
        Master_Title_Module,
        Master_Title_System,

        //日志界面表头名称
        Main_Log_No,
        Main_Log_Time,
        Main_Log_Type,
        Main_Log_Infomation,

        //通讯错误模块列表
        Main_Title_Modulelist,

        //光开关
        Combination_Title_Basic,
        Combination_Title_Optical,
        Combination_Title_Temperature,

        //开关模块界面名称
        Switch_Title_Basic,
        Switch_Title_Water,
        Switch_Title_Optical,
        Switch_Title_Temp,

        //除湿模块界面
        Dehumidity_Title_State,
        Dehumidity_Title_Alarm,
        Dehumidity_Title_Param,

        //光功率模块界面名称
        Optical_Title_Basic,
        Optical_Title_Optical,
        Optical_Title_Temp,
        Optical_Title_Power,


        /// <summary>
        /// Optical_Title_ACDC and Optical_Title_DCDC continue the Optical_Title run as 65 and 66;
        /// blank lines and comments never affect implicit numbering.
        /// </summary>
        Optical_Title_ACDC,
        Optical_Title_DCDC,

        //故障记录
        Log_Title_Alarm,
        /// <summary>
        /// Log_Title_State is the last member, 68, so LANG_NAME spans 0 to 68 with 69 names and no
        /// gaps; a key appended after it gets 69 and leaves every existing value unchanged.
        /// </summary>
        Log_Title_State,
    }

    //激光器类型
    public enum LASER_TYPE
    {
        /// <summary>
        /// Values are implicit: CS800 0, CS801 1, CS900 2, CS901 3, Unknow 4, CS500 5. CS500 sits
        /// after Unknow, so adding a model before Unknow renumbers both. The default LASER_TYPE is
        /// CS800, not Unknow.
        /// </summary>
        CS800,
        CS801,
        CS900,
        CS901,
        Unknow,
        CS500
    }

    //激光器状态
    public enum LASER_STATE
    {
        /// <summary>
        /// State_Alarm is 0, so default(LASER_STATE) and any unassigned field of this type read as
        /// alarm rather than normal (1) or unconnected (2).
        /// </summary>
        State_Alarm,
        State_Normal,
        State_Unconnect,
    }

    //主控使能开关
    public enum MASTER_ENABLE
    {
        /// <summary>
        /// Members count up from 0 in declaration order up to WaterMeterPulseMode2 at 20; for
        /// example, LaserWaterEnable2 is 13 and UseSafeCircuit is 14.
        /// </summary>
        EmissionParaMemoryEnable,       //是否记录出光参数
        HumidityAlarmEnable,            //激光器露点报警使能
        LaserWaterEnable1,              // 激光器水流量报警使能
        FiberWaterEnable,               //传能光纤水流量报警使能
        WaterInLaserDetect1,            // 激光器内部水路检测使能1
        WaterInLaserDetect2,            //激光器内部水路检测使能2
        SafeDoorDetect1,                //安全门检测使能1
        SafeDoorDetect2,                //安全门检测使能2
        ACInputDetect,                  // AC 输入检测使能
        SurgeDetect,                    //防浪涌模块检测使能
        TempDetect,                     // 环境温度检测使能
        QcwAvgPowerDetect,              // QCW 平均功率检测使能
        EnableEmissionAndGuideLight,     // 单出光、出光+指示光使能
        LaserWaterEnable2,              // 激光器水流量报警使能(和1互斥)
        UseSafeCircuit,                 //是否启用用户安全回路
        /// <summary>
        /// LaserType1, LaserType2 and LaserType3 are the consecutive values 15, 16 and 17.
        /// </summary>
        LaserType1,                     //激光器类型
        LaserType2,
        LaserType3,
        RemModuleEnableMod,             //REM 模块使能或者模拟输入控制
        WaterMeterPulseMode1,           // 水流量计 1 脉冲个数 9 选 1
        WaterMeterPulseMode2,           // 水流量计 1 脉冲个数 9 选 1
        /// <summary>
        /// RecordLanguage is pinned to 23 after WaterMeterPulseMode2 at 20, so 21 and 22 have no
        /// member, and any member added after it would continue from 24.
        /// </summary>
        RecordLanguage = 23,            // 选定的语言
    }

    //主控在线状态32位低位
    public enum MASTER_ONLINE_L32
    {
        /// <summary>
        /// Each value equals the MODULE_ID value of the same name, from BeamCombination 0 through
        /// OpticalModule20 at 20. A MODULE_ID in that range therefore converts here and back by a
        /// plain cast. Values 21 to 31 have no member.
        /// </summary>
        BeamCombination = 0,
        OpticalModule1 = 1,
        OpticalModule2 = 2,
        OpticalModule3 = 3,
        OpticalModule4 = 4,
        OpticalModule5 = 5,
        OpticalModule6 = 6,
        OpticalModule7 = 7,
        OpticalModule8 = 8,
        OpticalModule9 = 9,
        OpticalModule10 = 10,
        OpticalModule11 = 11,
        OpticalModule12 = 12,
        OpticalModule13 = 13,
        OpticalModule14 = 14,
        OpticalModule15 = 15,
        OpticalModule16 = 16,
        OpticalModule17 = 17,
        OpticalModule18 = 18,
        OpticalModule19 = 19,
        OpticalModule20 = 20,
    }

    //主控在线状态32位高位
    public enum MASTER_ONLINE_H32
    {
        /// <summary>
        /// Values run 16 to 30, and each equals the same-named MODULE_ID value minus 32; for
        /// example, WaterMonitor 48 becomes 16 and MasterControl 62 becomes 30. DehumidityModule
        /// (25) lines up with MODULE_ID.Dehumidity 57 by value. ACDetect (28) has no counterpart,
        /// since MODULE_ID has no 60. Values 0 to 15 and 31 have no member.
        /// </summary>
        WaterMonitor = 16,
        RingOptocoupler = 17,
        FieldBus1 = 18,
        FieldBus2 = 19,
        FieldBus3 = 20,
        FieldBus4 = 21,
        QDMonitor = 22,
        RingSpotControl = 23,
        SingleOptocoupler = 24,
        DehumidityModule = 25,
        SelfDehumidity = 26,
        BeamSwitchControl = 27,
        ACDetect = 28,
        IndustrialComputer = 29,
        MasterControl = 30
    }

    //主控状态1
    public enum MASTER_STATE1
    {
        /// <summary>
        /// Implicit values run from TimeLimitedLocking 0 to OpticalAlarm 29, and AveragePowerHigh
        /// is pinned to 31, so 30 is empty. Inserting one flag above OpticalAlarm moves it to 30. A
        /// second insertion would give two members the value 31, which C# accepts without error.
        /// </summary>
        TimeLimitedLocking,//限时锁定
        HighTemp,//高温报警
        LaserEnable,//激光器使能
        HighReflexAlarm,//高反射警告
        ADMode,//模拟信号输入控制模式
        LinearCorrection,//线性修正操作
        SlaveCommunicationAlarm,//下位机从机通讯报警
        SlaveModuleAlarm,//下位机模块报警
        GuideLaser,//指示光
        LaserReady,//激光准备好
        QcwModule,//QCW 功率检测模块安装
        MainPowerOn,//主电已打开
        ModMode,//调制模式
        WaterInLaser1,//激光器内部模拟4-20mA设置温度
        WaterInLaser2,//激光器内部水路不工作868-7110us
        EmissionOn,//正在产生激光
        GateMode,//门信号控制
        PowerSupplyAlarm,//电源异常报警
        ExternalEmissionEnable,//外部控制出光使能切换标志
        LaserAlarm,//激光器有当前报警
        SlowControl,//慢功率控制模式
        REMmode,//遥控模块输入模式
        ProgramMode,//编程模式
        SurgeProtectInvalid,//浪涌保护模块不正常
        LowTemp,//低温报警标志
        DewAlarm,//露点报警
        LaserWaterFlowAlarm1,//激光器出水口水流量报警 1
        ExternalControlGuideLaser,//外部控制指示光使能切换标志
        FiberWaterFlowAlarm,//传能光纤出水口水流量报警
        OpticalAlarm,//光功率报警
        AveragePowerHigh=31,//平均功率过高
    }
    //主控状态2
    public enum MASTER_STATE2
    {
        Interlock1,//联锁1
        Interlock2,//联锁2
        K6Close,//K6 闭合
        K7Close,//K7 闭合
        SafeDoor1Close,//安全门 1 闭合
        SafeDoor2Close,//安全门 2 闭合
        WaterOutAlarm1,//水出口 1 报警
        WaterOutAlarm2,//水出口 2 报警
        EmergencyStop,//急停
        /// <summary>
        /// PowerSupply is pinned to 10 after EmergencyStop at 8, so 9 has no member.
        /// SurgeProtectAlarm through InterlockLogicNormal continue as 11 to 15, and 16 to 30 stay
        /// empty until Warning at 31.
        /// </summary>
        PowerSupply = 10,//电源
        SurgeProtectAlarm,//浪涌保护
        XP2Mod,//XP2.2 调制信号
        EmissionEnableRx,//Rx 接收出光使能信号
        ModRx,//Rx 接收调制信号变化
        InterlockLogicNormal,//联锁逻辑关系正常
        Warning = 31   //警告标志
    }
    //主控状态3
    public enum MASTER_STATE3
    {
        InternalResetRelayClose,//内部复位继电器闭合
        InternalMainPowerRelayClose,//内部主电继电器闭合
        InterlockRelayClose,//联锁继电器闭合
        EmergencyRelayClose,//急停继电器闭合
        XP2_6MainPowerOn,//XP2.6 主电已打开
        /// <summary>
        /// This member is pinned to 6 after XP2_6MainPowerOn at 4, leaving 5 empty. The next member
        /// is pinned to 8, leaving 7 empty, and the implicit run resumes from there:
        /// XP2_1516MainPowerOnIndicator 9 through FactoryMode 21.
        /// </summary>
        XP2_5EmissionPilotLight = 6,//XP2.5 激光预备
        XP2_34EmissionOutputIndicator = 8,//XP2.3/4 出光指示
        XP2_1516MainPowerOnIndicator,//XP2.15/16 主电打开指示
        /// <summary>
        /// LightRed (10) and BoardLightRed (18) are separate values, as are BoardLightGreen at 17
        /// and LightYellow at 11.
        /// </summary>
        LightRed,   //红灯信号
        LightYellow,//黄灯信号
        EmissionEnableTx,//发射出光使能信号
        ModTx,//调制发射信号变化
        AnalogSiwtchEnable,//模拟输入开关控制使能
        AnalogSiwtch0High,//模拟输入开关0在高位
        AnalogSiwtch1High,//模拟输入开关1在高位
        BoardLightGreen,   //绿灯信号
        BoardLightRed,//红灯信号
        EnableEmissionAndGuideLight,   //激光器出光+指示光 或者 单出光模式使能
        BusMode,//模拟或总线控制模式
        FactoryMode,//出厂模式
    }
    //主控状态4
    public enum MASTER_STATE4
    {
        A1,//主控自检故障信号
        A2,//从机自检故障信号
        A3,//盐雾传感器工作状态 1
        A4,//盐雾传感器工作状态 2
        A5,//防爆处理模块在线状态
        A6,//光分束模块在线状态
        A7,//激光功率在线侦测模块
        A8,//环光器在线状态
        A9,//带GM 的光功率检测模块在线状态
        A10,//6KHZ 光开关模块在线状态
        A11,//光开关在线状态
        A12,//光分束模块内部电源工作正常
        A13,//光分束模块内部电源能力正常
        A14,//光分束模块光路干涉正常
        A15,//光分束模块光路互锁正常
        /// <summary>
        /// A1 to A15 take 0 to 14. C1 is pinned to 16 and C3 to 18, leaving 15 and 17 empty, and C4
        /// to C7 follow as 19 to 22. B15 stands alone at 29, with 23 to 28 empty.
        /// </summary>
        C1 = 16,//待机(仅主控子卡通电使用)
        C3 = 18,//工作状态
        C4,//光开关模块内部电源已启动
        C5,//光开关模块光路互锁
        C6,//光开关防反射装置安装好
        C7,//光开关散热风扇正常
        B15 = 29,//光分束模块电源正常
    }
    //主控状态5
    public enum MASTER_STATE5
    {
        B1,//CO2-5 除湿模块风机 5
        B2,//ATC-10 散热风机 1
        B3,//ATC-11 散热风机 2
        B4,//ATC-2 工业流量传感器 1
        B5,//ATC-7 压缩机调速控制电平
        B6,//ATC-18 电加热模块过热
        B7,//有激光警告报警
        B8,//发射器上板 LD 故障
        B9,//发射器 32104 内部故障报警
        B10,//发射器侦测模块保护状态信号
        B11,//发射器光开关报警
        B12,//低温警告
        B13,//高温警告
        /// <summary>
        /// B1 to B13 take 0 to 12. D1 is pinned to 16, leaving 13 to 15 empty, and D2 to D11 run 17
        /// to 26.
        /// </summary>
        D1 = 16,//光王率监测模块 DCDC 压差故障
        D2,//内光路光监测模块 DCDC 压差故障
        D3,//出射光模块 DCDC 压差故障
        D4,//环光器 DCDC 压差故障
        D5,//光功率监测模块 DCDC 压差故障
        D6,//内光路光监 DCDC 压差故障
        D7,//光分束模块 DCDC 压差故障
        D8,//激光功率检测模块 DCDC 压差故障1
        D9,//激光功率检测模块 DCDC 压差故障2
        D10,//除湿模块 DCDC 压差故障
        D11,//光开关驱动模块 DCDC 压差故障
    }

    //主控警告
    public enum MASTER_WARNING
    {
        /// <summary>
        /// Values start at 1, so 0, and with it default(MASTER_WARNING), has no member;
        /// Enum.IsDefined returns false for it and ToString gives "0".
        /// </summary>
        LaserWaterFlowWarning1 = 1, //激光器出水口水流量警告1
        FiberWaterFlowWarning = 2,  //传能光纤出水口水流量警告
        LaserWaterFlowWarning2 = 3, //激光器出水口水流量警告2
    }

    //主控传感器故障
    public enum MASTER_SENSOR_ALARM
    {
        /// <summary>
        /// Members are numbered 0 to 6 in declaration order; LaserWaterFlow1Alarm2 at 3 sits
        /// between the two sensor-invalid entries at 0 and 4.
        /// </summary>
        LaserWaterFlow1Invalid1, //激光器水流量传感器1失效
        FiberWaterFlowInvalid, //传能光纤水流量传感器失效
        TempHumiditySensorInvalid, //温湿度传感器失效报警
        LaserWaterFlow1Alarm2, //激光器水流量报警2
        LaserWaterFlow1Invalid2, //激光器水流量传感器2失效
        RegistrationCodeExpired, //该设备注册码已经到期，请联系供应商
        CutHeaderAlarm,//断线报警
    }

    //主控参数
    public enum MASTER_ID
    {
        //主控在线状态1
        SlaveControlOnline32L = 0x00070001,
        //主控在线状态2
        SlaveControlOnline32H = 0x00070101,


        //激光器地址
        LaserAddress = 0x00040002,
        //激光器 SN
        LaserSN = 0x00040003,
        //激光器类型
        LaserType = 0x00040103,
        //激光器平均功率
        LaserPower = 0x00040004,
        //激光器峰值功率
        LaserPeakPower = 0x00040104,
        //激光器环光功率
        LaserCenterPower = 0x00040204,
        //激光器环光峰值功率
        LaserRingPower = 0x00040304,
        //监控逻辑使能寄存器
        DetectEnable = 0x00070005,

        //D/A0、D/A2激光器功率校正
        PowerLinearCorrection0 = 0x00000007,
        /// <summary>
        /// In this group the lowest byte stays 0x07 and the second byte counts 0 to 10, while the
        /// name suffix counts 0 to 100 in tens. For example, PowerLinearCorrection30 is 0x00000307,
        /// so the second byte is the suffix divided by 10.
        /// </summary>
        PowerLinearCorrection10 = 0x00000107,
        PowerLinearCorrection20 = 0x00000207,
        PowerLinearCorrection30 = 0x00000307,
        PowerLinearCorrection40 = 0x00000407,
        PowerLinearCorrection50 = 0x00000507,
        PowerLinearCorrection60 = 0x00000607,
        PowerLinearCorrection70 = 0x00000707,
        PowerLinearCorrection80 = 0x00000807,
        PowerLinearCorrection90 = 0x00000907,
        PowerLinearCorrection100 = 0x00000A07,
        //D/A1激光器功率校正
        QCWPowerLinearCorrection0 = 0x0000000E,
        /// <summary>
        /// The QCW group repeats that layout with lowest byte 0x0E; for example,
        /// QCWPowerLinearCorrection70 is 0x0000070E.
        /// </summary>
        QCWPowerLinearCorrection10 = 0x0000010E,
        QCWPowerLinearCorrection20 = 0x0000020E,
        QCWPowerLinearCorrection30 = 0x0000030E,
        QCWPowerLinearCorrection40 = 0x0000040E,
        QCWPowerLinearCorrection50 = 0x0000050E,
        QCWPowerLinearCorrection60 = 0x0000060E,
        QCWPowerLinearCorrection70 = 0x0000070E,
        QCWPowerLinearCorrection80 = 0x0000080E,
        QCWPowerLinearCorrection90 = 0x0000090E,
        QCWPowerLinearCorrection100 = 0x00000A0E,


        //D/A0、D/A2功率校正目标功率个数
        PowerLinearTargetPowerCount = 0x00040115,
        //D/A1功率校正目标功率个数
        QCWPowerLinearTargetPowerCount = 0x00040215,


        //D/A0、D/A2功率校正目标功率
        PowerLinearTargetPower0 = 0x00040018,
        /// <summary>
        /// Here the second byte equals the suffix itself, from 0 to 0x1F: PowerLinearTargetPower10
        /// is 0x00040A18 and PowerLinearTargetPower31 is 0x00041F18, giving 32 entries. The three
        /// 32-entry groups below use the same layout with lowest bytes 0x19, 0x1A and 0x1B.
        /// </summary>
        PowerLinearTargetPower1 = 0x00040118,
        PowerLinearTargetPower2 = 0x00040218,
        PowerLinearTargetPower3 = 0x00040318,
        PowerLinearTargetPower4 = 0x00040418,
        PowerLinearTargetPower5 = 0x00040518,
        PowerLinearTargetPower6 = 0x00040618,
        PowerLinearTargetPower7 = 0x00040718,
        PowerLinearTargetPower8 = 0x00040818,
        PowerLinearTargetPower9 = 0x00040918,
        PowerLinearTargetPower10 = 0x00040A18,
        PowerLinearTargetPower11 = 0x00040B18,
        PowerLinearTargetPower12 = 0x00040C18,
        PowerLinearTargetPower13 = 0x00040D18,
        PowerLinearTargetPower14 = 0x00040E18,
        PowerLinearTargetPower15 = 0x00040F18,
        PowerLinearTargetPower16 = 0x00041018,
        PowerLinearTargetPower17 = 0x00041118,
        PowerLinearTargetPower18 = 0x00041218,
        PowerLinearTargetPower19 = 0x00041318,
        PowerLinearTargetPower20 = 0x00041418,
        PowerLinearTargetPower21 = 0x00041518,
        PowerLinearTargetPower22 = 0x00041618,
        PowerLinearTargetPower23 = 0x00041718,
        PowerLinearTargetPower24 = 0x00041818,
        PowerLinearTargetPower25 = 0x00041918,
        PowerLinearTargetPower26 = 0x00041A18,
        PowerLinearTargetPower27 = 0x00041B18,
        PowerLinearTargetPower28 = 0x00041C18,
        PowerLinearTargetPower29 = 0x00041D18,
        PowerLinearTargetPower30 = 0x00041E18,
        PowerLinearTargetPower31 = 0x00041F18,

        //D/A0、D/A2功率校正目标功率
        PowerLinearSetPower0 = 0x00060019,
        /// <summary>
        /// PowerLinearSetPowerN shares its second byte with PowerLinearTargetPowerN; for index 5
        /// that is 0x00060519 here and 0x00040518 above. The two differ only in the third and
        /// lowest bytes.
        /// </summary>
        PowerLinearSetPower1 = 0x00060119,
        PowerLinearSetPower2 = 0x00060219,
        PowerLinearSetPower3 = 0x00060319,
        PowerLinearSetPower4 = 0x00060419,
        PowerLinearSetPower5 = 0x00060519,
        PowerLinearSetPower6 = 0x00060619,
        PowerLinearSetPower7 = 0x00060719,
        PowerLinearSetPower8 = 0x00060819,
        PowerLinearSetPower9 = 0x00060919,
        PowerLinearSetPower10 = 0x00060A19,
        PowerLinearSetPower11 = 0x00060B19,
        PowerLinearSetPower12 = 0x00060C19,
        PowerLinearSetPower13 = 0x00060D19,
        PowerLinearSetPower14 = 0x00060E19,
        PowerLinearSetPower15 = 0x00060F19,
        PowerLinearSetPower16 = 0x00061019,
        PowerLinearSetPower17 = 0x00061119,
        PowerLinearSetPower18 = 0x00061219,
        PowerLinearSetPower19 = 0x00061319,
        PowerLinearSetPower20 = 0x00061419,
        PowerLinearSetPower21 = 0x00061519,
        PowerLinearSetPower22 = 0x00061619,
        PowerLinearSetPower23 = 0x00061719,
        PowerLinearSetPower24 = 0x00061819,
        PowerLinearSetPower25 = 0x00061919,
        PowerLinearSetPower26 = 0x00061A19,
        PowerLinearSetPower27 = 0x00061B19,
        PowerLinearSetPower28 = 0x00061C19,
        PowerLinearSetPower29 = 0x00061D19,
        PowerLinearSetPower30 = 0x00061E19,
        PowerLinearSetPower31 = 0x00061F19,

        //D/A0、D/A1、D/A2功率校正对应电压
        QCWPowerLinearTargetPower0 = 0x0004001A,
        QCWPowerLinearTargetPower1 = 0x0004011A,
        QCWPowerLinearTargetPower2 = 0x0004021A,
        QCWPowerLinearTargetPower3 = 0x0004031A,
        QCWPowerLinearTargetPower4 = 0x0004041A,
        QCWPowerLinearTargetPower5 = 0x0004051A,
        QCWPowerLinearTargetPower6 = 0x0004061A,
        QCWPowerLinearTargetPower7 = 0x0004071A,
        QCWPowerLinearTargetPower8 = 0x0004081A,
        QCWPowerLinearTargetPower9 = 0x0004091A,
        QCWPowerLinearTargetPower10 = 0x00040A1A,
        QCWPowerLinearTargetPower11 = 0x00040B1A,
        QCWPowerLinearTargetPower12 = 0x00040C1A,
        QCWPowerLinearTargetPower13 = 0x00040D1A,
        QCWPowerLinearTargetPower14 = 0x00040E1A,
        QCWPowerLinearTargetPower15 = 0x00040F1A,
        QCWPowerLinearTargetPower16 = 0x0004101A,
        QCWPowerLinearTargetPower17 = 0x0004111A,
        QCWPowerLinearTargetPower18 = 0x0004121A,
        QCWPowerLinearTargetPower19 = 0x0004131A,
        QCWPowerLinearTargetPower20 = 0x0004141A,
        QCWPowerLinearTargetPower21 = 0x0004151A,
        QCWPowerLinearTargetPower22 = 0x0004161A,
        QCWPowerLinearTargetPower23 = 0x0004171A,
        QCWPowerLinearTargetPower24 = 0x0004181A,
        QCWPowerLinearTargetPower25 = 0x0004191A,
        QCWPowerLinearTargetPower26 = 0x00041A1A,
        QCWPowerLinearTargetPower27 = 0x00041B1A,
        QCWPowerLinearTargetPower28 = 0x00041C1A,
        QCWPowerLinearTargetPower29 = 0x00041D1A,
        QCWPowerLinearTargetPower30 = 0x00041E1A,
        QCWPowerLinearTargetPower31 = 0x00041F1A,

        //D/A0、D/A1、D/A2功率校正对应数字量
        QCWPowerLinearSetPower0 = 0x0006001B,
        QCWPowerLinearSetPower1 = 0x0006011B,
        QCWPowerLinearSetPower2 = 0x0006021B,
        QCWPowerLinearSetPower3 = 0x0006031B,
        QCWPowerLinearSetPower4 = 0x0006041B,
        QCWPowerLinearSetPower5 = 0x0006051B,
        QCWPowerLinearSetPower6 = 0x0006061B,
        QCWPowerLinearSetPower7 = 0x0006071B,
        QCWPowerLinearSetPower8 = 0x0006081B,
        QCWPowerLinearSetPower9 = 0x0006091B,
        QCWPowerLinearSetPower10 = 0x00060A1B,
        QCWPowerLinearSetPower11 = 0x00060B1B,
        QCWPowerLinearSetPower12 = 0x00060C1B,
        QCWPowerLinearSetPower13 = 0x00060D1B,
        QCWPowerLinearSetPower14 = 0x00060E1B,
        QCWPowerLinearSetPower15 = 0x00060F1B,
        QCWPowerLinearSetPower16 = 0x0006101B,
        QCWPowerLinearSetPower17 = 0x0006111B,
        QCWPowerLinearSetPower18 = 0x0006121B,
        QCWPowerLinearSetPower19 = 0x0006131B,
        QCWPowerLinearSetPower20 = 0x0006141B,
        QCWPowerLinearSetPower21 = 0x0006151B,
        QCWPowerLinearSetPower22 = 0x0006161B,
        QCWPowerLinearSetPower23 = 0x0006171B,
        QCWPowerLinearSetPower24 = 0x0006181B,
        QCWPowerLinearSetPower25 = 0x0006191B,
        QCWPowerLinearSetPower26 = 0x00061A1B,
        QCWPowerLinearSetPower27 = 0x00061B1B,
        QCWPowerLinearSetPower28 = 0x00061C1B,
        QCWPowerLinearSetPower29 = 0x00061D1B,
        QCWPowerLinearSetPower30 = 0x00061E1B,
        QCWPowerLinearSetPower31 = 0x00061F1B,


        /// <summary>
        /// VoltageCorrect and DewLimit are single values with second byte 0, outside any indexed
        /// group.
        /// </summary>
        VoltageCorrect = 0x0006000F,
        DewLimit = 0x00060010,
        //电压校正
        PowerDisplayVoltageCorrection0 = 0x00060008,
        /// <summary>
        /// This group uses the same tens layout as PowerLinearCorrection; for example,
        /// PowerDisplayVoltageCorrection60 is 0x00060608. The power group below uses lowest byte
        /// 0x09, so members with equal suffixes differ only in that byte, as in 0x00060608 and
        /// 0x00060609.
        /// </summary>
        PowerDisplayVoltageCorrection10 = 0x00060108,
        PowerDisplayVoltageCorrection20 = 0x00060208,
        PowerDisplayVoltageCorrection30 = 0x00060308,
        PowerDisplayVoltageCorrection40 = 0x00060408,
        PowerDisplayVoltageCorrection50 = 0x00060508,
        PowerDisplayVoltageCorrection60 = 0x00060608,
        PowerDisplayVoltageCorrection70 = 0x00060708,
        PowerDisplayVoltageCorrection80 = 0x00060808,
        PowerDisplayVoltageCorrection90 = 0x00060908,
        PowerDisplayVoltageCorrection100 = 0x00060A08,
        //功率校正
        PowerDisplayPowerCorrection0 = 0x00060009,
        PowerDisplayPowerCorrection10 = 0x00060109,
        PowerDisplayPowerCorrection20 = 0x00060209,
        PowerDisplayPowerCorrection30 = 0x00060309,
        PowerDisplayPowerCorrection40 = 0x00060409,
        PowerDisplayPowerCorrection50 = 0x00060509,
        PowerDisplayPowerCorrection60 = 0x00060609,
        PowerDisplayPowerCorrection70 = 0x00060709,
        PowerDisplayPowerCorrection80 = 0x00060809,
        PowerDisplayPowerCorrection90 = 0x00060909,
        PowerDisplayPowerCorrection100 = 0x00060A09,

        //激光器水流量校正
        LaserWaterFlowCorrection1 = 0x0006000A,
        //传能光纤水流量校正
        FiberWaterFlowCorrection = 0x0006010A,
        //激光器水流量校正
        LaserWaterFlowCorrection2 = 0x0006020A,

        //激光器水流量 0 点电压校正
        LaserWaterFlowCorrectionZeroVoltage1 = 0x0006000B,
        //传能光纤水流量 0 点电压校正
        FiberWaterFlowCorrectionZeroVoltage = 0x0006010B,
        //激光器水流量 0 点电压校正
        LaserWaterFlowCorrectionZeroVoltage2 = 0x0006020B,

        //激光器水流量报警
        LaserWaterFolwAlarm1 = 0x0006000C,
        //传能光纤水流量报警
        FiberWaterFolwAlarm = 0x0006010C,
        //激光器水流量报警
        LaserWaterFolwAlarm2 = 0x0006020C,

        //激光器水流量报警时间
        LaserWaterFlowWarningTime1 = 0x00040051,
        //传能光纤水流量报警时间
        FiberWaterFlowWarningTime = 0x00040052,
        //激光器水流量报警时间
        LaserWaterFlowWarningTime2 = 0x00040053,


        //系统报警参数
        CurrentState1 = 0x00070081,        // 当前报警
        /// <summary>
        /// CurrentState1 to CurrentState5 step the second byte from 0 to 4 over the shared low byte
        /// 0x81; this member, CurrentState2, is 0x00070181.
        /// </summary>
        CurrentState2 = 0x00070181,        // 当前报警 1
        CurrentState3 = 0x00070281,        // 当前报警 2
        CurrentState4 = 0x00070381,        // 当前报警 3
        CurrentState5 = 0x00070481,        // 当前报警 4

        //传感器参数
        SensorAlarm = 0x00070282,                        //传感器报警
        SystemPowerSupplyVoltage = 0x00060083,           //系统电源电压
        ChipTemperature = 0x00060084,                    //芯片温度
        AnalogVoltageValue = 0x00060085,                 //模拟电压
        /// <summary>
        /// SetPowerPercent is the only member in this block whose upper 16 bits are zero, like the
        /// PowerLinearCorrection groups; its neighbours carry 0x0006 or 0x0007 there.
        /// </summary>
        SetPowerPercent = 0x00000086,                    //功率设置百分比

        //版本参数
        MCUVersion = 0x00040087,                         //MCU 版本号
        /// <summary>
        /// CPLDVersion and MCUVersion share low byte 0x87 and differ only in the second byte, 1 and
        /// 0.
        /// </summary>
        CPLDVersion = 0x00040187,                        //CPLD 版本号
        CurrentWarning = 0x00070092,                     //当前警告

        //温湿度
        MachineInternalTemperature = 0x000600A0,         //机内温度
        /// <summary>
        /// MachineInternalTemperature and this member hold the same numbers as
        /// DEHUMIDITY_ID.IndoorTemp and Humidity (0x000600A0, 0x000600A1). Since they are different
        /// enum types, a cast through the integer value maps one onto the other. CurrentDewPoint
        /// 0x000600A2 has no DEHUMIDITY_ID twin, because CondenseTemp is 0x000601A2.
        /// </summary>
        MachineInternalHumidity = 0x000600A1,            //机内相对湿度
        CurrentDewPoint = 0x000600A2,                    //当前露点

        //时间参数
        LaserTotalPowerOnTime = 0x000400A3,//累计供电时间
        /// <summary>
        /// The three power-on times step the second byte 0, 1, 2 over low byte 0xA3, and the
        /// light-on times below repeat that order over 0xA4. So Total, Today and the unmodified
        /// total line up by second byte in both groups.
        /// </summary>
        LaserTodayPowerOnTime = 0x000401A3,//当日供电时间
        LaserTotalPowerOnTimeUnmodity = 0x000402A3,//累计供电时间(未修改)		只能在出厂调试的时候设置

        LaserTotalLaserOnTime = 0x000400A4,//累计出光时间
        LaserTodayLaserOnTime = 0x000401A4,//当日出光时间
        LaserTotalLaserOnTimeUnmodify = 0x000402A4,//累计出光时间(未修改)            只能在出厂调试的时候设置

        //监控参数
        CurrentLaserPowerVoltage = 0x000600A5,//当前功率电压
        CurrentLaserPowerPower = 0x000600A6,//当前功率
        /// <summary>
        /// The live flow readings use second bytes 0, 1, 2 in the order laser 1, fiber, laser 2,
        /// the same order as the flow correction, zero-voltage and alarm groups above. The
        /// warning-time group instead steps its lowest byte from 0x51 to 0x53.
        /// </summary>
        LaserCurrentWaterFlow1 = 0x000600A7,//激光器水流量    
        FiberCurrentWaterFlow = 0x000601A7,//传能光纤水流量    
        LaserCurrentWaterFlow2 = 0x000602A7,//激光器水流量2    

        //内部控制幅值
        CurrentInternalControlFrequency = 0x000600AA,      //出光内部控制频率
        /// <summary>
        /// Frequency, duty and pulse width take the consecutive low bytes 0xAA to 0xAC, and
        /// CutHeaderTemp follows at 0xAD.
        /// </summary>
        CurrentInternalControlDuty = 0x000600AB,          //出光内部控制占空比
        CurrentInternalControlPulseWidth = 0x000600AC,     //出光内部控制脉宽

        //切头器
        CutHeaderTemp = 0x000600AD,//切头器温度
    }
}
