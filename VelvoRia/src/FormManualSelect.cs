/*
 * Lists every entry of clsMainControl.softwareList and launches the chosen program directly. If
 * nothing is selected or the file is missing, a not-found message appears and the dialog stays
 * open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace VelvoRia
{
    //手动选择控制软件
    public partial class FormManualSelect : Form
    {
        public FormManualSelect()
        {
            InitializeComponent();
            Text = clsMainControl.GetMsg(MsgInfo.手动选择);
            lblType.Text = clsMainControl.GetMsg(MsgInfo.控制系统型号);
            btnOK.Text = clsMainControl.GetMsg(MsgInfo.确定);
            btnCancel.Text = clsMainControl.GetMsg(MsgInfo.取消);
            foreach (Struct_SoftwarePara s in clsMainControl.softwareList)
            {
                // Items are added in list order, so a combo box index is also a softwareList
                // index; StartSelected relies on this.
                cbxSoftware.Items.Add(s.laserType + " - " + s.softwareName);
            }
            if (cbxSoftware.Items.Count > 0)
            {
                cbxSoftware.SelectedIndex = 0;
            }
        }

        //确定: 与打开软件相同的方式启动
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!StartSelected())
            {
                MessageBox.Show(clsMainControl.GetMsg(MsgInfo.未找到匹配的控制软件));
                return;
            }
            Close();
        }

        //启动所选的控制软件, 没有可启动的返回false
        internal bool StartSelected()
        {
            string path = cbxSoftware.SelectedIndex < 0 ? "" : clsMainControl.softwareList[cbxSoftware.SelectedIndex].pathStr;
            // pathStr is taken relative to the startup folder. An empty list leaves SelectedIndex
            // at -1, which gives an empty path.
            if (path == "" || !File.Exists(Path.Combine(Application.StartupPath, path)))
            {
                return false;
            }
            // Runs without the shell and without a console window, in the application folder, so
            // the program's own relative paths resolve there.
            ProcessStartInfo psi = new ProcessStartInfo()
            {
                FileName = Path.Combine(Application.StartupPath, path),
                UseShellExecute = false,
                WorkingDirectory = Application.StartupPath,
                CreateNoWindow = true
            };
            Process.Start(psi);
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
