using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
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
    /// <summary>The main tab's jobs through the real clsMainControl against the laser stand-in on loopback.</summary>
    public class MainTabTests : IDisposable
    {
        private const int Port = 19801;
        private const int State1 = 0x073E0081;
        /// <summary>
        /// Static because FormMain and clsMainControl's state are shared by every test in the
        /// class, so tests must leave the form and the statics as they found them.
        /// </summary>
        private static readonly FormMain form;
        private readonly List<Lcm800Laser> lasers;

        static MainTabTests()
        {
            // The settings class is reached by reflection and its Default instance is cast to
            // ApplicationSettingsBase, so the port can be written before any connection is made.
            var settings = (ApplicationSettingsBase)typeof(clsMainControl).Assembly.GetType("AlviVik.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["LaserPort"] = Port;
            // The tables and the language list are filled before StartReadState, and the form is
            // built last, after the read loop already runs.
            clsMainControl.InitParaDictionary();
            clsMainControl.InitLanguageList();
            clsMainControl.language = LANGUAGE.CH;
            clsMainControl.StartReadState();
            form = new FormMain();
        }

        public MainTabTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            lasers = Lcm800Laser.StartAll(LaserStandIn.LaserStandIn.FromFile(Path.Combine(dir, "lasers.txt"), 2), Port, dir);
        }

        public void Dispose()
        {
            Disconnect();
            foreach (Lcm800Laser l in lasers) l.Stop();
        }

        private static void Disconnect()
        {
            // Closes whichever client exists, then clears udpClient and the TCP flag so the next
            // InitComm starts from nothing.
            if (clsMainControl.tcpClient != null) clsMainControl.tcpClient.Close();
            if (clsMainControl.udpClient != null) clsMainControl.udpClient.Close();
            clsMainControl.udpClient = null;
            clsMainControl.bTcpClientConnected = false;
        }

        /// <summary>Connects the program to the stand-in's laser of that type (CS800: TCP, CS801: UDP).</summary>
        private Lcm800Laser Connect(string type)
        {
            // Single throws unless lasers.txt holds exactly one laser of the requested type.
            Lcm800Laser laser = lasers.Single(l => l.Laser.LaserType == type);
            // Closing the old connection first keeps InitComm from running with a client left over
            // from a previous test.
            Disconnect();
            clsMainControl.sLaserIP = laser.Laser.IP;
            clsMainControl.laserType = (LASER_TYPE)Enum.Parse(typeof(LASER_TYPE), type);
            clsMainControl.InitComm();
            return laser;
        }

        /// <summary>Waits for a poll answered after now, then refreshes the main tab as its timer does.</summary>
        private static void Poll()
        {
            DateTime start = DateTime.Now;
            // Loops while the stored answer is no newer than start, giving up after 300 sleeps of
            // 10 ms (about 3 s); on timeout nothing fails here, and the tick still runs on older
            // data.
            for (int i = 0; i < 300 && clsMainControl.DataBuffer[State1].recReadTime <= start; i++)
                Thread.Sleep(10);
            // The form's timer handler is invoked directly so the screen is refreshed at a known
            // moment instead of whenever the timer fires.
            Call(form, "tmr_ShowState_Tick");
        }

        /// <summary>
        /// Field reaches a private control of the form by name; Text and Type then read and write
        /// only its Text.
        /// </summary>
        private static string Text(string name) { return Field<Control>(form, name).Text; }

        private static void Type(string name, string text) { Field<Control>(form, name).Text = text; }

        [Theory]
        [InlineData("CS800")]
        [InlineData("CS801")]
        public void PowerFrequencyAndPulseWidthAreSetThenReadBackWithTheDutyCycle(string type)
        {
            Lcm800Laser laser = Connect(type);
            Type("tbControlPowerPercent", "40");
            Type("tbControlFrequency", "2000");
            Type("tbControlPulseWidth", "0.2");
            // Must yield exactly one message, the success text, after the set.
            Assert.Equal(new[] { "设置成功" }, Messages(() => Call(form, "btnSetPara_Click")));
            Assert.Equal(new[] { 40, 2000, 0.2 }, new[] { laser.Get("003E0086"), laser.Get("063E00AA"), laser.Get("063E00AC") });

            // Boxes are cleared first, so the asserted text can only come from the read.
            Type("tbControlPowerPercent", "");
            Type("tbControlFrequency", "");
            Type("tbControlPulseWidth", "");
            Assert.Empty(Messages(() => Call(form, "btnReadPara_Click")));
            // The power value and the duty cycle were never typed; the form works them out from
            // the values read back.
            Assert.Equal(new[] { "40", "1200", "2000", "0.2", "40.00" },
                new[] { Text("tbControlPowerPercent"), Text("tbControlPowerValue"), Text("tbControlFrequency"), Text("tbControlPulseWidth"), Text("tbControlDutyCycle") });
        }

        [Fact]
        public void ANonNumberIsRefusedBeforeAnythingIsSent()
        {
            Lcm800Laser laser = Connect("CS800");
            Type("tbControlPowerPercent", "40");
            // An x inside the digits makes the frequency not a number, so the set is refused on
            // the form side.
            Type("tbControlFrequency", "20x0");
            Type("tbControlPulseWidth", "0.2");
            Assert.Equal(new[] { "参数无效" }, Messages(() => Call(form, "btnSetPara_Click")));
            // An empty box is also refused, by a different handler.
            Type("tbSlowUpTime", "");
            Assert.Equal(new[] { "参数无效" }, Messages(() => Call(form, "btnSetSlowTime_Click")));
            // Heard is empty, so neither refusal sent anything to the laser.
            Assert.Empty(laser.Heard);
        }

        [Fact]
        public void EachToggleSwitchesTheLaserAndShowsItsStateAfterThePoll()
        {
            Lcm800Laser laser = Connect("CS800");
            // Each entry holds the form's button, its click handler and the bit of the state word
            // that the handler changes.
            var toggles = new[] { ("myBtnMainPowerOn", "btnMainPower_Click", 11), ("myBtnGuideLaser", "btnAimingBeam_Click", 8),
                ("myBtnExternalControl", "myBtnExternalControl_Click", 18), ("myBtnADMode", "myBtnADMode_Click", 4), ("myBtnLinear", "myBtnLinear_Click", 5) };
            // One poll before the loop makes the form's buttons start from the laser's real state,
            // so the first click switches the bit on.
            Poll();
            foreach (var (button, handler, bit) in toggles)
            {
                // Each handler is called twice: the first click sets the bit, the second clears
                // it, leaving the laser as it began.
                foreach (bool on in new[] { true, false })
                {
                    Assert.Empty(Messages(() => Call(form, handler)));
                    // Shifts the word right by the bit and masks the lowest bit; for bit 11 and a
                    // word of 0x800 this gives 1.
                    Assert.Equal(on, (((uint)laser.Get(Lcm800Laser.State1) >> bit) & 1) == 1);
                    Poll();
                    // The button follows the laser only after a poll, not straight after the
                    // click.
                    Assert.Equal(on, Field<myButtonCheck>(form, button).Checked);
                }
            }
        }

        [Fact]
        public void ClearAlarmClearsTheLasersAlarmAndItsLamp()
        {
            Connect("CS800");
            Poll();
            Assert.Equal(Color.Red, Field<PictureBox>(form, "pbAlarm").BackColor);
            Assert.Equal(new[] { "设置成功" }, Messages(() => Call(form, "btnClearAlarm_Click")));
            Poll();
            Assert.Equal(Color.Gray, Field<PictureBox>(form, "pbAlarm").BackColor);
        }

        [Fact]
        public void SlowUpAndDownTimesAreSetThenReadBack()
        {
            Lcm800Laser laser = Connect("CS800");
            Type("tbSlowUpTime", "1.5");
            Type("tbSlowDownTime", "2.5");
            Assert.Equal(new[] { "设置成功" }, Messages(() => Call(form, "btnSetSlowTime_Click")));
            Assert.Equal(new[] { 1.5, 2.5 }, new[] { laser.Get("UT"), laser.Get("DT") });
            Type("tbSlowUpTime", "");
            Type("tbSlowDownTime", "");
            Assert.Empty(Messages(() => Call(form, "btnReadSlowTime_Click")));
            Assert.Equal(new[] { "1.5", "2.5" }, new[] { Text("tbSlowUpTime"), Text("tbSlowDownTime") });
        }

        [Fact]
        public void AProgramIsChosenFromTheListSetAndProgramModeClosed()
        {
            Lcm800Laser laser = Connect("CS800");
            ComboBox cbx = Field<ComboBox>(form, "cbxProgramID");
            // With the list empty nothing can be selected, so the set reports that no program was
            // chosen.
            cbx.Items.Clear();
            Assert.Equal(new[] { "未选择程序" }, Messages(() => Call(form, "btnSetProgramID_Click")));

            Assert.Empty(Messages(() => Call(form, "btnReadProgramID_Click")));
            // The read fills the list from the laser, skipping any program without orders.
            Assert.Equal(new[] { "1", "2", "5" }, cbx.Items.Cast<string>());   // program 3 has no orders
            cbx.SelectedItem = "5";
            Assert.Equal(new[] { "设置成功" }, Messages(() => Call(form, "btnSetProgramID_Click")));
            Poll();
            Assert.Equal(5, laser.Get("PN"));
            // After the poll the program-mode lamp is green, so setting a program also enables
            // program mode.
            Assert.Equal(Color.LimeGreen, Field<PictureBox>(form, "pbStateProgramMode").BackColor);

            Assert.Equal(new[] { "设置成功" }, Messages(() => Call(form, "btnCloseProgramMode_Click")));
            // Closing program mode sets the laser's program number back to 0 and empties the list.
            Assert.Equal(0, laser.Get("PN"));
            Assert.Empty(cbx.Items);
        }

        [Fact]
        public void EmissionGoesOnOnlyAfterConfirmationAndGoesOff()
        {
            Lcm800Laser laser = Connect("CS800");
            // The confirmation dialog is answered with cancel, so no command must reach the laser.
            Messages(() => Call(form, "btnEmissionOn_Click"), f => Click(f, "取消"));
            Assert.Empty(laser.Heard);

            // The same handler, confirmed this time, shows no further message.
            Assert.Empty(Messages(() => Call(form, "btnEmissionOn_Click"), f => Click(f, "确定")));
            Poll();
            Assert.Equal(Color.Orange, Field<PictureBox>(form, "pbEmissionOn").BackColor);

            Assert.Empty(Messages(() => Call(form, "btnEmissionOff_Click")));
            Poll();
            Assert.Equal(Color.Gray, Field<PictureBox>(form, "pbEmissionOn").BackColor);
            // The laser heard exactly the two commands in order, proving the cancelled attempt
            // sent nothing.
            Assert.Equal(new[] { "EMON", "EMOFF" }, laser.Heard);
        }

        [Fact]
        public void TheHeaderFollowsTheLasersValuesOnAnyTab()
        {
            Lcm800Laser laser = Connect("CS801");
            // An auto-read type other than main is chosen, to check that the header keeps updating
            // while the main tab is not being read.
            clsMainControl.autoReadType = AUTO_READ_TYPE.Type_Alarm;
            clsMainControl.bUpdateReadStateList = true;
            lock (laser.Values)
            {
                laser.Values["063E00A6"] = 1234;
                laser.Values["063E00A0"] = 31.5;
                laser.Values["003E0086"] = 55;
                laser.Values["043D0082"] = 20240601;
                laser.Values["043E0087"] = 20240315;
                // Only bit 11 is set, the bit the toggle test pairs with the main power button, so
                // the power lamp is green and the ready lamp gray.
                laser.Values[Lcm800Laser.State1] = 1 << 11;
            }
            Poll();
            // The auto-read type goes back to main for later tests, raising the same flag as when
            // it was changed.
            clsMainControl.autoReadType = AUTO_READ_TYPE.Type_Main;
            clsMainControl.bUpdateReadStateList = true;
            Assert.Equal(new[] { "1234", "31.5", "55", "20240601", "20240315" }, new[] { Text("lblPowerValue"), Text("lblLaserTempValue"),
                Text("lblPowerPercentVaule"), Text("lblSoftwareVersionValue"), Text("lblHardwareVersionValue") });
            Assert.Equal(Color.LimeGreen, Field<PictureBox>(form, "pbPower").BackColor);
            Assert.Equal(Color.Gray, Field<PictureBox>(form, "pbReady").BackColor);
        }

        [Fact]
        public void UdpIsConnectedOnlyWhileTheLaserAnswers()
        {
            Lcm800Laser laser = Connect("CS801");
            Poll();
            Assert.Equal("已连接", Text("lblConnStateValue"));
            laser.Stop();
            // After this wait the tick is run directly, with no Poll, since no answer can come.
            Thread.Sleep(2100);     // four poll cycles without an answer
            Call(form, "tmr_ShowState_Tick");
            Assert.Equal("未连接", Text("lblConnStateValue"));
        }

        [Fact]
        public void ARefusedSetShowsSetFailure()
        {
            Lcm800Laser laser = Connect("CS800");
            ComboBox cbx = Field<ComboBox>(form, "cbxProgramID");
            // Added by hand because the read would leave out a program with no orders.
            cbx.Items.Add("3");
            cbx.SelectedItem = "3";     // a program with no orders
            Assert.Equal(new[] { "设置失败" }, Messages(() => Call(form, "btnSetProgramID_Click")));
            // The laser refused it, so its program number stays 0.
            Assert.Equal(0, laser.Get("PN"));
        }

        [Fact]
        public void NoAnswerShowsCommTimeout()
        {
            Connect("CS801").Stop();
            int timeout = clsMainControl.iManualReadParaTimeOut;
            // A short timeout keeps the test fast; the old value goes back in finally because it
            // is static and shared with other tests.
            clsMainControl.iManualReadParaTimeOut = 500;
            try
            {
                Assert.Equal(new[] { "通讯超时" }, Messages(() => Call(form, "btnReadPara_Click")));
            }
            finally
            {
                clsMainControl.iManualReadParaTimeOut = timeout;
            }
        }
    }
}
