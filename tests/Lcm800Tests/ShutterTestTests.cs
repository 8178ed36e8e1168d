using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlviVik;
using LaserStandIn;
using Xunit;
using static TestSupport.FormDriver;

namespace Lcm800Tests
{
    /// <summary>The shutter test (debug test tab) through the real FormMain against the laser and power meter stand-ins.</summary>
    public class ShutterTestTests : IDisposable
    {
        private const int Port = 19811, MeterPort = 19814;
        private static readonly FormMain form;
        private readonly List<Lcm800Laser> lasers;
        private readonly PowerMeter meter;
        private readonly Lcm800Laser laser;
        private readonly object laserPort;
        /// <summary>
        /// Looks up the Properties.Settings type in clsMainControl's assembly by reflection and
        /// reads its static Default property, so the tests can read and write the settings by name.
        /// </summary>
        private static ApplicationSettingsBase Settings { get { return (ApplicationSettingsBase)typeof(clsMainControl).Assembly.GetType("AlviVik.Properties.Settings").GetProperty("Default").GetValue(null); } }

        static ShutterTestTests()
        {
            // The meter address and the 100 W minimum are set before the meter reader starts and
            // the form is built.
            Settings["PowerMeterIP"] = "127.0.0.2";
            Settings["PowerMeterPort"] = MeterPort;
            Settings["BeamSwitchTestPowerMinValue"] = 100;
            clsMainControl.InitLanguageList();
            clsMainControl.StartReadPowerMeterData();
            form = new FormMain();
            Call(form, "ReadBeamSwitchTestPara");
            Call(form, "StartBeamSwitchTestThread");
        }

        public ShutterTestTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            lasers = Lcm800Laser.StartAll(LaserStandIn.LaserStandIn.FromFile(Path.Combine(dir, "lasers.txt"), 1), Port, dir);
            laser = lasers.Single();
            meter = PowerMeter.StartAll(lasers, new Lcm4200Laser[0], MeterPort, 1).Single();
            // Keeps the previous LaserPort so Dispose can restore it.
            laserPort = Settings["LaserPort"];
            Settings["LaserPort"] = Port;
            // Closes the connection left by an earlier test before InitComm opens a new one to
            // this test's laser.
            if (clsMainControl.tcpClient != null) clsMainControl.tcpClient.Close();
            clsMainControl.sLaserIP = laser.Laser.IP;
            clsMainControl.laserType = LASER_TYPE.CS800;
            clsMainControl.InitComm();
        }

        public void Dispose()
        {
            // Both tests share one static form, so the connection state is reset here before the
            // next test reconnects.
            clsMainControl.tcpClient.Close();
            clsMainControl.bTcpClientConnected = false;
            meter.Stop();
            laser.Stop();
            Settings["LaserPort"] = laserPort;
        }

        private static Control Ctl(string name)
        {
            return Field<Control>(form, name);
        }

        /// <summary>Channel 1 only: 1500 W (50 % of 3000 W), 200 ms on, 200 ms wait, the given cycles, 100 ms when done.</summary>
        private static void StartChannel1(int cycles)
        {
            ((CheckBox)Ctl("cbxBeamSwitchTest_Channel1")).Checked = true;
            foreach (var (box, text) in new[] { ("SetPower1", "1500"), ("EmissionTime1", "200"), ("WaitTime1", "200"), ("CircleCount1", cycles.ToString()), ("CompleteWaitTime1", "100") })
                Ctl("tbBeamSwitchTest_" + box).Text = text;
            Call(form, "btnBeamSwitchTest_Start_Click");
            Assert.Equal(BeamSwtichTestState.StateRunning, form.beamSwitchTestState);
        }

