using System;
using System.Windows.Forms;

namespace AlviVik
{
    public partial class CtrOpticalModule : UserControl
    {
        /// <summary>
        /// 基本参数页列出本光模块（模块地址 = opticalModuleID）在参数字典中的参数
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            CtrParaPage page = new CtrParaPage((int)opticalModuleID);
            page.Dock = DockStyle.Fill;
            tabCtrBasicPara.Controls.Add(page);
            base.OnLoad(e);
        }
    }
}
