/*
 * Loads the launcher's settings from a key=value file and its software list from XML, builds a
 * two-language caption table, and finds lasers over UDP. StartUdpRec must run before SearchLaser
 * or SetLaserNetwork, because both send through the socket it creates. Its background thread
 * parses every reply: it adds new lasers to laserList, keyed by MAC, and writes network-settings
 * answers into iSetNetResult, which SetLaserNetwork polls. The control software for a chosen laser
 * is then looked up in the two lists that InitSoftList fills, front-end list first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace VelvoRia
{
    /// <summary>
    /// 主控类: the launcher's settings, caption table, software list and the search for lasers.
    /// Frames are plain text fields joined by '|':
    /// search request "SEARCH"; reply "LASER|type|SN|MAC|IP|mask|gateway|system type|PCB type|PCB version|software version";
    /// network request "SETNET|MAC|IP|mask|gateway"; reply "SETNET|OK" or "SETNET|FAIL".
    /// </summary>
    public static class clsMainControl
    {
        /// <summary>
        /// 激光器列表
        /// </summary>
        public static List<LASER_INFO> laserList = new List<LASER_INFO>();

        /// <summary>
        /// 当前页, 当前页内选中的激光器(0..5)
        /// </summary>
        public static int iSelectPage = 0;
        public static int iSelectLaser = 0;

        /// <summary>
        /// Set from the SoftVersion key by ReadConfigPara; it stays empty when the key is absent.
        /// </summary>
        public static string sSoftVersion = "";
        public static bool bShowLogo = true;
        public static bool bChangeLanguage = false;
        public static Language language = Language.CH;

        /// <summary>
        /// 软件列表: 前台按激光器类型, 后台按主控板类型
        /// </summary>
        public static List<Struct_SoftwarePara> softwareList = new List<Struct_SoftwarePara>();
        public static List<Struct_BackSoftwarePara> backSoftwareList = new List<Struct_BackSoftwarePara>();

        /// <summary>
        /// 本机IP地址
        /// </summary>
        public static List<string> localIPList = new List<string>();

        /// <summary>
        /// 搜索的目标地址和端口 (设置文件)
        /// </summary>
        public static string sSearchAddress = "127.255.255.255";
        /// <summary>
        /// The same port serves the search broadcast and the SETNET frame sent to a single laser.
        /// </summary>
        public static int iSearchPort = 9100;

        /// <summary>
        /// 网络设置的应答: 0 等待, 1 成功, 2 失败
        /// </summary>
        public static int iSetNetResult = 0;

        /// <summary>
        /// Both files are looked up beside the executable, so the working directory the launcher
        /// starts in does not matter.
        /// </summary>
        public static string sConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VelvoRia.ini");
        public static string sSoftListFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SoftwareList.xml");

        /// <summary>
        /// Filled by InitMsg; until then GetMsg finds nothing and returns an empty string.
        /// </summary>
        private static List<struct_Msg> msgList = new List<struct_Msg>();
        /// <summary>
        /// Shared by the receiver thread and the senders; replies to SEARCH and SETNET come back to
        /// the local port this socket is bound to.
        /// </summary>
        private static UdpClient udpClient;

        //加载软件列表
        public static void InitSoftList()
        {
            // Cleared first so a reload leaves no stale entries; on an error, the entries read
            // before it stay in the lists.
            softwareList.Clear();
            backSoftwareList.Clear();
            // The caption for any failure not narrowed down below, such as a missing root element
            // or a read error.
            MsgInfo error = MsgInfo.加载配置失败;
            try
            {
                if (!File.Exists(sSoftListFile))
                {
                    error = MsgInfo.未找到配置文件;
                    throw new FileNotFoundException(sSoftListFile);
                }
                XmlDocument doc = new XmlDocument();
                try
                {
                    doc.Load(sSoftListFile);
                }
                catch (XmlException)
                {
                    error = MsgInfo.配置文件已损坏;
                    // Rethrown so the outer catch shows the damaged-file caption rather than the
                    // default.
                    throw;
                }
                foreach (XmlElement e in doc.DocumentElement.SelectNodes("Software"))
                {
                    // Version holds versions separated by ';', so "1.0;1.1" becomes ["1.0","1.1"];
                    // GetSoftPathByLaserType matches one of them exactly.
                    softwareList.Add(new Struct_SoftwarePara
                    {
                        softwareName = e.GetAttribute("Name"),
                        laserType = e.GetAttribute("LaserType"),
                        maincontrolSoftVersion = e.GetAttribute("Version").Split(';').ToList(),
                        pathStr = e.GetAttribute("Path")
                    });
                }
                foreach (XmlElement e in doc.DocumentElement.SelectNodes("BackSoftware"))
                {
                    backSoftwareList.Add(new Struct_BackSoftwarePara
                    {
                        softwareName = e.GetAttribute("Name"),
                        mcPCBType = e.GetAttribute("PCBType"),
                        maincontrolSoftVersion = e.GetAttribute("Version").Split(';').ToList(),
                        pathStr = e.GetAttribute("Path")
                    });
                }
            }
            catch (Exception)
            {
                // The captions are not loaded yet at this point of the start.
                InitMsg();
                // The caption's language is whatever language holds now, so ReadConfigPara only
                // affects it if it ran before this.
                MessageBox.Show(GetMsg(error));
            }
        }

        //获取本机IP地址
        public static void GetIPAddress()
        {
            localIPList.Clear();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses)
                {
                    // Only IPv4 addresses are kept, one entry per address, gathered from every
                    // interface the system reports.
                    if (ua.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        localIPList.Add(ua.Address.ToString());
                    }
                }
            }
        }

        //初始化信息表: 中文即枚举名
        public static void InitMsg()
        {
            string[] en =
            {
                "Language", "Set", "Cancel", "Manual Select", "Control System Type", "OK",
                "Laser Configuration", "IP Address", "Subnet Mask", "Default Gateway", "Laser Information",
                "SN", "Hardware Model", "MAC Address", "Software Version", "Close", "Laser Management Platform",
                "No.", "Control", "Information", "Open Software", "Prev", "Next", "Search", "Configure",
                "Invalid IP address", "Invalid subnet mask", "Invalid default gateway",
                "Set successfully, please restart the laser", "Set failed", "Communication error",
                "No laser found", "No matching control software found", "Failed to load the configuration",
                "Configuration file not found", "Configuration file is damaged"
            };
            msgList.Clear();
            foreach (MsgInfo m in Enum.GetValues(typeof(MsgInfo)))
            {
                // The English text is indexed by the enum's numeric value, so en must follow the
                // declaration order of MsgInfo, starting at 0.
                msgList.Add(new struct_Msg { msgInfo = m, msg_SimpleCH = m.ToString(), msg_EN = en[(int)m] });
            }
        }

        public static string GetMsg(MsgInfo msgInfo)
        {
            foreach (struct_Msg m in msgList)
            {
                if (m.msgInfo == msgInfo)
                {
                    // Any language other than CH gets the English text.
                    return language == Language.CH ? m.msg_SimpleCH : m.msg_EN;
                }
            }
            return "";
        }

        //读取配置参数
        public static void ReadConfigPara()
        {
            Dictionary<string, string> para = ReadConfigFile();
            string value;
            // Only "0" hides the logo; any other value shows it.
            if (para.TryGetValue("ShowLogo", out value)) bShowLogo = value != "0";
            // Only exactly "EN" selects English; any other value gives Chinese.
            if (para.TryGetValue("Language", out value)) language = value == "EN" ? Language.EN : Language.CH;
            if (para.TryGetValue("SoftVersion", out value)) sSoftVersion = value;
            if (para.TryGetValue("SearchAddress", out value)) sSearchAddress = value;
            if (para.TryGetValue("SearchPort", out value)) iSearchPort = int.Parse(value);
        }

        //保存一个配置参数
        public static void WriteConfigPara(string key, string value)
        {
            Dictionary<string, string> para = ReadConfigFile();
            para[key] = value;
            // The whole file is rewritten from the parsed dictionary, so comment lines and lines
            // without '=' are dropped and duplicate keys collapse into one.
            File.WriteAllLines(sConfigFile, para.Select(p => p.Key + "=" + p.Value));
        }

        private static Dictionary<string, string> ReadConfigFile()
        {
            Dictionary<string, string> para = new Dictionary<string, string>();
            if (File.Exists(sConfigFile))
            {
                foreach (string line in File.ReadAllLines(sConfigFile))
                {
                    int i = line.IndexOf('=');
                    // i > 0 skips lines with no '=' or with '=' first. Key and value are trimmed,
                    // so "SearchPort = 9100" yields key "SearchPort" and value "9100". A later
                    // line with the same key overrides an earlier one.
                    if (i > 0) para[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
            return para;
        }

        //开启UDP接收
        public static void StartUdpRec()
        {
            // Port 0 lets the system pick a free local port; broadcast must be enabled before
            // anything can be sent to a broadcast search address.
            udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
            udpClient.EnableBroadcast = true;
            Thread t = new Thread(UdpRecWorkThread);
            // A background thread does not keep the process alive after the forms close.
            t.IsBackground = true;
            t.Start();
        }

        private static void UdpRecWorkThread()
        {
            IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                string[] f;
                try
                {
                    f = Encoding.UTF8.GetString(udpClient.Receive(ref remote)).Split('|');
                }
                catch (SocketException)
                {
                    // A socket error on one receive skips to the next datagram instead of ending
                    // the thread.
                    continue;
                }
                // A search reply needs exactly 11 fields, "LASER" plus ten values; frames of any
                // other shape are ignored.
                if (f[0] == "LASER" && f.Length == 11)
                {
                    LASER_INFO li = new LASER_INFO
                    {
                        LaserType = f[1], SN = f[2], Mac = f[3], IP = f[4], MASK = f[5], GATE = f[6],
                        SYSType = f[7], MaincontrolPCBType = f[8], MaincontrolPCBVersion = f[9], MaincontrolSoftVersion = f[10]
                    };
                    lock (laserList)
                    {
                        // A laser that answers several searches is listed once, by MAC; later
                        // replies do not update the stored values.
                        if (!laserList.Any(l => l.Mac == li.Mac))
                        {
                            laserList.Add(li);
                        }
                    }
                }
                else if (f[0] == "SETNET" && f.Length == 2)
                {
                    // Any answer other than "OK" counts as failure.
                    iSetNetResult = f[1] == "OK" ? 1 : 2;
                }
            }
        }

        //搜索激光器
        public static void SearchLaser()
        {
            byte[] b = Encoding.UTF8.GetBytes("SEARCH");
            // Nothing is awaited here; replies reach laserList through the receiver thread.
            udpClient.Send(b, b.Length, new IPEndPoint(IPAddress.Parse(sSearchAddress), iSearchPort));
        }

        /// <summary>
        /// 设置激光器网络参数: 1 成功, 2 失败, 0 无应答
        /// </summary>
        public static int SetLaserNetwork(LASER_INFO li, string ip, string mask, string gate)
        {
            // Reset before sending, so a reply left over from an earlier request is not taken as
            // this one's answer.
            iSetNetResult = 0;
            byte[] b = Encoding.UTF8.GetBytes(string.Join("|", "SETNET", li.Mac, ip, mask, gate));
            // Sent to the laser's current IP, not the new one; the MAC in the frame names the
            // target laser.
            udpClient.Send(b, b.Length, new IPEndPoint(IPAddress.Parse(li.IP), iSearchPort));
            // Polls at most 20 times with 100 ms each, about two seconds; it ends early once the
            // receiver writes 1 or 2, and 0 means no answer came.
            for (int i = 0; i < 20 && iSetNetResult == 0; i++)
            {
                Delay(100);
            }
            return iSetNetResult;
        }

        //延时, 界面仍然响应
        public static void Delay(int ms)
        {
            // Sleeping in 10 ms steps while pumping messages keeps the window responsive, but
            // other event handlers can run during the wait.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        //根据激光器类型查找控制软件
        public static string GetSoftPathByLaserType(string laserType, string pcbType, string softVersion)
        {
            foreach (Struct_SoftwarePara s in softwareList)
            {
                // The front-end list, matched by laser type and exact software version, is
                // searched first, and its first match wins.
                if (s.laserType == laserType && s.maincontrolSoftVersion.Contains(softVersion))
                {
                    return s.pathStr;
                }
            }
            // The back list is searched only when no front-end entry matches; it is keyed by
            // main-control PCB type.
            foreach (Struct_BackSoftwarePara s in backSoftwareList)
            {
                if (s.mcPCBType == pcbType && s.maincontrolSoftVersion.Contains(softVersion))
                {
                    return s.pathStr;
                }
            }
            // Empty when neither list has a match.
            return "";
        }
    }
}
