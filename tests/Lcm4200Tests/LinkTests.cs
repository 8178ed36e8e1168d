using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BravoTec;
using CymeBex;
using DorveBex;
using GalmeBex;
using LaserStandIn;
using Xunit;
using static TestSupport.FormDriver;

namespace Lcm4200Tests
{
    /// <summary>The master page, the power pages and the licence dialog against the CS4200 stand-in, on loopback.</summary>
    public class LinkTests : IDisposable
    {
        private const int Port = 9271, MeterPort = 9272;
        private static readonly Lcm4200Laser Laser;

        /// <summary>
        /// Runs once, before the first test, and leaves the program connected and its startup reads
        /// finished.
        /// </summary>
        static LinkTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The language and parameter tables are loaded only when empty, so another test class
            // in the same run that already loaded them is not reloaded over.
            if (clsMainControl.languageList.Count == 0) clsMainControl.InitLanguageList();
            if (clsMainControl.CurrentValue.Count == 0)
            {
                // The parameter list and the bit list come from the same XML file; the
                // dictionaries built next are filled from these lists, so the loads must come
                // first.
                clsMainControl.ParamList = clsMainControl.LoadParam(Path.Combine(dir, "Param_LCM4200.xml"));
                clsMainControl.BitParamList = clsMainControl.LoadBitParam(Path.Combine(dir, "Param_LCM4200.xml"));
                clsMainControl.InitParamDictionary();
                clsMainControl.InitBitParamDictionary();
            }
            clsMainControl.InitReadConstStateList();
            // Takes the fourth laser read from lasers.txt and serves it from the test output
            // folder.
            Laser = new Lcm4200Laser(global::LaserStandIn.LaserStandIn.FromFile(Path.Combine(dir, "lasers.txt"), 4).Lasers[3], dir);
            Laser.Start(Port);
            PowerMeter.StartAll(new Lcm800Laser[0], new[] { Laser }, MeterPort, 1);
            // The meter and laser addresses and ports are set before StartUdpRec, because the link
            // is started with these values.
            clsMainControl.sPowerMeterIP = Laser.Laser.IP;
            clsMainControl.iPowerMeterPort = MeterPort;
            clsMainControl.sLaserIP = Laser.Laser.IP;
            clsMainControl.iLaserPort = Port;
            clsMainControl.StartUdpRec();
            Wait(() => Obvevia_DLL.CommonThread.isConnect);
            Wait(() => clsMainControl.bRecReadSystemInfo); // the reads of the laser's information that the connection starts
            Thread.Sleep(300);
        }

        /// <summary>Each test's page goes with the test: a heap of live pages can crash Mono when it unloads the test domain.</summary>
        public void Dispose()
        {
            if (clsMainControl.ctrMasterModule != null) clsMainControl.ctrMasterModule.Dispose();
            clsMainControl.ctrMasterModule = null;
        }

        private static void Wait(Func<bool> done)
        {
            // Polls every 50 ms and gives up after 60 tries, about 3 s. It asserts nothing itself:
            // on a timeout the caller's next assertion is what fails.
            for (int i = 0; i < 60 && !done(); i++) Thread.Sleep(50);
        }

        private static string Msg(TITLE_NAME t)
        {
            // Maps a message id to its text in the current language, so tests compare against what
            // the program would show.
            return clsMainControl.GetTitleName(t);
        }

        private static uint Float(float f)
        {
            return BitConverter.ToUInt32(BitConverter.GetBytes(f), 0);
        }

        private static void Put(int key, uint value)
        {
            lock (Laser) Laser.Values[key] = value;
        }

        private static CtrMasterModule Page()
        {
            // English and debug mode are set before the page is built, so its texts match Msg and
            // its set buttons are enabled.
            clsMainControl.language = LANGUAGE.EN;
            clsMainControl.mode = MODE.Debug_Mode;
            CtrMasterModule page = new CtrMasterModule();
            // Registering the page is what lets Dispose free it after the test.
            clsMainControl.ctrMasterModule = page;
            return page;
        }

