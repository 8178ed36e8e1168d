/*
 * Keeps the laser power controls in step and handles the header buttons and tab switching. The
 * power controls are a percent box, a slider counting tenths of a percent, a bar whose width is
 * proportional to the percent, and a watt box scaled by iMaxPower. Typing in either box is acted
 * on only while that box has focus, so text written by another handler does not echo back. The
 * slider handler has no such guard and rewrites both boxes. The tab handler stores in autoReadType
 * which group of readings the selected page needs.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using static AlviVik.clsConst;
using static AlviVik.clsMainControl;
using static AlviVik.clsCom;
using static AlviVik.clsGlobal;

namespace AlviVik
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 激光功率控制(百分比)  TextBox 文字改变
        /// </summary>
        private void tbControlPowerPercent_TextChanged(object sender, EventArgs e)
        {
            // This acts only in percent mode and only on user typing. The handler's own writes to
            // the watt box are ignored there because that box lacks focus.
            if (lblTitlePowerPercent.Checked && tbControlPowerPercent.Focused)
            {// 是百分比模式就改变数值
                float fPercent = 0;

                // Unparsable or partial input, such as an empty box or "-", returns without
                // touching the other controls, so they keep their last values.
                if (!float.TryParse(tbControlPowerPercent.Text, out fPercent))
                {
                    return;
                }
                if (fPercent < 0)
                {
                    return;
                }

                // Values above 100 are clamped, and the box is rewritten. Rewriting re-enters this
                // handler with "100", which passes the checks harmlessly.
                if(fPercent > 100)
                {
                    tbControlPowerPercent.Text = "100";
                    fPercent = 100;
                }

                // The slider stores tenths, so 50% becomes 500. When the slider reports the
                // change, its handler reformats both boxes.
                sliderPower.Value = (int)(fPercent * 10);
                this.pPowerPercentValue.Width = (int)(fPercent * this.pPowerPercentMax.Width / 100);
                // The int cast truncates the watt value. With iMaxPower 2000, 33.37% gives 667.
                tbControlPowerValue.Text = ((int)(fPercent * iMaxPower / 100)).ToString();
            }
        }

        /// <summary>
        /// 激光功率控制(百分比) 滑动条 数值改变
        /// </summary>
        private void sliderPower_ValueChanged(object sender, EventArgs e)
        {
                // The slider handler runs for both drags and programmatic changes, so it ignores
                // focus and checks only the mode.
                if (lblTitlePowerPercent.Checked)
                {// 是百分比模式就改变数值
                    float fPercent = 0;
                    // This converts tenths back to percent, so 555 becomes 55.5. The f0 format
                    // then shows it with no decimals.
                    fPercent = (float)sliderPower.Value / 10;
                    tbControlPowerPercent.Text = fPercent.ToString("f0");
                    this.pPowerPercentValue.Width = (int)(fPercent * this.pPowerPercentMax.Width / 100);
                // Unlike the percent-box path, this formats the float rather than truncating it.
                // With iMaxPower 1000, 33.3% shows as 333.
                tbControlPowerValue.Text = ((fPercent) *iMaxPower / 100).ToString("f0");
            }
        }


        /// <summary>
        /// 激光功率控制(实际功率W) TextBox 文字改变
        /// </summary>
        private void tbControlPowerValue_TextChanged(object sender, EventArgs e)
        {
            // This is the watt-mode counterpart: it runs only while the user types in the watt
            // box.
            if (lblTitlePowerValue.Checked && tbControlPowerValue.Focused)
            {// 是W模式就改变数值
                float fPower = 0;
                float fPercent = 0;

                if (!float.TryParse(tbControlPowerValue.Text, out fPower))
                {
                    return;
                }

                if (fPower < 0)
                {
                    return;
                }

                // Power above iMaxPower is clamped to it and the text reset. With a 2000 W
                // maximum, 3000 becomes 2000, which gives 100% and slider 1000.
                if(fPower > iMaxPower)
                {
                    fPower = iMaxPower;
                    tbControlPowerValue.Text = iMaxPower.ToString();
                }

                // Percent is derived from watts. For example, 500 W of 2000 W gives 25%, slider
                // 250, and a quarter of the bar width.
                fPercent = fPower * 100 / iMaxPower;
                tbControlPowerPercent.Text = fPercent.ToString("f0");
                sliderPower.Value = (int)(fPercent * 10);
                this.pPowerPercentValue.Width = (int)(fPercent * this.pPowerPercentMax.Width / 100);
            }
        }

        /// <summary>
        /// 选择激光器
        /// </summary>
        private void pbSelectLaser_Click(object sender, EventArgs e)
        {
            FormSelectLaser f = new FormSelectLaser();
            // ShowDialog blocks until the dialog closes. The same applies to the other header
            // dialogs.
            f.ShowDialog();
        }

        /// <summary>
        /// 选择语言
        /// </summary>
        private void pbSelectLanguage_Click(object sender, EventArgs e)
        {
            FormLanguage f = new FormLanguage();
            f.ShowDialog();
        }

        /// <summary>
        /// 关于
        /// </summary>
        private void pbAbout_Click(object sender, EventArgs e)
        {
            FormAbout f = new FormAbout();
            f.ShowDialog();
        }

        /// <summary>
        /// 授权
        /// </summary>
        private void pbLicense_Click(object sender, EventArgs e)
        {
            FormLicense f = new FormLicense();
            f.ShowDialog();
        }

        /// <summary>
        /// 模式选择
        /// </summary>
        private void pbSelectMode_Click(object sender, EventArgs e)
        {
            FormMode f = new FormMode();
            f.ShowDialog();
            // This runs only after the mode dialog closes, so the header reflects whatever mode
            // was chosen there.
            ShowMode();
        }

        /// <summary>
        /// 退出软件
        /// </summary>
        private void pbExit_Click(object sender, EventArgs e)
        {
            Application.Exit();         
        }

        /// <summary>
        /// 最小化
        /// </summary>
        private void pbMinSize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 切换TAB页时更改读取的项目
        /// </summary>
        private void tabControl_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Each known tab maps to its own read type.
            if (tabControl.SelectedTab == tabItemMain)
            {
                autoReadType = AUTO_READ_TYPE.Type_Main;
            }
            else if (tabControl.SelectedTab == tabItemCircuitStatus)
            {
                autoReadType = AUTO_READ_TYPE.Type_CircuitStatus;
            }
            else if (tabControl.SelectedTab == tabItemModuleState)
            {
                autoReadType = AUTO_READ_TYPE.Type_ModuleState;
                // The module state page alone also starts a read immediately on selection, rather
                // than waiting for the next cycle.
                ReadModuleState(false);
            }
            else if (tabControl.SelectedTab == tabItemXP1Status)
            {
                autoReadType = AUTO_READ_TYPE.Type_XP1Status;
            }
            else if (tabControl.SelectedTab == tabItemWorkLog)
            {
                autoReadType = AUTO_READ_TYPE.Type_WorkLog;
            }
            else if (tabControl.SelectedTab == tabItemAlarm)
            {
                autoReadType = AUTO_READ_TYPE.Type_Alarm;
            }
            else if (tabControl.SelectedTab == tabItemBeamSwitchControl)
            {
                autoReadType = AUTO_READ_TYPE.Type_BeamSwitchControl;
            }
            else if (tabControl.SelectedTab == tabItemRingSpot)
            {
                autoReadType = AUTO_READ_TYPE.Type_RingSpot;
            }
            else if (tabControl.SelectedTab == tabItemFieldBus)
            {
                autoReadType = AUTO_READ_TYPE.Type_FieldBus;
            }
            else if (tabControl.SelectedTab == tabItemProgram)
            {
                autoReadType = AUTO_READ_TYPE.Type_Program;
            }
            else if (tabControl.SelectedTab == tabItemModulePara)
            {
                autoReadType = AUTO_READ_TYPE.Type_ModulePara;
            }
            else if (tabControl.SelectedTab == tabItemDataAnalysis)
            {
                autoReadType = AUTO_READ_TYPE.Type_DataAnalysis;
            }
            else
            {
                // Tabs that match none of the cases fall back to main readings. The update flag
                // below is raised for them as well.
                autoReadType = AUTO_READ_TYPE.Type_Main;
            }

            // 置位 更新读取状态列表
            bUpdateReadStateList = true;
        }
    }
}
