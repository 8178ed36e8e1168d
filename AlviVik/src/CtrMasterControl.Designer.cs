namespace AlviVik
{
    partial class CtrMasterControl
    {
        private System.ComponentModel.IContainer components = null;

        public CtrMasterControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TextBox AddTextBox(System.Windows.Forms.Control parent, int x, int y)
        {
            System.Windows.Forms.TextBox tb = new System.Windows.Forms.TextBox();
            tb.SetBounds(x, y, 64, 22);
            parent.Controls.Add(tb);
            return tb;
        }

        private void AddLabel(System.Windows.Forms.Control parent, string text, int x, int y, int width)
        {
            System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
            lbl.Text = text;
            lbl.SetBounds(x, y, width, 22);
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            parent.Controls.Add(lbl);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbPowerDisplay = new System.Windows.Forms.GroupBox();
            this.gbPowerLinear = new System.Windows.Forms.GroupBox();
            this.btnReadPowerDisplayPara = new System.Windows.Forms.Button();
            this.btnSetPowerDisplayPara = new System.Windows.Forms.Button();
            this.btnReadPowerLinearPara = new System.Windows.Forms.Button();
            this.btnSetPowerLinearPara = new System.Windows.Forms.Button();
            this.btnShowPowerLinearCruve = new System.Windows.Forms.Button();
            this.cbxPowerLinearMode = new System.Windows.Forms.ComboBox();
            this.gbPowerDisplay.SuspendLayout();
            this.gbPowerLinear.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPowerDisplay：功率显示校正，0%..100% 每 10% 一点
            // 
            this.gbPowerDisplay.Location = new System.Drawing.Point(6, 6);
            this.gbPowerDisplay.Name = "gbPowerDisplay";
            this.gbPowerDisplay.Size = new System.Drawing.Size(880, 136);
            this.gbPowerDisplay.Text = "功率显示校正";
            AddLabel(this.gbPowerDisplay, "电压", 10, 48, 60);
            AddLabel(this.gbPowerDisplay, "功率", 10, 74, 60);
            AddLabel(this.gbPowerDisplay, "0%", 74, 22, 60);
            this.tbPowerDisplayVoltageCorrection0 = AddTextBox(this.gbPowerDisplay, 74, 48);
            this.tbPowerDisplayPowerCorrection0 = AddTextBox(this.gbPowerDisplay, 74, 74);
            AddLabel(this.gbPowerDisplay, "10%", 146, 22, 60);
            this.tbPowerDisplayVoltageCorrection10 = AddTextBox(this.gbPowerDisplay, 146, 48);
            this.tbPowerDisplayPowerCorrection10 = AddTextBox(this.gbPowerDisplay, 146, 74);
            AddLabel(this.gbPowerDisplay, "20%", 218, 22, 60);
            this.tbPowerDisplayVoltageCorrection20 = AddTextBox(this.gbPowerDisplay, 218, 48);
            this.tbPowerDisplayPowerCorrection20 = AddTextBox(this.gbPowerDisplay, 218, 74);
            AddLabel(this.gbPowerDisplay, "30%", 290, 22, 60);
            this.tbPowerDisplayVoltageCorrection30 = AddTextBox(this.gbPowerDisplay, 290, 48);
            this.tbPowerDisplayPowerCorrection30 = AddTextBox(this.gbPowerDisplay, 290, 74);
            AddLabel(this.gbPowerDisplay, "40%", 362, 22, 60);
            this.tbPowerDisplayVoltageCorrection40 = AddTextBox(this.gbPowerDisplay, 362, 48);
            this.tbPowerDisplayPowerCorrection40 = AddTextBox(this.gbPowerDisplay, 362, 74);
            AddLabel(this.gbPowerDisplay, "50%", 434, 22, 60);
            this.tbPowerDisplayVoltageCorrection50 = AddTextBox(this.gbPowerDisplay, 434, 48);
            this.tbPowerDisplayPowerCorrection50 = AddTextBox(this.gbPowerDisplay, 434, 74);
            AddLabel(this.gbPowerDisplay, "60%", 506, 22, 60);
            this.tbPowerDisplayVoltageCorrection60 = AddTextBox(this.gbPowerDisplay, 506, 48);
            this.tbPowerDisplayPowerCorrection60 = AddTextBox(this.gbPowerDisplay, 506, 74);
            AddLabel(this.gbPowerDisplay, "70%", 578, 22, 60);
            this.tbPowerDisplayVoltageCorrection70 = AddTextBox(this.gbPowerDisplay, 578, 48);
            this.tbPowerDisplayPowerCorrection70 = AddTextBox(this.gbPowerDisplay, 578, 74);
            AddLabel(this.gbPowerDisplay, "80%", 650, 22, 60);
            this.tbPowerDisplayVoltageCorrection80 = AddTextBox(this.gbPowerDisplay, 650, 48);
            this.tbPowerDisplayPowerCorrection80 = AddTextBox(this.gbPowerDisplay, 650, 74);
            AddLabel(this.gbPowerDisplay, "90%", 722, 22, 60);
            this.tbPowerDisplayVoltageCorrection90 = AddTextBox(this.gbPowerDisplay, 722, 48);
            this.tbPowerDisplayPowerCorrection90 = AddTextBox(this.gbPowerDisplay, 722, 74);
            AddLabel(this.gbPowerDisplay, "100%", 794, 22, 60);
            this.tbPowerDisplayVoltageCorrection100 = AddTextBox(this.gbPowerDisplay, 794, 48);
            this.tbPowerDisplayPowerCorrection100 = AddTextBox(this.gbPowerDisplay, 794, 74);
            // 
            // gbPowerLinear：功率线性修正，目标功率 / 设定功率 / QCW 设定功率，0..31 点
            // 
            this.gbPowerLinear.Location = new System.Drawing.Point(6, 148);
            this.gbPowerLinear.Name = "gbPowerLinear";
            this.gbPowerLinear.Size = new System.Drawing.Size(880, 500);
            this.gbPowerLinear.Text = "功率线性修正";
            this.cbxPowerLinearMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPowerLinearMode.Items.AddRange(new object[] { "原功率校准", "11点", "32点" });
            this.cbxPowerLinearMode.SetBounds(10, 24, 180, 24);
            this.cbxPowerLinearMode.Name = "cbxPowerLinearMode";
            this.cbxPowerLinearMode.SelectedIndex = 0;
            this.gbPowerLinear.Controls.Add(this.cbxPowerLinearMode);
            AddLabel(this.gbPowerLinear, "点", 10, 56, 40);
            AddLabel(this.gbPowerLinear, "目标功率", 54, 56, 80);
            AddLabel(this.gbPowerLinear, "设定功率", 144, 56, 80);
            AddLabel(this.gbPowerLinear, "QCW设定功率", 234, 56, 100);
            AddLabel(this.gbPowerLinear, "点", 440, 56, 40);
            AddLabel(this.gbPowerLinear, "目标功率", 484, 56, 80);
            AddLabel(this.gbPowerLinear, "设定功率", 574, 56, 80);
            AddLabel(this.gbPowerLinear, "QCW设定功率", 664, 56, 100);
            AddLabel(this.gbPowerLinear, "0", 10, 82, 40);
            this.tbPowerLinearTargetPower0 = AddTextBox(this.gbPowerLinear, 54, 82);
            this.tbPowerLinearSetPower0 = AddTextBox(this.gbPowerLinear, 144, 82);
            this.tbQCWPowerLinearSetPower0 = AddTextBox(this.gbPowerLinear, 234, 82);
            AddLabel(this.gbPowerLinear, "1", 10, 107, 40);
            this.tbPowerLinearTargetPower1 = AddTextBox(this.gbPowerLinear, 54, 107);
            this.tbPowerLinearSetPower1 = AddTextBox(this.gbPowerLinear, 144, 107);
            this.tbQCWPowerLinearSetPower1 = AddTextBox(this.gbPowerLinear, 234, 107);
            AddLabel(this.gbPowerLinear, "2", 10, 132, 40);
            this.tbPowerLinearTargetPower2 = AddTextBox(this.gbPowerLinear, 54, 132);
            this.tbPowerLinearSetPower2 = AddTextBox(this.gbPowerLinear, 144, 132);
            this.tbQCWPowerLinearSetPower2 = AddTextBox(this.gbPowerLinear, 234, 132);
            AddLabel(this.gbPowerLinear, "3", 10, 157, 40);
            this.tbPowerLinearTargetPower3 = AddTextBox(this.gbPowerLinear, 54, 157);
            this.tbPowerLinearSetPower3 = AddTextBox(this.gbPowerLinear, 144, 157);
            this.tbQCWPowerLinearSetPower3 = AddTextBox(this.gbPowerLinear, 234, 157);
            AddLabel(this.gbPowerLinear, "4", 10, 182, 40);
            this.tbPowerLinearTargetPower4 = AddTextBox(this.gbPowerLinear, 54, 182);
            this.tbPowerLinearSetPower4 = AddTextBox(this.gbPowerLinear, 144, 182);
            this.tbQCWPowerLinearSetPower4 = AddTextBox(this.gbPowerLinear, 234, 182);
            AddLabel(this.gbPowerLinear, "5", 10, 207, 40);
            this.tbPowerLinearTargetPower5 = AddTextBox(this.gbPowerLinear, 54, 207);
            this.tbPowerLinearSetPower5 = AddTextBox(this.gbPowerLinear, 144, 207);
            this.tbQCWPowerLinearSetPower5 = AddTextBox(this.gbPowerLinear, 234, 207);
            AddLabel(this.gbPowerLinear, "6", 10, 232, 40);
            this.tbPowerLinearTargetPower6 = AddTextBox(this.gbPowerLinear, 54, 232);
            this.tbPowerLinearSetPower6 = AddTextBox(this.gbPowerLinear, 144, 232);
            this.tbQCWPowerLinearSetPower6 = AddTextBox(this.gbPowerLinear, 234, 232);
            AddLabel(this.gbPowerLinear, "7", 10, 257, 40);
            this.tbPowerLinearTargetPower7 = AddTextBox(this.gbPowerLinear, 54, 257);
            this.tbPowerLinearSetPower7 = AddTextBox(this.gbPowerLinear, 144, 257);
            this.tbQCWPowerLinearSetPower7 = AddTextBox(this.gbPowerLinear, 234, 257);
            AddLabel(this.gbPowerLinear, "8", 10, 282, 40);
            this.tbPowerLinearTargetPower8 = AddTextBox(this.gbPowerLinear, 54, 282);
            this.tbPowerLinearSetPower8 = AddTextBox(this.gbPowerLinear, 144, 282);
            this.tbQCWPowerLinearSetPower8 = AddTextBox(this.gbPowerLinear, 234, 282);
            AddLabel(this.gbPowerLinear, "9", 10, 307, 40);
            this.tbPowerLinearTargetPower9 = AddTextBox(this.gbPowerLinear, 54, 307);
            this.tbPowerLinearSetPower9 = AddTextBox(this.gbPowerLinear, 144, 307);
            this.tbQCWPowerLinearSetPower9 = AddTextBox(this.gbPowerLinear, 234, 307);
            AddLabel(this.gbPowerLinear, "10", 10, 332, 40);
            this.tbPowerLinearTargetPower10 = AddTextBox(this.gbPowerLinear, 54, 332);
            this.tbPowerLinearSetPower10 = AddTextBox(this.gbPowerLinear, 144, 332);
            this.tbQCWPowerLinearSetPower10 = AddTextBox(this.gbPowerLinear, 234, 332);
            AddLabel(this.gbPowerLinear, "11", 10, 357, 40);
            this.tbPowerLinearTargetPower11 = AddTextBox(this.gbPowerLinear, 54, 357);
            this.tbPowerLinearSetPower11 = AddTextBox(this.gbPowerLinear, 144, 357);
            this.tbQCWPowerLinearSetPower11 = AddTextBox(this.gbPowerLinear, 234, 357);
            AddLabel(this.gbPowerLinear, "12", 10, 382, 40);
            this.tbPowerLinearTargetPower12 = AddTextBox(this.gbPowerLinear, 54, 382);
            this.tbPowerLinearSetPower12 = AddTextBox(this.gbPowerLinear, 144, 382);
            this.tbQCWPowerLinearSetPower12 = AddTextBox(this.gbPowerLinear, 234, 382);
            AddLabel(this.gbPowerLinear, "13", 10, 407, 40);
            this.tbPowerLinearTargetPower13 = AddTextBox(this.gbPowerLinear, 54, 407);
            this.tbPowerLinearSetPower13 = AddTextBox(this.gbPowerLinear, 144, 407);
            this.tbQCWPowerLinearSetPower13 = AddTextBox(this.gbPowerLinear, 234, 407);
            AddLabel(this.gbPowerLinear, "14", 10, 432, 40);
            this.tbPowerLinearTargetPower14 = AddTextBox(this.gbPowerLinear, 54, 432);
            this.tbPowerLinearSetPower14 = AddTextBox(this.gbPowerLinear, 144, 432);
            this.tbQCWPowerLinearSetPower14 = AddTextBox(this.gbPowerLinear, 234, 432);
            AddLabel(this.gbPowerLinear, "15", 10, 457, 40);
            this.tbPowerLinearTargetPower15 = AddTextBox(this.gbPowerLinear, 54, 457);
            this.tbPowerLinearSetPower15 = AddTextBox(this.gbPowerLinear, 144, 457);
            this.tbQCWPowerLinearSetPower15 = AddTextBox(this.gbPowerLinear, 234, 457);
            AddLabel(this.gbPowerLinear, "16", 440, 82, 40);
            this.tbPowerLinearTargetPower16 = AddTextBox(this.gbPowerLinear, 484, 82);
            this.tbPowerLinearSetPower16 = AddTextBox(this.gbPowerLinear, 574, 82);
            this.tbQCWPowerLinearSetPower16 = AddTextBox(this.gbPowerLinear, 664, 82);
            AddLabel(this.gbPowerLinear, "17", 440, 107, 40);
            this.tbPowerLinearTargetPower17 = AddTextBox(this.gbPowerLinear, 484, 107);
            this.tbPowerLinearSetPower17 = AddTextBox(this.gbPowerLinear, 574, 107);
            this.tbQCWPowerLinearSetPower17 = AddTextBox(this.gbPowerLinear, 664, 107);
            AddLabel(this.gbPowerLinear, "18", 440, 132, 40);
            this.tbPowerLinearTargetPower18 = AddTextBox(this.gbPowerLinear, 484, 132);
            this.tbPowerLinearSetPower18 = AddTextBox(this.gbPowerLinear, 574, 132);
            this.tbQCWPowerLinearSetPower18 = AddTextBox(this.gbPowerLinear, 664, 132);
            AddLabel(this.gbPowerLinear, "19", 440, 157, 40);
            this.tbPowerLinearTargetPower19 = AddTextBox(this.gbPowerLinear, 484, 157);
            this.tbPowerLinearSetPower19 = AddTextBox(this.gbPowerLinear, 574, 157);
            this.tbQCWPowerLinearSetPower19 = AddTextBox(this.gbPowerLinear, 664, 157);
            AddLabel(this.gbPowerLinear, "20", 440, 182, 40);
            this.tbPowerLinearTargetPower20 = AddTextBox(this.gbPowerLinear, 484, 182);
            this.tbPowerLinearSetPower20 = AddTextBox(this.gbPowerLinear, 574, 182);
            this.tbQCWPowerLinearSetPower20 = AddTextBox(this.gbPowerLinear, 664, 182);
            AddLabel(this.gbPowerLinear, "21", 440, 207, 40);
            this.tbPowerLinearTargetPower21 = AddTextBox(this.gbPowerLinear, 484, 207);
            this.tbPowerLinearSetPower21 = AddTextBox(this.gbPowerLinear, 574, 207);
            this.tbQCWPowerLinearSetPower21 = AddTextBox(this.gbPowerLinear, 664, 207);
            AddLabel(this.gbPowerLinear, "22", 440, 232, 40);
            this.tbPowerLinearTargetPower22 = AddTextBox(this.gbPowerLinear, 484, 232);
            this.tbPowerLinearSetPower22 = AddTextBox(this.gbPowerLinear, 574, 232);
            this.tbQCWPowerLinearSetPower22 = AddTextBox(this.gbPowerLinear, 664, 232);
            AddLabel(this.gbPowerLinear, "23", 440, 257, 40);
            this.tbPowerLinearTargetPower23 = AddTextBox(this.gbPowerLinear, 484, 257);
            this.tbPowerLinearSetPower23 = AddTextBox(this.gbPowerLinear, 574, 257);
            this.tbQCWPowerLinearSetPower23 = AddTextBox(this.gbPowerLinear, 664, 257);
            AddLabel(this.gbPowerLinear, "24", 440, 282, 40);
            this.tbPowerLinearTargetPower24 = AddTextBox(this.gbPowerLinear, 484, 282);
            this.tbPowerLinearSetPower24 = AddTextBox(this.gbPowerLinear, 574, 282);
            this.tbQCWPowerLinearSetPower24 = AddTextBox(this.gbPowerLinear, 664, 282);
            AddLabel(this.gbPowerLinear, "25", 440, 307, 40);
            this.tbPowerLinearTargetPower25 = AddTextBox(this.gbPowerLinear, 484, 307);
            this.tbPowerLinearSetPower25 = AddTextBox(this.gbPowerLinear, 574, 307);
            this.tbQCWPowerLinearSetPower25 = AddTextBox(this.gbPowerLinear, 664, 307);
            AddLabel(this.gbPowerLinear, "26", 440, 332, 40);
            this.tbPowerLinearTargetPower26 = AddTextBox(this.gbPowerLinear, 484, 332);
            this.tbPowerLinearSetPower26 = AddTextBox(this.gbPowerLinear, 574, 332);
            this.tbQCWPowerLinearSetPower26 = AddTextBox(this.gbPowerLinear, 664, 332);
            AddLabel(this.gbPowerLinear, "27", 440, 357, 40);
            this.tbPowerLinearTargetPower27 = AddTextBox(this.gbPowerLinear, 484, 357);
            this.tbPowerLinearSetPower27 = AddTextBox(this.gbPowerLinear, 574, 357);
            this.tbQCWPowerLinearSetPower27 = AddTextBox(this.gbPowerLinear, 664, 357);
            AddLabel(this.gbPowerLinear, "28", 440, 382, 40);
            this.tbPowerLinearTargetPower28 = AddTextBox(this.gbPowerLinear, 484, 382);
            this.tbPowerLinearSetPower28 = AddTextBox(this.gbPowerLinear, 574, 382);
            this.tbQCWPowerLinearSetPower28 = AddTextBox(this.gbPowerLinear, 664, 382);
            AddLabel(this.gbPowerLinear, "29", 440, 407, 40);
            this.tbPowerLinearTargetPower29 = AddTextBox(this.gbPowerLinear, 484, 407);
            this.tbPowerLinearSetPower29 = AddTextBox(this.gbPowerLinear, 574, 407);
            this.tbQCWPowerLinearSetPower29 = AddTextBox(this.gbPowerLinear, 664, 407);
            AddLabel(this.gbPowerLinear, "30", 440, 432, 40);
            this.tbPowerLinearTargetPower30 = AddTextBox(this.gbPowerLinear, 484, 432);
            this.tbPowerLinearSetPower30 = AddTextBox(this.gbPowerLinear, 574, 432);
            this.tbQCWPowerLinearSetPower30 = AddTextBox(this.gbPowerLinear, 664, 432);
            AddLabel(this.gbPowerLinear, "31", 440, 457, 40);
            this.tbPowerLinearTargetPower31 = AddTextBox(this.gbPowerLinear, 484, 457);
            this.tbPowerLinearSetPower31 = AddTextBox(this.gbPowerLinear, 574, 457);
            this.tbQCWPowerLinearSetPower31 = AddTextBox(this.gbPowerLinear, 664, 457);
            // 
            // btnReadPowerDisplayPara
            // 
            this.btnReadPowerDisplayPara.SetBounds(10, 100, 84, 28);
            this.btnReadPowerDisplayPara.Name = "btnReadPowerDisplayPara";
            this.btnReadPowerDisplayPara.Text = "读取";
            this.btnReadPowerDisplayPara.UseVisualStyleBackColor = true;
            this.btnReadPowerDisplayPara.Click += new System.EventHandler(this.btnReadPowerDisplayPara_Click);
            this.gbPowerDisplay.Controls.Add(this.btnReadPowerDisplayPara);
            // 
            // btnSetPowerDisplayPara
            // 
            this.btnSetPowerDisplayPara.SetBounds(100, 100, 84, 28);
            this.btnSetPowerDisplayPara.Name = "btnSetPowerDisplayPara";
            this.btnSetPowerDisplayPara.Text = "设置";
            this.btnSetPowerDisplayPara.UseVisualStyleBackColor = true;
            this.btnSetPowerDisplayPara.Click += new System.EventHandler(this.btnSetPowerDisplayPara_Click);
            this.gbPowerDisplay.Controls.Add(this.btnSetPowerDisplayPara);
            // 
            // btnReadPowerLinearPara
            // 
            this.btnReadPowerLinearPara.SetBounds(200, 22, 84, 28);
            this.btnReadPowerLinearPara.Name = "btnReadPowerLinearPara";
            this.btnReadPowerLinearPara.Text = "读取";
            this.btnReadPowerLinearPara.UseVisualStyleBackColor = true;
            this.btnReadPowerLinearPara.Click += new System.EventHandler(this.btnReadPowerLinearPara_Click);
            this.gbPowerLinear.Controls.Add(this.btnReadPowerLinearPara);
            // 
            // btnSetPowerLinearPara
            // 
            this.btnSetPowerLinearPara.SetBounds(290, 22, 84, 28);
            this.btnSetPowerLinearPara.Name = "btnSetPowerLinearPara";
            this.btnSetPowerLinearPara.Text = "设置";
            this.btnSetPowerLinearPara.UseVisualStyleBackColor = true;
            this.btnSetPowerLinearPara.Click += new System.EventHandler(this.btnSetPowerLinearPara_Click);
            this.gbPowerLinear.Controls.Add(this.btnSetPowerLinearPara);
            // 
            // btnShowPowerLinearCruve
            // 
            this.btnShowPowerLinearCruve.SetBounds(380, 22, 84, 28);
            this.btnShowPowerLinearCruve.Name = "btnShowPowerLinearCruve";
            this.btnShowPowerLinearCruve.Text = "曲线";
            this.btnShowPowerLinearCruve.UseVisualStyleBackColor = true;
            this.btnShowPowerLinearCruve.Click += new System.EventHandler(this.btnShowPowerLinearCruve_Click);
            this.gbPowerLinear.Controls.Add(this.btnShowPowerLinearCruve);
            // 
            // CtrMasterControl
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.gbPowerDisplay);
            this.Controls.Add(this.gbPowerLinear);
            this.Name = "CtrMasterControl";
            this.Size = new System.Drawing.Size(900, 660);
            this.gbPowerDisplay.ResumeLayout(false);
            this.gbPowerLinear.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbPowerDisplay;
        private System.Windows.Forms.GroupBox gbPowerLinear;
        private System.Windows.Forms.Button btnReadPowerDisplayPara;
        private System.Windows.Forms.Button btnSetPowerDisplayPara;
        private System.Windows.Forms.Button btnReadPowerLinearPara;
        private System.Windows.Forms.Button btnSetPowerLinearPara;
        private System.Windows.Forms.Button btnShowPowerLinearCruve;
    }
}
