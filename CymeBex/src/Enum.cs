/*
 * Declares the numeric keys that name each caption and message shown in the program's windows,
 * plus a small container pairing an auto-read type with a list of byte arrays. TITLE_NAME groups
 * its members by window or area (About, Reset, SelectLaser, Alarm, ChangePass, Language, License,
 * Mode, parameter result and detail lists, slave and master module pages, and the main window),
 * with Title members for labels and Msg members for prompts. Counted through, including the
 * members that take implicit values, the members use every value from 0 to 435 once each, so no
 * two members share a number. The trailing comments give the Chinese display text, where one is
 * written.
 */
namespace CymeBex
{
    /// <summary>
    /// Backed by int, so any member converts to and from an int key by a cast. A cast from an int
    /// that matches no member is not checked by the language, so an unknown number still yields a
    /// TITLE_NAME, just an unnamed one. Values are grouped by screen rather than sorted by name,
    /// and some later groups (from 350 up) add to areas that already have an earlier block.
    /// </summary>
    public enum TITLE_NAME : int { 

	        /// <summary>
	        /// About window captions and messages, values 0 through 15; ReadFailTips and SetAllPara
	        /// sit here with the titles rather than in a separate Msg run.
	        /// </summary>
	        About_Title_About = 0,
            About_Title_UpdateDate = 1,
            About_Title_LaserDate=2,//"保修时间";
            About_Title_Model = 3,//型号
            About_Title_LaserSN = 4,//"激光器序列号
            About_Title_SN = 5,//"序列号";
            About_Title_MainSN = 6,//主板序列号
            /// <summary>
            /// About_Title_Key (7) and MasterModule_Title_Key (395) are separate values, so each
            /// screen's "key" caption can carry its own text.
            /// </summary>
            About_Title_Key = 7,
            About_Title_SystemInfo = 8,
            About_Title_LoadFromFile = 9,
            About_Title_SaveToFile = 10,
            About_Title_Close = 11,
            About_Title_SaveSuccess = 12,//"保存成功";
            About_Title_SaveFail = 13,//"保存失败";
            About_Title_ReadFailTips = 14,//"读系统参数失败";
            About_Title_SetAllPara = 15,//"全部参数";

            /// <summary>
            /// Reset password dialog, values 16 through 23; the Success and Failed messages carry
            /// no text comment, unlike the length and format errors before them.
            /// </summary>
            Reset_Title_ResetPassword = 16,//"重置密码";
            Reset_Title_SuperPassword = 17,//"超级密码";
            Reset_Title_OK = 18,//"确定";
            Reset_Title_Cancel = 19,//"取消";
            /// <summary>
            /// The reset dialog asks for exactly 8 characters, while the Mode and MasterModule
            /// password messages say at most 8, so these are distinct texts and not
            /// interchangeable.
            /// </summary>
            Reset_Msg_LengthError = 20,//"密码长度为8";
            Reset_Msg_FormatError = 21,//"密码为字母或数字";
            Reset_Msg_Success = 22,
            Reset_Msg_Failed = 23,
                            
            /// <summary>
            /// Laser selection dialog, values 24 through 28; FormatError is the message for an IP
            /// that does not parse, separate from the upper-case IP_ERROR at 409.
            /// </summary>
            SelectLaser_Title_SelectLaser = 24,//"选择激光器";
    	    SelectLaser_Title_IP = 25,//"激光器IP";
    	    SelectLaser_Title_OK = 26,//"确定";
            SelectLaser_Title_Cancel = 27,//"取消";
            SelectLaser_Msg_FormatError = 28,//"IP格式错误";
                            
            /// <summary>
            /// Alarm confirmation, values 29 through 31, holding only the title and the yes/no
            /// button texts.
            /// </summary>
            Alarm_Title_Alarm = 29,//"报警";
            Alarm_Title_Yes = 30,//"确认";
            Alarm_Title_No = 31,//"取消";
    
            /// <summary>
            /// Change-password dialog, values 32 through 41; OldPassError, NewPassNull and
            /// NewPassError cover a wrong old password, an empty new one and a mismatched repeat.
            /// </summary>
            ChangePass_Title_ChangePass = 32,//"修改密码";
            ChangePass_Title_OldPass = 33,//"旧密码";
            ChangePass_Title_NewPass = 34,//"新密码";
            ChangePass_Title_NewPassAgain = 35,//"确认密码";
            ChangePass_Title_OK = 36,//"确定";
            ChangePass_Title_Cancel = 37,//"取消";
            ChangePass_Msg_OldPassError = 38,//"密码错误";
            ChangePass_Msg_NewPassNull = 39,//"新密码不能为空";
            ChangePass_Msg_NewPassError = 40,//"两次密码输入不同";
            ChangePass_Msg_Success = 41,