        /// <summary>Sets through the review dialog: OK sends; returns the dialog's rows (name, old, new, result).</summary>
        private static List<string[]> SetAndConfirm(CtrMasterModule page, string handler)
        {
            // Stays null if the handler opens no review dialog.
            List<string[]> rows = null;
            // The handler opens the review dialog. Pressing OK sends the values and shows a result
            // message box, which the inner Modal closes. Only then are the rows read, so the
            // result column is filled.
            Modal(() => Call(page, handler), f =>
            {
                Modal(() => Call(f, "btnOK_Click"));
                rows = Field<ListView>(f, "lvDetail").Items.Cast<ListViewItem>()
                    .Select(i => new[] { i.SubItems[1].Text, i.SubItems[3].Text, i.SubItems[4].Text, i.SubItems[5].Text }).ToList();
                f.Close();
            });
            return rows;
        }

        [Fact]
        public void StatusFollowsTheStandInAndTheChosenTabSetsWhatIsPolled()
        {
            using (FrmMain frm = new FrmMain())
            {
                clsMainControl.language = LANGUAGE.EN;
                CtrMasterModule page = Field<CtrMasterModule>(frm, "ctrMasterModule");
                // Choosing the temperature tab is what switches the poll type, as the next
                // assertion checks.
                Field<DevComponents.DotNetBar.TabControl>(page, "tabControlMaster").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(page, "tabItem_Temp");
                Assert.Equal(AUTO_READ_TYPE.TYPE_TEMP, clsMainControl.autoReadType);

                Put(0x063E00AD, Float(41.5f));
                Put(0x073E0082, 1u << 4);
                Put(0x06200091, Float(230f));
                // Waits until the polled temperature reaches the program's cache. The timer tick
                // is then called directly, so the labels refresh without waiting for the form's
                // timer.
                Wait(() => clsMainControl.GetParaValue(62, 393389) == "41.5");
                Call(page, "tmr_ShowState_Tick");
                Assert.Equal("41.5", Field<Label>(page, "lblTemp1").Text);
                // Bit 4 of the state word written above lights the first low-temperature lamp red
                // and leaves the high lamp gray.
                Assert.Equal(System.Drawing.Color.Red, Field<PictureBox>(page, "pbTemp1Low").BackColor);
                Assert.Equal(System.Drawing.Color.Gray, Field<PictureBox>(page, "pbTemp1High").BackColor);
                Assert.NotEqual("230", clsMainControl.GetParaValue(32, 0x60091));

                // The third AC/DC output on (state word bit 13) is no DC/DC line break (alarm word bit 13).
                Field<DevComponents.DotNetBar.TabControl>(page, "tabControlMaster").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(page, "tabItem_Power");
                Put(0x073E0281, 1u << 13);
                Wait(() => clsMainControl.GetNumParaValue(62, 459393) == 1 << 13);
                Call(page, "tmr_ShowState_Tick");
                Assert.Equal(System.Drawing.Color.Green, Field<PictureBox>(page, "pbStateACDC3Output").BackColor);
                Assert.Equal(System.Drawing.Color.Gray, Field<PictureBox>(page, "pbAlarmDCDCStatusLineBreak").BackColor);
                // Clears the word again so later tests do not start with the output shown on.
                Put(0x073E0281, 0);

                // Choosing the tab does not raise the change handler here, so the handler is
                // called by hand.
                Field<TabControl>(frm, "tabMain").SelectedTab = Field<TabPage>(frm, "tabPageACDC");
                Call(frm, "tabMain_SelectedIndexChanged");
                Assert.Equal(AUTO_READ_TYPE.ACDC, clsMainControl.autoReadType);
                Wait(() => clsMainControl.GetParaValue(32, 0x60091) == "230");
                CtrACDCModule acdc = Field<CtrACDCModule>(frm, "ctrACDCModule");
                Call(acdc, "tmrShowValue_Tick");
                Assert.Equal("230", Field<List<Label>>(acdc, "lblValues")[0].Text);
                // Clears the state word set above for the tests that follow.
                Put(0x073E0082, 0);
            }
        }

