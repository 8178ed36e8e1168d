/*
 * Declares the DorveBex namespace's shared constants and one record type: language and check-style
 * choices, laser states, alarm and detection flags, data-type tags, and identifiers and state
 * flags for a dehumidifier and a DC-DC unit. Most enums number their members implicitly from zero,
 * so their values follow declaration order. DEHUMIDITY_ID, DCDC_ID and MASTER_DETECT_ENABLE1 set
 * every value explicitly.
 */
namespace DorveBex
{
    public enum LANGUAGE
    {
        CH = 0,
        EN = 1
    }

    public enum BIT_TYPE
    {
        Enable  = 0,
        State   = 1,
        Alarm   = 2 
    }

    public enum CheckStyle
    {
        style1 = 0,
        style2,
        style3,
        style4,
        style5,
        style6,
        style7
    }

    public enum LASER_STATE
    {
        State_Alarm = 0,
        State_Normal,
        State_Unconnect
    }

    /// <summary>
    /// Values are implicit, so each member's value is its position. TemperatureSensorFailure is 0,
    /// Temp1High is 3, and channel n's High is 3 + 4 × (n − 1), giving Temp5High 19 and
    /// PowerMonitor2Alarm 26. Inserting or reordering a member shifts every later value.
    /// </summary>
    public enum MASTER_ALARM1
    {
            TemperatureSensorFailure = 0, //温度传感器故障	
            LaserRegistrationCodeExpired, //激光器注册码过期	
            RTCFailure ,                 //时钟故障	
            Temp1High  ,                 //温度1过高	
            Temp1Low   ,                 //温度1过低	
            Temp1OpenCircuit,            //温度1开路	
            Temp1ShortCircuit,           //温度1短路	
            Temp2High,                   //温度2过高	
            Temp2Low ,                   //温度2过低	
            Temp2OpenCircuit,            //温度2开路	
            Temp2ShortCircuit,           //温度2短路	
            Temp3High ,                  //温度3过高	
            Temp3Low ,                   //温度3过低	
            Temp3OpenCircuit,            //温度3开路	
            Temp3ShortCircuit,           //温度3短路	
            Temp4High,                   //温度4过高	
            Temp4Low ,                   //温度4过低	
            Temp4OpenCircuit,            //温度4开路	
            Temp4ShortCircuit,           //温度4短路	
            Temp5High,                   //温度5过高	
            Temp5Low ,                   //温度5过低	
            Temp5OpenCircuit,            //温度5开路	
            Temp5ShortCircuit,           //温度5短路	
            EmissionMonitor1Alarm,       //发光监控1报警	
            EmissionMonitor2Alarm ,      //发光监控2报警	
            PowerMonitor1Alarm,          //功率监控1报警	
            PowerMonitor2Alarm           //功率监控2报警
    }

    /// <summary>
    /// Values jump from PowerDetect2 at 3 to Temp1Detect at 16, so 4 through 15 have no member. A
    /// member appended without a value would take 22.
    /// </summary>
    public enum MASTER_DETECT_ENABLE1
    {
            EmissionDetect1 = 0,                    //发光监控1报警检测	
            EmissionDetect2 = 1,                    //发光监控2报警检测	
            PowerDetect1 = 2  ,                     //功率监控1报警检测	
            PowerDetect2 = 3,                        //功率监控2报警检测	
            Temp1Detect = 16,                         //温度1检测检测	
            Temp2Detect = 17,                         //温度2检测检测	
            Temp3Detect = 18,                         //温度3检测检测	
            Temp4Detect = 19,                         //温度4检测检测	
            Temp5Detect = 20,                         //温度5检测检测
            DewDetect = 21                           //除湿器露点温度检测
    }

    /// <summary>
    /// Unlike MASTER_DETECT_ENABLE1, these values run from 0 to 5 with no gaps.
    /// </summary>
    public enum MASTER_DETECT_ENABLE2
    {
            ExternalControlEmission = 0,            //外控发光	
            ExternalAnalog = 1,                     //外模拟	
            SlowControl = 2,                        //慢控制	
            LinearCorrection = 3 ,                   //线性修正	
            ModulationMode = 4,                     //调制方式	
            QCWMode = 5                            //QCW模式	

    }

    /// <summary>
    /// Members are implicit, so Type_Byte is 0 and Type_Bit32 is 7. Appending keeps earlier values,
    /// while inserting shifts every later one.
    /// </summary>
    public enum DATA_TYPE
    {
        Type_Byte = 0,
        Type_Sbyte,
        Type_Uint16,
        Type_Int16,
        Type_Uint32,
        Type_Int32,
        Type_Float,
        Type_Bit32
      
    }

    /// <summary>
    /// As a struct it is copied on assignment, and a default instance has faulttype 0 and both
    /// strings null. The time is held as text, so this type does no date parsing or ordering.
    /// </summary>
    public struct FAULT_INFO
    {
        public int faulttype;
        public string datetime;
        public string faultinfo;
    }

    /// <summary>
    /// Values are explicit and do not follow declaration order. None equals a DCDC_ID value, though
    /// both enums have a member named State.
    /// </summary>
    public enum DEHUMIDITY_ID
    {
        State = 0x070081,
        ColdFaceNTCTemp = 0x0600A9,
        HotFaceNTCTemp = 0x0600AA,
        DewPoint = 0x0602A2
    }

    /// <summary>
    /// Eight members take implicit values 0 to 7, from Fan1Work to TECBroken.
    /// </summary>
    public enum DEHUMIDITY_STATE
    {
        Fan1Work = 0,
        Fan2Work,
        ColdFaceNTCOverTemp,
        ColdFaceNTCDisConnect,
        HotFaceNTCOverTemp,
        HotFaceNTCDisConnect,
        TECWork,
        TECBroken
    }

    public enum DCDC_ID
    {
        State =0x0700A3,
        InputVoltage = 0x0600A4,
        OutputVlotage = 0x0600A5,
        OutputCurrent = 0x0600A6,
        GivenVlotage = 0x0600A7,
        Temperature = 0x0600A8,
        Supplier = 0x0400AC
    }

    /// <summary>
    /// Eleven members take implicit values 0 to 10, so DCDCCommException is 10.
    /// </summary>
    public enum DCDC_STATE
    {
        DCDCON = 0,                 //DCDC工作使能标志					
        InputOverVoltage,           //输入过压保护标志					
        InputUnderVoltage ,         //输入欠压保护标志					
        OutputShortCircuit,         //输出短路保护标志					
        OutputUnderCurrent,         //输出欠流保护标志					
        OutputOverCurrent,          //输出过流保护标志					
        TemperatureHigh ,           //过温保护标志						
        SoftwareOn ,                //软件开启标志						
        OutputOverVoltage,          //输出过压保护标志					
        InnerError,                 //内部错误标志						
        DCDCCommException          //DCDC通信异常标志					
    }
}
