/*
 * Read-only dialog for the laser selected in the main form. It shows the serial number, board type
 * with version, MAC address and firmware version under labels in the current language.
 */
using System;
using System.Windows.Forms;

namespace VelvoRia
{
    //激光器信息
    public partial class FormLaserInfo : Form
    {
        public FormLaserInfo()
        {
            InitializeComponent();
            // Index is page * 6 + slot, the same laser that FormLaserConfig edits.
            LASER_INFO li = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + clsMainControl.iSelectLaser];
            Text = clsMainControl.GetMsg(MsgInfo.激光器信息);
            lblSN.Text = clsMainControl.GetMsg(MsgInfo.序列号);
            lblModel.Text = clsMainControl.GetMsg(MsgInfo.硬件型号);
            lblMac.Text = clsMainControl.GetMsg(MsgInfo.MAC地址);
            lblVersion.Text = clsMainControl.GetMsg(MsgInfo.软件版本号);
            btnClose.Text = clsMainControl.GetMsg(MsgInfo.关闭);
            tbSN.Text = li.SN;
            tbModel.Text = li.MaincontrolPCBType + " " + li.MaincontrolPCBVersion;
            tbMac.Text = li.Mac;
            tbVersion.Text = li.MaincontrolSoftVersion;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
