// Stand-in for the LCM800 side of a CS800/CS801/CS900/CS901 laser, which is a device this machine
// lacks. It is not a rebuilt laser controller: no physics and no canned answers, only a table of
// values (lcm800.txt gives the start values; a key not there reads 0). It listens at the laser's own
// loopback address, TCP for CS800/CS900 and UDP for CS801/CS901, and answers each line (CR ends it):
//   frames ':' AAAA CC LLLL data SS (hex digits; SS the low byte of the sum of the bytes before):
//     0x31 read: per 4-byte key [type, address, index, register] the key and its 4 value bytes
//          (type 06 a float, else an integer);  0x32 set: per 8 bytes (key, value) stores the value and
//          answers as a read does;  117: per program of the table (Pn = its order
//          count) 2 bytes id and 2 bytes order count;
//   short messages (the name, then numbers): a read (RCS, RPRR, RPW, RUT, RDT, RPN) answers
//     "NAME: value"; a set (SQCW %,Hz,ms; SUT; SDT; SPN) stores and answers "NAME"; a command sets
//     or clears the bit of state word 1 (0x073E0081) it names and answers "NAME"; "NAME: ERR" when
//     a number is missing or is not one, or SPN names a program with no orders.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LaserStandIn
{
    public class Lcm800Laser
    {
        public const string State1 = "073E0081";
        // the values the short messages read and set (slow times and program number have no register)
        private static readonly Dictionary<string, string[]> Named = new Dictionary<string, string[]>
        {
            { "RCS", new[] { "003E0086" } }, { "RPRR", new[] { "063E00AA" } }, { "RPW", new[] { "063E00AC" } },
            { "RUT", new[] { "UT" } }, { "RDT", new[] { "DT" } }, { "RPN", new[] { "PN" } },
            { "SQCW", new[] { "003E0086", "063E00AA", "063E00AC" } }, { "SUT", new[] { "UT" } }, { "SDT", new[] { "DT" } }, { "SPN", new[] { "PN" } },
        };
        // command: bit of state word 1, on or off (RERR clears the alarm bit)
        private static readonly Dictionary<string, int[]> Bits = new Dictionary<string, int[]>
        {
            { "MPWRON", new[] { 11, 1 } }, { "MPWROFF", new[] { 11, 0 } }, { "ABN", new[] { 8, 1 } }, { "ABF", new[] { 8, 0 } },
            { "ELE", new[] { 18, 1 } }, { "DLE", new[] { 18, 0 } }, { "EEC", new[] { 4, 1 } }, { "DEC", new[] { 4, 0 } },
            { "ECM", new[] { 5, 1 } }, { "DCM", new[] { 5, 0 } }, { "EMON", new[] { 15, 1 } }, { "EMOFF", new[] { 15, 0 } },
            { "RERR", new[] { 19, 0 } },
        };

        public readonly Laser Laser;
        public readonly Dictionary<string, double> Values = new Dictionary<string, double>();
        public readonly List<string> Heard = new List<string>();    // the short messages received
        private readonly List<Socket> sockets = new List<Socket>();
        private volatile bool stopped;

        public Lcm800Laser(Laser laser, string dir)
        {
            Laser = laser;
            foreach (string line in File.ReadAllLines(Path.Combine(dir, "lcm800.txt")))
            {
                string[] f = line.Split('=');
                if (line.StartsWith("#") || f.Length != 2) continue;
                string v = f[1].Trim();
                Values[f[0].Trim()] = v.StartsWith("0x") ? Convert.ToUInt32(v, 16) : double.Parse(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Plays every CS800/CS801/CS900/CS901 of the stand-in on the given port; the tables come from dir.</summary>
        public static List<Lcm800Laser> StartAll(LaserStandIn s, int port, string dir)
        {
            string[] types = { "CS800", "CS801", "CS900", "CS901" };
            List<Lcm800Laser> list = s.Lasers.Where(l => types.Contains(l.LaserType)).Select(l => new Lcm800Laser(l, dir)).ToList();
            foreach (Lcm800Laser l in list) l.Start(port);
            return list;
        }

        public bool Tcp { get { return Laser.LaserType == "CS800" || Laser.LaserType == "CS900"; } }

        public void Start(int port)
        {
            Socket s = Tcp ? new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) : new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                s.Bind(new IPEndPoint(IPAddress.Parse(Laser.IP), port));
                if (Tcp) s.Listen(4);
                else s.ReceiveTimeout = 200;    // to look at stopped
            }
            catch (SocketException e)
            {
                Console.WriteLine(Laser.IP + ":" + port + " (LCM800) not played: " + e.Message);
                return;
            }
            sockets.Add(s);
            Run(Tcp ? (ThreadStart)(() => Accept(s)) : () => Serve(s));
        }

        public void Stop()
        {
            stopped = true;
            lock (sockets) foreach (Socket s in sockets) s.Close();
        }

        private static void Run(ThreadStart start)
        {
            new Thread(start) { IsBackground = true }.Start();
        }

        private void Accept(Socket listener)
        {
            while (!stopped)
            {
                Socket c;
                try { c = listener.Accept(); }
                catch (Exception) { return; }
                lock (sockets) sockets.Add(c);
                Run(() => Serve(c));
            }
        }

        private void Serve(Socket s)
        {
            byte[] buffer = new byte[4096];
            StringBuilder line = new StringBuilder();
            while (!stopped)
            {
                EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try { n = Tcp ? s.Receive(buffer) : s.ReceiveFrom(buffer, ref remote); }
                catch (Exception) { if (stopped || Tcp) return; continue; }
                if (n == 0 && Tcp) return;
                foreach (char c in Encoding.UTF7.GetString(buffer, 0, n))
                {
                    if (c == '\n') continue;
                    if (c != '\r') { line.Append(c); continue; }
                    string reply;
                    lock (Values) reply = Answer(line.ToString());
                    line.Clear();
                    if (reply == null) continue;
                    byte[] b = Encoding.ASCII.GetBytes(reply + "\r\n");
                    try { if (Tcp) s.Send(b); else s.SendTo(b, remote); }
                    catch (Exception) { }
                }
            }
        }

        private string Answer(string line)
        {
            if (line.StartsWith(":")) return Frame(line);
            lock (Heard) Heard.Add(line);
            string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (f.Length == 0) return null;
            string name = f[0];
            string[] keys;
            int[] bit;
            if (Bits.TryGetValue(name, out bit))
            {
                uint w = (uint)Get(State1);
                Values[State1] = bit[1] == 1 ? w | 1u << bit[0] : w & ~(1u << bit[0]);
                return name;
            }
            if (!Named.TryGetValue(name, out keys)) return name + ": ERR";
            if (name[0] == 'R') return name + ": " + Get(keys[0]).ToString(CultureInfo.InvariantCulture);
            double[] v = new double[keys.Length];
            for (int i = 0; i < keys.Length; i++)
                if (f.Length <= i + 1 || !double.TryParse(f[i + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out v[i])) return name + ": ERR";
            if (name == "SPN" && v[0] != 0 && Get("P" + v[0]) == 0) return name + ": ERR";
            for (int i = 0; i < keys.Length; i++) Values[keys[i]] = v[i];
            if (name == "SPN")
                Values[State1] = v[0] != 0 ? (uint)Get(State1) | 1u << 22 : (uint)Get(State1) & ~(1u << 22);   // program mode
            return name;
        }

        /// <summary>The power meter's "centre,ring" in W: while emission is on (bit 15 of state word 1) the rated centre and ring power (043E0204, 043E0304) times the set power % (003E0086), times factor; else 0,0.</summary>
        public string MeterReading(double factor)
        {
            lock (Values)
            {
                double k = (((uint)Get(State1) >> 15) & 1) == 1 ? Get("003E0086") / 100 * factor : 0;
                return string.Format(CultureInfo.InvariantCulture, "{0:0.#},{1:0.#}", Get("043E0204") * k, Get("043E0304") * k);
            }
        }

        public double Get(string key)
        {
            double v;
            return Values.TryGetValue(key, out v) ? v : 0;
        }

        private string Frame(string line)
        {
            byte[] b = new byte[(line.Length - 1) / 2];
            try { for (int i = 0; i < b.Length; i++) b[i] = Convert.ToByte(line.Substring(1 + 2 * i, 2), 16); }
            catch (FormatException) { return null; }
            if (b.Length < 6 || b.Length != 6 + (b[3] << 8 | b[4]) || (b.Take(b.Length - 1).Sum(x => x) & 0xFF) != b[b.Length - 1]) return null;
            byte[] d = b.Skip(5).Take(b.Length - 6).ToArray();
            List<byte> r = new List<byte>();
            if (b[2] == 0x31)
            {
                for (int i = 0; i + 4 <= d.Length; i += 4)
                {
                    string key = BitConverter.ToString(d, i, 4).Replace("-", "");
                    double v = Get(key);
                    uint raw = d[i] == 6 ? BitConverter.ToUInt32(BitConverter.GetBytes((float)v), 0) : (uint)(long)v;
                    r.AddRange(d.Skip(i).Take(4));
                    r.AddRange(new[] { (byte)(raw >> 24), (byte)(raw >> 16), (byte)(raw >> 8), (byte)raw });
                }
            }
            else if (b[2] == 0x32)
            {
                for (int i = 0; i + 8 <= d.Length; i += 8)
                {
                    uint raw = (uint)(d[i + 4] << 24 | d[i + 5] << 16 | d[i + 6] << 8 | d[i + 7]);
                    Values[BitConverter.ToString(d, i, 4).Replace("-", "")] = d[i] == 6 ? BitConverter.ToSingle(BitConverter.GetBytes(raw), 0) : d[i] == 0 ? (int)raw : (double)raw;
                    r.AddRange(d.Skip(i).Take(8));
                }
            }
            else if (b[2] == 117)
            {
                foreach (string key in Values.Keys.Where(k => k.Length > 1 && k[0] == 'P' && char.IsDigit(k[1])))
                {
                    int id = int.Parse(key.Substring(1)), count = (int)Values[key];
                    r.AddRange(new[] { (byte)(id >> 8), (byte)id, (byte)(count >> 8), (byte)count });
                }
            }
            else return null;
            StringBuilder sb = new StringBuilder(":").Append(BitConverter.ToString(b, 0, 3).Replace("-", "")).Append(r.Count.ToString("X4"));
            int sum = b[0] + b[1] + b[2] + (r.Count >> 8) + (r.Count & 0xFF) + r.Sum(x => x);
            foreach (byte x in r) sb.Append(x.ToString("X2"));
            return sb.Append((sum & 0xFF).ToString("X2")).ToString();
        }
    }
}
