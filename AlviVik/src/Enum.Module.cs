namespace AlviVik
{
    /// <summary>
    /// 开关模块光开关 ID
    /// </summary>
    public enum OPTICAL_ALARM
    { 
        /// <summary>
        /// Bit positions from 0 in declaration order, filling all 32 bits; LowTemp4 is bit 31.
        /// </summary>
        ACDC1InputAlarm,//ACDC1 模块输入故障报警
        ACDC1OutputAlarm,//ACDC1 模块输出故障报警
        ACDC1OutputUnderVoltage,//ACDC1 模块低电压故障报警
        ACDC2InputAlarm,//ACDC2 模块输入故障报警
        ACDC2OutputAlarm,//ACDC2 模块输出故障报警
        ACDC2OutputUnderVoltage,//ACDC2 模块低电压故障报警
        DCDCAlarm,//DCDC 模块故障报警
        LaserLeakAlarm1,//激光泄露监测模块 1 报警
        PowerMonitor1,//功率监测模块 1 故障报警
        PowerMonitor2,//功率监测模块 2 故障报警
        EmissionMonitor1,//光开关模块 1 故障报警
        EmissionMonitor2,//光开关模块 2 故障报警
        ScatterLightAlarm1,//散射光模块 1 告警
        ScatterLightAlarm2,//散射光模块 2 告警
        ScatterLightAlarm3,//散射光模块 3 告警
        ScatterLightAlarm4,//散射光模块 4 告警
        ScatterLightAlarm5,//散射光模块 5 告警
        ScatterLightAlarm6,//散射光模块 6 告警
        LaserEnBusAlarm,//激光器使能超时
        MODBusAlarm,//主控通讯中断
        STM8CommAlarm,//光开关模块通讯中断
        LaserLeakAlarm2,//激光泄漏监测模块 2 报警
        STM32CommAlarm,//激光泄漏监测通讯中断
        MultiEmissionAlarm,//光开关的多出光故障
        HighTemp1,//环境温度探头 5 高报警
        HighTemp2,//环境温度探头 6 高报警
        HighTemp3,//环境温度探头 7 高报警
        HighTemp4,//环境温度探头 8 高报警
        LowTemp1,//环境温度探头 5 低报警
        LowTemp2,//环境温度探头 6 低报警
        LowTemp3,//环境温度探头 7 低报警
        LowTemp4,//环境温度探头 8 低报警
    }
    /// <summary>
    /// 开关模块光开关 state ID
    /// </summary>
    public enum OPTICAL_ENABLE
    { 
        /// <summary>
        /// UnderSetPowerMoOpen is pinned to 31, so bits 24 to 30 are unnamed.
        /// </summary>
        ACDC1Input=0,
        ACDC1Output=1,
        ACDC1OutputUnderVoltage=2,
        ACDC2Input=3,
        ACDC2Output=4,
        ACDC2OutputUnderVoltage=5,
        PowerMonitor1=6,
        PowerMonitor2=7,
        EmissionMonitor1=8,
        EmissionMonitor2 = 9,
        TempMonitor1=10,
        TempMonitor2=11,
        TempMonitor3=12,
        TempMonitor4 = 13,
        ScatterMonitor1 = 14,
        ScatterMonitor2=15,
        ScatterMonitor3=16,
        ScatterMonitor4=17,
        ScatterMonitor5=18,
        ScatterMonitor6=19,
        DCDCDetect=20,
        DCDCHighOpen=21,
        MOLaserLeakDetect=22,
        PALaserLeakDetect=23,
        UnderSetPowerMoOpen=31
    };

    /// <summary>
    /// 开关模块 ACDC 光开关 state ID
    /// </summary>
    public enum OPTICAL_ACDC_STATE
    {
        /// <summary>
        /// Bit 15 is skipped; ACDCCommTimeOut is bit 16.
        /// </summary>
        ACDCInput=0,//ACDC 电源有输入
        ACDCOutput=1,//ACDC 模块输出
        ACDCON=2,//打开 ACDC 模块
        ACDCInputOverVoltage=3,//ACDC 输入过电压
        ACDCInputUnderVoltage=4,//ACDC 输入欠电压
        ACDCInputLackPhase=5,//ACDC 输入缺相
        ACDCInputThreePhaseUnbalance=6,//ACDC 三相输入不平衡
        ACDCInputFreqAlarm=7,//ACDC 输入频率故障
        ACDCOutputOverCurrent=8,//ACDC 输出过电流
        ACDCOutputOverVoltage=9,//ACDC 输出过电压
        ACDCOutputUnderVoltage=10,//ACDC 输出欠电压
        ACDCOutputShortCircuit=11,//ACDC 输出短路
        ACDCInternalAlarm=12,//ACDC 内部报警
        ACDCTempAlarm=13,//ACDC 温度报警
        ACDCSoftwareShutdown=14,//ACDC 软件关机
        ACDCCommTimeOut=16,//ACDC 模块通讯超时(实时)
    };
    /// <summary>
    /// 开关模块DCDC 光开关 state ID
    /// </summary>
    public enum OPTICAL_DCDC_STATE
    {
        /// <summary>
        /// Bits 10 to 15 are unused; the timeout flag is bit 16.
        /// </summary>
        DCDCHardwareEnable=0,//DCDC 模块硬件使能
        DCDCInputOverVoltage=1,//DCDC 模块输入过压
        DCDCInputUnderVoltage=2,//DCDC 模块输入欠压
        DCDCOutputShortCircuit=3,//DCDC 模块输出短路
        DCDCOutputUnderCurrent=4,//DCDC 模块欠流
        DCDCOutputOverCurrent=5,//DCDC 模块过流
        DCDCOverTemp=6,//DCDC 模块过温
        DCDCSoftwareEnable=7,//DCDC 模块软件使能
        DCDCOutputOverVoltage=8,//DCDC 模块输出过压
        DCDCInnerError=9,//DCDC 模块内部故障
        DCDCCommTimeOut=16,//DCDC 模块通讯超时
    };
    /// <summary>
    /// 开关模块DCDC 光开关 alarm ID
    /// </summary>
    public enum OPTICAL_DCDC_ALARM
    {
        DCDCAlarm1=0,
        DCDCAlarm2=1,
        DCDCAlarm3=2,
        DCDCAlarm4=3,
        DCDCAlarm5=4,
        DCDCAlarm6=5,
        DCDCAlarm7=6,
        DCDCAlarm8=7,
        DCDCAlarm9=8,
        DCDCAlarm10=9,
        DCDCAlarm11=10,
        DCDCAlarm12=11,
    }
    /// <summary>
    /// 模块类型
    /// </summary>
    public enum MODULE_ID
    {
        /// <summary>
        /// Values 0 to 20 match MASTER_ONLINE_L32. Values from 48 upward equal the
        /// MASTER_ONLINE_H32 bit plus 32, so a module ID can be turned into its bit in the 64-bit
        /// online pair.
        /// </summary>
        BeamCombination = 0,//光分束模块
        OpticalModule1 = 1,//光模块1
        OpticalModule2 = 2,//光模块2
        OpticalModule3 = 3,//光模块3
        OpticalModule4 = 4,//光模块4
        OpticalModule5 = 5,//光模块5
        OpticalModule6 = 6,//光模块6
        OpticalModule7 = 7,//光模块7
        OpticalModule8 = 8,//光模块8
        OpticalModule9 = 9,//光模块9
        OpticalModule10 = 10,//光模块10
        OpticalModule11 = 11,//光模块11
        OpticalModule12 = 12,//光模块12
        OpticalModule13 = 13,//光模块13
        OpticalModule14 = 14,//光模块14
        OpticalModule15 = 15,//光模块15
        OpticalModule16 = 16,//光模块16
        OpticalModule17 = 17,//光模块17
        OpticalModule18 = 18,//光模块18
        OpticalModule19 = 19,//光模块19
        OpticalModule20 = 20,//光模块20
        WaterMonitor = 48,//水监测模块
        RingOptocoupler = 49,//环光控制模块
        FieldBus1 = 50,
        FieldBus2 = 51,
        FieldBus3 = 52,
        FieldBus4 = 53,
        QDMonitor = 54,//露点监测模块
        RingSpotControl = 55,//环光斑形状控制模块
        SingleOptocoupler = 56,//单芯光开关模块
        Dehumidity = 57,//除湿模块
        SelfDehumidity = 58,//除湿器
        BeamSwitchControl = 59,//光开关模块
        IndustrialComputer = 61,//工控机
        MasterControl = 62,//主控
    }

    public struct MODULE_INFO
    {
        public MODULE_ID moduleID;
        public string moduleName_EN;
        public string moduleName_CH;
    }

    //除湿模块
    public enum DEHUMIDITY_ID
    {
        //除湿模块参数
        ChillerValue = 0x00060001,     //压缩机
        ChillerBacklash = 0x00060002,  //压缩机回差
        HeatValue = 0x00060003,        //加热
        HeatBacklash = 0x00060004,     //加热回差
        DehumidityValue = 0x00060005,  //除湿
        Dehumiditylash = 0x00060006,   //除湿回差
        HighTempValue = 0x00060007,    //高温
        LowTempValue = 0x00060008,    //低温
        HighHumidityValue = 0x00060009,//高湿
        InnerBlowerStopValue = 0x0006000A,//内风机停回差
        //除湿模块状态
        CurrentState = 0x00070081,      //当前状态
        CurrentAlarm1 = 0x00070082,     //当前报警
        CurrentAlarm2 = 0x00070182,     //当前报警 2


        //监控值
        IndoorTemp = 0x000600A0,        //室内温度
        Humidity = 0x000600A1,         // 1<17-湿度
        /// <summary>
        /// Unlike its neighbours, this register sits at sub-index 1 (0x01A2), not 0.
        /// </summary>
        CondenseTemp = 0x000601A2,      //冷凝器温度
        TubeTemp = 0x000600A3,         // 1<19-管壁温度
        OutdoorTemp = 0x000600A4,       //室外温度
        OutairTemp = 0x000600A5,       // 1<21-出风温度
        Current = 0x000600A6,           //电流
        ACVoltage = 0x000600A7,        // 1<23-交流电压
        DCVoltage = 0x000600A8,        // 1<24-直流电压
    }

    //除湿模块状态
    public enum DEHUMIDITY_STATE
    {
        State = 0,
        InternalFan = 1,
        ExternalFan = 2,
        Compressor = 3,
        ElectricHeating = 4,
        EmergencyFan = 5
    }

    //开关模块
    public enum FIELDBUS_ID
    {
        /// <summary>
        /// Parameters 0xA0 and 0xA1 each carry four channels at sub-indices 0 to 3.
        /// </summary>
        RecData1 = 0x000400A0,//接收数据
        RecData2 = 0x000401A0,//接收数据
        RecData3 = 0x000402A0,//接收数据
        RecData4 = 0x000403A0,//接收数据
        SendData1 = 0x000400A1,//发送数据
        SendData2 = 0x000401A1,//发送数据
        SendData3 = 0x000402A1,//发送数据
        SendData4 = 0x000403A1,//发送数据
    }
}
