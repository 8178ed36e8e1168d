/*
 * Checks two things: that the startup arguments reach clsMainControl, and that LoadLanguage
 * rewrites the tab captions and module tree names in English and in Chinese.
 */
using System.Linq;
using System.Windows.Forms;
using AlviVik;
using DevComponents.DotNetBar;
using Xunit;
using static TestSupport.FormDriver;

namespace Lcm800Tests
{
    public class StartTests
    {
        [Fact]
        public void StartHandsIpAndLaserTypeOnToMainControl()
        {
            // The arguments are the IP and then a laser type name, which ends up as the matching
            // LASER_TYPE value.
            Program.SetLaser(new[] { "127.0.0.2", "CS801" });

            Assert.Equal("127.0.0.2", clsMainControl.sLaserIP);
            Assert.Equal(LASER_TYPE.CS801, clsMainControl.laserType);
        }

        [Fact]
        public void LoadLanguageSwitchesTabCaptionsAndModuleNames()
        {
            // The module dictionary and language list are filled before the form is built.
            clsMainControl.InitModuleDictionarcy();
            clsMainControl.InitLanguageList();
            using (FormMain form = new FormMain())
            {
                TabItem tabItemMain = Field<TabItem>(form, "tabItemMain");
                TreeView tree = Field<TreeView>(form, "treeViewSlaveControl");

                clsMainControl.language = LANGUAGE.EN;
                form.LoadLanguage();
                Assert.Equal("Control", tabItemMain.Text);
                Assert.Equal("Module List", tree.Nodes[0].Text);
                Assert.Contains(tree.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "Master Control");

                // The language is switched back on the same form, so the captions must be
                // rewritten on every call, not only when the form is built.
                clsMainControl.language = LANGUAGE.CH;
                form.LoadLanguage();
                Assert.Equal("控制", tabItemMain.Text);
                Assert.Contains(tree.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "主控");
            }
        }
    }
}
