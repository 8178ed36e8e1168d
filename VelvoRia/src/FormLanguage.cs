/*
 * Shows the current language as the checked radio button. Set stores the choice in
 * clsMainControl.language, writes it to the config under "Language" and sets bChangeLanguage;
 * Cancel closes with nothing changed.
 */
using System;
using System.Windows.Forms;

namespace VelvoRia
{
    //选择语言
    public partial class FormLanguage : Form
    {
        public FormLanguage()
        {
            InitializeComponent();
            Text = clsMainControl.GetMsg(MsgInfo.选择语言);
            btnSet.Text = clsMainControl.GetMsg(MsgInfo.设置);
            btnCancel.Text = clsMainControl.GetMsg(MsgInfo.取消);
            rbEN.Checked = clsMainControl.language == Language.EN;
            // Any language other than EN checks the Chinese button, so exactly one button starts
            // checked.
            rbCH.Checked = !rbEN.Checked;
        }

        //设置: 保存语言, 主界面由 tmrStatus_Tick 切换
        private void btnSet_Click(object sender, EventArgs e)
        {
            clsMainControl.language = rbEN.Checked ? Language.EN : Language.CH;
            clsMainControl.WriteConfigPara("Language", clsMainControl.language.ToString());
            clsMainControl.bChangeLanguage = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
