namespace AlviVik
{
    partial class CtrOpticalModule
    {
        private MODULE_ID opticalModuleID;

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
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tabCtrBasicPara = new DevComponents.DotNetBar.TabControlPanel();
            this.tabCtrOptical = new DevComponents.DotNetBar.TabControlPanel();
            this.tabCtrTemp = new DevComponents.DotNetBar.TabControlPanel();
            this.tabCtrPowerPara = new DevComponents.DotNetBar.TabControlPanel();
            this.tabCtrACDCState = new DevComponents.DotNetBar.TabControlPanel();
            this.tabCtrDCDCState = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItemBasicPara = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItemOptical = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItemTemp = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItemPowerPara = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItemACDCState = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItemDCDCState = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabCtrBasicPara);
            this.tabControl.Controls.Add(this.tabCtrOptical);
            this.tabControl.Controls.Add(this.tabCtrTemp);
            this.tabControl.Controls.Add(this.tabCtrPowerPara);
            this.tabControl.Controls.Add(this.tabCtrACDCState);
            this.tabControl.Controls.Add(this.tabCtrDCDCState);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.Tabs.Add(this.tabItemBasicPara);
            this.tabControl.Tabs.Add(this.tabItemOptical);
            this.tabControl.Tabs.Add(this.tabItemTemp);
            this.tabControl.Tabs.Add(this.tabItemPowerPara);
            this.tabControl.Tabs.Add(this.tabItemACDCState);
            this.tabControl.Tabs.Add(this.tabItemDCDCState);
            this.tabControl.SelectedTabIndex = 0;
            // 
            // tab panels
            // 
            this.tabCtrBasicPara.Name = "tabCtrBasicPara";
            this.tabCtrBasicPara.TabItem = this.tabItemBasicPara;
            this.tabCtrOptical.Name = "tabCtrOptical";
            this.tabCtrOptical.TabItem = this.tabItemOptical;
            this.tabCtrTemp.Name = "tabCtrTemp";
            this.tabCtrTemp.TabItem = this.tabItemTemp;
            this.tabCtrPowerPara.Name = "tabCtrPowerPara";
            this.tabCtrPowerPara.TabItem = this.tabItemPowerPara;
            this.tabCtrACDCState.Name = "tabCtrACDCState";
            this.tabCtrACDCState.TabItem = this.tabItemACDCState;
            this.tabCtrDCDCState.Name = "tabCtrDCDCState";
            this.tabCtrDCDCState.TabItem = this.tabItemDCDCState;
            // 
            // tab items
            // 
            this.tabItemBasicPara.AttachedControl = this.tabCtrBasicPara;
            this.tabItemBasicPara.Name = "tabItemBasicPara";
            this.tabItemOptical.AttachedControl = this.tabCtrOptical;
            this.tabItemOptical.Name = "tabItemOptical";
            this.tabItemTemp.AttachedControl = this.tabCtrTemp;
            this.tabItemTemp.Name = "tabItemTemp";
            this.tabItemPowerPara.AttachedControl = this.tabCtrPowerPara;
            this.tabItemPowerPara.Name = "tabItemPowerPara";
            this.tabItemACDCState.AttachedControl = this.tabCtrACDCState;
            this.tabItemACDCState.Name = "tabItemACDCState";
            this.tabItemDCDCState.AttachedControl = this.tabCtrDCDCState;
            this.tabItemDCDCState.Name = "tabItemDCDCState";
            // 
            // CtrOpticalModule
            // 
            this.Controls.Add(this.tabControl);
            this.Name = "CtrOpticalModule";
            this.Size = new System.Drawing.Size(900, 560);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tabCtrBasicPara;
        private DevComponents.DotNetBar.TabControlPanel tabCtrOptical;
        private DevComponents.DotNetBar.TabControlPanel tabCtrTemp;
        private DevComponents.DotNetBar.TabControlPanel tabCtrPowerPara;
        private DevComponents.DotNetBar.TabControlPanel tabCtrACDCState;
        private DevComponents.DotNetBar.TabControlPanel tabCtrDCDCState;
        private DevComponents.DotNetBar.TabItem tabItemBasicPara;
        private DevComponents.DotNetBar.TabItem tabItemOptical;
        private DevComponents.DotNetBar.TabItem tabItemTemp;
        private DevComponents.DotNetBar.TabItem tabItemPowerPara;
        private DevComponents.DotNetBar.TabItem tabItemACDCState;
        private DevComponents.DotNetBar.TabItem tabItemDCDCState;
    }
}
