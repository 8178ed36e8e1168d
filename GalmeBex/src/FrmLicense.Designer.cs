namespace GalmeBex
{
    partial class FrmLicense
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
            this.lblTitleLaserSN1 = new System.Windows.Forms.Label();
            this.btnLock = new System.Windows.Forms.Button();
            this.tbLockPassword = new System.Windows.Forms.TextBox();
            this.btnDesEncrypt = new System.Windows.Forms.Button();
            this.cbxNoLockDate = new System.Windows.Forms.CheckBox();
            this.dtpLockDate = new System.Windows.Forms.DateTimePicker();
            this.tbTerminalCode = new System.Windows.Forms.TextBox();
            this.lblLockPassword = new System.Windows.Forms.Label();
            this.tbMachineCode = new System.Windows.Forms.TextBox();
            this.lblTitleLockCode1 = new System.Windows.Forms.Label();
            this.btnSetTerminalCode = new System.Windows.Forms.Button();
            this.lblTitleLockCode2 = new System.Windows.Forms.Label();
            this.lblTitlePassword = new System.Windows.Forms.Label();
            this.lblTitleLaserSN2 = new System.Windows.Forms.Label();
            this.lblTitleSetLicense = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitleLicense = new System.Windows.Forms.Label();
            this.btnSetMachineCode = new System.Windows.Forms.Button();
            this.tmrShowState = new System.Windows.Forms.Timer(this.components);
            this.lblTitleLockDate = new System.Windows.Forms.Label();
            this.lblLockDate = new System.Windows.Forms.Label();
            this.lblTitleIntegratorLockDate = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblGetLicenseCode = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTitleLicenseInfo = new System.Windows.Forms.GroupBox();
            this.lblMachineCode = new System.Windows.Forms.Label();
            this.lblTitleSetLicense.SuspendLayout();
            this.panel1.SuspendLayout();
            this.lblGetLicenseCode.SuspendLayout();
            this.panel2.SuspendLayout();
            this.lblTitleLicenseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitleLaserSN1
            // 
            this.lblTitleLaserSN1.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLaserSN1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitleLaserSN1.Location = new System.Drawing.Point(48, 38);
            this.lblTitleLaserSN1.Name = "lblTitleLaserSN1";
            this.lblTitleLaserSN1.Size = new System.Drawing.Size(109, 23);
            this.lblTitleLaserSN1.TabIndex = 242;
            this.lblTitleLaserSN1.Text = "激光器序列号：";
            this.lblTitleLaserSN1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(255, 37);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(101, 29);
            this.btnLock.TabIndex = 244;
            this.btnLock.Text = "设置限时锁定";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // tbLockPassword
            // 
            this.tbLockPassword.Location = new System.Drawing.Point(137, 38);
            this.tbLockPassword.Name = "tbLockPassword";
            this.tbLockPassword.Size = new System.Drawing.Size(112, 26);
            this.tbLockPassword.TabIndex = 245;
            // 
            // btnDesEncrypt
            // 
            this.btnDesEncrypt.Location = new System.Drawing.Point(272, 143);
            this.btnDesEncrypt.Name = "btnDesEncrypt";
            this.btnDesEncrypt.Size = new System.Drawing.Size(86, 29);
            this.btnDesEncrypt.TabIndex = 244;
            this.btnDesEncrypt.Text = "生成授权码";
            this.btnDesEncrypt.UseVisualStyleBackColor = true;
            this.btnDesEncrypt.Click += new System.EventHandler(this.btnDesEncrypt_Click);
            // 
            // cbxNoLockDate
            // 
            this.cbxNoLockDate.AutoSize = true;
            this.cbxNoLockDate.Location = new System.Drawing.Point(245, 34);
            this.cbxNoLockDate.Name = "cbxNoLockDate";
            this.cbxNoLockDate.Size = new System.Drawing.Size(70, 24);
            this.cbxNoLockDate.TabIndex = 246;
            this.cbxNoLockDate.Text = "无期限";
            this.cbxNoLockDate.UseVisualStyleBackColor = true;
            // 
            // dtpLockDate
            // 
            this.dtpLockDate.Location = new System.Drawing.Point(114, 33);
            this.dtpLockDate.Name = "dtpLockDate";
            this.dtpLockDate.Size = new System.Drawing.Size(112, 26);
            this.dtpLockDate.TabIndex = 245;
            // 
            // tbTerminalCode
            // 
            this.tbTerminalCode.Location = new System.Drawing.Point(121, 107);
            this.tbTerminalCode.Name = "tbTerminalCode";
            this.tbTerminalCode.Size = new System.Drawing.Size(137, 26);
            this.tbTerminalCode.TabIndex = 245;
            // 
            // lblLockPassword
            // 
            this.lblLockPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblLockPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblLockPassword.Location = new System.Drawing.Point(114, 146);
            this.lblLockPassword.Name = "lblLockPassword";
            this.lblLockPassword.Size = new System.Drawing.Size(161, 23);
            this.lblLockPassword.TabIndex = 242;
            this.lblLockPassword.Text = "-";
            this.lblLockPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMachineCode
            // 
            this.tbMachineCode.Enabled = false;
            this.tbMachineCode.Location = new System.Drawing.Point(121, 70);
            this.tbMachineCode.Name = "tbMachineCode";
            this.tbMachineCode.Size = new System.Drawing.Size(137, 26);
            this.tbMachineCode.TabIndex = 245;
            // 
            // lblTitleLockCode1
            // 
            this.lblTitleLockCode1.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLockCode1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitleLockCode1.Location = new System.Drawing.Point(-2, 40);
            this.lblTitleLockCode1.Name = "lblTitleLockCode1";
            this.lblTitleLockCode1.Size = new System.Drawing.Size(138, 23);
            this.lblTitleLockCode1.TabIndex = 242;
            this.lblTitleLockCode1.Text = "限时锁定授权码：";
            this.lblTitleLockCode1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSetTerminalCode
            // 
            this.btnSetTerminalCode.Location = new System.Drawing.Point(272, 106);
            this.btnSetTerminalCode.Name = "btnSetTerminalCode";
            this.btnSetTerminalCode.Size = new System.Drawing.Size(86, 29);
            this.btnSetTerminalCode.TabIndex = 244;
            this.btnSetTerminalCode.Text = "下发密码";
            this.btnSetTerminalCode.UseVisualStyleBackColor = true;
            this.btnSetTerminalCode.Click += new System.EventHandler(this.btnSetTerminalCode_Click);
            // 
            // lblTitleLockCode2
            // 
            this.lblTitleLockCode2.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLockCode2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitleLockCode2.Location = new System.Drawing.Point(-19, 146);
            this.lblTitleLockCode2.Name = "lblTitleLockCode2";
            this.lblTitleLockCode2.Size = new System.Drawing.Size(138, 23);
            this.lblTitleLockCode2.TabIndex = 242;
            this.lblTitleLockCode2.Text = "限时锁定授权码：";
            this.lblTitleLockCode2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitlePassword
            // 
            this.lblTitlePassword.BackColor = System.Drawing.Color.Transparent;
            this.lblTitlePassword.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitlePassword.Location = new System.Drawing.Point(3, 109);
            this.lblTitlePassword.Name = "lblTitlePassword";
            this.lblTitlePassword.Size = new System.Drawing.Size(116, 23);
            this.lblTitlePassword.TabIndex = 242;
            this.lblTitlePassword.Text = "设备终端密码：";
            this.lblTitlePassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitleLaserSN2
            // 
            this.lblTitleLaserSN2.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLaserSN2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitleLaserSN2.Location = new System.Drawing.Point(8, 72);
            this.lblTitleLaserSN2.Name = "lblTitleLaserSN2";
            this.lblTitleLaserSN2.Size = new System.Drawing.Size(111, 23);
            this.lblTitleLaserSN2.TabIndex = 242;
            this.lblTitleLaserSN2.Text = "激光器序列号：";
            this.lblTitleLaserSN2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitleSetLicense
            // 
            this.lblTitleSetLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleSetLicense.Controls.Add(this.btnLock);
            this.lblTitleSetLicense.Controls.Add(this.tbLockPassword);
            this.lblTitleSetLicense.Controls.Add(this.lblTitleLockCode1);
            this.lblTitleSetLicense.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitleSetLicense.Location = new System.Drawing.Point(8, 47);
            this.lblTitleSetLicense.Name = "lblTitleSetLicense";
            this.lblTitleSetLicense.Size = new System.Drawing.Size(363, 95);
            this.lblTitleSetLicense.TabIndex = 246;
            this.lblTitleSetLicense.TabStop = false;
            this.lblTitleSetLicense.Text = "设置授权时间";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(103)))), ((int)(((byte)(124)))));
            this.panel1.Controls.Add(this.lblTitleLicense);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(379, 34);
            this.panel1.TabIndex = 45;
            // 
            // lblTitleLicense
            // 
            this.lblTitleLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLicense.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblTitleLicense.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblTitleLicense.Location = new System.Drawing.Point(118, 5);
            this.lblTitleLicense.Name = "lblTitleLicense";
            this.lblTitleLicense.Size = new System.Drawing.Size(116, 24);
            this.lblTitleLicense.TabIndex = 225;
            this.lblTitleLicense.Text = "授权管理";
            this.lblTitleLicense.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetMachineCode
            // 
            this.btnSetMachineCode.Location = new System.Drawing.Point(281, 69);
            this.btnSetMachineCode.Name = "btnSetMachineCode";
            this.btnSetMachineCode.Size = new System.Drawing.Size(70, 29);
            this.btnSetMachineCode.TabIndex = 244;
            this.btnSetMachineCode.Text = "修改";
            this.btnSetMachineCode.UseVisualStyleBackColor = true;
            this.btnSetMachineCode.Click += new System.EventHandler(this.btnSetMachineCode_Click);
            // 
            // tmrShowState
            // 
            this.tmrShowState.Enabled = true;
            this.tmrShowState.Tick += new System.EventHandler(this.tmrShowState_Tick);
            // 
            // lblTitleLockDate
            // 
            this.lblTitleLockDate.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLockDate.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitleLockDate.Location = new System.Drawing.Point(11, 35);
            this.lblTitleLockDate.Name = "lblTitleLockDate";
            this.lblTitleLockDate.Size = new System.Drawing.Size(101, 23);
            this.lblTitleLockDate.TabIndex = 242;
            this.lblTitleLockDate.Text = "锁定日期：";
            this.lblTitleLockDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLockDate
            // 
            this.lblLockDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLockDate.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblLockDate.Location = new System.Drawing.Point(159, 72);
            this.lblLockDate.Name = "lblLockDate";
            this.lblLockDate.Size = new System.Drawing.Size(109, 23);
            this.lblLockDate.TabIndex = 242;
            this.lblLockDate.Text = "2000-00-00";
            this.lblLockDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitleIntegratorLockDate
            // 
            this.lblTitleIntegratorLockDate.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleIntegratorLockDate.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitleIntegratorLockDate.Location = new System.Drawing.Point(48, 72);
            this.lblTitleIntegratorLockDate.Name = "lblTitleIntegratorLockDate";
            this.lblTitleIntegratorLockDate.Size = new System.Drawing.Size(109, 23);
            this.lblTitleIntegratorLockDate.TabIndex = 242;
            this.lblTitleIntegratorLockDate.Text = "限时锁定日期：";
            this.lblTitleIntegratorLockDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new System.Drawing.Point(136, 477);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(107, 29);
            this.btnClose.TabIndex = 244;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblGetLicenseCode
            // 
            this.lblGetLicenseCode.BackColor = System.Drawing.Color.Transparent;
            this.lblGetLicenseCode.Controls.Add(this.btnDesEncrypt);
            this.lblGetLicenseCode.Controls.Add(this.cbxNoLockDate);
            this.lblGetLicenseCode.Controls.Add(this.dtpLockDate);
            this.lblGetLicenseCode.Controls.Add(this.tbTerminalCode);
            this.lblGetLicenseCode.Controls.Add(this.lblLockPassword);
            this.lblGetLicenseCode.Controls.Add(this.tbMachineCode);
            this.lblGetLicenseCode.Controls.Add(this.btnSetTerminalCode);
            this.lblGetLicenseCode.Controls.Add(this.btnSetMachineCode);
            this.lblGetLicenseCode.Controls.Add(this.lblTitleLockCode2);
            this.lblGetLicenseCode.Controls.Add(this.lblTitlePassword);
            this.lblGetLicenseCode.Controls.Add(this.lblTitleLaserSN2);
            this.lblGetLicenseCode.Controls.Add(this.lblTitleLockDate);
            this.lblGetLicenseCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblGetLicenseCode.Location = new System.Drawing.Point(7, 276);
            this.lblGetLicenseCode.Name = "lblGetLicenseCode";
            this.lblGetLicenseCode.Size = new System.Drawing.Size(363, 192);
            this.lblGetLicenseCode.TabIndex = 246;
            this.lblGetLicenseCode.TabStop = false;
            this.lblGetLicenseCode.Text = "生成设备限时锁定授权码";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.lblGetLicenseCode);
            this.panel2.Controls.Add(this.lblTitleLicenseInfo);
            this.panel2.Controls.Add(this.lblTitleSetLicense);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(379, 511);
            this.panel2.TabIndex = 46;
            // 
            // lblTitleLicenseInfo
            // 
            this.lblTitleLicenseInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleLicenseInfo.Controls.Add(this.lblLockDate);
            this.lblTitleLicenseInfo.Controls.Add(this.lblTitleIntegratorLockDate);
            this.lblTitleLicenseInfo.Controls.Add(this.lblMachineCode);
            this.lblTitleLicenseInfo.Controls.Add(this.lblTitleLaserSN1);
            this.lblTitleLicenseInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitleLicenseInfo.Location = new System.Drawing.Point(8, 148);
            this.lblTitleLicenseInfo.Name = "lblTitleLicenseInfo";
            this.lblTitleLicenseInfo.Size = new System.Drawing.Size(363, 122);
            this.lblTitleLicenseInfo.TabIndex = 246;
            this.lblTitleLicenseInfo.TabStop = false;
            this.lblTitleLicenseInfo.Text = "授权信息";
            // 
            // lblMachineCode
            // 
            this.lblMachineCode.BackColor = System.Drawing.Color.Transparent;
            this.lblMachineCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblMachineCode.Location = new System.Drawing.Point(159, 38);
            this.lblMachineCode.Name = "lblMachineCode";
            this.lblMachineCode.Size = new System.Drawing.Size(109, 23);
            this.lblMachineCode.TabIndex = 242;
            this.lblMachineCode.Text = "-";
            this.lblMachineCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 511);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmLicense";
            this.Load += new System.EventHandler(this.FormLicense_Load);
            this.lblTitleSetLicense.ResumeLayout(false);
            this.lblTitleSetLicense.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.lblGetLicenseCode.ResumeLayout(false);
            this.lblGetLicenseCode.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.lblTitleLicenseInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblTitleLaserSN1;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.TextBox tbLockPassword;
        private System.Windows.Forms.Button btnDesEncrypt;
        private System.Windows.Forms.CheckBox cbxNoLockDate;
        private System.Windows.Forms.DateTimePicker dtpLockDate;
        private System.Windows.Forms.TextBox tbTerminalCode;
        private System.Windows.Forms.Label lblLockPassword;
        private System.Windows.Forms.TextBox tbMachineCode;
        private System.Windows.Forms.Label lblTitleLockCode1;
        private System.Windows.Forms.Button btnSetTerminalCode;
        private System.Windows.Forms.Label lblTitleLockCode2;
        private System.Windows.Forms.Label lblTitlePassword;
        private System.Windows.Forms.Label lblTitleLaserSN2;
        private System.Windows.Forms.GroupBox lblTitleSetLicense;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitleLicense;
        private System.Windows.Forms.Button btnSetMachineCode;
        private System.Windows.Forms.Timer tmrShowState;
        private System.Windows.Forms.Label lblTitleLockDate;
        private System.Windows.Forms.Label lblLockDate;
        private System.Windows.Forms.Label lblTitleIntegratorLockDate;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox lblGetLicenseCode;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox lblTitleLicenseInfo;
        private System.Windows.Forms.Label lblMachineCode;
    }
}
