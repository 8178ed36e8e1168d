using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelvoRia;
using Xunit;
using static TestSupport.FormDriver;

namespace LauncherTests
{
    public class LauncherTests
    {
        private const int Port = 9171;

        /// <summary>
        /// Runs once before any test, because clsMainControl is static; the tests' GetMsg calls
        /// rely on InitMsg having run here.
        /// </summary>
        static LauncherTests()
        {
            clsMainControl.InitSoftList();
            clsMainControl.InitMsg();
            clsMainControl.StartUdpRec();
        }

        /// <summary>
        /// Builds count lasers from lasers.txt beside the test binaries and starts them; the caller
        /// must Stop the result.
        /// </summary>
        private static LaserStandIn.LaserStandIn StartLasers(int count)
        {
            var s = LaserStandIn.LaserStandIn.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lasers.txt"), count);
            s.Start(Port);
            return s;
        }

        /// <summary>
        /// The port is set after Show, so the settings read at load cannot replace it.
        /// </summary>
        private static FormMain Search()
        {
            FormMain f = new FormMain();
            f.Show(); // its load reads the settings
            clsMainControl.iSearchPort = Port;
            Call(f, "btnSearch_Click");
            return f;
        }

        [Fact]
        public void LanguageChoiceSwitchesCaptionsAndIsReadBackAtNextStart()
        {
            // btnSet_Click writes the language to the config file and ReadConfigPara reads it
            // back, so the file is saved here and restored in finally.
            string saved = File.ReadAllText(clsMainControl.sConfigFile);
            try
            {
                clsMainControl.language = Language.CH;
                Assert.Equal("搜索设备", clsMainControl.GetMsg(MsgInfo.搜索设备));

                FormLanguage f = new FormLanguage();
                Field<RadioButton>(f, "rbEN").Checked = true;
                Call(f, "btnSet_Click");
                Assert.True(clsMainControl.bChangeLanguage);
                Assert.Equal("Search", clsMainControl.GetMsg(MsgInfo.搜索设备));

                // Resetting to CH first means the EN asserted next can only come from the file.
                clsMainControl.language = Language.CH;
                clsMainControl.ReadConfigPara();
                Assert.Equal(Language.EN, clsMainControl.language);
            }
            finally
            {
                File.WriteAllText(clsMainControl.sConfigFile, saved);
                clsMainControl.language = Language.CH;
                clsMainControl.bChangeLanguage = false;
            }
        }

        [Fact]
        public void SoftwareListMatchesByLaserTypeThenByBoardType()
        {
            // CS901 matches by laser type, and the unknown type CSX falls back to board type
            // MC4200; an empty string means no program matched.
            Assert.Equal("Obvevia LCM800.exe", clsMainControl.GetSoftPathByLaserType("CS901", "", "V1.01"));
            Assert.Equal("Obvevia LCM4200.exe", clsMainControl.GetSoftPathByLaserType("CSX", "MC4200", "V1.00"));
            Assert.Equal("", clsMainControl.GetSoftPathByLaserType("CS800", "MC800", "V0.90"));
        }

        [Fact]
        public void PagesHoldSixRowsAndAnEmptyListReadsOneOfOne()
        {
            // With an empty list, the page label still reads 1/1 rather than 1/0.
            clsMainControl.laserList.Clear();
            FormMain f = new FormMain();
            f.Show();
            Call(f, "ShowPageContent");
            Assert.Equal("1/1", Field<Control>(f, "lblPresentPage").Text);

            // 13 rows at six per page fill pages of 6, 6 and 1, so three Next clicks from page 1
            // stop at 3/3. The last page shows only p1, holding SN12.
            for (int i = 0; i < 13; i++)
            {
                clsMainControl.laserList.Add(new LASER_INFO { SN = "SN" + i, IP = "127.0.1." + i, LaserType = "CS800" });
            }
            Call(f, "ShowPageContent");
            Call(f, "lblNextPage_Click");
            Call(f, "lblNextPage_Click");
            Call(f, "lblNextPage_Click");
            Assert.Equal("3/3", Field<Control>(f, "lblPresentPage").Text);
            Assert.True(Field<Control>(f, "p1").Visible);
            Assert.False(Field<Control>(f, "p2").Visible);
            Assert.Equal("SN12", Field<Control>(f, "lblLaserSN1").Text);
            clsMainControl.laserList.Clear();
        }

        [Fact]
        public void OpenSoftwareStartsTheProgramOfItsOwnRow()
        {
            // Seven lasers give a full first page and one row on page 2, so row 1 after Next is
            // the seventh laser.
            var lasers = StartLasers(7);
            try
            {
                FormMain f = Search();
                f.iOpenSoftwareDelay = 0;
                // the sixth laser's type has no control program: nothing starts, the window stays usable
                Call(f, "lblControl6_Click");
                Assert.True(f.bEnableOpenSoftware);

                // after Info on row 6, row 1 of the one-row last page still opens its laser's program,
                // which is not in the test host's folder: the start is tried there, fails and says so,
                // and the next click is taken again
                Modal(() => Call(f, "lblInfomation6_Click"));
                Call(f, "lblNextPage_Click");
                // Exactly one message is expected; once it has shown, the start flag is clear
                // again.
                Assert.Equal(new[] { clsMainControl.GetMsg(MsgInfo.未找到匹配的控制软件) }, Messages(() => Call(f, "lblControl1_Click")));
                Assert.True(f.bEnableOpenSoftware);
            }
            finally
            {
                lasers.Stop();
            }
        }

