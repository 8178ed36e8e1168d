namespace GalmeBex
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTitleLaserIP = new System.Windows.Forms.Label();
            this.lblLaserIP = new System.Windows.Forms.Label();
            this.lblTitleConnectState = new System.Windows.Forms.Label();
            this.lblConnectState = new System.Windows.Forms.Label();
            this.btnLicense = new System.Windows.Forms.Button();
            this.btnSelectMode = new System.Windows.Forms.Button();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPageMaster = new System.Windows.Forms.TabPage();
            this.tabPageACDC = new System.Windows.Forms.TabPage();
            this.tabPageDCDC = new System.Windows.Forms.TabPage();
            this.ctrMasterModule = new BravoTec.CtrMasterModule();
            this.ctrACDCModule = new GalmeBex.CtrACDCModule();
            this.ctrDCDCModule = new GalmeBex.CtrDCDCModule();
            this.tmrShowState = new System.Windows.Forms.Timer(this.components);
            this.pnlTop.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.SuspendLayout();
            // pnlTop
            this.pnlTop.Controls.Add(this.lblTitleLaserIP);
            this.pnlTop.Controls.Add(this.lblLaserIP);
            this.pnlTop.Controls.Add(this.lblTitleConnectState);
            this.pnlTop.Controls.Add(this.lblConnectState);
            this.pnlTop.Controls.Add(this.btnLicense);
            this.pnlTop.Controls.Add(this.btnSelectMode);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(1280, 36);
            this.lblTitleLaserIP.Location = new System.Drawing.Point(8, 8);
            this.lblTitleLaserIP.Size = new System.Drawing.Size(90, 20);
            this.lblTitleLaserIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLaserIP.Location = new System.Drawing.Point(100, 8);
            this.lblLaserIP.Size = new System.Drawing.Size(130, 20);
            this.lblLaserIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitleConnectState.Location = new System.Drawing.Point(240, 8);
            this.lblTitleConnectState.Size = new System.Drawing.Size(90, 20);
            this.lblTitleConnectState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblConnectState.Location = new System.Drawing.Point(332, 8);
            this.lblConnectState.Size = new System.Drawing.Size(120, 20);
            this.lblConnectState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLicense.Location = new System.Drawing.Point(470, 5);
            this.btnLicense.Size = new System.Drawing.Size(100, 26);
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            this.btnSelectMode.Location = new System.Drawing.Point(580, 5);
            this.btnSelectMode.Size = new System.Drawing.Size(100, 26);
            this.btnSelectMode.Click += new System.EventHandler(this.btnSelectMode_Click);
            // tabMain
            this.tabMain.Controls.Add(this.tabPageMaster);
            this.tabMain.Controls.Add(this.tabPageACDC);
            this.tabMain.Controls.Add(this.tabPageDCDC);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            this.tabPageMaster.Controls.Add(this.ctrMasterModule);
            this.tabPageACDC.Controls.Add(this.ctrACDCModule);
            this.tabPageDCDC.Controls.Add(this.ctrDCDCModule);
            this.ctrMasterModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrACDCModule.Location = new System.Drawing.Point(10, 10);
            this.ctrDCDCModule.Location = new System.Drawing.Point(10, 10);
            // tmrShowState
            this.tmrShowState.Interval = 500;
            this.tmrShowState.Enabled = true;
            this.tmrShowState.Tick += new System.EventHandler(this.tmrShowState_Tick);
            // FrmMain
            this.ClientSize = new System.Drawing.Size(1280, 830);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.pnlTop.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblTitleLaserIP;
        private System.Windows.Forms.Label lblLaserIP;
        private System.Windows.Forms.Label lblTitleConnectState;
        private System.Windows.Forms.Label lblConnectState;
        private System.Windows.Forms.Button btnLicense;
        private System.Windows.Forms.Button btnSelectMode;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPageMaster;
        private System.Windows.Forms.TabPage tabPageACDC;
        private System.Windows.Forms.TabPage tabPageDCDC;
        private BravoTec.CtrMasterModule ctrMasterModule;
        private GalmeBex.CtrACDCModule ctrACDCModule;
        private GalmeBex.CtrDCDCModule ctrDCDCModule;
        private System.Windows.Forms.Timer tmrShowState;
    }
}
