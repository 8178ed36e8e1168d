// Stand-in for the power meter that the LCM800 program's shutter test reads, a device this machine
// lacks. It is no meter and has no physics: at each played LCM800 laser's loopback address it answers
// a UDP "READ" with "centre,ring" in W, which follow that laser's table: while emission is on (bit 15
// of state word 1) the rated centre and ring power (043E0204, 043E0304) times the set power %
// (003E0086) / 100 times Factor, else 0,0. Factor is 1 unless lowered (an argument of
// LaserStandIn.exe, or the field in a test) to read below the test's minimum power.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LaserStandIn
{
    public class PowerMeter
    {
        public readonly Lcm800Laser Laser;
        public double Factor = 1;
        private Socket socket;
        private volatile bool stopped;

        public PowerMeter(Lcm800Laser laser) { Laser = laser; }

        public static List<PowerMeter> StartAll(IEnumerable<Lcm800Laser> lasers, int port, double factor)
        {
            List<PowerMeter> list = lasers.Select(l => new PowerMeter(l) { Factor = factor }).ToList();
            foreach (PowerMeter m in list) m.Start(port);
            return list;
        }

        public string Reading()
        {
            lock (Laser.Values)
            {
                bool on = (((uint)Laser.Get(Lcm800Laser.State1) >> 15) & 1) == 1;
                double k = on ? Laser.Get("003E0086") / 100 * Factor : 0;
                return string.Format(CultureInfo.InvariantCulture, "{0:0.#},{1:0.#}", Laser.Get("043E0204") * k, Laser.Get("043E0304") * k);
            }
        }

        public void Start(int port)
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                socket.Bind(new IPEndPoint(IPAddress.Parse(Laser.Laser.IP), port));
            }
            catch (SocketException e)
            {
                Console.WriteLine(Laser.Laser.IP + ":" + port + " (power meter) not played: " + e.Message);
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
                            socket.SendTo(Encoding.ASCII.GetBytes(Reading() + "\r\n"), remote);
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