        [Fact]
        public void SearchFindsEveryLaserOnceAndPagesThem()
        {
            var lasers = StartLasers(8);
            try
            {
                FormMain f = Search();
                // A second search must not add the same lasers again: the count stays 8 and every
                // MAC is distinct. That leaves six rows on page 1 and two on page 2.
                Call(f, "btnSearch_Click");
                Assert.Equal(8, clsMainControl.laserList.Count);
                Assert.Equal(8, clsMainControl.laserList.Select(l => l.Mac).Distinct().Count());
                Assert.Equal("1/2", Field<Control>(f, "lblPresentPage").Text);
                Assert.True(Field<Control>(f, "p6").Visible);

                Call(f, "lblNextPage_Click");
                Assert.Equal("2/2", Field<Control>(f, "lblPresentPage").Text);
                Assert.True(Field<Control>(f, "p2").Visible);
                Assert.False(Field<Control>(f, "p3").Visible);
                Assert.Equal("20010008", Field<Control>(f, "lblLaserSN2").Text);
            }
            finally
            {
                lasers.Stop();
            }
        }

        [Fact]
        public void InfoShowsTheRowsLaser()
        {
            var lasers = StartLasers(2);
            try
            {
                FormMain f = Search();
                Form info = Modal(() => Call(f, "lblInfomation2_Click")).form;
                var l = lasers.Lasers.Single(x => x.SN == clsMainControl.laserList[1].SN);
                Assert.Equal(l.SN, Field<TextBox>(info, "tbSN").Text);
                Assert.Equal(l.PCBType + " " + l.PCBVersion, Field<TextBox>(info, "tbModel").Text);
                Assert.Equal(l.Mac, Field<TextBox>(info, "tbMac").Text);
                Assert.Equal(l.SoftVersion, Field<TextBox>(info, "tbVersion").Text);
            }
            finally
            {
                lasers.Stop();
            }
        }

        [Fact]
        public void SearchWithNoLaserAnsweringSaysNoneFound()
        {
            FormMain f = new FormMain();
            f.Show();
            clsMainControl.iSearchPort = Port;
            Assert.Equal("未找到激光器", Modal(() => Call(f, "btnSearch_Click")).text);
        }

        [Fact]
        public void NetworkSettingReachesTheLaserAndShowsInTheNextSearch()
        {
            var lasers = StartLasers(1);
            try
            {
                FormMain f = Search();
                var config = (FormLaserConfig)Modal(() => Call(f, "lblConfig1_Click")).form;
                // Each call changes one field, so the checks run in order: the IP is checked
                // first, then the mask, then the gateway. Only the last call passes all three and
                // reaches the laser.
                Assert.Equal(MsgInfo.IP地址不符合要求, config.SetNetwork("127.0.0.256", "255.0.255.0", "x"));
                Assert.Equal(MsgInfo.子网掩码不符合要求, config.SetNetwork("127.0.0.20", "255.0.255.0", "x"));
                Assert.Equal(MsgInfo.默认网关不符合要求, config.SetNetwork("127.0.0.20", "255.255.0.0", "x"));
                Assert.Equal(MsgInfo.设置成功请重启激光器, config.SetNetwork("127.0.0.20", "255.255.0.0", "127.0.0.1"));
                Assert.Equal("127.0.0.20", lasers.Lasers[0].IP);

                Call(f, "btnSearch_Click");
                Assert.Equal("127.0.0.20", Field<Control>(f, "lblLaserIP1").Text);
                Assert.Equal("255.255.0.0", clsMainControl.laserList[0].MASK);
            }
            finally
            {
                lasers.Stop();
            }
        }

        [Fact]
        public void NetworkSettingRefusedOrUnansweredSaysSo()
        {
            var lasers = StartLasers(1);
            FormMain f = Search();
            var config = (FormLaserConfig)Modal(() => Call(f, "lblConfig1_Click")).form;
            lasers.Lasers[0].Mac = "02-00-00-00-00-FF";
            Assert.Equal(MsgInfo.设置失败, config.SetNetwork("127.0.0.21", "255.0.0.0", "127.0.0.1"));
            lasers.Stop();
            Assert.Equal(MsgInfo.通信错误, config.SetNetwork("127.0.0.21", "255.0.0.0", "127.0.0.1"));
        }

        [Fact]
        public void ManualSelectListsTheSoftwareAndSaysWhenNothingStarts()
        {
            var select = (FormManualSelect)Modal(() => new FormManualSelect().ShowDialog()).form;
            // The combo box holds one item per entry of softwareList.
            Assert.Equal(clsMainControl.softwareList.Count, Field<ComboBox>(select, "cbxSoftware").Items.Count);
            // the test host's folder holds no control program
            Assert.False(select.StartSelected());
        }
    }
}
