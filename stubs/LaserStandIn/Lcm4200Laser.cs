// Stand-in for the LCM4200 side of a CS4200 laser, which is a device this machine lacks. It is not
// a rebuilt laser controller: no physics and no canned answers, only a table of values. It answers
// the control program's text frames ('@' AAAA CC LLLL data SS CR LF, hex digits) on UDP at the
// laser's own address:
//   0x31 read: per 4-byte key the key, a status byte (high nibble: 0 done, 3 no such id; low
//        nibble: the key's data type) and the 4 value bytes stored;
//   0x32 set: per 4-byte key + 4-byte value the key and a status byte; the value is stored when
//        the table has the key and marks it settable, else 1 (no write access) or 3 (no such id);
//   other commands: one status byte (0 done, 1 refused) or what they read. 0x34 system info,
//   0x35 master SN, 0x38 clock, 0x3F model, 0x3D/0x43 the lock date (year-2000, month, day) are
//   read; 0x40 model, 0x37 password, 0x39 clock (only with the factory-mode bit, 0x073E0181 bit 1,
//   set), 0x3B terminal password, 0x3C licence code, 0x42 lock date, 0x44 lock (the lock date
//   becomes the laser's today), 0x69 use times, 0x70 clears them, 0x74 clears the fibre alarm
//   (0x073E0081 bit 30) are stored. The licence code and terminal password are only kept: nothing
//   here reads or checks them.
// The table: every <Variable> of Param_LCM4200.xml (ParaType "Parm" settable), 0 unless
// lcm4200.txt gives a start value ("0xKEY=value", the value in the key's data type).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace LaserStandIn
{
    public class Lcm4200Laser
    {
        public const int FactoryWord = 0x073E0181, AlarmWord = 0x073E0081, PowerOnTime = 0x043E02A3, EmissionTime = 0x043E02A4,
            SwitchWord = 0x073E0005, LaserPower = 0x043E0004;

        public readonly Laser Laser;
        public readonly Dictionary<int, uint> Values = new Dictionary<int, uint>();
        public readonly HashSet<int> Settable = new HashSet<int>();
        public string Model, Password = "", TerminalPassword = "", LicenceCode = "";
        public byte[] LockDate = new byte[3];
        public TimeSpan ClockOffset = TimeSpan.Zero;
        private Socket socket;
        private Thread thread;
        private volatile bool stopped;

        public Lcm4200Laser(Laser laser, string dir)
        {
            Laser = laser;
            Model = laser.SYSType;
            XmlDocument xml = new XmlDocument();
            xml.Load(Path.Combine(dir, "Param_LCM4200.xml"));
            foreach (XmlElement v in xml.GetElementsByTagName("Variable"))
            {
                int id = Convert.ToInt32(v.GetAttribute("ID"), 16), master = Convert.ToInt32(v.GetAttribute("MasterID"), 16);
                int key = ((id >> 16) & 0xFF) << 24 | (master & 0xFF) << 16 | (id & 0xFFFF);
                Values[key] = 0;
                if (v.GetAttribute("ParaType") == "Parm") Settable.Add(key);
            }
            foreach (string line in File.ReadAllLines(Path.Combine(dir, "lcm4200.txt")))
            {
                string[] f = line.Split('=');
                if (line.StartsWith("#") || f.Length != 2) continue;
                int key = Convert.ToInt32(f[0].Trim(), 16);
                string text = f[1].Trim();
                Values[key] = text.StartsWith("0x") ? Convert.ToUInt32(text, 16)
                    : (key >> 24) == 6 ? BitConverter.ToUInt32(BitConverter.GetBytes(float.Parse(text, CultureInfo.InvariantCulture)), 0)
                    : (uint)long.Parse(text);
            }
            Values[0x0430000F] = uint.Parse(laser.SN); // the machine code
        }

        /// <summary>The power meter's "centre,ring" in W: while emission is enabled (bit 26 of 0x073E0005) the laser power set (0x043E0004) times factor, else 0; the ring 0.</summary>
        public string MeterReading(double factor)
        {
            lock (this)
                return string.Format(CultureInfo.InvariantCulture, "{0:0.#},0", ((Values[SwitchWord] >> 26) & 1) == 1 ? Values[LaserPower] * factor : 0);
        }

        /// <summary>Plays every CS4200 of the stand-in on the given UDP port; the tables come from dir.</summary>
        public static List<Lcm4200Laser> StartAll(LaserStandIn s, int port, string dir)
        {
            List<Lcm4200Laser> list = s.Lasers.Where(l => l.LaserType == "CS4200").Select(l => new Lcm4200Laser(l, dir)).ToList();
            foreach (Lcm4200Laser l in list) l.Start(port);
            return list;
        }

        public void Start(int port)
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.ReceiveTimeout = 100;
            try { socket.Bind(new IPEndPoint(IPAddress.Parse(Laser.IP), port)); }
            catch (SocketException e)
            {
                Console.WriteLine(Laser.IP + ":" + port + " (LCM4200) not played: " + e.Message);
                return;
            }
            thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            stopped = true;
            if (thread != null) thread.Join();
            socket.Close();
        }

        private void Listen()
        {
            byte[] buffer = new byte[4096];
            while (!stopped)
            {
                EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try { n = socket.ReceiveFrom(buffer, ref remote); }
                catch (SocketException) { continue; }
                string text = Encoding.UTF7.GetString(buffer, 0, n);
                int at = text.IndexOf('@');
                if (at < 0 || text.Length < at + 13) continue;
                ushort addr = Convert.ToUInt16(text.Substring(at + 1, 4), 16);
                byte cmd = Convert.ToByte(text.Substring(at + 5, 2), 16);
                int len = Convert.ToInt32(text.Substring(at + 7, 4), 16);
                if (text.Length < at + 13 + 2 * len) continue;
                byte[] data = new byte[len];
                for (int i = 0; i < len; i++) data[i] = Convert.ToByte(text.Substring(at + 11 + 2 * i, 2), 16);
                byte[] reply;
                lock (this) reply = Answer(cmd, data);
                if (reply != null) socket.SendTo(Encoding.ASCII.GetBytes(Frame(addr, cmd, reply)), remote);
            }
        }

        private static string Frame(ushort addr, byte cmd, byte[] data)
        {
            StringBuilder sb = new StringBuilder("@").Append(addr.ToString("X4")).Append(cmd.ToString("X2")).Append(data.Length.ToString("X4"));
            int sum = (addr >> 8) + (addr & 0xFF) + cmd + (data.Length >> 8) + (data.Length & 0xFF);
            foreach (byte b in data) { sb.Append(b.ToString("X2")); sum += b; }
            return sb.Append((sum & 0xFF).ToString("X2")).Append("\r\n").ToString();
        }

        private static byte[] Bytes(uint v) { return new byte[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }; }

        private static int Key(byte[] d, int i) { return d[i] << 24 | d[i + 1] << 16 | d[i + 2] << 8 | d[i + 3]; }

        private DateTime Clock { get { return DateTime.Now + ClockOffset; } }

        private byte[] Answer(byte cmd, byte[] d)
        {
            List<byte> r = new List<byte>();
            switch (cmd)
            {
                case 0x31:
                    for (int i = 0; i + 4 <= d.Length; i += 4)
                    {
                        int key = Key(d, i);
                        uint v;
                        bool known = Values.TryGetValue(key, out v);
                        r.AddRange(d.Skip(i).Take(4));
                        r.Add((byte)((known ? 0x00 : 0x30) | ((key >> 24) & 0x0F)));
                        r.AddRange(Bytes(v));
                    }
                    return r.ToArray();
                case 0x32:
                    for (int i = 0; i + 8 <= d.Length; i += 8)
                    {
                        int key = Key(d, i);
                        byte status = !Values.ContainsKey(key) ? (byte)0x30 : !Settable.Contains(key) ? (byte)0x10 : (byte)0x00;
                        if (status == 0) Values[key] = (uint)Key(d, i + 4);
                        r.AddRange(d.Skip(i).Take(4));
                        r.Add(status);
                    }
                    return r.ToArray();
                case 0x34: return Encoding.ASCII.GetBytes(Laser.PCBType + " " + Laser.PCBVersion + " " + Laser.SoftVersion);
                case 0x35: return Encoding.ASCII.GetBytes(Laser.SN);
                case 0x38:
                    DateTime c = Clock;
                    return new byte[] { (byte)(c.Year - 2000), (byte)c.Month, (byte)c.Day, (byte)c.Hour, (byte)c.Minute, (byte)c.Second };
                case 0x3F: return Encoding.Default.GetBytes(Model);
                case 0x3D:
                case 0x43: return (byte[])LockDate.Clone();
                case 0x40:
                    if (d.Length == 0) return new byte[] { 1 };
                    Model = Encoding.Default.GetString(d);
                    break;
                case 0x37: Password = Hex(d); break;
                case 0x39:
                    if ((Values[FactoryWord] & 2) == 0 || d.Length != 6) return new byte[] { 1 };
                    ClockOffset = new DateTime(2000 + d[0], d[1], d[2], d[3], d[4], d[5]) - DateTime.Now;
                    break;
                case 0x3B: TerminalPassword = Hex(d); break;
                case 0x3C: LicenceCode = Hex(d); break;
                case 0x42:
                    if (d.Length != 3) return new byte[] { 1 };
                    LockDate = d;
                    break;
                case 0x44: LockDate = new byte[] { (byte)(Clock.Year - 2000), (byte)Clock.Month, (byte)Clock.Day }; break;
                case 0x69:
                    if (d.Length != 8) return new byte[] { 1 };
                    Values[PowerOnTime] = (uint)Key(d, 0);
                    Values[EmissionTime] = (uint)Key(d, 4);
                    break;
                case 0x70: Values[PowerOnTime] = Values[EmissionTime] = 0; break;
                case 0x74: Values[AlarmWord] &= ~(1u << 30); break;
                default: return null;
            }
            return new byte[] { 0 };
        }

        private static string Hex(byte[] d) { return BitConverter.ToString(d).Replace("-", ""); }
    }
}