            /// <summary>
            /// Language selection dialog, values 42 through 45.
            /// </summary>
            Language_Title_SelectLanguage = 42,//"选择语言";
	        Language_Title_Language = 43,//"语言";
	        Language_Title_OK = 44,//"确定";
	        Language_Title_Cancel = 45,//"取消";

            /// <summary>
            /// License window, values 46 through 72: titles run 46 to 62, then the License_Msg
            /// members run 63 to 72.
            /// </summary>
            License_Title_License = 46,//"授权";
            License_Title_SetLicense = 47,//"设置授权";
            License_Title_LaserLicenseCode = 48,//"激光授权码";
            License_Title_IntegratorLicenseCode = 49,//"集成商授权码";
            License_Title_SetLicenseDate = 50,//"授权日期";
            License_Title_LicenseInfo = 51,//"授权信息";
            License_Title_LaserSN = 52, //"激光器序列号";
            License_Title_LaserLockDate = 53, //"激光锁定日期";
            License_Title_IntegratorLockDate = 54, //"集成商锁定日期";
            License_Title_GetLicenseCode = 55,//"获取密钥";
            License_Title_LockDate = 56,//"限定日期";
            License_Title_Password= 57,//"密钥";
            License_Title_Unlimited = 58,//"无限制";
            License_Title_Modify = 59,//"修改";
            License_Title_SetPassword = 60,
            License_Title_Generate = 61,//"生成";
	        License_Title_Close = 62,//"关闭";
            /// <summary>
            /// The License_Msg members from 63 to 72 have no text comments; their names split the
            /// checks into code length, code format, password length, empty password, password
            /// format, empty laser serial, date format and serial format.
            /// </summary>
            License_Msg_LengthError = 63,
            License_Msg_FormatError = 64,
            License_Msg_Success = 65,
            License_Msg_Failure = 66,
            License_Msg_PassLengthError = 67,
            License_Msg_PassNullError = 68,
            License_Msg_PassFormatError = 69,
            License_Msg_LaserSnNullError = 70,
            License_Msg_DateFormatError = 71,
            License_Msg_LaserSnFormatError = 72,

            /// <summary>
            /// Mode selection dialog, values 73 through 90; the four access levels follow at 82 to
            /// 85 between the buttons and the messages.
            /// </summary>
            Mode_Title_SelectMode= 73,//"选择模式";
            Mode_Title_Mode = 74,//"模式";
            Mode_Title_IdentificationCode= 75,//"识别码";
            Mode_Title_Password= 76,//"密码";
            Mode_Title_ForgetPass= 77,//"忘记密码";
            Mode_Title_ModifyPass = 78,//"修改密码";
            Mode_Title_ShowProgramMode= 79,//"显示程序模式";
    	    Mode_Title_Set= 80,//"设  定";
    	    Mode_Title_Cancel= 81,//"取  消";

            /// <summary>
            /// Monitor, Control, Diagnosis and Debug (82 to 85) carry the same words as
            /// Main_Msg_Monitor through Main_Msg_Debug (235 to 238), but the two sets are distinct
            /// values and are picked separately.
            /// </summary>
            Mode_Title_Monitor= 82,//"监视";
	        Mode_Title_Control = 83,//"控制";
    	    Mode_Title_Diagnosis = 84,//"诊断";
    	    Mode_Title_Debug= 85,//"调试";
            Mode_Msg_Success = 86,
            Mode_Msg_Failure = 87,
            /// <summary>
            /// Mode_Msg_PassLengthError and Mode_Msg_PassFormatError (88, 89) allow up to 8
            /// characters including symbols, while the Reset messages at 20 and 21 demand exactly 8
            /// letters or digits.
            /// </summary>
            Mode_Msg_PassLengthError = 88,//"密码长度不大于8";
            Mode_Msg_PassFormatError = 89,//"密码为字母或数字或符号";
            Mode_Msg_GetCodeFailure = 90,//"获取识别码失败";

            /// <summary>
            /// Column and button captions for the set-parameter result list, values 91 through 96.
            /// </summary>
            SetParaResult_Title_SetParaResult= 91,//"设置参数结果";
            SetParaResult_Title_Close= 92,//"关闭";
            SetParaResult_Title_HeadNo= 93,//"序号";
            SetParaResult_Title_HeadName = 94,
            SetParaResult_Title_HeadID = 95,
            SetParaResult_Title_HeadResult = 96,
    
            /// <summary>
            /// Set-parameter detail list, values 97 through 105, which adds current-value and
            /// set-value columns plus OK and Cancel.
            /// </summary>
            SetParaDetail_Title_SetParaDetail= 97,//"参数设置详情";
	        SetParaDetail_Title_HeadNo= 98,//"序号";
	        SetParaDetail_Title_HeadName = 99,
	        SetParaDetail_Title_HeadID = 100,
	        SetParaDetail_Title_HeadCurrentValue = 101,
	        SetParaDetail_Title_HeadSetValue = 102,
	        SetParaDetail_Title_OK = 103,
	        SetParaDetail_Title_Cancel = 104,
            SetParaDetail_Msg_Success = 105,

