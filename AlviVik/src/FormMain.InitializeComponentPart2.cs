/*
 * Builds part of the main form's control tree, applying localized resources, colors, nesting and
 * click handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace AlviVik
{
    public partial class FormMain : Form
    {


        /// <summary>
        /// Suspends layout first so that many property changes don't each trigger a layout pass.
        /// </summary>
        private void InitializeComponentPart2()
        {




            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectLanguage)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.pbMinSize)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();

            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(225)))), ((int)(((byte)(229)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelEx3);
            this.panel1.Controls.Add(this.panelEx2);
            this.panel1.Controls.Add(this.panelEx1);
            this.panel1.Controls.Add(this.pbEmissionOn);
            this.panel1.Controls.Add(this.pbReady);
            this.panel1.Controls.Add(this.pbAlarm);
            this.panel1.Controls.Add(this.pbPower);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.lblLaserTemp);
            this.panel1.Controls.Add(this.lblPower);
            this.panel1.Controls.Add(this.lblPowerPercent);
            this.panel1.Name = "panel1";
            // 
            // panelEx3
            // 
            resources.ApplyResources(this.panelEx3, "panelEx3");
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx3.Controls.Add(this.label18);
            this.panelEx3.Controls.Add(this.lblLaserTempValue);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.LightGray;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.LightGray;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.panelEx3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label18.Name = "label18";
            // 
            // lblLaserTempValue
            // 
            resources.ApplyResources(this.lblLaserTempValue, "lblLaserTempValue");
            this.lblLaserTempValue.ForeColor = System.Drawing.Color.DarkRed;
            this.lblLaserTempValue.Name = "lblLaserTempValue";
            // 
            // panelEx2
            // 
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx2.Controls.Add(this.lblPowerValue);
            this.panelEx2.Controls.Add(this.label17);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.LightGray;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.LightGray;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            // 
            // lblPowerValue
            // 
            resources.ApplyResources(this.lblPowerValue, "lblPowerValue");
            this.lblPowerValue.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPowerValue.Name = "lblPowerValue";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label17.Name = "label17";
            // 
            // panelEx1
            // 
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.lblPowerPercentVaule);
            this.panelEx1.Controls.Add(this.label16);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.LightGray;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.LightGray;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Silver;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // lblPowerPercentVaule
            // 
            resources.ApplyResources(this.lblPowerPercentVaule, "lblPowerPercentVaule");
            this.lblPowerPercentVaule.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPowerPercentVaule.Name = "lblPowerPercentVaule";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label16.Name = "label16";
            // 
            // pbEmissionOn
            // 
            resources.ApplyResources(this.pbEmissionOn, "pbEmissionOn");
            this.pbEmissionOn.Name = "pbEmissionOn";
            this.pbEmissionOn.TabStop = false;
            // 
            // pbReady
            // 
            resources.ApplyResources(this.pbReady, "pbReady");
            this.pbReady.Name = "pbReady";
            this.pbReady.TabStop = false;
            // 
            // pbAlarm
            // 
            resources.ApplyResources(this.pbAlarm, "pbAlarm");
            this.pbAlarm.Name = "pbAlarm";
            this.pbAlarm.TabStop = false;
            // 
            // pbPower
            // 
            resources.ApplyResources(this.pbPower, "pbPower");
            this.pbPower.Name = "pbPower";
            this.pbPower.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.label12.Name = "label12";
            // 
            // lblLaserTemp
            // 
            resources.ApplyResources(this.lblLaserTemp, "lblLaserTemp");
            this.lblLaserTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.lblLaserTemp.Name = "lblLaserTemp";
            // 
            // lblPower
            // 
            resources.ApplyResources(this.lblPower, "lblPower");
            this.lblPower.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.lblPower.Name = "lblPower";
            // 
            // lblPowerPercent
            // 
            resources.ApplyResources(this.lblPowerPercent, "lblPowerPercent");
            this.lblPowerPercent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.lblPowerPercent.Name = "lblPowerPercent";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(72)))), ((int)(((byte)(101)))));
            this.panel5.Controls.Add(this.lblHardwareVersionValue);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.lblHardwareVersion);
            this.panel5.Controls.Add(this.lblConnStateValue);
            this.panel5.Controls.Add(this.lblSoftwareVersionValue);
            this.panel5.Controls.Add(this.lblSoftwareVersion);
            this.panel5.Controls.Add(this.lblMode);
            this.panel5.Controls.Add(this.lblConnState);
            this.panel5.Controls.Add(this.lblLaserIPValue);
            this.panel5.Controls.Add(this.lblLaserIP);
            this.panel5.Name = "panel5";
            // 
            // lblHardwareVersionValue
            // 
            resources.ApplyResources(this.lblHardwareVersionValue, "lblHardwareVersionValue");
            this.lblHardwareVersionValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblHardwareVersionValue.Name = "lblHardwareVersionValue";
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(103)))), ((int)(((byte)(124)))));
            this.panel9.Name = "panel9";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(103)))), ((int)(((byte)(124)))));
            this.panel8.Name = "panel8";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(103)))), ((int)(((byte)(124)))));
            this.panel7.Name = "panel7";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(103)))), ((int)(((byte)(124)))));
            this.panel6.Name = "panel6";
            // 
            // lblHardwareVersion
            // 
            resources.ApplyResources(this.lblHardwareVersion, "lblHardwareVersion");
            this.lblHardwareVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblHardwareVersion.Name = "lblHardwareVersion";
            // 
            // lblConnStateValue
            // 
            resources.ApplyResources(this.lblConnStateValue, "lblConnStateValue");
            this.lblConnStateValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblConnStateValue.Name = "lblConnStateValue";
            // 
            // lblSoftwareVersionValue
            // 
            resources.ApplyResources(this.lblSoftwareVersionValue, "lblSoftwareVersionValue");
            this.lblSoftwareVersionValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblSoftwareVersionValue.Name = "lblSoftwareVersionValue";
            // 
            // lblSoftwareVersion
            // 
            resources.ApplyResources(this.lblSoftwareVersion, "lblSoftwareVersion");
            this.lblSoftwareVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            // 
            // lblMode
            // 
            resources.ApplyResources(this.lblMode, "lblMode");
            this.lblMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblMode.Name = "lblMode";
            // 
            // lblConnState
            // 
            resources.ApplyResources(this.lblConnState, "lblConnState");
            this.lblConnState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblConnState.Name = "lblConnState";
            // 
            // lblLaserIPValue
            // 
            resources.ApplyResources(this.lblLaserIPValue, "lblLaserIPValue");
            this.lblLaserIPValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblLaserIPValue.Name = "lblLaserIPValue";
            // 
            // lblLaserIP
            // 
            resources.ApplyResources(this.lblLaserIP, "lblLaserIP");
            this.lblLaserIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblLaserIP.Name = "lblLaserIP";
            // 
            // lblSoftType
            // 
            resources.ApplyResources(this.lblSoftType, "lblSoftType");
            this.lblSoftType.ForeColor = System.Drawing.SystemColors.Control;
            this.lblSoftType.Name = "lblSoftType";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Control;
            this.lblTitle.Name = "lblTitle";
            // 
            // lblExit
            // 
            resources.ApplyResources(this.lblExit, "lblExit");
            this.lblExit.ForeColor = System.Drawing.SystemColors.Control;
            this.lblExit.Name = "lblExit";
            this.lblExit.Click += new System.EventHandler(this.pbExit_Click);
            // 
            // lblMinSize
            // 
            resources.ApplyResources(this.lblMinSize, "lblMinSize");
            this.lblMinSize.ForeColor = System.Drawing.SystemColors.Control;
            this.lblMinSize.Name = "lblMinSize";
            this.lblMinSize.Click += new System.EventHandler(this.pbMinSize_Click);
            // 
            // lblAbout
            // 
            resources.ApplyResources(this.lblAbout, "lblAbout");
            this.lblAbout.ForeColor = System.Drawing.SystemColors.Control;
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Click += new System.EventHandler(this.pbAbout_Click);
            // 
            // lblLicense
            // 
            resources.ApplyResources(this.lblLicense, "lblLicense");
            this.lblLicense.ForeColor = System.Drawing.SystemColors.Control;
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Click += new System.EventHandler(this.pbLicense_Click);
            // 
            // lblSelectLanguage
            // 
            resources.ApplyResources(this.lblSelectLanguage, "lblSelectLanguage");
            this.lblSelectLanguage.ForeColor = System.Drawing.SystemColors.Control;
            this.lblSelectLanguage.Name = "lblSelectLanguage";
            this.lblSelectLanguage.Click += new System.EventHandler(this.pbSelectLanguage_Click);
            // 
            // lblSelectMode
            // 
            resources.ApplyResources(this.lblSelectMode, "lblSelectMode");
            this.lblSelectMode.ForeColor = System.Drawing.SystemColors.Control;
            this.lblSelectMode.Name = "lblSelectMode";
            this.lblSelectMode.Click += new System.EventHandler(this.pbSelectMode_Click);
            // 
            // lblSelectLaser
            // 
            resources.ApplyResources(this.lblSelectLaser, "lblSelectLaser");
            this.lblSelectLaser.ForeColor = System.Drawing.SystemColors.Control;
            this.lblSelectLaser.Name = "lblSelectLaser";
            this.lblSelectLaser.Click += new System.EventHandler(this.pbSelectLaser_Click);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(103)))), ((int)(((byte)(124)))));
            this.tabControl.CanReorderTabs = true;
            this.tabControl.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabControl.CloseButtonVisible = true;
            this.tabControl.Controls.Add(this.tabControlPanel1);
            this.tabControl.Controls.Add(this.tabCtrMain);
            this.tabControl.Controls.Add(this.tabCtrModulePara);
            this.tabControl.Controls.Add(this.tabCtrAlarm);
            this.tabControl.Controls.Add(this.tabCtrWorkLog);
            this.tabControl.Controls.Add(this.tabCtrModuleState);
            this.tabControl.Controls.Add(this.tabCtrCircuitStatus);
            this.tabControl.Controls.Add(this.tabCtrDataAnalysis);
            this.tabControl.Controls.Add(this.tabCtrRingSpot);
            this.tabControl.Controls.Add(this.tabCtrFieldBus);
            this.tabControl.Controls.Add(this.tabCtrXP1Status);
            this.tabControl.Controls.Add(this.tabCtrBeamSwitchControl);
            this.tabControl.Controls.Add(this.tabCtrProgram);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl.Tabs.Add(this.tabItemMain);
            this.tabControl.Tabs.Add(this.tabItemCircuitStatus);
            this.tabControl.Tabs.Add(this.tabItemModuleState);
            this.tabControl.Tabs.Add(this.tabItemModulePara);
            this.tabControl.Tabs.Add(this.tabItemXP1Status);
            this.tabControl.Tabs.Add(this.tabItemWorkLog);
            this.tabControl.Tabs.Add(this.tabItemAlarm);
            this.tabControl.Tabs.Add(this.tabItemBeamSwitchControl);
            this.tabControl.Tabs.Add(this.tabItemRingSpot);
            this.tabControl.Tabs.Add(this.tabItemFieldBus);
            this.tabControl.Tabs.Add(this.tabItemProgram);
            this.tabControl.Tabs.Add(this.tabItemDataAnalysis);
            this.tabControl.Tabs.Add(this.tabItemTest);
            this.tabControl.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            resources.ApplyResources(this.tabControlPanel1, "tabControlPanel1");
            this.tabControlPanel1.Controls.Add(this.tabControl1);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.tabItemTest;
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem2);
            // 
            // tabControlPanel2
            // 
            resources.ApplyResources(this.tabControlPanel2, "tabControlPanel2");
            this.tabControlPanel2.Controls.Add(this.tbLog);
            this.tabControlPanel2.Controls.Add(this.panel2);
            this.tabControlPanel2.Controls.Add(this.panel4);
            this.tabControlPanel2.Controls.Add(this.panel18);
            this.tabControlPanel2.Controls.Add(this.panel14);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_Alarm);
            this.tabControlPanel2.Controls.Add(this.panel32);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_ChangeChannalCount);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_EmissionCount);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_EmissionPara);
            this.tabControlPanel2.Controls.Add(this.panel37);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_TimeCount);
            this.tabControlPanel2.Controls.Add(this.panel38);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_CurrentState);
            this.tabControlPanel2.Controls.Add(this.cbxBeamSwitchTest_Channel4);
            this.tabControlPanel2.Controls.Add(this.cbxBeamSwitchTest_Channel2);
            this.tabControlPanel2.Controls.Add(this.cbxBeamSwitchTest_Channel3);
            this.tabControlPanel2.Controls.Add(this.cbxBeamSwitchTest_Channel1);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_SetPower4);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_SetPower2);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_SetPower3);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_CompleteWaitTime4);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_SetPower1);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_CompleteWaitTime2);
            this.tabControlPanel2.Controls.Add(this.label40);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_CompleteWaitTime3);
            this.tabControlPanel2.Controls.Add(this.label32);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_CircleCount4);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_CompleteWaitTime1);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_CircleCount2);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_CircleCount3);
            this.tabControlPanel2.Controls.Add(this.label31);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_WaitTime4);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_CircleCount1);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_WaitTime2);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_WaitTime3);
            this.tabControlPanel2.Controls.Add(this.label30);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_EmissionTime4);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_WaitTime1);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_EmissionTime2);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_EmissionTime3);
            this.tabControlPanel2.Controls.Add(this.label29);
            this.tabControlPanel2.Controls.Add(this.tbBeamSwitchTest_EmissionTime1);
            this.tabControlPanel2.Controls.Add(this.label25);
            this.tabControlPanel2.Controls.Add(this.btnBeamSwitchTest_Stop);
            this.tabControlPanel2.Controls.Add(this.btnBeamSwitchTest_Start);
            this.tabControlPanel2.Controls.Add(this.btnBeamSwitchTest_Save);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // tbLog
            // 
            resources.ApplyResources(this.tbLog, "tbLog");
            this.tbLog.FormattingEnabled = true;
            this.tbLog.Name = "tbLog";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.m_pic_tempCruve);
            this.panel2.Name = "panel2";
            // 
            // m_pic_tempCruve
            // 
            resources.ApplyResources(this.m_pic_tempCruve, "m_pic_tempCruve");
            this.m_pic_tempCruve.Name = "m_pic_tempCruve";
            this.m_pic_tempCruve.TabStop = false;
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label39);
            this.panel4.Name = "panel4";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Name = "label39";
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.BackColor = System.Drawing.Color.Gainsboro;
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.label38);
            this.panel18.Name = "panel18";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Name = "label38";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.BackColor = System.Drawing.Color.Gainsboro;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.label37);
            this.panel14.Name = "panel14";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Name = "label37";
            // 
            // tbBeamSwitchTest_Alarm
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_Alarm, "tbBeamSwitchTest_Alarm");
            this.tbBeamSwitchTest_Alarm.ForeColor = System.Drawing.Color.Red;
            this.tbBeamSwitchTest_Alarm.Name = "tbBeamSwitchTest_Alarm";
            this.tbBeamSwitchTest_Alarm.ReadOnly = true;
            // 
            // panel32
            // 
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.BackColor = System.Drawing.Color.Gainsboro;
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel32.Controls.Add(this.label35);
            this.panel32.Name = "panel32";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Name = "label35";
            // 
            // tbBeamSwitchTest_ChangeChannalCount
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_ChangeChannalCount, "tbBeamSwitchTest_ChangeChannalCount");
            this.tbBeamSwitchTest_ChangeChannalCount.Name = "tbBeamSwitchTest_ChangeChannalCount";
            this.tbBeamSwitchTest_ChangeChannalCount.ReadOnly = true;
            // 
            // tbBeamSwitchTest_EmissionCount
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_EmissionCount, "tbBeamSwitchTest_EmissionCount");
            this.tbBeamSwitchTest_EmissionCount.Name = "tbBeamSwitchTest_EmissionCount";
            this.tbBeamSwitchTest_EmissionCount.ReadOnly = true;
            // 
            // tbBeamSwitchTest_EmissionPara
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_EmissionPara, "tbBeamSwitchTest_EmissionPara");
            this.tbBeamSwitchTest_EmissionPara.Name = "tbBeamSwitchTest_EmissionPara";
            this.tbBeamSwitchTest_EmissionPara.ReadOnly = true;
            // 
            // panel37
            // 
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.BackColor = System.Drawing.Color.Gainsboro;
            this.panel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel37.Controls.Add(this.label36);
            this.panel37.Name = "panel37";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Name = "label36";
            // 
            // tbBeamSwitchTest_TimeCount
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_TimeCount, "tbBeamSwitchTest_TimeCount");
            this.tbBeamSwitchTest_TimeCount.Name = "tbBeamSwitchTest_TimeCount";
            this.tbBeamSwitchTest_TimeCount.ReadOnly = true;
            // 
            // panel38
            // 
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.BackColor = System.Drawing.Color.Gainsboro;
            this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel38.Controls.Add(this.label34);
            this.panel38.Name = "panel38";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Name = "label34";
            // 
            // tbBeamSwitchTest_CurrentState
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_CurrentState, "tbBeamSwitchTest_CurrentState");
            this.tbBeamSwitchTest_CurrentState.Name = "tbBeamSwitchTest_CurrentState";
            this.tbBeamSwitchTest_CurrentState.ReadOnly = true;
            // 
            // cbxBeamSwitchTest_Channel4
            // 
            resources.ApplyResources(this.cbxBeamSwitchTest_Channel4, "cbxBeamSwitchTest_Channel4");
            this.cbxBeamSwitchTest_Channel4.BackColor = System.Drawing.Color.Transparent;
            this.cbxBeamSwitchTest_Channel4.Name = "cbxBeamSwitchTest_Channel4";
            this.cbxBeamSwitchTest_Channel4.UseVisualStyleBackColor = false;
            // 
            // cbxBeamSwitchTest_Channel2
            // 
            resources.ApplyResources(this.cbxBeamSwitchTest_Channel2, "cbxBeamSwitchTest_Channel2");
            this.cbxBeamSwitchTest_Channel2.BackColor = System.Drawing.Color.Transparent;
            this.cbxBeamSwitchTest_Channel2.Name = "cbxBeamSwitchTest_Channel2";
            this.cbxBeamSwitchTest_Channel2.UseVisualStyleBackColor = false;
            // 
            // cbxBeamSwitchTest_Channel3
            // 
            resources.ApplyResources(this.cbxBeamSwitchTest_Channel3, "cbxBeamSwitchTest_Channel3");
            this.cbxBeamSwitchTest_Channel3.BackColor = System.Drawing.Color.Transparent;
            this.cbxBeamSwitchTest_Channel3.Name = "cbxBeamSwitchTest_Channel3";
            this.cbxBeamSwitchTest_Channel3.UseVisualStyleBackColor = false;
            // 
            // cbxBeamSwitchTest_Channel1
            // 
            resources.ApplyResources(this.cbxBeamSwitchTest_Channel1, "cbxBeamSwitchTest_Channel1");
            this.cbxBeamSwitchTest_Channel1.BackColor = System.Drawing.Color.Transparent;
            this.cbxBeamSwitchTest_Channel1.Name = "cbxBeamSwitchTest_Channel1";
            this.cbxBeamSwitchTest_Channel1.UseVisualStyleBackColor = false;
            // 
            // tbBeamSwitchTest_SetPower4
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_SetPower4, "tbBeamSwitchTest_SetPower4");
            this.tbBeamSwitchTest_SetPower4.Name = "tbBeamSwitchTest_SetPower4";
            // 
            // tbBeamSwitchTest_SetPower2
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_SetPower2, "tbBeamSwitchTest_SetPower2");
            this.tbBeamSwitchTest_SetPower2.Name = "tbBeamSwitchTest_SetPower2";
            // 
            // tbBeamSwitchTest_SetPower3
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_SetPower3, "tbBeamSwitchTest_SetPower3");
            this.tbBeamSwitchTest_SetPower3.Name = "tbBeamSwitchTest_SetPower3";
            // 
            // tbBeamSwitchTest_CompleteWaitTime4
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_CompleteWaitTime4, "tbBeamSwitchTest_CompleteWaitTime4");
            this.tbBeamSwitchTest_CompleteWaitTime4.Name = "tbBeamSwitchTest_CompleteWaitTime4";
            // 
            // tbBeamSwitchTest_SetPower1
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_SetPower1, "tbBeamSwitchTest_SetPower1");
            this.tbBeamSwitchTest_SetPower1.Name = "tbBeamSwitchTest_SetPower1";
            // 
            // tbBeamSwitchTest_CompleteWaitTime2
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_CompleteWaitTime2, "tbBeamSwitchTest_CompleteWaitTime2");
            this.tbBeamSwitchTest_CompleteWaitTime2.Name = "tbBeamSwitchTest_CompleteWaitTime2";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Name = "label40";
            // 
            // tbBeamSwitchTest_CompleteWaitTime3
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_CompleteWaitTime3, "tbBeamSwitchTest_CompleteWaitTime3");
            this.tbBeamSwitchTest_CompleteWaitTime3.Name = "tbBeamSwitchTest_CompleteWaitTime3";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Name = "label32";
            // 
            // tbBeamSwitchTest_CircleCount4
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_CircleCount4, "tbBeamSwitchTest_CircleCount4");
            this.tbBeamSwitchTest_CircleCount4.Name = "tbBeamSwitchTest_CircleCount4";
            // 
            // tbBeamSwitchTest_CompleteWaitTime1
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_CompleteWaitTime1, "tbBeamSwitchTest_CompleteWaitTime1");
            this.tbBeamSwitchTest_CompleteWaitTime1.Name = "tbBeamSwitchTest_CompleteWaitTime1";
            // 
            // tbBeamSwitchTest_CircleCount2
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_CircleCount2, "tbBeamSwitchTest_CircleCount2");
            this.tbBeamSwitchTest_CircleCount2.Name = "tbBeamSwitchTest_CircleCount2";
            // 
            // tbBeamSwitchTest_CircleCount3
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_CircleCount3, "tbBeamSwitchTest_CircleCount3");
            this.tbBeamSwitchTest_CircleCount3.Name = "tbBeamSwitchTest_CircleCount3";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Name = "label31";
            // 
            // tbBeamSwitchTest_WaitTime4
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_WaitTime4, "tbBeamSwitchTest_WaitTime4");
            this.tbBeamSwitchTest_WaitTime4.Name = "tbBeamSwitchTest_WaitTime4";
            // 
            // tbBeamSwitchTest_CircleCount1
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_CircleCount1, "tbBeamSwitchTest_CircleCount1");
            this.tbBeamSwitchTest_CircleCount1.Name = "tbBeamSwitchTest_CircleCount1";
            // 
            // tbBeamSwitchTest_WaitTime2
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_WaitTime2, "tbBeamSwitchTest_WaitTime2");
            this.tbBeamSwitchTest_WaitTime2.Name = "tbBeamSwitchTest_WaitTime2";
            // 
            // tbBeamSwitchTest_WaitTime3
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_WaitTime3, "tbBeamSwitchTest_WaitTime3");
            this.tbBeamSwitchTest_WaitTime3.Name = "tbBeamSwitchTest_WaitTime3";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Name = "label30";
            // 
            // tbBeamSwitchTest_EmissionTime4
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_EmissionTime4, "tbBeamSwitchTest_EmissionTime4");
            this.tbBeamSwitchTest_EmissionTime4.Name = "tbBeamSwitchTest_EmissionTime4";
            // 
            // tbBeamSwitchTest_WaitTime1
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_WaitTime1, "tbBeamSwitchTest_WaitTime1");
            this.tbBeamSwitchTest_WaitTime1.Name = "tbBeamSwitchTest_WaitTime1";
            // 
            // tbBeamSwitchTest_EmissionTime2
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_EmissionTime2, "tbBeamSwitchTest_EmissionTime2");
            this.tbBeamSwitchTest_EmissionTime2.Name = "tbBeamSwitchTest_EmissionTime2";
            // 
            // tbBeamSwitchTest_EmissionTime3
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_EmissionTime3, "tbBeamSwitchTest_EmissionTime3");
            this.tbBeamSwitchTest_EmissionTime3.Name = "tbBeamSwitchTest_EmissionTime3";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Name = "label29";
            // 
            // tbBeamSwitchTest_EmissionTime1
            // 
            resources.ApplyResources(this.tbBeamSwitchTest_EmissionTime1, "tbBeamSwitchTest_EmissionTime1");
            this.tbBeamSwitchTest_EmissionTime1.Name = "tbBeamSwitchTest_EmissionTime1";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Name = "label25";
            // 
            // btnBeamSwitchTest_Stop
            // 
            resources.ApplyResources(this.btnBeamSwitchTest_Stop, "btnBeamSwitchTest_Stop");
            this.btnBeamSwitchTest_Stop.Image = global::AlviVik.Properties.Resources.暂停;
            this.btnBeamSwitchTest_Stop.Name = "btnBeamSwitchTest_Stop";
            this.btnBeamSwitchTest_Stop.UseVisualStyleBackColor = true;
            this.btnBeamSwitchTest_Stop.Click += new System.EventHandler(this.btnBeamSwitchTest_Stop_Click);
            // 
            // btnBeamSwitchTest_Start
            // 
            resources.ApplyResources(this.btnBeamSwitchTest_Start, "btnBeamSwitchTest_Start");
            this.btnBeamSwitchTest_Start.Image = global::AlviVik.Properties.Resources.开始;
            this.btnBeamSwitchTest_Start.Name = "btnBeamSwitchTest_Start";
            this.btnBeamSwitchTest_Start.UseVisualStyleBackColor = true;
            this.btnBeamSwitchTest_Start.Click += new System.EventHandler(this.btnBeamSwitchTest_Start_Click);
            // 
            // btnBeamSwitchTest_Save
            // 
            resources.ApplyResources(this.btnBeamSwitchTest_Save, "btnBeamSwitchTest_Save");
            this.btnBeamSwitchTest_Save.Image = global::AlviVik.Properties.Resources.保存;
            this.btnBeamSwitchTest_Save.Name = "btnBeamSwitchTest_Save";
            this.btnBeamSwitchTest_Save.UseVisualStyleBackColor = true;
            this.btnBeamSwitchTest_Save.Click += new System.EventHandler(this.btnBeamSwitchTest_Save_Click);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            resources.ApplyResources(this.tabItem2, "tabItem2");
            // 
            // tabItemTest
            // 
            this.tabItemTest.AttachedControl = this.tabControlPanel1;
            this.tabItemTest.Name = "tabItemTest";
            resources.ApplyResources(this.tabItemTest, "tabItemTest");
            // 
            // tabCtrModulePara
            // 
            resources.ApplyResources(this.tabCtrModulePara, "tabCtrModulePara");
            this.tabCtrModulePara.Controls.Add(this.Container);
            this.tabCtrModulePara.Controls.Add(this.treeViewSlaveControl);
            this.tabCtrModulePara.Name = "tabCtrModulePara";
            this.tabCtrModulePara.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabCtrModulePara.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabCtrModulePara.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabCtrModulePara.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabCtrModulePara.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabCtrModulePara.Style.GradientAngle = 90;
            this.tabCtrModulePara.TabItem = this.tabItemModulePara;
            // 
            // Container
            // 
            resources.ApplyResources(this.Container, "Container");
            this.Container.CanvasColor = System.Drawing.SystemColors.Control;
            this.Container.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.Container.Name = "Container";
            this.Container.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Container.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Container.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Container.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Container.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Container.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Container.Style.GradientAngle = 90;
            // 
            // treeViewSlaveControl
            // 
            resources.ApplyResources(this.treeViewSlaveControl, "treeViewSlaveControl");
            this.treeViewSlaveControl.Name = "treeViewSlaveControl";
            this.treeViewSlaveControl.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewSlaveControl.Nodes")))});
            this.treeViewSlaveControl.StateImageList = this.imageListState;
            this.treeViewSlaveControl.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewSlaveControl_NodeMouseClick);
            // 
            // imageListState
            // 
            this.imageListState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListState.ImageStream")));
            this.imageListState.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListState.Images.SetKeyName(0, "error_network_16px_12426_easyicon.net.png");
            this.imageListState.Images.SetKeyName(1, "connect_creating_16px_33305_easyicon.net.png");
            this.imageListState.Images.SetKeyName(2, "connect_established_16px_14792_easyicon.net.png");
            this.imageListState.Images.SetKeyName(3, "connect_no_16px_16311_easyicon.net.png");
            // 
            // tabItemModulePara
            // 
            this.tabItemModulePara.AttachedControl = this.tabCtrModulePara;
            this.tabItemModulePara.Name = "tabItemModulePara";
            resources.ApplyResources(this.tabItemModulePara, "tabItemModulePara");
            // 
            // tabCtrAlarm
            // 
            resources.ApplyResources(this.tabCtrAlarm, "tabCtrAlarm");
            this.tabCtrAlarm.Name = "tabCtrAlarm";
            this.tabCtrAlarm.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabCtrAlarm.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabCtrAlarm.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabCtrAlarm.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabCtrAlarm.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabCtrAlarm.Style.GradientAngle = 90;
            this.tabCtrAlarm.TabItem = this.tabItemAlarm;
            // 
            // tabItemAlarm
            // 
            this.tabItemAlarm.AttachedControl = this.tabCtrAlarm;
            this.tabItemAlarm.Name = "tabItemAlarm";
            resources.ApplyResources(this.tabItemAlarm, "tabItemAlarm");
            // 
            // tabCtrWorkLog
            // 
            resources.ApplyResources(this.tabCtrWorkLog, "tabCtrWorkLog");
            this.tabCtrWorkLog.Name = "tabCtrWorkLog";
            this.tabCtrWorkLog.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabCtrWorkLog.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabCtrWorkLog.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabCtrWorkLog.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabCtrWorkLog.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabCtrWorkLog.Style.GradientAngle = 90;
            this.tabCtrWorkLog.TabItem = this.tabItemWorkLog;
            // 
            // tabItemWorkLog
            // 
            this.tabItemWorkLog.AttachedControl = this.tabCtrWorkLog;
            this.tabItemWorkLog.Name = "tabItemWorkLog";
            resources.ApplyResources(this.tabItemWorkLog, "tabItemWorkLog");
            // 
            // tabCtrModuleState
            // 
            resources.ApplyResources(this.tabCtrModuleState, "tabCtrModuleState");
            this.tabCtrModuleState.Controls.Add(this.btnSetModuleState);
            this.tabCtrModuleState.Controls.Add(this.btnReadModuleState);
            this.tabCtrModuleState.Controls.Add(this.pModuleList3);
            this.tabCtrModuleState.Controls.Add(this.pModuleList2);
            this.tabCtrModuleState.Controls.Add(this.pModuleList1);
            this.tabCtrModuleState.Name = "tabCtrModuleState";
            this.tabCtrModuleState.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.tabCtrModuleState.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabCtrModuleState.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabCtrModuleState.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tabCtrModuleState.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabCtrModuleState.Style.GradientAngle = 90;
            this.tabCtrModuleState.TabItem = this.tabItemModuleState;
            // 
            // btnSetModuleState
            // 
            resources.ApplyResources(this.btnSetModuleState, "btnSetModuleState");
            this.btnSetModuleState.Name = "btnSetModuleState";
            this.btnSetModuleState.UseVisualStyleBackColor = true;
            this.btnSetModuleState.Click += new System.EventHandler(this.btnSetModuleState_Click);
            // 
            // btnReadModuleState
            // 
            resources.ApplyResources(this.btnReadModuleState, "btnReadModuleState");
            this.btnReadModuleState.Name = "btnReadModuleState";
            this.btnReadModuleState.UseVisualStyleBackColor = true;
            this.btnReadModuleState.Click += new System.EventHandler(this.btnReadModuleState_Click);
            // 
            // pModuleList3
            // 
            resources.ApplyResources(this.pModuleList3, "pModuleList3");
            this.pModuleList3.BackColor = System.Drawing.Color.Transparent;
            this.pModuleList3.Controls.Add(this.pOpticalModule20);
            this.pModuleList3.Controls.Add(this.pOpticalModule19);
            this.pModuleList3.Controls.Add(this.pOpticalModule18);
            this.pModuleList3.Controls.Add(this.pOpticalModule17);
            this.pModuleList3.Controls.Add(this.pOpticalModule16);
            this.pModuleList3.Controls.Add(this.pOpticalModule15);
            this.pModuleList3.Controls.Add(this.pOpticalModule14);
            this.pModuleList3.Controls.Add(this.pOpticalModule13);
            this.pModuleList3.Controls.Add(this.pOpticalModule12);
            this.pModuleList3.Controls.Add(this.pOpticalModule11);
            this.pModuleList3.Controls.Add(this.panel210);
            this.pModuleList3.Name = "pModuleList3";
            // 
            // pOpticalModule20
            // 
            resources.ApplyResources(this.pOpticalModule20, "pOpticalModule20");
            this.pOpticalModule20.BackColor = System.Drawing.SystemColors.Control;
            this.pOpticalModule20.Controls.Add(this.panel128);
            this.pOpticalModule20.Controls.Add(this.panel129);
            this.pOpticalModule20.Controls.Add(this.panel130);
            this.pOpticalModule20.Controls.Add(this.panel131);
            this.pOpticalModule20.Controls.Add(this.panel132);
            this.pOpticalModule20.Controls.Add(this.panel133);
            this.pOpticalModule20.Controls.Add(this.panel134);
            this.pOpticalModule20.Name = "pOpticalModule20";
            // 
            // panel128
            // 
            resources.ApplyResources(this.panel128, "panel128");
            this.panel128.BackColor = System.Drawing.SystemColors.Control;
            this.panel128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel128.Controls.Add(this.myBtnEnableOpticalModule20);
            this.panel128.Name = "panel128";
            // 
            // myBtnEnableOpticalModule20
            // 
            resources.ApplyResources(this.myBtnEnableOpticalModule20, "myBtnEnableOpticalModule20");
            this.myBtnEnableOpticalModule20.BackColor = System.Drawing.Color.Transparent;
            this.myBtnEnableOpticalModule20.Checked = false;
            this.myBtnEnableOpticalModule20.CheckStyleX = myButtonCheck.CheckStyle.style7;
            this.myBtnEnableOpticalModule20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBtnEnableOpticalModule20.Name = "myBtnEnableOpticalModule20";
            this.myBtnEnableOpticalModule20.Click += new System.EventHandler(this.myBtnEnableOpticalModule_Click);
            // 
            // panel129
            // 
            resources.ApplyResources(this.panel129, "panel129");
            this.panel129.BackColor = System.Drawing.SystemColors.Control;
            this.panel129.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel129.Controls.Add(this.pbAlarmOpticalModule20);
            this.panel129.Name = "panel129";
            // 
            // pbAlarmOpticalModule20
            // 
            resources.ApplyResources(this.pbAlarmOpticalModule20, "pbAlarmOpticalModule20");
            this.pbAlarmOpticalModule20.Name = "pbAlarmOpticalModule20";
            this.pbAlarmOpticalModule20.TabStop = false;
            // 
            // panel130
            // 
            resources.ApplyResources(this.panel130, "panel130");
            this.panel130.BackColor = System.Drawing.SystemColors.Control;
            this.panel130.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel130.Controls.Add(this.pbStateOpticalModule20);
            this.panel130.Name = "panel130";
            // 
            // pbStateOpticalModule20
            // 
            resources.ApplyResources(this.pbStateOpticalModule20, "pbStateOpticalModule20");
            this.pbStateOpticalModule20.Name = "pbStateOpticalModule20";
            this.pbStateOpticalModule20.TabStop = false;
            // 
            // panel131
            // 
            resources.ApplyResources(this.panel131, "panel131");
            this.panel131.BackColor = System.Drawing.SystemColors.Control;
            this.panel131.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel131.Controls.Add(this.pbParaOpticalModule20);
            this.panel131.Name = "panel131";
            // 
            // pbParaOpticalModule20
            // 
            resources.ApplyResources(this.pbParaOpticalModule20, "pbParaOpticalModule20");
            this.pbParaOpticalModule20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaOpticalModule20.Name = "pbParaOpticalModule20";
            this.pbParaOpticalModule20.TabStop = false;
            this.pbParaOpticalModule20.Click += new System.EventHandler(this.pbParaOpticalModule_Click);
            // 
            // panel132
            // 
            resources.ApplyResources(this.panel132, "panel132");
            this.panel132.BackColor = System.Drawing.SystemColors.Control;
            this.panel132.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel132.Controls.Add(this.lblTemp2OpticalModule20);
            this.panel132.Name = "panel132";
            // 
            // lblTemp2OpticalModule20
            // 
            resources.ApplyResources(this.lblTemp2OpticalModule20, "lblTemp2OpticalModule20");
            this.lblTemp2OpticalModule20.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp2OpticalModule20.Name = "lblTemp2OpticalModule20";
            // 
            // panel133
            // 
            resources.ApplyResources(this.panel133, "panel133");
            this.panel133.BackColor = System.Drawing.SystemColors.Control;
            this.panel133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel133.Controls.Add(this.lblTemp1OpticalModule20);
            this.panel133.Name = "panel133";
            // 
            // lblTemp1OpticalModule20
            // 
            resources.ApplyResources(this.lblTemp1OpticalModule20, "lblTemp1OpticalModule20");
            this.lblTemp1OpticalModule20.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp1OpticalModule20.Name = "lblTemp1OpticalModule20";
            // 
            // panel134
            // 
            resources.ApplyResources(this.panel134, "panel134");
            this.panel134.BackColor = System.Drawing.SystemColors.Control;
            this.panel134.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel134.Controls.Add(this.label52);
            this.panel134.Name = "panel134";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Name = "label52";
            // 
            // pOpticalModule19
            // 
            resources.ApplyResources(this.pOpticalModule19, "pOpticalModule19");
            this.pOpticalModule19.BackColor = System.Drawing.SystemColors.Control;
            this.pOpticalModule19.Controls.Add(this.panel136);
            this.pOpticalModule19.Controls.Add(this.panel137);
            this.pOpticalModule19.Controls.Add(this.panel138);
            this.pOpticalModule19.Controls.Add(this.panel139);
            this.pOpticalModule19.Controls.Add(this.panel140);
            this.pOpticalModule19.Controls.Add(this.panel141);
            this.pOpticalModule19.Controls.Add(this.panel142);
            this.pOpticalModule19.Name = "pOpticalModule19";
            // 
            // panel136
            // 
            resources.ApplyResources(this.panel136, "panel136");
            this.panel136.BackColor = System.Drawing.SystemColors.Control;
            this.panel136.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel136.Controls.Add(this.myBtnEnableOpticalModule19);
            this.panel136.Name = "panel136";
            // 
            // myBtnEnableOpticalModule19
            // 
            resources.ApplyResources(this.myBtnEnableOpticalModule19, "myBtnEnableOpticalModule19");
            this.myBtnEnableOpticalModule19.BackColor = System.Drawing.Color.Transparent;
            this.myBtnEnableOpticalModule19.Checked = false;
            this.myBtnEnableOpticalModule19.CheckStyleX = myButtonCheck.CheckStyle.style7;
            this.myBtnEnableOpticalModule19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBtnEnableOpticalModule19.Name = "myBtnEnableOpticalModule19";
            this.myBtnEnableOpticalModule19.Click += new System.EventHandler(this.myBtnEnableOpticalModule_Click);
            // 
            // panel137
            // 
            resources.ApplyResources(this.panel137, "panel137");
            this.panel137.BackColor = System.Drawing.SystemColors.Control;
            this.panel137.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel137.Controls.Add(this.pbAlarmOpticalModule19);
            this.panel137.Name = "panel137";
            // 
            // pbAlarmOpticalModule19
            // 
            resources.ApplyResources(this.pbAlarmOpticalModule19, "pbAlarmOpticalModule19");
            this.pbAlarmOpticalModule19.Name = "pbAlarmOpticalModule19";
            this.pbAlarmOpticalModule19.TabStop = false;
            // 
            // panel138
            // 
            resources.ApplyResources(this.panel138, "panel138");
            this.panel138.BackColor = System.Drawing.SystemColors.Control;
            this.panel138.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel138.Controls.Add(this.pbStateOpticalModule19);
            this.panel138.Name = "panel138";
            // 
            // pbStateOpticalModule19
            // 
            resources.ApplyResources(this.pbStateOpticalModule19, "pbStateOpticalModule19");
            this.pbStateOpticalModule19.Name = "pbStateOpticalModule19";
            this.pbStateOpticalModule19.TabStop = false;
            // 
            // panel139
            // 
            resources.ApplyResources(this.panel139, "panel139");
            this.panel139.BackColor = System.Drawing.SystemColors.Control;
            this.panel139.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel139.Controls.Add(this.pbParaOpticalModule19);
            this.panel139.Name = "panel139";
            // 
            // pbParaOpticalModule19
            // 
            resources.ApplyResources(this.pbParaOpticalModule19, "pbParaOpticalModule19");
            this.pbParaOpticalModule19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaOpticalModule19.Name = "pbParaOpticalModule19";
            this.pbParaOpticalModule19.TabStop = false;
            this.pbParaOpticalModule19.Click += new System.EventHandler(this.pbParaOpticalModule_Click);
            // 
            // panel140
            // 
            resources.ApplyResources(this.panel140, "panel140");
            this.panel140.BackColor = System.Drawing.SystemColors.Control;
            this.panel140.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel140.Controls.Add(this.lblTemp2OpticalModule19);
            this.panel140.Name = "panel140";
            // 
            // lblTemp2OpticalModule19
            // 
            resources.ApplyResources(this.lblTemp2OpticalModule19, "lblTemp2OpticalModule19");
            this.lblTemp2OpticalModule19.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp2OpticalModule19.Name = "lblTemp2OpticalModule19";
            // 
            // panel141
            // 
            resources.ApplyResources(this.panel141, "panel141");
            this.panel141.BackColor = System.Drawing.SystemColors.Control;
            this.panel141.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel141.Controls.Add(this.lblTemp1OpticalModule19);
            this.panel141.Name = "panel141";
            // 
            // lblTemp1OpticalModule19
            // 
            resources.ApplyResources(this.lblTemp1OpticalModule19, "lblTemp1OpticalModule19");
            this.lblTemp1OpticalModule19.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp1OpticalModule19.Name = "lblTemp1OpticalModule19";
            // 
            // panel142
            // 
            resources.ApplyResources(this.panel142, "panel142");
            this.panel142.BackColor = System.Drawing.SystemColors.Control;
            this.panel142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel142.Controls.Add(this.label55);
            this.panel142.Name = "panel142";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Name = "label55";
            // 
            // pOpticalModule18
            // 
            resources.ApplyResources(this.pOpticalModule18, "pOpticalModule18");
            this.pOpticalModule18.BackColor = System.Drawing.SystemColors.Control;
            this.pOpticalModule18.Controls.Add(this.panel144);
            this.pOpticalModule18.Controls.Add(this.panel145);
            this.pOpticalModule18.Controls.Add(this.panel146);
            this.pOpticalModule18.Controls.Add(this.panel147);
            this.pOpticalModule18.Controls.Add(this.panel148);
            this.pOpticalModule18.Controls.Add(this.panel149);
            this.pOpticalModule18.Controls.Add(this.panel150);
            this.pOpticalModule18.Name = "pOpticalModule18";
            // 
            // panel144
            // 
            resources.ApplyResources(this.panel144, "panel144");
            this.panel144.BackColor = System.Drawing.SystemColors.Control;
            this.panel144.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel144.Controls.Add(this.myBtnEnableOpticalModule18);
            this.panel144.Name = "panel144";
            // 
            // myBtnEnableOpticalModule18
            // 
            resources.ApplyResources(this.myBtnEnableOpticalModule18, "myBtnEnableOpticalModule18");
            this.myBtnEnableOpticalModule18.BackColor = System.Drawing.Color.Transparent;
            this.myBtnEnableOpticalModule18.Checked = false;
            this.myBtnEnableOpticalModule18.CheckStyleX = myButtonCheck.CheckStyle.style7;
            this.myBtnEnableOpticalModule18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBtnEnableOpticalModule18.Name = "myBtnEnableOpticalModule18";
            this.myBtnEnableOpticalModule18.Click += new System.EventHandler(this.myBtnEnableOpticalModule_Click);
            // 
            // panel145
            // 
            resources.ApplyResources(this.panel145, "panel145");
            this.panel145.BackColor = System.Drawing.SystemColors.Control;
            this.panel145.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel145.Controls.Add(this.pbAlarmOpticalModule18);
            this.panel145.Name = "panel145";
            // 
            // pbAlarmOpticalModule18
            // 
            resources.ApplyResources(this.pbAlarmOpticalModule18, "pbAlarmOpticalModule18");
            this.pbAlarmOpticalModule18.Name = "pbAlarmOpticalModule18";
            this.pbAlarmOpticalModule18.TabStop = false;
            // 
            // panel146
            // 
            resources.ApplyResources(this.panel146, "panel146");
            this.panel146.BackColor = System.Drawing.SystemColors.Control;
            this.panel146.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel146.Controls.Add(this.pbStateOpticalModule18);
            this.panel146.Name = "panel146";
            // 
            // pbStateOpticalModule18
            // 
            resources.ApplyResources(this.pbStateOpticalModule18, "pbStateOpticalModule18");
            this.pbStateOpticalModule18.Name = "pbStateOpticalModule18";
            this.pbStateOpticalModule18.TabStop = false;
            // 
            // panel147
            // 
            resources.ApplyResources(this.panel147, "panel147");
            this.panel147.BackColor = System.Drawing.SystemColors.Control;
            this.panel147.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel147.Controls.Add(this.pbParaOpticalModule18);
            this.panel147.Name = "panel147";
            // 
            // pbParaOpticalModule18
            // 
            resources.ApplyResources(this.pbParaOpticalModule18, "pbParaOpticalModule18");
            this.pbParaOpticalModule18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbParaOpticalModule18.Name = "pbParaOpticalModule18";
            this.pbParaOpticalModule18.TabStop = false;
            this.pbParaOpticalModule18.Click += new System.EventHandler(this.pbParaOpticalModule_Click);
            // 
            // panel148
            // 
            resources.ApplyResources(this.panel148, "panel148");
            this.panel148.BackColor = System.Drawing.SystemColors.Control;
            this.panel148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel148.Controls.Add(this.lblTemp2OpticalModule18);
            this.panel148.Name = "panel148";
            // 
            // lblTemp2OpticalModule18
            // 
            resources.ApplyResources(this.lblTemp2OpticalModule18, "lblTemp2OpticalModule18");
            this.lblTemp2OpticalModule18.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp2OpticalModule18.Name = "lblTemp2OpticalModule18";
            // 
            // panel149
            // 
            resources.ApplyResources(this.panel149, "panel149");
            this.panel149.BackColor = System.Drawing.SystemColors.Control;
            this.panel149.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel149.Controls.Add(this.lblTemp1OpticalModule18);
            this.panel149.Name = "panel149";
            // 
            // lblTemp1OpticalModule18
            // 
            resources.ApplyResources(this.lblTemp1OpticalModule18, "lblTemp1OpticalModule18");
            this.lblTemp1OpticalModule18.BackColor = System.Drawing.Color.Transparent;
            this.lblTemp1OpticalModule18.Name = "lblTemp1OpticalModule18";
            // 
            // panel150
            // 
            resources.ApplyResources(this.panel150, "panel150");
            this.panel150.BackColor = System.Drawing.SystemColors.Control;
            this.panel150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel150.Controls.Add(this.label58);
            this.panel150.Name = "panel150";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Name = "label58";
            // 
            // pOpticalModule17
            // 
            resources.ApplyResources(this.pOpticalModule17, "pOpticalModule17");
            this.pOpticalModule17.BackColor = System.Drawing.SystemColors.Control;
            this.pOpticalModule17.Controls.Add(this.panel152);
            this.pOpticalModule17.Controls.Add(this.panel155);
            this.pOpticalModule17.Controls.Add(this.panel157);
            this.pOpticalModule17.Controls.Add(this.panel158);
            this.pOpticalModule17.Controls.Add(this.panel159);
            this.pOpticalModule17.Controls.Add(this.panel160);
            this.pOpticalModule17.Controls.Add(this.panel161);
            this.pOpticalModule17.Name = "pOpticalModule17";
            // 
            // panel152
            // 
            resources.ApplyResources(this.panel152, "panel152");
            this.panel152.BackColor = System.Drawing.SystemColors.Control;
            this.panel152.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel152.Controls.Add(this.myBtnEnableOpticalModule17);
            this.panel152.Name = "panel152";
            // 
            // myBtnEnableOpticalModule17
            // 
            resources.ApplyResources(this.myBtnEnableOpticalModule17, "myBtnEnableOpticalModule17");
            this.myBtnEnableOpticalModule17.BackColor = System.Drawing.Color.Transparent;
            this.myBtnEnableOpticalModule17.Checked = false;
            this.myBtnEnableOpticalModule17.CheckStyleX = myButtonCheck.CheckStyle.style7;
            this.myBtnEnableOpticalModule17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBtnEnableOpticalModule17.Name = "myBtnEnableOpticalModule17";
            this.myBtnEnableOpticalModule17.Click += new System.EventHandler(this.myBtnEnableOpticalModule_Click);
            // 
            // panel155
            // 
            resources.ApplyResources(this.panel155, "panel155");
            this.panel155.BackColor = System.Drawing.SystemColors.Control;
            this.panel155.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
