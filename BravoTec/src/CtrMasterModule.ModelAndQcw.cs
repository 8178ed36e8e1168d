/*
 * Holds the handlers that exchange a few values with the laser device through clsMainControl, and
 * the routine that relabels this control for the current language. Setting and reading the laser
 * model both build a frame with GetSendComm, clear a shared reply flag, send the frame with
 * SendDataByClient and then poll that flag on the UI thread between short sleeps. The QCW read
 * works in steps: it registers a request list with InitReadParaList, starts the read with
 * ReadPara, polls CheckReadParaResult, and then fills the screen from the results. Several toggle
 * handlers copy a check button's new state into a shared field on clsMainControl (bSaveCommData,
 * bAutoReadPower), and the tab handler picks autoReadType from the selected tab. LoadLanguage
 * overwrites every caption from GetTitleName, GetParaName and GetBitParaName.
 */
using SerialPortPara;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalmeBex;
using CymeBex;
using myComponent;

namespace BravoTec
{
    public partial class CtrMasterModule : UserControl
    {
        #region 系统参数设置,修改密码，导入导出数据
        /// <summary>
        /// Writes the model typed in tbLaserModel to the device and waits about one second for a
        /// confirmation. The steps are: reject blank input, encode the text, build a frame with the
        /// 0x40 argument, clear bRecSetModel, send, then poll. It reports success only if
        /// bRecSetModel becomes true inside the polling window; in every other case it shows the
        /// failure message.
        /// </summary>
        private void btnSetLaserModel_Click(object sender, EventArgs e)
        {
            // Because of Trim, input made only of spaces counts as empty. The trimmed text is also
            // what gets encoded below, so leading and trailing spaces never reach the device.
            if (tbLaserModel.Text.Trim() == "")
            {
                // Returns before anything is built or sent, so a blank entry causes no traffic and
                // leaves bRecSetModel untouched.
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ModelNull));
                return;
            }
            // The payload length passed on is the number of bytes this encoding produces, not the
            // number of characters typed. Any character that encodes to several bytes is therefore
            // counted correctly in the frame.
            byte[] byte_type = System.Text.Encoding.Default.GetBytes(tbLaserModel.Text.Trim());
            // The cast keeps only the low 16 bits of iCommAddress. Count<byte>() gives the same
            // number as byte_type.Length, so the frame states the exact payload size.
            string str = clsMainControl.GetSendComm((ushort)clsMainControl.iCommAddress, 0x40, byte_type, (byte_type.Count<byte>()));
            // The flag must be cleared before sending. Otherwise a true left over from an earlier
            // reply would be taken as success on the first pass of the loop.
            clsMainControl.bRecSetModel = false;
            // GetSendComm returns the frame as a string, which is turned into bytes with UTF-7 for
            // sending. The read handler below uses the same conversion.
            clsMainControl.SendDataByClient(System.Text.Encoding.UTF7.GetBytes(str));
            // 100 passes with a 10 ms sleep each give a wait of at least about one second. The
            // loop runs on the UI thread, so the window neither repaints nor responds during that
            // time. The flag can only become true through code running outside this method while
            // it sleeps.
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecSetModel)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetSuccess));
                    return;
                }
                // This sleep sets the polling step. Changing it or the loop count of 100 changes
                // the total time before failure is reported (for example, 100 × 20 ms would wait
                // about two seconds).
                Thread.Sleep(10);
            }
            // Reached only when all 100 checks found the flag false. A reply that arrives after
            // this point is not reported by this handler.
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_SetFailure));
        }

        /// <summary>
        /// Asks the device for its stored model, passing the 0x3f argument with no payload and a
        /// length of 0, and shows the answer in tbLaserModel. It follows the same clear, send and
        /// poll pattern as the set handler, using bRecReadLaserModel as the reply flag and reading
        /// the text from sLaserModel.
        /// </summary>
        private void btnReadLaserModel_Click(object sender, EventArgs e)
        {
            string str = clsMainControl.GetSendComm((ushort)clsMainControl.iCommAddress, 0x3f, null, 0);
            // Clearing the flag first keeps a true left from an earlier read from ending the loop
            // at once and showing an old sLaserModel value.
            clsMainControl.bRecReadLaserModel = false;
            clsMainControl.SendDataByClient(System.Text.Encoding.UTF7.GetBytes(str));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecReadLaserModel)
                {
                    // sLaserModel is read only after the flag turned true. The textbox is replaced
                    // completely, so any unsent edit in it is lost.
                    tbLaserModel.Text = clsMainControl.sLaserModel;
                    return;
                }
                Thread.Sleep(10);
            }
            // After about one second (100 × 10 ms) with no reply, the textbox keeps its previous
            // text and the read-failure message appears.
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadFailure));
        }

        /// <summary>
        /// Flips the save-communication-data button and mirrors the new state into
        /// clsMainControl.bSaveCommData.
        /// </summary>
        private void myBtnSaveCommData_Click(object sender, EventArgs e)
        {
            // The flip happens before the copy, so the shared flag receives the state after the
            // click. For example, unchecked goes to Checked = true, and bSaveCommData becomes
            // true.
            myBtnSaveCommData.Checked = !myBtnSaveCommData.Checked;
            clsMainControl.bSaveCommData = myBtnSaveCommData.Checked;
        }
        #endregion

        /// <summary>
        /// A shared toggle handler for myButtonCheck controls. It changes only the button's Checked
        /// state; unlike the save-data and auto-read-power handlers, it sets no field on
        /// clsMainControl.
        /// </summary>
        private void myBtn_Click(object sender, EventArgs e)
        {
            // The hard cast throws InvalidCastException if this handler is ever attached to a
            // control that is not a myButtonCheck.
            myButtonCheck btn = (myButtonCheck)sender;
            btn.Checked = !btn.Checked;
        }

        /// <summary>
        /// On double-click, copies the reading currently shown in lblPowerMonitorVoltagePA into
        /// whichever TextBox raised the event, found by casting sender.
        /// </summary>
        private void tbPowerCorrectVoltagePer_DoubleClick(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // A blank or space-only label leaves both the text and the colour of the box
            // unchanged.
            if (lblPowerMonitorVoltagePA.Text.Trim() != "")
            {
                tb.Text = lblPowerMonitorVoltagePA.Text.Trim();
                // The red colour stays after the copy; nothing in this method turns it back.
                tb.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Does the same as the voltage handler above, but takes the value from lblPowerW. A blank
        /// label again leaves the box unchanged.
        /// </summary>
        private void tbPowerCorrectPowerPer_DoubleClick(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (lblPowerW.Text.Trim() != "")
            {
                tb.Text = lblPowerW.Text.Trim();
                tb.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Maps the newly selected tab to clsMainControl.autoReadType. Tabs are compared by
        /// reference, so at most one branch matches. A tab not in this chain, such as tabItemQCW,
        /// leaves the previous autoReadType in place.
        /// </summary>
        public void tabControlMaster_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (this.tabControlMaster.SelectedTab == this.tabItem_Basic)
            {
                clsMainControl.autoReadType = AUTO_READ_TYPE.TYPE_BASIC;
            }
            else if (this.tabControlMaster.SelectedTab == this.tabItem_Correction)
            {
                clsMainControl.autoReadType = AUTO_READ_TYPE.TYPE_CORRECTION;
            }
            else if (this.tabControlMaster.SelectedTab == this.tabItem_OptMonitor)
            {
                clsMainControl.autoReadType = AUTO_READ_TYPE.TYPE_OPTMONITOR;
            }
            else if (this.tabControlMaster.SelectedTab == this.tabItem_Power)
            {
                clsMainControl.autoReadType = AUTO_READ_TYPE.TYPE_POWER;
            }
            else if (this.tabControlMaster.SelectedTab == this.tabItem_SystemPara)
            {
                clsMainControl.autoReadType = AUTO_READ_TYPE.TYPE_SYSTEM;
            }
            else if (this.tabControlMaster.SelectedTab == this.tabItem_Temp)
            {
                clsMainControl.autoReadType = AUTO_READ_TYPE.TYPE_TEMP;
            }
        }

        /// <summary>
        /// Resets every caption on this control from the current language tables. All texts are
        /// assigned rather than appended, so calling this again after a language switch replaces
        /// the old captions. The combo box is the exception: its items are rebuilt from an empty
        /// list.
        /// </summary>
        public void LoadLanguage()
        {
            // SelectedIndex is saved before Clear because clearing the items resets it to -1.
            // Exactly three items are added back, so a saved index of 0 to 2 is still valid. If
            // nothing was selected, -1 is restored and the box stays empty.
            int index = cbxPowerType.SelectedIndex;
            cbxPowerType.Items.Clear();
            cbxPowerType.Items.Add(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerType1));//电流模式
            cbxPowerType.Items.Add(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerType2));//恒功率模式
            cbxPowerType.Items.Add(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerType3));//调制模式
            cbxPowerType.SelectedIndex = index;
            #region 机器参数
            // Labels in this block take their text from GetParaName by numeric id, not from
            // TITLE_NAME. They show whatever names the parameter table holds for those ids.
            lblMODFilterTime.Text = clsMainControl.GetParaName(41, 62);
            lblTitleLaserSN.Text = clsMainControl.GetParaName(262147, 62);
            lblTitleLaserPower.Text = clsMainControl.GetParaName(262148, 62);
            lblTitlePowerDisplayVoltageCorrection.Text = clsMainControl.GetParaName(393224, 62);
            lblTitlePowerDisplayPowerCorrection.Text = clsMainControl.GetParaName(393225, 62);
            lblTitleGuideLaserRatio.Text = clsMainControl.GetParaName(27, 62);
            lblTitleExternalAnalogCoefficient.Text = clsMainControl.GetParaName(393231, 62);
            lblTitlePowerCorrectionPowerPA.Text = clsMainControl.GetParaName(262168, 62);
            lblTitlePowerCorrectionCurrentPA.Text = clsMainControl.GetParaName(393241, 62);
            lblTitleMCUVersion.Text = clsMainControl.GetParaName(262279, 62);
            lblTitleCPLDVersion.Text = clsMainControl.GetParaName(262535, 62);
            #endregion
            #region 状态参数
            // Groups of these labels pass the same first two arguments to GetBitParaName and
            // differ only in the third. Each label therefore shows a different named entry under
            // the same id, for example ids 459137 and 459393 here.
            lblStateAnalogSwitchOutputEnable.Text = clsMainControl.GetBitParaName(459137, 62, 16);
            lblStateFPGAGuideLaserExternalControl.Text = clsMainControl.GetBitParaName(459137, 62, 20);
            lblStateFPGAReceivesEmon.Text = clsMainControl.GetBitParaName(459137, 62, 23);
            lblStateFPGARecMCUGuideLaserOn.Text = clsMainControl.GetBitParaName(459137, 62, 21);
            lblStateMCUReady.Text = clsMainControl.GetBitParaName(459137, 62, 22);
            lblStateMOON.Text = clsMainControl.GetBitParaName(459137, 62, 17);
            lblStatePAON.Text = clsMainControl.GetBitParaName(459137, 62, 18);
            label150.Text = clsMainControl.GetBitParaName(459137, 62, 19);

            lblStateACDCON.Text = clsMainControl.GetBitParaName(459393, 62, 16);
            lblStateDCDCON.Text = clsMainControl.GetBitParaName(459393, 62, 17);
            label158.Text = clsMainControl.GetBitParaName(459137, 62, 1);
            label182.Text = clsMainControl.GetBitParaName(459393, 62, 30);
            label153.Text = clsMainControl.GetBitParaName(459393, 62, 25);
            label155.Text = clsMainControl.GetBitParaName(459393, 62, 26);
            label154.Text = clsMainControl.GetBitParaName(459393, 62, 27);
            label156.Text = clsMainControl.GetBitParaName(459393, 62, 28);
            label151.Text = clsMainControl.GetBitParaName(459393, 62, 29);


            // These labels use GetParaName, not GetBitParaName, so they show whole-parameter names
            // rather than per-entry names.
            label161.Text = clsMainControl.GetParaName(393352, 62);
            label149.Text = clsMainControl.GetParaName(263047, 62);
            label148.Text = clsMainControl.GetParaName(262791, 62);
            lblTitleCPLDVersion.Text = clsMainControl.GetParaName(262535, 62);
            lblTitleMCUVersion.Text = clsMainControl.GetParaName(262279, 62);
            label88.Text = clsMainControl.GetParaName(395694, 62);

            // These names come from the same id, 459137, as the first state group above; only the
            // third argument selects a different entry.
            lblStateRemotePinGuideLaser.Text = clsMainControl.GetBitParaName(459137, 62, 14);
            lblStateRemotePinLaserEN.Text = clsMainControl.GetBitParaName(459137, 62, 13);
            lblStateRemotePinMainPowerOn.Text = clsMainControl.GetBitParaName(459137, 62, 11);
            lblStateRemotePinMOD.Text = clsMainControl.GetBitParaName(459137, 62, 15);
            lblStateRemotePinReset.Text = clsMainControl.GetBitParaName(459137, 62, 12);

            #endregion

            #region 警报参数
            // Alarm captions are taken from ids 458881 and 458882 with varying third arguments,
            // following the same pattern as the state labels.
            lblAlarmOpticalInterLock.Text = clsMainControl.GetBitParaName(458881, 62, 30);
            lblAlarmLaserException.Text = clsMainControl.GetBitParaName(458881, 62, 19);
            lblAlarmLaserRegistrationCodeExpired.Text = clsMainControl.GetBitParaName(458882, 62, 1);
            lblAlarmOpticalException.Text = clsMainControl.GetBitParaName(458881, 62, 29);
            lblAlarmPowerSupplyException.Text = clsMainControl.GetBitParaName(458881, 62, 17);
            lblAlarmRegistrationCodeExpired.Text = clsMainControl.GetBitParaName(458881, 62, 0);
            lblAlarmRTCFailure.Text = clsMainControl.GetBitParaName(458882, 62, 2);
            lblAlarmSlaveCommError.Text = clsMainControl.GetBitParaName(458881, 62, 6);

            label147.Text = clsMainControl.GetBitParaName(458881, 62, 31);
            label76.Text = clsMainControl.GetBitParaName(459138, 62, 23);
            label160.Text = clsMainControl.GetBitParaName(458881, 62, 30);
            label145.Text = clsMainControl.GetBitParaName(458881, 62, 1);
            label36.Text = clsMainControl.GetBitParaName(458881, 62, 24);
            label146.Text = clsMainControl.GetBitParaName(458881, 62, 3);

            // These captions mix GetBitParaName for ids 458757 and 459013 with a plain GetParaName
            // for id 42.
            lblTitleEnableEmissionAndGuideLight.Text = clsMainControl.GetBitParaName(458757, 62, 26);
            label60.Text = clsMainControl.GetBitParaName(459013, 62, 12);
            label179.Text = clsMainControl.GetBitParaName(459013, 62, 17);
            label181.Text = clsMainControl.GetParaName(42, 62);

            label110.Text = clsMainControl.GetParaName(262403, 62);

            #endregion
            #region 主机界面
            // From here on, most captions come from fixed TITLE_NAME entries rather than parameter
            // ids, so they do not change with the device's parameter table.
            label14.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_State);
            label31.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Alarm);
            label32.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Param);
            //About界面
            btnLoadFromFile.Text = clsMainControl.GetTitleName(TITLE_NAME.About_Title_LoadFromFile);
            btnSaveToFile.Text = clsMainControl.GetTitleName(TITLE_NAME.About_Title_SaveToFile);
            btnSetAllPara.Text = clsMainControl.GetTitleName(TITLE_NAME.About_Title_SetAllPara);
            //QCW界面
            tabItemQCW.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_QCW);
            #endregion
            #region 主机参数

            // Only the tab captions change here. Tab selection and the autoReadType mapping in
            // tabControlMaster_SelectedTabChanged are not affected.
            tabItem_Basic.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Basic);
            tabItem_Power.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Power);
            tabItem_Temp.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Temp);
            tabItem_Correction.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Correction);
            tabItem_OptMonitor.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_OpticalMonitor);
            tabItem_SystemPara.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_System);
            #endregion
            #region 常用功能界面
            lblTitlePowerMeterValue.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerMeterValue);

            #region 基础参数界面
            // Several read and set buttons across the tabs reuse the same Read and Set title
            // entries, so one translation change updates them all.
            btnRead.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
            btnSet.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
            #region 修改密码
            gbChangePass.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ChangePass);
            lblTitlePass.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Pass);
            lblTitlePassAgain.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PassAgain);
            btnSetPassword.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
            #endregion
            #region 设置激光器型号
            gbLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LaserModel);
            lblTitleLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LaserModel);
            btnReadLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Read);
            btnSetLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
            #endregion
            #region 保存通讯数据
            lblTitleSaveCommData.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_SaveCommData);
            #endregion
            #region 激光器信息
            gbExfactoryMode.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ExfactoryMode);
            btnSetUserMode.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_SetExfactoryMode);
            lblTitleDate.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Date);
            #endregion

            #region 设置激光计数
            gbLaserUseTimeUnchange.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LaserUseTime);
            lblTitlePowerOnTime1.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerOnTime);
            lblTitleLaserOnTime1.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LaserOnTime);
            #endregion
            #region 设置激光器计时参数
            gbSetLaserTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_SetLaserDate);
            lblTitleLaserDate.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Date);
            btnReadComputerTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ReadLocalDate);
            btnSetLaserTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_SetLaserDate);
            #endregion
            #region 设置激光器计数参数
            gbLaserUseTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_SetLaserUseTime);
            lblTitlePowerOnTime2.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerOnTime);
            lblTitleLaserOnTime2.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LaserOnTime);
            btnResetLaserUseTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ResetLaserUseTime);
            btnSetLaserUseTime.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Set);
            #endregion
            #region 清除光纤开路信息
            btnClearFiberBrokeAlarm.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ClearFiberBrokeAlarm);
            #endregion
            #endregion

            #region 校正界面
            // These four labels already received GetParaName texts earlier in this method. Because
            // these assignments come later, the TITLE_NAME texts are the ones that display, so
            // reordering the blocks changes what these labels show.
            lblTitlePowerCorrectionPowerPA.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerCorrectionPowerPA);
            lblTitlePowerCorrectionCurrentPA.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerCorrectionCurrentPA);
            lblTitlePowerDisplayPowerCorrection.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerDisplayPowerCorrection);
            lblTitlePowerDisplayVoltageCorrection.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_PowerDisplayVoltageCorrection);
            #endregion
            #region 状态指示界面
            // Four separate labels share the Communication title, one for each place it appears on
            // the status screen.
            label3.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Communication);
            label9.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Communication);
            label28.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Communication);
            label131.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Communication);
            label135.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_InputState);
            label137.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_OutputState);
            label1.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_InputAlarm);
            label2.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_OutputAlarm);
            label132.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_InputDetect);
            label133.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_OutputDetect);
            label33.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DCDCDetect);
            label140.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DCDCState);
            label141.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DCDCPin5);
            label142.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DCDCPinShortDetect);
            label143.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DCDCAlarm);
            label6.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DCDCStateOpen);
            #endregion
            #region 功率参数界面
            btnReadPowerPara.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Read);
            btnSetPowerPara.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Set);
            #endregion
            #region 温度参数界面
            // The temperature tab captions come entirely from TITLE_NAME, including the eight
            // sensor labels, which are assigned in sensor order rather than label-number order.
            label58.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_CurrentTemp);
            label59.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_CurrentV);
            label61.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_MicrothermAlarm);
            label62.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_HighAlarm);
            label63.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_OpenAlarm);
            label64.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ShortAlarm);
            label65.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LowValue);
            label66.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_HighValue);
            label67.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DetectEnable);
            label55.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_OutputTemp);
            label39.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor1);
            label42.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor2);
            label44.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor3);
            label48.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor4);
            label51.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor5);
            label50.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor6);
            label53.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor7);
            label71.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_TempSensor8);
            label183.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_HighAlert); //高温预警
            label184.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_AlertTime);//预警延时
            btnReadTempPara.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Read);
            btnSetTempPara.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Set);
            #endregion
            #region 校正参数界面
            // label180 and label125 get their texts from TITLE_NAME even though the neighbouring
            // parameter texts elsewhere come from ids.
            lblTitlePowerV2.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DetectVoltage2);
            label129.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_AutoConnect);
            label125.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DCDCgivenvoltage2);
            label180.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Electricpower);//电源光功率

            btnReadCorrectionPara.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Read);
            btnSetCorrectionPara.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Set);
            #endregion

            #region 隔离模块
            label75.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DetectVoltage);
            label73.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_State);
            label72.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Alarm);
            
            label94.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_MCP);
            // label89, label54 and label103 all call GetParaName with id 458757 and 54 as the
            // second argument. Nearly every other lookup in this method passes 62, so these three
            // names come from a different second argument.
            label89.Text = clsMainControl.GetParaName(458757, 54);
            #endregion
            #region 二次电源
            label69.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Secondarypower);
            label57.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DetectVoltage);
            label68.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_State);
            label56.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Alarm);
            label54.Text = clsMainControl.GetParaName(458757, 54);
            #endregion
            #region 透镜探测器模块
            // The eight scattered-light captions are assigned one to one; label96 below is the
            // only id-based name in this block.
            label47.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight1);
            label49.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight2);
            label43.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight3);
            label52.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight4);
            label45.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight5);
            label46.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight6);
            label41.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight7);
            label40.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_ScatteredLight8);
            label96.Text = clsMainControl.GetParaName(19, 62);
            label93.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_State);
            label97.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Takeeffect);
            label92.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LightAlarm);
            label109.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LeakAlarm);
            label35.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LeakAlarm);
            label126.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Originatepower);
            label95.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LightProtect);
            label162.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_LeakProtect);
            #endregion
            #region 二次光斑模块
            // This block repeats the detect-voltage, state and alarm titles used in the isolation
            // and secondary-power blocks, applied to its own labels.
            label90.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_SecondaryLight);
            label102.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DetectVoltage);
            label101.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_State);
            label100.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Alarm);
            label108.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_MCP);
            label122.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Referencevoltage);
            label123.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_DurationTime);
            label103.Text = clsMainControl.GetParaName(458757, 54);
            #endregion
            #region 高反模块
            label99.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_HighReflect1);
            label98.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_HighReflect2);
            #endregion
            #region 光学参数界面
            btnReadOpticalPara.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Read);
            btnSetOpticalPara.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Set);
            #endregion
            #region 准调Q参数界面
            // Uses id 458757, the same id that the QCW read list below requests first, so this
            // caption names an entry of a parameter that the QCW read fetches.
            label178.Text = clsMainControl.GetBitParaName(458757, 62, 7); //关光可设置
            
            // Ids 262168 and 393241 are also used for lblTitlePowerCorrectionPowerPA and
            // lblTitlePowerCorrectionCurrentPA at the top of this method. The QCW tab therefore
            // repeats those names, while the correction labels are later overwritten with
            // TITLE_NAME texts.
            label167.Text = clsMainControl.GetParaName(262168, 62);
            label163.Text = clsMainControl.GetParaName(393241, 62);
            btnReadQCWPara.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Read);
            btnSetQCWPara.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_Set);
            #endregion
            #region 保存参数界面
            // label191 and label189 name two entries of id 459145, and label188 takes a fixed
            // warning title.
            gbSavePara.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Parameterconfiguration);
            label191.Text = clsMainControl.GetBitParaName(459145, 62, 29);
            label189.Text = clsMainControl.GetBitParaName(459145, 62, 30);
            label188.Text = clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Title_Warning);
            #endregion

            #endregion

        }

        #region 调Q界面

        private void tbGuideLaserRatio_TextChanged(object sender, EventArgs e)
        {

        }


        #endregion
        /// <summary>
        /// Toggles the auto-read-power button and copies the new state into
        /// clsMainControl.bAutoReadPower. The flip comes first, so the field always receives the
        /// state after the click.
        /// </summary>
        private void myBtnAutoReadPower_Click(object sender, EventArgs e)
        {
            myBtnAutoReadPower.Checked = !myBtnAutoReadPower.Checked;
            clsMainControl.bAutoReadPower = myBtnAutoReadPower.Checked;
        }

        #region 准调Q参数

        /// <summary>
        /// 初始化读QCW参数列表
        /// </summary>
        private List<byte[]> InitReadQCWCorrectionParaList()
        {
            // Builds 47 single-read request buffers, each with 62 as its first argument. The list
            // order is the order handed to InitReadParaList.
            List<byte[]> listByte = new List<byte[]>();
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 458757)); //前放
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 262677)); //关光状态
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 262933)); //4
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 393249)); //功率校正电流8
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 393505)); //功率校正电压12
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 393761)); //20
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 394017)); //24
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 394273)); //28
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 394529)); //32
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 394785)); //36
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 395041)); //40
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 395297)); //44
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 395553)); //48
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 395809)); //52
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 262176)); //导引光比例
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 262432)); //功率峰值百分比
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 262688)); //单脉冲能量
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 262944)); //参考电压
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 263200)); //PWM脉宽上升沿
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 263456)); //PWM脉宽下降沿
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 263712)); //动态电流百分比
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 263968)); //单脉冲功率变化
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 264224)); //校正系数
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 264480)); //模式
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 264736)); //用户剩余能量
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 393251)); //功率校正电流9
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 393507)); //功率校正电压13
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 393763)); //21
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 394019)); //25
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 394275)); //29
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 394531)); //33
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 394787)); //37
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 395043)); //41
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 395299)); //45
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 395555)); //49
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 395811)); //53
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 262178)); //14
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 262434)); //18
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 262690)); //22
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 262946)); //26
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 263202)); //30
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 263458)); //34
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 263714)); //38
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 263970)); //42
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 264226)); //46
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 264482)); //50
            listByte.Add(clsMainControl.GetSingleReadBuffer(62, 264738)); //54
            // A new list is returned on every call, so each read gets its own request set and
            // never shares one with an earlier read.
            return listByte;
        }




        /// <summary>
        /// Reads the QCW parameter block. It registers the request list, starts the read, and then
        /// polls CheckReadParaResult up to 12 times, 100 ms apart (about 1.2 s). Once a result is
        /// reported, the screen is refreshed in both outcomes, followed by either a success message
        /// or the detail dialog, depending on bReadParaResultSuccess.
        /// </summary>
        private void btnReadQCWPara_Click(object sender, EventArgs e)
        {
            // Set to true before the read starts, so the error branch runs only if the flag is set
            // false during this read. A false left over from an earlier read cannot carry over.
            clsMainControl.bReadParaResultSuccess = true;
            // A fresh list is built on every click, so the request set is always the full QCW
            // block.
            // The list must be registered before ReadPara starts the read.
            clsMainControl.InitReadParaList(InitReadQCWCorrectionParaList());
            clsMainControl.ReadPara();
            // Twelve passes with a 100 ms sleep block the UI thread for up to about 1.2 s. If
            // CheckReadParaResult never returns true, the loop ends and the handler returns with
            // no message, leaving the displayed values as they were.
            for (int i = 0; i < 12; i++)
            {
                if (clsMainControl.CheckReadParaResult())
                {
                    // This flag is read only after CheckReadParaResult reported completion, so it
                    // reflects the finished read rather than a value from the middle of it.
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        //更新界面
                        ShowReadQCWCorrectionResult();
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.MasterModule_Msg_ReadSuccess));
                    }
                    else
                    {
                        //更新界面
                        ShowReadQCWCorrectionResult();
                        // The fields were refreshed before this dialog opens. ShowDialog is modal,
                        // so the handler waits here until the user closes it.
                        FormReadParaResult frmResult = new FormReadParaResult();
                        frmResult.ShowDialog();
                    }
                    // Returns on the first completed check, so results and messages are never
                    // shown twice for one click.
                    return;
                }
                // This sets the polling step. Twelve steps of 100 ms give the roughly 1.2 s limit;
                // changing either number changes how long a slow device is given.
                Thread.Sleep(100);
            }
        }
        #endregion
    }
}