            /// <summary>
            /// Read-parameter result list, values 106 through 112; it adds a value column (112)
            /// that the set-result list at 91 to 96 does not have.
            /// </summary>
            ReadParaResult_Title_ReadParaResult = 106,//"读参数结果";
            ReadParaResult_Title_Close= 107,//"关闭";
            ReadParaResult_Title_HeadNo= 108,//"序号";
            ReadParaResult_Title_HeadName = 109,
            ReadParaResult_Title_HeadID = 110,
            ReadParaResult_Title_HeadResult = 111,
            ReadParaResult_Title_HeadValue = 112,
    
            /// <summary>
            /// Slave module page, values 113 through 121; the read, set, state, alarm and parameter
            /// texts repeat the MasterModule ones at 122 to 126 but are separate values.
            /// </summary>
            SlaveModule_Title_Read= 113,//"读";
    	    SlaveModule_Title_Set= 114,//"设";
    	    SlaveModule_Title_State= 115,//"状态";
    	    SlaveModule_Title_Alarm= 116,//"报警";
            SlaveModule_Title_Parameter= 117,//"参数";
    	    SlaveModule_Title_Optics= 118,//"光路";
            SlaveModule_Msg_ReadSuccess = 119,
            SlaveModule_Msg_ParaError = 120,
            SlaveModule_Msg_NoChange = 121,//"无变化"

            /// <summary>
            /// First master module block, values 122 through 229; it holds titles from 122 to 167,
            /// messages from 168 to 185 and further titles from 186 on, so Title and Msg members
            /// are not one contiguous run here.
            /// </summary>
            MasterModule_Title_Read= 122,//"读";
	        MasterModule_Title_Set= 123,//"设";
	        MasterModule_Title_State= 124,//"状态";
	        MasterModule_Title_Alarm= 125,//"报警";
	        MasterModule_Title_Parameter= 126,//"参数";
            MasterModule_Title_System = 127,//"系统";
            MasterModule_Title_PowerMeterValue= 128,//"功率计读数";
            MasterModule_Title_WifiPara= 129,//"无线网参数";
	        MasterModule_Title_APmode= 130,//"AP模式";
	        MasterModule_Title_STAmode = 131,//"STA模式";
	        MasterModule_Title_WifiName= 132,//"无线网名称";
	        MasterModule_Title_WifiPass= 133,//"无线网密码";
	        MasterModule_Title_ChangePass= 134,//"改密码";
	        MasterModule_Title_Pass = 135, //"密码";
	        MasterModule_Title_PassAgain = 136, //"重复密码";
	        MasterModule_Title_LaserModel= 137,//"激光器型号";
	        MasterModule_Title_SaveCommData= 138,//"保存通讯数据";
            MasterModule_Title_ExfactoryMode= 139,//"出厂模式";
	        MasterModule_Title_Date= 140,//"日期";
	        MasterModule_Title_SetExfactoryMode= 141,//"设置出厂模式";
	        MasterModule_Title_LaserUseTime = 142, //"激光器使用时间";
	        MasterModule_Title_LaserOnTime= 143,//"激光器出光时间";
	        MasterModule_Title_PowerOnTime = 144,//"激光器上电时间";
	        MasterModule_Title_LaserDate= 145,//"激光器保修日期";
	        MasterModule_Title_SetLaserDate= 146,//"设置激光器保修日期";
	        MasterModule_Title_ReadLocalDate = 147, //"本地日期";
            /// <summary>
            /// MQTT captions occupy 148 to 151; MasterModule_Title_MQTTParm at 393 is a second MQTT
            /// caption with its own value.
            /// </summary>
            MasterModule_Title_MQTTPara= 148,//"MQTT参数";
	        MasterModule_Title_MQTTServer= 149,//"MQTT服务器";
            MasterModule_Title_MQTTPort= 150,//"MQTT端口";
	        MasterModule_Title_MQTTPass= 151,//"MQTT密钥";
	        MasterModule_Title_SetLaserUseTime= 152,//"设置激光器使用时间";
            MasterModule_Title_ResetLaserUseTime= 153,//"激光器使用时间复位";
            MasterModule_Title_ClearFiberBrokeAlarm = 154,//"清除光纤故障报警";
            MasterModule_Title_PowerDisplayVoltageCorrection= 155,//"功率显示电压修正";
            MasterModule_Title_PowerDisplayPowerCorrection = 156,//"功率显示功率修正";
            MasterModule_Title_PowerCorrectionPowerMO = 157,//"功率修正功率-振荡级";
            MasterModule_Title_PowerCorrectionCurrentMO = 158,//"功率修正电流-振荡级";
            MasterModule_Title_PowerCorrectionPowerPA = 159,//"功率修正功率-放大级";
            MasterModule_Title_PowerCorrectionCurrentPA = 160,//"功率修正电流-放大级";
            MasterModule_Title_QCW = 161,//"调Q脉冲";
            MasterModule_Title_Basic = 162,//"基本";
            MasterModule_Title_Power = 163,//"功率";
            MasterModule_Title_Temp = 164,//"温度";
            MasterModule_Title_Water = 165,//"水流量";
            MasterModule_Title_Correction = 166,//"修正";
            MasterModule_Title_OpticalMonitor= 167,//"光路监控";
            /// <summary>
            /// Master module messages, values 168 through 185; PassLengthError and PassFormatError
            /// repeat the Mode rules at 88 and 89 under their own keys.
            /// </summary>
            MasterModule_Msg_ReadSuccess = 168,
            MasterModule_Msg_ParaError = 169,
            MasterModule_Msg_NoChange = 170,//"无变化"
            MasterModule_Msg_ClearSuccess = 171,
            MasterModule_Msg_ClearFailure = 172,
            MasterModule_Msg_InvalidTime = 173,//"无效时间";
            MasterModule_Msg_SetSuccess = 174,
            MasterModule_Msg_SetFailure = 175,
            MasterModule_Msg_PassError = 176,//"密码错误";
            MasterModule_Msg_PassNull = 177,//"密码不能为空";
            MasterModule_Msg_PassLengthError = 178,//"密码不大于8";
            MasterModule_Msg_PassFormatError = 179,//"密码为字母或数字或符号";
            MasterModule_Msg_LimitError = 180,//"越限";
            MasterModule_Msg_ModelNull = 181,//"激光器型号不能为空";
            MasterModule_Msg_MqttNull = 182,//"MQTT三个参数不能为空";
            MasterModule_Msg_WifiModeNull = 183,//"模式配置不能为空";
            MasterModule_Msg_WifiParaNull = 184,//"wifi参数不能为空";
            MasterModule_Msg_ReadFailure = 185,

