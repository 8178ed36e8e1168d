/*
 * Holds the enums, constant code tables and plain structs that the pages and dialogs pass around.
 * PARA_INFO is the value stored in clsMainControl.DataBuffer. Its request and reply times and its
 * read bytes decide whether a read counts as received. SET_PARA_DETAIL and DATA_ANALYSIS_INFO
 * carry the pending settings and the chosen analysis parameters between the dialogs and
 * clsMainControl.
 */
using System;

namespace AlviVik
{
    //光切换测试状态
    public enum BeamSwtichTestState
    {
        /// <summary>
        /// StateIdle is the first member and so the default value of BeamSwtichTestState.
        /// </summary>
        StateIdle,
        StateRunning,
        StateStop,
    }

    //短指令类型
    public enum SHORT_MSG_TYPE
    {
        /// <summary>
        /// The members are the short command names, listed in alphabetical order.
        /// </summary>
        ABF,    //关闭指示光
        ABN,    //打开指示光
        DCM,    //关闭线性修正
        DEC,    //关闭模拟控制
        DLE,    //关闭外部控制
        ECM,    //打开线性修正
        EEC,    //打开模拟控制
        ELE,    //打开外部控制
        EMOFF,  //关闭出光
        EMON,   //打开出光
        MPWROFF,//关闭主电
        MPWRON, //打开主电
        RCS,    //读功率百分比
        RDT,    //读缓降时间
        RERR,   //清除报警
        RPN,    //读程序号
        RPRR,   //读频率
        RPW,    //读脉宽
        RUT,    //读缓升时间
        SDT,    //设缓降时间
        SPN,    //设程序号
        SQCW,   //设功率百分比、频率、脉宽
        SUT,    //设缓升时间
    }

    //短指令应答结果
    public enum SHORT_MSG_REC_RESULT
    {
        /// <summary>
        /// Wait is the first member, so a new or reset SHORT_MSG_REC_RESULT starts as Wait until a
        /// reply sets Success or Failure.
        /// </summary>
        Wait,
        Success,
        Failure,
    }

    //自动读取类型（当前页面）
    public enum AUTO_READ_TYPE
    {
        /// <summary>
        /// There is one member for each page whose data is read automatically, and it names the
        /// page that is currently shown.
        /// </summary>
        Type_Main,
        Type_CircuitStatus,
        Type_ModuleState,
        Type_XP1Status,
        Type_WorkLog,
        Type_Alarm,
        Type_BeamSwitchControl,
        Type_RingSpot,
        Type_FieldBus,
        Type_Program,
        Type_ModulePara,
        Type_DataAnalysis,
    }

    //参数所属模块地址
    public enum PARA_TYPE
    {
        /// <summary>
        /// 62 is 0x3E, the same module address that FormAbout and FormLicense pass for the master
        /// control.
        /// </summary>
        MASTER_PARA = 62,
    }

    //功率显示校正
    public static class CHANNEL_CORRECTION
    {
        /// <summary>
        /// There is one code for each 10% display step. Consecutive steps differ by 0x100 and the
        /// low byte stays the same, e.g. VOLTAGE_DISPLAY_10 = 0x60008 + 0x100.
        /// </summary>
        public const int VOLTAGE_DISPLAY_0 = 0x60008, VOLTAGE_DISPLAY_10 = 0x60108, VOLTAGE_DISPLAY_20 = 0x60208, VOLTAGE_DISPLAY_30 = 0x60308,
            VOLTAGE_DISPLAY_40 = 0x60408, VOLTAGE_DISPLAY_50 = 0x60508, VOLTAGE_DISPLAY_60 = 0x60608, VOLTAGE_DISPLAY_70 = 0x60708,
            VOLTAGE_DISPLAY_80 = 0x60808, VOLTAGE_DISPLAY_90 = 0x60908, VOLTAGE_DISPLAY_100 = 0x60A08;
        /// <summary>
        /// These follow the same step pattern as the voltage codes, with a low byte one higher.
        /// </summary>
        public const int POWER_DISPLAY_0 = 0x60009, POWER_DISPLAY_10 = 0x60109, POWER_DISPLAY_20 = 0x60209, POWER_DISPLAY_30 = 0x60309,
            POWER_DISPLAY_40 = 0x60409, POWER_DISPLAY_50 = 0x60509, POWER_DISPLAY_60 = 0x60609, POWER_DISPLAY_70 = 0x60709,
            POWER_DISPLAY_80 = 0x60809, POWER_DISPLAY_90 = 0x60909, POWER_DISPLAY_100 = 0x60A09;
    }

