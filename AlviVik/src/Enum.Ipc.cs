/*
 * Declares the IPC_ID parameter identifiers with explicit hex values, plus two mutable value types
 * with public fields: FAULT_INFO holds a typed fault or information record, and LASER_INFO holds a
 * laser's identification and network strings.
 */
namespace AlviVik
{
    /// <summary>
    /// 工控机参数
    /// </summary>
    public enum IPC_ID
    {
        LanIP = 0x00040001,
        LanMask = 0x00040101,
        LanGate = 0x00040201,
        SaveLogTimeInterval = 0x00040003,
        Send4GTimeInterval = 0x00040004,
        SendWifiTimeInterval = 0x00040104,
        MainServerEnable = 0x00040205,
        BackupServerEnable = 0x00040206,
        ConnectTime = 0x00040007,
        PasswordVersion = 0x00040008,

        MainServerState = 0x00040080,
        BackupServerState = 0x00040081,
        SoftwareVersion = 0x00040082,

        ControlState = 0x00040083,
        SignalIntensity4G = 0x00040084,
        SignalIntensityWifi = 0x00040184,
    }


    /// <summary>
    ///  故障记录结构体
    /// </summary>
    public struct FAULT_INFO
    {
        /// <summary>
        /// A default FAULT_INFO has faulttype 0, which matches neither code in the trailing
        /// comment, and null strings.
        /// </summary>
        public int faulttype; //1故障 2infomation
        public string datetime;
        public string faultinfo;
    }

    /// <summary>
    ///  激光器信息结构体
    /// </summary>
    public struct LASER_INFO
    {
        public string MaincontrolPCBVersion;
        public string SYSType;
        public string MaincontrolPCBType;
        public string MaincontrolSoftVersion;
        public string LaserType;
        public string SN;
        public string Mac;
        public string IP;
        public string MASK;
        public string GATE;
    }
}