            /// <summary>
            /// PowerStyle1 to PowerStyle3 (186 to 188) name an application mode and its first and
            /// second choices; PowerType1 to PowerType3 at 433 to 435 are a separate trio.
            /// </summary>
            MasterModule_Title_PowerStyle1 = 186,//"应用模式";
            MasterModule_Title_PowerStyle2 = 187,//"第一";
            MasterModule_Title_PowerStyle3 = 188,//"第二";
            MasterModule_Title_Communication = 189,//通讯
            MasterModule_Title_InputState = 190,
            MasterModule_Title_OutputState = 191,
            MasterModule_Title_InputAlarm = 192,
            MasterModule_Title_OutputAlarm = 193,
            MasterModule_Title_InputDetect = 194,
            MasterModule_Title_OutputDetect = 195,
            MasterModule_Title_DCDCDetect = 196,//"DCDC检测";

            /// <summary>
            /// Captions for the DC-DC drive state and pins, values 197 through 201.
            /// </summary>
            MasterModule_Title_DCDCState = 197, //"Drv状态";
            MasterModule_Title_DCDCPin5 = 198, //"Drv脚5状态";
            MasterModule_Title_DCDCPinShortDetect = 199, //"Drv脚4短接检测";
            MasterModule_Title_DCDCAlarm = 200, //"Drv模块警告";
            MasterModule_Title_DCDCStateOpen = 201, //"开路状态";

            MasterModule_Title_CurrentTemp = 202,//"当前温度";
            MasterModule_Title_CurrentV = 203, //"当前电压";
            MasterModule_Title_MicrothermAlarm = 204,//"微温差报警";
            MasterModule_Title_HighAlarm = 205,//"高温度报警";
            MasterModule_Title_OpenAlarm = 206,//"开路报警";
            MasterModule_Title_ShortAlarm = 207, //"短路报警";
            MasterModule_Title_LowValue = 208, //"低限值";
            MasterModule_Title_HighValue = 209, //"高限值";
            MasterModule_Title_DetectEnable = 210, //"检测使能";
            MasterModule_Title_OutputTemp = 211, //"出油口温度";
            /// <summary>
            /// The eight temperature sensors are consecutive, so TempSensor n has value 211 + n:
            /// TempSensor1 is 212, TempSensor5 is 216 and TempSensor8 is 219.
            /// </summary>
            MasterModule_Title_TempSensor1 = 212,//"温度传感器1";
            MasterModule_Title_TempSensor2 = 213,//"温度传感器2";
            MasterModule_Title_TempSensor3 = 214,//"温度传感器3";
            MasterModule_Title_TempSensor4 = 215,//"温度传感器4";
            MasterModule_Title_TempSensor5 = 216,//"温度传感器5";
            MasterModule_Title_TempSensor6 = 217,//"温度传感器6";
            MasterModule_Title_TempSensor7 = 218,//"温度传感器7";
            MasterModule_Title_TempSensor8 = 219,//"温度传感器8";
            MasterModule_Title_HighAlert = 220, //"高温预警";
            MasterModule_Title_AlertTime = 221, //"预警时间";
            MasterModule_Title_LowAlertValue = 222, //"低温预警值";
            /// <summary>
            /// MasterModule_Title_LowAlertTime (223) has a comment reading alarm time, and
            /// WATER_HIGH_TEMP_ALERT_TIME at 412 is another alert-time caption with its own value.
            /// </summary>
            MasterModule_Title_LowAlertTime = 223,//"报警时间";
            MasterModule_Title_MonitorEnable = 224, //"监控使能";
            MasterModule_Title_Err_High = 225, //"过压阈值";
            MasterModule_Title_Err_Low = 226, //"欠压阈值";
            MasterModule_Title_Open_High = 227, //"开路上限";
            MasterModule_Title_Open_Low = 228, //"开路下限";
            MasterModule_Title_CANEnable = 229,//"CAN总线使能";