    //功率线性修正
    public static class POWER_LINEAR_CORRECTION
    {
        /// <summary>
        /// There are two point counts, one for the normal curve and one for the QCW curve.
        /// </summary>
        public const int POINT_NUMBER = 0x40115, POINT_NUMBER_QCW = 0x40215;
        /// <summary>
        /// Points 0 to 31 step by 0x100 from the first code, so point 31 is 0x40018 + 31 × 0x100 =
        /// 0x41F18.
        /// </summary>
        public const int POWER_LINEAR_TARGET_POWER_0 = 0x40018, POWER_LINEAR_TARGET_POWER_1 = 0x40118, POWER_LINEAR_TARGET_POWER_2 = 0x40218, POWER_LINEAR_TARGET_POWER_3 = 0x40318, POWER_LINEAR_TARGET_POWER_4 = 0x40418, POWER_LINEAR_TARGET_POWER_5 = 0x40518, POWER_LINEAR_TARGET_POWER_6 = 0x40618, POWER_LINEAR_TARGET_POWER_7 = 0x40718, POWER_LINEAR_TARGET_POWER_8 = 0x40818, POWER_LINEAR_TARGET_POWER_9 = 0x40918, POWER_LINEAR_TARGET_POWER_10 = 0x40A18, POWER_LINEAR_TARGET_POWER_11 = 0x40B18, POWER_LINEAR_TARGET_POWER_12 = 0x40C18, POWER_LINEAR_TARGET_POWER_13 = 0x40D18, POWER_LINEAR_TARGET_POWER_14 = 0x40E18, POWER_LINEAR_TARGET_POWER_15 = 0x40F18, POWER_LINEAR_TARGET_POWER_16 = 0x41018, POWER_LINEAR_TARGET_POWER_17 = 0x41118, POWER_LINEAR_TARGET_POWER_18 = 0x41218, POWER_LINEAR_TARGET_POWER_19 = 0x41318, POWER_LINEAR_TARGET_POWER_20 = 0x41418, POWER_LINEAR_TARGET_POWER_21 = 0x41518, POWER_LINEAR_TARGET_POWER_22 = 0x41618, POWER_LINEAR_TARGET_POWER_23 = 0x41718, POWER_LINEAR_TARGET_POWER_24 = 0x41818, POWER_LINEAR_TARGET_POWER_25 = 0x41918, POWER_LINEAR_TARGET_POWER_26 = 0x41A18, POWER_LINEAR_TARGET_POWER_27 = 0x41B18, POWER_LINEAR_TARGET_POWER_28 = 0x41C18, POWER_LINEAR_TARGET_POWER_29 = 0x41D18, POWER_LINEAR_TARGET_POWER_30 = 0x41E18, POWER_LINEAR_TARGET_POWER_31 = 0x41F18;
        /// <summary>
        /// These set-power codes step the same way as the target codes, from 0x60019 to 0x61F19.
        /// </summary>
        public const int POWER_LINEAR_SET_POWER_0 = 0x60019, POWER_LINEAR_SET_POWER_1 = 0x60119, POWER_LINEAR_SET_POWER_2 = 0x60219, POWER_LINEAR_SET_POWER_3 = 0x60319, POWER_LINEAR_SET_POWER_4 = 0x60419, POWER_LINEAR_SET_POWER_5 = 0x60519, POWER_LINEAR_SET_POWER_6 = 0x60619, POWER_LINEAR_SET_POWER_7 = 0x60719, POWER_LINEAR_SET_POWER_8 = 0x60819, POWER_LINEAR_SET_POWER_9 = 0x60919, POWER_LINEAR_SET_POWER_10 = 0x60A19, POWER_LINEAR_SET_POWER_11 = 0x60B19, POWER_LINEAR_SET_POWER_12 = 0x60C19, POWER_LINEAR_SET_POWER_13 = 0x60D19, POWER_LINEAR_SET_POWER_14 = 0x60E19, POWER_LINEAR_SET_POWER_15 = 0x60F19, POWER_LINEAR_SET_POWER_16 = 0x61019, POWER_LINEAR_SET_POWER_17 = 0x61119, POWER_LINEAR_SET_POWER_18 = 0x61219, POWER_LINEAR_SET_POWER_19 = 0x61319, POWER_LINEAR_SET_POWER_20 = 0x61419, POWER_LINEAR_SET_POWER_21 = 0x61519, POWER_LINEAR_SET_POWER_22 = 0x61619, POWER_LINEAR_SET_POWER_23 = 0x61719, POWER_LINEAR_SET_POWER_24 = 0x61819, POWER_LINEAR_SET_POWER_25 = 0x61919, POWER_LINEAR_SET_POWER_26 = 0x61A19, POWER_LINEAR_SET_POWER_27 = 0x61B19, POWER_LINEAR_SET_POWER_28 = 0x61C19, POWER_LINEAR_SET_POWER_29 = 0x61D19, POWER_LINEAR_SET_POWER_30 = 0x61E19, POWER_LINEAR_SET_POWER_31 = 0x61F19;
        /// <summary>
        /// These QCW codes step the same way again, from 0x6001B to 0x61F1B.
        /// </summary>
        public const int QCW_POWER_LINEAR_SET_POWER_0 = 0x6001B, QCW_POWER_LINEAR_SET_POWER_1 = 0x6011B, QCW_POWER_LINEAR_SET_POWER_2 = 0x6021B, QCW_POWER_LINEAR_SET_POWER_3 = 0x6031B, QCW_POWER_LINEAR_SET_POWER_4 = 0x6041B, QCW_POWER_LINEAR_SET_POWER_5 = 0x6051B, QCW_POWER_LINEAR_SET_POWER_6 = 0x6061B, QCW_POWER_LINEAR_SET_POWER_7 = 0x6071B, QCW_POWER_LINEAR_SET_POWER_8 = 0x6081B, QCW_POWER_LINEAR_SET_POWER_9 = 0x6091B, QCW_POWER_LINEAR_SET_POWER_10 = 0x60A1B, QCW_POWER_LINEAR_SET_POWER_11 = 0x60B1B, QCW_POWER_LINEAR_SET_POWER_12 = 0x60C1B, QCW_POWER_LINEAR_SET_POWER_13 = 0x60D1B, QCW_POWER_LINEAR_SET_POWER_14 = 0x60E1B, QCW_POWER_LINEAR_SET_POWER_15 = 0x60F1B, QCW_POWER_LINEAR_SET_POWER_16 = 0x6101B, QCW_POWER_LINEAR_SET_POWER_17 = 0x6111B, QCW_POWER_LINEAR_SET_POWER_18 = 0x6121B, QCW_POWER_LINEAR_SET_POWER_19 = 0x6131B, QCW_POWER_LINEAR_SET_POWER_20 = 0x6141B, QCW_POWER_LINEAR_SET_POWER_21 = 0x6151B, QCW_POWER_LINEAR_SET_POWER_22 = 0x6161B, QCW_POWER_LINEAR_SET_POWER_23 = 0x6171B, QCW_POWER_LINEAR_SET_POWER_24 = 0x6181B, QCW_POWER_LINEAR_SET_POWER_25 = 0x6191B, QCW_POWER_LINEAR_SET_POWER_26 = 0x61A1B, QCW_POWER_LINEAR_SET_POWER_27 = 0x61B1B, QCW_POWER_LINEAR_SET_POWER_28 = 0x61C1B, QCW_POWER_LINEAR_SET_POWER_29 = 0x61D1B, QCW_POWER_LINEAR_SET_POWER_30 = 0x61E1B, QCW_POWER_LINEAR_SET_POWER_31 = 0x61F1B;
    }

