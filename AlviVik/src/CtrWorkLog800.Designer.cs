namespace AlviVik
{
    partial class CtrWorkLog800
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label243 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnOpenDir = new System.Windows.Forms.Button();
            this.btnDownloadFault = new System.Windows.Forms.Button();
            this.btnDownloadSelectLog = new System.Windows.Forms.Button();
            this.lvLogList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.cbxSelectAll = new System.Windows.Forms.CheckBox();
            this.btnOpenFileDirectory = new DevComponents.DotNetBar.ButtonX();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.tbLog = new System.Windows.Forms.ListBox();
            this.tmr_ShowState = new System.Windows.Forms.Timer(this.components);
            this.cbxMonth = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxYear = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.Transparent;
            this.groupBox16.Controls.Add(this.cbxMonth);
            this.groupBox16.Controls.Add(this.cbxYear);
            this.groupBox16.Controls.Add(this.labelX21);
            this.groupBox16.Controls.Add(this.labelX20);
            this.groupBox16.Controls.Add(this.label243);
            this.groupBox16.Controls.Add(this.btnSearch);
            this.groupBox16.Controls.Add(this.btnOpenDir);
            this.groupBox16.Controls.Add(this.btnDownloadFault);
            this.groupBox16.Controls.Add(this.btnDownloadSelectLog);
            this.groupBox16.Controls.Add(this.lvLogList);
            this.groupBox16.Controls.Add(this.cbxSelectAll);
            this.groupBox16.Controls.Add(this.btnOpenFileDirectory);
            this.groupBox16.Location = new System.Drawing.Point(9, 10);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(360, 500);
            this.groupBox16.TabIndex = 198;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "下载日志";
            // 
            // label243
            // 
            this.label243.BackColor = System.Drawing.Color.Transparent;
            this.label243.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label243.Location = new System.Drawing.Point(8, 29);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(62, 20);
            this.label243.TabIndex = 199;
            this.label243.Text = "日期";
            this.label243.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(286, 25);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(67, 28);
            this.btnSearch.TabIndex = 198;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnOpenDir
            // 
            this.btnOpenDir.Location = new System.Drawing.Point(270, 61);
            this.btnOpenDir.Name = "btnOpenDir";
            this.btnOpenDir.Size = new System.Drawing.Size(83, 28);
            this.btnOpenDir.TabIndex = 197;
            this.btnOpenDir.Text = "打开目录";
            this.btnOpenDir.UseVisualStyleBackColor = true;
            this.btnOpenDir.Click += new System.EventHandler(this.btnOpenDir_Click);
            // 
            // btnDownloadFault
            // 
            this.btnDownloadFault.Location = new System.Drawing.Point(166, 61);
            this.btnDownloadFault.Name = "btnDownloadFault";
            this.btnDownloadFault.Size = new System.Drawing.Size(101, 28);
            this.btnDownloadFault.TabIndex = 197;
            this.btnDownloadFault.Text = "下载故障记录";
            this.btnDownloadFault.UseVisualStyleBackColor = true;
            this.btnDownloadFault.Click += new System.EventHandler(this.btnDownloadFault_Click);
            // 
            // btnDownloadSelectLog
            // 
            this.btnDownloadSelectLog.Location = new System.Drawing.Point(62, 61);
            this.btnDownloadSelectLog.Name = "btnDownloadSelectLog";
            this.btnDownloadSelectLog.Size = new System.Drawing.Size(101, 28);
            this.btnDownloadSelectLog.TabIndex = 197;
            this.btnDownloadSelectLog.Text = "下载选中日志";
            this.btnDownloadSelectLog.UseVisualStyleBackColor = true;
            this.btnDownloadSelectLog.Click += new System.EventHandler(this.btnDownloadSelectLog_Click);
            // 
            // lvLogList
            // 
            this.lvLogList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvLogList.FullRowSelect = true;
            this.lvLogList.GridLines = true;
            this.lvLogList.HideSelection = false;
            this.lvLogList.Location = new System.Drawing.Point(6, 97);
            this.lvLogList.Name = "lvLogList";
            this.lvLogList.Size = new System.Drawing.Size(348, 392);
            this.lvLogList.TabIndex = 195;
            this.lvLogList.UseCompatibleStateImageBehavior = false;
            this.lvLogList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 45;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "文件名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 260;
            // 
            // cbxSelectAll
            // 
            this.cbxSelectAll.AutoSize = true;
            this.cbxSelectAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbxSelectAll.Location = new System.Drawing.Point(8, 63);
            this.cbxSelectAll.Name = "cbxSelectAll";
            this.cbxSelectAll.Size = new System.Drawing.Size(56, 24);
            this.cbxSelectAll.TabIndex = 194;
            this.cbxSelectAll.Text = "全选";
            this.cbxSelectAll.UseVisualStyleBackColor = true;
            this.cbxSelectAll.CheckedChanged += new System.EventHandler(this.cbxSelectAll_CheckedChanged);
            // 
            // btnOpenFileDirectory
            // 
            this.btnOpenFileDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpenFileDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(103)))), ((int)(((byte)(124)))));
            this.btnOpenFileDirectory.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOpenFileDirectory.Location = new System.Drawing.Point(270, 65);
            this.btnOpenFileDirectory.Name = "btnOpenFileDirectory";
            this.btnOpenFileDirectory.Size = new System.Drawing.Size(0, 0);
            this.btnOpenFileDirectory.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOpenFileDirectory.TabIndex = 187;
            // 
            // groupBox15
            // 
            this.groupBox15.BackColor = System.Drawing.Color.Transparent;
            this.groupBox15.Controls.Add(this.tbLog);
            this.groupBox15.Location = new System.Drawing.Point(375, 10);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(623, 500);
            this.groupBox15.TabIndex = 197;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "实时工作信息";
            // 
            // tbLog
            // 
            this.tbLog.FormattingEnabled = true;
            this.tbLog.ItemHeight = 20;
            this.tbLog.Location = new System.Drawing.Point(6, 25);
            this.tbLog.Name = "tbLog";
            this.tbLog.Size = new System.Drawing.Size(611, 464);
            this.tbLog.TabIndex = 1;
            // 
            // tmr_ShowState
            // 
            this.tmr_ShowState.Enabled = true;
            this.tmr_ShowState.Tick += new System.EventHandler(this.tmr_ShowState_Tick);
            // 
            // cbxMonth
            // 
            this.cbxMonth.Border.Class = "TextBoxBorder";
            this.cbxMonth.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cbxMonth.Location = new System.Drawing.Point(189, 26);
            this.cbxMonth.Name = "cbxMonth";
            this.cbxMonth.Size = new System.Drawing.Size(47, 26);
            this.cbxMonth.TabIndex = 202;
            // 
            // cbxYear
            // 
            this.cbxYear.Border.Class = "TextBoxBorder";
            this.cbxYear.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cbxYear.Location = new System.Drawing.Point(92, 26);
            this.cbxYear.Name = "cbxYear";
            this.cbxYear.Size = new System.Drawing.Size(59, 26);
            this.cbxYear.TabIndex = 203;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX21.ForeColor = System.Drawing.Color.Black;
            this.labelX21.Location = new System.Drawing.Point(240, 28);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(22, 23);
            this.labelX21.TabIndex = 200;
            this.labelX21.Text = "月";
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX20.ForeColor = System.Drawing.Color.Black;
            this.labelX20.Location = new System.Drawing.Point(157, 28);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(22, 23);
            this.labelX20.TabIndex = 201;
            this.labelX20.Text = "年";
            // 
            // CtrWorkLog800
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(236)))));
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.groupBox15);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CtrWorkLog800";
            this.Size = new System.Drawing.Size(1013, 521);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label243;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnOpenDir;
        private System.Windows.Forms.Button btnDownloadFault;
        private System.Windows.Forms.Button btnDownloadSelectLog;
        private System.Windows.Forms.ListView lvLogList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.CheckBox cbxSelectAll;
        private DevComponents.DotNetBar.ButtonX btnOpenFileDirectory;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.ListBox tbLog;
        private System.Windows.Forms.Timer tmr_ShowState;
        private DevComponents.DotNetBar.Controls.TextBoxX cbxMonth;
        private DevComponents.DotNetBar.Controls.TextBoxX cbxYear;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX20;
    }
}
