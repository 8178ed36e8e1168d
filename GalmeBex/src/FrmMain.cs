/*
 * The main window loads the settings and the parameter XML into clsMainControl and hands it the
 * form and its three pages. It then opens the laser link and reads the laser's information.
 * Switching tabs chooses which parameter group the poll thread reads. A 500 ms timer shows whether
 * replies are arriving.
 */
using System;
using System.Windows.Forms;
using CymeBex;
using Obvevia_DLL;

namespace GalmeBex
{
    /// <summary>The main window: the master page and the two power-module pages, one tab each.</summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Full path of the parameter XML beside the executable, fixed when the class is first
        /// used. Both the plain parameters and the bit parameters are loaded from it.
        /// </summary>
        public static string sParamFile = Application.StartupPath + @"\Param_LCM4200.xml";

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            clsMainControl.InitLanguageList();
            clsMainControl.ReadIniPara();
            clsMainControl.ParamList = clsMainControl.LoadParam(sParamFile);
            clsMainControl.BitParamList = clsMainControl.LoadBitParam(sParamFile);
            clsMainControl.InitParamDictionary();
            clsMainControl.InitBitParamDictionary();
            clsMainControl.InitReadConstStateList();

            clsMainControl.frmMain = this;
            clsMainControl.ctrMasterModule = ctrMasterModule;
            clsMainControl.ctrACDCModule = ctrACDCModule;
            clsMainControl.ctrDCDCModule = ctrDCDCModule;
            clsMainControl.LoadLanguage();

            // StartUdpRec opens the link that ReadInfo and ReadLockDate send over, so it must run
            // first. The poll thread repeats these two reads each time the link comes up.
            clsMainControl.StartUdpRec();
            clsMainControl.ReadInfo();
            clsMainControl.ReadLockDate();
            // Runs the master page's tab handler once with null arguments, just as
            // tabMain_SelectedIndexChanged does when the master tab is chosen.
            ctrMasterModule.tabControlMaster_SelectedTabChanged(null, null);
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // autoReadType selects which group of autoReadParaList AutoReadWorkThread polls. The
            // master tab leaves that choice to the master page's handler.
            if (tabMain.SelectedTab == tabPageACDC)
                clsMainControl.autoReadType = AUTO_READ_TYPE.ACDC;
            else if (tabMain.SelectedTab == tabPageDCDC)
                clsMainControl.autoReadType = AUTO_READ_TYPE.DCDC;
            else
                ctrMasterModule.tabControlMaster_SelectedTabChanged(null, null);
        }

        private void btnLicense_Click(object sender, EventArgs e)
        {
            FrmLicense frm = new FrmLicense();
            frm.ShowDialog();
        }

        private void btnSelectMode_Click(object sender, EventArgs e)
        {
            FrmMode frm = new FrmMode();
            frm.ShowDialog();
        }

        private void tmrShowState_Tick(object sender, EventArgs e)
        {
            // The receiver thread sets isConnect on every frame and clears it after 3 s of
            // silence, so this label can lag by the 3 s plus up to 500 ms.
            lblConnectState.Text = clsMainControl.GetTitleName(CommonThread.isConnect ? TITLE_NAME.Main_Msg_Connected : TITLE_NAME.Main_Msg_NotConnected);
        }

        public void LoadLanguage()
        {
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_SoftName) + " - " + clsMainControl.sLaserType;
            tabPageMaster.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_MasterModule);
            tabPageACDC.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_ACDCModule);
            tabPageDCDC.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_DCDCModule);
            lblTitleLaserIP.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_LaserIP);
            lblLaserIP.Text = clsMainControl.sLaserIP;
            lblTitleConnectState.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_ConnectState);
            btnLicense.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_License);
            btnSelectMode.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_SelectMode);
            // Calling the tick here shows the connection text in the new language at once, instead
            // of at the next tick.
            tmrShowState_Tick(null, null);
        }
    }
}