        [Fact]
        public void ModeDialogTakesDebugOnlyWithThePassword()
        {
            using (FrmMain frm = new FrmMain())
            {
                clsMainControl.language = LANGUAGE.EN;
                clsMainControl.mode = MODE.Monitor;
                CtrMasterModule page = Field<CtrMasterModule>(frm, "ctrMasterModule");
                // The wrong password is tried first: a failed attempt must leave the set button
                // disabled, and the correct one then enables it.
                foreach (bool right in new[] { false, true })
                {
                    string shown = null;
                    Modal(() => Call(frm, "btnSelectMode_Click"), f =>
                    {
                        // Index 3 of the mode list is the mode this test expects the password to
                        // unlock.
                        Field<ComboBox>(f, "cbMode").SelectedIndex = 3;
                        // A stray character appended to the program's own password makes the
                        // attempt fail.
                        Field<TextBox>(f, "txtPassword").Text = clsMainControl.password + (right ? "" : "x");
                        // The success or failure message box opened by the set button is caught by
                        // the inner Modal, and its text is kept.
                        shown = Modal(() => Call(f, "btnSet_Click")).text;
                        f.Close();
                    });
                    // The button states are refreshed by the state tick, not by the dialog.
                    Call(page, "tmr_ShowState_Tick");
                    Assert.Equal(Msg(right ? TITLE_NAME.Mode_Msg_Success : TITLE_NAME.Mode_Msg_Failure), shown);
                    Assert.Equal(right, Field<Button>(page, "btnSetPowerPara").Enabled);
                }
            }
        }

