/*
 * Holds the shared state of the laser control program and the helpers that turn it into requests
 * and captions. Parameter definitions come from XML through LoadParam and LoadBitParam. Once those
 * results sit in ParamList and BitParamList, InitParamDictionary and InitBitParamDictionary create
 * the CurrentValue and CurrentBitValue entries. They must run first, because the set and read
 * bookkeeping skips ids it cannot find there. Reads are framed by ReadPara, GetCmd and the worker
 * threads, each resetting result rows through InitReadParaDataBuffer. A set runs
 * InitSetParaDetailList, InitSetParaResultList and InitSetParaList before sending, then
 * CheckSetParaResult is polled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using Obvevia_DLL;
using CymeBex;
using System.Threading;
using System.IO;
using DevComponents.DotNetBar;
using System.Xml;
using System.Windows.Forms;
using DorveBex;
using BravoTec;
using DataMsg = MyStruct.PARA_INFO;


namespace GalmeBex
{
    /// <summary>
    /// Static hub shared by the forms and the worker threads. It holds the connection flags,
    /// request lists, last values per parameter and the caption table. Being static, it keeps a
    /// single set of this state.
    /// </summary>
    public static partial class clsMainControl
    {
        /// <summary>
        /// One caption in both languages; GetTitleName picks titleCH or titleEN according to
        /// language.
        /// </summary>
        public struct Struct_Language
        {
            /// <summary>
            /// The key GetTitleName compares by equality; a TITLE_NAME with no entry in
            /// languageList has no caption at all.
            /// </summary>
            public TITLE_NAME titleName;
            /// <summary>
            /// Returned by GetTitleName while language is LANGUAGE.CH, exactly as stored, including
            /// any trailing colon.
            /// </summary>
            public String titleCH;
            /// <summary>
            /// Returned while language is LANGUAGE.EN; it is set independently of titleCH, so the
            /// two texts can differ in wording and punctuation.
            /// </summary>
            public String titleEN;
        }

        public static bool ShowModMode = false;
        /// <summary>
        /// Overwritten by ReadIniPara from the Password app setting.
        /// </summary>
        public static String password = "<PASSWORD>";
        public static bool bShowProgram = false;
        public static bool bSaveCommData = false;
        /// <summary>
        /// Config.dat in the executable's folder, opened by ReadIniPara.
        /// </summary>
        public static String iniFilePath = Application.StartupPath + @"\Config.dat";
        /// <summary>
        /// Null until ReadIniPara runs; each call of ReadIniPara replaces it with a new clsIniFile
        /// for iniFilePath, which only stores the path it is given.
        /// </summary>
        public static clsIniFile iniFile;
        /// <summary>
        /// Milliseconds. CheckSetParaResult accepts a set reply only within this time after
        /// setTime.
        /// </summary>
        public const int iReadParaTimeOut = 1000;

        //允许修改参数模式
        public static MODE mode = MODE.Monitor;
        public static bool bEnableEmission = false;
        /// <summary>
        /// Raised to true by each worker thread just before it sends its single parameter read;
        /// none of the methods below sets it back to false.
        /// </summary>
        public static bool bReadParaResultSuccess = false;
        public static bool bSetParaCondition = false;
        /// <summary>
        /// Maximum number of entries per read frame in ReadPara.
        /// </summary>
        public static int iMaxDataSize = 50;
        public static int iMaxSetDataSize = 25;
        /// <summary>
        /// Milliseconds that ReadPara waits between consecutive frames.
        /// </summary>
        public static int iReadParaTimeDelay = 200;

        //最大功率
        public static int iMaxPower = 6000;

        //主控界面已读取成功显示ACDCModel和DCDCModle界面
        public static FrmMain frmMain;
        /// <summary>
        /// One of the four targets LoadLanguage refreshes, along with ctrACDCModule, ctrDCDCModule
        /// and frmMain; it starts null.
        /// </summary>
        public static CtrMasterModule ctrMasterModule;
        public static CtrACDCModule ctrACDCModule;
        public static CtrDCDCModule ctrDCDCModule;

        /// <summary>
        /// Holds the last frame GetCmd(true) built. It stays null until GetCmd(true) runs with a
        /// non-empty AutoReadConstParaList, and no method below clears it afterwards.
        /// </summary>
        public static String AutoStr = null;
        /// <summary>
        /// Holds the last frame GetCmd(false) built. Each worker thread calls GetCmd(false) right
        /// before sending SendStr, so the frame sent is the one just built for its single id.
        /// </summary>
        public static String SendStr = null;
        public static bool isDisplyACDC = false;
        public static bool isDisplyDCDC = false;
        //是否可以修改参数
        public static bool bSetParaPermission = true;
        /// <summary>
        /// Sent as the UInt16 address in every frame; 65535 is the largest value that survives the
        /// cast.
        /// </summary>
        public static int iCommAddress = 65535;
        //系统信息
        public static String sSystemInfo = "-";
        //主控序列号
        public static String sMasterSN = "-";
        /// <summary>
        /// Cleared by ReadInfoWorkThread right before its 0x35 request; none of the methods below
        /// sets it to true.
        /// </summary>
        public static bool bRecReadMasterSN = false;
        //密钥版本号
        public static String sMasterKey = "-";
        //激光型号
        public static String sLaserModel = "-";
        //设备授权码
        public static bool bRecReadLaserCode = false;
        public static String sLaserCode = "-";
        //时间
        public static String sLaserDateTime = "-";
        //锁定时间
        public static int iLockYear;
        public static int iLockMonth;
        public static int iLockDay;
        /// <summary>
        /// Cleared by ReadLockDateWorkThread right before its 0x3D request; none of the methods
        /// below sets it to true.
        /// </summary>
        public static bool bRecReadLockDate = false;
        public static int iLockFailCount = 0;
        //激光器锁定时间
        public static bool bRecReadLaserLockDate = false;
        public static int iLaserLockFailCount = 0;

        /// <summary>
        /// Cleared right before the 0x34 request, the last of the four that ReadInfoWorkThread
        /// sends.
        /// </summary>
        public static bool bRecReadSystemInfo = false;
        /// <summary>
        /// Cleared right before the 0x3F request, the first one ReadInfoWorkThread sends.
        /// </summary>
        public static bool bRecReadLaserModel = false;
        public static bool bRecSetModel = false;
        public static bool bRecSetPassword = false;
        public static bool bRecReset = false;
        /// <summary>
        /// Starts at PROGRAM, which is also the type of the first group InitReadConstStateList adds
        /// to autoReadParaList; no method below assigns it.
        /// </summary>
        public static AUTO_READ_TYPE autoReadType = AUTO_READ_TYPE.PROGRAM;
        public static bool bRecSetUserMode = false;
        public static bool bRecClearLaserWorkTime = false;
        public static bool bRecSetLaserWorkTime = false;
        //激光器使用时间
        public static bool bMasterRecClearAlarm = false;
        public static bool bMasterRecClearFiberAlarm = false;
        /// <summary>
        /// Cleared right before the 0x38 request in ReadInfoWorkThread.
        /// </summary>
        public static bool bRecReadLaserDate = false;
        public static bool bRecSetLaserTime = false;
        //参数配置
        public static bool bMasterRecCheckPassword = false;
        public static bool bRecSetLockPassword = false;
        public static bool bRecSetLockDate = false;
        //激光器参数配置
        public static int iLaserLockYear = 2000;
        public static int iLaserLockMonth = 0;
        public static int iLaserLockDay = 0;
        public static bool bRecSetLaserLockDate = false;


        //故障处理
        public static bool bReadFault = false;
        public static int iFaultCount = 0;
        public static List<FAULT_INFO> faultList = new List<FAULT_INFO>();
        public static int iFaultStartIndex = 0;
        public static int iFaultReadCount = 0;
        public static bool bClearFault = false;

        //参数文件 i/o
        public static List<Variable_Param> ParamList = new List<Variable_Param>();
        /// <summary>
        /// InitBitParamDictionary reads its Count directly, so it must be a list and not the null
        /// that LoadBitParam returns for a missing file. Its order decides which definition is kept
        /// for a repeated key.
        /// </summary>
        public static List<Variable_BitParam> BitParamList = new List<Variable_BitParam>();
        /// <summary>
        /// Keyed by the complete id from DataHelper.GetCompleteID. Request buffers map back to this
        /// key through their first four bytes, read big-endian.
        /// </summary>
        public static Dictionary<int, DataMsg> CurrentValue = new Dictionary<int, DataMsg>();
        /// <summary>
        /// Keyed by DataHelper.GetBitCompleteID, which also takes the bit index, so each bit has
        /// its own entry.
        /// </summary>
        public static Dictionary<Int64, BitDataMsg> CurrentBitValue = new Dictionary<long, BitDataMsg>();

        //定时读取常规参数
        public static List<byte[]> AutoReadConstParaList = new List<byte[]>();
        //定时读取参数
        public static List<struct_AutoReadPara> autoReadParaList = new List<struct_AutoReadPara>();
        //主动读取参数
        public static List<byte[]> ManualReadParaList = new List<byte[]>();
        //修改参数
        public static List<byte[]> ManualSetParaList = new List<byte[]>();

        //消息发送状态列表处理
        public static List<SendMsg> SendStateList = new List<SendMsg>();

        //短消息处理
        public static SHORT_MSG_REC_RESULT ShortMsgRecResult = SHORT_MSG_REC_RESULT.UNKNOWN;
        public static SHORT_MSG_TYPE ShortMsgType = SHORT_MSG_TYPE.SMT_NULL;
        public static ShortMsgPara SendShortMsgPara = new ShortMsgPara();
        public static ShortMsgPara RecShortMsgPara = new ShortMsgPara();
        public static String sShortMsgErrCmd = "";

        //设置参数状态
        public static bool bSetParaResultSuccess = false;

        //参数读取信息
        public static List<READ_PARA_RESULT> readParaResultList = new List<READ_PARA_RESULT>();

        //参数设置信息
        public static List<SET_PARA_RESULT> setParaResultList = new List<SET_PARA_RESULT>();
        //参数修改详细信息
        public static List<SET_PARA_DETAIL> setParaDetailList = new List<SET_PARA_DETAIL>();

        //激光器程序信息
        public static List<PROGRAM_INFO> programList = new List<PROGRAM_INFO>();

        //主控当前选择的程序ID
        public static int iMasterSelectedProgramID = 0;
        //主控界面读取程序标志
        public static bool bMasterRecReadProgramList = false;
        //主控界面切换程序标志
        public static bool bMasterRecReadProgram = false;
        //主控界面设置程序标志
        public static bool bMasterRecSetProgram = false;

        //ACDC界面波形存储显示
        public static bool FormatWave = false;
        public static bool SaveWave = false;

        //语言
        public static LANGUAGE language = LANGUAGE.CH;

        //语言列表
        public static List<Struct_Language> languageList = new List<Struct_Language>();

        //工作线程
        public static Thread readInfoThread;
        public static Thread readLockDateThread;
        public static Thread readMaster;

        #region 定义方法

        /// <summary>
        /// Lists the parameters about to be written whose new 4-byte value differs from the last
        /// read value. Every parameter whose value came from a file is listed too, even if
        /// unchanged. Entries unknown to CurrentValue are left out. The list is cleared first, so
        /// it reflects only the current ManualSetParaList.
        /// </summary>
        public static void InitSetParaDetailList()
        {
            setParaDetailList.Clear();
            // ManualSetParaList is read again on every pass, so it must stay the same list with
            // the same entries until the loop ends. The same holds for the two methods that
            // follow.
            for (int i = 0; i < ManualSetParaList.Count(); i++)
            {
                // This is the same array as ManualSetParaList[i], which the comparison below
                // indexes directly.
                byte[] tempReadBuffer = ManualSetParaList[i];
                // The first four bytes of each buffer form the complete id, read big-endian.
                // Example: 0x01 0x02 0x03 0x04 gives 0x01020304. The result has to match the key
                // DataHelper.GetCompleteID produced in InitParamDictionary, otherwise the entry is
                // skipped.
                int imasterID = tempReadBuffer[0] * 0x1000000 + tempReadBuffer[1] * 0x10000 + tempReadBuffer[2] * 0x100 + tempReadBuffer[3];
                // An id that InitParamDictionary never created is skipped without notice. A set of
                // an undefined parameter therefore shows no detail row here and gets no result row
                // in InitSetParaResultList.
                if (CurrentValue.ContainsKey(imasterID))
                {
                    // The entry is only read here, so unlike in InitSetParaList nothing is written
                    // back to CurrentValue.
                    DataMsg dataMsgTemp = CurrentValue[imasterID];
                    // Bytes 4 to 7 of each set buffer hold the value and are compared byte by byte
                    // with readByts. Every set buffer therefore needs at least 8 bytes, and
                    // readByts at least 4, which is what InitParamDictionary allocates.
                    if (dataMsgTemp.readByts[0] != ManualSetParaList[i][4] || dataMsgTemp.readByts[1] != ManualSetParaList[i][5] ||
                        dataMsgTemp.readByts[2] != ManualSetParaList[i][6] || dataMsgTemp.readByts[3] != ManualSetParaList[i][7] || dataMsgTemp.bReadFromFile == true)
                    {
                        // Example: stored readByts 00 00 00 64 and new bytes 00 00 00 C8 differ in
                        // the last byte, so a row is added. Its old and new texts are both
                        // formatted for the DATA_TYPE held in the id's top byte.
                        SET_PARA_DETAIL setParaDetail = new SET_PARA_DETAIL();
                        setParaDetail.controlID = imasterID;
                        // A separate four-byte copy of the value, laid out like readByts, so
                        // UIHelper can format it the same way as the stored reading.
                        byte[] reads = new byte[4] { ManualSetParaList[i][4], ManualSetParaList[i][5], ManualSetParaList[i][6], ManualSetParaList[i][7] };
                        // oldValue comes from the stored reading; newValue comes from the bytes
                        // about to be sent.
                        setParaDetail.oldValue = UIHelper.GetParaValue(imasterID);
                        // Example: for an id whose top byte is Type_Int32, new bytes FF FF FF FF
                        // become raw 0xFFFFFFFF and show as -1. For a Type_Bit32 id the same bytes
                        // show as 0xFFFFFFFF.
                        setParaDetail.newValue = UIHelper.GetParaValue(reads, imasterID);
                        // Rows follow the order of ManualSetParaList, and a repeated id in that
                        // list gives a repeated row.
                        setParaDetailList.Add(setParaDetail);                        
                    }
                }
            }
        }

        /// <summary>
        /// Appends one pending row, with result "-", for each set entry known to CurrentValue.
        /// setParaResultList is not cleared here, so rows from an earlier call stay in front of the
        /// new ones.
        /// </summary>
        public static void InitSetParaResultList()
        {
            // Walks the same list with the same filter as InitSetParaDetailList, but adds a row
            // for every known id, including ones whose value does not change.
            for (int i = 0; i < ManualSetParaList.Count(); i++)
            {
                byte[] tempReadBuffer = ManualSetParaList[i];
                // Example: buffer bytes 0x00 0x04 0x00 0x0F give 0x00040000 + 0x0F = 0x0004000F as
                // the key.
                int imasterID = tempReadBuffer[0] * 0x1000000 + tempReadBuffer[1] * 0x10000 + tempReadBuffer[2] * 0x100 + tempReadBuffer[3];
                // Because only known ids get rows, CheckSetParaResult can later index CurrentValue
                // with every row's controlID.
                if (CurrentValue.ContainsKey(imasterID))
                {
                    SET_PARA_RESULT setParaResult = new SET_PARA_RESULT();
                    setParaResult.controlID = imasterID;
                    // "-" is the pending mark that CheckSetParaResult looks for. It is replaced by
                    // a RESULT_TYPE name or by "TimeOut", and the set counts as finished only when
                    // no "-" remains.
                    setParaResult.result = "-";
                    // A repeated id gets two rows, and both are judged from the one shared
                    // CurrentValue entry.
                    setParaResultList.Add(setParaResult);
                }
            }
        }

        /// <summary>
        /// Stamps setTime with the current time for every set entry known to CurrentValue.
        /// CheckSetParaResult measures recSetTime against this stamp, so this has to run before the
        /// set frame goes out. A row that gets no reply after the stamp turns TimeOut.
        /// </summary>
        public static void InitSetParaList()
        {
            for (int i = 0; i < ManualSetParaList.Count(); i++)
            {
                byte[] tempReadBuffer = ManualSetParaList[i];
                int imasterID = tempReadBuffer[0] * 0x1000000 + tempReadBuffer[1] * 0x10000 + tempReadBuffer[2] * 0x100 + tempReadBuffer[3];
                if (CurrentValue.ContainsKey(imasterID))
                {
                    DataMsg dataMsgTemp = CurrentValue[imasterID];
                    // Only setTime moves. recSetTime keeps its earlier value, which lies before
                    // the new stamp and so falls outside CheckSetParaResult's window until a newer
                    // reply replaces it.
                    dataMsgTemp.setTime = DateTime.Now;
                    // Written back to the dictionary so the new stamp is kept even when DataMsg is
                    // a value type.
                    CurrentValue[imasterID] = dataMsgTemp;
                }
            }
        }

        /// <summary>
        /// 参数文件 第一次必须立即初始化defaultvalues
        /// </summary>
        public static void InitParamDictionary()
        {
            // Creates a blank entry per parameter so that later lookups by complete id succeed. An
            // id already present is left untouched. This means a duplicate definition in the XML
            // keeps the first names, and a repeated call keeps values already read. Does nothing
            // for an empty ParamList.
            if (ParamList.Count > 0)
            {
                // ParamList must not be null, because the Count check just above would throw
                // first. A missing XML file, for which LoadParam returns null, has to be handled
                // before this call.
                foreach (Variable_Param param in ParamList)
                {
                    // ID and MasterID are hexadecimal text. Non-hex text throws FormatException
                    // here and ends the loop, with earlier entries already added. GetCompleteID
                    // takes ID first, then MasterID.
                    int controlid = DataHelper.GetCompleteID(Convert.ToInt32(param.ID, 16), Convert.ToInt32(param.MasterID, 16));
                    if (!CurrentValue.ContainsKey(controlid))
                    {
                        // DataMsg is the alias for MyStruct.PARA_INFO declared among the using
                        // directives.
                        DataMsg dataMsg = new DataMsg();
                        // new DateTime() is DateTime.MinValue, so all four timestamps start at the
                        // earliest possible time.
                        dataMsg.setTime = new DateTime();
                        dataMsg.readTime = new DateTime();
                        dataMsg.recSetTime = new DateTime();
                        // A recReadTime of DateTime.MinValue, with bReadFromFile false, is what
                        // UIHelper.GetParaValue treats as not read. A new entry therefore shows
                        // "-" until a reply or a file load.
                        dataMsg.recReadTime = new DateTime();
                        // Four-byte buffers, because InitSetParaDetailList reads bytes 0 to 3 of
                        // readByts.
                        dataMsg.setByts = new byte[4];
                        dataMsg.readByts = new byte[4];
                        // Zero status bytes match CheckSetParaResult's 0x00 case, but that case is
                        // reached only once recSetTime lies inside the window after setTime.
                        dataMsg.recReadDataType = 0;
                        dataMsg.recSetDataType = 0;
                        // Starting false means InitSetParaDetailList lists this entry only when
                        // its bytes really differ; while the flag is true, the entry is listed on
                        // every set.
                        dataMsg.bReadFromFile = false;
                        dataMsg.ChName = param.ChName;
                        dataMsg.EnName = param.EnName;
                        CurrentValue.Add(controlid, dataMsg);
                    }
                }
            }
        }

        /// <summary>
        /// 参数文件 位变量第一次必须立即初始化defaultvalues
        /// </summary>
        public static void InitBitParamDictionary()
        {
            // Same scheme for bit variables, keyed by an Int64 id that includes the bit index. On
            // duplicates the first definition wins.
            if (BitParamList.Count > 0)
            {
                // Each bit of one register needs its own <BitVariable> element, because the key
                // includes BitIndex. A register without any bit elements gets no entries here.
                foreach (Variable_BitParam bitParam in BitParamList)
                {
                    // BitIndex is parsed as decimal, unlike ID and MasterID, which are
                    // hexadecimal.
                    Int64 controlid = DataHelper.GetBitCompleteID(Convert.ToInt32(bitParam.ID, 16), Convert.ToInt32(bitParam.MasterID, 16), Convert.ToInt32(bitParam.BitIndex));
                    if (!CurrentBitValue.ContainsKey(controlid))
                    {
                        BitDataMsg bitDataMsg = new BitDataMsg();
                        // index keeps BitIndex as it appears in the XML, as unparsed decimal text.
                        // "03" is kept as "03", yet it parses to the same key as "3", so only the
                        // first of the two is stored.
                        bitDataMsg.index = bitParam.BitIndex;
                        bitDataMsg.BitChName = bitParam.ChName;
                        bitDataMsg.BitEnName = bitParam.EnName;
                        CurrentBitValue.Add(controlid, bitDataMsg);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the timed read groups. When ParamList is empty nothing happens at all, so
        /// autoReadParaList is neither cleared nor filled.
        /// </summary>
        public static void InitReadConstStateList()
        {
            // A null ParamList throws on this check, as in InitParamDictionary, instead of being
            // treated as empty.
            if (ParamList.Count > 0)
            {
                // Parameters are visited in ParamList order, which is also the order their buffers
                // appear at the tail of every group.
                foreach (Variable_Param param in ParamList)
                {
                    // Only the exact text "1" marks a parameter for timed reading.
                    if (param.isAuto == "1")
                    {
                        // Here MasterID comes first, then ID, which is the reverse of the
                        // GetCompleteID argument order.
                        byte[] recMsg = DataHelper.GetSingleReadBuffer(Convert.ToInt32(param.MasterID, 16), Convert.ToInt32(param.ID, 16));
                        // AutoReadConstParaList is never cleared in this file. Each call of this
                        // method appends the same buffers again, and every group below grows by
                        // them.
                        AutoReadConstParaList.Add(recMsg);
                    }
                }

                //自动读取主控参数
                autoReadParaList.Clear();
                // autoReadPara1 is reused for all four groups, in the order PROGRAM, FPGA, ACDC,
                // DCDC. Each group gets a fresh parabytelist1 so the groups do not share one list.
                struct_AutoReadPara autoReadPara1 = new struct_AutoReadPara();
                List<byte[]> parabytelist1 = new List<byte[]>();

                autoReadPara1.autoReadType = AUTO_READ_TYPE.PROGRAM;
                parabytelist1 = new List<byte[]>();
                // 0x30 equals 48, so every PROGRAM read targets the same master id as the lines
                // below.
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(0x30, 393390));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393377));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393380));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393378));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393379));
                //生效波形号
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 0x40016));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 0x40088));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 0x40087));
                // The isAuto parameters are appended at the end of each of the four groups.
                for (int i = 0; i < AutoReadConstParaList.Count(); i++)
                {
                    parabytelist1.Add(AutoReadConstParaList[i]);
                }
                autoReadPara1.paraList = parabytelist1;
                // Groups are added in a fixed order, so autoReadParaList holds PROGRAM at index 0,
                // FPGA at 1, ACDC at 2 and DCDC at 3. Each appears once per call, since the list
                // was cleared above.
                autoReadParaList.Add(autoReadPara1);

                autoReadPara1.autoReadType = AUTO_READ_TYPE.FPGA;
                // A new list here leaves the PROGRAM list, already referenced through paraList,
                // untouched while the FPGA reads are added.
                parabytelist1 = new List<byte[]>();
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393360));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393361));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393362));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393363));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393376));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393264));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393242));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393248));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393249));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393250));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393251));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393381));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393237));
                parabytelist1.Add(DataHelper.GetSingleReadBuffer(48, 393243));
                // The isAuto buffers are the same array objects in all four groups and in
                // AutoReadConstParaList, so writing into one of those arrays changes it everywhere
                // at once.
                for (int i = 0; i < AutoReadConstParaList.Count(); i++)
                {
                    parabytelist1.Add(AutoReadConstParaList[i]);
                }
                autoReadPara1.paraList = parabytelist1;
                autoReadParaList.Add(autoReadPara1);

                autoReadPara1.autoReadType = AUTO_READ_TYPE.ACDC;
                parabytelist1 = new List<byte[]>();
                // The ACDC and DCDC groups take the POWER_ID members whose names start with "ACDC"
                // or "DCDC", read under master id 32. Renaming an enum member moves it into or out
                // of a group. Enum.GetValues returns members in order of value, not declaration
                // order.
                foreach (POWER_ID powerID in System.Enum.GetValues(typeof(POWER_ID)))
                {
                    // Example: sorted by value, 0x060091 to 0x060094 come before 0x070090. This
                    // group therefore reads InputVoltage, OutputVoltage, OutputCurrent and
                    // Temperature first, and ACDC_State last although it is declared first.
                    if (powerID.ToString().StartsWith("ACDC"))
                        parabytelist1.Add(DataHelper.GetSingleReadBuffer(32, (int)powerID));
                }
                for (int i = 0; i < AutoReadConstParaList.Count(); i++)
                {
                    parabytelist1.Add(AutoReadConstParaList[i]);
                }
                autoReadPara1.paraList = parabytelist1;
                autoReadParaList.Add(autoReadPara1);


                autoReadPara1.autoReadType = AUTO_READ_TYPE.DCDC;
                parabytelist1 = new List<byte[]>();
                foreach (POWER_ID powerID in System.Enum.GetValues(typeof(POWER_ID)))
                {
                    // Example: the DCDC members sort as 0x0600A4 to 0x0600A8 and then 0x0700A3.
                    // DCDC_State, declared first, is therefore read last, after GivenVoltage and
                    // Temperature.
                    if (powerID.ToString().StartsWith("DCDC"))
                        parabytelist1.Add(DataHelper.GetSingleReadBuffer(32, (int)powerID));
                }
                for (int i = 0; i < AutoReadConstParaList.Count(); i++)
                {
                    parabytelist1.Add(AutoReadConstParaList[i]);
                }
                autoReadPara1.paraList = parabytelist1;
                autoReadParaList.Add(autoReadPara1);
            }
        }

        /// <summary>
        /// 刷新工程文件参数
        /// </summary>
        public static void ReadIniPara()
        {
            // Opens Config.dat through clsIniFile, then reads Password and Language from the
            // executable's appSettings.
            iniFile = new clsIniFile(iniFilePath);

            //读取配置参数
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Both keys must exist. A missing key makes the indexer return null, and .Value then
            // throws before the try below is reached.
            password = config.AppSettings.Settings["Password"].Value;

            String strLanguage = config.AppSettings.Settings["Language"].Value;
            try
            {
                // Any value other than exactly "CH" or "EN", including other letter case, falls
                // back to Chinese.
                switch (strLanguage)
                {
                    case "CH":
                        language = LANGUAGE.CH;
                        break;
                    case "EN":
                        language = LANGUAGE.EN;
                        break;
                    default:
                        language = LANGUAGE.CH;
                        break;
                }
            }
            catch
            {
                language = LANGUAGE.CH;
            }
        }

        /// <summary>
        /// All four references must be assigned before this call. A null one throws, and the ones
        /// after it are not refreshed.
        /// </summary>
        public static void LoadLanguage()
        {
            // If these refreshes take their text from GetTitleName, language must already hold the
            // new value, because GetTitleName reads it on every lookup.
            ctrACDCModule.LoadLanguage();
            ctrDCDCModule.LoadLanguage();
            ctrMasterModule.LoadLanguage();
            frmMain.LoadLanguage();
        }

        /// <summary>
        /// 初始化语言
        /// </summary>
        public static void InitLanguageList()
        {
            // Struct_Language is a struct, so Add stores a copy and lang can be reused for every
            // entry. The list is appended to, not cleared, so a second call doubles it. This must
            // run before GetTitleName, which returns "" for any name not yet added.
            Struct_Language lang = new Struct_Language();

            // Example: after this block, GetTitleName(TITLE_NAME.About_Title_About) returns
            // "About" while language is EN and "关于" while it is CH.
            lang.titleName = TITLE_NAME.About_Title_About;
            lang.titleCH = "关于";
            lang.titleEN = "About";
            languageList.Add(lang);

            // Every block sets all three fields of lang before Add, so no text carries over from
            // the block before. A block that left one field out would reuse the previous entry's
            // text.
            lang.titleName = TITLE_NAME.About_Title_UpdateDate;
            lang.titleCH = "软件更新时间:";
            lang.titleEN = "Update date:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.LASER_TIME;
            lang.titleCH = "激光器时间:";
            lang.titleEN = "Laser date:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_Model;
            lang.titleCH = "型号:";
            lang.titleEN = "Model:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_LaserSN;
            lang.titleCH = "激光器序列号:";
            lang.titleEN = "Laser SN:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_SN;
            lang.titleCH = "序列号:";
            lang.titleEN = "SN:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_MainSN;
            lang.titleCH = "主控序列号:";
            lang.titleEN = "Main control SN:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_Key;
            lang.titleCH = "密钥版本号:";
            lang.titleEN = "Key:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_SystemInfo;
            lang.titleCH = "系统信息:";
            lang.titleEN = "System info:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_LoadFromFile;
            lang.titleCH = "加载配置文件";
            lang.titleEN = "Load from file";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_SaveToFile;
            lang.titleCH = "保存配置文件";
            lang.titleEN = "Save to file";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_Close;
            lang.titleCH = "关闭";
            lang.titleEN = "Close";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_SaveSuccess;
            lang.titleCH = "保存成功";
            lang.titleEN = "Save Success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_SaveFail;
            lang.titleCH = "保存失败";
            lang.titleEN = "Save Fail";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SAVE_FAIL_QUESTION;
            lang.titleCH = "读取失败，是否继续保存？";
            lang.titleEN = "Reading failed, continue saving ? ";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.About_Title_SetAllPara;
            lang.titleCH = "写入激光器所有参数";
            lang.titleEN = "Set All Para";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Reset_Title_ResetPassword;
            lang.titleCH = "重置密码";
            lang.titleEN = "Reset password";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Reset_Title_SuperPassword;
            lang.titleCH = "超级密码:";
            lang.titleEN = "Super password:";
            languageList.Add(lang);
            // Many keys share "确定" and "OK". Because each dialog has its own key, one button can
            // be reworded without touching the others.
            lang.titleName = TITLE_NAME.Reset_Title_OK;
            lang.titleCH = "确定";
            lang.titleEN = "OK";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Reset_Title_Cancel;
            lang.titleCH = "取消";
            lang.titleEN = "Cancel";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.PSW_LENGTH_ERROR;
            lang.titleCH = "密码长度不正确";
            lang.titleEN = "Incorrect password length";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.PSW_FORMAT_ERROR;
            lang.titleCH = "密码格式不正确";
            lang.titleEN = "Incorrect password format";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Reset_Msg_Success;
            lang.titleCH = "验证成功";
            lang.titleEN = "success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Reset_Msg_Failed;
            lang.titleCH = "验证失败";
            lang.titleEN = "failed";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SelectLaser_Title_SelectLaser;
            lang.titleCH = "选择激光器";
            lang.titleEN = "Select laser";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SelectLaser_Title_IP;
            lang.titleCH = "激光器IP地址:";
            lang.titleEN = "Laser IP:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SelectLaser_Title_OK;
            lang.titleCH = "确定";
            lang.titleEN = "OK";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SelectLaser_Title_Cancel;
            lang.titleCH = "取消";
            lang.titleEN = "Cancel";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.IP_ERROR;
            lang.titleCH = "请输入正确的IP地址";
            lang.titleEN = "Incorrect IP address";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.EMISSION;
            lang.titleCH = "激光危险，是否确认出光？";
            lang.titleEN = "Danger,Confirm Emission?";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Alarm_Title_Yes;
            lang.titleCH = "确认";
            lang.titleEN = "Yes";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Alarm_Title_No;
            lang.titleCH = "取消";
            lang.titleEN = "Cancel";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ChangePass_Title_ChangePass;
            lang.titleCH = "修改密码";
            lang.titleEN = "Change password";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ChangePass_Title_OldPass;
            lang.titleCH = "原密码";
            lang.titleEN = "Old password";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ChangePass_Title_NewPass;
            lang.titleCH = "新密码";
            lang.titleEN = "New password";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ChangePass_Title_NewPassAgain;
            lang.titleCH = "重新输入新密码";
            lang.titleEN = "New password again";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ChangePass_Title_OK;
            lang.titleCH = "确定";
            lang.titleEN = "OK";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ChangePass_Title_Cancel;
            lang.titleCH = "取消";
            lang.titleEN = "Cancel";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ChangePass_Msg_OldPassError;
            lang.titleCH = "原密码不正确";
            lang.titleEN = "Old password error";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ChangePass_Msg_NewPassNull;
            lang.titleCH = "新密码不能为空";
            lang.titleEN = "New password cannot be empty";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ChangePass_Msg_NewPassError;
            lang.titleCH = "两次输入的新密码不一致";
            lang.titleEN = "The new password entered twice is different";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ChangePass_Msg_Success;
            lang.titleCH = "修改成功";
            lang.titleEN = "Success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Language_Title_SelectLanguage;
            lang.titleCH = "选择语言";
            lang.titleEN = "Select language";
            languageList.Add(lang);
            // CH and EN texts are kept per entry, so the same CH text as
            // Language_Title_SelectLanguage can pair with a different EN text here.
            lang.titleName = TITLE_NAME.Language_Title_Language;
            lang.titleCH = "选择语言";
            lang.titleEN = "Language";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Language_Title_OK;
            lang.titleCH = "确定";
            lang.titleEN = "OK";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Language_Title_Cancel;
            lang.titleCH = "取消";
            lang.titleEN = "Cancel";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_License;
            lang.titleCH = "授权管理";
            lang.titleEN = "License";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_SetLicense;
            lang.titleCH = "设置授权时间";
            lang.titleEN = "Set lock date";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_LaserLicenseCode;
            lang.titleCH = "激光器授权码:";
            lang.titleEN = "Laser license code:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_IntegratorLicenseCode;
            lang.titleCH = "设备授权码:";
            lang.titleEN = "License code:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_SetLicenseDate;
            lang.titleCH = "设置锁定时间";
            lang.titleEN = "Set";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_LicenseInfo;
            lang.titleCH = "授权信息";
            lang.titleEN = "License infomation";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_LaserSN;
            lang.titleCH = "激光器序列号:";
            lang.titleEN = "Laser SN:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_LaserLockDate;
            lang.titleCH = "激光器锁定日期:";
            lang.titleEN = "Laser lock date:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_IntegratorLockDate;
            lang.titleCH = "设备锁定日期:";
            lang.titleEN = "Lock date:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_GetLicenseCode;
            lang.titleCH = "生成授权码";
            lang.titleEN = "Generate license code";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_LockDate;
            lang.titleCH = "锁定日期:";
            lang.titleEN = "Lock date:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_Password;
            lang.titleCH = "设备密码:";
            lang.titleEN = "Password:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_Unlimited;
            lang.titleCH = "无期限";
            lang.titleEN = "Unlimited";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_Modify;
            lang.titleCH = "修改";
            lang.titleEN = "Modify";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_SetPassword;
            lang.titleCH = "下发密码";
            lang.titleEN = "Set";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_Generate;
            lang.titleCH = "生成授权码";
            lang.titleEN = "Generate";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Title_Close;
            lang.titleCH = "关闭";
            lang.titleEN = "Close";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Msg_LengthError;
            lang.titleCH = "授权码长度不正确";
            lang.titleEN = "License code length incorrect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Msg_FormatError;
            lang.titleCH = "授权码格式不正确";
            lang.titleEN = "License code format incorrect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Msg_Success;
            lang.titleCH = "设置成功";
            lang.titleEN = "Success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Msg_Failure;
            lang.titleCH = "设置失败";
            lang.titleEN = "Failure";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Msg_PassLengthError;
            lang.titleCH = "密码长度不正确";
            lang.titleEN = "Password length incorrect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Msg_PassNullError;
            lang.titleCH = "密码不能为空";
            lang.titleEN = "Password cannot be empty";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Msg_PassFormatError;
            lang.titleCH = "密码格式不正确";
            lang.titleEN = "Password format incorrect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Msg_LaserSnNullError;
            lang.titleCH = "激光器序列号不能为空";
            lang.titleEN = "Laser SN cannot be empty";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Msg_DateFormatError;
            lang.titleCH = "时间格式不正确";
            lang.titleEN = "Time format incorrect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.License_Msg_LaserSnFormatError;
            lang.titleCH = "激光器序列号格式不正确";
            lang.titleEN = "Laser SN format incorrect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_SelectMode;
            lang.titleCH = "选择模式";
            lang.titleEN = "Select mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_Mode;
            lang.titleCH = "模式:";
            lang.titleEN = "Mode:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_IdentificationCode;
            lang.titleCH = "激光器识别码:";
            lang.titleEN = "Identification code:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_Password;
            lang.titleCH = "密码:";
            lang.titleEN = "Password:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_ForgetPass;
            lang.titleCH = "忘记密码";
            lang.titleEN = "Forget Pass";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_ModifyPass;
            lang.titleCH = "修改密码";
            lang.titleEN = "Modify Pass";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_ShowProgramMode;
            lang.titleCH = "显示编程模式";
            lang.titleEN = "Show program mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_Set;
            lang.titleCH = "设置";
            lang.titleEN = "Set";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_Cancel;
            lang.titleCH = "取消";
            lang.titleEN = "Cancel";
            languageList.Add(lang);
            // The mode captions here carry the same CH texts as the Main_Msg mode captions further
            // down, but under separate keys, so the two sets resolve and change independently.
            lang.titleName = TITLE_NAME.Mode_Title_Monitor;
            lang.titleCH = "观察模式";
            lang.titleEN = "Monitor";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_Control;
            lang.titleCH = "控制模式";
            lang.titleEN = "Control";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_Diagnosis;
            lang.titleCH = "诊断模式";
            lang.titleEN = "Diagnosis";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Title_Debug;
            lang.titleCH = "调试模式";
            lang.titleEN = "Debug";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Msg_Success;
            lang.titleCH = "验证成功";
            lang.titleEN = "Success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Msg_Failure;
            lang.titleCH = "验证失败";
            lang.titleEN = "Failure";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Msg_PassLengthError;
            lang.titleCH = "密码长度正确";
            lang.titleEN = "Password length incorrect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Msg_PassFormatError;
            lang.titleCH = "密码格式不正确";
            lang.titleEN = "Password format incorrect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Mode_Msg_GetCodeFailure;
            lang.titleCH = "获取识别码失败";
            lang.titleEN = "Get identification code failure";
            languageList.Add(lang);
            // The set-result, set-detail and read-result tables each have their own header keys,
            // such as their three HeadNo keys, so each table's headers resolve on their own.
            lang.titleName = TITLE_NAME.SetParaResult_Title_SetParaResult;
            lang.titleCH = "设置参数结果";
            lang.titleEN = "Set parameter results";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaResult_Title_Close;
            lang.titleCH = "关闭";
            lang.titleEN = "Close";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaResult_Title_HeadNo;
            lang.titleCH = "序号";
            lang.titleEN = "No";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaResult_Title_HeadName;
            lang.titleCH = "数据名称";
            lang.titleEN = "Parameter name";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaResult_Title_HeadID;
            lang.titleCH = "数据ID";
            lang.titleEN = "Parameter ID";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaResult_Title_HeadResult;
            lang.titleCH = "结果";
            lang.titleEN = "Result";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaDetail_Title_SetParaDetail;
            lang.titleCH = "修改参数";
            lang.titleEN = "Set parameter detail";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaDetail_Title_HeadNo;
            lang.titleCH = "序号";
            lang.titleEN = "No";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaDetail_Title_HeadName;
            lang.titleCH = "数据名称";
            lang.titleEN = "Parameter name";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaDetail_Title_HeadID;
            lang.titleCH = "数据ID";
            lang.titleEN = "Parameter ID";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaDetail_Title_HeadCurrentValue;
            lang.titleCH = "当前值";
            lang.titleEN = "Current value";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaDetail_Title_HeadSetValue;
            lang.titleCH = "设定值";
            lang.titleEN = "Set value";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaDetail_Title_OK;
            lang.titleCH = "确定";
            lang.titleEN = "OK";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaDetail_Title_Cancel;
            lang.titleCH = "取消";
            lang.titleEN = "Cancel";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SetParaDetail_Msg_Success;
            lang.titleCH = "设置成功";
            lang.titleEN = "Success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ReadParaResult_Title_ReadParaResult;
            lang.titleCH = "读取参数结果";
            lang.titleEN = "Read parameter result";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ReadParaResult_Title_Close;
            lang.titleCH = "关闭";
            lang.titleEN = "Close";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ReadParaResult_Title_HeadNo;
            lang.titleCH = "序号";
            lang.titleEN = "No";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ReadParaResult_Title_HeadName;
            lang.titleCH = "数据名称";
            lang.titleEN = "Parameter name";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ReadParaResult_Title_HeadID;
            lang.titleCH = "数据ID";
            lang.titleEN = "Parameter ID";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ReadParaResult_Title_HeadResult;
            lang.titleCH = "结果";
            lang.titleEN = "Result";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ReadParaResult_Title_HeadValue;
            lang.titleCH = "数据值";
            lang.titleEN = "Value";
            languageList.Add(lang);
            // Example: with language CH, GetTitleName(TITLE_NAME.SlaveModule_Title_Read) returns
            // "读取". MasterModule_Title_Read further down holds the same text under a separate key.
            lang.titleName = TITLE_NAME.SlaveModule_Title_Read;
            lang.titleCH = "读取";
            lang.titleEN = "Read";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SlaveModule_Title_Set;
            lang.titleCH = "设置";
            lang.titleEN = "Set";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SlaveModule_Title_State;
            lang.titleCH = "状态信息";
            lang.titleEN = "State";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SlaveModule_Title_Alarm;
            lang.titleCH = "报警信息";
            lang.titleEN = "Alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SlaveModule_Title_Parameter;
            lang.titleCH = "参数信息";
            lang.titleEN = "Parameter";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SlaveModule_Title_Optics;
            lang.titleCH = "光学参数";
            lang.titleEN = "Optics";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SlaveModule_Msg_ReadSuccess;
            lang.titleCH = "读取成功";
            lang.titleEN = "Read success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SlaveModule_Msg_ParaError;
            lang.titleCH = "参数异常";
            lang.titleEN = "Parameter error";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SlaveModule_Msg_NoChange;
            lang.titleCH = "参数未改变，无需下发";
            lang.titleEN = "The parameters have not been changed, no need to set";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Read;
            lang.titleCH = "读取";
            lang.titleEN = "Read";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Set;
            lang.titleCH = "设置";
            lang.titleEN = "Set";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_State;
            lang.titleCH = "状态信息";
            lang.titleEN = "State";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Alarm;
            lang.titleCH = "报警信息";
            lang.titleEN = "Alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Parameter;
            lang.titleCH = "参数信息";
            lang.titleEN = "Parameter";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_System;
            lang.titleCH = "系统参数";
            lang.titleEN = "System";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_HighAlert;
            lang.titleCH = "高温预警值";
            lang.titleEN = "Alert value";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_AlertTime;
            lang.titleCH = "高温预警持续时间";
            lang.titleEN = "Alert time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.WATER_HIGH_TEMP_ALERT_VALUE;
            lang.titleCH = "预警值";
            lang.titleEN = "Warning value";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.WATER_HIGH_TEMP_ALERT_TIME;
            lang.titleCH = "报警预警时间";
            lang.titleEN = "Water Alert time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.LPVOLTAGE;
            lang.titleCH = "LP电压";
            lang.titleEN = "LP Voltage";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_WifiPara;
            lang.titleCH = "WiFi参数";
            lang.titleEN = "WiFi parameter";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_APmode;
            lang.titleCH = "AP模式";
            lang.titleEN = "AP Mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_STAmode;
            lang.titleCH = "STA模式";
            lang.titleEN = "STA Mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_WifiName;
            lang.titleCH = "名称";
            lang.titleEN = "Name";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_WifiPass;
            lang.titleCH = "密码";
            lang.titleEN = "Password";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ChangePass;
            lang.titleCH = "修改密码";
            lang.titleEN = "Change password";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Pass;
            lang.titleCH = "输入密码";
            lang.titleEN = "Password";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PassAgain;
            lang.titleCH = "再次输入密码";
            lang.titleEN = "Password again";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_LaserModel;
            lang.titleCH = "激光器型号";
            lang.titleEN = "Laser model";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_SaveCommData;
            lang.titleCH = "保存通信数据";
            lang.titleEN = "Save communication data";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ExfactoryMode;
            lang.titleCH = "出厂模式";
            lang.titleEN = "Exfactory mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Date;
            lang.titleCH = "日期";
            lang.titleEN = "Date";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_SetExfactoryMode;
            lang.titleCH = "设置为出厂模式";
            lang.titleEN = "Set Exfactory mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_LaserUseTime;
            lang.titleCH = "激光器使用时间(不可清除)";
            lang.titleEN = "Laser use time(unchange)";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerOnTime;
            lang.titleCH = "累计开机时间";
            lang.titleEN = "Total power on time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_LaserOnTime;
            lang.titleCH = "累计出光时间";
            lang.titleEN = "Total laser on time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_SetLaserDate;
            lang.titleCH = "设置激光器时间";
            lang.titleEN = "Set laser time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ReadLocalDate;
            lang.titleCH = "读取电脑时间";
            lang.titleEN = "Read local time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_MQTTPara;
            lang.titleCH = "MQTT参数";
            lang.titleEN = "MQTT parameter";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_MQTTServer;
            lang.titleCH = "MQTT服务器";
            lang.titleEN = "MQTT server";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_MQTTPort;
            lang.titleCH = "MQTT端口号";
            lang.titleEN = "MQTT port";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_MQTTPass;
            lang.titleCH = "MQTT密码";
            lang.titleEN = "MQTT password";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_SetLaserUseTime;
            lang.titleCH = "激光器使用时间";
            lang.titleEN = "Laser use time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ResetLaserUseTime;
            lang.titleCH = "重置";
            lang.titleEN = "Clear";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ClearFiberBrokeAlarm;
            lang.titleCH = "清除光纤熔断异常";
            lang.titleEN = "Reset fiber break alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerDisplayVoltageCorrection;
            lang.titleCH = "功率校正表电压[V]";
            lang.titleEN = "Power correction voltage[V]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerDisplayPowerCorrection;
            lang.titleCH = "功率校正表功率[W]";
            lang.titleEN = "Power correction power[W]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerCorrectionPowerMO;
            lang.titleCH = "一级功率表功率[%]";
            lang.titleEN = "Primary power point[%]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerCorrectionCurrentMO;
            lang.titleCH = "一级电流百分数[%]";
            lang.titleEN = "Primary current value[%]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerCorrectionPowerPA;
            lang.titleCH = "二级功率表功率[%]";
            lang.titleEN = "Secondary power point[%]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerCorrectionCurrentPA;
            lang.titleCH = "二级电流百分数[%]";
            lang.titleEN = "Secondary current value[%]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_QCW;
            lang.titleCH = "QCW参数";
            lang.titleEN = "QCW";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Basic;
            lang.titleCH = "基本信息";
            lang.titleEN = "Basic";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Power;
            lang.titleCH = "电源监控";
            lang.titleEN = "Power monitor";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Temp;
            lang.titleCH = "温度监控";
            lang.titleEN = "Temp monitor";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Water;
            lang.titleCH = "水流量监控";
            lang.titleEN = "Water monitor";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Correction;
            lang.titleCH = "功率校正";
            lang.titleEN = "Power correction";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_OpticalMonitor;
            lang.titleCH = "光监控";
            lang.titleEN = "Optical monitor";
            languageList.Add(lang);
            // The bracketed digits are part of the caption and are returned unchanged; nothing
            // here ties them to a value.
            lang.titleName = TITLE_NAME.SPLIT_POWER;
            lang.titleCH = "【0】分体电源";
            lang.titleEN = "【0】Split power supply";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.FIRST_POWER;
            lang.titleCH = "【1】初代一体化电源";
            lang.titleEN = "【1】First integrated power supply";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SECOND_POWER;
            lang.titleCH = "【2】二代全一体化电源";
            lang.titleEN = "【2】Second integrated power supply";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Communication;
            lang.titleCH = "通信使能";
            lang.titleEN = "CommEn";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_InputState;
            lang.titleCH = "输入状态";
            lang.titleEN = "Input state";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_OutputState;
            lang.titleCH = "输出状态";
            lang.titleEN = "Output state";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_InputAlarm;
            lang.titleCH = "输入报警";
            lang.titleEN = "Input alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_OutputAlarm;
            lang.titleCH = "输出报警";
            lang.titleEN = "Output alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_InputDetect;
            lang.titleCH = "输入检测";
            lang.titleEN = "Input detect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_OutputDetect;
            lang.titleCH = "输出检测";
            lang.titleEN = "Output detect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DCDCDetect;
            lang.titleCH = "DC/DC检测使能";
            lang.titleEN = "DCDC detect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DCDCState;
            lang.titleCH = "DCDC状态";
            lang.titleEN = "DCDC state";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DCDCPin5;
            lang.titleCH = "DCDC Pin-5V 状态";
            lang.titleEN = "DCDC pin 5V";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DCDCPinShortDetect;
            lang.titleCH = "DCDC Pin-短路检测状态";
            lang.titleEN = "DCDC pin short detect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DCDCAlarm;
            lang.titleCH = "DCDC 报警";
            lang.titleEN = "DCDC alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DCDCStateOpen;
            lang.titleCH = "DCDC 状态线断路";
            lang.titleEN = "DCDC state open";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_CurrentTemp;
            lang.titleCH = "当前温度值[℃]";
            lang.titleEN = "Current temperature";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_CurrentV;
            lang.titleCH = "当前电压值[V]";
            lang.titleEN = "Current voltage";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_MicrothermAlarm;
            lang.titleCH = "低温报警";
            lang.titleEN = "Low alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_HighAlarm;
            lang.titleCH = "高温报警";
            lang.titleEN = "High alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_OpenAlarm;
            lang.titleCH = "开路报警";
            lang.titleEN = "Open circuit";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ShortAlarm;
            lang.titleCH = "短路报警";
            lang.titleEN = "Short circuit";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_HighValue;
            lang.titleCH = "高温限值[℃]";
            lang.titleEN = "High limit[℃]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_LowValue;
            lang.titleCH = "低温限值[℃]";
            lang.titleEN = "Low limit[℃]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DetectEnable;
            lang.titleCH = "检测使能";
            lang.titleEN = "Detect enable";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_OutputTemp;
            lang.titleCH = "输出光缆温度";
            lang.titleEN = "Fiber temp";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_TempSensor1;
            lang.titleCH = "温度传感器1";
            lang.titleEN = "Temp sensor1";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_TempSensor2;
            lang.titleCH = "温度传感器2";
            lang.titleEN = "Temp sensor2";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_TempSensor3;
            lang.titleCH = "温度传感器3";
            lang.titleEN = "Temp sensor3";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_TempSensor4;
            lang.titleCH = "温度传感器4";
            lang.titleEN = "Temp sensor4";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_TempSensor5;
            lang.titleCH = "温度传感器5";
            lang.titleEN = "Temp sensor5";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_TempSensor6;
            lang.titleCH = "温度传感器6";
            lang.titleEN = "Temp sensor6";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_TempSensor7;
            lang.titleCH = "温度传感器7";
            lang.titleEN = "Temp sensor7";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_TempSensor8;
            lang.titleCH = "温度传感器8";
            lang.titleEN = "Temp sensor8";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_CurrentWater;
            lang.titleCH = "当前水流量";
            lang.titleEN = "Water flow";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Voltage;
            lang.titleCH = "电压值";
            lang.titleEN = "Voltage";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_alarm;
            lang.titleCH = "报警";
            lang.titleEN = "Alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.WATER_LAPSE;
            lang.titleCH = "传感器失效";
            lang.titleEN = "Sensor lapse";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.WATER_WARNING;
            lang.titleCH = "预警";
            lang.titleEN = "Warning";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Correctcoefficient;
            lang.titleCH = "修正系数";
            lang.titleEN = "Correct coefficient";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Zerovoltage;
            lang.titleCH = "零点电压";
            lang.titleEN = "Zero voltage";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_AlarmLower;
            lang.titleCH = "报警下限";
            lang.titleEN = "Alarm lower";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Pulse;
            lang.titleCH = "脉冲型";
            lang.titleEN = "Pulse";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerCorrection;
            lang.titleCH = "显示功率校正表功率[W]";
            lang.titleEN = "Power correction meter power[W]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerVoltageCorrection;
            // The range in this caption is display text only; nothing here checks a voltage
            // against it.
            lang.titleCH = "显示功率校正表电压[V](0-3.3v)";
            lang.titleEN = "Power correction meter voltage(0-3.3v)";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DetectVoltage1;
            lang.titleCH = "一级检测电压";
            lang.titleEN = "Detect voltage1";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DetectVoltage2;
            lang.titleCH = "二级检测电压";
            lang.titleEN = "Detect voltage2";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_AutoConnect;
            lang.titleCH = "自动连接功率计";
            lang.titleEN = "Auto connect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DCDCgivenvoltage1;
            lang.titleCH = "一级DCDC给定电压系数";
            lang.titleEN = "DCDC given voltage1";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DCDCgivenvoltage2;
            lang.titleCH = "二级DCDC给定电压系数";
            lang.titleEN = "DCDC given voltage2";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.POWERCH_CORRECT_POWER;
            lang.titleCH = "功率校正值[W]";
            lang.titleEN = "Power correction value[W]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DetectVoltage;
            lang.titleCH = "监控电压[V]";
            lang.titleEN = "Detect voltage[V]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_MCP;
            lang.titleCH = "MCP值";
            lang.titleEN = "MCP";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PrimaryLight;
            lang.titleCH = "一级功率保护";
            lang.titleEN = "Primary power";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_SecondaryLight;
            lang.titleCH = "二级功率保护";
            lang.titleEN = "Secondary power";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight1;
            lang.titleCH = "散射光1";
            lang.titleEN = "Scattered light1";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight2;
            lang.titleCH = "散射光2";
            lang.titleEN = "Scattered light2";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight3;
            lang.titleCH = "散射光3";
            lang.titleEN = "Scattered light3";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight4;
            lang.titleCH = "散射光4";
            lang.titleEN = "Scattered light4";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight5;
            lang.titleCH = "散射光5";
            lang.titleEN = "Scattered light5";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight6;
            lang.titleCH = "散射光6";
            lang.titleEN = "Scattered light6";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight7;
            lang.titleCH = "散射光7";
            lang.titleEN = "Scattered light7";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ScatteredLight8;
            lang.titleCH = "散射光8";
            lang.titleEN = "Scattered light8";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Takeeffect;
            lang.titleCH = "生效";
            lang.titleEN = "Take effect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.POWERCH_LIGHT_ALARM;
            lang.titleCH = "出光报警";
            lang.titleEN = "Light alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_LightAlarm;
            lang.titleCH = "漏光报警";
            lang.titleEN = "Leak alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_AlarmCount;
            lang.titleCH = "报警次数";
            lang.titleEN = "Alarm count";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Originatepower;
            lang.titleCH = "起始功率";
            lang.titleEN = "Originate power";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.POWERCH_LIGHT_PROTECT;
            lang.titleCH = "出光保护";
            lang.titleEN = "Light protect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.POWERCH_LEAK_PROTECT;
            lang.titleCH = "漏光保护";
            lang.titleEN = "Leak protect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.POWERCH_PRIMARY_LIGHT;
            lang.titleCH = "一级出光";
            lang.titleEN = "Primary light";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.POWERCH_SECONDARY_LIGHT;
            lang.titleCH = "二级出光";
            lang.titleEN = "Secondary light";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Referencevoltage;
            lang.titleCH = "基准电压[V]";
            lang.titleEN = "Reference voltage[V]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_DurationTime;
            lang.titleCH = "持续时间(ms)";
            lang.titleEN = "Duration time(ms)";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_HighReflect1;
            lang.titleCH = "高反保护";
            lang.titleEN = "High reflect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_HighReflect2;
            lang.titleCH = "高反保护2";
            lang.titleEN = "High reflect2";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_MQTTParm;
            lang.titleCH = "MQTT通信加密参数";
            lang.titleEN = "MQTT encrypt para";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_KeyVerson;
            lang.titleCH = "密钥版本号";
            lang.titleEN = "Key verson";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Key;
            lang.titleCH = "密钥";
            lang.titleEN = "Key";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Parameterconfiguration;
            lang.titleCH = "激光参数配置";
            lang.titleEN = "Para configuration";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_ThermostatClose;
            lang.titleCH = "温控开关闭合";
            lang.titleEN = "Thermostat close";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_AlarmThreshold;
            lang.titleCH = "报警阈值电压";
            lang.titleEN = "Alarm threshold voltage";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Cryogenicthresholdd;
            lang.titleCH = "低温阈值";
            lang.titleEN = "Cryogenic threshold";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Highthreshold;
            lang.titleCH = "高温阈值";
            lang.titleEN = "High threshold";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_CryogenicProtect;
            lang.titleCH = "低温保护";
            lang.titleEN = "Cryogenic protect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_HighProtect;
            lang.titleCH = "高温保护";
            lang.titleEN = "High protect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_TempSwitchProtect;
            lang.titleCH = "温控开关保护";
            lang.titleEN = "Temp switch protect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_DehumidityModule;
            lang.titleCH = "除湿模块";
            lang.titleEN = "Dehumidity module";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_ReadSuccess;
            lang.titleCH = "读取成功";
            lang.titleEN = "Success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_ParaError;
            lang.titleCH = "参数异常";
            lang.titleEN = "Parameter error";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_NoChange;
            lang.titleCH = "参数未改变，无需下发";
            lang.titleEN = "The parameters have not been changed, no need to set";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_ClearSuccess;
            lang.titleCH = "清除成功";
            lang.titleEN = "Success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_ClearFailure;
            lang.titleCH = "清除失败";
            lang.titleEN = "Failure";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_InvalidTime;
            lang.titleCH = "无效时间";
            lang.titleEN = "Invalid time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_SetSuccess;
            lang.titleCH = "设置成功";
            lang.titleEN = "Success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_SetFailure;
            lang.titleCH = "设置失败";
            lang.titleEN = "Failure";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_PassError;
            lang.titleCH = "两次输入的密码不一致";
            lang.titleEN = "The password is inconsistent";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_PassNull;
            lang.titleCH = "密码不能为空";
            lang.titleEN = "Password cannot be empty";
            languageList.Add(lang);
            // The 16-character limit appears only in this caption; no method here measures a
            // password's length.
            lang.titleName = TITLE_NAME.MasterModule_Msg_PassLengthError;
            lang.titleCH = "密码长度不能超过16位";
            lang.titleEN = "The password length cannot exceed 16";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_PassFormatError;
            lang.titleCH = "密码格式不正确";
            lang.titleEN = "Incorrect password format";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_LimitError;
            lang.titleCH = "无设置参数权限，需要校验密码!";
            lang.titleEN = "No permission to set parameters";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_ModelNull;
            lang.titleCH = "型号不能为空";
            lang.titleEN = "Model cannot be empty";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_MqttNull;
            lang.titleCH = "服务器名称、端口和密码不能为空";
            lang.titleEN = "Server name, port and password cannot be empty";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_WifiModeNull;
            lang.titleCH = "请选择模式";
            lang.titleEN = "Please select mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_WifiParaNull;
            lang.titleCH = "名称和密码不能为空";
            lang.titleEN = "Name and password cannot be empty";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Msg_ReadFailure;
            lang.titleCH = "读取失败";
            lang.titleEN = "Failure";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_SetSuccess;
            lang.titleCH = "设置成功";
            lang.titleEN = "Set success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_CommTimeout;
            lang.titleCH = "通信超时";
            lang.titleEN = "Communication timeout";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_ParaInvalid;
            lang.titleCH = "无效参数";
            lang.titleEN = "Parameter invalid";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_Connected;
            lang.titleCH = "已连接";
            lang.titleEN = "Connected";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_NotConnected;
            lang.titleCH = "未连接";
            lang.titleEN = "Not connected";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_Monitor;
            lang.titleCH = "观察模式";
            lang.titleEN = "Monitor";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_Control;
            lang.titleCH = "控制模式";
            lang.titleEN = "Control";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_Diagnostics;
            lang.titleCH = "诊断模式";
            lang.titleEN = "Diagnostics";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_Debug;
            lang.titleCH = "调试模式";
            lang.titleEN = "Debug";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_Demo;
            lang.titleCH = "Demo模式";
            lang.titleEN = "Demo";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_LaserEnable;
            lang.titleCH = "激光使能";
            lang.titleEN = "Enable";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_Emission;
            lang.titleCH = "激光发射";
            lang.titleEN = "Emission";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_ClearSuccess;
            lang.titleCH = "清除成功";
            lang.titleEN = "Clear success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_ClearFailure;
            lang.titleCH = "清除失败";
            lang.titleEN = "Clear failure";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_FaultCountZero;
            lang.titleCH = "读取成功，故障总数为0";
            lang.titleEN = "Read success,no falut";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_ReadSuccess;
            lang.titleCH = "读取成功";
            lang.titleEN = "Read success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_ReadFailure;
            lang.titleCH = "读取失败";
            lang.titleEN = "Read failure";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Param;
            lang.titleCH = "参数";
            lang.titleEN = "Param";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_visiblelight;
            lang.titleCH = "可见光";
            lang.titleEN = "Visible light";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.PLUS_WIDTH;
            // The limits in these captions (0.15 ms here; [0,65000], [1,65000] and 200 below) are
            // text only and nothing in this file enforces them. Changing a limit means changing
            // its caption separately.
            lang.titleCH = "脉宽最小值为0.15ms";
            lang.titleEN = "The minimum pulse width is 0.15ms";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_CurrentProgramID;
            lang.titleCH = "当前程序号:";
            lang.titleEN = "Program number:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.COMMAND_LENGTH;
            lang.titleCH = "命令长度:";
            lang.titleEN = "Command length:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_UnselectProgram;
            lang.titleCH = "未选择程序";
            lang.titleEN = "No program selected";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SELECT_PROGRAM;
            lang.titleCH = "请选择程序";
            lang.titleEN = "Please select a program";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_SelectInsertPos;
            lang.titleCH = "请选择插入位置";
            lang.titleEN = "Please select the insertion location";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_TimeRange;
            lang.titleCH = "时间只能设置整数，设置范围为[0,65000]";
            lang.titleEN = "Time can only be set as an integer and the setting range is[0,65000]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_PowerRange;
            lang.titleCH = "功率只能设置整数，设置范围为[0,65000]";
            lang.titleEN = "The power can only be set as an integer, and the setting range is [0,65000]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_SelectUpdatePos;
            lang.titleCH = "请选择修改位置";
            lang.titleEN = "Please select the modification location";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_SpeedRange;
            lang.titleCH = "速度只能设置整数，设置范围为[1,65000]";
            lang.titleEN = "Speed can only be set as an integer, and the setting range is [1,65000]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_LineRange;
            lang.titleCH = "行数只能设置整数";
            lang.titleEN = "The number of rows can only be set as an integer";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_NumRange;
            lang.titleCH = "次数只能设置整数，设置范围为[1,65000]";
            lang.titleEN = "The number of times can only be set as an integer, and the setting range is [1,65000]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_UnselectControlMode;
            lang.titleCH = "未选择控制模式";
            lang.titleEN = "No control mode selected";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_UnselectOrder;
            lang.titleCH = "未选择命令";
            lang.titleEN = "No command selected";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_DeleteFailure;
            lang.titleCH = "删除失败";
            lang.titleEN = "Delete failure";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_EndByStop;
            lang.titleCH = "必须以STOP命令结束";
            lang.titleEN = "Must end with stop command";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_MaxLength;
            lang.titleCH = "最大长度不能超过200";
            lang.titleEN = "The maximum length cannot exceed 200";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_WriteFailure;
            lang.titleCH = "写入失败";
            lang.titleEN = "Write failure";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_WriteSuccess;
            lang.titleCH = "写入成功";
            lang.titleEN = "Write success";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_ReadProgramContentFailure;
            lang.titleCH = "读取当前程序号失败";
            lang.titleEN = "Failed to read current program number";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Msg_ReadProgramListFailure;
            lang.titleCH = "读取程序列表失败";
            lang.titleEN = "Failed to read program list";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Control;
            lang.titleCH = "控制";
            lang.titleEN = "Control";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Alarm;
            lang.titleCH = "报警";
            lang.titleEN = "Alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_MonitorEnable;
            lang.titleCH = "监控使能";
            lang.titleEN = "Monitor Enable";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ERR_HIGH;
            lang.titleCH = "Err电平高电平正常";
            lang.titleEN = "Err high level normal";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.ERR_LOW;
            lang.titleCH = "Err电平低电平正常";
            lang.titleEN = "Err low level normal";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.EMIT_HIGH;
            lang.titleCH = "高电平开启";
            lang.titleEN = "High level on";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.EMIT_LOW;
            lang.titleCH = "低电平开启";
            lang.titleEN = "Low level on";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_CANEnable;
            lang.titleCH = "CAN通讯使能";
            lang.titleEN = "CAN Enable";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Log;
            lang.titleCH = "日志";
            lang.titleEN = "Log";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_LaserRegistrationCodeExpired;
            lang.titleCH = "激光器注册码到期";
            lang.titleEN = "Laser registration code expired";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Program;
            lang.titleCH = "程序设置";
            lang.titleEN = "Program";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_MasterModule;
            lang.titleCH = "主控模块";
            lang.titleEN = "Master module";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_QDMonitor;
            lang.titleCH = "QD监控";
            lang.titleEN = "QD monitor";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_ACDCModule;
            lang.titleCH = "ACDC模块";
            lang.titleEN = "ACDC module";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_DCDCModule;
            lang.titleCH = "DCDC模块";
            lang.titleEN = "DCDC module";
            languageList.Add(lang);

            lang.titleName = TITLE_NAME.Main_Title_SoftName;
            lang.titleCH = "锐科激光器控制软件";
            lang.titleEN = "Obvevia Fiber Laser";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_SelectLaser;
            lang.titleCH = "选择激光器";
            lang.titleEN = "Select laser";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_SelectMode;
            lang.titleCH = "模式";
            lang.titleEN = "Mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_SelectLanguage;
            lang.titleCH = "选择语言";
            lang.titleEN = "Language";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_License;
            lang.titleCH = "授权";
            lang.titleEN = "License";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_About;
            lang.titleCH = "关于";
            lang.titleEN = "About";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Minimize;
            lang.titleCH = "最小化";
            lang.titleEN = "Minimize";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Exit;
            lang.titleCH = "退出";
            lang.titleEN = "Exit";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_PowerPercent;
            lang.titleCH = "出光功率[%]";
            lang.titleEN = "Power[%]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_PowerValue;
            lang.titleCH = "出光功率[kW]";
            lang.titleEN = "Power[kW]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Temp;
            lang.titleCH = "激光器温度[℃]";
            lang.titleEN = "Temperature[℃]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_State;
            lang.titleCH = "状态";
            lang.titleEN = "State";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_LaserUseTime;
            lang.titleCH = "激光器使用时间";
            lang.titleEN = "Laser use time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_GuideLaser;
            lang.titleCH = "红光";
            lang.titleEN = "Guide laser";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Laser;
            lang.titleCH = "激光";
            lang.titleEN = "Laser";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Mode;
            lang.titleCH = "模式";
            lang.titleEN = "Mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_LaserIP;
            lang.titleCH = "激光器IP:";
            lang.titleEN = "Laser IP:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_ConnectState;
            lang.titleCH = "连接状态:";
            lang.titleEN = "State:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_SoftwareVersion;
            lang.titleCH = "软件版本:";
            lang.titleEN = "Version:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Read;
            lang.titleCH = "读取";
            lang.titleEN = "Read";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Set;
            lang.titleCH = "设置";
            lang.titleEN = "Set";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Frequency;
            lang.titleCH = "频率[Hz]";
            lang.titleEN = "Frequency";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_Duty;
            lang.titleCH = "占空比[%]";
            lang.titleEN = "Duty";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_PulseWidth;
            lang.titleCH = "脉宽[ms]";
            lang.titleEN = "PulseWidth";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_MainPowerOn;
            lang.titleCH = "主电源上电";
            lang.titleEN = "Main power";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_GuideLaserExternalControl;
            lang.titleCH = "红光外控";
            lang.titleEN = "External control";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_RiseTime;
            lang.titleCH = "功率缓升时间[ms]";
            lang.titleEN = "Rise time[ms]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_FallTime;
            lang.titleCH = "功率缓降时间[ms]";
            lang.titleEN = "Fall time[ms]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_ProgramID;
            lang.titleCH = "程序号";
            lang.titleEN = "Program No";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_ADMode;
            lang.titleCH = "AD模式";
            lang.titleEN = "Analog control";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_ExternalEnable;
            lang.titleCH = "外部使能";
            lang.titleEN = "External enable";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_ExternalEmission;
            lang.titleCH = "外部出光";
            lang.titleEN = "External emission";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_ExternalModulation;
            lang.titleCH = "外部调制";
            lang.titleEN = "External modulation";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_InternalModulation;
            lang.titleCH = "内部调制";
            lang.titleEN = "Internal modulation";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_ControlPowerPercent;
            lang.titleCH = "功率[%]";
            lang.titleEN = "Power[%]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Title_ControlPowerValue;
            lang.titleCH = "功率[W]";
            lang.titleEN = "Power[W]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Log_No;
            lang.titleCH = "序号";
            lang.titleEN = "No";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Log_Time;
            lang.titleCH = "时间";
            lang.titleEN = "Time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Log_Type;
            lang.titleCH = "故障类型";
            lang.titleEN = "Type";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Log_Infomation;
            lang.titleCH = "故障信息";
            lang.titleEN = "Infomation";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Log_Read;
            lang.titleCH = "读取故障历史记录";
            lang.titleEN = "Read";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Log_Clear;
            lang.titleCH = "清除故障历史记录";
            lang.titleEN = "Clear";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Refresh;
            lang.titleCH = "刷新程序列表";
            lang.titleEN = "Refresh list";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.PROGRAM_NO_SELECT;
            lang.titleCH = "未选择程序";
            lang.titleEN = "No program selected";
            languageList.Add(lang);
            // This entry has the same texts as COMMAND_LENGTH but a separate key. GetTitleName
            // matches keys, not texts, so removing either entry makes its key return "".
            lang.titleName = TITLE_NAME.Main_Program_CommangLength;
            lang.titleCH = "命令长度:";
            lang.titleEN = "Command length:";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Up;
            lang.titleCH = "上移";
            lang.titleEN = "Up";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Down;
            lang.titleCH = "下移";
            lang.titleEN = "Down";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Delete;
            lang.titleCH = "删除";
            lang.titleEN = "Delete";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Clear;
            lang.titleCH = "清空";
            lang.titleEN = "Clear";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Copy;
            lang.titleCH = "复制";
            lang.titleEN = "Copy";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Paste;
            lang.titleCH = "粘贴";
            lang.titleEN = "Paste";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Write;
            lang.titleCH = "写入激光器";
            lang.titleEN = "Write";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_No;
            lang.titleCH = "序号";
            lang.titleEN = "No";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Type;
            lang.titleCH = "命令类型";
            lang.titleEN = "Type";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Para;
            // The time unit is part of the caption only; no value here is scaled by it.
            lang.titleCH = "时间【*100us】";
            lang.titleEN = "Time[*100us]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_NoPara;
            lang.titleCH = "无参数";
            lang.titleEN = "No parameter";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Time;
            lang.titleCH = "时间[*100us]";
            lang.titleEN = "Time[*100us]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Power;
            lang.titleCH = "功率[%]";
            lang.titleEN = "Power[%]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Speed;
            lang.titleCH = "速度[W/ms]";
            lang.titleEN = "Speed[W/ms]";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Line;
            lang.titleCH = "行数";
            lang.titleEN = "Line";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Times;
            lang.titleCH = "次数";
            lang.titleEN = "Count";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_ControlMode;
            lang.titleCH = "控制模式";
            lang.titleEN = "Mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Add;
            lang.titleCH = "添加";
            lang.titleEN = "Add";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Insert;
            lang.titleCH = "插入";
            lang.titleEN = "Insert";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_Update;
            lang.titleCH = "修改";
            lang.titleEN = "Update";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_CurrentWave;
            lang.titleCH = "当前波形号";
            lang.titleEN = "CurrentWaveId";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_CurrentWaveTime;
            lang.titleCH = "当前波形间隔时间";
            lang.titleEN = "CurrentWaveTime";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_CurrentWaveSameCount;
            lang.titleCH = "当前波形重复数";
            lang.titleEN = "CurrentRepeat";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_CurrentWaveCount;
            lang.titleCH = "总波形数";
            lang.titleEN = "WaveCount";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_SaveCurrentWave;
            lang.titleCH = "存储当前波形";
            lang.titleEN = "SaveWave";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.Main_Program_FormatCurrentWave;
            lang.titleCH = "格式化WAVE波形存储区";
            lang.titleEN = "FormatWave";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.SaveEmissionPara;
            lang.titleCH = "出光参数记忆";
            lang.titleEN = "Save parameter";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerMeterValue;
            lang.titleCH = "功率计读数";
            lang.titleEN = "Power meter value";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Electricpower;
            lang.titleCH = "照光时间";
            lang.titleEN = "Illumination time";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_LeakAlarm;
            lang.titleCH = "停光告警";
            lang.titleEN = "Stop light alarm";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_LightProtect;
            lang.titleCH = "光路异常保护";
            lang.titleEN = "Optical path protect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_LeakProtect;
            lang.titleCH = "停光保护";
            lang.titleEN = "Stop light protect";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Secondarypower;
            lang.titleCH = "二级功率";
            lang.titleEN = "Secondary power";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_Warning;
            lang.titleCH = "警告";
            lang.titleEN = "Warning";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerType1;
            lang.titleCH = "电流模式";
            lang.titleEN = "Current mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerType2;
            lang.titleCH = "恒功率模式";
            lang.titleEN = "Constant power mode";
            languageList.Add(lang);
            lang.titleName = TITLE_NAME.MasterModule_Title_PowerType3;
            lang.titleCH = "调制模式";
            lang.titleEN = "Modulation mode";
            // A new caption needs a TITLE_NAME member and a block here. Where the block goes
            // matters only if its key was already added.
            languageList.Add(lang);
        }

        /// <summary>
        /// Scans the whole list without breaking, so when a name appears more than once the last
        /// match wins. Returns "" when the name is not in the list or the language is neither CH
        /// nor EN.
        /// </summary>
        public static string GetTitleName(TITLE_NAME titleName)
        {
            string value = "";
            // Each call walks the whole table once, so a form that loads many captions makes that
            // many full passes over languageList.
            for (int i = 0; i < languageList.Count(); i++)
            {
                if (titleName == languageList[i].titleName)
                {
                    // Example: with language EN, the entry for TITLE_NAME.Main_Title_Exit yields
                    // "Exit"; with CH it yields "退出".
                    switch (language)
                    {
                        case LANGUAGE.CH:
                            value = languageList[i].titleCH;
                            break;
                        case LANGUAGE.EN:
                            value = languageList[i].titleEN;
                            break;
                        default:
                            break;
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// 主动读取参数周期状态标志
        /// </summary>
        public static void InitReadAllPara()
        {
            // Replaces ManualReadParaList with reads of every parameter whose ParaType is exactly
            // "Parm". Code still holding the old list keeps the old contents.
            ManualReadParaList = new List<byte[]>();
            // A null ParamList throws on this Count, after ManualReadParaList has already been
            // replaced by an empty list.
            if (ParamList.Count > 0)
            {
                foreach (Variable_Param param in ParamList)
                {
                    // The match is case-sensitive: "parm", or "" from a missing ParaType
                    // attribute, keeps a parameter out of ReadPara's request.
                    if (param.ParaType == "Parm")
                    {
                        // Under the MasterID the parameter declares. ID is hexadecimal.
                        ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(Convert.ToInt32(param.MasterID, 16), Convert.ToInt32(param.ID, 16)));
                    }
                }
            }
        }

        /// <summary>
        /// 主动读取参数要求ManualReadParaList必须包含所有读取的参数，查询完毕后该参数设置为未读取状态
        /// </summary>
        public static void ReadPara()
        {
            // Stamps readTime and resets the result rows for every requested id before any frame
            // leaves, so replies are measured against this call. With an empty list the rows are
            // cleared and nothing is sent.
            InitReadParaDataBuffer();
            // Sends the list in frames of at most iMaxDataSize entries. Example: 120 entries with
            // iMaxDataSize 50 give ceiling(2.4) = 3 frames of 50, 50 and 20. The pause of
            // iReadParaTimeDelay comes between frames, not before the first, so 3 frames block the
            // caller for about 400 ms.
            for (int j = 0; j < Math.Ceiling((double)ManualReadParaList.Count() / iMaxDataSize); j++)
            {
                if (j > 0)
                    System.Threading.Thread.Sleep(iReadParaTimeDelay);

                // A fresh list per frame, so GetMultiReadBuffer sees only this frame's entries.
                // Both loop bounds re-read ManualReadParaList on every pass, so it must keep the
                // same contents until the last frame is out.
                List<byte[]> parabytelist = new List<byte[]>();
                // The last frame takes what is left. Example: 120 - 50 * 2 = 20 entries.
                for (int i = 0; i < Math.Min(iMaxDataSize, ManualReadParaList.Count() - iMaxDataSize * j); i++)
                {
                    // Example: with iMaxDataSize 50, frame j = 1 takes indexes 50 to 99, and frame
                    // j = 2 starts at index 100.
                    parabytelist.Add(ManualReadParaList[i + iMaxDataSize * j]);
                }
                // The payload is built from exactly the buffers gathered above, and its Length is
                // passed along with it.
                byte[] combination2 = DataHelper.GetMultiReadBuffer(parabytelist);
                // iCommAddress is narrowed to UInt16. 65535 fits exactly, while larger values
                // would wrap. 0x31 is the same command byte GetCmd uses for read frames.
                string sendMsgqueue1 = DataHelper.GetSendComm((UInt16)iCommAddress, 0x31, combination2, combination2.Length);
                // readTime was stamped once before the first frame. With 3 frames, the entries of
                // the last one therefore leave about 400 ms after their readTime.
                SendDataByClient(Encoding.UTF7.GetBytes(sendMsgqueue1));
            }
        }

        /// <summary>
        /// 判断参数设置是否结束
        /// </summary>
        /// <returns></returns>
        public static bool CheckSetParaResult()
        {
            // Every row is re-evaluated on each call, so this can be polled. It returns true only
            // when no row is still "-", and an empty setParaResultList also returns true. It only
            // ever clears bSetParaResultSuccess; nothing in this method sets it to true.
            bool value = true;

            // Rows left from earlier InitSetParaResultList calls are judged again on every call,
            // alongside the new ones.
            for (int i = 0; i < setParaResultList.Count(); i++)
            {
                // Before any reply, recSetTime holds an older value, at first the
                // DateTime.MinValue from InitParamDictionary. The difference is then far below -1
                // ms, so the row waits for a reply or the timeout.
                SET_PARA_RESULT setParaResult = setParaResultList[i];
                // Rows come from InitSetParaResultList, which adds only ids present in
                // CurrentValue, so this lookup finds them as long as CurrentValue keeps its keys.
                DataMsg dataMsgTemp = CurrentValue[setParaResult.controlID];
                // A reply counts only if recSetTime lies less than 1 ms before setTime and less
                // than iReadParaTimeOut after it. Example: setTime 10:00:00.000 and recSetTime
                // 10:00:00.250 give 250 ms, which is inside the window, so the status byte is
                // decoded.
                if ((dataMsgTemp.recSetTime - dataMsgTemp.setTime).TotalMilliseconds > -1 && (dataMsgTemp.recSetTime - dataMsgTemp.setTime).TotalMilliseconds < iReadParaTimeOut)
                {
                    // Only the high nibble of recSetDataType picks the result, and the low nibble
                    // is ignored. Example: 0x23 & 0xF0 = 0x20, which gives READNOACCESS. High
                    // nibbles from 0x60 up fall to the default branch and read as DATAINVALID.
                    switch (dataMsgTemp.recSetDataType & 0xF0)
                    {
                        // 0x00 is the only branch that leaves bSetParaResultSuccess untouched, so
                        // a run of SUCCESS rows keeps whatever value the flag had before.
                        case 0x00:
                            // ToString gives the member name, so the row text is "SUCCESS";
                            // renaming a RESULT_TYPE member changes what the rows show.
                            setParaResult.result = RESULT_TYPE.SUCCESS.ToString();
                            break;
                        case 0x10:
                            setParaResult.result = RESULT_TYPE.WRITENOACCESS.ToString();
                            bSetParaResultSuccess = false;
                            break;
                        case 0x20:
                            setParaResult.result = RESULT_TYPE.READNOACCESS.ToString();
                            bSetParaResultSuccess = false;
                            break;
                        case 0x30:
                            setParaResult.result = RESULT_TYPE.ADDRINVALID.ToString();
                            bSetParaResultSuccess = false;
                            break;
                        case 0x40:
                            setParaResult.result = RESULT_TYPE.DATAINVALID.ToString();
                            bSetParaResultSuccess = false;
                            break;
                        case 0x50:
                            setParaResult.result = RESULT_TYPE.PROCESSBUZY.ToString();
                            bSetParaResultSuccess = false;
                            break;
                        default://0x40
                            setParaResult.result = RESULT_TYPE.DATAINVALID.ToString();
                            bSetParaResultSuccess = false;
                            break;
                    }
                }
                else if ((DateTime.Now - dataMsgTemp.setTime).TotalMilliseconds > iReadParaTimeOut)
                {
                    // Example: setTime is 10:00:00.000 and no reply comes. A poll at 10:00:00.800
                    // leaves "-", and a poll at 10:00:01.200 sees 1200 ms and writes "TimeOut". A
                    // reply after 1000 ms misses the window too, so the row stays "TimeOut".
                    setParaResult.result = "TimeOut";
                    bSetParaResultSuccess = false;
                }
                // The local is assigned back to the list slot. This way the stored row carries the
                // new result whether SET_PARA_RESULT is a value type or a reference type.
                setParaResultList[i] = setParaResult;
            }
            // Second pass over the updated rows: one "-" left means at least one row has neither a
            // reply inside its window nor a timeout yet.
            for (int i = 0; i < setParaResultList.Count(); i++)
            {
                if (setParaResultList[i].result == "-")
                {
                    value = false;
                    break;
                }
            }
            // bSetParaResultSuccess reflects every row only once this returns true, since rows
            // still at "-" have not had a chance to clear it.
            return value;
        }

        /// <summary>
        /// Packs the whole chosen list into one frame, with no splitting by iMaxDataSize, and
        /// caches it in AutoStr or SendStr. If the list is empty the cache is not updated and the
        /// previous frame is returned. That previous frame is null before the first build.
        /// </summary>
        public static string GetCmd(bool isAuto)
        {
            // isAuto picks both the source and the cache: AutoReadConstParaList goes into AutoStr,
            // ManualReadParaList into SendStr. The other cache is left as it was.
            if (isAuto)
            {
                if (AutoReadConstParaList.Count > 0)
                {
                    // Example: 120 isAuto entries become one frame here, where ReadPara would
                    // split the same count into three.
                    byte[] combination1 = DataHelper.GetMultiReadBuffer(AutoReadConstParaList);
                    // Rebuilt on every call while the list has entries, so the cache matches the
                    // list as it stood at the latest such call.
                    AutoStr = DataHelper.GetSendComm((UInt16)iCommAddress, 0x31, combination1, combination1.Length);
                }
                return AutoStr;
            }
            else
            {
                if (ManualReadParaList.Count > 0)
                {
                    byte[] combination1 = DataHelper.GetMultiReadBuffer(ManualReadParaList);
                    SendStr = DataHelper.GetSendComm((UInt16)iCommAddress, 0x31, combination1, combination1.Length);
                }
                return SendStr;
            }
        }

        /// <summary>
        /// Each call starts a new background thread, which does not keep the process alive at exit.
        /// Nothing here stops two calls from overlapping, and overlapping threads share the static
        /// lists and flags.
        /// </summary>
        public static void ReadInfo()
        {
            // readInfoThread refers only to the newest thread; a thread from an earlier call keeps
            // running but is no longer referenced here.
            readInfoThread = new Thread(new ThreadStart(ReadInfoWorkThread));
            readInfoThread.IsBackground = true;
            // Returns at once; every request is sent from the new thread.
            readInfoThread.Start();
        }

        /// <summary>
        /// Does nothing when not connected. The four requests carry no payload and go out in a
        /// fixed order with 50 ms gaps.
        /// </summary>
        private static void ReadInfoWorkThread()
        {
            // isConnect is read once at the start, so a disconnect during the pauses does not stop
            // the remaining sends.
            if (CommonThread.isConnect)
            {
                string strsend = "";

                strsend = DataHelper.GetSendComm((UInt16)iCommAddress, 0x3F, null, 0);
                // The flag is cleared before the request, not after. If a reply handler raises it,
                // clearing after the send could erase an early reply.
                bRecReadLaserModel = false;
                SendDataByClient(Encoding.UTF7.GetBytes(strsend));
                // The four 50 ms pauses give about 200 ms before the parameter read below.
                System.Threading.Thread.Sleep(50);

                strsend = DataHelper.GetSendComm((UInt16)iCommAddress, 0x38, null, 0);
                // Same clear-then-send order as above, for the 0x38 request.
                bRecReadLaserDate = false;
                SendDataByClient(Encoding.UTF7.GetBytes(strsend));
                System.Threading.Thread.Sleep(50);

                strsend = DataHelper.GetSendComm((UInt16)iCommAddress, 0x35, null, 0);
                bRecReadMasterSN = false;
                SendDataByClient(Encoding.UTF7.GetBytes(strsend));
                System.Threading.Thread.Sleep(50);

                strsend = DataHelper.GetSendComm((UInt16)iCommAddress, 0x34, null, 0);
                bRecReadSystemInfo = false;
                SendDataByClient(Encoding.UTF7.GetBytes(strsend));
                System.Threading.Thread.Sleep(50);

                //读取激光参数的校验值
                if (ParamList != null)
                {
                    // LoadParam returns null when its file is missing; if that result is stored in
                    // ParamList, this block is skipped. bReadParaResultSuccess is set before the
                    // request goes out.
                    bReadParaResultSuccess = true;
                    // ManualReadParaList is replaced with one read (master 0x30, id 0x4000F)
                    // before GetCmd and InitReadParaDataBuffer. This makes the frame and the
                    // result rows cover the same single id. Whatever list ReadPara or
                    // InitReadAllPara left here is discarded.
                    ManualReadParaList = new List<byte[]>();
                    ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x4000F));
                    // Its return value is not used; the call is made so that SendStr is rebuilt
                    // from the one-entry list.
                    GetCmd(false);
                    InitReadParaDataBuffer();
                    // Sends the frame that GetCmd(false) cached just above.
                    SendDataByClient(Encoding.ASCII.GetBytes(SendStr));
                }

                // With the pauses above, the thread runs for at least 300 ms: four 50 ms gaps plus
                // this 100 ms.
                System.Threading.Thread.Sleep(100);
            }
        }
        /// <summary>
        /// Starts ReadLockDateWorkThread on a background thread and returns at once, like ReadInfo.
        /// </summary>
        public static void ReadLockDate()
        {
            readLockDateThread = new Thread(new ThreadStart(ReadLockDateWorkThread));
            readLockDateThread.IsBackground = true;
            readLockDateThread.Start();
        }
        /// <summary>
        /// Sends the same single read first. After 100 ms it sends the 0x3D and 0x43 requests,
        /// clearing each flag before its send.
        /// </summary>
        private static void ReadLockDateWorkThread()
        {
            if (CommonThread.isConnect)
            {
                //读取激光参数的校验值
                if (ParamList != null)
                {
                    bReadParaResultSuccess = true;
                    ManualReadParaList = new List<byte[]>();
                    ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x4000F));
                    GetCmd(false);
                    InitReadParaDataBuffer();
                    SendDataByClient(Encoding.ASCII.GetBytes(SendStr));
                }

                // Runs even when ParamList is null, so while connected the two requests below
                // follow at least 100 ms after the thread begins.
                System.Threading.Thread.Sleep(100);

                string strsend = "";

                strsend = DataHelper.GetSendComm((UInt16)iCommAddress, 0x3D, null, 0);
                // Cleared just before the 0x3D send, in the same order ReadInfoWorkThread uses.
                bRecReadLockDate = false;
                SendDataByClient(Encoding.UTF7.GetBytes(strsend));
                System.Threading.Thread.Sleep(50);

                strsend = DataHelper.GetSendComm((UInt16)iCommAddress, 0x43, null, 0);
                bRecReadLaserLockDate = false;
                SendDataByClient(Encoding.UTF7.GetBytes(strsend));
                // The thread ends after this last pause, at least 200 ms after it began: 100 ms
                // plus two 50 ms gaps.
                System.Threading.Thread.Sleep(50);
            }
        }
        /// <summary>
        /// Starts ReadMasterWorkThread on a background thread and returns at once.
        /// </summary>
        public static void ReadMaster()
        {
            readLockDateThread = new Thread(new ThreadStart(ReadMasterWorkThread));
            readLockDateThread.IsBackground = true;
            readLockDateThread.Start();
        }
        /// <summary>
        /// Same single-read pattern with id 0x70006, then waits 200 ms before the thread ends.
        /// </summary>
        private static void ReadMasterWorkThread()
        {
            if (CommonThread.isConnect)
            {
                if (ParamList != null)
                {
                    bReadParaResultSuccess = true;
                    ManualReadParaList = new List<byte[]>();
                    // Id 0x70006 under master 0x30 replaces the request list, so only this one id
                    // gets a result row from InitReadParaDataBuffer.
                    ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x70006));
                    GetCmd(false);
                    InitReadParaDataBuffer();
                    SendDataByClient(Encoding.ASCII.GetBytes(SendStr));
                }

                System.Threading.Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Clears readParaResultList. For each requested id known to CurrentValue it sets readTime
        /// to now, zeroes both status bytes and resets recReadTime to DateTime.MinValue. setTime
        /// and recSetTime are left alone. Ids missing from CurrentValue get no row.
        /// </summary>
        public static void InitReadParaDataBuffer()
        {
            readParaResultList.Clear();
            for (int i = 0; i < ManualReadParaList.Count(); i++)
            {
                byte[] tempReadBuffer = ManualReadParaList[i];
                // Same big-endian id as in InitSetParaDetailList; it must match a CurrentValue key
                // for the id to get a row.
                int imasterID = tempReadBuffer[0] * 0x1000000 + tempReadBuffer[1] * 0x10000 + tempReadBuffer[2] * 0x100 + tempReadBuffer[3];
                if (CurrentValue.ContainsKey(imasterID))
                {
                    DataMsg dataMsgTemp = CurrentValue[imasterID];
                    // readTime is the only timestamp moved forward here; it marks when this
                    // request was prepared.
                    dataMsgTemp.readTime = DateTime.Now;
                    // Both status bytes return to 0, the same start value InitParamDictionary
                    // gives them.
                    dataMsgTemp.recReadDataType = 0;
                    dataMsgTemp.recSetDataType = 0;
                    // With recReadTime back at MinValue, UIHelper.GetParaValue shows "-" for this
                    // id until a reply stamps it, unless bReadFromFile is set.
                    dataMsgTemp.recReadTime = new DateTime();
                    CurrentValue[imasterID] = dataMsgTemp;
                    READ_PARA_RESULT result = new READ_PARA_RESULT();
                    result.controlID = imasterID;
                    result.result = "-";
                    result.value = "-";
                    // A repeated id in the request list gets one row per occurrence, all tied to
                    // the one CurrentValue entry.
                    readParaResultList.Add(result);
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="rootxml">XML对象</param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="head"></param>
        public static void XMLAttributeAppend(XmlDocument rootxml, string name, string value, XmlElement head)
        {
            // rootxml must be the document that owns head; an attribute created by another
            // document makes Append throw ArgumentException. An attribute of the same name already
            // on head is replaced.
            XmlAttribute at = rootxml.CreateAttribute(name);
            // The value is stored as given; XmlDocument escapes characters such as & and < when
            // the document is written out.
            at.Value = value;
            // Example: name "ID" and value "4000F" on a <Variable> element give <Variable
            // ID="4000F">.
            head.Attributes.Append(at);
        }

        /// <summary>
        /// 读取XmlNode属性值
        /// </summary>
        /// <param name="rootxml">XML根节点</param>
        /// <param name="name">XML属性名</param>
        /// <returns>属性值</returns>
        public static string XMLAttributeGetValue(XmlNode rootxml, string name)
        {
            // Returns string.Empty when the node, its attribute collection or the named attribute
            // is missing. Non-element nodes have no attribute collection.
            string cellTxt = string.Empty;

            // The checks run left to right, so Attributes is read only on a non-null node, and the
            // indexer only on a non-null collection.
            if (rootxml != null
                && rootxml.Attributes != null
                && rootxml.Attributes[name] != null)
            {
                // An attribute that is present but empty also yields "", the same as a missing
                // one, so callers cannot tell the two apart.
                cellTxt = rootxml.Attributes[name].Value;
            }

            return cellTxt;
        }

        /// <summary>
        /// Returns null, not an empty list, when the file is missing, after a blocking message box,
        /// so callers must check for null. A file with no matching elements gives an empty list.
        /// </summary>
        public static List<Variable_Param> LoadParam(string xmlpath)
        {
            List<Variable_Param> dt = null;

            if (!File.Exists(xmlpath))
            {
                System.Windows.Forms.MessageBox.Show("IO配置变量的XML文件不存在!");
            }
            else
            {
                dt = new List<Variable_Param>();

                //读取XML文档
                XmlDocument rootXml = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                rootXml.XmlResolver = null;
                // Malformed XML throws XmlException here, and it is not caught.
                rootXml.Load(xmlpath);

                //读取节点中的数据
                foreach (XmlNode rootNode in rootXml.ChildNodes)
                {
                    // Only a top-level element named exactly "Root" is read, and only its direct
                    // "Variable" children. Names are case-sensitive, and all other nodes are
                    // skipped.
                    if (rootNode.Name == "Root")
                    {
                        // Only direct children count; a <Variable> nested one level deeper, for
                        // example inside a grouping element, is ignored.
                        foreach (XmlNode childNode in rootNode.ChildNodes)
                        {
                            // Comments and other non-element nodes carry names such as "#comment",
                            // so they fail this test and are skipped.
                            if (childNode.Name == "Variable")
                            {
                                Variable_Param param = new Variable_Param();
                                // A missing attribute comes back as string.Empty. Hex parsing of
                                // ID and MasterID happens later, in InitParamDictionary.
                                param.ChName = XMLAttributeGetValue(childNode, "ChName");
                                param.EnName = XMLAttributeGetValue(childNode, "EnName");
                                // The DataType attribute is stored in Type.
                                param.Type = XMLAttributeGetValue(childNode, "DataType");
                                // Kept as raw text. "" from a missing attribute makes the
                                // hexadecimal Convert.ToInt32 in InitParamDictionary throw, while
                                // text with a "0x" prefix is accepted there.
                                param.MasterID = XMLAttributeGetValue(childNode, "MasterID");
                                param.ID = XMLAttributeGetValue(childNode, "ID");
                                // isAuto and ParaType keep their exact text.
                                // InitReadConstStateList compares isAuto with "1" and
                                // InitReadAllPara compares ParaType with "Parm", both
                                // case-sensitively.
                                param.isAuto = XMLAttributeGetValue(childNode, "isAuto");
                                param.ParaType = XMLAttributeGetValue(childNode, "ParaType");
                                // dt keeps document order, which InitParamDictionary and
                                // InitReadConstStateList then follow.
                                dt.Add(param);
                            }
                        }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Same contract as LoadParam, for "BitVariable" elements: null when the file is missing,
        /// otherwise only the direct children of a top-level "Root" are read. BitIndex is decimal
        /// text, while ID and MasterID are hexadecimal.
        /// </summary>
        public static List<Variable_BitParam> LoadBitParam(string xmlpath)
        {
            List<Variable_BitParam> dt = null;

            if (!File.Exists(xmlpath))
            {
                System.Windows.Forms.MessageBox.Show("IO配置位变量的XML文件不存在!");
            }
            else
            {
                dt = new List<Variable_BitParam>();

                //读取XML文档
                XmlDocument rootXml = new XmlDocument();
                rootXml.XmlResolver = null;
                // As in LoadParam, malformed XML throws XmlException out of this call.
                rootXml.Load(xmlpath);

                //读取节点中的数据
                foreach (XmlNode rootNode in rootXml.ChildNodes)
                {
                    if (rootNode.Name == "Root")
                    {
                        foreach (XmlNode childNode in rootNode.ChildNodes)
                        {
                            // <Variable> elements are ignored here, just as LoadParam ignores
                            // <BitVariable>, so one file can hold both kinds and be passed to both
                            // loaders.
                            if (childNode.Name == "BitVariable")
                            {
                                Variable_BitParam p = new Variable_BitParam();
                                p.ChName = XMLAttributeGetValue(childNode, "ChName");
                                p.EnName = XMLAttributeGetValue(childNode, "EnName");
                                p.ID = XMLAttributeGetValue(childNode, "ID");
                                p.MasterID = XMLAttributeGetValue(childNode, "MasterID");
                                // Kept as text. InitBitParamDictionary parses it as decimal, so
                                // "0x3" would throw there, while "3" and "03" both give bit 3.
                                p.BitIndex = XMLAttributeGetValue(childNode, "BitIndex");
                                dt.Add(p);
                            }
                        }
                    }
                }
            }
            return dt;
        }

        #endregion
    }
}
