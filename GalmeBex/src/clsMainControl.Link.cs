/*
 * Runs the laser link for the whole program. StartUdpRec opens UDP and starts three background
 * loops: a receiver that logs, decodes and stores every reply; a poller that sends 0x31 read
 * frames for the current group every 500 ms; and a power-meter reader. Replies land in
 * CurrentValue entries and the bRec flags, which forms and the helpers below read back. The
 * remaining methods wrap DataHelper, UIHelper and CommHelper, turn stored bytes into text, numbers
 * and bit states, and queue 8-byte set entries in setParaList for FormSetParaDetail to send.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Obvevia_DLL;
using CymeBex;
using DorveBex;
using MyStruct;
using myComponent;

namespace GalmeBex
{
    /// <summary>
    /// The start arguments, the UDP link, and the services BravoTec's master page calls by its own
    /// names (board id first): each is the same store or helper GalmeBex uses.
    /// </summary>
    public static partial class clsMainControl
    {
        //启动参数: 激光器IP, 激光器类型
        public static string sLaserIP = "";
        public static string sLaserType = "";
        public static Thread udpRecThread;
        /// <summary>
        /// Time of the last frame received. It starts as DateTime.MinValue, so before any frame
        /// arrives, an empty receive already counts as more than 3 s of silence.
        /// </summary>
        public static DateTime lastRecTime;

        public static string sPowerMeterValue = "";
        public static bool bAutoReadPower = false;
        public static string sPowerMeterIP = ConfigurationManager.AppSettings["PowerMeterIP"];
        /// <summary>
        /// Read when the class is first used. Convert.ToInt32 turns a missing setting into 0 and
        /// throws on text that is not a number, which fails the type initialization. LaserPort
        /// behaves the same way.
        /// </summary>
        public static int iPowerMeterPort = Convert.ToInt32(ConfigurationManager.AppSettings["PowerMeterPort"]);
        /// <summary>
        /// Serializes SaveCommData, which is called by the receiver thread and by every thread that
        /// sends.
        /// </summary>
        private static readonly object commDataLock = new object();

        /// <summary>
        /// These properties return live objects, not copies. DataBuffer is the CurrentValue
        /// dictionary itself. The two lists are whatever ManualSetParaList and ManualReadParaList
        /// hold at each read, so InitReadParaList also redirects readParaList.
        /// </summary>
        public static Dictionary<int, PARA_INFO> DataBuffer { get { return CurrentValue; } }
        public static List<byte[]> setParaList { get { return ManualSetParaList; } }
        public static List<byte[]> readParaList { get { return ManualReadParaList; } }

        public static int iLaserPort = Convert.ToInt32(ConfigurationManager.AppSettings["LaserPort"]);
        public static Thread autoReadThread;

        /// <summary>Opens the UDP link to the laser (port from the LaserPort setting), starts its receiver and the poll.</summary>
        public static void StartUdpRec()
        {
            // The link is opened before the threads start, because the receiver and the poller
            // both use UDPHelper straight away.
            UDPHelper.Open(sLaserIP, iLaserPort);
            udpRecThread = new Thread(new ThreadStart(UdpRecWorkThread));
            // These are background threads, so their endless loops do not keep the process alive
            // once the main window closes.
            udpRecThread.IsBackground = true;
            udpRecThread.Start();
            autoReadThread = new Thread(new ThreadStart(AutoReadWorkThread));
            autoReadThread.IsBackground = true;
            autoReadThread.Start();
            new Thread(new ThreadStart(PowerMeterWorkThread)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The power meter (UDP to sPowerMeterIP:iPowerMeterPort): while bAutoReadPower is on, "READ" every
        /// 100 ms, answered "centre,ring" in W. sPowerMeterValue holds the centre reading in whole W, and
        /// is empty while off or when the meter does not answer.
        /// </summary>
        private static void PowerMeterWorkThread()
        {
            UdpClient meter = new UdpClient();
            // If the meter stays silent, Receive throws after 500 ms and the catch empties the
            // value. One pass therefore takes at most about 600 ms.
            meter.Client.ReceiveTimeout = 500;
            IPEndPoint remote = null;
            while (true)
            {
                Thread.Sleep(100);
                if (!bAutoReadPower)
                {
                    sPowerMeterValue = "";
                    continue;
                }
                try
                {
                    meter.Send(Encoding.ASCII.GetBytes("READ\r"), 5, sPowerMeterIP, iPowerMeterPort);
                    string[] f = Encoding.ASCII.GetString(meter.Receive(ref remote)).Split(',');
                    // The centre reading is parsed with a decimal point and truncated toward zero:
                    // "123.9,4.5" gives "123", and "-0.4" gives "0". A reply that does not parse
                    // also ends in the catch.
                    sPowerMeterValue = ((int)float.Parse(f[0], CultureInfo.InvariantCulture)).ToString();
                }
                catch (Exception)
                {
                    sPowerMeterValue = "";
                }
            }
        }

        /// <summary>While bSaveCommData is on, appends a frame with its time to Log_LCM4200\CommData_yyyyMMdd.txt beside the program.</summary>
        private static void SaveCommData(string direction, byte[] data)
        {
            // Returns before touching the disk, so no folder is created while logging is off.
            if (!bSaveCommData) return;
            lock (commDataLock)
            {
                string dir = Path.Combine(Application.StartupPath, "Log_LCM4200");
                Directory.CreateDirectory(dir);
                // The file name uses the date of each write, so logging moves to a new file at
                // midnight. Each line holds the timestamp, the direction tag and the trimmed frame
                // text.
                File.AppendAllText(Path.Combine(dir, "CommData_" + DateTime.Now.ToString("yyyyMMdd") + ".txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + direction + Encoding.UTF7.GetString(data).Trim() + Environment.NewLine);
            }
        }

        /// <summary>A frame from the laser marks the link connected and is decoded; 3 s without one, not connected.</summary>
        private static void UdpRecWorkThread()
        {
            while (true)
            {
                byte[] data = UDPHelper.Receive();
                // A null from Receive counts as no frame. Only then is the 3 s silence checked.
                if (data != null)
                {
                    SaveCommData("Rec:", data);
                    // Every frame is logged, and any frame keeps the link marked connected, even
                    // one that DecodeFrame rejects.
                    lastRecTime = DateTime.Now;
                    CommonThread.isConnect = true;
                    ushort addr;
                    byte cmd;
                    byte[] payload;
                    if (DecodeFrame(Encoding.UTF7.GetString(data), out addr, out cmd, out payload))
                        DealRecData(cmd, payload);
                }
                else if ((DateTime.Now - lastRecTime).TotalSeconds > 3)
                {
                    CommonThread.isConnect = false;
                }
            }
        }

        /// <summary>
        /// Every 500 ms reads the group of autoReadParaList that autoReadType names (a tab of the
        /// master page has none: the isAuto parameters then), iMaxDataSize a frame. When the link
        /// comes up, reads the laser's information and lock dates.
        /// </summary>
        private static void AutoReadWorkThread()
        {
            // Holds the link state from the previous pass. ReadInfo and ReadLockDate are sent only
            // on a change from not connected to connected, including the first connection.
            bool connected = false;
            while (true)
            {
                if (CommonThread.isConnect && !connected)
                {
                    ReadInfo();
                    ReadLockDate();
                }
                connected = CommonThread.isConnect;
                // Falls back to AutoReadConstParaList when no group matches autoReadType. If
                // several groups match, the last one wins.
                List<byte[]> list = AutoReadConstParaList;
                // Iterates over a copy, so another thread changing autoReadParaList meanwhile
                // cannot break the enumeration.
                foreach (struct_AutoReadPara para in autoReadParaList.ToArray())
                {
                    if (para.autoReadType == autoReadType) list = para.paraList;
                }
                // Splits the list into frames of iMaxDataSize keys. With 23 keys and a size of 10,
                // the ranges are (0,10), (10,10) and (20,3). An empty list sends nothing.
                for (int j = 0; j * iMaxDataSize < list.Count; j++)
                {
                    if (j > 0) Thread.Sleep(iReadParaTimeDelay);
                    byte[] buffer = DataHelper.GetMultiReadBuffer(list.GetRange(j * iMaxDataSize, Math.Min(iMaxDataSize, list.Count - j * iMaxDataSize)));
                    SendDataByClient(Encoding.UTF7.GetBytes(DataHelper.GetSendComm((UInt16)iCommAddress, 0x31, buffer, buffer.Length)));
                }
                // One cycle therefore lasts 500 ms, plus iReadParaTimeDelay for each frame after
                // the first, plus the time spent sending.
                Thread.Sleep(500);
            }
        }

        /// <summary>One text frame of GetSendComm's layout back into its parts; false when it is not one or its sum is wrong.</summary>
        private static bool DecodeFrame(string text, out ushort addr, out byte cmd, out byte[] data)
        {
            addr = 0;
            cmd = 0;
            data = null;
            int start = text.IndexOf('@');
            // Thirteen characters is the shortest frame: @, 4 address digits, 2 command digits, 4
            // length digits and 2 checksum digits, with no data. Text before the first @ is
            // skipped.
            if (start < 0 || text.Length < start + 13) return false;
            try
            {
                addr = Convert.ToUInt16(text.Substring(start + 1, 4), 16);
                cmd = Convert.ToByte(text.Substring(start + 5, 2), 16);
                int len = Convert.ToInt32(text.Substring(start + 7, 4), 16);
                // Data takes two hex digits per byte. Anything after the checksum is ignored.
                if (text.Length < start + 13 + len * 2) return false;
                data = new byte[len];
                // The checksum is the low byte of the sum of the address bytes, the command, the
                // length bytes and the data bytes. For example, "@0001310000" needs "32", since
                // 0x01 + 0x31 = 0x32.
                int sum = (addr >> 8) + (addr & 0xFF) + cmd + (len >> 8) + (len & 0xFF);
                for (int i = 0; i < len; i++)
                {
                    data[i] = Convert.ToByte(text.Substring(start + 11 + i * 2, 2), 16);
                    sum += data[i];
                }
                return Convert.ToByte(text.Substring(start + 11 + len * 2, 2), 16) == (sum & 0xFF);
            }
            catch (FormatException)
            {
                // Characters that are not hex digits make Convert throw FormatException, which
                // means the text is not a frame.
                return false;
            }
        }

        private static string GetText(byte[] data)
        {
            // Decodes with the system default encoding and removes trailing NUL padding.
            return Encoding.Default.GetString(data).TrimEnd('\0');
        }

        /// <summary>
        /// One reply of the laser. A read (0x31) gives per parameter its 4 key bytes, a status byte
        /// (high nibble RESULT_TYPE, low nibble data type) and 4 value bytes; a set (0x32) its 4 key
        /// bytes and a status byte; every other command a status byte (0 = done) or what it reads.
        /// </summary>
        private static void DealRecData(byte cmd, byte[] data)
        {
            // Status byte 0 means done. An empty payload counts as not done.
            bool ok = data.Length > 0 && data[0] == 0;
            switch (cmd)
            {
                case 0x31:
                    // Only whole 9-byte records are read, so a 20-byte payload gives records at 0
                    // and 9 and its last 2 bytes are ignored. The key is big-endian.
                    for (int i = 0; i + 9 <= data.Length; i += 9)
                    {
                        int id = data[i] << 24 | data[i + 1] << 16 | data[i + 2] << 8 | data[i + 3];
                        PARA_INFO info;
                        if (!CurrentValue.TryGetValue(id, out info)) continue;
                        info.recReadDataType = data[i + 4];
                        // Value bytes are taken only when the high nibble is 0. On an error the
                        // old bytes stay, but the status and recReadTime still update, and
                        // CheckReadParaResult tests those.
                        if ((data[i + 4] & 0xF0) == 0)
                        {
                            info.readByts = new byte[] { data[i + 5], data[i + 6], data[i + 7], data[i + 8] };
                            info.bReadFromFile = false;
                        }
                        info.recReadTime = DateTime.Now;
                        CurrentValue[id] = info;
                    }
                    break;
                case 0x32:
                    for (int i = 0; i + 5 <= data.Length; i += 5)
                    {
                        int id = data[i] << 24 | data[i + 1] << 16 | data[i + 2] << 8 | data[i + 3];
                        PARA_INFO info;
                        if (!CurrentValue.TryGetValue(id, out info)) continue;
                        // A set reply has no value bytes, so only its status byte and the time are
                        // kept.
                        info.recSetDataType = data[i + 4];
                        info.recSetTime = DateTime.Now;
                        CurrentValue[id] = info;
                    }
                    break;
                case 0x34:
                    sSystemInfo = GetText(data);
                    bRecReadSystemInfo = true;
                    break;
                case 0x35:
                    sMasterSN = GetText(data);
                    bRecReadMasterSN = true;
                    break;
                case 0x37:
                    bRecSetPassword = ok;
                    break;
                case 0x38:
                    // The six bytes are the year offset from 2000, month, day, hour, minute and
                    // second; every field except the year prints with two digits. A shorter
                    // payload leaves bRecReadLaserDate as it was.
                    if (data.Length < 6) break;
                    sLaserDateTime = (2000 + data[0]) + "-" + data[1].ToString("D2") + "-" + data[2].ToString("D2") + " "
                        + data[3].ToString("D2") + ":" + data[4].ToString("D2") + ":" + data[5].ToString("D2");
                    bRecReadLaserDate = true;
                    break;
                case 0x39:
                    // A refusal clears bSetParaPermission, and this handler never sets it back to
                    // true.
                    if (ok) bRecSetLaserTime = true;
                    else bSetParaPermission = false;
                    break;
                case 0x3B:
                    bRecSetLockPassword = ok;
                    break;
                case 0x3C:
                    bRecSetLockDate = ok;
                    break;
                case 0x3D:
                    // The year is an offset from 2000, then month and day. A payload under 3 bytes
                    // is ignored and the flag stays as it was.
                    if (data.Length < 3) break;
                    iLockYear = 2000 + data[0];
                    iLockMonth = data[1];
                    iLockDay = data[2];
                    bRecReadLockDate = true;
                    break;
                case 0x3F:
                    sLaserModel = GetText(data);
                    bRecReadLaserModel = true;
                    break;
                case 0x40:
                    bRecSetModel = ok;
                    break;
                case 0x42:
                    bRecSetUserMode = ok;
                    break;
                case 0x43:
                    if (data.Length < 3) break;
                    iLaserLockYear = 2000 + data[0];
                    iLaserLockMonth = data[1];
                    iLaserLockDay = data[2];
                    bRecReadLaserLockDate = true;
                    break;
                case 0x44:
                    bRecSetLaserLockDate = ok;
                    break;
                case 0x69:
                    bRecSetLaserWorkTime = ok;
                    break;
                case 0x70:
                    bRecClearLaserWorkTime = ok;
                    break;
                case 0x74:
                    bMasterRecClearFiberAlarm = ok;
                    break;
            }
        }

        /// <summary>
        /// The wrappers below keep the names and argument orders their callers use. GetParaValue
        /// takes the board first while UIHelper.GetParaValue takes the code first, and GetParaName
        /// takes the code first.
        /// </summary>
        public static byte[] GetSingleReadBuffer(int board, int code)
        {
            return DataHelper.GetSingleReadBuffer(board, code);
        }

        public static string GetSendComm(ushort addr, byte cmd, byte[] data, int len)
        {
            return DataHelper.GetSendComm(addr, cmd, data, len);
        }

        public static void SendDataByClient(byte[] data)
        {
            SaveCommData("Send:", data);
            UDPHelper.Send(data);
        }

        public static bool StrToHexByte2(string hex, ref byte[] buf)
        {
            return CommHelper.StrToHexByte2(hex, ref buf);
        }

        public static void InitReadParaList(List<byte[]> lst)
        {
            // Stores the caller's own list, so later changes to it show up through readParaList.
            ManualReadParaList = lst;
        }

        /// <summary>
        /// Fills each pending row of readParaResultList from its reply; a row with no reply within
        /// iReadParaTimeOut of readTime becomes "TimeOut". True when no row is pending.
        /// </summary>
        public static bool CheckReadParaResult()
        {
            bool value = true;
            for (int i = 0; i < readParaResultList.Count; i++)
            {
                READ_PARA_RESULT result = readParaResultList[i];
                // Every controlID must be in CurrentValue, because the indexer throws otherwise.
                PARA_INFO info = CurrentValue[result.controlID];
                // "-" marks a row that is still pending. Rows already resolved are left alone.
                if (result.result == "-")
                {
                    // A reply counts when its time is not earlier than the time of the read
                    // request.
                    if (info.recReadTime >= info.readTime)
                    {
                        // The result is the high nibble of the status as a RESULT_TYPE name, and
                        // any nibble above PROCESSBUZY shows as PROCESSBUZY. A nonzero nibble also
                        // clears bReadParaResultSuccess.
                        result.result = ((RESULT_TYPE)Math.Min((info.recReadDataType & 0xF0) >> 4, (int)RESULT_TYPE.PROCESSBUZY)).ToString();
                        result.value = UIHelper.GetParaValue(result.controlID);
                        if ((info.recReadDataType & 0xF0) != 0) bReadParaResultSuccess = false;
                    }
                    else if ((DateTime.Now - info.readTime).TotalMilliseconds > iReadParaTimeOut)
                    {
                        result.result = "TimeOut";
                        bReadParaResultSuccess = false;
                    }
                    readParaResultList[i] = result;
                }
                if (result.result == "-") value = false;
            }
            return value;
        }

        public static string GetParaValue(int board, int code)
        {
            return UIHelper.GetParaValue(code, board);
        }

        /// <summary>A version word as its four bytes, e.g. "1.2.0.3".</summary>
        public static string GetVersionParaValue(int board, int code)
        {
            PARA_INFO info;
            int id = DataHelper.GetCompleteID(code, board);
            // An unknown key and a value that UIHelper shows as "-" both give "-". Otherwise each
            // byte prints in decimal, first byte first.
            if (!CurrentValue.TryGetValue(id, out info) || UIHelper.GetParaValue(id) == "-") return "-";
            return info.readByts[0] + "." + info.readByts[1] + "." + info.readByts[2] + "." + info.readByts[3];
        }

        public static int GetNumParaValue(int board, int code)
        {
            PARA_INFO info;
            if (!CurrentValue.TryGetValue(DataHelper.GetCompleteID(code, board), out info)) return 0;
            // The value is big-endian, so bytes 00 00 01 2C give 300. An unknown key gives 0.
            return info.readByts[0] << 24 | info.readByts[1] << 16 | info.readByts[2] << 8 | info.readByts[3];
        }

        public static string GetParaName(int code, int board)
        {
            PARA_INFO info;
            if (!CurrentValue.TryGetValue(DataHelper.GetCompleteID(code, board), out info)) return "";
            return language == LANGUAGE.EN ? info.EnName : info.ChName;
        }

        public static string GetBitParaName(int code, int board, int bit)
        {
            BitDataMsg msg;
            if (!CurrentBitValue.TryGetValue(DataHelper.GetBitCompleteID(code, board, bit), out msg)) return "";
            return language == LANGUAGE.EN ? msg.BitEnName : msg.BitChName;
        }

        private static uint GetWord(int board, int code)
        {
            return (uint)GetNumParaValue(board, code);
        }

        public static void SetPicBoxState(PictureBox pb, int board, int code, int bit, Color off, Color on)
        {
            // Bit 0 is the lowest bit: word 5 (binary 101) shows bit 2 on and bit 1 off.
            pb.BackColor = ((GetWord(board, code) >> bit) & 1) == 1 ? on : off;
        }

        public static void SetMyBtnState(myButtonCheck btn, int board, int code, int bit)
        {
            btn.Checked = ((GetWord(board, code) >> bit) & 1) == 1;
        }

        /// <summary>Queues one 8-byte set entry: the 4 key bytes, then the 4 value bytes.</summary>
        private static void AddSetPara(int id, uint value)
        {
            byte[] entry = new byte[8] { (byte)(id >> 24), (byte)(id >> 16), (byte)(id >> 8), (byte)id,
                (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
            // Only one entry is kept per key. A second value for the same key replaces the first
            // in place and keeps its position in the send order. Key 0x01020304 with value 300
            // becomes 01 02 03 04 00 00 01 2C.
            for (int i = 0; i < setParaList.Count; i++)
            {
                if (setParaList[i][0] == entry[0] && setParaList[i][1] == entry[1] && setParaList[i][2] == entry[2] && setParaList[i][3] == entry[3])
                {
                    setParaList[i] = entry;
                    return;
                }
            }
            setParaList.Add(entry);
        }

        public static void SetValuePara(double value, int board, int code)
        {
            int id = DataHelper.GetCompleteID(code, board);
            // The top byte of the full ID selects the data type.
            switch ((DATA_TYPE)((id >> 24) & 0xFF))
            {
                case DATA_TYPE.Type_Float:
                    // Float parameters send the IEEE bits of the single-precision value, so 1.5
                    // goes out as 0x3FC00000.
                    AddSetPara(id, BitConverter.ToUInt32(BitConverter.GetBytes((float)value), 0));
                    break;
                default:
                    // Other types round half to even (2.5 gives 2, 3.5 gives 4) and keep the low
                    // 32 bits, so -1 goes out as 0xFFFFFFFF.
                    AddSetPara(id, (uint)(long)Math.Round(value));
                    break;
            }
        }

        /// <summary>The text box's value in the parameter's type; text that does not parse clears bSetParaCondition.</summary>
        public static void SetTextBoxPara(TextBox tb, int board, int code)
        {
            double value;
            string text = tb.Text.Trim();
            // Hex text gives a number, not raw bits: "0x1F" is 31, and for a float parameter it
            // sets 31.0. The prefix must be lower case. "0X1F", "1,5" and empty text do not parse,
            // and this method never sets bSetParaCondition back to true.
            if (text.StartsWith("0x") && uint.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint hex))
                SetValuePara(hex, board, code);
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                SetValuePara(value, board, code);
            else
                bSetParaCondition = false;
        }

        /// <summary>Sets or clears one bit of the word: of the entry already queued for it, else of its last read value.</summary>
        public static void SetBitPara(bool on, int board, int code, int bit)
        {
            int id = DataHelper.GetCompleteID(code, board);
            uint word = GetWord(board, code);
            // A queued entry for the same key overrides the read word, so several bit changes in
            // one batch build on each other. For example, with a read value of 0 and 4 already
            // queued, turning bit 0 on queues 5.
            foreach (byte[] entry in setParaList)
            {
                if ((entry[0] << 24 | entry[1] << 16 | entry[2] << 8 | entry[3]) == id)
                    word = (uint)(entry[4] << 24 | entry[5] << 16 | entry[6] << 8 | entry[7]);
            }
            // C# uses only the low 5 bits of a shift count, so bit must be between 0 and 31; a
            // value of 32 would act as 0.
            AddSetPara(id, on ? word | (1u << bit) : word & ~(1u << bit));
        }
    }
}