        [Fact]
        public void BasicTabReadsAndSetsThroughTheReviewDialog()
        {
            CtrMasterModule page = Page();
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_ReadSuccess), Modal(() => Call(page, "btnRead_Click")).text);
            Assert.Equal("231045678", Field<TextBox>(page, "tbLaserSN").Text);
            Assert.Equal("6000", Field<TextBox>(page, "tbLaserPower").Text);

            Field<TextBox>(page, "tbLaserPower").Text = "5000";
            List<string[]> rows = SetAndConfirm(page, "btnSet_Click");
            Assert.Equal(new[] { "Laser power", "6000", "5000", "SUCCESS" }, rows.Single());
            Assert.Equal(5000u, Laser.Values[0x043E0004]);

            // A SN not 9 long asks first; No queues nothing.
            Field<TextBox>(page, "tbLaserSN").Text = "12345";
            // The set list is cleared first, so the emptiness check covers only this click.
            clsMainControl.setParaList.Clear();
            // A serial number of 5 characters brings up a question mentioning 9. Answering No must
            // leave nothing queued to send.
            var asked = Modal(() => Call(page, "btnSet_Click"), f => { f.DialogResult = DialogResult.No; f.Close(); });
            Assert.Contains("9", asked.text);
            Assert.Empty(clsMainControl.setParaList);
        }

        [Fact]
        public void EachTabReadsAndSetsItsOwnParameters()
        {
            CtrMasterModule page = Page();
            var tabs = new[] {
                new { read = "btnReadPowerPara_Click", set = "btnSetPowerPara_Click", box = "myBtnDCDC1Enable", text = "", key = 0x073E0301, value = 1u },
                new { read = "btnReadTempPara_Click", set = "btnSetTempPara_Click", box = "tbTempLowLimitFiber", text = "12.5", key = 0x063E0811, value = Float(12.5f) },
                new { read = "btnReadCorrectionPara_Click", set = "btnSetCorrectionPara_Click", box = "tbDCDCVoltageCoefficientPA", text = "1.25", key = 0x063E011D, value = Float(1.25f) },
                new { read = "btnReadOpticalPara_Click", set = "btnSetOpticalPara_Click", box = "tbPowerAmplifierMCP2", text = "7", key = 0x003E0112, value = 7u },
                new { read = "btnReadQCWPara_Click", set = "btnSetQCWPara_Click", box = "tbPowerCorrectionPowerQCW0", text = "300", key = 0x043E0022, value = 300u } };
            foreach (var t in tabs)
            {
                Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_ReadSuccess), Modal(() => Call(page, t.read)).text);
                object box = Field<object>(page, t.box);
                // Text boxes take the new text. The toggle-style button is clicked through the
                // shared handler, with itself as sender, so the value becomes 1.
                if (box is TextBox tb) tb.Text = t.text;
                else Call(page, "myBtn_Click", box);
                List<string[]> rows = SetAndConfirm(page, t.set);
                Assert.NotEmpty(rows);
                // Every row of the review must report SUCCESS, not only the row for the changed
                // control.
                Assert.All(rows, r => Assert.Equal("SUCCESS", r[3]));
                Assert.Equal(t.value, Laser.Values[t.key]);
            }
        }

        [Fact]
        public void CorrectionDoubleClickCopiesTheLiveReading()
        {
            CtrMasterModule page = Page();
            // Setting the poll type directly makes the correction values polled without selecting
            // the correction tab.
            clsMainControl.autoReadType = AUTO_READ_TYPE.TYPE_CORRECTION;
            Put(0x063E01A5, Float(2.75f));
            Wait(() => clsMainControl.GetParaValue(62, 393637) == "2.75");
            Call(page, "tmr_ShowState_Tick");
            TextBox tb = Field<TextBox>(page, "tbPowerCorrectVoltagePer0");
            // The double-click copies the polled reading into the first correction box, as the
            // 2.75 shows.
            Call(page, "tbPowerCorrectVoltagePer_DoubleClick", tb);
            Assert.Equal("2.75", tb.Text);
        }

        [Fact]
        public void AutoConnectShowsThePowerMeterAndTheCorrectionTableCopiesIt()
        {
            CtrMasterModule page = Page();
            clsMainControl.autoReadType = AUTO_READ_TYPE.TYPE_CORRECTION;
            // ORs bit 26 into the switch word and keeps its other bits.
            Put(Lcm4200Laser.SwitchWord, Laser.Values[Lcm4200Laser.SwitchWord] | 1u << 26);
            Put(Lcm4200Laser.LaserPower, 4500);
            // The auto-read button starts reading the power meter, which reports the laser power
            // put just above.
            Call(page, "myBtnAutoReadPower_Click");
            Wait(() => clsMainControl.sPowerMeterValue == "4500");
            Call(page, "tmr_ShowState_Tick");
            Assert.Equal("4500", Field<Label>(page, "lblPowerW").Text);
            TextBox tb = Field<TextBox>(page, "tbPowerCorrectPowerPer0");
            Call(page, "tbPowerCorrectPowerPer_DoubleClick", tb);
            Assert.Equal("4500", tb.Text);

            // Moving to a port with no meter must blank the reading. Moving back must restore it
            // before the button is pressed again.
            clsMainControl.iPowerMeterPort = MeterPort + 1;   // no meter answers there
            Wait(() => clsMainControl.sPowerMeterValue == "");
            Assert.Equal("", clsMainControl.sPowerMeterValue);
            clsMainControl.iPowerMeterPort = MeterPort;
            Wait(() => clsMainControl.sPowerMeterValue == "4500");
            // A second click stops auto reading, and the reading blanks.
            Call(page, "myBtnAutoReadPower_Click");
            Wait(() => clsMainControl.sPowerMeterValue == "");
            Assert.Equal("", clsMainControl.sPowerMeterValue);
            // Puts back the power of 6000 that other tests expect to read.
            Put(Lcm4200Laser.LaserPower, 6000);
        }

        [Fact]
        public void SaveCommunicationDataLogsTheFramesWhileOn()
        {
            CtrMasterModule page = Page();
            // The log file is named after today's date, under the program's folder.
            string file = Path.Combine(Application.StartupPath, "Log_LCM4200", "CommData_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            // The old file is removed, so the lines read below come from this test only.
            File.Delete(file);
            Call(page, "myBtnSaveCommData_Click");
            // Logging is switched on, the laser model is read with no message box shown, and
            // logging is switched off before the file is read.
            Assert.Empty(Messages(() => Call(page, "btnReadLaserModel_Click")));
            Call(page, "myBtnSaveCommData_Click");
            string[] lines = File.ReadAllLines(file);
            Assert.Contains(lines, l => l.Contains("Send:@FFFF3F0000"));
            Assert.Contains(lines, l => l.Contains("Rec:@FFFF3F"));
            // Waits over one poll cycle to show that polling writes nothing once logging is off.
            Thread.Sleep(700);  // a poll cycle: nothing more is written
            Assert.Equal(lines.Length, File.ReadAllLines(file).Length);
        }

        [Fact]
        public void FailedReadsAndRefusedSetsAreListed()
        {
            CtrMasterModule page = Page();
            lock (Laser) Laser.Values.Remove(0x043E0004);
            try
            {
                var result = Modal(() => Call(page, "btnRead_Click"));
                Assert.IsType<FormReadParaResult>(result.form);
                var row = Field<ListView>(result.form, "lvResult").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "Laser power");
                Assert.Equal("ADDRINVALID", row.SubItems[3].Text);
            }
            finally
            {
                // The power is restored even if the assertions fail, so the success read below and
                // later tests find it.
                Put(0x043E0004, 6000);
            }
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_ReadSuccess), Modal(() => Call(page, "btnRead_Click")).text);

            Laser.Settable.Remove(0x043E0103);
            try
            {
                Field<TextBox>(page, "tbLaserType").Text = "4300";
                Assert.Equal("WRITENOACCESS", SetAndConfirm(page, "btnSet_Click").Single()[3]);
                Assert.Equal(4200u, Laser.Values[0x043E0103]);
            }
            finally
            {
                // Re-added in finally, so later tests can set this key again.
                Laser.Settable.Add(0x043E0103);
            }

            Field<TextBox>(page, "tbLaserType").Text = "abc";
            // Text that is not a number is caught before any review dialog opens.
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_ParaError), Modal(() => Call(page, "btnSet_Click")).text);
        }

        [Fact]
        public void SystemTabCommandsChangeTheLaser()
        {
            CtrMasterModule page = Page();
            Field<TextBox>(page, "tbLaserModel").Text = "CS4200-QCW";
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_SetSuccess), Modal(() => Call(page, "btnSetLaserModel_Click")).text);
            Assert.Equal("CS4200-QCW", Laser.Model);
            Field<TextBox>(page, "tbLaserModel").Text = "";
            Assert.Empty(Messages(() => Call(page, "btnReadLaserModel_Click")));
            Assert.Equal("CS4200-QCW", Field<TextBox>(page, "tbLaserModel").Text);

            DateTimePicker clock = Field<DateTimePicker>(page, "dtpSetLaserTime");
            clock.Value = new DateTime(2031, 2, 3, 4, 5, 6);
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_SetSuccess), Modal(() => Call(page, "btnSetLaserTime_Click")).text);
            Assert.Equal(2031, (DateTime.Now + Laser.ClockOffset).Year);
            // Clearing bit 1 of the factory word, that is the value 2, makes setting the time fail
            // with the limit message. The bit is restored right after.
            Put(Lcm4200Laser.FactoryWord, Laser.Values[Lcm4200Laser.FactoryWord] & ~2u);
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_LimitError), Modal(() => Call(page, "btnSetLaserTime_Click")).text);
            Put(Lcm4200Laser.FactoryWord, Laser.Values[Lcm4200Laser.FactoryWord] | 2u);
            Call(page, "btnReadComputerTime_Click");
            Assert.Equal(DateTime.Now.Year, clock.Value.Year);

            foreach (string tb in new[] { "tbPowerOnHours", "tbPowerOnMinutes", "tbPowerOnSeconds", "tbEmissionOnHours", "tbEmissionOnMinutes", "tbEmissionOnSeconds" })
                Field<TextBox>(page, tb).Text = "1";
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_SetSuccess), Modal(() => Call(page, "btnSetLaserUseTime_Click")).text);
            // 1 h 1 min 1 s gives 3600 + 60 + 1 = 3661 seconds.
            Assert.Equal(3661u, Laser.Values[Lcm4200Laser.PowerOnTime]);
            // A negative hour is refused, and the stored time stays 3661.
            Field<TextBox>(page, "tbPowerOnHours").Text = "-1";
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_InvalidTime), Modal(() => Call(page, "btnSetLaserUseTime_Click")).text);
            Assert.Equal(3661u, Laser.Values[Lcm4200Laser.PowerOnTime]);
            clsMainControl.autoReadType = AUTO_READ_TYPE.TYPE_SYSTEM;
            // After switching the poll type to system, the polled 3661 is shown as "01:01:01".
            Wait(() => clsMainControl.GetNumParaValue(62, 262819) == 3661);
            Call(page, "tmr_ShowState_Tick");
            Assert.Equal("01:01:01", Field<TextBox>(page, "tbPowerOnTime").Text);
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_ClearSuccess), Modal(() => Call(page, "btnResetLaserUseTime_Click")).text);
            Assert.Equal(0u, Laser.Values[Lcm4200Laser.EmissionTime]);

            Field<DateTimePicker>(page, "dtpLockDate").Value = new DateTime(2030, 5, 6);
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_SetSuccess), Modal(() => Call(page, "btnSetExfactoryMode_Click")).text);
            // The lock date is sent as the year's last two digits, then the month and the day:
            // 2030-05-06 gives 30, 5, 6.
            Assert.Equal(new byte[] { 30, 5, 6 }, Laser.LockDate);

            // A 17-character password is refused, and the 16-character one below is accepted.
            Field<TextBox>(page, "tbPassword").Text = Field<TextBox>(page, "tbPasswordAgain").Text = "0123456789ABCDEF0";
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_PassLengthError), Modal(() => Call(page, "btnSetPassword_Click")).text);
            Field<TextBox>(page, "tbPassword").Text = Field<TextBox>(page, "tbPasswordAgain").Text = "0123456789ABCDEF";
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_SetSuccess), Modal(() => Call(page, "btnSetPassword_Click")).text);
            Assert.Equal("0123456789ABCDEF", Laser.Password);

            // The alarm word is set with bit 30, and clearing the fiber-broken alarm must zero the
            // whole word.
            Put(Lcm4200Laser.AlarmWord, 1u << 30);
            Assert.Equal(Msg(TITLE_NAME.MasterModule_Msg_ClearSuccess), Modal(() => Call(page, "btnClearFiberBrokeAlarm_Click")).text);
            Assert.Equal(0u, Laser.Values[Lcm4200Laser.AlarmWord]);
        }

        /// <summary>Types the file name into the open/save dialog, presses its button and closes it.</summary>
        private static void ChooseFile(Form dialog, string file)
        {
            // The form passed in is the open/save dialog's window; the file dialog object itself
            // is reached through its owner field.
            object fd = Field<object>(dialog, "owner");
            Field<ComboBox>(fd, "fileNameComboBox").Text = file;
            Call(fd, "OnClickOpenSaveButton");
            dialog.Close();
        }

        [Fact]
        public void ParametersSaveToAFileAndLoadBackForSetAll()
        {
            CtrMasterModule page = Page();
            string file = Path.Combine(Path.GetTempPath(), "lcm4200test.rlp4200");
            File.Delete(file);
            // a cancelled save dialog writes nothing and says no success
            Assert.DoesNotContain(Msg(TITLE_NAME.About_Title_SaveSuccess), Messages(() => Call(page, "btnSaveToFile_Click")));
            var shown = Dialogs(() => Call(page, "btnSaveToFile_Click"), f => ChooseFile(f, file));
            Assert.Equal(Msg(TITLE_NAME.About_Title_SaveSuccess), shown.Last().text);
            string[] lines = File.ReadAllLines(file);
            // Power 6000 is hexadecimal 1770, the format the save uses.
            Assert.Contains("0x043E0004=00001770", lines);

            // 1388 in hexadecimal is 5000, so loading the file must show 5000 in the power box.
            File.WriteAllLines(file, lines.Select(l => l.StartsWith("0x043E0004=") ? "0x043E0004=00001388" : l));
            Modal(() => Call(page, "btnLoadFromFile_Click"), f => ChooseFile(f, file));
            Assert.Equal("5000", Field<TextBox>(page, "tbLaserPower").Text);

            List<string[]> rows = SetAndConfirm(page, "btnSetAllPara_Click");
            // Set-all reviews one row per line of the file, and every row must succeed.
            Assert.Equal(lines.Length, rows.Count);
            Assert.All(rows, r => Assert.Equal("SUCCESS", r[3]));
            Assert.Equal(5000u, Laser.Values[0x043E0004]);
            // Restores the power the set-all changed.
            Put(0x043E0004, 6000);
        }

        [Fact]
        public void LicenceDialogShowsTheLockDateAndSendsCodesItRefusesBadInput()
        {
            clsMainControl.language = LANGUAGE.EN;
            clsMainControl.mode = MODE.Monitor;
            Laser.LockDate = new byte[] { 29, 12, 31 };
            using (FrmLicense frm = new FrmLicense())
            {
                Call(frm, "FormLicense_Load");
                // Waits for the lock year read that the dialog's load starts, then calls its tick
                // to refresh the labels.
                Wait(() => clsMainControl.iLockYear == 2029);
                Call(frm, "tmrShowState_Tick");
                Assert.Equal("2029-12-31", Field<Label>(frm, "lblLockDate").Text);
                // The machine code shown is the laser's serial number.
                Assert.Equal(Laser.Laser.SN, Field<TextBox>(frm, "tbMachineCode").Text);

                TextBox terminal = Field<TextBox>(frm, "tbTerminalCode");
                terminal.Text = "";
                // Empty input and 17 characters each get their own message before anything is
                // sent.
                Assert.Equal(Msg(TITLE_NAME.License_Msg_PassNullError), Modal(() => Call(frm, "btnDesEncrypt_Click")).text);
                terminal.Text = "0123456789ABCDEF0";
                Assert.Equal(Msg(TITLE_NAME.License_Msg_PassLengthError), Modal(() => Call(frm, "btnDesEncrypt_Click")).text);
                terminal.Text = "12AB";
                // With the no-lock-date box unchecked the date is used, and the year 2100 is
                // refused.
                Field<CheckBox>(frm, "cbxNoLockDate").Checked = false;
                Field<DateTimePicker>(frm, "dtpLockDate").Value = new DateTime(2100, 1, 1);
                Assert.Equal(Msg(TITLE_NAME.License_Msg_DateFormatError), Modal(() => Call(frm, "btnDesEncrypt_Click")).text);

                Assert.Equal(Msg(TITLE_NAME.License_Msg_Success), Modal(() => Call(frm, "btnSetTerminalCode_Click")).text);
                // "12AB" is sent left-padded with zeros to 16 characters.
                Assert.Equal("00000000000012AB", Laser.TerminalPassword);

                TextBox code = Field<TextBox>(frm, "tbLockPassword");
                code.Text = "0123456789ABCDE";
                // A 15-character lock code is refused and a 16-character one accepted. Sending the
                // code leaves the lock date as it was.
                Assert.Equal(Msg(TITLE_NAME.License_Msg_LengthError), Modal(() => Call(frm, "btnLock_Click")).text);
                code.Text = "0123456789ABCDEF";
                Assert.Equal(Msg(TITLE_NAME.License_Msg_Success), Modal(() => Call(frm, "btnLock_Click")).text);
                Assert.Equal("0123456789ABCDEF", Laser.LicenceCode);
                Assert.Equal(new byte[] { 29, 12, 31 }, Laser.LockDate);
            }
        }
    }
}
