/*
 * Works out the connected laser's type by listening for UDP replies on the configured search port.
 * InitSoftList fills the recognised type names, which the receive loop started by StartUdpRec
 * scans on every datagram, so it must run first or nothing can match. A match counts only when it
 * comes from the address in clsMainControl.sLaserIP, and it is written to the shared
 * clsMainControl.laserType. GetIPAddress separately collects this machine's IPv4 addresses.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AlviVik
{
    /// <summary>
    /// 自动识别激光器类型：本机地址、可识别的激光器类型列表、接收搜索应答
    /// </summary>
    public static class clsSearchLaser
    {
        public static List<string> softList = new List<string>();           //本程序支持的激光器类型
        public static List<IPAddress> localIPList = new List<IPAddress>();  //本机IPv4地址
        public static UdpClient udpRec;
        public static Thread udpRecThread;

        public static void InitSoftList()
        {
            softList.Clear();
            softList.Add(LASER_TYPE.CS800.ToString());
            softList.Add(LASER_TYPE.CS801.ToString());
            softList.Add(LASER_TYPE.CS900.ToString());
            softList.Add(LASER_TYPE.CS901.ToString());
        }

        public static void GetIPAddress()
        {
            localIPList.Clear();
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    localIPList.Add(ip);
            }
        }

        public static void StartUdpRec()
        {
            // Binding to IPAddress.Any receives replies on every interface. The constructor throws
            // if the port is already bound.
            udpRec = new UdpClient(new IPEndPoint(IPAddress.Any, Properties.Settings.Default.SearchPort));
            udpRecThread = new Thread(UdpRecWorkThread);
            // A background thread does not keep the process running once all foreground threads
            // have ended.
            udpRecThread.IsBackground = true;
            udpRecThread.Start();
        }

        //应答中含有本程序支持的激光器类型时，记下该类型
        private static void UdpRecWorkThread()
        {
            IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    string reply = Encoding.ASCII.GetString(udpRec.Receive(ref remote));
                    foreach (string soft in softList)
                    {
                        // If one reply contains several names, the later entry in softList wins.
                        if (reply.Contains(soft) && remote.Address.ToString() == clsMainControl.sLaserIP)
                            clsMainControl.laserType = (LASER_TYPE)Enum.Parse(typeof(LASER_TYPE), soft);
                    }
                }
            }
            catch (SocketException)
            {
                //套接字已关闭
            }
        }
    }
}
