using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlviVik;
using LaserStandIn;
using Xunit;
using static TestSupport.FormDriver;

namespace Lcm800Tests
{
    /// <summary>The other tabs, the module pages and the title-bar dialogs through the real classes against the laser stand-in.</summary>
    public class PagesTests : IDisposable
    {
        private const int Port = 19821;
        private static readonly FormMain form;
        private readonly List<Lcm800Laser> lasers;
        private readonly Lcm800Laser laser;

        static PagesTests()
        {
            // Another test class may already have started the read loop; starting it twice would
            // run two loops over the same static state.
            if (clsMainControl.readStateThread == null)
            {
                clsMainControl.InitParaDictionary();
                clsMainControl.InitLanguageList();
                clsMainControl.StartReadState();
            }
            // The module table is built here every time, as the module tree and pages need it.
            clsMainControl.InitModuleDictionarcy();
            form = new FormMain();
        }

        public PagesTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Language and port are set for every test, because other tests change them and the
            // message checks compare Chinese texts.
            clsMainControl.language = LANGUAGE.CH;
            Settings["LaserPort"] = Port;
            lasers = Lcm800Laser.StartAll(LaserStandIn.LaserStandIn.FromFile(Path.Combine(dir, "lasers.txt"), 2), Port, dir);
            // lasers[0] is the connected laser by default; a test that switches lasers writes its
            // values to the other one directly.
            laser = Connect(lasers[0]);
        }

        public void Dispose()
        {
            Disconnect();
            foreach (Lcm800Laser l in lasers) l.Stop();
            // Every test begins on the main tab, whatever tab the last one left selected.
            Field<DevComponents.DotNetBar.TabControl>(form, "tabControl").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(form, "tabItemMain");
        }

