/*
 * Edits the network settings of the laser selected in the main form. Set trims and validates the
 * IP, mask and gateway, sends them through clsMainControl.SetLaserNetwork and shows the result,
 * closing only on success. Addresses are parsed into 32-bit values so the mask can be tested bit
 * by bit.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace VelvoRia
{
    //激光器配置
    public partial class FormLaserConfig : Form
    {
        private LASER_INFO li;

        public FormLaserConfig()
        {
            InitializeComponent();
            // Six lasers per page: page 2, slot 3 gives entry 15.
            li = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + clsMainControl.iSelectLaser];
            Text = clsMainControl.GetMsg(MsgInfo.激光器配置);
            lblIP.Text = clsMainControl.GetMsg(MsgInfo.IP地址);
            lblMask.Text = clsMainControl.GetMsg(MsgInfo.子网掩码);
            lblGate.Text = clsMainControl.GetMsg(MsgInfo.默认网关);
            btnSet.Text = clsMainControl.GetMsg(MsgInfo.设置);
            btnCancel.Text = clsMainControl.GetMsg(MsgInfo.取消);
            tbIP.Text = li.IP;
            tbMask.Text = li.MASK;
            tbGate.Text = li.GATE;
        }

        //四段 0..255 的点分地址
        private static uint? ParseIPv4(string s)
        {
            string[] parts = s.Trim().Split('.');
            uint value = 0;
            if (parts.Length != 4) return null;
            foreach (string p in parts)
            {
                byte b;
                // The digit check rejects text such as "+1" or " 1", which byte.TryParse alone
                // would accept.
                if (p.Length == 0 || !p.All(char.IsDigit) || !byte.TryParse(p, out b)) return null;
                value = (value << 8) | b;
            }
            return value;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            MsgInfo result = SetNetwork(tbIP.Text.Trim(), tbMask.Text.Trim(), tbGate.Text.Trim());
            MessageBox.Show(clsMainControl.GetMsg(result));
            if (result == MsgInfo.设置成功请重启激光器)
            {
                Close();
            }
        }

        //检查地址, 发送到激光器, 返回要显示的信息
        internal MsgInfo SetNetwork(string ip, string mask, string gate)
        {
            uint? maskValue = ParseIPv4(mask);
            if (ParseIPv4(ip) == null)
            {
                return MsgInfo.IP地址不符合要求;
            }
            // 子网掩码: 连续的1后跟连续的0
            if (maskValue == null || (~maskValue.Value & (~maskValue.Value + 1)) != 0)
            {
                return MsgInfo.子网掩码不符合要求;
            }
            if (ParseIPv4(gate) == null)
            {
                return MsgInfo.默认网关不符合要求;
            }

            int result = clsMainControl.SetLaserNetwork(li, ip, mask, gate);
            // 1 means success and 2 a refusal; any other value is shown as a communication error.
            return result == 1 ? MsgInfo.设置成功请重启激光器 : result == 2 ? MsgInfo.设置失败 : MsgInfo.通信错误;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
