using System.ComponentModel;
using System.Windows.Forms;

namespace VelvoRia
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pFront = new DevComponents.DotNetBar.PanelEx();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.Container = new DevComponents.DotNetBar.PanelEx();
            this.p0 = new DevComponents.DotNetBar.PanelEx();
            this.lblTitleLaserSN = new DevComponents.DotNetBar.LabelX();
            this.lblTitleNo = new DevComponents.DotNetBar.LabelX();
            this.lblTitleControl = new DevComponents.DotNetBar.LabelX();
            this.lblTitleIPAdd = new DevComponents.DotNetBar.LabelX();
            this.lblTitleLaserType = new DevComponents.DotNetBar.LabelX();
            this.p6 = new DevComponents.DotNetBar.PanelEx();
            this.lblConfig6 = new DevComponents.DotNetBar.LabelX();
            this.lblControl6 = new DevComponents.DotNetBar.LabelX();
            this.lblInfomation6 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserType6 = new DevComponents.DotNetBar.LabelX();
            this.lblNo6 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserIP6 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserSN6 = new DevComponents.DotNetBar.LabelX();
            this.p4 = new DevComponents.DotNetBar.PanelEx();
            this.lblConfig4 = new DevComponents.DotNetBar.LabelX();
            this.lblControl4 = new DevComponents.DotNetBar.LabelX();
            this.lblInfomation4 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserType4 = new DevComponents.DotNetBar.LabelX();
            this.lblNo4 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserIP4 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserSN4 = new DevComponents.DotNetBar.LabelX();
            this.p2 = new DevComponents.DotNetBar.PanelEx();
            this.lblConfig2 = new DevComponents.DotNetBar.LabelX();
            this.lblControl2 = new DevComponents.DotNetBar.LabelX();
            this.lblInfomation2 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserType2 = new DevComponents.DotNetBar.LabelX();
            this.lblNo2 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserIP2 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserSN2 = new DevComponents.DotNetBar.LabelX();
            this.p5 = new DevComponents.DotNetBar.PanelEx();
            this.lblConfig5 = new DevComponents.DotNetBar.LabelX();
            this.lblControl5 = new DevComponents.DotNetBar.LabelX();
            this.lblInfomation5 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserIP5 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserSN5 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserType5 = new DevComponents.DotNetBar.LabelX();
            this.lblNo5 = new DevComponents.DotNetBar.LabelX();
            this.p3 = new DevComponents.DotNetBar.PanelEx();
            this.lblConfig3 = new DevComponents.DotNetBar.LabelX();
            this.lblControl3 = new DevComponents.DotNetBar.LabelX();
            this.lblInfomation3 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserIP3 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserSN3 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserType3 = new DevComponents.DotNetBar.LabelX();
            this.lblNo3 = new DevComponents.DotNetBar.LabelX();
            this.p1 = new DevComponents.DotNetBar.PanelEx();
            this.lblConfig1 = new DevComponents.DotNetBar.LabelX();
            this.lblControl1 = new DevComponents.DotNetBar.LabelX();
            this.lblInfomation1 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserIP1 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserSN1 = new DevComponents.DotNetBar.LabelX();
            this.lblLaserType1 = new DevComponents.DotNetBar.LabelX();
            this.lblNo1 = new DevComponents.DotNetBar.LabelX();
            this.lblPresentPage = new DevComponents.DotNetBar.LabelX();
            this.lblNextPage = new DevComponents.DotNetBar.LabelX();
            this.lblPrevPage = new DevComponents.DotNetBar.LabelX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnManualSelect = new DevComponents.DotNetBar.ButtonX();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.btnLanguage = new DevComponents.DotNetBar.ButtonX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.tmrStatus = new System.Windows.Forms.Timer(this.components);
            this.pFront.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.Container.SuspendLayout();
            this.p0.SuspendLayout();
            this.p6.SuspendLayout();
            this.p4.SuspendLayout();
            this.p2.SuspendLayout();
            this.p5.SuspendLayout();
            this.p3.SuspendLayout();
            this.p1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pFront
            // 
            this.pFront.CanvasColor = System.Drawing.SystemColors.Control;
            this.pFront.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pFront.Controls.Add(this.lblTitle);
            this.pFront.Controls.Add(this.pbLogo);
            this.pFront.Dock = System.Windows.Forms.DockStyle.Top;
            this.pFront.Location = new System.Drawing.Point(0, 0);
            this.pFront.Name = "pFront";
            this.pFront.Size = new System.Drawing.Size(896, 50);
            this.pFront.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pFront.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(39)))), ((int)(((byte)(66)))));
            this.pFront.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(71)))), ((int)(((byte)(94)))));
            this.pFront.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pFront.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pFront.Style.GradientAngle = 90;
            this.pFront.TabIndex = 11;
            this.pFront.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
            this.pFront.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseMove);
            this.pFront.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseUp);
            // 
            // lblTitle
            // 
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.Class = "";
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(240, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(417, 30);
            this.lblTitle.TabIndex = 11;
            this.lblTitle.Text = "激光器管理平台";
            this.lblTitle.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnManualSelect);
            this.panelEx3.Controls.Add(this.btnSearch);
            this.panelEx3.Controls.Add(this.btnLanguage);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 515);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(896, 85);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(71)))), ((int)(((byte)(94)))));
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(39)))), ((int)(((byte)(66)))));
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 12;
            // 
            // Container
            // 
            this.Container.CanvasColor = System.Drawing.SystemColors.Control;
            this.Container.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Container.Controls.Add(this.p0);
            this.Container.Controls.Add(this.p6);
            this.Container.Controls.Add(this.p4);
            this.Container.Controls.Add(this.p2);
            this.Container.Controls.Add(this.p5);
            this.Container.Controls.Add(this.p3);
            this.Container.Controls.Add(this.p1);
            this.Container.Controls.Add(this.lblPresentPage);
            this.Container.Controls.Add(this.lblNextPage);
            this.Container.Controls.Add(this.lblPrevPage);
            this.Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Container.Location = new System.Drawing.Point(0, 50);
            this.Container.Name = "Container";
            this.Container.Size = new System.Drawing.Size(896, 465);
            this.Container.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Container.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(39)))), ((int)(((byte)(66)))));
            this.Container.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(39)))), ((int)(((byte)(66)))));
            this.Container.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Container.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Container.Style.GradientAngle = 90;
            this.Container.TabIndex = 15;
            // 
            // p0
            // 
            this.p0.CanvasColor = System.Drawing.SystemColors.Control;
            this.p0.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.p0.Controls.Add(this.lblTitleLaserSN);
            this.p0.Controls.Add(this.lblTitleNo);
            this.p0.Controls.Add(this.lblTitleControl);
            this.p0.Controls.Add(this.lblTitleIPAdd);
            this.p0.Controls.Add(this.lblTitleLaserType);
            this.p0.Location = new System.Drawing.Point(11, 31);
            this.p0.Name = "p0";
            this.p0.Size = new System.Drawing.Size(875, 43);
            this.p0.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.p0.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(100)))), ((int)(((byte)(122)))));
            this.p0.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(100)))), ((int)(((byte)(122)))));
            this.p0.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.p0.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.p0.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.p0.Style.GradientAngle = 90;
            this.p0.TabIndex = 12;
            this.p0.Visible = false;
            // 
            // lblTitleLaserSN
            // 
            // 
            // 
            // 
            this.lblTitleLaserSN.BackgroundStyle.Class = "";
            this.lblTitleLaserSN.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblTitleLaserSN.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitleLaserSN.ForeColor = System.Drawing.Color.White;
            this.lblTitleLaserSN.Location = new System.Drawing.Point(235, 6);
            this.lblTitleLaserSN.Name = "lblTitleLaserSN";
            this.lblTitleLaserSN.Size = new System.Drawing.Size(105, 33);
            this.lblTitleLaserSN.TabIndex = 11;
            this.lblTitleLaserSN.Text = "序列号";
            this.lblTitleLaserSN.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblTitleNo
            // 
            // 
            // 
            // 
            this.lblTitleNo.BackgroundStyle.Class = "";
            this.lblTitleNo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblTitleNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitleNo.ForeColor = System.Drawing.Color.White;
            this.lblTitleNo.Location = new System.Drawing.Point(-6, 6);
            this.lblTitleNo.Name = "lblTitleNo";
            this.lblTitleNo.Size = new System.Drawing.Size(64, 33);
            this.lblTitleNo.TabIndex = 11;
            this.lblTitleNo.Text = "序号";
            this.lblTitleNo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblTitleControl
            // 
            // 
            // 
            // 
            this.lblTitleControl.BackgroundStyle.Class = "";
            this.lblTitleControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblTitleControl.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitleControl.ForeColor = System.Drawing.Color.White;
            this.lblTitleControl.Location = new System.Drawing.Point(652, 6);
            this.lblTitleControl.Name = "lblTitleControl";
            this.lblTitleControl.Size = new System.Drawing.Size(94, 33);
            this.lblTitleControl.TabIndex = 11;
            this.lblTitleControl.Text = "控制";
            this.lblTitleControl.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblTitleIPAdd
            // 
            // 
            // 
            // 
            this.lblTitleIPAdd.BackgroundStyle.Class = "";
            this.lblTitleIPAdd.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblTitleIPAdd.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitleIPAdd.ForeColor = System.Drawing.Color.White;
            this.lblTitleIPAdd.Location = new System.Drawing.Point(365, 6);
            this.lblTitleIPAdd.Name = "lblTitleIPAdd";
            this.lblTitleIPAdd.Size = new System.Drawing.Size(130, 33);
            this.lblTitleIPAdd.TabIndex = 11;
            this.lblTitleIPAdd.Text = "IP地址";
            this.lblTitleIPAdd.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblTitleLaserType
            // 
            // 
            // 
            // 
            this.lblTitleLaserType.BackgroundStyle.Class = "";
            this.lblTitleLaserType.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblTitleLaserType.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitleLaserType.ForeColor = System.Drawing.Color.White;
            this.lblTitleLaserType.Location = new System.Drawing.Point(75, 6);
            this.lblTitleLaserType.Name = "lblTitleLaserType";
            this.lblTitleLaserType.Size = new System.Drawing.Size(129, 33);
            this.lblTitleLaserType.TabIndex = 11;
            this.lblTitleLaserType.Text = "激光器类型";
            this.lblTitleLaserType.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // p6
            // 
            this.p6.CanvasColor = System.Drawing.SystemColors.Control;
            this.p6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.p6.Controls.Add(this.lblConfig6);
            this.p6.Controls.Add(this.lblControl6);
            this.p6.Controls.Add(this.lblInfomation6);
            this.p6.Controls.Add(this.lblLaserType6);
            this.p6.Controls.Add(this.lblNo6);
            this.p6.Controls.Add(this.lblLaserIP6);
            this.p6.Controls.Add(this.lblLaserSN6);
            this.p6.Location = new System.Drawing.Point(11, 325);
            this.p6.Name = "p6";
            this.p6.Size = new System.Drawing.Size(875, 43);
            this.p6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.p6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(100)))), ((int)(((byte)(122)))));
            this.p6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(100)))), ((int)(((byte)(122)))));
            this.p6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.p6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.p6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.p6.Style.GradientAngle = 90;
            this.p6.TabIndex = 12;
            this.p6.Visible = false;
            // 
            // lblConfig6
            // 
            this.lblConfig6.AutoSize = true;
            // 
            // 
            // 
            this.lblConfig6.BackgroundStyle.Class = "";
            this.lblConfig6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConfig6.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblConfig6.ForeColor = System.Drawing.Color.White;
            this.lblConfig6.Image = ((System.Drawing.Image)(resources.GetObject("lblConfig6.Image")));
            this.lblConfig6.Location = new System.Drawing.Point(640, 3);
            this.lblConfig6.Name = "lblConfig6";
            this.lblConfig6.Size = new System.Drawing.Size(123, 36);
            this.lblConfig6.TabIndex = 11;
            this.lblConfig6.Text = "配置参数";
            this.lblConfig6.Click += new System.EventHandler(this.lblConfig6_Click);
            // 
            // lblControl6
            // 
            this.lblControl6.AutoSize = true;
            // 
            // 
            // 
            this.lblControl6.BackgroundStyle.Class = "";
            this.lblControl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblControl6.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblControl6.ForeColor = System.Drawing.Color.White;
            this.lblControl6.Image = ((System.Drawing.Image)(resources.GetObject("lblControl6.Image")));
            this.lblControl6.Location = new System.Drawing.Point(759, 6);
            this.lblControl6.Name = "lblControl6";
            this.lblControl6.Size = new System.Drawing.Size(115, 30);
            this.lblControl6.TabIndex = 11;
            this.lblControl6.Text = "打开软件";
            this.lblControl6.Click += new System.EventHandler(this.lblControl6_Click);
            // 
            // lblInfomation6
            // 
            this.lblInfomation6.AutoSize = true;
            // 
            // 
            // 
            this.lblInfomation6.BackgroundStyle.Class = "";
            this.lblInfomation6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfomation6.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblInfomation6.ForeColor = System.Drawing.Color.White;
            this.lblInfomation6.Image = ((System.Drawing.Image)(resources.GetObject("lblInfomation6.Image")));
            this.lblInfomation6.Location = new System.Drawing.Point(521, 6);
            this.lblInfomation6.Name = "lblInfomation6";
            this.lblInfomation6.Size = new System.Drawing.Size(115, 30);
            this.lblInfomation6.TabIndex = 11;
            this.lblInfomation6.Text = "显示信息";
            this.lblInfomation6.Click += new System.EventHandler(this.lblInfomation6_Click);
            // 
            // lblLaserType6
            // 
            // 
            // 
            // 
            this.lblLaserType6.BackgroundStyle.Class = "";
            this.lblLaserType6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserType6.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserType6.ForeColor = System.Drawing.Color.White;
            this.lblLaserType6.Location = new System.Drawing.Point(50, 5);
            this.lblLaserType6.Name = "lblLaserType6";
            this.lblLaserType6.Size = new System.Drawing.Size(172, 33);
            this.lblLaserType6.TabIndex = 11;
            this.lblLaserType6.Text = "RFL-C20000XZ";
            this.lblLaserType6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblNo6
            // 
            // 
            // 
            // 
            this.lblNo6.BackgroundStyle.Class = "";
            this.lblNo6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNo6.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblNo6.ForeColor = System.Drawing.Color.White;
            this.lblNo6.Location = new System.Drawing.Point(5, 5);
            this.lblNo6.Name = "lblNo6";
            this.lblNo6.Size = new System.Drawing.Size(40, 33);
            this.lblNo6.TabIndex = 11;
            this.lblNo6.Text = "6";
            this.lblNo6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserIP6
            // 
            // 
            // 
            // 
            this.lblLaserIP6.BackgroundStyle.Class = "";
            this.lblLaserIP6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserIP6.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserIP6.ForeColor = System.Drawing.Color.White;
            this.lblLaserIP6.Location = new System.Drawing.Point(349, 5);
            this.lblLaserIP6.Name = "lblLaserIP6";
            this.lblLaserIP6.Size = new System.Drawing.Size(160, 33);
            this.lblLaserIP6.TabIndex = 11;
            this.lblLaserIP6.Text = "192.168.224.200";
            this.lblLaserIP6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserSN6
            // 
            // 
            // 
            // 
            this.lblLaserSN6.BackgroundStyle.Class = "";
            this.lblLaserSN6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserSN6.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserSN6.ForeColor = System.Drawing.Color.White;
            this.lblLaserSN6.Location = new System.Drawing.Point(226, 5);
            this.lblLaserSN6.Name = "lblLaserSN6";
            this.lblLaserSN6.Size = new System.Drawing.Size(120, 33);
            this.lblLaserSN6.TabIndex = 11;
            this.lblLaserSN6.Text = "20010001";
            this.lblLaserSN6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // p4
            // 
            this.p4.CanvasColor = System.Drawing.SystemColors.Control;
            this.p4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.p4.Controls.Add(this.lblConfig4);
            this.p4.Controls.Add(this.lblControl4);
            this.p4.Controls.Add(this.lblInfomation4);
            this.p4.Controls.Add(this.lblLaserType4);
            this.p4.Controls.Add(this.lblNo4);
            this.p4.Controls.Add(this.lblLaserIP4);
            this.p4.Controls.Add(this.lblLaserSN4);
            this.p4.Location = new System.Drawing.Point(11, 227);
            this.p4.Name = "p4";
            this.p4.Size = new System.Drawing.Size(875, 43);
            this.p4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.p4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(100)))), ((int)(((byte)(122)))));
            this.p4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(100)))), ((int)(((byte)(122)))));
            this.p4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.p4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.p4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.p4.Style.GradientAngle = 90;
            this.p4.TabIndex = 12;
            this.p4.Visible = false;
            // 
            // lblConfig4
            // 
            this.lblConfig4.AutoSize = true;
            // 
            // 
            // 
            this.lblConfig4.BackgroundStyle.Class = "";
            this.lblConfig4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConfig4.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblConfig4.ForeColor = System.Drawing.Color.White;
            this.lblConfig4.Image = ((System.Drawing.Image)(resources.GetObject("lblConfig4.Image")));
            this.lblConfig4.Location = new System.Drawing.Point(640, 3);
            this.lblConfig4.Name = "lblConfig4";
            this.lblConfig4.Size = new System.Drawing.Size(123, 36);
            this.lblConfig4.TabIndex = 11;
            this.lblConfig4.Text = "配置参数";
            this.lblConfig4.Click += new System.EventHandler(this.lblConfig4_Click);
            // 
            // lblControl4
            // 
            this.lblControl4.AutoSize = true;
            // 
            // 
            // 
            this.lblControl4.BackgroundStyle.Class = "";
            this.lblControl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblControl4.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblControl4.ForeColor = System.Drawing.Color.White;
            this.lblControl4.Image = ((System.Drawing.Image)(resources.GetObject("lblControl4.Image")));
            this.lblControl4.Location = new System.Drawing.Point(759, 6);
            this.lblControl4.Name = "lblControl4";
            this.lblControl4.Size = new System.Drawing.Size(115, 30);
            this.lblControl4.TabIndex = 11;
            this.lblControl4.Text = "打开软件";
            this.lblControl4.Click += new System.EventHandler(this.lblControl4_Click);
            // 
            // lblInfomation4
            // 
            this.lblInfomation4.AutoSize = true;
            // 
            // 
            // 
            this.lblInfomation4.BackgroundStyle.Class = "";
            this.lblInfomation4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfomation4.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblInfomation4.ForeColor = System.Drawing.Color.White;
            this.lblInfomation4.Image = ((System.Drawing.Image)(resources.GetObject("lblInfomation4.Image")));
            this.lblInfomation4.Location = new System.Drawing.Point(521, 6);
            this.lblInfomation4.Name = "lblInfomation4";
            this.lblInfomation4.Size = new System.Drawing.Size(115, 30);
            this.lblInfomation4.TabIndex = 11;
            this.lblInfomation4.Text = "显示信息";
            this.lblInfomation4.Click += new System.EventHandler(this.lblInfomation4_Click);
            // 
            // lblLaserType4
            // 
            // 
            // 
            // 
            this.lblLaserType4.BackgroundStyle.Class = "";
            this.lblLaserType4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserType4.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserType4.ForeColor = System.Drawing.Color.White;
            this.lblLaserType4.Location = new System.Drawing.Point(50, 5);
            this.lblLaserType4.Name = "lblLaserType4";
            this.lblLaserType4.Size = new System.Drawing.Size(172, 33);
            this.lblLaserType4.TabIndex = 11;
            this.lblLaserType4.Text = "RFL-C20000XZ";
            this.lblLaserType4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblNo4
            // 
            // 
            // 
            // 
            this.lblNo4.BackgroundStyle.Class = "";
            this.lblNo4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNo4.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblNo4.ForeColor = System.Drawing.Color.White;
            this.lblNo4.Location = new System.Drawing.Point(5, 5);
            this.lblNo4.Name = "lblNo4";
            this.lblNo4.Size = new System.Drawing.Size(40, 33);
            this.lblNo4.TabIndex = 11;
            this.lblNo4.Text = "4";
            this.lblNo4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserIP4
            // 
            // 
            // 
            // 
            this.lblLaserIP4.BackgroundStyle.Class = "";
            this.lblLaserIP4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserIP4.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserIP4.ForeColor = System.Drawing.Color.White;
            this.lblLaserIP4.Location = new System.Drawing.Point(349, 5);
            this.lblLaserIP4.Name = "lblLaserIP4";
            this.lblLaserIP4.Size = new System.Drawing.Size(160, 33);
            this.lblLaserIP4.TabIndex = 11;
            this.lblLaserIP4.Text = "192.168.224.200";
            this.lblLaserIP4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserSN4
            // 
            // 
            // 
            // 
            this.lblLaserSN4.BackgroundStyle.Class = "";
            this.lblLaserSN4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserSN4.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserSN4.ForeColor = System.Drawing.Color.White;
            this.lblLaserSN4.Location = new System.Drawing.Point(226, 5);
            this.lblLaserSN4.Name = "lblLaserSN4";
            this.lblLaserSN4.Size = new System.Drawing.Size(120, 33);
            this.lblLaserSN4.TabIndex = 11;
            this.lblLaserSN4.Text = "20010001";
            this.lblLaserSN4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // p2
            // 
            this.p2.CanvasColor = System.Drawing.SystemColors.Control;
            this.p2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.p2.Controls.Add(this.lblConfig2);
            this.p2.Controls.Add(this.lblControl2);
            this.p2.Controls.Add(this.lblInfomation2);
            this.p2.Controls.Add(this.lblLaserType2);
            this.p2.Controls.Add(this.lblNo2);
            this.p2.Controls.Add(this.lblLaserIP2);
            this.p2.Controls.Add(this.lblLaserSN2);
            this.p2.Location = new System.Drawing.Point(11, 129);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(875, 43);
            this.p2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.p2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(100)))), ((int)(((byte)(122)))));
            this.p2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(100)))), ((int)(((byte)(122)))));
            this.p2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.p2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.p2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.p2.Style.GradientAngle = 90;
            this.p2.TabIndex = 12;
            this.p2.Visible = false;
            // 
            // lblConfig2
            // 
            this.lblConfig2.AutoSize = true;
            // 
            // 
            // 
            this.lblConfig2.BackgroundStyle.Class = "";
            this.lblConfig2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConfig2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblConfig2.ForeColor = System.Drawing.Color.White;
            this.lblConfig2.Image = ((System.Drawing.Image)(resources.GetObject("lblConfig2.Image")));
            this.lblConfig2.Location = new System.Drawing.Point(640, 3);
            this.lblConfig2.Name = "lblConfig2";
            this.lblConfig2.Size = new System.Drawing.Size(123, 36);
            this.lblConfig2.TabIndex = 11;
            this.lblConfig2.Text = "配置参数";
            this.lblConfig2.Click += new System.EventHandler(this.lblConfig2_Click);
            // 
            // lblControl2
            // 
            this.lblControl2.AutoSize = true;
            // 
            // 
            // 
            this.lblControl2.BackgroundStyle.Class = "";
            this.lblControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblControl2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblControl2.ForeColor = System.Drawing.Color.White;
            this.lblControl2.Image = ((System.Drawing.Image)(resources.GetObject("lblControl2.Image")));
            this.lblControl2.Location = new System.Drawing.Point(759, 6);
            this.lblControl2.Name = "lblControl2";
            this.lblControl2.Size = new System.Drawing.Size(115, 30);
            this.lblControl2.TabIndex = 11;
            this.lblControl2.Text = "打开软件";
            this.lblControl2.Click += new System.EventHandler(this.lblControl2_Click);
            // 
            // lblInfomation2
            // 
            this.lblInfomation2.AutoSize = true;
            // 
            // 
            // 
            this.lblInfomation2.BackgroundStyle.Class = "";
            this.lblInfomation2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfomation2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblInfomation2.ForeColor = System.Drawing.Color.White;
            this.lblInfomation2.Image = ((System.Drawing.Image)(resources.GetObject("lblInfomation2.Image")));
            this.lblInfomation2.Location = new System.Drawing.Point(521, 6);
            this.lblInfomation2.Name = "lblInfomation2";
            this.lblInfomation2.Size = new System.Drawing.Size(115, 30);
            this.lblInfomation2.TabIndex = 11;
            this.lblInfomation2.Text = "显示信息";
            this.lblInfomation2.Click += new System.EventHandler(this.lblInfomation2_Click);
            // 
            // lblLaserType2
            // 
            // 
            // 
            // 
            this.lblLaserType2.BackgroundStyle.Class = "";
            this.lblLaserType2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserType2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserType2.ForeColor = System.Drawing.Color.White;
            this.lblLaserType2.Location = new System.Drawing.Point(50, 5);
            this.lblLaserType2.Name = "lblLaserType2";
            this.lblLaserType2.Size = new System.Drawing.Size(172, 33);
            this.lblLaserType2.TabIndex = 11;
            this.lblLaserType2.Text = "RFL-C20000XZ";
            this.lblLaserType2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblNo2
            // 
            // 
            // 
            // 
            this.lblNo2.BackgroundStyle.Class = "";
            this.lblNo2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNo2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblNo2.ForeColor = System.Drawing.Color.White;
            this.lblNo2.Location = new System.Drawing.Point(5, 5);
            this.lblNo2.Name = "lblNo2";
            this.lblNo2.Size = new System.Drawing.Size(40, 33);
            this.lblNo2.TabIndex = 11;
            this.lblNo2.Text = "2";
            this.lblNo2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserIP2
            // 
            // 
            // 
            // 
            this.lblLaserIP2.BackgroundStyle.Class = "";
            this.lblLaserIP2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserIP2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserIP2.ForeColor = System.Drawing.Color.White;
            this.lblLaserIP2.Location = new System.Drawing.Point(349, 5);
            this.lblLaserIP2.Name = "lblLaserIP2";
            this.lblLaserIP2.Size = new System.Drawing.Size(160, 33);
            this.lblLaserIP2.TabIndex = 11;
            this.lblLaserIP2.Text = "192.168.224.200";
            this.lblLaserIP2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserSN2
            // 
            // 
            // 
            // 
            this.lblLaserSN2.BackgroundStyle.Class = "";
            this.lblLaserSN2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserSN2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserSN2.ForeColor = System.Drawing.Color.White;
            this.lblLaserSN2.Location = new System.Drawing.Point(226, 5);
            this.lblLaserSN2.Name = "lblLaserSN2";
            this.lblLaserSN2.Size = new System.Drawing.Size(120, 33);
            this.lblLaserSN2.TabIndex = 11;
            this.lblLaserSN2.Text = "20010001";
            this.lblLaserSN2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // p5
            // 
            this.p5.CanvasColor = System.Drawing.SystemColors.Control;
            this.p5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.p5.Controls.Add(this.lblConfig5);
            this.p5.Controls.Add(this.lblControl5);
            this.p5.Controls.Add(this.lblInfomation5);
            this.p5.Controls.Add(this.lblLaserIP5);
            this.p5.Controls.Add(this.lblLaserSN5);
            this.p5.Controls.Add(this.lblLaserType5);
            this.p5.Controls.Add(this.lblNo5);
            this.p5.Location = new System.Drawing.Point(11, 276);
            this.p5.Name = "p5";
            this.p5.Size = new System.Drawing.Size(875, 43);
            this.p5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.p5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(71)))), ((int)(((byte)(94)))));
            this.p5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(71)))), ((int)(((byte)(94)))));
            this.p5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.p5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.p5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.p5.Style.GradientAngle = 90;
            this.p5.TabIndex = 12;
            this.p5.Visible = false;
            // 
            // lblConfig5
            // 
            this.lblConfig5.AutoSize = true;
            // 
            // 
            // 
            this.lblConfig5.BackgroundStyle.Class = "";
            this.lblConfig5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConfig5.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblConfig5.ForeColor = System.Drawing.Color.White;
            this.lblConfig5.Image = ((System.Drawing.Image)(resources.GetObject("lblConfig5.Image")));
            this.lblConfig5.Location = new System.Drawing.Point(640, 3);
            this.lblConfig5.Name = "lblConfig5";
            this.lblConfig5.Size = new System.Drawing.Size(123, 36);
            this.lblConfig5.TabIndex = 11;
            this.lblConfig5.Text = "配置参数";
            this.lblConfig5.Click += new System.EventHandler(this.lblConfig5_Click);
            // 
            // lblControl5
            // 
            this.lblControl5.AutoSize = true;
            // 
            // 
            // 
            this.lblControl5.BackgroundStyle.Class = "";
            this.lblControl5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblControl5.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblControl5.ForeColor = System.Drawing.Color.White;
            this.lblControl5.Image = ((System.Drawing.Image)(resources.GetObject("lblControl5.Image")));
            this.lblControl5.Location = new System.Drawing.Point(759, 6);
            this.lblControl5.Name = "lblControl5";
            this.lblControl5.Size = new System.Drawing.Size(115, 30);
            this.lblControl5.TabIndex = 11;
            this.lblControl5.Text = "打开软件";
            this.lblControl5.Click += new System.EventHandler(this.lblControl5_Click);
            // 
            // lblInfomation5
            // 
            this.lblInfomation5.AutoSize = true;
            // 
            // 
            // 
            this.lblInfomation5.BackgroundStyle.Class = "";
            this.lblInfomation5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfomation5.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblInfomation5.ForeColor = System.Drawing.Color.White;
            this.lblInfomation5.Image = ((System.Drawing.Image)(resources.GetObject("lblInfomation5.Image")));
            this.lblInfomation5.Location = new System.Drawing.Point(521, 6);
            this.lblInfomation5.Name = "lblInfomation5";
            this.lblInfomation5.Size = new System.Drawing.Size(115, 30);
            this.lblInfomation5.TabIndex = 11;
            this.lblInfomation5.Text = "显示信息";
            this.lblInfomation5.Click += new System.EventHandler(this.lblInfomation5_Click);
            // 
            // lblLaserIP5
            // 
            // 
            // 
            // 
            this.lblLaserIP5.BackgroundStyle.Class = "";
            this.lblLaserIP5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserIP5.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserIP5.ForeColor = System.Drawing.Color.White;
            this.lblLaserIP5.Location = new System.Drawing.Point(349, 5);
            this.lblLaserIP5.Name = "lblLaserIP5";
            this.lblLaserIP5.Size = new System.Drawing.Size(160, 33);
            this.lblLaserIP5.TabIndex = 11;
            this.lblLaserIP5.Text = "192.168.224.200";
            this.lblLaserIP5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserSN5
            // 
            // 
            // 
            // 
            this.lblLaserSN5.BackgroundStyle.Class = "";
            this.lblLaserSN5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserSN5.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserSN5.ForeColor = System.Drawing.Color.White;
            this.lblLaserSN5.Location = new System.Drawing.Point(226, 5);
            this.lblLaserSN5.Name = "lblLaserSN5";
            this.lblLaserSN5.Size = new System.Drawing.Size(120, 33);
            this.lblLaserSN5.TabIndex = 11;
            this.lblLaserSN5.Text = "20010001";
            this.lblLaserSN5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserType5
            // 
            // 
            // 
            // 
            this.lblLaserType5.BackgroundStyle.Class = "";
            this.lblLaserType5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserType5.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserType5.ForeColor = System.Drawing.Color.White;
            this.lblLaserType5.Location = new System.Drawing.Point(50, 5);
            this.lblLaserType5.Name = "lblLaserType5";
            this.lblLaserType5.Size = new System.Drawing.Size(172, 33);
            this.lblLaserType5.TabIndex = 11;
            this.lblLaserType5.Text = "RFL-C20000XZ";
            this.lblLaserType5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblNo5
            // 
            // 
            // 
            // 
            this.lblNo5.BackgroundStyle.Class = "";
            this.lblNo5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNo5.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblNo5.ForeColor = System.Drawing.Color.White;
            this.lblNo5.Location = new System.Drawing.Point(5, 5);
            this.lblNo5.Name = "lblNo5";
            this.lblNo5.Size = new System.Drawing.Size(40, 33);
            this.lblNo5.TabIndex = 11;
            this.lblNo5.Text = "5";
            this.lblNo5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // p3
            // 
            this.p3.CanvasColor = System.Drawing.SystemColors.Control;
            this.p3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.p3.Controls.Add(this.lblConfig3);
            this.p3.Controls.Add(this.lblControl3);
            this.p3.Controls.Add(this.lblInfomation3);
            this.p3.Controls.Add(this.lblLaserIP3);
            this.p3.Controls.Add(this.lblLaserSN3);
            this.p3.Controls.Add(this.lblLaserType3);
            this.p3.Controls.Add(this.lblNo3);
            this.p3.Location = new System.Drawing.Point(11, 178);
            this.p3.Name = "p3";
            this.p3.Size = new System.Drawing.Size(875, 43);
            this.p3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.p3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(71)))), ((int)(((byte)(94)))));
            this.p3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(71)))), ((int)(((byte)(94)))));
            this.p3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.p3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.p3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.p3.Style.GradientAngle = 90;
            this.p3.TabIndex = 12;
            this.p3.Visible = false;
            // 
            // lblConfig3
            // 
            this.lblConfig3.AutoSize = true;
            // 
            // 
            // 
            this.lblConfig3.BackgroundStyle.Class = "";
            this.lblConfig3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConfig3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblConfig3.ForeColor = System.Drawing.Color.White;
            this.lblConfig3.Image = ((System.Drawing.Image)(resources.GetObject("lblConfig3.Image")));
            this.lblConfig3.Location = new System.Drawing.Point(640, 3);
            this.lblConfig3.Name = "lblConfig3";
            this.lblConfig3.Size = new System.Drawing.Size(123, 36);
            this.lblConfig3.TabIndex = 11;
            this.lblConfig3.Text = "配置参数";
            this.lblConfig3.Click += new System.EventHandler(this.lblConfig3_Click);
            // 
            // lblControl3
            // 
            this.lblControl3.AutoSize = true;
            // 
            // 
            // 
            this.lblControl3.BackgroundStyle.Class = "";
            this.lblControl3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblControl3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblControl3.ForeColor = System.Drawing.Color.White;
            this.lblControl3.Image = ((System.Drawing.Image)(resources.GetObject("lblControl3.Image")));
            this.lblControl3.Location = new System.Drawing.Point(759, 6);
            this.lblControl3.Name = "lblControl3";
            this.lblControl3.Size = new System.Drawing.Size(115, 30);
            this.lblControl3.TabIndex = 11;
            this.lblControl3.Text = "打开软件";
            this.lblControl3.Click += new System.EventHandler(this.lblControl3_Click);
            // 
            // lblInfomation3
            // 
            this.lblInfomation3.AutoSize = true;
            // 
            // 
            // 
            this.lblInfomation3.BackgroundStyle.Class = "";
            this.lblInfomation3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfomation3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblInfomation3.ForeColor = System.Drawing.Color.White;
            this.lblInfomation3.Image = ((System.Drawing.Image)(resources.GetObject("lblInfomation3.Image")));
            this.lblInfomation3.Location = new System.Drawing.Point(521, 6);
            this.lblInfomation3.Name = "lblInfomation3";
            this.lblInfomation3.Size = new System.Drawing.Size(115, 30);
            this.lblInfomation3.TabIndex = 11;
            this.lblInfomation3.Text = "显示信息";
            this.lblInfomation3.Click += new System.EventHandler(this.lblInfomation3_Click);
            // 
            // lblLaserIP3
            // 
            // 
            // 
            // 
            this.lblLaserIP3.BackgroundStyle.Class = "";
            this.lblLaserIP3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserIP3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserIP3.ForeColor = System.Drawing.Color.White;
            this.lblLaserIP3.Location = new System.Drawing.Point(349, 5);
            this.lblLaserIP3.Name = "lblLaserIP3";
            this.lblLaserIP3.Size = new System.Drawing.Size(160, 33);
            this.lblLaserIP3.TabIndex = 11;
            this.lblLaserIP3.Text = "192.168.224.200";
            this.lblLaserIP3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserSN3
            // 
            // 
            // 
            // 
            this.lblLaserSN3.BackgroundStyle.Class = "";
            this.lblLaserSN3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserSN3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserSN3.ForeColor = System.Drawing.Color.White;
            this.lblLaserSN3.Location = new System.Drawing.Point(226, 5);
            this.lblLaserSN3.Name = "lblLaserSN3";
            this.lblLaserSN3.Size = new System.Drawing.Size(120, 33);
            this.lblLaserSN3.TabIndex = 11;
            this.lblLaserSN3.Text = "20010001";
            this.lblLaserSN3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserType3
            // 
            // 
            // 
            // 
            this.lblLaserType3.BackgroundStyle.Class = "";
            this.lblLaserType3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserType3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserType3.ForeColor = System.Drawing.Color.White;
            this.lblLaserType3.Location = new System.Drawing.Point(50, 5);
            this.lblLaserType3.Name = "lblLaserType3";
            this.lblLaserType3.Size = new System.Drawing.Size(172, 33);
            this.lblLaserType3.TabIndex = 11;
            this.lblLaserType3.Text = "RFL-C20000XZ";
            this.lblLaserType3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblNo3
            // 
            // 
            // 
            // 
            this.lblNo3.BackgroundStyle.Class = "";
            this.lblNo3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNo3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblNo3.ForeColor = System.Drawing.Color.White;
            this.lblNo3.Location = new System.Drawing.Point(5, 5);
            this.lblNo3.Name = "lblNo3";
            this.lblNo3.Size = new System.Drawing.Size(40, 33);
            this.lblNo3.TabIndex = 11;
            this.lblNo3.Text = "3";
            this.lblNo3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // p1
            // 
            this.p1.CanvasColor = System.Drawing.SystemColors.Control;
            this.p1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.p1.Controls.Add(this.lblConfig1);
            this.p1.Controls.Add(this.lblControl1);
            this.p1.Controls.Add(this.lblInfomation1);
            this.p1.Controls.Add(this.lblLaserIP1);
            this.p1.Controls.Add(this.lblLaserSN1);
            this.p1.Controls.Add(this.lblLaserType1);
            this.p1.Controls.Add(this.lblNo1);
            this.p1.Location = new System.Drawing.Point(11, 80);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(875, 43);
            this.p1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.p1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(71)))), ((int)(((byte)(94)))));
            this.p1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(71)))), ((int)(((byte)(94)))));
            this.p1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.p1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.p1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.p1.Style.GradientAngle = 90;
            this.p1.TabIndex = 12;
            this.p1.Visible = false;
            // 
            // lblConfig1
            // 
            this.lblConfig1.AutoSize = true;
            // 
            // 
            // 
            this.lblConfig1.BackgroundStyle.Class = "";
            this.lblConfig1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConfig1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblConfig1.ForeColor = System.Drawing.Color.White;
            this.lblConfig1.Image = ((System.Drawing.Image)(resources.GetObject("lblConfig1.Image")));
            this.lblConfig1.Location = new System.Drawing.Point(640, 3);
            this.lblConfig1.Name = "lblConfig1";
            this.lblConfig1.Size = new System.Drawing.Size(123, 36);
            this.lblConfig1.TabIndex = 11;
            this.lblConfig1.Text = "配置参数";
            this.lblConfig1.Click += new System.EventHandler(this.lblConfig1_Click);
            // 
            // lblControl1
            // 
            this.lblControl1.AutoSize = true;
            // 
            // 
            // 
            this.lblControl1.BackgroundStyle.Class = "";
            this.lblControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblControl1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblControl1.ForeColor = System.Drawing.Color.White;
            this.lblControl1.Image = ((System.Drawing.Image)(resources.GetObject("lblControl1.Image")));
            this.lblControl1.Location = new System.Drawing.Point(759, 6);
            this.lblControl1.Name = "lblControl1";
            this.lblControl1.Size = new System.Drawing.Size(115, 30);
            this.lblControl1.TabIndex = 11;
            this.lblControl1.Text = "打开软件";
            this.lblControl1.Click += new System.EventHandler(this.lblControl1_Click);
            // 
            // lblInfomation1
            // 
            this.lblInfomation1.AutoSize = true;
            // 
            // 
            // 
            this.lblInfomation1.BackgroundStyle.Class = "";
            this.lblInfomation1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfomation1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblInfomation1.ForeColor = System.Drawing.Color.White;
            this.lblInfomation1.Image = ((System.Drawing.Image)(resources.GetObject("lblInfomation1.Image")));
            this.lblInfomation1.Location = new System.Drawing.Point(521, 6);
            this.lblInfomation1.Name = "lblInfomation1";
            this.lblInfomation1.Size = new System.Drawing.Size(115, 30);
            this.lblInfomation1.TabIndex = 11;
            this.lblInfomation1.Text = "显示信息";
            this.lblInfomation1.Click += new System.EventHandler(this.lblInfomation1_Click);
            // 
            // lblLaserIP1
            // 
            // 
            // 
            // 
            this.lblLaserIP1.BackgroundStyle.Class = "";
            this.lblLaserIP1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserIP1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserIP1.ForeColor = System.Drawing.Color.White;
            this.lblLaserIP1.Location = new System.Drawing.Point(349, 5);
            this.lblLaserIP1.Name = "lblLaserIP1";
            this.lblLaserIP1.Size = new System.Drawing.Size(160, 33);
            this.lblLaserIP1.TabIndex = 11;
            this.lblLaserIP1.Text = "192.168.224.200";
            this.lblLaserIP1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserSN1
            // 
            // 
            // 
            // 
            this.lblLaserSN1.BackgroundStyle.Class = "";
            this.lblLaserSN1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserSN1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserSN1.ForeColor = System.Drawing.Color.White;
            this.lblLaserSN1.Location = new System.Drawing.Point(226, 5);
            this.lblLaserSN1.Name = "lblLaserSN1";
            this.lblLaserSN1.Size = new System.Drawing.Size(120, 33);
            this.lblLaserSN1.TabIndex = 11;
            this.lblLaserSN1.Text = "20010001";
            this.lblLaserSN1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblLaserType1
            // 
            // 
            // 
            // 
            this.lblLaserType1.BackgroundStyle.Class = "";
            this.lblLaserType1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLaserType1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblLaserType1.ForeColor = System.Drawing.Color.White;
            this.lblLaserType1.Location = new System.Drawing.Point(50, 5);
            this.lblLaserType1.Name = "lblLaserType1";
            this.lblLaserType1.Size = new System.Drawing.Size(172, 33);
            this.lblLaserType1.TabIndex = 11;
            this.lblLaserType1.Text = "RFL-C20000XZ";
            this.lblLaserType1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblNo1
            // 
            // 
            // 
            // 
            this.lblNo1.BackgroundStyle.Class = "";
            this.lblNo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNo1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lblNo1.ForeColor = System.Drawing.Color.White;
            this.lblNo1.Location = new System.Drawing.Point(5, 5);
            this.lblNo1.Name = "lblNo1";
            this.lblNo1.Size = new System.Drawing.Size(40, 33);
            this.lblNo1.TabIndex = 11;
            this.lblNo1.Text = "1";
            this.lblNo1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblPresentPage
            // 
            this.lblPresentPage.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPresentPage.BackgroundStyle.Class = "";
            this.lblPresentPage.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.lblPresentPage.ForeColor = System.Drawing.Color.White;
            this.lblPresentPage.Location = new System.Drawing.Point(408, 403);
            this.lblPresentPage.Name = "lblPresentPage";
            this.lblPresentPage.Size = new System.Drawing.Size(81, 33);
            this.lblPresentPage.TabIndex = 11;
            this.lblPresentPage.Text = "1/1";
            this.lblPresentPage.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblNextPage
            // 
            // 
            // 
            // 
            this.lblNextPage.BackgroundStyle.Class = "";
            this.lblNextPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNextPage.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.lblNextPage.ForeColor = System.Drawing.Color.White;
            this.lblNextPage.Location = new System.Drawing.Point(490, 403);
            this.lblNextPage.Name = "lblNextPage";
            this.lblNextPage.Size = new System.Drawing.Size(160, 33);
            this.lblNextPage.TabIndex = 11;
            this.lblNextPage.Text = "下一页";
            this.lblNextPage.Click += new System.EventHandler(this.lblNextPage_Click);
            // 
            // lblPrevPage
            // 
            // 
            // 
            // 
            this.lblPrevPage.BackgroundStyle.Class = "";
            this.lblPrevPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrevPage.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.lblPrevPage.ForeColor = System.Drawing.Color.White;
            this.lblPrevPage.Location = new System.Drawing.Point(247, 403);
            this.lblPrevPage.Name = "lblPrevPage";
            this.lblPrevPage.Size = new System.Drawing.Size(160, 33);
            this.lblPrevPage.TabIndex = 11;
            this.lblPrevPage.Text = "上一页";
            this.lblPrevPage.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblPrevPage.Click += new System.EventHandler(this.lblPrevPage_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Image = global::VelvoRia.Properties.Resources.power_exit_31_466666666667px_1122609_easyicon_net;
            this.btnExit.Location = new System.Drawing.Point(630, 24);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(141, 36);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "退出平台";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnManualSelect
            // 
            this.btnManualSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnManualSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnManualSelect.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnManualSelect.Image = global::VelvoRia.Properties.Resources.download_31_466666666667px_1122612_easyicon_net;
            this.btnManualSelect.Location = new System.Drawing.Point(464, 24);
            this.btnManualSelect.Name = "btnManualSelect";
            this.btnManualSelect.Size = new System.Drawing.Size(141, 36);
            this.btnManualSelect.TabIndex = 17;
            this.btnManualSelect.Text = "手动选择";
            this.btnManualSelect.Click += new System.EventHandler(this.btnManualSelect_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Image = global::VelvoRia.Properties.Resources.search_31_466666666667px_1122566_easyicon_net;
            this.btnSearch.Location = new System.Drawing.Point(132, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(141, 36);
            this.btnSearch.TabIndex = 17;
            this.btnSearch.Text = "搜索设备";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnLanguage
            // 
            this.btnLanguage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLanguage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLanguage.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLanguage.Image = global::VelvoRia.Properties.Resources.Panel_31_466666666667px_1122610_easyicon_net;
            this.btnLanguage.Location = new System.Drawing.Point(298, 24);
            this.btnLanguage.Name = "btnLanguage";
            this.btnLanguage.Size = new System.Drawing.Size(141, 36);
            this.btnLanguage.TabIndex = 17;
            this.btnLanguage.Text = "选择语言";
            this.btnLanguage.Click += new System.EventHandler(this.btnLanguage_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Silver;
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::VelvoRia.Properties.Resources.logo;
            this.pbLogo.Location = new System.Drawing.Point(5, 4);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(150, 42);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 12;
            this.pbLogo.TabStop = false;
            // 
            // tmrStatus
            // 
            this.tmrStatus.Enabled = true;
            this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 600);
            this.Controls.Add(this.Container);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.pFront);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Laser Manegement";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.pFront.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.Container.ResumeLayout(false);
            this.p0.ResumeLayout(false);
            this.p6.ResumeLayout(false);
            this.p6.PerformLayout();
            this.p4.ResumeLayout(false);
            this.p4.PerformLayout();
            this.p2.ResumeLayout(false);
            this.p2.PerformLayout();
            this.p5.ResumeLayout(false);
            this.p5.PerformLayout();
            this.p3.ResumeLayout(false);
            this.p3.PerformLayout();
            this.p1.ResumeLayout(false);
            this.p1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pFront;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private PictureBox pbLogo;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx Container;
        private DevComponents.DotNetBar.ButtonX btnLanguage;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.LabelX lblPresentPage;
        private DevComponents.DotNetBar.LabelX lblNextPage;
        private DevComponents.DotNetBar.LabelX lblPrevPage;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.ButtonX btnManualSelect;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.LabelX lblTitleLaserSN;
        private DevComponents.DotNetBar.PanelEx p2;
        private DevComponents.DotNetBar.LabelX lblTitleNo;
        private DevComponents.DotNetBar.LabelX lblTitleLaserType;
        private DevComponents.DotNetBar.PanelEx p1;
        private DevComponents.DotNetBar.LabelX lblLaserIP1;
        private DevComponents.DotNetBar.LabelX lblLaserSN1;
        private DevComponents.DotNetBar.LabelX lblLaserType1;
        private DevComponents.DotNetBar.LabelX lblNo1;
        private DevComponents.DotNetBar.LabelX lblTitleIPAdd;
        private DevComponents.DotNetBar.LabelX lblTitleControl;
        private DevComponents.DotNetBar.LabelX lblInfomation1;
        private DevComponents.DotNetBar.LabelX lblControl1;
        private DevComponents.DotNetBar.PanelEx p6;
        private DevComponents.DotNetBar.LabelX lblInfomation6;
        private DevComponents.DotNetBar.LabelX lblLaserType6;
        private DevComponents.DotNetBar.LabelX lblControl6;
        private DevComponents.DotNetBar.LabelX lblNo6;
        private DevComponents.DotNetBar.LabelX lblLaserIP6;
        private DevComponents.DotNetBar.LabelX lblLaserSN6;
        private DevComponents.DotNetBar.PanelEx p4;
        private DevComponents.DotNetBar.LabelX lblInfomation4;
        private DevComponents.DotNetBar.LabelX lblLaserType4;
        private DevComponents.DotNetBar.LabelX lblControl4;
        private DevComponents.DotNetBar.LabelX lblNo4;
        private DevComponents.DotNetBar.LabelX lblLaserIP4;
        private DevComponents.DotNetBar.LabelX lblLaserSN4;
        private DevComponents.DotNetBar.LabelX lblInfomation2;
        private DevComponents.DotNetBar.LabelX lblLaserType2;
        private DevComponents.DotNetBar.LabelX lblControl2;
        private DevComponents.DotNetBar.LabelX lblNo2;
        private DevComponents.DotNetBar.LabelX lblLaserIP2;
        private DevComponents.DotNetBar.LabelX lblLaserSN2;
        private DevComponents.DotNetBar.PanelEx p5;
        private DevComponents.DotNetBar.LabelX lblInfomation5;
        private DevComponents.DotNetBar.LabelX lblControl5;
        private DevComponents.DotNetBar.LabelX lblLaserIP5;
        private DevComponents.DotNetBar.LabelX lblLaserSN5;
        private DevComponents.DotNetBar.LabelX lblLaserType5;
        private DevComponents.DotNetBar.LabelX lblNo5;
        private DevComponents.DotNetBar.PanelEx p3;
        private DevComponents.DotNetBar.LabelX lblInfomation3;
        private DevComponents.DotNetBar.LabelX lblControl3;
        private DevComponents.DotNetBar.LabelX lblLaserIP3;
        private DevComponents.DotNetBar.LabelX lblLaserSN3;
        private DevComponents.DotNetBar.LabelX lblLaserType3;
        private DevComponents.DotNetBar.LabelX lblNo3;
        private System.Windows.Forms.Timer tmrStatus;
        private DevComponents.DotNetBar.LabelX lblConfig3;
        private DevComponents.DotNetBar.LabelX lblConfig6;
        private DevComponents.DotNetBar.LabelX lblConfig4;
        private DevComponents.DotNetBar.LabelX lblConfig2;
        private DevComponents.DotNetBar.LabelX lblConfig1;
        private DevComponents.DotNetBar.LabelX lblConfig5;
        private DevComponents.DotNetBar.PanelEx p0;
    }
}