        private static ApplicationSettingsBase Settings
        {
            // Looked up by reflection on each access, so a change made through it also lands in
            // the settings used by the program.
            get { return (ApplicationSettingsBase)typeof(clsMainControl).Assembly.GetType("AlviVik.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        private static void Disconnect()
        {
            if (clsMainControl.tcpClient != null) clsMainControl.tcpClient.Close();
            if (clsMainControl.udpClient != null) clsMainControl.udpClient.Close();
            clsMainControl.udpClient = null;
            clsMainControl.bTcpClientConnected = false;
        }

        private static Lcm800Laser Connect(Lcm800Laser l)
        {
            Disconnect();
            clsMainControl.sLaserIP = l.Laser.IP;
            clsMainControl.laserType = (LASER_TYPE)Enum.Parse(typeof(LASER_TYPE), l.Laser.LaserType);
            clsMainControl.InitComm();
            return l;
        }

        private void Put(string key, double value)
        {
            lock (laser.Values) laser.Values[key] = value;
        }

        /// <summary>Waits for an answer to the poll (sent after now) that carries the key.</summary>
        private static void WaitPoll(string key)
        {
            // The key is a hex string, parsed base 16 into the int that DataBuffer is indexed by.
            int k = Convert.ToInt32(key, 16);
            DateTime start = DateTime.Now;
            // Loops while the key is absent or its newest answer is no later than 600 ms after
            // start, so an answer to a poll already in flight before a Put is not counted; it
            // gives up after 300 sleeps of 10 ms and asserts nothing itself.
            for (int i = 0; i < 300 && (!clsMainControl.DataBuffer.ContainsKey(k) || clsMainControl.DataBuffer[k].recReadTime <= start.AddMilliseconds(600)); i++)
                Thread.Sleep(10);
        }

        private static void Select(string tab)
        {
            Field<DevComponents.DotNetBar.TabControl>(form, "tabControl").SelectedTab = Field<DevComponents.DotNetBar.TabItem>(form, tab);
        }

        /// <summary>The rows of a parameter page after its refresh.</summary>
        private static List<string> Rows(CtrParaPage page)
        {
            // RefreshList is private and called by reflection, so the list is rebuilt from the
            // latest buffer before it is read.
            Call(page, "RefreshList");
            ListView lv = Field<ListView>(page, "lvPara");
            // Each row becomes name=value, from the first two columns, which the tests match as
            // exact strings.
            return lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "=" + i.SubItems[1].Text).ToList();
        }

        private static Control ShowModule(string node)
        {
            TreeView tree = Field<TreeView>(form, "treeViewSlaveControl");
            Select("tabItemModulePara");
            // Single throws unless exactly one child of the first root node carries that text.
            TreeNode n = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(x => x.Text == node);
            // The private click handler is invoked with a synthetic left click, as a user click
            // would run it.
            form.GetType().GetMethod("treeViewSlaveControl_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { tree, new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, 0, 0) });
            // The page the handler placed first in the form's Container panel.
            return Field<Control>(form, "Container").Controls[0];
        }

        [Theory]
        [InlineData("tabItemXP1Status", typeof(CtrXP1Status), "063E00A0", "机内环境温度", 31.5, "31.5")]
        [InlineData("tabItemAlarm", typeof(CtrAlarm), "073E0282", "传感器异常", 32, "0x00000020")]
        [InlineData("tabItemBeamSwitchControl", typeof(CtrBeamSwitchControl), "063B0301", "流量计4零点电压", 1.25, "1.250")]
        [InlineData("tabItemRingSpot", typeof(CtrRingSpot), "00370001", "中心光功率百分比", 40, "40")]
        [InlineData("tabItemFieldBus", typeof(CtrFieldBus), "043202A1", "发送数据3", 7, "7")]
        public void EachTabShowsItsModulesValuesAndFollowsAChange(string tab, Type page, string key, string name, double value, string shown)
        {
            // A new page of the given type, whose refresh reads from the shared buffer.
            CtrParaPage ctr = (CtrParaPage)Activator.CreateInstance(page);
            Select(tab);
            // The row must first show some value read from the laser, then follow the changed one.
            WaitPoll(key);
            Assert.Contains(Rows(ctr), r => r.StartsWith(name + "=") && r.Length > name.Length + 1);
            Put(key, value);
            WaitPoll(key);
            Assert.Contains(name + "=" + shown, Rows(ctr));
        }

        [Fact]
        public void TheProgramTabListsTheLasersPrograms()
        {
            CtrProgram ctr = new CtrProgram();
            Select("tabItemProgram");
            Put("P7", 4);
            // Waits up to about 3 s for the laser's program 7 to reach the shared program list
            // before the page is read.
            for (int i = 0; i < 300 && !clsMainControl.programList.Any(p => p.iProgramID == 7); i++) Thread.Sleep(10);
            Assert.Contains("7=4", Rows(ctr));
        }

        [Fact]
        public void AParameterAddedToTheAnalysisIsPolledAndShown()
        {
            CtrDataAnalysis ctr = new CtrDataAnalysis();
            ComboBox cbx = Field<ComboBox>(ctr, "cbxPara");
            // Items hold key and name pairs; the one whose key is 0x063E00A6 is chosen.
            cbx.SelectedItem = cbx.Items.Cast<KeyValuePair<int, string>>().Single(p => p.Key == 0x063E00A6);
            // The page has exactly one button, the add button.
            All(ctr).OfType<Button>().Single().PerformClick();
            Select("tabItemDataAnalysis");
            try
            {
                WaitPoll("063E00A6");
                // Removing .0 makes 900 and 900.0 compare alike.
                Assert.Equal(new[] { "当前激光器功率W=900" }, Rows(ctr).Select(r => r.Replace(".0", "")));
            }
            finally
            {
                // The analysis list is static and shared, so it is cleared and the read list
                // rebuilt, or later tests would keep polling the added parameter.
                clsMainControl.DataAnalysisList.Clear();
                clsMainControl.InitReadAnalysisStateList();
            }
        }

        [Fact]
        public void PowerDisplayCorrectionIsReadChangedAndSetOnlyOnOK()
        {
            CtrMasterControl page = Assert.IsType<CtrMasterControl>(ShowModule("主控"));
            Put("063E0508", 2.5);
            Assert.Equal(new[] { "读取成功" }, Messages(() => Call(page, "btnReadPowerDisplayPara_Click")));
            TextBox tb = Field<TextBox>(page, "tbPowerDisplayVoltageCorrection50");
            // Read 2.5 is shown with two decimals.
            Assert.Equal("2.50", tb.Text);

            tb.Text = "3.25";
            // Cancelling the confirmation leaves the laser's value as it was.
            Messages(() => Call(page, "btnSetPowerDisplayPara_Click"), f => Click(f, "取消"));
            Assert.Equal(2.5, laser.Get("063E0508"));
            List<string> details = null;
            Assert.Equal(new[] { "设置成功" }, Messages(() => Call(page, "btnSetPowerDisplayPara_Click"), f =>
            {
                // The confirmation dialog lists each changed parameter as name, old value and new
                // value, joined here with bars.
                details = All(f).OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text))).ToList();
                Click(f, "确定");
            }));
            Assert.Equal(new[] { "功率显示校正表电压值50%|2.50|3.25" }, details);
            Assert.Equal(3.25, laser.Get("063E0508"));
            // Set again with nothing changed, it reports that the parameter was not modified and
            // sends nothing.
            Assert.Equal(new[] { "参数没有修改" }, Messages(() => Call(page, "btnSetPowerDisplayPara_Click")));
        }