            /// <summary>
            /// Main window messages, values 230 through 266; Main_Msg_ReadFailure is kept apart
            /// from this run at 312.
            /// </summary>
            Main_Msg_SetSuccess = 230,
            Main_Msg_CommTimeout = 231,//"通信超时";
            Main_Msg_ParaInvalid = 232,//"参数无效";
            Main_Msg_Connected = 233,//"已连接";
            Main_Msg_NotConnected = 234,//"未连接";
            Main_Msg_Monitor = 235,//"监视";
            Main_Msg_Control = 236,//"控制";
            Main_Msg_Diagnostics = 237,//"诊断";
            Main_Msg_Debug = 238,//"调试";
            Main_Msg_Demo = 239,//"演示";
            Main_Msg_LaserEnable = 240,//"激光器就绪"
            Main_Msg_Emission = 241,//"已出光";
            Main_Msg_ClearSuccess = 242,//"清除成功";
            Main_Msg_ClearFailure = 243,//"清除失败";
            Main_Msg_FaultCountZero = 244,//"故障计数器已经为0";
            Main_Msg_ReadSuccess = 245,
            /// <summary>
            /// Main_Msg_PulseWidthMin (246) is the prompt used when neither duty cycle nor pulse
            /// width is given, since its text asks for at least one of the two.
            /// </summary>
            Main_Msg_PulseWidthMin = 246,//"占空比与脉宽参数至少设定一个";
            Main_Msg_CurrentProgramID = 247,//"本地编程波形号： ";
            Main_Msg_OrderLength = 248,//"波形程序最大长度：500";
            Main_Msg_UnselectProgram = 249,//"未选择波形程序";
            Main_Msg_SelectProgram = 250,//"已选择波形程序";
            Main_Msg_SelectInsertPos = 251,//"未选择插入位置";
            /// <summary>
            /// Main_Msg_TimeRange through Main_Msg_NumRange (252 to 257) carry fixed numeric limits
            /// inside their texts, so a change to an input limit elsewhere leaves these messages
            /// stating the old bounds.
            /// </summary>
            Main_Msg_TimeRange = 252,//"时间范围为0-655350us";
            Main_Msg_PowerRange = 253,//"功率范围为0-255";
            Main_Msg_SelectUpdatePos = 254,//"未选择更新位置";
            Main_Msg_SpeedRange = 255,//"速度范围为0-65535";
            Main_Msg_LineRange = 256,//"线高为0-65535";
            Main_Msg_NumRange = 257,//"次数为1-65535";
            Main_Msg_UnselectControlMode = 258,//"未选择控制方式";
            Main_Msg_UnselectOrder = 259,//"未选中无参数指令内容";
            Main_Msg_DeleteFailure = 260,//"删除无参数指令至少保留一条指令";
            /// <summary>
            /// Main_Msg_EndByStop (261) and Main_Program_FormatCurrentWave (349) both refer to a
            /// BufferEnd instruction closing a waveform program.
            /// </summary>
            Main_Msg_EndByStop = 261,//"以BufferEnd结尾";
            Main_Msg_MaxLength = 262,//"最大长度："
    	    Main_Msg_WriteFailure = 263,//"本地编程波形写入失败"
    	    Main_Msg_WriteSuccess = 264,//"本地编程波形写入成功"
            Main_Msg_ReadProgramContentFailure = 265,//"读波形失败"
            Main_Msg_ReadProgramListFailure = 266,//"读波形列表失败"


