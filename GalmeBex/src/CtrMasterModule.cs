/*
 * A WinForms user control whose tab pages, built with DotNetBar, read and write device parameters
 * through the static state held in clsMainControl. A read click rebuilds
 * clsMainControl.ManualReadParaList with one request buffer per parameter id. GetCmd(false) and
 * InitReadParaDataBuffer then prepare SendStr, which is sent over UDP. The click then polls
 * UIHelper.CheckReadParaResult for up to twelve 100 ms rounds before copying the values into the
 * controls. A set click clears ManualSetParaList, passes each edited control to the UIHelper
 * setters, and opens FrmSetParaDetail only when InitSetParaDetailList yields entries. Every call
 * shown pairs 0x30 with a parameter id, and each control uses the same id on the read and write
 * paths.
 */
namespace GalmeBex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Obvevia_DLL;
    using CymeBex;

    public partial class CtrMasterModule : UserControl
    {
        private Button btnSetUserMode;
        public string[] readLines;
        /// <summary>
        /// Designer component container; the constructor sets it to null just before
        /// InitializeComponent runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label lblLPV;
        private System.Windows.Forms.Label lblTitlePowerMeterValue;
        private TabControlPanel tabCtr__Correction;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label202;
        /// <summary>
        /// Eleven power boxes, suffixed 0, 10, 20 and so on up to 100, declared here out of numeric
        /// order. The voltage boxes below carry the same eleven suffixes, so each power box pairs
        /// with the voltage box of the same suffix.
        /// </summary>
        private TextBox tbPowerCorrectPowerPer100;
        private TextBox tbPowerCorrectPowerPer70;
        private TextBox tbPowerCorrectPowerPer30;
        private TextBox tbPowerCorrectPowerPer80;
        private TextBox tbPowerCorrectPowerPer50;
        private TextBox tbPowerCorrectPowerPer10;
        private TextBox tbPowerCorrectPowerPer90;
        private TextBox tbPowerCorrectPowerPer60;
        private TextBox tbPowerCorrectPowerPer20;
        private TextBox tbPowerCorrectPowerPer40;
        private TextBox tbPowerCorrectPowerPer0;
        /// <summary>
        /// Voltage partners of the power boxes above, with the same eleven suffixes from 0 to 100.
        /// </summary>
        private TextBox tbPowerCorrectVoltagePer100;
        private TextBox tbPowerCorrectVoltagePer70;
        private TextBox tbPowerCorrectVoltagePer30;
        private TextBox tbPowerCorrectVoltagePer80;
        private TextBox tbPowerCorrectVoltagePer50;
        private TextBox tbPowerCorrectVoltagePer10;
        private TextBox tbPowerCorrectVoltagePer90;
        private TextBox tbPowerCorrectVoltagePer60;
        private TextBox tbPowerCorrectVoltagePer20;
        private TextBox tbPowerCorrectVoltagePer40;
        private TextBox tbPowerCorrectVoltagePer0;
        private System.Windows.Forms.Label lblTitlePowerDisplayPowerCorrection;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label lblTitlePowerDisplayVoltageCorrection;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Button btnSetCorrectionPara;
        private System.Windows.Forms.Button btnReadCorrectionPara;
        private DevComponents.DotNetBar.TabItem tabItem_Correction;
        private DevComponents.DotNetBar.TabItem tabItem_SystemPara;
        private TabControlPanel tabCtr_SystemPara;
        private GroupBox gbLaserUseTime;
        private TextBox tbEmissionOnSeconds;
        private TextBox tbEmissionOnMinutes;
        private TextBox tbEmissionOnHours;
        private TextBox tbPowerOnSeconds;
        private TextBox tbPowerOnMinutes;
        private TextBox tbPowerOnHours;
        private System.Windows.Forms.Label lblTitleLaserOnTime2;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label lblTitlePowerOnTime2;
        private System.Windows.Forms.Button btnResetLaserUseTime;
        private GroupBox gbLaserUseTimeUnchange;
        private TextBox tbLaserOnTime;
        private TextBox tbPowerOnTime;
        private System.Windows.Forms.Label lblTitleLaserOnTime1;
        private System.Windows.Forms.Label lblTitlePowerOnTime1;
        private GroupBox gbExfactoryMode;
        private System.Windows.Forms.DateTimePicker dtpLockDate;
        private System.Windows.Forms.Label lblTitleDate;
        private GroupBox gbSetLaserTime;
        private System.Windows.Forms.DateTimePicker dtpSetLaserTime;
        private System.Windows.Forms.Button btnSetLaserTime;
        private System.Windows.Forms.Button btnReadComputerTime;
        private System.Windows.Forms.Label lblTitleLaserDate;
        private GroupBox gbLaserModel;
        private System.Windows.Forms.Button btnReadLaserModel;
        private System.Windows.Forms.Button btnSetLaserModel;
        private TextBox tbLaserModel;
        private System.Windows.Forms.Label lblTitleLaserModel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblACDCErr;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private TabControlPanel tabControlPanel3;
        private System.Windows.Forms.Button btnSetPower;
        private System.Windows.Forms.Button btnReadPower;

        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.PictureBox pbHighReflex;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.PictureBox pbACDCAlarm;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label lblACDCOpen;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label18;

        private System.Windows.Forms.Timer tmr_ShowState;
        /// <summary>
        /// Declared static, so a single StreamWriter reference is shared by every instance of this
        /// control rather than held per instance.
        /// </summary>
        public static StreamWriter writer;

        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Panel panel276;
        private System.Windows.Forms.Label lblPowerV;
        private System.Windows.Forms.Panel panel277;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblAlarmOpticalException;
        private System.Windows.Forms.Label lblAlarmRTCFailure;
        private System.Windows.Forms.Label lblAlarmLaserRegistrationCodeExpired;
        private System.Windows.Forms.Label lblAlarmRegistrationCodeExpired;
        private System.Windows.Forms.PictureBox pbPowerAlarm;
        private System.Windows.Forms.PictureBox pbAlarmHighReflexMonitor1;
        private System.Windows.Forms.Panel panel281;
        private System.Windows.Forms.PictureBox pbStatusHighReflexMonitor1;
        private System.Windows.Forms.Panel panel280;
        private System.Windows.Forms.Panel panel272;
        private System.Windows.Forms.PictureBox pbTempHigh;
        private System.Windows.Forms.PictureBox pbTempLow;
        private System.Windows.Forms.PictureBox pbMoreAlarm;
        private System.Windows.Forms.PictureBox pbEmissionAlarm;
        private System.Windows.Forms.PictureBox pbRegistrationCodeExpired;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel271;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.PictureBox pbLaserRegistrationCodeExpired;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel382;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel284;
        private System.Windows.Forms.Label lblHighReflexDetect1;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel381;
        private System.Windows.Forms.Button btnReadLight;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel274;
        private System.Windows.Forms.Panel panel270;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Panel panel273;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblScatteredLight1;
        private System.Windows.Forms.Panel panel215;
        private System.Windows.Forms.Label lblScatteredLight3;
        private System.Windows.Forms.Panel panel213;
        private System.Windows.Forms.Label lblScatteredLight2;
        private System.Windows.Forms.Panel panel211;
        private System.Windows.Forms.Label lblScatteredLight4;
        private System.Windows.Forms.Panel panel209;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Button btnSetLight;
        private System.Windows.Forms.Panel panel269;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Basic-tab fields and the parameter ids they map to on both read and write: txtRedAdjust
        /// 1, txtGivenVoltage 0x60007, txtPowerProtectGain 11, txtPowerProtectVrefGain 12,
        /// txtBIASLaserAlarm 0x6000d, txtBIASLaserPowerAlarm 0x6000e, txtThresholdCurrent 4, and
        /// txtTempStyle 50.
        /// </summary>
        private TextBox txtThresholdCurrent;
        private System.Windows.Forms.Label label9;
        private TextBox txtBIASLaserPowerAlarm;
        private TextBox txtBIASLaserAlarm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TextBox txtGivenVoltage;
        private TextBox txtRedAdjust;
        private TextBox txtPowerProtectVrefGain;
        private TextBox txtPowerProtectGain;
        private System.Windows.Forms.Label label4;
        private TabControlPanel tabCtr_Basic;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSetParam;
        private System.Windows.Forms.Button btnReadParam;
        private DevComponents.DotNetBar.TabItem tabItem_Basic;
        /// <summary>
        /// DotNetBar tab control that hosts the TabControlPanel pages declared in this class, each
        /// page paired with its TabItem.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControlMaster;
        private TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Panel panel320;
        private TextBox tbHighReflexProtectTime1;
        private System.Windows.Forms.Panel panel319;
        private System.Windows.Forms.Panel panel230;
        private System.Windows.Forms.PictureBox pbStateScatteredLight4;
        private System.Windows.Forms.Panel panel193;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight4;
        private System.Windows.Forms.Panel panel228;
        private System.Windows.Forms.PictureBox pbStateScatteredLight2;
        private System.Windows.Forms.Panel panel195;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight2;
        private System.Windows.Forms.Panel panel225;
        private System.Windows.Forms.PictureBox pbStateScatteredLight3;
        private System.Windows.Forms.Panel panel199;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight3;
        private System.Windows.Forms.Panel panel223;
        private System.Windows.Forms.PictureBox pbStateScatteredLight1;
        private System.Windows.Forms.Panel panel201;
        private System.Windows.Forms.PictureBox pbAlarmScatteredLight1;
        private System.Windows.Forms.Panel panel221;
        private System.Windows.Forms.Panel panel203;
        private System.Windows.Forms.Panel panel220;
        private System.Windows.Forms.Panel panel204;
        private System.Windows.Forms.Panel panel217;
        private System.Windows.Forms.Panel panel207;
        private System.Windows.Forms.Panel panel216;
        private System.Windows.Forms.Panel panel208;
        private System.Windows.Forms.Panel panel186;
        private System.Windows.Forms.Panel panel184;
        private System.Windows.Forms.Panel panel185;
        private System.Windows.Forms.Panel panel182;
        private System.Windows.Forms.Panel panel180;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Panel panel183;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Panel panel191;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Panel panel181;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Panel panel174;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel177;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panel178;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel panel179;
        private System.Windows.Forms.Label label52;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private TabControlPanel tabCtr_Temp;

        private System.Windows.Forms.Panel panel74;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel66;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button btnSetTempPara;
        private System.Windows.Forms.Button btnReadTempPara;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Panel panel91;
        private System.Windows.Forms.Label lblTemp3;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Panel panel118;
        private System.Windows.Forms.Label lblTemp5;
        private System.Windows.Forms.Panel panel57;
        private System.Windows.Forms.Panel panel77;
        private System.Windows.Forms.Label lblTemp1;
        private System.Windows.Forms.Panel panel90;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel115;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel89;
        private System.Windows.Forms.Label lblTemp2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel76;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel113;
        private System.Windows.Forms.Label lblTemp4;
        private System.Windows.Forms.Panel panel88;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel112;
        private System.Windows.Forms.Label label48;
        private DevComponents.DotNetBar.TabItem tabItem_Temp;
        /// <summary>
        /// myButton toggles. The code here reads them through Checked and updates them through
        /// UIHelper.SetMyBtnState.
        /// </summary>
        private myButton myBtnACDCErr;
        private myButton myBtncurrentdriveEnable;
        private myButton myBtnACDCEnable;
        private myButton myBtnCurrentErr;
        private myButton myBtnOPEN;
        private myButton myBtnCurrentCAN;
        private myButton myBtnACDCOpen;
        private myButton myBtnACDCCAN;
        /// <summary>
        /// Maps to bit 0 of parameter 0x70006. All three basic-tab toggles share that one
        /// parameter.
        /// </summary>
        private myButton myBtnEmissionEnable;
        /// <summary>
        /// myBtnPowerEnable maps to bit 1 of parameter 0x70006. The next field, myBtnParaMemory,
        /// maps to bit 0x17 (bit 23) of the same parameter.
        /// </summary>
        private myButton myBtnPowerEnable;
        private myButton myBtnParaMemory;
        private myButton myBtnHighEnable;
        private myButton myBtnTemp3;
        private myButton myBtnTemp5;
        private myButton myBtnTemp1;
        private myButton myBtnTemp2;
        private myButton myBtnTemp4;
        private myButton myBtnScatteredEnable4;
        private myButton myBtnScatteredEnable2;
        private myButton myBtnScatteredEnable3;
        private myButton myBtnScatteredEnable1;

        /// <summary>
        /// Eleven boxes suffixed 0 to 100 in steps of 10, declared out of numeric order like the
        /// correction boxes above.
        /// </summary>
        private System.Windows.Forms.TextBox tbCurrentElectricPower100;
        private System.Windows.Forms.TextBox tbCurrentElectricPower70;
        private System.Windows.Forms.TextBox tbCurrentElectricPower30;
        private System.Windows.Forms.TextBox tbCurrentElectricPower80;
        private System.Windows.Forms.TextBox tbCurrentElectricPower50;
        private System.Windows.Forms.TextBox tbCurrentElectricPower10;
        private System.Windows.Forms.TextBox tbCurrentElectricPower90;
        private System.Windows.Forms.TextBox tbCurrentElectricPower60;
        private System.Windows.Forms.TextBox tbCurrentElectricPower20;
        private System.Windows.Forms.TextBox tbCurrentElectricPower40;
        private System.Windows.Forms.TextBox tbCurrentElectricPower0;
        private System.Windows.Forms.Label label180;
        /// <summary>
        /// Shows and edits parameter 0x40016 on the basic tab.
        /// </summary>
        private TextBox tbLaserPower;
        private System.Windows.Forms.Label lblTitleLaserPower;
        private System.Windows.Forms.Button btnReadTime;
        private GroupBox groupBoxSN;
        private System.Windows.Forms.Button btnReadSN;
        private System.Windows.Forms.Button btnSetSN;
        private TextBox txtSN;
        private System.Windows.Forms.Label label1;

        private GroupBox gbWifiPara;
        private System.Windows.Forms.Button btnReadMask;
        private System.Windows.Forms.Button btnSetMask;
        private System.Windows.Forms.Button btnReadIP;
        private System.Windows.Forms.Button btnSetIP;
        private TextBox tbMask;
        private TextBox tbIP;
        private System.Windows.Forms.Label lblTitleMask;
        private System.Windows.Forms.Label lblTitleIP;
        private System.Windows.Forms.Button btnClearFiberBrokeAlarm;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtMagnification;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox txtbaseMagnification;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lblBaseline;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblPowerBaseline;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pbDCDCAlarm;
        private System.Windows.Forms.PictureBox pbHighRef;
        private System.Windows.Forms.PictureBox pbACDC;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.PictureBox pbLight4;
        private System.Windows.Forms.PictureBox pbLight3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pbLight2;
        private System.Windows.Forms.PictureBox pbLight1;

        private GroupBox gbChangePass;
        private System.Windows.Forms.Button btnSetPassword;
        private TextBox tbPasswordAgain;
        private TextBox tbPassword;
        private System.Windows.Forms.Label lblTitlePassAgain;
        private System.Windows.Forms.Label lblTitlePass;

        private GroupBox gbSavePara;
        private System.Windows.Forms.Button btnSetAllPara;
        private System.Windows.Forms.Button btnSaveToFile;
        private System.Windows.Forms.Button btnLoadFromFile;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Label lblDCDC;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label lblDCDCErr;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label lblDCDCOpen;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Panel panel40;
        private TextBox txtHighTemp1;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel56;
        private TextBox txtLowTemp3;
        private TextBox txtHighTemp3;
        private System.Windows.Forms.Panel panel55;
        private TextBox txtLowTemp5;
        private TextBox txtHighTemp5;
        private System.Windows.Forms.Panel panel54;
        private TextBox txtLowTemp1;
        private System.Windows.Forms.Panel panel53;
        private TextBox txtLowTemp2;
        private TextBox txtHighTemp2;
        private System.Windows.Forms.Panel panel52;
        private TextBox txtLowTemp4;
        private TextBox txtHighTemp4;
        private System.Windows.Forms.Panel panel48;
        private myButton myBtnInterlock;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Label label17;
        private TextBox txtTempStyle;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Selected index is taken directly as the integer value of parameter 0x33, so item order
        /// in the list must match the device's numbering. For example, a read value of "2" selects
        /// the third item.
        /// </summary>
        private ComboBox cmbPowerType;

        /// <summary>
        /// LoadLanguage runs after InitializeComponent, because it can only work on controls once
        /// they have been created.
        /// </summary>
        public CtrMasterModule()
        {
            this.components = null;
            this.InitializeComponent();
            this.LoadLanguage();
        }

        /// <summary>
        /// Reads the basic-tab parameters in one UDP request, waits a bounded time for the answers,
        /// then either fills the controls or shows a per-parameter result dialog. The wait runs on
        /// the UI thread.
        /// </summary>
        private void btnReadParam_Click(object sender, EventArgs e)
        {
            // Only the request-building step is guarded by this null check. The polling loop below
            // runs in every case and simply ends without a message if no result arrives.
            if (clsMainControl.ParamList != null)
            {
                // Raised before sending. The poll below treats it still being true as full
                // success, so resetting it here keeps an earlier read's failure from being
                // reported for this one.
                clsMainControl.bReadParaResultSuccess = true;
                // Order as written matters. The read list is rebuilt first, then GetCmd(false) and
                // InitReadParaDataBuffer run, and SendStr is sent only after them, so the bytes
                // sent are whatever those calls left in SendStr.
                this.InitManualReadStateList();
                clsMainControl.GetCmd(false);
                this.InitReadParaDataBuffer();
                // Encoding.ASCII turns any character above 0x7F into '?', so SendStr is expected
                // to hold only ASCII text.
                UDPHelper.Send(Encoding.ASCII.GetBytes(clsMainControl.SendStr));
            }
            // Twelve rounds with a 100 ms sleep each gives about 1.2 s of waiting in total. If
            // CheckReadParaResult never returns true, the loop ends with no message and the
            // controls unchanged.
            for (int i = 0; i < 12; i++)
            {
                // The outcome is decided only once CheckReadParaResult reports true. The success
                // flag then chooses between the direct fill and the result dialog.
                if (UIHelper.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        this.ShowReadBasicResult();
                        // Shown only after every field has been filled from the read values.
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.READ_INFO_SUCCESS));
                        break;
                    }
                    else
                    {
                        // Partial-failure path. The modal result dialog is shown first, and only
                        // after it closes are the controls filled from the entries that report
                        // success.
                        FrmReadParaResult result = new FrmReadParaResult();
                        result.ShowDialog();
                        this.ShowReadSuccessResult();
                        break;
                    }
                }
                // Thread.Sleep blocks the UI thread, so the control does not repaint or respond to
                // input while it waits.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Fills the basic-tab controls after a partial read. The fill happens when at least one
        /// entry in readParaResultList has result "Success". The loop body does not use i, so each
        /// further successful entry writes the same values again.
        /// </summary>
        private void ShowReadSuccessResult()
        {
            for (int i = 0; i < clsMainControl.readParaResultList.Count<READ_PARA_RESULT>(); i++)
            {
                // Exact, case-sensitive string comparison. Any other text, including "success",
                // counts as not successful.
                if (clsMainControl.readParaResultList[i].result == "Success")
                {
                    this.txtRedAdjust.Text = UIHelper.GetParaValue(1, 0x30);
                    this.txtGivenVoltage.Text = UIHelper.GetParaValue(0x60007, 0x30);
                    this.txtPowerProtectGain.Text = UIHelper.GetParaValue(11, 0x30);
                    this.txtPowerProtectVrefGain.Text = UIHelper.GetParaValue(12, 0x30);
                    this.txtBIASLaserAlarm.Text = UIHelper.GetParaValue(0x6000d, 0x30);
                    this.txtBIASLaserPowerAlarm.Text = UIHelper.GetParaValue(0x6000e, 0x30);
                    this.txtThresholdCurrent.Text = UIHelper.GetParaValue(4, 0x30);
                    this.tbLaserPower.Text = UIHelper.GetParaValue(0x40016, 0x30);
                    this.txtTempStyle.Text = UIHelper.GetParaValue(50, 0x30);
                    // A value that does not parse as an integer clears the combo with -1. A parsed
                    // number outside the item range makes the SelectedIndex setter throw
                    // ArgumentOutOfRangeException.
                    int result = 0;
                    if (int.TryParse(UIHelper.GetParaValue(0x33, 0x30), out result))
                    {
                        this.cmbPowerType.SelectedIndex = result;
                    }
                    else
                    {
                        this.cmbPowerType.SelectedIndex = -1;
                    }
                    // Compares the value of parameter 0x70006 with "-". When it equals "-", the
                    // three toggles keep their current state instead of being set from it.
                    if (UIHelper.GetParaValue(0x70006, 0x30) != "-")
                    {
                        // The three toggles take bits 0x17, 0 and 1 of the single value for
                        // parameter 0x70006.
                        UIHelper.SetMyBtnState(this.myBtnParaMemory, 0x30, 0x70006, 0x17);
                        UIHelper.SetMyBtnState(this.myBtnEmissionEnable, 0x30, 0x70006, 0);
                        UIHelper.SetMyBtnState(this.myBtnPowerEnable, 0x30, 0x70006, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the basic-tab values into clsMainControl's pending set list. It then either
        /// reports that there is nothing to send, reports an error, or opens FrmSetParaDetail to
        /// carry out the write.
        /// </summary>
        private void btnSetParam_Click(object sender, EventArgs e)
        {
            // Raised before the helper calls and tested after them. If it is false by then, the
            // error message is shown and no detail list is built.
            clsMainControl.bSetParaCondition = true;
            // Cleared first so entries from an earlier set click do not carry over into this one.
            clsMainControl.ManualSetParaList.Clear();
            // Argument order here is control, 0x30, id. GetParaValue takes id first, then 0x30, so
            // the two orders must not be mixed up when ids are edited.
            UIHelper.SetTextBoxPara(this.txtRedAdjust, 0x30, 1);
            UIHelper.SetTextBoxPara(this.txtGivenVoltage, 0x30, 0x60007);
            UIHelper.SetTextBoxPara(this.txtPowerProtectGain, 0x30, 11);
            UIHelper.SetTextBoxPara(this.txtPowerProtectVrefGain, 0x30, 12);
            UIHelper.SetTextBoxPara(this.txtBIASLaserAlarm, 0x30, 0x6000d);
            UIHelper.SetTextBoxPara(this.txtBIASLaserPowerAlarm, 0x30, 0x6000e);
            UIHelper.SetTextBoxPara(this.txtThresholdCurrent, 0x30, 4);
            UIHelper.SetTextBoxPara(this.tbLaserPower, 0x30, 0x40016);
            UIHelper.SetTextBoxPara(this.txtTempStyle, 0x30, 50);
            // The combo's SelectedIndex is the value written for parameter 0x33, matching how the
            // read path sets the index.
            UIHelper.SetComBoxPara(this.cmbPowerType, 0x30, 0x33);
            // Three separate bit writes go to the same parameter 0x70006: bit 0x17 (bit 23), bit 0
            // and bit 1.
            UIHelper.SetBitPara(this.myBtnParaMemory.Checked, 0x30, 0x70006, 0x17);
            UIHelper.SetBitPara(this.myBtnEmissionEnable.Checked, 0x30, 0x70006, 0);
            UIHelper.SetBitPara(this.myBtnPowerEnable.Checked, 0x30, 0x70006, 1);
            if (clsMainControl.bSetParaCondition)
            {
                clsMainControl.InitSetParaDetailList();
                // An empty detail list makes the SET_PARA_EQUAL message appear instead of the
                // detail dialog, so nothing is sent.
                if (clsMainControl.setParaDetailList.Count<SET_PARA_DETAIL>() == 0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.SET_PARA_EQUAL));
                }
                else
                {
                    // Modal. The click handler does not return until FrmSetParaDetail is closed.
                    FrmSetParaDetail detail = new FrmSetParaDetail();
                    detail.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.SET_INFO_ERROR));
            }
        }

        /// <summary>
        /// Builds eleven single-read request buffers, one for each id that ShowReadBasicResult
        /// displays. Bit parameter 0x70006 is requested once and serves all three toggles. If
        /// ParamList is empty, ManualReadParaList keeps whatever it held before.
        /// </summary>
        private void InitManualReadStateList()
        {
            if (clsMainControl.ParamList.Count > 0)
            {
                // A new list replaces the old one, so requests from the previous read, such as the
                // four optical ones, are not sent again.
                clsMainControl.ManualReadParaList = new List<byte[]>();
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 1));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x70006));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 4));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x60007));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 11));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 12));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x6000d));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x6000e));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x40016));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 50));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x33));
            }
        }

        /// <summary>
        /// Fills every basic-tab control from the read values without checking individual results.
        /// Unlike ShowReadSuccessResult, it sets the three toggles even when parameter 0x70006
        /// reads as "-".
        /// </summary>
        private void ShowReadBasicResult()
        {
            this.txtRedAdjust.Text = UIHelper.GetParaValue(1, 0x30);
            this.txtGivenVoltage.Text = UIHelper.GetParaValue(0x60007, 0x30);
            this.txtPowerProtectGain.Text = UIHelper.GetParaValue(11, 0x30);
            this.txtPowerProtectVrefGain.Text = UIHelper.GetParaValue(12, 0x30);
            this.txtBIASLaserAlarm.Text = UIHelper.GetParaValue(0x6000d, 0x30);
            this.txtBIASLaserPowerAlarm.Text = UIHelper.GetParaValue(0x6000e, 0x30);
            this.txtThresholdCurrent.Text = UIHelper.GetParaValue(4, 0x30);
            this.tbLaserPower.Text = UIHelper.GetParaValue(0x40016, 0x30);
            this.txtTempStyle.Text = UIHelper.GetParaValue(50, 0x30);
            int result = 0;
            // Same parse rule as the partial-result path: a non-numeric value clears the selection
            // with -1.
            if (int.TryParse(UIHelper.GetParaValue(0x33, 0x30), out result))
            {
                this.cmbPowerType.SelectedIndex = result;
            }
            else
            {
                this.cmbPowerType.SelectedIndex = -1;
            }
            UIHelper.SetMyBtnState(this.myBtnParaMemory, 0x30, 0x70006, 0x17);
            UIHelper.SetMyBtnState(this.myBtnEmissionEnable, 0x30, 0x70006, 0);
            UIHelper.SetMyBtnState(this.myBtnPowerEnable, 0x30, 0x70006, 1);
        }

        /// <summary>
        /// Same send-then-poll sequence as btnReadParam_Click, but it uses the four-parameter
        /// optical request list and ShowReadOpticalResult.
        /// </summary>
        private void btnReadLight_Click(object sender, EventArgs e)
        {
            if (clsMainControl.ParamList != null)
            {
                // Reset before sending for the same reason as in the basic read: an earlier
                // failure must not decide this read's outcome.
                clsMainControl.bReadParaResultSuccess = true;
                this.InitReadOpticalParaList();
                clsMainControl.GetCmd(false);
                this.InitReadParaDataBuffer();
                UDPHelper.Send(Encoding.ASCII.GetBytes(clsMainControl.SendStr));
            }
            // Twelve polls of 100 ms each, about 1.2 s on the UI thread. A timeout ends the loop
            // silently.
            for (int i = 0; i < 12; i++)
            {
                if (UIHelper.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        this.ShowReadOpticalResult();
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.READ_INFO_SUCCESS));
                        break;
                    }
                    else
                    {
                        // On partial failure, only the result dialog is shown. Unlike the basic
                        // read, no controls are filled from the entries that did succeed.
                        FrmReadParaResult result = new FrmReadParaResult();
                        result.ShowDialog();
                        break;
                    }
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Builds four single-read request buffers for ids 0x31, 0x70006, 0x18 and 0x19. As with
        /// the basic list, an empty ParamList leaves ManualReadParaList unchanged.
        /// </summary>
        private void InitReadOpticalParaList()
        {
            if (clsMainControl.ParamList.Count > 0)
            {
                // Replaced rather than appended to, so only these four requests go out on an
                // optical read.
                clsMainControl.ManualReadParaList = new List<byte[]>();
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x31));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x70006));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x18));
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(0x30, 0x19));
            }
        }

    }
}