        [Theory]
        [InlineData(11, 1, "tbPowerLinearSetPower3", "063E0319")]
        [InlineData(32, 2, "tbPowerLinearSetPower20", "063E1419")]
        [InlineData(0, 0, "tbPowerLinearSetPower3", "003E0307")]
        public void PowerLinearityIsReadInTheLayoutOfThePointCountAndSet(int points, int layout, string box, string key)
        {
            // Both values are stored before the page opens, so its first read already sees them.
            Put("043E0115", points);
            Put(key, 100);
            CtrMasterControl page = Assert.IsType<CtrMasterControl>(ShowModule("主控"));
            // The point count has to reach the buffer before the read, since it fixes the layout.
            WaitPoll("043E0115");
            Assert.Equal(new[] { "读取成功" }, Messages(() => Call(page, "btnReadPowerLinearPara_Click")));
            Assert.Equal(layout, Field<ComboBox>(page, "cbxPowerLinearMode").SelectedIndex);
            TextBox tb = Field<TextBox>(page, box);
            // StartsWith lets the box show 100 with or without decimals.
            Assert.StartsWith("100", tb.Text);
            tb.Text = "120";
            Assert.Equal(new[] { "设置成功" }, Messages(() => Call(page, "btnSetPowerLinearPara_Click"), f => Click(f, "确定")));
            Assert.Equal(120, laser.Get(key));
        }

        [Fact]
        public void AFailedReadListsWhatWasNotRead()
        {
            CtrMasterControl page = Assert.IsType<CtrMasterControl>(ShowModule("主控"));
            laser.Stop();
            int timeout = clsMainControl.iManualReadParaTimeOut;
            clsMainControl.iManualReadParaTimeOut = 500;
            int failed = 0;
            try
            {
                // The failure dialog is closed rather than confirmed; its list counts the
                // parameters that were not read.
                Assert.Empty(Messages(() => Call(page, "btnReadPowerDisplayPara_Click"), f => { failed = All(f).OfType<ListView>().Single().Items.Count; f.Close(); }));
            }
            finally
            {
                clsMainControl.iManualReadParaTimeOut = timeout;
            }
            Assert.Equal(22, failed);
        }

