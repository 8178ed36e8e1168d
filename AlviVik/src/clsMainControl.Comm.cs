/*
 * Holds the shared state of the laser link and moves parameter values between the user interface
 * and the laser. InitComm opens a TCP or UDP socket. StartReceive's thread splits incoming text
 * into lines: frames go to RecFrame, which fills DataBuffer or programList, and other lines go to
 * RecShortMsg, which settles ShortMsgRecResult. ReadStateWorkThread polls every 500 ms, while
 * ReadPara or SetPara followed by WaitReadParaResult serve manual reads and writes. Every
 * parameter lives in DataBuffer under the 32-bit key from GetParaKey, which uses the same four
 * bytes that a read request carries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AlviVik
{
    public partial class clsMainControl
    {
        #region 全局变量
        public static bool bAutoCheckSoftType = false;      //自动识别激光器类型
        public static bool bShowTestFun = false;            //显示测试功能
        public static bool bEnableEmission = false;         //出光确认
        public static bool bMasterRecReadProgramList = false;
        /// <summary>
        /// Set to true at the start of each WaitReadParaResult, and cleared by CheckReadParaResult
        /// only when the wait times out.
        /// </summary>
        public static bool bReadParaResultSuccess = false;
        /// <summary>
        /// Nothing in this file sets this flag back to true. SetParaValue only clears it, when a
        /// value cannot be parsed.
        /// </summary>
        public static bool bSetParaCondition = false;
        /// <summary>
        /// Setting this asks the polling thread to call InitReadStateList on its next pass, which
        /// clears the flag again.
        /// </summary>
        public static bool bUpdateReadStateList = false;
        /// <summary>
        /// Chooses the list InitReadStateList builds. Type_Program also makes the polling thread
        /// request the program list.
        /// </summary>
        public static AUTO_READ_TYPE autoReadType = AUTO_READ_TYPE.Type_Main;
        public static int iMaxPower = 3000;                 //激光器额定功率[W]
        public static MODE mode = MODE.Monitor_Mode;        //运行模式（模式选择）
        public static int iModuleParaAddress = (int)MODULE_ID.MasterControl;   //模块参数页当前显示的模块
        public static int iManualReadParaTimeOut = 3000;    //手动读参数超时[ms]
        public static LANGUAGE language = LANGUAGE.CH;
        public static LASER_TYPE laserType = LASER_TYPE.Unknow;
        public static string sLaserIP = "";

        /// <summary>
        /// RecShortMsg accepts a reply only while this is Wait and the reply name equals
        /// ShortMsgType, so both must be set before a short command is sent.
        /// </summary>
        public static SHORT_MSG_REC_RESULT ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
        public static SHORT_MSG_TYPE ShortMsgType;
        public static ShortMsgPara SendShortMsgPara = new ShortMsgPara();
        public static ShortMsgPara RecShortMsgPara = new ShortMsgPara();

        public static Dictionary<MODULE_ID, MODULE_INFO> ModuleBuffer = new Dictionary<MODULE_ID, MODULE_INFO>();
        public static List<PROGRAM_INFO> programList = new List<PROGRAM_INFO>();
        public static List<string> listEvent = new List<string>();
        /// <summary>
        /// Each entry is 4 bytes: type, module address, index, register. Read big-endian, these
        /// bytes equal the DataBuffer key.
        /// </summary>
        public static List<byte[]> readParaList = new List<byte[]>();
        /// <summary>
        /// Each entry is 8 bytes: the 4-byte parameter key followed by the 4-byte big-endian value.
        /// </summary>
        public static List<byte[]> setParaList = new List<byte[]>();
        public static List<SET_PARA_DETAIL> setParaDetailList = new List<SET_PARA_DETAIL>();
        /// <summary>
        /// Written by both the receive thread and the UI thread; writers lock on the dictionary
        /// object itself.
        /// </summary>
        public static Dictionary<int, PARA_INFO> DataBuffer = new Dictionary<int, PARA_INFO>();
        public static Dictionary<string, int> BitParaDictionary = new Dictionary<string, int>();
        /// <summary>
        /// Each value is {Chinese text, English text}; GetLang picks index 0 or 1.
        /// </summary>
        public static Dictionary<LANG_NAME, string[]> LanguageList = new Dictionary<LANG_NAME, string[]>();
        public static List<DATA_ANALYSIS_INFO> DataAnalysisList = new List<DATA_ANALYSIS_INFO>();

        public static CtrXP1Status ctrXP1Status;
        public static CtrAlarm ctrAlarm;
        public static CtrBeamSwitchControl ctrBeamSwitchControl;
        public static CtrRingSpot ctrRingSpot;
        public static CtrFieldBus ctrFieldBus;
        public static CtrProgram ctrProgram;
        public static CtrDataAnalysis ctrDataAnalysis;

        public static TcpClient tcpClient;
        /// <summary>
        /// True only after a TCP connect that finishes within the timeout. The receive thread
        /// clears it when that connection ends.
        /// </summary>
        public static bool bTcpClientConnected = false;
        public static UdpClient udpClient;
        /// <summary>
        /// Updated by the receive thread after every successful receive.
        /// </summary>
        public static DateTime lastRecTime;
        /// <summary>
        /// When true, every received chunk is also written to the data log with the prefix "Rec:".
        /// </summary>
        public static bool bSaveCommData = false;

        public static Thread readStateThread;
        public static Thread saveDataThread;
        /// <summary>
        /// Sent on every polling cycle whatever the page. autoReadStateList below is swapped as a
        /// whole by InitReadStateList.
        /// </summary>
        public static List<byte[]> autoReadConstParaList = new List<byte[]>();
        public static List<byte[]> autoReadAnalysisParaList = new List<byte[]>();
        public static List<byte[]> autoReadStateList = new List<byte[]>();
        /// <summary>
        /// Send time of the last manual read or set. Replies stamped earlier than this do not count
        /// as answers.
        /// </summary>
        private static DateTime dtReadPara = DateTime.Now;
        #endregion

        #region 初始化
        /// <summary>
        /// 按激光器类型连接激光器：CS800/CS900 用 TCP，CS801/CS901 用 UDP；连不上时界面照常打开
        /// </summary>
        public static void InitComm()
        {
            // One port serves both TCP and UDP; the default in settings is 10001.
            int port = Properties.Settings.Default.LaserPort;
            try
            {
                if (laserType == LASER_TYPE.CS800 || laserType == LASER_TYPE.CS900)
                {
                    tcpClient = new TcpClient();
                    // Wait returns false if the connect has not finished within ConnectTimeOut,
                    // which leaves the flag false and starts no receive thread. A refused connect
                    // faults the task, so Wait throws and the catch below records the error.
                    bTcpClientConnected = tcpClient.ConnectAsync(sLaserIP, port).Wait(Properties.Settings.Default.ConnectTimeOut) && tcpClient.Connected;
                    if (bTcpClientConnected)
                        StartReceive(tcpClient.Client);
                }
                else if (laserType == LASER_TYPE.CS801 || laserType == LASER_TYPE.CS901)
                {
                    udpClient = new UdpClient();
                    // For UDP, Connect only fixes the default remote end, so the receive thread
                    // always starts. Errors from a closed port appear later in the receive loop.
                    // Laser types other than these four open nothing and log nothing.
                    udpClient.Connect(sLaserIP, port);
                    StartReceive(udpClient.Client);
                }
            }
            catch (Exception ex)
            {
                bTcpClientConnected = false;
                // GetBaseException unwraps the AggregateException thrown by Wait, so the event
                // shows the underlying socket message.
                listEvent.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + GetLang(LANG_NAME.Main_Msg_NotConnected) + " " + sLaserIP + ":" + port + " " + ex.GetBaseException().Message);
            }
        }

        /// <summary>
        /// 位参数：标签名 lbl_TTAAIIRR_BitN 对应的参数键与位号
        /// </summary>
        public static void InitBitParaDictionary()
        {
            // A new dictionary on each call means repeated calls start empty. A name that appears
            // in both enums ends up with the MASTER_STATE2 value.
            BitParaDictionary = new Dictionary<string, int>();
            foreach (MASTER_STATE1 bit in Enum.GetValues(typeof(MASTER_STATE1)))
                BitParaDictionary[bit.ToString()] = (int)bit;
            foreach (MASTER_STATE2 bit in Enum.GetValues(typeof(MASTER_STATE2)))
                BitParaDictionary[bit.ToString()] = (int)bit;
        }

        public static void InitModuleDictionarcy()
        {
            ModuleBuffer = new Dictionary<MODULE_ID, MODULE_INFO>();
            AddModule(MODULE_ID.MasterControl, "主控", "Master Control");
            AddModule(MODULE_ID.BeamCombination, "光分束模块", "Beam Combination");
            // The optical modules are the MODULE_ID values 1 to 20, cast from the loop counter;
            // for i = 3 the entry is named "Optical Module 3". AddModule overwrites by ID.
            for (int i = 1; i <= 20; i++)
                AddModule((MODULE_ID)i, "光模块" + i, "Optical Module " + i);
            AddModule(MODULE_ID.WaterMonitor, "水监测模块", "Water Monitor");
            AddModule(MODULE_ID.RingOptocoupler, "环光控制模块", "Ring Optocoupler");
            AddModule(MODULE_ID.FieldBus1, "总线模块1", "Field Bus 1");
            AddModule(MODULE_ID.FieldBus2, "总线模块2", "Field Bus 2");
            AddModule(MODULE_ID.FieldBus3, "总线模块3", "Field Bus 3");
            AddModule(MODULE_ID.FieldBus4, "总线模块4", "Field Bus 4");
            AddModule(MODULE_ID.QDMonitor, "露点监测模块", "QD Monitor");
            AddModule(MODULE_ID.RingSpotControl, "环光斑形状控制模块", "Ring Spot Control");
            AddModule(MODULE_ID.SingleOptocoupler, "单芯光开关模块", "Single Optocoupler");
            AddModule(MODULE_ID.Dehumidity, "除湿模块", "Dehumidity Module");
            AddModule(MODULE_ID.SelfDehumidity, "除湿器", "Self Dehumidity");
            AddModule(MODULE_ID.BeamSwitchControl, "光开关模块", "Beam Switch Control");
            AddModule(MODULE_ID.IndustrialComputer, "工控机", "Industrial Computer");
        }

        private static void AddModule(MODULE_ID id, string ch, string en)
        {
            MODULE_INFO module = new MODULE_INFO();
            module.moduleID = id;
            module.moduleName_CH = ch;
            module.moduleName_EN = en;
            ModuleBuffer[id] = module;
        }

        public static void InitProgramList()
        {
            programList = new List<PROGRAM_INFO>();
        }

        /// <summary>
        /// 读取配置：界面语言取自保存的默认语言
        /// </summary>
        public static void ReadConfigPara()
        {
            // Only the exact string "en" selects English; "zh" and any other value select Chinese.
            language = Properties.Settings.Default.DefaultLanguage == "en" ? LANGUAGE.EN : LANGUAGE.CH;
            bShowTestFun = Properties.Settings.Default.ShowTestFun;
        }

        public static void InitLanguageList()
        {
            LanguageList = new Dictionary<LANG_NAME, string[]>();
            AddLang(LANG_NAME.Main_Msg_SetSuccess, "设置成功", "Set successfully");
            AddLang(LANG_NAME.Main_Msg_SetFailure, "设置失败", "Set failed");
            AddLang(LANG_NAME.Main_Msg_CommTimeout, "通讯超时", "Communication timeout");
            AddLang(LANG_NAME.Main_Msg_ParaInvalid, "参数无效", "Invalid parameter");
            AddLang(LANG_NAME.Main_Msg_Connected, "已连接", "Connected");
            AddLang(LANG_NAME.Main_Msg_NotConnected, "未连接", "Not connected");
            AddLang(LANG_NAME.Main_Msg_Monitor, "监控模式", "Monitor mode");
            AddLang(LANG_NAME.Main_Msg_Control, "控制模式", "Control mode");
            AddLang(LANG_NAME.Main_Msg_Diagnostics, "诊断模式", "Diagnostics mode");
            AddLang(LANG_NAME.Main_Msg_Debug, "调试模式", "Debug mode");
            AddLang(LANG_NAME.Main_Msg_Demo, "演示模式", "Demo mode");
            AddLang(LANG_NAME.Main_Msg_Emission, "激光即将出光，请确认安全", "Laser emission will start, please confirm safety");
            AddLang(LANG_NAME.Main_Msg_FaultCountZero, "无故障记录", "No fault records");
            AddLang(LANG_NAME.Main_Msg_ReadSuccess, "读取成功", "Read successfully");
            AddLang(LANG_NAME.Main_Msg_ReadFailure, "读取失败", "Read failed");
            AddLang(LANG_NAME.MasterModule_Msg_ClearSuccess, "清除成功", "Cleared successfully");
            AddLang(LANG_NAME.MasterModule_Msg_ClearFailure, "清除失败", "Clear failed");
            AddLang(LANG_NAME.MasterModule_Msg_NoChange, "参数没有修改", "No parameter changed");
            AddLang(LANG_NAME.MasterModule_Msg_ParaError, "参数错误", "Parameter error");
            AddLang(LANG_NAME.Main_Msg_DebugTest, "调试测试", "Debug Test");
            AddLang(LANG_NAME.Main_Msg_ShutterTest, "光切换测试", "Shutter Test");
            AddLang(LANG_NAME.Reset_Msg_LengthError, "密码长度错误", "Password length error");
            AddLang(LANG_NAME.Reset_Msg_FormatError, "密码格式错误", "Password format error");
            AddLang(LANG_NAME.Reset_Msg_Success, "重置成功", "Reset successfully");
            AddLang(LANG_NAME.Reset_Msg_Failed, "重置失败", "Reset failed");
            AddLang(LANG_NAME.SelectLaser_Msg_FormatError, "IP地址格式错误", "IP address format error");
            AddLang(LANG_NAME.Main_Title_Control, "控制", "Control");
            AddLang(LANG_NAME.Main_Title_Alarm, "报警", "Alarm");
            AddLang(LANG_NAME.Main_Title_Log, "工作日志", "Work Log");
            AddLang(LANG_NAME.Main_Title_Program, "程序管理", "Program");
            AddLang(LANG_NAME.Main_Title_ModuleState, "模块状态", "Module State");
            AddLang(LANG_NAME.Main_Title_ModuleParam, "模块参数", "Module Parameters");
            AddLang(LANG_NAME.Main_Title_Circuit, "电气状态", "Circuit Status");
            AddLang(LANG_NAME.Main_Title_XP1, "XP1状态", "XP1 Status");
            AddLang(LANG_NAME.Main_Title_Shutter, "光开关", "Shutter");
            AddLang(LANG_NAME.Main_Title_Ring, "环形光斑", "Ring Spot");
            AddLang(LANG_NAME.Main_Title_MainControl, "总线控制", "Field Bus");
            AddLang(LANG_NAME.Main_Title_Debugging, "调试", "Debugging");
            AddLang(LANG_NAME.Main_Title_Healthy, "诊断与分析", "Diagnostics");
            AddLang(LANG_NAME.Master_Title_State, "状态", "State");
            AddLang(LANG_NAME.Master_Title_Alarm, "报警", "Alarm");
            AddLang(LANG_NAME.Master_Title_Param, "参数", "Parameters");
            AddLang(LANG_NAME.Master_Title_Water, "水流量", "Water Flow");
            AddLang(LANG_NAME.Master_Title_Power, "功率", "Power");
            AddLang(LANG_NAME.Master_Title_Module, "模块", "Module");
            AddLang(LANG_NAME.Master_Title_System, "系统", "System");
            AddLang(LANG_NAME.Main_Log_No, "序号", "No.");
            AddLang(LANG_NAME.Main_Log_Time, "时间", "Time");
            AddLang(LANG_NAME.Main_Log_Type, "类型", "Type");
            AddLang(LANG_NAME.Main_Log_Infomation, "信息", "Information");
            AddLang(LANG_NAME.Main_Title_Modulelist, "模块列表", "Module List");
            AddLang(LANG_NAME.Combination_Title_Basic, "基本参数", "Basic");
            AddLang(LANG_NAME.Combination_Title_Optical, "光学参数", "Optical");
            AddLang(LANG_NAME.Combination_Title_Temperature, "温度", "Temperature");
            AddLang(LANG_NAME.Switch_Title_Basic, "基本参数", "Basic");
            AddLang(LANG_NAME.Switch_Title_Water, "水流量", "Water");
            AddLang(LANG_NAME.Switch_Title_Optical, "光学参数", "Optical");
            AddLang(LANG_NAME.Switch_Title_Temp, "温度", "Temperature");
            AddLang(LANG_NAME.Dehumidity_Title_State, "状态", "State");
            AddLang(LANG_NAME.Dehumidity_Title_Alarm, "报警", "Alarm");
            AddLang(LANG_NAME.Dehumidity_Title_Param, "参数", "Parameters");
            AddLang(LANG_NAME.Optical_Title_Basic, "基本参数", "Basic");
            AddLang(LANG_NAME.Optical_Title_Optical, "光学参数", "Optical");
            AddLang(LANG_NAME.Optical_Title_Temp, "温度", "Temperature");
            AddLang(LANG_NAME.Optical_Title_Power, "功率参数", "Power");
            AddLang(LANG_NAME.Optical_Title_ACDC, "ACDC状态", "ACDC State");
            AddLang(LANG_NAME.Optical_Title_DCDC, "DCDC状态", "DCDC State");
            AddLang(LANG_NAME.Log_Title_Alarm, "报警记录", "Alarm Log");
            AddLang(LANG_NAME.Log_Title_State, "状态记录", "State Log");
        }

        private static void AddLang(LANG_NAME name, string ch, string en)
        {
            LanguageList[name] = new string[] { ch, en };
        }

        public static string GetLang(LANG_NAME name)
        {
            string[] text;
            // A name with no entry returns its enum name, so a missing translation shows up as
            // text instead of throwing.
            if (!LanguageList.TryGetValue(name, out text))
                return name.ToString();
            return language == LANGUAGE.EN ? text[1] : text[0];
        }

        /// <summary>
        /// These are written by the power meter thread without a lock and read elsewhere; both are
        /// whole watts.
        /// </summary>
        public static int iPowerMeterCenterPower = 0;   //功率计读数：中心光功率[W]
        public static int iPowerMeterRingPower = 0;     //功率计读数：环光功率[W]

        /// <summary>
        /// 功率计（UDP，地址端口取自设置）：每 100ms 发 "READ"，应答 "中心光,环光"[W]；无应答时读数为 0
        /// </summary>
        public static void StartReadPowerMeterData()
        {
            // A background thread, so this endless loop does not keep the process alive after the
            // forms close.
            Thread thread = new Thread(() =>
            {
                UdpClient meter = new UdpClient();
                // Receive throws after 500 ms without a reply, and the catch then sets both
                // readings to 0.
                meter.Client.ReceiveTimeout = 500;
                meter.Connect(Properties.Settings.Default.PowerMeterIP, Properties.Settings.Default.PowerMeterPort);
                System.Net.IPEndPoint remote = null;
                while (true)
                {
                    try
                    {
                        meter.Send(Encoding.ASCII.GetBytes("READ\r"), 5);
                        // A reply of "1500.7,820.2\r\n" is trimmed and split, giving 1500 and 820,
                        // because the cast drops the fraction. Invariant culture makes '.' the
                        // decimal point. A reply with only one field throws at f[1], which also
                        // zeroes both readings.
                        string[] f = Encoding.ASCII.GetString(meter.Receive(ref remote)).Trim().Split(',');
                        iPowerMeterCenterPower = (int)float.Parse(f[0], CultureInfo.InvariantCulture);
                        iPowerMeterRingPower = (int)float.Parse(f[1], CultureInfo.InvariantCulture);
                    }
                    catch (Exception)
                    {
                        iPowerMeterCenterPower = 0;
                        iPowerMeterRingPower = 0;
                    }
                    // A cycle is one send, a wait of up to 500 ms, then this 100 ms pause.
                    Thread.Sleep(100);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 报警状态：查询线程读到的主控状态字（当前状态1..5、传感器异常）每秒比较一次，变化时记入事件（工作日志页写入事件日志）
        /// </summary>
        public static void StartRefreshAlarmState()
        {
            MASTER_ID[] words = { MASTER_ID.CurrentState1, MASTER_ID.CurrentState2, MASTER_ID.CurrentState3, MASTER_ID.CurrentState4, MASTER_ID.CurrentState5, MASTER_ID.SensorAlarm };
            // These start as null, so the first non-empty reading of each word is always logged.
            string[] last = new string[words.Length];
            // A Windows Forms timer raises Tick on the thread running the message loop, so this
            // must be started from the UI thread, and ticks never run at the same time.
            tmrRefreshAlarmState = new System.Windows.Forms.Timer();
            tmrRefreshAlarmState.Interval = 1000;
            tmrRefreshAlarmState.Tick += (s, e) =>
            {
                for (int i = 0; i < words.Length; i++)
                {
                    string value = GetParaValue(0x3E, (int)words[i]);
                    // The indexer throws KeyNotFoundException if the word was never registered
                    // through AddParaInDictionary, so registration must come before the first
                    // tick.
                    PARA_INFO info = DataBuffer[GetParaKey(0x3E, (int)words[i])];
                    // An empty value means the word has not been read yet. It is not logged, but
                    // it is stored in last, so the first real value after it is logged.
                    if (value != last[i] && value != "")
                        listEvent.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + (language == LANGUAGE.EN ? info.sNameEN : info.sNameCH) + " " + value);
                    last[i] = value;
                }
            };
            tmrRefreshAlarmState.Start();
        }
        private static System.Windows.Forms.Timer tmrRefreshAlarmState;

        /// <summary>
        /// 按当前页面生成查询列表
        /// </summary>
        public static void InitReadStateList()
        {
            List<byte[]> list = new List<byte[]>();
            // Types with no case here, such as Type_Program, leave the list empty, so only the
            // constant list is polled.
            switch (autoReadType)
            {
                case AUTO_READ_TYPE.Type_Main:
                    // The main page polls a fixed set of values at address 0x3E.
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.LaserCurrentWaterFlow1));
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.FiberCurrentWaterFlow));
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.LaserCurrentWaterFlow2));
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.AnalogVoltageValue));
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.CurrentInternalControlFrequency));
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.CurrentInternalControlDuty));
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.CurrentInternalControlPulseWidth));
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.LaserTotalPowerOnTime));
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.LaserTodayPowerOnTime));
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.LaserTotalLaserOnTime));
                    list.Add(GetSingleReadBuffer(0x3E, (int)MASTER_ID.LaserTodayLaserOnTime));
                    break;
                case AUTO_READ_TYPE.Type_DataAnalysis:
                    // Uses the analysis list's current items; later changes to that list need
                    // another rebuild to take effect.
                    list.AddRange(autoReadAnalysisParaList);
                    break;
                case AUTO_READ_TYPE.Type_ModulePara:    //主控页面手动读写，只查询线性修正点数
                    if (iModuleParaAddress == (int)MODULE_ID.MasterControl)
                        list.AddRange(new[] { POWER_LINEAR_CORRECTION.POINT_NUMBER, POWER_LINEAR_CORRECTION.POINT_NUMBER_QCW }.Select(p => GetSingleReadBuffer((int)MODULE_ID.MasterControl, p)));
                    else
                        list.AddRange(GetModuleReadList(p => p.iAddress == iModuleParaAddress));
                    break;
                case AUTO_READ_TYPE.Type_XP1Status:
                    list.AddRange(GetModuleReadList(p => p.iAddress == (int)MODULE_ID.MasterControl));
                    break;
                case AUTO_READ_TYPE.Type_Alarm:
                    // Only master parameters whose code has type 7 in bits 16 and up are polled.
                    // FormatValue shows this same type in hex.
                    list.AddRange(GetModuleReadList(p => p.iAddress == (int)MODULE_ID.MasterControl && (p.iParaCode >> 16) == 7));
                    break;
                case AUTO_READ_TYPE.Type_BeamSwitchControl:
                    list.AddRange(GetModuleReadList(p => p.iAddress == (int)MODULE_ID.BeamSwitchControl));
                    break;
                case AUTO_READ_TYPE.Type_RingSpot:
                    list.AddRange(GetModuleReadList(p => p.iAddress == (int)MODULE_ID.RingSpotControl));
                    break;
                case AUTO_READ_TYPE.Type_FieldBus:
                    list.AddRange(GetModuleReadList(p => p.iAddress >= (int)MODULE_ID.FieldBus1 && p.iAddress <= (int)MODULE_ID.FieldBus4));
                    break;
            }
            // The list is built in full and then assigned in one step, so the polling thread never
            // sees a half-filled list.
            autoReadStateList = list;
            bUpdateReadStateList = false;
        }

        /// <summary>
        /// 查询线程：轮询常量列表与当前页面的列表
        /// </summary>
        public static void ReadStateWorkThread()
        {
            while (true)
            {
                // The rebuild runs on this thread, so a page change takes effect within one 500 ms
                // cycle.
                if (bUpdateReadStateList)
                    InitReadStateList();
                List<byte[]> list = new List<byte[]>(autoReadConstParaList);
                list.AddRange(autoReadStateList);
                // All 4-byte items go into one frame. Three items give 12 data bytes and a length
                // field of 000C. With no items, a frame of length 0 is still sent.
                byte[] data = list.SelectMany(b => b).ToArray();
                string comm = GetSendComm((UInt16)GetCommAddress(MSG_TYPE.STATE), clsConst.CMD_READ_PARA, data, data.Length);
                // The frame text holds only hex digits, ':', CR and LF. UTF-7 writes each of these
                // as the same single byte as ASCII.
                SendDataByClient(Encoding.UTF7.GetBytes(comm));
                if (autoReadType == AUTO_READ_TYPE.Type_Program)    //程序管理页：程序列表
                    SendDataByClient(Encoding.UTF7.GetBytes(GetSendComm((UInt16)GetCommAddress(MSG_TYPE.PARA), clsConst.CMD_READ_PROGRAM_LIST, null, 0)));
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// 记录线程：每秒把诊断与分析列表中各参数的当前值写入数据日志
        /// </summary>
        public static void SaveDataWorkThread()
        {
            while (true)
            {
                Thread.Sleep(1000);
                // Takes a snapshot, so the list can change while the line is being built.
                List<DATA_ANALYSIS_INFO> list = DataAnalysisList.ToList();
                // iParaID uses the key layout. For 0x073E0102 this passes address 0x3E and code
                // 0x070102, from which GetParaKey rebuilds the same key. A parameter not yet read
                // logs as "0x073E0102=".
                if (list.Count > 0)
                    LogHelper.WriteDataLog(string.Join(" ", list.Select(d => "0x" + d.iParaID.ToString("X8") + "=" + GetParaValue((d.iParaID >> 16) & 0xFF, ((d.iParaID >> 24) & 0xFF) << 16 | (d.iParaID & 0xFFFF)))));
            }
        }
        #endregion

        #region 短指令
        /// <summary>
        /// 短指令：指令名，设定类指令后接参数，以回车结束
        /// </summary>
        public static byte[] GetShortMsgByts(SHORT_MSG_TYPE type)
        {
            CultureInfo c = CultureInfo.InvariantCulture;
            // Every message starts with the enum member's name. Types without a case below send
            // only that name.
            string msg = type.ToString();
            switch (type)
            {
                case SHORT_MSG_TYPE.SQCW:
                    // With values 12.5, 1000 and 0.5 this gives "SQCW 12.5 1000 0.5\r". Invariant
                    // culture keeps '.' as the decimal point.
                    msg += " " + SendShortMsgPara.fCurrent.ToString(c) + " " + SendShortMsgPara.iRate + " " + SendShortMsgPara.fPulseWidth.ToString(c);
                    break;
                case SHORT_MSG_TYPE.SUT:
                    msg += " " + SendShortMsgPara.fSlowUpTime.ToString(c);
                    break;
                case SHORT_MSG_TYPE.SDT:
                    msg += " " + SendShortMsgPara.fSlowDownTime.ToString(c);
                    break;
                case SHORT_MSG_TYPE.SPN:
                    msg += " " + SendShortMsgPara.iProgramID;
                    break;
            }
            return Encoding.ASCII.GetBytes(msg + "\r");
        }

        /// <summary>
        /// 等待短指令应答（由接收端写入 ShortMsgRecResult）。0：读取/切换，失败、超时时提示；1：设置/清除，成功也提示
        /// </summary>
        public static bool CheckShortMsgResult(int type)
        {
            // With the default 3000 ms this makes 300 passes of DoEvents plus a 10 ms sleep, about
            // 3 s. DoEvents keeps the window responsive but lets other UI handlers run during the
            // wait.
            for (int i = 0; i < iManualReadParaTimeOut / 10; i++)
            {
                if (ShortMsgRecResult != SHORT_MSG_REC_RESULT.Wait)
                    break;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // A success shows a message only for type 1. For type 0 it returns silently.
            if (ShortMsgRecResult == SHORT_MSG_REC_RESULT.Success)
            {
                if (type == 1)
                    MessageBox.Show(GetLang(LANG_NAME.Main_Msg_SetSuccess));
                return true;
            }
            // Still Wait after the loop means no matching reply arrived. Any other result shows
            // the set-failure text, for both types.
            if (ShortMsgRecResult == SHORT_MSG_REC_RESULT.Wait)
                MessageBox.Show(GetLang(LANG_NAME.Main_Msg_CommTimeout));
            else
                MessageBox.Show(GetLang(LANG_NAME.Main_Msg_SetFailure));
            return false;
        }
        #endregion

        #region 帧
        /// <summary>
        /// 帧：':' 地址(4位十六进制) 指令(2位) 数据长度(4位) 数据(每字节2位) 校验(2位，前面各字节之和的低8位) 回车换行
        /// </summary>
        public static string GetSendComm(UInt16 addr, int cmd, byte[] data, int len)
        {
            StringBuilder sb = new StringBuilder(":");
            // The checksum adds every byte written: the two address bytes, the command, the two
            // length bytes and the data. With address 0x0102, command 0x31, length 4 and data 00
            // 3E 01 02, the sum is 0x79, giving ":0102310004003E010279\r\n".
            int sum = (addr >> 8) + (addr & 0xFF) + (cmd & 0xFF) + (len >> 8) + (len & 0xFF);
            // len must stay below 0x10000 to fit the four-digit field. data must hold at least len
            // bytes, and may be null only when len is 0.
            sb.Append(addr.ToString("X4")).Append((cmd & 0xFF).ToString("X2")).Append(len.ToString("X4"));
            for (int i = 0; i < len; i++)
            {
                sb.Append(data[i].ToString("X2"));
                sum += data[i];
            }
            sb.Append((sum & 0xFF).ToString("X2")).Append("\r\n");
            return sb.ToString();
        }

        public static int GetCommAddress(MSG_TYPE type)
        {
            return (int)type;
        }

        /// <summary>
        /// 单个读取项：[类型, 模块地址, 索引, 寄存器]，参数代码 0xTIIRR 中 T 为类型
        /// </summary>
        public static byte[] GetSingleReadBuffer(int addr, int paraCode)
        {
            // With address 0x3E and code 0x070102 this gives bytes 07 3E 01 02. Read big-endian
            // that is 0x073E0102, the same value as GetParaKey(0x3E, 0x070102).
            byte[] buf = new byte[4];
            buf[0] = (byte)(paraCode >> 16);
            buf[1] = (byte)addr;
            buf[2] = (byte)(paraCode >> 8);
            buf[3] = (byte)paraCode;
            return buf;
        }

        /// <summary>
        /// 接收线程：一行一条应答（回车结束）。':' 开头为帧，其余为短指令应答；套接字关闭时结束
        /// </summary>
        private static void StartReceive(Socket socket)
        {
            Thread thread = new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                // A line cut across two receives is joined here, because this builder keeps its
                // text between reads.
                StringBuilder line = new StringBuilder();
                while (true)
                {
                    int n;
                    try
                    {
                        n = socket.Receive(buffer);
                    }
                    catch (SocketException ex)
                    {
                        //UDP：对方端口未开时的 ICMP 报错，下一次发送后再收
                        if (socket.ProtocolType == ProtocolType.Udp && (ex.SocketErrorCode == SocketError.ConnectionRefused || ex.SocketErrorCode == SocketError.ConnectionReset))
                            continue;
                        // Any other socket error ends the thread, leaving the link without a
                        // receiver until InitComm runs again.
                        break;
                    }
                    catch (ObjectDisposedException)
                    {
                        // Disposing the socket ends the loop.
                        break;
                    }
                    // Zero bytes on TCP means the peer closed the connection. On UDP an empty
                    // datagram just adds no text.
                    if (n == 0 && socket.ProtocolType == ProtocolType.Tcp)
                        break;
                    lastRecTime = DateTime.Now;
                    string text = Encoding.ASCII.GetString(buffer, 0, n);
                    if (bSaveCommData)
                        LogHelper.WriteDataLog("Rec:" + text);
                    foreach (char c in text)
                    {
                        // CR ends a line and LF is dropped, so both "\r\n" and a bare "\r" work.
                        // Text without a CR waits in line for more data.
                        if (c == '\r')
                        {
                            RecLine(line.ToString());
                            line.Clear();
                        }
                        else if (c != '\n')
                            line.Append(c);
                    }
                }
                // The flag is cleared only if this socket still belongs to the current tcpClient,
                // so a thread from an older connection cannot clear the flag of a newer one.
                if (socket.ProtocolType == ProtocolType.Tcp && tcpClient != null && socket == tcpClient.Client)
                    bTcpClientConnected = false;
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private static void RecLine(string line)
        {
            // Empty lines, for example from "\r\r", are ignored.
            if (line.StartsWith(":"))
                RecFrame(line);
            else if (line.Length > 0)
                RecShortMsg(line);
        }

        /// <summary>
        /// 短指令应答："名称"、"名称: 数值" 或 "名称: ERR"；只认当前等待的指令
        /// </summary>
        private static void RecShortMsg(string line)
        {
            // "RCS: 12.5" splits into {"RCS", "12.5"} and "SUT" into {"SUT"}.
            string[] f = line.Split(new char[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
            // Late replies that arrive after a timeout, and lines for other commands, leave the
            // result unchanged.
            if (ShortMsgRecResult != SHORT_MSG_REC_RESULT.Wait || f[0] != ShortMsgType.ToString())
                return;
            float value = 0;
            // A reply with no value keeps value at 0 and counts as success, as for set commands. A
            // non-number such as "ERR" counts as failure.
            if (f.Length > 1 && !float.TryParse(f[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                ShortMsgRecResult = SHORT_MSG_REC_RESULT.Failure;
                return;
            }
            // Only read commands store a value. Rate and program number are truncated to integers.
            switch (ShortMsgType)
            {
                case SHORT_MSG_TYPE.RCS: RecShortMsgPara.fCurrent = value; break;
                case SHORT_MSG_TYPE.RPRR: RecShortMsgPara.iRate = (int)value; break;
                case SHORT_MSG_TYPE.RPW: RecShortMsgPara.fPulseWidth = value; break;
                case SHORT_MSG_TYPE.RUT: RecShortMsgPara.fSlowUpTime = value; break;
                case SHORT_MSG_TYPE.RDT: RecShortMsgPara.fSlowDownTime = value; break;
                case SHORT_MSG_TYPE.RPN: RecShortMsgPara.iProgramID = (int)value; break;
            }
            ShortMsgRecResult = SHORT_MSG_REC_RESULT.Success;
        }

        /// <summary>
        /// 帧应答：读参数（每项 4 字节参数键 + 4 字节值）写入 DataBuffer；程序列表（每个程序 2 字节程序号 + 2 字节指令数）
        /// </summary>
        private static void RecFrame(string line)
        {
            // Each pair of hex digits after ':' becomes one byte, and an odd final character is
            // ignored. Any pair that is not hex drops the whole frame.
            byte[] b = new byte[(line.Length - 1) / 2];
            for (int i = 0; i < b.Length; i++)
            {
                if (!byte.TryParse(line.Substring(1 + 2 * i, 2), NumberStyles.HexNumber, null, out b[i]))
                    return;
            }
            // Layout: two address bytes, the command, two length bytes, the data, and a checksum
            // equal to the low byte of the sum of everything before it, as GetSendComm builds it.
            // Data of length 8 means 14 bytes. Frames that fail a check are dropped silently.
            if (b.Length < 6 || b.Length != 6 + (b[3] << 8 | b[4]) || (b.Take(b.Length - 1).Sum(x => x) & 0xFF) != b[b.Length - 1])
                return;
            if (b[2] == clsConst.CMD_READ_PARA || b[2] == clsConst.CMD_SET_PARA)  //设定的应答同读取：参数键 + 设定后的值
            {
                DateTime now = DateTime.Now;
                // Data starts at index 5. Each 8-byte item is read only while it fits before the
                // checksum, and leftover bytes are ignored.
                for (int i = 5; i + 8 <= b.Length - 1; i += 8)
                {
                    int key = b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3];
                    lock (DataBuffer)
                    {
                        PARA_INFO info;
                        // Keys with no entry are skipped. ReadPara and SetParaValue add entries
                        // beforehand, so replies to their requests are kept.
                        if (!DataBuffer.TryGetValue(key, out info))
                            continue;
                        // recReadTime lets CheckReadParaResult tell that this reply is newer than
                        // the request. All items in one frame share one timestamp.
                        info.readByts = b.Skip(i + 4).Take(4).ToArray();
                        info.recReadTime = now;
                        DataBuffer[key] = info;
                    }
                }
            }
            else if (b[2] == clsConst.CMD_READ_PROGRAM_LIST)
            {
                List<PROGRAM_INFO> list = new List<PROGRAM_INFO>();
                // Each program takes 4 bytes: a 2-byte program number and a 2-byte order count,
                // both big-endian.
                for (int i = 5; i + 4 <= b.Length - 1; i += 4)
                {
                    PROGRAM_INFO program = new PROGRAM_INFO();
                    program.iProgramID = b[i] << 8 | b[i + 1];
                    program.iOrderCount = b[i + 2] << 8 | b[i + 3];
                    list.Add(program);
                }
                // The list is replaced as a whole. Nothing in this file clears
                // bMasterRecReadProgramList.
                programList = list;
                bMasterRecReadProgramList = true;
            }
        }

        private static int GetParaKey(int addr, int para)
        {
            // Moves the type byte to the top: address 0x3E with code 0x070102 gives key
            // 0x073E0102.
            return ((para >> 16) & 0xFF) << 24 | (addr & 0xFF) << 16 | (para & 0xFFFF);
        }
        #endregion

        #region 参数
        public static void AddParaInDictionary(string id, string ch, string en, int addr, int code, int para1, int para2, int para3, int para4, int precision)
        {
            PARA_INFO info = new PARA_INFO();
            info.sParaID = id;
            info.sNameCH = ch;
            info.sNameEN = en;
            info.iAddress = addr;
            info.iParaCode = code;
            info.iPara1 = para1;
            info.iPara2 = para2;
            info.iPara3 = para3;
            info.iPara4 = para4;
            info.iPrecision = precision;
            // An existing entry with the same key is replaced, which drops any value already read
            // for it.
            DataBuffer[GetParaKey(addr, code)] = info;
        }

        public static void InitReadParaList(List<byte[]> list)
        {
            readParaList = list;
        }

        /// <summary>
        /// 发出 readParaList 中各项的读取请求，记下请求时间
        /// </summary>
        public static void ReadPara()
        {
            // Taken before sending, so every reply to this request is stamped later than it.
            dtReadPara = DateTime.Now;
            foreach (byte[] item in readParaList)
            {
                int key = item[0] << 24 | item[1] << 16 | item[2] << 8 | item[3];
                PARA_INFO info;
                if (!DataBuffer.TryGetValue(key, out info))
                {
                    // An unknown item gets a placeholder named by its hex key, for example
                    // "0x073E0102", so RecFrame keeps the reply.
                    info.iAddress = item[1];
                    info.iParaCode = item[0] << 16 | item[2] << 8 | item[3];
                    info.sParaID = info.sNameCH = info.sNameEN = "0x" + key.ToString("X8");
                }
                // The request time is stored on each entry; CheckReadParaResult compares
                // recReadTime with dtReadPara.
                info.readTime = dtReadPara;
                lock (DataBuffer)
                    DataBuffer[key] = info;
            }
            byte[] data = readParaList.SelectMany(b => b).ToArray();
            // All items go out in one frame on the PARA address.
            string comm = GetSendComm((UInt16)GetCommAddress(MSG_TYPE.PARA), clsConst.CMD_READ_PARA, data, data.Length);
            SendDataByClient(Encoding.UTF7.GetBytes(comm));
        }

        /// <summary>
        /// 发出 setParaList 中各项的设定（指令 0x32）；等待应答同读取（WaitReadParaResult）
        /// </summary>
        public static void SetPara()
        {
            // readParaList becomes the keys being set, so WaitReadParaResult waits for the set
            // replies. RecFrame stores those just like read replies. setParaList is left as it is.
            readParaList = setParaList.Select(item => item.Take(4).ToArray()).ToList();
            dtReadPara = DateTime.Now;
            byte[] data = setParaList.SelectMany(b => b).ToArray();
            SendDataByClient(Encoding.UTF7.GetBytes(GetSendComm((UInt16)GetCommAddress(MSG_TYPE.PARA), clsConst.CMD_SET_PARA, data, data.Length)));
        }

        /// <summary>
        /// 等待 readParaList 的应答（界面照常刷新），返回是否全部应答
        /// </summary>
        public static bool WaitReadParaResult()
        {
            // Set before polling, because CheckReadParaResult only ever clears it, on timeout.
            bReadParaResultSuccess = true;
            while (!CheckReadParaResult())
            {
                Application.DoEvents();
                // Checks every 50 ms with DoEvents, so UI events keep running during the wait. An
                // empty readParaList returns true at once.
                Thread.Sleep(50);
            }
            return bReadParaResultSuccess;
        }

        public static bool ReadParaAndWait(List<byte[]> list)
        {
            // The order matters: the list must be in place before ReadPara stamps and sends it.
            InitReadParaList(list);
            ReadPara();
            return WaitReadParaResult();
        }

        /// <summary>
        /// 参数字典中满足条件的各项的读取请求
        /// </summary>
        public static List<byte[]> GetModuleReadList(Func<PARA_INFO, bool> match)
        {
            // ToList runs inside the lock, so the enumeration ends before another thread can
            // change the dictionary.
            lock (DataBuffer)
                return DataBuffer.Values.Where(match).Select(p => GetSingleReadBuffer(p.iAddress, p.iParaCode)).ToList();
        }

        /// <summary>
        /// 读取是否结束：全部应答，或超时（超时置 bReadParaResultSuccess 为假）
        /// </summary>
        public static bool CheckReadParaResult()
        {
            bool bAllRec = true;
            foreach (byte[] item in readParaList)
            {
                int key = item[0] << 24 | item[1] << 16 | item[2] << 8 | item[3];
                // An item is unanswered if it has no entry, or if its last reply is older than the
                // request.
                if (!DataBuffer.ContainsKey(key) || DataBuffer[key].recReadTime < dtReadPara)
                    bAllRec = false;
            }
            if (bAllRec)
                return true;
            // With the default 3000 ms, a read sent at time T ends as failed at the first check
            // after T + 3 s.
            if ((DateTime.Now - dtReadPara).TotalMilliseconds > iManualReadParaTimeOut)
            {
                bReadParaResultSuccess = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 参数值（按类型与精度显示），未读到时为空
        /// </summary>
        public static string GetParaValue(int addr, int para)
        {
            PARA_INFO info;
            if (!DataBuffer.TryGetValue(GetParaKey(addr, para), out info) || info.readByts == null)
                return "";
            return FormatValue(info, info.readByts);
        }

        /// <summary>
        /// 模式名称（Main_Msg_Monitor … Main_Msg_Demo）
        /// </summary>
        public static string GetModeName(MODE mode)
        {
            // Diagnostics_Mode becomes "Main_Msg_Diagnostics". Enum.Parse throws if no such
            // LANG_NAME member exists.
            return GetLang((LANG_NAME)Enum.Parse(typeof(LANG_NAME), "Main_Msg_" + mode.ToString().Replace("_Mode", "")));
        }

        public static double GetNumParaValue(int addr, int para)
        {
            PARA_INFO info;
            if (!DataBuffer.TryGetValue(GetParaKey(addr, para), out info) || info.readByts == null)
                return 0;
            return ToNumber(info, info.readByts);
        }

        private static double ToNumber(PARA_INFO info, byte[] byts)
        {
            // The four value bytes are read big-endian.
            uint raw = (uint)(byts[0] << 24 | byts[1] << 16 | byts[2] << 8 | byts[3]);
            switch ((info.iParaCode >> 16) & 0xFF)
            {
                case 6:
                    // Type 6 reinterprets the bits as a float, so 3F 80 00 00 gives 1.0.
                    return BitConverter.ToSingle(BitConverter.GetBytes(raw), 0);
                case 0:
                    // Type 0 is signed, so FF FF FF FF gives -1. Any other type, below, gives
                    // 4294967295.
                    return (int)raw;
                default:
                    return raw;
            }
        }

        private static string FormatValue(PARA_INFO info, byte[] byts)
        {
            double value = ToNumber(info, byts);
            // Type 7 shows as eight hex digits, so a value of 10 shows as "0x0000000A".
            if (((info.iParaCode >> 16) & 0xFF) == 7)
                return "0x" + ((uint)value).ToString("X8");
            // With precision 2, a value of 1 shows as "1.00".
            return value.ToString("f" + info.iPrecision);
        }

        private static byte[] ToBytes(PARA_INFO info, double value)
        {
            uint raw;
            // For type 6 the float's bit pattern is sent. Any other type is truncated toward zero,
            // so 12.7 becomes 12.
            if (((info.iParaCode >> 16) & 0xFF) == 6)
                raw = BitConverter.ToUInt32(BitConverter.GetBytes((float)value), 0);
            else
                raw = (uint)(long)value;
            return new byte[] { (byte)(raw >> 24), (byte)(raw >> 16), (byte)(raw >> 8), (byte)raw };
        }

        public static void SetTextBoxPara(TextBox tb, int addr, int para)
        {
            SetParaValue(tb.Text, addr, para);
        }

        /// <summary>
        /// 把要设定的值加入 setParaList（8字节：参数键4字节 + 值4字节）；值无效时置 bSetParaCondition 为假
        /// </summary>
        public static void SetParaValue(string value, int addr, int para)
        {
            int key = GetParaKey(addr, para);
            double dValue;
            PARA_INFO info;
            // The placeholder keeps the set reply in RecFrame and lets InitSetParaDetailList find
            // the key later.
            if (!DataBuffer.TryGetValue(key, out info))
            {
                info = new PARA_INFO();
                info.iAddress = addr;
                info.iParaCode = para;
                info.sParaID = info.sNameCH = info.sNameEN = "0x" + key.ToString("X8");
                lock (DataBuffer)
                    DataBuffer[key] = info;
            }
            // Only type 7 takes hex, and only with a lowercase "0x" prefix: "0x1F" gives 31.
            // Without the prefix it falls through to decimal parsing.
            if (((para >> 16) & 0xFF) == 7 && value.StartsWith("0x"))
            {
                uint hex;
                if (!uint.TryParse(value.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out hex))
                {
                    bSetParaCondition = false;
                    return;
                }
                dValue = hex;
            }
            else if (!double.TryParse(value.Trim(), out dValue))
            {
                bSetParaCondition = false;
                return;
            }
            // For key 0x073E0102 and a type 0 value of 10, the item is 07 3E 01 02 00 00 00 0A.
            byte[] item = new byte[8];
            item[0] = (byte)(key >> 24);
            item[1] = (byte)(key >> 16);
            item[2] = (byte)(key >> 8);
            item[3] = (byte)key;
            Array.Copy(ToBytes(info, dValue), 0, item, 4, 4);
            setParaList.Add(item);
        }

        /// <summary>
        /// 待确认的设定：setParaList 中与当前读取值不同的项
        /// </summary>
        public static void InitSetParaDetailList()
        {
            setParaDetailList = new List<SET_PARA_DETAIL>();
            foreach (byte[] item in setParaList)
            {
                int key = item[0] << 24 | item[1] << 16 | item[2] << 8 | item[3];
                // The indexer finds every key, because SetParaValue registers any key that is
                // missing.
                PARA_INFO info = DataBuffer[key];
                byte[] newByts = item.Skip(4).ToArray();
                // Items whose new bytes equal the last value read are left out. Items never read
                // are always listed.
                if (info.readByts != null && info.readByts.SequenceEqual(newByts))
                    continue;
                SET_PARA_DETAIL detail = new SET_PARA_DETAIL();
                detail.iKey = key;
                detail.sName = language == LANGUAGE.EN ? info.sNameEN : info.sNameCH;
                // An old value shows as empty when the parameter has never been read.
                detail.sOldValue = info.readByts == null ? "" : FormatValue(info, info.readByts);
                detail.sNewValue = FormatValue(info, newByts);
                setParaDetailList.Add(detail);
            }
        }
        #endregion
    }
}
