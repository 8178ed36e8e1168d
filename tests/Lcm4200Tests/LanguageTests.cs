/*
 * Checks the LCM4200 program's two-language captions. One test scans the screens' source files for
 * TITLE_NAME members and requires each one to have non-empty Chinese and English text in
 * languageList. The other builds FrmMain and checks that LoadLanguage rewrites captions on the
 * main window and on its master, AC/DC and DC/DC pages in both languages. Both load the language
 * list and the parameter XML once into static clsMainControl state, from the source tree found by
 * walking up from the test folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CymeBex;
using DorveBex;
using GalmeBex;
using Xunit;
using static TestSupport.FormDriver;

namespace Lcm4200Tests
{
    public class LanguageTests
    {
        private static readonly string Root = FindRoot();

        /// <summary>
        /// Climbs parent folders until one holds GalmeBex; if none does, GetDirectoryName returns
        /// null at the root and Path.Combine then throws ArgumentNullException.
        /// </summary>
        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "GalmeBex"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        private static void InitOnce()
        {
            // A filled languageList marks the load as done, so later calls skip it.
            if (clsMainControl.languageList.Count > 0) return;
            clsMainControl.InitLanguageList();
            string xml = Path.Combine(Root, "GalmeBex", "Param_LCM4200.xml");
            clsMainControl.ParamList = clsMainControl.LoadParam(xml);
            clsMainControl.BitParamList = clsMainControl.LoadBitParam(xml);
            clsMainControl.InitParamDictionary();
            clsMainControl.InitBitParamDictionary();
        }

        [Fact]
        public void EveryCaptionTheScreensShowHasChineseAndEnglishText()
        {
            InitOnce();
            var files = Directory.GetFiles(Path.Combine(Root, "BravoTec", "src"), "*.cs").Concat(new[] { "FrmMain.cs", "FrmLicense.cs",
                "FormReadParaResult.cs", "FormSetParaDetail.cs" }.Select(f => Path.Combine(Root, "GalmeBex", "src", f)));
            // Enum.Parse throws when a matched name is not a TITLE_NAME member, which fails the
            // test instead of skipping that name.
            var shown = files.SelectMany(f => Regex.Matches(File.ReadAllText(f), @"TITLE_NAME\.(\w+)").Cast<Match>())
                .Select(m => (TITLE_NAME)Enum.Parse(typeof(TITLE_NAME), m.Groups[1].Value)).Distinct().ToList();
            // The lower bound catches a scan that found few or no matches, which would otherwise
            // let an empty missing list pass.
            Assert.True(shown.Count > 150);
            var missing = shown.Where(t => !clsMainControl.languageList.Any(l => l.titleName == t
                && !string.IsNullOrEmpty(l.titleCH) && !string.IsNullOrEmpty(l.titleEN))).ToList();
            Assert.Empty(missing);
        }

        [Fact]
        public void LoadLanguageSwitchesTheMainWindowAndItsPages()
        {
            InitOnce();
            using (var frm = new FrmMain())
            {
                // LoadLanguage is run against the static frmMain and module fields, so this form's
                // own controls are put there first.
                clsMainControl.frmMain = frm;
                clsMainControl.ctrMasterModule = Field<BravoTec.CtrMasterModule>(frm, "ctrMasterModule");
                clsMainControl.ctrACDCModule = Field<CtrACDCModule>(frm, "ctrACDCModule");
                clsMainControl.ctrDCDCModule = Field<CtrDCDCModule>(frm, "ctrDCDCModule");
                // Reads the captions afresh on each call, in the order of the expected arrays
                // below.
                var texts = new Func<string[]>(() => new[] {
                    Field<TabPage>(frm, "tabPageMaster").Text,
                    Field<Button>(frm, "btnLicense").Text,
                    Field<DevComponents.DotNetBar.TabItem>(clsMainControl.ctrMasterModule, "tabItem_Basic").Text,
                    Field<Label>(clsMainControl.ctrMasterModule, "lblTitleLaserSN").Text,
                    Field<Label>(clsMainControl.ctrMasterModule, "lblStateMCUReady").Text,
                    Field<List<Label>>(clsMainControl.ctrACDCModule, "lblNames")[0].Text,
                    Field<List<Label>>(clsMainControl.ctrDCDCModule, "lblNames")[0].Text });

                clsMainControl.language = LANGUAGE.CH;
                clsMainControl.LoadLanguage();
                Assert.Equal(new[] { "主控模块", "授权", "基本信息", "激光器序列号", "MCU就绪", "ACDC输入电压", "DCDC输入电压" }, texts());

                clsMainControl.language = LANGUAGE.EN;
                clsMainControl.LoadLanguage();
                Assert.Equal(new[] { "Master module", "License", "Basic", "Laser SN", "MCU ready", "ACDC input voltage", "DCDC input voltage" }, texts());
            }
        }
    }
}
