/*
 * Runs the licence dialog for a connected device. It shows the stored lock date and machine code,
 * sends a lock authorisation code or terminal password to the device and waits for confirmation,
 * and, outside user mode, builds a lock authorisation code locally from the machine code, a date
 * and the terminal password. The send handlers share one pattern: clear a reply flag on
 * clsMainControl, send a frame built by DataHelper.GetSendComm, then poll that flag. A timer keeps
 * the information labels in step with clsMainControl's lock date fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Obvevia_DLL;
using CymeBex;
using System.Threading;
namespace GalmeBex
{
    public partial class FrmLicense : Form
    {
        public FrmLicense()
        {
            // LoadLanguage must run after InitializeComponent, because it writes into controls
            // created there and replaces their designer texts.
            InitializeComponent();
            LoadLanguage();
        }
        /// <summary>
        /// User mode hides the integrator lock date and the whole code-generation group, and skips
        /// reading device values.
        /// </summary>
        private void FormLicense_Load(object sender, EventArgs e)
        {
            if (clsMainControl.mode == MODE.MODE_USER)
            {
                lblLockDate.Visible = false;
                lblTitleIntegratorLockDate.Visible = false;
                lblGetLicenseCode.Visible = false;
            }
            else
            {
                lblLockDate.Visible = true;
                lblTitleIntegratorLockDate.Visible = true;
                lblGetLicenseCode.Visible = true;
                // Sleeps 200 ms between requesting the lock date and filling the machine code box,
                // blocking the UI thread for that time.
                clsMainControl.ReadLockDate();
                Thread.Sleep(200);
                tbMachineCode.Text = UIHelper.GetParaValue(262159, 48);
            }
        }
        private void btnLockLaser_Click(object sender, EventArgs e)
        {
            byte[] sn = new byte[8];
            string sendComm = DataHelper.GetSendComm(
                                (ushort)clsMainControl.iCommAddress,
                                0x44,
                                sn,
                                sn.Count());
            clsMainControl.bRecSetLaserLockDate = false;
            clsMainControl.SendDataByClient(Encoding.UTF7.GetBytes(sendComm));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecSetLaserLockDate == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_Success));

                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_Failure));
        }
        private void btnLock_Click(object sender, EventArgs e)
        {
            // The code must be exactly 16 characters, matching the 8-byte buffer it is parsed
            // into.
            if (tbLockPassword.Text.Trim().Length != 16)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_LengthError));
                return;
            }
            byte[] passWord = new byte[8];
            if (!CommHelper.StrToHexByte2(tbLockPassword.Text.Trim(), ref passWord))
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_FormatError));
                return;
            }

            string sendComm = DataHelper.GetSendComm(
                              (ushort)clsMainControl.iCommAddress,
                              0x3C,
                              passWord,
                              passWord.Count());
            // The flag is cleared before sending so that only a reply arriving after this send can
            // end the wait.
            clsMainControl.bRecSetLockDate = false;
            clsMainControl.SendDataByClient(Encoding.UTF7.GetBytes(sendComm));
            // Polls up to 100 times, 10 ms apart, so the UI thread blocks for about one second
            // before reporting failure.
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecSetLockDate == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_Success));
                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_Failure));
        }
        private void btnDesEncrypt_Click(object sender, EventArgs e)
        {
            // Unlike the lock code, the terminal password may be shorter than 16 characters but
            // not empty or longer.
            if (tbTerminalCode.Text.Trim() == "")
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_PassNullError));
                return;
            }
            if (tbTerminalCode.Text.Trim().Length > 16)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_PassLengthError));
                return;
            }
            // "-" is treated like an empty box, since it is the placeholder text used by the
            // labels.
            if (tbMachineCode.Text == "" || tbMachineCode.Text == "-")
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_LaserSnNullError));
                return;
            }
            int iYear, iMonth, iDay;
            // The checkbox selects the sentinel year 2000, month 0, day 0, which the timer
            // displays as unlimited.
            if (cbxNoLockDate.Checked)
            {
                iYear = 2000;
                iMonth = 0;
                iDay = 0;
            }
            else
            {
                iYear = dtpLockDate.Value.Year;
                iMonth = dtpLockDate.Value.Month;
                iDay = dtpLockDate.Value.Day;
                if (!(iYear == 2000 && iMonth == 0 && iDay == 0))
                {
                    if (!(iYear >= 2000 && iYear <= 2099 && iMonth >= 1 && iMonth <= 12 && iDay >= 1 && iDay <= 31))
                    {
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_DateFormatError));
                        return;
                    }
                }
            }
            uint MachineCode = 0;
            // TryParse accepts decimal digits only, so negative values or anything above
            // 4294967295 are rejected.
            if (!UInt32.TryParse(tbMachineCode.Text, out MachineCode))
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_LaserSnFormatError));
                return;
            }
            byte[] szMsg = new byte[8];
            try
            {
                byte[] temp;
                // BitConverter gives bytes in platform order; reversing them on a little-endian
                // machine puts the most significant byte first, so 0x12345678 becomes 12 34 56 78
                // in szMsg[0..3].
                temp = BitConverter.GetBytes(MachineCode);
                szMsg[0] = temp[3];
                szMsg[1] = temp[2];
                szMsg[2] = temp[1];
                szMsg[3] = temp[0];

                // Storing year minus 2000 lets the accepted range 2000–2099 fit one byte as 0–99;
                // the sentinel year becomes 0.
                szMsg[4] = (byte)(iYear - 2000);
                szMsg[5] = (byte)iMonth;
                szMsg[6] = (byte)iDay;
                // The 8-byte block is four machine-code bytes, year, month, day and a zero pad,
                // encrypted with the 8-byte key from the terminal password.
                szMsg[7] = 0;
                byte[] szKey = new byte[8];
                if (!CommHelper.StrToHexByte2(tbTerminalCode.Text.Trim(), ref szKey))
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_PassFormatError));
                    return;
                }
                lblLockPassword.Text = EncryptUtils.myDesEncrypt(szMsg, szKey);
                // The generated code is also placed in the lock code box, so the user can send it
                // straight away with the set-licence button.
                tbLockPassword.Text = EncryptUtils.myDesEncrypt(szMsg, szKey);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        private void btnSetMachineCode_Click(object sender, EventArgs e)
        {
            // The machine code box starts disabled in the designer; this is the only way to edit
            // it by hand.
            tbMachineCode.Enabled = true;
        }
        private void btnSetTerminalCode_Click(object sender, EventArgs e)
        {
            if (tbTerminalCode.Text.Trim().Length > 16)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_PassLengthError));
                return;
            }
            // The length checks run on trimmed text, so input of only spaces counts as empty.
            if (tbTerminalCode.Text.Trim().Length ==0)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_PassNullError));
                return;
            }
            byte[] passWord = new byte[8];
            if (!CommHelper.StrToHexByte2(tbTerminalCode.Text.Trim(), ref passWord))
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_PassFormatError));
                return;
            }

            string sendComm = DataHelper.GetSendComm(
                              (ushort)clsMainControl.iCommAddress,
                              0x3B,
                              passWord,
                              passWord.Count());
            // Follows the same clear, send and poll sequence as btnLock_Click, but uses
            // bRecSetLockPassword and its own command byte.
            clsMainControl.bRecSetLockPassword = false;
            clsMainControl.SendDataByClient(Encoding.UTF7.GetBytes(sendComm));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecSetLockPassword == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_Success));
                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.License_Msg_Failure));
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing is the only way out, because the form has no border or title bar.
            this.Close();
        }
        /// <summary>
        /// The timer is enabled in the designer with the default 100 ms interval, so both labels
        /// refresh continuously while the form is open.
        /// </summary>
        private void tmrShowState_Tick(object sender, EventArgs e)
        {

            lblMachineCode.Text = UIHelper.GetParaValue(262159, 48);
            // The year 2000, month 0, day 0 combination is the same no-limit sentinel that
            // btnDesEncrypt_Click encodes.
            if (clsMainControl.iLockYear == 2000 && clsMainControl.iLockMonth == 0 && clsMainControl.iLockDay == 0)
            {
                lblLockDate.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_Unlimited);
            }
            else
            {
                // Month and day are padded to two digits, so year 2031, month 3, day 7 shows as
                // 2031-03-07.
                lblLockDate.Text = clsMainControl.iLockYear.ToString() + "-" +
                    clsMainControl.iLockMonth.ToString().PadLeft(2, '0') + "-" +
                    clsMainControl.iLockDay.ToString().PadLeft(2, '0');
            }

        }
        /// <summary>
        /// Each visible caption is replaced with a localised title. lblTitleLockCode2 reuses the
        /// LaserLicenseCode entry and cbxNoLockDate reuses the Unlimited entry shown on the timer
        /// label.
        /// </summary>
        public void LoadLanguage()
        {
            lblTitleLicense.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_License);
            lblTitleSetLicense.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_SetLicense);
            lblTitleLockCode1.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_LaserLicenseCode);
            btnLock.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_SetLicenseDate);
            lblTitleLicenseInfo.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_LicenseInfo);
            lblTitleLaserSN1.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_LaserSN);
            lblTitleIntegratorLockDate.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_IntegratorLockDate);
            lblGetLicenseCode.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_GetLicenseCode);
            lblTitleLockDate.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_LockDate);
            cbxNoLockDate.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_Unlimited);
            lblTitleLaserSN2.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_LaserSN);
            lblTitlePassword.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_Password);
            lblTitleLockCode2.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_LaserLicenseCode);
            btnSetMachineCode.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_Modify);
            btnSetTerminalCode.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_SetPassword);
            btnDesEncrypt.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_Generate);
            btnClose.Text = clsMainControl.GetTitleName(TITLE_NAME.License_Title_Close);

        }
    }
}