    //短指令参数
    public struct ShortMsgPara
    {
        /// <summary>
        /// As a struct it is copied on assignment, so changing a copy does not change the caller's
        /// values.
        /// </summary>
        public float fCurrent;      //功率百分比
        public float fPulseWidth;   //脉宽
        public float fSlowUpTime;   //缓升时间
        public float fSlowDownTime; //缓降时间
        public int iRate;           //频率
        public int iProgramID;      //程序号
    }

    //程序信息
    public struct PROGRAM_INFO
    {
        /// <summary>
        /// CtrProgram shows these two numbers as text, one row per program.
        /// </summary>
        public int iProgramID;
        public int iOrderCount;
    }

    //参数信息
    public struct PARA_INFO
    {
        /// <summary>
        /// A missing DataBuffer entry comes back as a default struct with this field null, and
        /// FormReadParaResult uses that to fall back to the hex key.
        /// </summary>
        public string sParaID;      //参数名
        public string sNameCH;      //中文名称
        public string sNameEN;      //英文名称
        public int iAddress;        //模块地址
        public int iParaCode;       //参数代码
        public int iPara1;
        public int iPara2;
        public int iPara3;
        public int iPara4;
        public int iPrecision;      //小数位数
        /// <summary>
        /// This stays null until a reply arrives. FormSetParaDetail compares it byte by byte with
        /// the bytes it sent.
        /// </summary>
        public byte[] readByts;     //读取值
        public byte[] setByts;      //设定值
        /// <summary>
        /// A read counts as answered only when recReadTime is not earlier than readTime and
        /// readByts is set.
        /// </summary>
        public DateTime readTime;   //读取请求时间
        public DateTime recReadTime;//读取应答时间
    }

    //功率曲线点（功率计读数）
    public struct struct_PowerInfo
    {
        /// <summary>
        /// One sample with its time and two integer power readings.
        /// </summary>
        public DateTime time;
        public int iCenterPower;
        public int iRingPower;
    }
}

namespace AlviVik
{
    //待确认的参数设定
    public struct SET_PARA_DETAIL
    {
        /// <summary>
        /// FormSetParaDetail shows these four fields as one row; the old and new values are already
        /// text.
        /// </summary>
        public int iKey;
        public string sName;
        public string sOldValue;
        public string sNewValue;
    }

    //诊断与分析的数据项
    public struct DATA_ANALYSIS_INFO
    {
        /// <summary>
        /// This is the DataBuffer key taken from the analysis combo box; entries with no DataBuffer
        /// match are not shown.
        /// </summary>
        public int iParaID;
    }
}