        [Fact]
        public void AnOpticalModulesPageShowsThatModulesValues()
        {
            Put("07020081", 0x15);
            CtrOpticalModule page = Assert.IsType<CtrOpticalModule>(ShowModule("光模块2"));
            // OnLoad is protected, so it is invoked by reflection to run what showing the page
            // would run.
            typeof(UserControl).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { EventArgs.Empty });    // as when it is shown
            WaitPoll("07020081");
            // The page holds exactly one parameter list inside it, and the state is shown as
            // eight-digit hex.
            Assert.Contains("当前状态=0x00000015", Rows(All(page).OfType<CtrParaPage>().Single()));
        }

        [Fact]
        public void ModuleStateIsReadAndAnOpticalModuleDisabled()
        {
            Select("tabItemModuleState");
            Assert.Equal(new[] { true, true, true, true, false }, Enumerable.Range(1, 5).Select(i => Field<myButtonCheck>(form, "myBtnEnableOpticalModule" + i).Checked));
            myButtonCheck btn = Field<myButtonCheck>(form, "myBtnEnableOpticalModule2");
            // The click handler takes the button as sender and toggles module 2.
            Call(form, "myBtnEnableOpticalModule_Click", btn);
            Assert.Equal(new[] { "设置成功" }, Messages(() => Call(form, "btnSetModuleState_Click"), f => Click(f, "确定")));
            Assert.Equal(0x1B, laser.Get("073E0001"));
            // A second set with no change sends nothing and reports no change.
            Assert.Equal(new[] { "参数没有修改" }, Messages(() => Call(form, "btnSetModuleState_Click")));

            // A module of the high online word: the ring-spot lamp follows bit 23 (MODULE_ID 55).
            Assert.Equal(System.Drawing.Color.LimeGreen, Field<PictureBox>(form, "pbStateRingSpot").BackColor);
            // 0x48000000 has bit 23 clear, so after the read the ring-spot lamp turns gray.
            Put("073E0101", 0x48000000);
            Assert.Equal(new[] { "读取成功" }, Messages(() => Call(form, "btnReadModuleState_Click")));
            Assert.Equal(System.Drawing.Color.Gray, Field<PictureBox>(form, "pbStateRingSpot").BackColor);

            // Clicking module 3's parameter icon opens the module parameter tab on that module's
            // page.
            Call(form, "pbParaOpticalModule_Click", Field<PictureBox>(form, "pbParaOpticalModule3"));
            Assert.Equal(Field<DevComponents.DotNetBar.TabItem>(form, "tabItemModulePara"), Field<DevComponents.DotNetBar.TabControl>(form, "tabControl").SelectedTab);
            Assert.Equal(3, clsMainControl.iModuleParaAddress);
            Assert.IsType<CtrOpticalModule>(Field<Control>(form, "Container").Controls[0]);
        }

        [Fact]
        public void SelectLaserConnectsToTheLaserOfThatIPAndType()
        {
            Messages(() => Call(form, "pbSelectLaser_Click"), f =>
            {
                // The dialog has one text box and one combo box; the address and type chosen must
                // match lasers[1].
                All(f).OfType<TextBox>().Single().Text = "127.0.0.3";
                All(f).OfType<ComboBox>().Single().SelectedItem = LASER_TYPE.CS801;
                Click(f, "确定");
            });
            Assert.Equal(LASER_TYPE.CS801, clsMainControl.laserType);
            // The value is changed on lasers[1], not the default laser, so reading 44 proves
            // polling moved to it.
            lock (lasers[1].Values) lasers[1].Values["063E00A0"] = 44;
            WaitPoll("063E00A0");
            // The value is read back from the program's buffer and formatted with one decimal.
            Assert.Equal("44.0", clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.MachineInternalTemperature));
        }

        [Fact]
        public void ModeSetsTheProgramsModeItsCaptionAndTheModuleStateTab()
        {
            // Picks the mode's radio button by its caption and leaves the dialog with the given
            // button.
            Func<string, string, List<string>> choose = (mode, button) => Messages(() => Call(form, "pbSelectMode_Click"), f => { All(f).OfType<RadioButton>().Single(r => r.Text == mode).Checked = true; Click(f, button); });
            choose("调试模式", "确定");
            Assert.Equal(MODE.Debug_Mode, clsMainControl.mode);
            Assert.Equal("调试模式", Field<Label>(form, "lblMode").Text);
            Assert.True(Field<DevComponents.DotNetBar.TabItem>(form, "tabItemModuleState").Visible);
            // Cancelled, so the mode stays debug.
            choose("监控模式", "取消");
            Assert.Equal(MODE.Debug_Mode, clsMainControl.mode);
            choose("控制模式", "确定");
            Assert.Equal("控制模式", Field<Label>(form, "lblMode").Text);
            // Leaving debug mode hides the module state tab again.
            Assert.False(Field<DevComponents.DotNetBar.TabItem>(form, "tabItemModuleState").Visible);
        }

        [Fact]
        public void LicenseAndAboutShowWhatTheLaserReports()
        {
            Put("073E0282", 1 << 5);
            Put("043D0008", 3);
            Put("043E0087", 102);
            List<string> texts = new List<string>();
            // Collects every label's text from a dialog and closes it, so the checks below cover
            // both dialogs.
            Action<Form> read = f => { texts.AddRange(All(f).OfType<Label>().Select(l => l.Text)); f.Close(); };
            Messages(() => Call(form, "pbLicense_Click"), read);
            Messages(() => Call(form, "pbAbout_Click"), read);
            Assert.Contains("限时锁定：否", texts);
            Assert.Contains("注册码到期：是", texts);
            Assert.Contains("密码版本：3", texts);
            Assert.Contains("MCU版本：102", texts);
        }

        [Fact]
        public void LanguageSwitchesTheWindowAndIsSaved()
        {
            ApplicationSettingsBase settings = Settings;
            try
            {
                // The radio button is found by its English caption, which is shown even while the
                // form is in Chinese.
                Messages(() => Call(form, "pbSelectLanguage_Click"), f => { All(f).OfType<RadioButton>().Single(r => r.Text == "English").Checked = true; Click(f, "确定"); });
                Assert.Equal(LANGUAGE.EN, clsMainControl.language);
                Assert.Equal("en", settings["DefaultLanguage"]);
            }
            finally
            {
                // Language, setting and form texts go back to Chinese and are saved, since the
                // other tests compare Chinese texts and the setting persists.
                clsMainControl.language = LANGUAGE.CH;
                settings["DefaultLanguage"] = "zh";
                settings.Save();
                form.LoadLanguage();
            }
        }
    }
}
