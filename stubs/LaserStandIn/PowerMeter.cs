// Stand-in for the power meter that the LCM800 program's shutter test and the LCM4200 program's
// power correction read, a device this machine lacks. It is no meter and has no physics: at each
// played LCM800 or CS4200 laser's loopback address it answers a UDP "READ" with "centre,ring" in W,
// which follow that laser's table (Lcm800Laser.MeterReading, Lcm4200Laser.MeterReading): while the
// laser emits, its power scaled by the set power, times Factor; else 0,0. Factor is 1 unless
// lowered (an argument of LaserStandIn.exe, or the field in a test) to read below the LCM800 test's
// minimum power.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LaserStandIn
{
    public class PowerMeter
    {
        public readonly string IP;
        public double Factor = 1;
        private readonly Func<double, string> reading;
        private Socket socket;
        private volatile bool stopped;

        public PowerMeter(string ip, Func<double, string> reading) { IP = ip; this.reading = reading; }

        public static List<PowerMeter> StartAll(IEnumerable<Lcm800Laser> lasers, IEnumerable<Lcm4200Laser> cs4200, int port, double factor)
        {
            List<PowerMeter> list = lasers.Select(l => new PowerMeter(l.Laser.IP, l.MeterReading))
                .Concat(cs4200.Select(l => new PowerMeter(l.Laser.IP, l.MeterReading))).ToList();
            foreach (PowerMeter m in list) { m.Factor = factor; m.Start(port); }
            return list;
        }

        public void Start(int port)
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                socket.Bind(new IPEndPoint(IPAddress.Parse(IP), port));
            }
            catch (SocketException e)
            {
                Console.WriteLine(IP + ":" + port + " (power meter) not played: " + e.Message);
                return;
            }
            socket.ReceiveTimeout = 200;    // to look at stopped
            new Thread(() =>
            {
                byte[] buffer = new byte[256];
                while (!stopped)
                {
                    EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                    try
                    {
                        int n = socket.ReceiveFrom(buffer, ref remote);
                        if (Encoding.ASCII.GetString(buffer, 0, n).Trim() == "READ")
                            socket.SendTo(Encoding.ASCII.GetBytes(reading(Factor) + "\r\n"), remote);
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            stopped = true;
            if (socket != null) socket.Close();
        }
    }
}
