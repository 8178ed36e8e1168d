/*
 * A Windows Forms control for one optical module: the constructor builds the designer controls,
 * stores the module ID and sets the tab captions, and one shared click handler flips the checked
 * state of the button that raised it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlviVik
{
    public partial class CtrOpticalModule : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public CtrOpticalModule(MODULE_ID mModuleID) :   base() 
        {
            InitializeComponent();

            opticalModuleID = mModuleID;

            // Must run after InitializeComponent, which creates the tab items; being public, it
            // can be called again to refresh the captions.
            LoadLanguage();
        }

        public void LoadLanguage()
        {
            this.tabItemBasicPara.Text = clsMainControl.GetLang(LANG_NAME.Optical_Title_Basic);
            this.tabItemOptical.Text = clsMainControl.GetLang(LANG_NAME.Optical_Title_Optical);
            this.tabItemTemp.Text = clsMainControl.GetLang(LANG_NAME.Optical_Title_Temp);
            this.tabItemPowerPara.Text = clsMainControl.GetLang(LANG_NAME.Optical_Title_Power);
            this.tabItemACDCState.Text = clsMainControl.GetLang(LANG_NAME.Optical_Title_ACDC);
            this.tabItemDCDCState.Text = clsMainControl.GetLang(LANG_NAME.Optical_Title_DCDC);
        }

        #region ToolStripMenuItem Click
       
        private void myBtn_Click(object sender, EventArgs e)     //bool型按钮点击响应
        {
            // The cast throws if this handler is attached to anything other than a myButtonCheck.
            myButtonCheck f = (myButtonCheck)sender;

            f.Checked = !f.Checked;
        }
        #endregion   
    }
}
