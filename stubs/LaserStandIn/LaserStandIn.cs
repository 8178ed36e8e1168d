// Stand-in for the lasers, which are devices this machine lacks. It is not a rebuilt laser
// controller: it plays one or more lasers on loopback addresses (127.0.0.2, 127.0.0.3, ...),
// each with the values of one line of lasers.txt, and answers the launcher's frames (see
// VelvoRia.clsMainControl): a search reports each laser's values, a network-settings request
// is stored when it is well formed and reported on the next search, and refused otherwise.
// A CS4200 also answers the LCM4200 program's frames: see Lcm4200Laser.cs.
// A CS800/CS801/CS900/CS901 also answers the LCM800 program's frames: see Lcm800Laser.cs.
// Each LCM800 and CS4200 laser has a power meter beside it: see PowerMeter.cs.
// Start: LaserStandIn.exe <count> [lasers file] [port] [LCM4200 port, 9200] [LCM800 port, 10001]
//        [power meter port, 10004] [power meter factor, 1]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LaserStandIn
{
    public class Laser
    {
        public string LaserType, SN, Mac, IP, Mask, Gate, SYSType, PCBType, PCBVersion, SoftVersion;
        internal Socket socket;

        public string SearchReply()
        {
            return string.Join("|", "LASER", LaserType, SN, Mac, IP, Mask, Gate, SYSType, PCBType, PCBVersion, SoftVersion);
        }
    }

    public class LaserStandIn
    {
        public readonly List<Laser> Lasers = new List<Laser>();
        private readonly List<Socket> sockets = new List<Socket>();
        private readonly List<Thread> threads = new List<Thread>();
        private volatile bool stopped;

        /// <summary>The first count lines of the file, each at its own loopback address.</summary>
        public static LaserStandIn FromFile(string file, int count)
        {
            LaserStandIn s = new LaserStandIn();
            string[] lines = File.ReadAllLines(file).Where(l => l.Trim() != "" && !l.StartsWith("#")).ToArray();
            for (int i = 0; i < count; i++)
            {
                string[] f = lines[i].Split(',');
                s.Lasers.Add(new Laser
                {
                    LaserType = f[0], SN = f[1], Mac = f[2], SYSType = f[3], PCBType = f[4], PCBVersion = f[5], SoftVersion = f[6],
                    IP = "127.0.0." + (i + 2), Mask = "255.0.0.0", Gate = "127.0.0.1"
                });
            }
            return s;
        }

        public void Start(int port)
        {
            // The broadcast to 127.255.255.255 reaches the socket bound to 0.0.0.0; a unicast to a
            // laser's address reaches that laser's own socket.
            Socket all = Bind(IPAddress.Any, port);
            Listen(all, null);
            foreach (Laser l in Lasers)
            {
                l.socket = Bind(IPAddress.Parse(l.IP), port);
                Listen(l.socket, l);
            }
        }

        /// <summary>Ends the play; returns once every socket is closed.</summary>
        public void Stop()
        {
            stopped = true;
            foreach (Thread t in threads) t.Join();
            foreach (Socket s in sockets) s.Close();
        }

        private Socket Bind(IPAddress address, int port)
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            s.ReceiveTimeout = 100;
            s.Bind(new IPEndPoint(address, port));
            sockets.Add(s);
            return s;
        }

        private void Listen(Socket s, Laser laser)
        {
            Thread t = new Thread(() =>
            {
                byte[] buffer = new byte[2048];
                while (!stopped)
                {
                    EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                    int n;
                    try
                    {
                        n = s.ReceiveFrom(buffer, ref remote);
                    }
                    catch (SocketException)
                    {
                        continue; // the receive timeout, to look at stopped
                    }
                    string[] f = Encoding.UTF8.GetString(buffer, 0, n).Split('|');
                    if (f[0] == "SEARCH")
                    {
                        foreach (Laser l in laser == null ? Lasers : new List<Laser> { laser })
                        {
                            Send(l, l.SearchReply(), remote);
                        }
                    }
                    else if (f[0] == "SETNET" && laser != null)
                    {
                        bool ok = f.Length == 5 && f[1] == laser.Mac && f.Skip(2).All(IsIPv4);
                        if (ok)
                        {
                            laser.IP = f[2];
                            laser.Mask = f[3];
                            laser.Gate = f[4];
                        }
                        Send(laser, ok ? "SETNET|OK" : "SETNET|FAIL", remote);
                    }
                }
            });
            t.IsBackground = true;
            t.Start();
            threads.Add(t);
        }

        private static bool IsIPv4(string s)
        {
            string[] p = s.Split('.');
            byte b;
            return p.Length == 4 && p.All(x => x.Length > 0 && x.All(char.IsDigit) && byte.TryParse(x, out b));
        }

        private static void Send(Laser l, string text, EndPoint remote)
        {
            byte[] b = Encoding.UTF8.GetBytes(text);
            l.socket.SendTo(b, remote);
        }

        public static void Main(string[] args)
        {
            int count = args.Length > 0 ? int.Parse(args[0]) : 1;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lasers.txt");
            int port = args.Length > 2 ? int.Parse(args[2]) : 9100;
            LaserStandIn s = FromFile(file, count);
            s.Start(port);
            List<Lcm4200Laser> cs4200 = Lcm4200Laser.StartAll(s, args.Length > 3 ? int.Parse(args[3]) : 9200, AppDomain.CurrentDomain.BaseDirectory);
            PowerMeter.StartAll(Lcm800Laser.StartAll(s, args.Length > 4 ? int.Parse(args[4]) : 10001, AppDomain.CurrentDomain.BaseDirectory), cs4200,
                args.Length > 5 ? int.Parse(args[5]) : 10004, args.Length > 6 ? double.Parse(args[6], System.Globalization.CultureInfo.InvariantCulture) : 1);
            foreach (Laser l in s.Lasers)
            {
                Console.WriteLine(l.IP + " " + l.LaserType + " " + l.SN);
            }
            Console.WriteLine("Playing " + count + " laser(s) on UDP port " + port + "; Ctrl+C ends.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