        /// <summary>Waits until the condition holds (at most 10 s), then refreshes the tab as its 30 ms timer does.</summary>
        private static void WaitFor(Func<bool> condition)
        {
            // The loop tries 1000 times with a 10 ms sleep. The assert afterwards checks again, so
            // a timeout fails the test instead of returning quietly.
            for (int i = 0; i < 1000 && !condition(); i++)
                Thread.Sleep(10);
            Assert.True(condition());
            // The tick is called directly, so the text boxes checked afterwards show the final
            // state without waiting for the timer.
            Call(form, "tmrDrawCruve_Tick");
        }

        private int EmissionSwitches(string name) { lock (laser.Heard) return laser.Heard.Count(h => h == name); }

        [Fact]
        public void TwoCyclesOnOneChannelAreCountedStopEndsARunAndSaveWritesTheLog()
        {
            StartChannel1(2);
            WaitFor(() => form.beamSwitchTestState == BeamSwtichTestState.StateIdle);
            // Two cycles give two EMON and three EMOFF, hence the minus one.
            Assert.Equal(new[] { 2, 2, 2 }, new[] { form.iBeamSwitchTestCount1, EmissionSwitches("EMON"), EmissionSwitches("EMOFF") - 1 });
            Assert.Equal(new[] { "StateIdle", "2", "2", "" }, new[] { "CurrentState", "EmissionCount", "ChangeChannalCount", "Alarm" }.Select(n => Ctl("tbBeamSwitchTest_" + n).Text));
            // The 1500 W setting is split into 1000 W center and 500 W ring.
            Assert.Equal(new[] { 1000, 500 }, new[] { form.iBeamSwtichTestSetCenterPower, form.iBeamSwitchTestSetRingPower });
            Assert.Equal(50, laser.Get("003E0086"));
            Assert.Equal(0u, ((uint)laser.Get(Lcm800Laser.State1) >> 15) & 1);

            // Starts a long run and stops it after the first cycle. One cycle is 200 ms on plus
            // 200 ms wait, so if the count is unchanged after 600 ms, no cycle ran after Stop.
            StartChannel1(100);
            WaitFor(() => form.iBeamSwitchTestCount1 >= 1);
            Call(form, "btnBeamSwitchTest_Stop_Click");
            WaitFor(() => form.beamSwitchTestState == BeamSwtichTestState.StateIdle);
            int done = form.iBeamSwitchTestCount1;
            Thread.Sleep(600);
            Assert.Equal(done, form.iBeamSwitchTestCount1);
            Assert.Equal(0u, ((uint)laser.Get(Lcm800Laser.State1) >> 15) & 1);

            string file = null;
            try
            {
                // Messages collects the message boxes shown. There must be exactly one, and its
                // text is taken as the saved log's path, which the finally block deletes.
                file = Assert.Single(Messages(() => Call(form, "btnBeamSwitchTest_Save_Click")));
                string[] log = File.ReadAllLines(file);
                Assert.Equal(form.logList, log);
                // Each counted cycle writes one log line that contains " CH1 #" and ends in "ms".
                Assert.Equal(done, log.Count(l => l.Contains(" CH1 #") && l.EndsWith("ms")));
                Assert.Equal(log.Length, ((ListBox)Ctl("tbLog")).Items.Count);
            }
            finally
            {
                if (file != null) File.Delete(file);
            }
        }

        [Fact]
        public void APowerBelowTheSetMinimumIsReportedAsTheAlarm()
        {
            // With a factor of 0.05, the 1000 W center reads 50 W and the 500 W ring reads 25 W.
            // Together that is 75 W, below the 100 W minimum set in the static constructor, so no
            // cycle is counted.
            meter.Factor = 0.05;    // 50 W + 25 W under the 100 W minimum
            StartChannel1(2);
            WaitFor(() => form.beamSwitchTestState == BeamSwtichTestState.StateIdle);
            Assert.Equal("CH1 Power 50W+25W < 100W", Ctl("tbBeamSwitchTest_Alarm").Text);
            Assert.Equal(0, form.iBeamSwitchTestCount1);
            Assert.Equal(0u, ((uint)laser.Get(Lcm800Laser.State1) >> 15) & 1);
        }
    }
}