            /// <summary>
            /// Main window titles, values 267 through 296, covering tabs, menu items, status labels
            /// and the read and set buttons.
            /// </summary>
            Main_Title_Control = 267,//控制方式
            Main_Title_Alarm = 268,//报警
            Main_Title_Log = 269, //事件日志
            Main_Title_LaserRegistrationCodeExpired = 270,//激光锁定码过期
            Main_Title_Program = 271,//波形程序
            Main_Title_MasterModule = 272,//激光器整机
            Main_Title_QDMonitor = 273,//光路监视
            Main_Title_ACDCModule = 274,//AC-DC
            Main_Title_DCDCModule = 275,//DC-DC
            Main_Title_SoftName = 276,//软件名称
            Main_Title_SelectLaser = 277,//选择激光器
            Main_Title_SelectMode = 278,//选择模式
            Main_Title_SelectLanguage = 279,//选择语言
            Main_Title_License = 280,//授权
            Main_Title_About = 281,//关于
            Main_Title_Minimize = 282, //最小化
            Main_Title_Exit = 283, //退出
            Main_Title_PowerPercent = 284, //功率百分比%
            Main_Title_PowerValue = 285, //功率值W
            Main_Title_Temp = 286,//温度℃
            Main_Title_State = 287,//状态
            Main_Title_LaserUseTime = 288,//激光器使用时间
            Main_Title_GuideLaser = 289,//导引光
            Main_Title_Mode = 290,//模式
            Main_Title_Laser = 291,//激光器
            Main_Title_LaserIP = 292,//激光器IP
            Main_Title_ConnectState = 293,//连接状态
            Main_Title_SoftwareVersion = 294,//软件验证码版本
            Main_Title_Read = 295,//"读取"
            Main_Title_Set = 296,//"设置"

            /// <summary>
            /// Control-page captions, values 297 through 311; none of them carries a text comment.
            /// </summary>
            Main_Title_Frequency = 297,
            Main_Title_Duty = 298,
            Main_Title_PulseWidth = 299,
            Main_Title_MainPowerOn = 300,
            Main_Title_GuideLaserExternalControl = 301,
            Main_Title_RiseTime = 302,
            Main_Title_FallTime = 303,
            Main_Title_ProgramID = 304,
            Main_Title_ADMode = 305,
            Main_Title_ExternalEnable = 306,
            Main_Title_ExternalEmission = 307,
            Main_Title_ExternalModulation = 308,
            Main_Title_InternalModulation = 309,
            Main_Title_ControlPowerPercent = 310,
            Main_Title_ControlPowerValue = 311,


            /// <summary>
            /// Main_Msg_ReadFailure takes 312 directly after the control captions, so it is not
            /// adjacent to the other Main_Msg members at 230 to 266.
            /// </summary>
            Main_Msg_ReadFailure = 312,//"读取失败"
            Main_Title_Param = 313,//"参数"
            Main_Title_visiblelight = 314,//"可见光"
            /// <summary>
            /// Log list column captions, values 315 through 318.
            /// </summary>
            Main_Log_No = 315,//序号
            Main_Log_Time = 316,//时间
            Main_Log_Type = 317,//类型
            Main_Log_Infomation = 318,//信息
            /// <summary>
            /// Main_Log_Read and Main_Log_Clear have no explicit value, so each takes the previous
            /// value plus one: Read is 319 and Clear is 320, leaving Main_Program_Refresh's
            /// explicit 321 next in line. A member added before them would push Clear to 321, and
            /// because C# allows duplicate enum values, it would silently share a number with
            /// Refresh.
            /// </summary>
            Main_Log_Read ,//读取日志
            Main_Log_Clear ,//清除日志
            Main_Program_Refresh = 321,//"刷新"
            Main_Program_NoProgram = 322, //"本地无波形程序，请先读取"
            /// <summary>
            /// The text for this member holds {0} and {1} slots, so whatever formats it needs two
            /// values: the parameter count and the number of instructions.
            /// </summary>
            Main_Program_CommangLength = 323,//"当前参数有={0}个,指令已满{1}条"
            Main_Program_Up = 324,//"上移指令"
            Main_Program_Down = 325,//"下移指令"
            Main_Program_Delete = 326,//"删除指令"
            Main_Program_Clear = 327,//"清除指令"
            Main_Program_Copy = 328,//"复制指令"
            Main_Program_Paste = 329,//"粘贴指令"
            /// <summary>
            /// From Main_Program_Write to Main_Program_FormatCurrentWave the values are implicit:
            /// Write is 330, then each adds one, through ControlMode at 340 and Update at 343, up
            /// to FormatCurrentWave at 349. SaveEmissionPara is given 350 explicitly, so adding a
            /// member inside this run would give FormatCurrentWave 350 as well, and the two keys
            /// would then compare equal.
            /// </summary>
            Main_Program_Write,  //"写入"
            Main_Program_No, //"序号",
            Main_Program_Type,//"类型",
            Main_Program_Para,//"参数",
            Main_Program_NoPara,//"无参数指令"
            Main_Program_Time,//"时间(us)",
            Main_Program_Power,//"功率(‰)",
            Main_Program_Speed,//"速度(1/5mm/s)",
            Main_Program_Line,//"线高(1/5nm)",
            Main_Program_Times,//"次数",
            Main_Program_ControlMode,//"控制方式",
            Main_Program_Add,//"加入指令"
            Main_Program_Insert,//"插入指令",
            Main_Program_Update,//"更新指令",
            Main_Program_CurrentWave,//"当前波形程序为",
            /// <summary>
            /// The CurrentWave texts here each carry a single {0} slot, so they read as format
            /// patterns that take one value.
            /// </summary>
            Main_Program_CurrentWaveTime,//"当前波形占用{0}条指令",
            Main_Program_CurrentWaveSameCount,//"当前波形为{0}条连续波形"
            Main_Program_CurrentWaveCount,//"当前测试时间为{0}us"

