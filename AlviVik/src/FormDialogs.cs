/*
 * Builds the small modal dialogs on one base class that gives a fixed border, centred placement
 * and a bottom button row. Each dialog reads and writes clsMainControl static state directly. Some
 * only set a flag or a value on OK. Others close sockets and reconnect, save the language and
 * reload open main forms, or start reads and sets and then show what came back. Labels are chosen
 * by language once, when the dialog is built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace AlviVik
{
    /// <summary>
    /// 标题栏与参数页打开的对话框的共同样式：固定边框、居中、底部一行按钮
    /// </summary>
    public class FormDialogBase : Form
    {
        /// <summary>
        /// With right-to-left flow, the first button added sits rightmost, so Cancel ends up at the
        /// right and OK to its left.
        /// </summary>
        protected FlowLayoutPanel pButtons = new FlowLayoutPanel();

        public FormDialogBase()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 240);
            pButtons.Dock = DockStyle.Bottom;
            pButtons.FlowDirection = FlowDirection.RightToLeft;
            pButtons.Height = 40;
            Controls.Add(pButtons);
        }

        /// <summary>
        /// This is read on every use, so text follows the language at the moment a dialog is built.
        /// </summary>
        protected static bool EN
        {
            get { return clsMainControl.language == LANGUAGE.EN; }
        }

        protected Button AddButton(string ch, string en, EventHandler click)
        {
            Button btn = new Button();
            btn.Text = EN ? en : ch;
            btn.AutoSize = true;
            btn.Click += click;
            pButtons.Controls.Add(btn);
            return btn;
        }

        protected Label AddLabel(string text, int x, int y, int width)
        {
            Label lbl = new Label();
            lbl.Text = text;
            lbl.SetBounds(x, y, width, 24);
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(lbl);
            return lbl;
        }

        protected ListView AddList(params string[] columns)
        {
            ListView lv = new ListView();
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.GridLines = true;
            lv.Dock = DockStyle.Fill;
            foreach (string column in columns)
                lv.Columns.Add(column, 130);
            Controls.Add(lv);
            // Docking is laid out from back to front, so bringing the filled list to the front
            // makes it take only the space left above the button row.
            lv.BringToFront();
            return lv;
        }
    }

    /// <summary>
    /// 选择激光器：IP 与类型，确定后重新连接
    /// </summary>
    public class FormSelectLaser : FormDialogBase
    {
        private TextBox tbIP = new TextBox();
        private ComboBox cbxLaserType = new ComboBox();

        public FormSelectLaser()
        {
            Text = EN ? "Select Laser" : "选择激光器";
            AddLabel("IP", 20, 30, 100);
            tbIP.SetBounds(130, 30, 200, 24);
            tbIP.Text = clsMainControl.sLaserIP;
            Controls.Add(tbIP);
            AddLabel(EN ? "Laser Type" : "激光器类型", 20, 70, 100);
            cbxLaserType.SetBounds(130, 70, 200, 24);
            cbxLaserType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxLaserType.Items.AddRange(new object[] { LASER_TYPE.CS800, LASER_TYPE.CS801, LASER_TYPE.CS900, LASER_TYPE.CS901 });
            cbxLaserType.SelectedItem = clsMainControl.laserType;
            Controls.Add(cbxLaserType);
            AddButton("取消", "Cancel", (s, e) => Close());
            AddButton("确定", "OK", btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            // An address that does not parse, or no laser type selected, stops here with a
            // message. Nothing is closed or changed in that case.
            if (!IPAddress.TryParse(tbIP.Text.Trim(), out ip) || cbxLaserType.SelectedItem == null)
            {
                MessageBox.Show(clsMainControl.GetLang(LANG_NAME.SelectLaser_Msg_FormatError));
                return;
            }
            // Both old connections are closed, and the flag is cleared before the new IP and type
            // are stored. InitComm then starts from the new values.
            if (clsMainControl.tcpClient != null)
                clsMainControl.tcpClient.Close();
            if (clsMainControl.udpClient != null)
                clsMainControl.udpClient.Close();
            clsMainControl.bTcpClientConnected = false;
            clsMainControl.sLaserIP = ip.ToString();
            clsMainControl.laserType = (LASER_TYPE)cbxLaserType.SelectedItem;
            clsMainControl.InitComm();
            Close();
        }
    }

    /// <summary>
    /// 选择语言：保存为默认语言并刷新主界面
    /// </summary>
    public class FormLanguage : FormDialogBase
    {
        private RadioButton rbCH = new RadioButton();
        private RadioButton rbEN = new RadioButton();

        public FormLanguage()
        {
            Text = EN ? "Language" : "语言";
            rbCH.Text = "中文";
            rbCH.SetBounds(40, 30, 200, 28);
            rbEN.Text = "English";
            rbEN.SetBounds(40, 70, 200, 28);
            rbCH.Checked = !EN;
            rbEN.Checked = EN;
            Controls.Add(rbCH);
            Controls.Add(rbEN);
            AddButton("取消", "Cancel", (s, e) => Close());
            AddButton("确定", "OK", btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            clsMainControl.language = rbEN.Checked ? LANGUAGE.EN : LANGUAGE.CH;
            // The saved code, "en" or "zh", sets the default language at the next start.
            Properties.Settings.Default.DefaultLanguage = rbEN.Checked ? "en" : "zh";
            Properties.Settings.Default.Save();
            // The loop walks a copy of the open-form list, and every open FormMain reloads its
            // texts. This dialog keeps its old texts until it closes.
            foreach (FormMain form in Application.OpenForms.OfType<FormMain>().ToList())
                form.LoadLanguage();
            Close();
        }
    }

    /// <summary>
    /// 关于：软件名称与版本，打开时读取激光器的版本（主控 MCU、CPLD，工控机软件）
    /// </summary>
    public class FormAbout : FormDialogBase
    {
        public FormAbout()
        {
            Text = EN ? "About" : "关于";
            Assembly assembly = Assembly.GetExecutingAssembly();
            AddLabel(assembly.GetName().Name + "  " + (EN ? "Version: " : "版本：") + assembly.GetName().Version, 30, 20, 360);
            AddLabel((EN ? "Laser: " : "激光器：") + clsMainControl.laserType + "  " + clsMainControl.sLaserIP, 30, 50, 360);
            // Master control and IPC versions are requested in one batch. The labels below show
            // whatever GetParaValue returns after that call.
            clsMainControl.ReadParaAndWait(new List<byte[]> { clsMainControl.GetSingleReadBuffer(0x3E, (int)MASTER_ID.MCUVersion), clsMainControl.GetSingleReadBuffer(0x3E, (int)MASTER_ID.CPLDVersion), clsMainControl.GetSingleReadBuffer(0x3D, (int)IPC_ID.SoftwareVersion) });
            AddLabel((EN ? "MCU version: " : "MCU版本：") + clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.MCUVersion), 30, 80, 360);
            AddLabel((EN ? "CPLD version: " : "CPLD版本：") + clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.CPLDVersion), 30, 110, 360);
            AddLabel((EN ? "IPC software version: " : "工控机软件版本：") + clsMainControl.GetParaValue(0x3D, (int)IPC_ID.SoftwareVersion), 30, 140, 360);
            AddButton("确定", "OK", (s, e) => Close());
        }
    }

    /// <summary>
    /// 授权：打开时读取并显示激光器报告的授权状态（限时锁定、注册码到期、密码版本），不做任何校验
    /// </summary>
    public class FormLicense : FormDialogBase
    {
        public FormLicense()
        {
            Text = EN ? "License" : "授权";
            bool bRead = clsMainControl.ReadParaAndWait(new List<byte[]> { clsMainControl.GetSingleReadBuffer(0x3E, (int)MASTER_ID.CurrentState1), clsMainControl.GetSingleReadBuffer(0x3E, (int)MASTER_ID.SensorAlarm), clsMainControl.GetSingleReadBuffer(0x3D, (int)IPC_ID.PasswordVersion) });
            string yes = EN ? "Yes" : "是", no = EN ? "No" : "否", unread = clsMainControl.GetLang(LANG_NAME.Main_Msg_ReadFailure);
            // The code shifts the status word right by the bit index and keeps the lowest bit. For
            // example, a value of 0b1000 with index 3 gives 1, so the label shows locked.
            bool bLocked = (((uint)clsMainControl.GetNumParaValue(0x3E, (int)MASTER_ID.CurrentState1) >> (int)MASTER_STATE1.TimeLimitedLocking) & 1) == 1;
            bool bExpired = (((uint)clsMainControl.GetNumParaValue(0x3E, (int)MASTER_ID.SensorAlarm) >> (int)MASTER_SENSOR_ALARM.RegistrationCodeExpired) & 1) == 1;
            AddLabel((EN ? "Time-limited locking: " : "限时锁定：") + (bRead ? (bLocked ? yes : no) : unread), 30, 30, 370);
            AddLabel((EN ? "Registration code expired: " : "注册码到期：") + (bRead ? (bExpired ? yes : no) : unread), 30, 60, 370);
            AddLabel((EN ? "Password version: " : "密码版本：") + (bRead ? clsMainControl.GetParaValue(0x3D, (int)IPC_ID.PasswordVersion) : unread), 30, 90, 370);
            // The warning line is added only when the read succeeded and the expiry bit is set.
            if (bRead && bExpired)
                AddLabel(EN ? "The registration code has expired, please contact the supplier" : "该设备注册码已经到期，请联系供应商", 30, 120, 370).ForeColor = Color.DarkRed;
            AddButton("确定", "OK", (s, e) => Close());
        }
    }

    /// <summary>
    /// 模式选择：确定后置 clsMainControl.mode
    /// </summary>
    public class FormMode : FormDialogBase
    {
        /// <summary>
        /// This starts from the current mode, so OK without any change writes the same mode back.
        /// </summary>
        public MODE SelectedMode = clsMainControl.mode;

        public FormMode()
        {
            Text = EN ? "Mode" : "模式选择";
            int y = 20;
            foreach (MODE mode in Enum.GetValues(typeof(MODE)))
            {
                RadioButton rb = new RadioButton();
                rb.Text = clsMainControl.GetModeName(mode);
                rb.SetBounds(40, y, 300, 26);
                rb.Checked = mode == SelectedMode;
                MODE m = mode;
                // CheckedChanged fires on both check and uncheck, and only the newly checked
                // button writes. Each handler stores its own copied mode value.
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedMode = m; };
                Controls.Add(rb);
                y += 30;
            }
            AddButton("取消", "Cancel", (s, e) => Close());
            AddButton("确定", "OK", (s, e) => { clsMainControl.mode = SelectedMode; Close(); });
        }
    }

    /// <summary>
    /// 出光确认：确定置 bEnableEmission
    /// </summary>
    public class FormAlarm : FormDialogBase
    {
        public FormAlarm()
        {
            Text = EN ? "Emission" : "出光";
            // The flag is cleared as soon as the dialog is built, so Cancel or closing the window
            // leaves emission disabled.
            clsMainControl.bEnableEmission = false;
            Label lbl = AddLabel(clsMainControl.GetLang(LANG_NAME.Main_Msg_Emission), 30, 40, 360);
            lbl.ForeColor = Color.DarkRed;
            lbl.Height = 60;
            AddButton("取消", "Cancel", (s, e) => Close());
            AddButton("确定", "OK", (s, e) => { clsMainControl.bEnableEmission = true; Close(); });
        }
    }

    /// <summary>
    /// 读参数结果：未读到的各项
    /// </summary>
    public class FormReadParaResult : FormDialogBase
    {
        public FormReadParaResult()
        {
            Text = clsMainControl.GetLang(LANG_NAME.Main_Msg_ReadFailure);
            ClientSize = new Size(520, 400);
            ListView lv = AddList(EN ? "Parameter" : "参数", EN ? "Result" : "结果");
            foreach (byte[] item in clsMainControl.readParaList)
            {
                // The first four bytes form the key, high byte first, e.g. 0x12, 0x34, 0x56, 0x78
                // gives 0x12345678.
                int key = item[0] << 24 | item[1] << 16 | item[2] << 8 | item[3];
                PARA_INFO info;
                // An item counts as received only if it is in DataBuffer, has a reply no older
                // than its request, and has read bytes.
                bool bRec = clsMainControl.DataBuffer.TryGetValue(key, out info) && info.recReadTime >= info.readTime && info.readByts != null;
                // A key not in DataBuffer gives a default struct with a null sParaID, so the row
                // shows the hex key instead of a name.
                string name = info.sParaID == null ? "0x" + key.ToString("X8") : (EN ? info.sNameEN : info.sNameCH);
                // Only failed items are listed, so an empty list means every item was answered.
                if (!bRec)
                    lv.Items.Add(new ListViewItem(new string[] { name, clsMainControl.GetLang(bRec ? LANG_NAME.Main_Msg_ReadSuccess : LANG_NAME.Main_Msg_ReadFailure) }));
            }
            AddButton("确定", "OK", (s, e) => Close());
        }
    }

    /// <summary>
    /// 设定参数明细：要修改的参数、原值与新值；确定后发出设定并等待应答，取消则不发
    /// </summary>
    public class FormSetParaDetail : FormDialogBase
    {
        public FormSetParaDetail()
        {
            Text = EN ? "Parameters to set" : "设定参数";
            ClientSize = new Size(520, 400);
            ListView lv = AddList(EN ? "Parameter" : "参数", EN ? "Old value" : "原值", EN ? "New value" : "新值");
            foreach (SET_PARA_DETAIL detail in clsMainControl.setParaDetailList)
                lv.Items.Add(new ListViewItem(new string[] { detail.sName, detail.sOldValue, detail.sNewValue }));
            AddButton("取消", "Cancel", (s, e) => Close());
            AddButton("确定", "OK", btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            clsMainControl.SetPara();
            // The set succeeds only if WaitReadParaResult returns true and every set item's stored
            // read bytes equal the bytes after its four-byte key. A read-back that differs by any
            // byte counts as a failure.
            bool bSuccess = clsMainControl.WaitReadParaResult() && clsMainControl.setParaList.All(item =>
            {
                PARA_INFO info = clsMainControl.DataBuffer[item[0] << 24 | item[1] << 16 | item[2] << 8 | item[3]];
                return info.readByts != null && info.readByts.SequenceEqual(item.Skip(4));
            });
            MessageBox.Show(clsMainControl.GetLang(bSuccess ? LANG_NAME.Main_Msg_SetSuccess : LANG_NAME.Main_Msg_SetFailure));
            // The dialog closes after the message whether or not the set succeeded.
            Close();
        }
    }
}