            Main_Program_SaveCurrentWave,//"保存波形程序",
            Main_Program_FormatCurrentWave,//"格式化当前波形程序为无参数指令BufferEnd"


            /// <summary>
            /// SaveEmissionPara (350) is the only member in this area that has no group prefix.
            /// </summary>
            SaveEmissionPara = 350,//"完成照光参数设置"

            /// <summary>
            /// Second master module block, values 351 through 403; it adds water-flow, voltage,
            /// optical-path and temperature-protection captions after the main window groups.
            /// </summary>
            MasterModule_Title_CurrentWater = 351, //"水流"
            MasterModule_Title_Voltage = 352, //"电压"
            MasterModule_Title_alarm = 353, //"报警"
            MasterModule_Title_SensorDisable = 354, //"传感器屏蔽"
            MasterModule_Title_Correctcoefficient = 355, //"修正系数"
            MasterModule_Title_Zerovoltage = 356,//"参考电压"
            MasterModule_Title_AlarmLower = 357,//"报警下限"
            MasterModule_Title_Pulse = 358,//脉冲
            MasterModule_Title_Warning = 359,//"警告"
            /// <summary>
            /// MasterModule_Title_PowerVoltageCorrection (360) and
            /// MasterModule_Title_PowerDisplayVoltageCorrection (155) share the same display text
            /// in their comments but are two distinct keys.
            /// </summary>
            MasterModule_Title_PowerVoltageCorrection = 360,  // "功率显示电压修正"
            MasterModule_Title_PowerCorrection = 361, //"功率修正"
            MasterModule_Title_DetectVoltage1 = 362, //"检测电压1"
            MasterModule_Title_DetectVoltage2 = 363, //"检测电压2"
            MasterModule_Title_AutoConnect = 364,  //"自动连接"
            MasterModule_Title_DCDCgivenvoltage1 = 365, //"DC-DC给定状态1反光暂停阈值"
            MasterModule_Title_DCDCgivenvoltage2 = 366, //"DC-DC给定状态2反光暂停阈值"
            MasterModule_Title_Electricpower = 367, //"照光时间"
            MasterModule_Title_DetectVoltage = 368, //"检测电压"
            MasterModule_Title_MCP = 369, //"MCP给定"
            MasterModule_Title_Primarypower = 370,  //"一级功率"
            MasterModule_Title_Secondarypower = 371, //"二级功率"
            /// <summary>
            /// The eight optical-path signals are consecutive, so ScatteredLight n has value 371 +
            /// n: ScatteredLight1 is 372 and ScatteredLight8 is 379.
            /// </summary>
            MasterModule_Title_ScatteredLight1 = 372,  //"光路异常信号1"
            MasterModule_Title_ScatteredLight2 = 373,  //"光路异常信号2"
            MasterModule_Title_ScatteredLight3 = 374, //"光路异常信号3"
            MasterModule_Title_ScatteredLight4 = 375, //"光路异常信号4"
            MasterModule_Title_ScatteredLight5 = 376, //"光路异常信号5"
            MasterModule_Title_ScatteredLight6 = 377, //"光路异常信号6"
            MasterModule_Title_ScatteredLight7 = 378, //"光路异常信号7"
            MasterModule_Title_ScatteredLight8 = 379, //"光路异常信号8"
            MasterModule_Title_Takeeffect = 380,  //"二级生效"
            MasterModule_Title_LightAlarm = 381,  //"漏光告警"
            MasterModule_Title_LeakAlarm = 382, //"停光告警"
            MasterModule_Title_AlarmCount = 383, //"光路异常计数阈值"
            MasterModule_Title_Originatepower = 384,  //"一级功率阈值"
            MasterModule_Title_LightProtect = 385,//"光路异常保护"
            MasterModule_Title_LeakProtect = 386,//"停光保护"
            MasterModule_Title_PrimaryLight = 387, //"一级功率保护"
            MasterModule_Title_SecondaryLight = 388, //"二级功率保护"
            MasterModule_Title_Referencevoltage = 389,//"参考电压阈值"
            MasterModule_Title_DurationTime = 390,  //"延时时间"
            MasterModule_Title_HighReflect1 = 391, //"反射光高限1"
            MasterModule_Title_HighReflect2 = 392, //"反射光高限2"
            MasterModule_Title_MQTTParm = 393, //"MQTT参数"
            MasterModule_Title_KeyVerson = 394, //"秘钥版本"
            MasterModule_Title_Key = 395, //"秘钥"
            MasterModule_Title_Parameterconfiguration = 396, //"参数配置"
            MasterModule_Title_ThermostatClose = 397,  //"单片机关闭恒温"
            MasterModule_Title_AlarmThreshold = 398,  //"报警阈值"
            MasterModule_Title_Cryogenicthresholdd = 399,//"低温阈值"
            MasterModule_Title_Highthreshold = 400, //"高温阈值"
            MasterModule_Title_CryogenicProtect = 401, //"低温保护"
            MasterModule_Title_HighProtect = 402, //"高温保护"
            MasterModule_Title_TempSwitchProtect = 403, //"低档温开关保护"
            /// <summary>
            /// Main_Title_DehumidityModule (404) follows the MasterModule run as a Main title,
            /// apart from the Main_Title block at 267 to 311.
            /// </summary>
            Main_Title_DehumidityModule = 404,//除湿模块
            /// <summary>
            /// Upper-case members from 405 to 432 are prompts, units and choice labels with no
            /// group prefix; each still has its own value.
            /// </summary>
            LASER_TIME = 405,//激光器时间:
            SAVE_FAIL_QUESTION = 406,//读取失败，是否继续保存？
            PSW_LENGTH_ERROR = 407,//密码长度不正确
            PSW_FORMAT_ERROR = 408,//密码格式不正确
            IP_ERROR = 409,//请输入正确的IP地址
            EMISSION = 410,//激光危险，是否确认出光？
            WATER_HIGH_TEMP_ALERT_VALUE = 411,//预警值
            WATER_HIGH_TEMP_ALERT_TIME = 412,//报警预警时间
            LPVOLTAGE = 413,//LP电压
            /// <summary>
            /// The power-supply choices carry the bracketed indexes 0, 1 and 2 in their texts and
            /// sit at 414, 415 and 416, so a choice index i maps to 414 + i (index 2 gives 416).
            /// </summary>
            SPLIT_POWER = 414,//【0】分体电源
            FIRST_POWER = 415,//【1】初代一体化电源
            SECOND_POWER = 416,//【2】二代全一体化电源
            WATER_LAPSE = 417,//传感器失效
            WATER_WARNING = 418,//预警
            POWERCH_CORRECT_POWER = 419,//功率校正值[W]
            POWERCH_LIGHT_ALARM = 420,//出光报警
            POWERCH_LIGHT_PROTECT = 421,//出光保护
            POWERCH_LEAK_PROTECT = 422,//漏光保护
            POWERCH_PRIMARY_LIGHT = 423,//一级出光
            POWERCH_SECONDARY_LIGHT = 424,//二级出光
            PLUS_WIDTH = 425,//脉宽最小值为0.15ms
            COMMAND_LENGTH = 426,//命令长度:
            SELECT_PROGRAM = 427,//请选择程序
            /// <summary>
            /// ERR_HIGH and ERR_LOW (428, 429) label which level of the Err signal counts as
            /// normal, and EMIT_HIGH and EMIT_LOW (430, 431) label which level switches emission
            /// on.
            /// </summary>
            ERR_HIGH = 428,//Err电平高电平正常
            ERR_LOW = 429,//Err电平低电平正常
            EMIT_HIGH = 430,//高电平开启
            EMIT_LOW = 431,//低电平开启
            PROGRAM_NO_SELECT = 432,//未选择程序
            /// <summary>
            /// PowerType1 to PowerType3 (433 to 435) name current, constant-power and modulation
            /// modes; PowerType3 is the last and highest member, so the largest defined key is 435.
            /// </summary>
            MasterModule_Title_PowerType1 = 433,//电流模式
            MasterModule_Title_PowerType2 = 434,//恒功率模式
            MasterModule_Title_PowerType3 = 435//调制模式

    }
    /// <summary>
    /// Value type that pairs an auto-read kind with the raw byte arrays belonging to it. Copying
    /// the struct copies the field values, so both copies refer to the same List instance, and a
    /// list change made through one copy is seen through the other. A default-constructed instance
    /// has paraList set to null, so code that fills it must create the list first.
    /// </summary>
    public struct struct_AutoReadPara
    {
        public AUTO_READ_TYPE autoReadType;
        /// <summary>
        /// Each element is a separate byte array, so entries can differ in length; null until
        /// assigned.
        /// </summary>
        public System.Collections.Generic.List<byte[]> paraList;
    }
}
