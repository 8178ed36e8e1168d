/*
 * Exports and re-applies the parameter values that clsMainControl holds, reformats a scanned
 * serial number, and fills the control's captions in the selected language. Both parameter
 * handlers walk clsMainControl.ManualReadParaList, read each 4-byte address big-endian into an int
 * key, and look that key up in clsMainControl.CurrentValue, skipping addresses that have no cached
 * value. Saving starts a fresh read and polls for its outcome before it writes anything. The
 * set-all path starts no read: it uses whatever CurrentValue already holds and hands the result to
 * FrmSetParaDetail.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CymeBex;

namespace GalmeBex
{
    public partial class CtrMasterModule : UserControl
    {
        /// <summary>
        /// Starts a read of all parameters and waits for it to finish before asking where to save.
        /// The file then holds whatever CurrentValue contains once the read is reported finished.
        /// </summary>
        private void btnSaveToFile_Click(object sender, EventArgs e)
        {
            // The success flag is set to true before the read starts, so a false left over from an
            // earlier read is not taken as this read's result.
            clsMainControl.bReadParaResultSuccess = true;
            clsMainControl.InitReadAllPara();
            clsMainControl.ReadPara();
            // Polls at most 12 times with a 100 ms sleep after each miss, so the handler gives up
            // after about 1.2 s. If no result arrives in that time, the loop ends with no dialog
            // and no message. The sleeps run on the UI thread, so the window does not respond
            // while it waits.
            for (int i = 0; i < 12; i++)
            {
                // Once a result is available, exactly one of the two branches runs, and the break
                // below ends polling whether the read succeeded or not.
                if (UIHelper.CheckReadParaResult())
                {
                    if (clsMainControl.bReadParaResultSuccess)
                    {
                        // The dialog opens in the application's startup folder and offers only
                        // files with the .rlp4100 extension.
                        System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                        saveFileDialog.Title = "Save";
                        saveFileDialog.Filter = "rlp4100文件(.rlp4100)|*.rlp4100";
                        saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
                        if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            try
                            {
                                // With append set to false, an existing file of the chosen name is
                                // replaced. The writer is stored in the class field writer, not in
                                // a local variable.
                                writer = new System.IO.StreamWriter(saveFileDialog.FileName, false);

                                for (int n = 0; n < clsMainControl.ManualReadParaList.Count(); n++)
                                {
                                    byte[] bytAddr = clsMainControl.ManualReadParaList[n];
                                    // Builds the dictionary key from the four address bytes, most
                                    // significant first. For example, bytes 01 02 03 04 give
                                    // 16777216 + 2*65536 + 3*256 + 4 = 16909060, which is
                                    // 0x01020304. btnSetAllPara_Click uses the same formula, so
                                    // both handlers look up the same entries.
                                    int nKey = bytAddr[0] * 16777216 + bytAddr[1] * 65536 + bytAddr[2] * 256 + bytAddr[3];
                                    // Addresses with no cached value are skipped silently, so the
                                    // file can hold fewer lines than ManualReadParaList has
                                    // entries.
                                    if (clsMainControl.CurrentValue.ContainsKey(nKey))
                                    {
                                        //地址
                                        string strAddr = "0x" + Convert.ToString(nKey, 16).PadLeft(8, '0').ToUpper();
                                        // The first four value bytes become eight uppercase hex
                                        // digits in stored order, so readByts 0A 0B 0C 0D give
                                        // "0A0B0C0D". Indexing throws if readByts holds fewer than
                                        // four bytes.
                                        string strVale = clsMainControl.CurrentValue[nKey].readByts[0].ToString("X2").PadLeft(2, '0').ToUpper() + clsMainControl.CurrentValue[nKey].readByts[1].ToString("X2").PadLeft(2, '0').ToUpper() + clsMainControl.CurrentValue[nKey].readByts[2].ToString("X2").PadLeft(2, '0').ToUpper() + clsMainControl.CurrentValue[nKey].readByts[3].ToString("X2").PadLeft(2, '0').ToUpper();
                                        // Each line has the form address=value, with the address
                                        // padded to eight hex digits. The key traced above gives
                                        // 0x01020304=0A0B0C0D.
                                        writer.WriteLine(strAddr + "=" + strVale);
                                    }

                                }
                                // Closing flushes the buffered lines to disk. The success message
                                // appears only after Close returns without throwing.
                                writer.Close();
                                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.M_Save_successful));

                            }
                            catch
                            {
                                // Any exception from opening, writing or closing the file ends up
                                // here and is reported only through the localized failure message.
                                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.M_Saving_failed));
                            }
                        }
                    }
                    else
                    {
                        // If the read finished with the success flag cleared, FrmReadParaResult
                        // opens modally instead of the save dialog.
                        FrmReadParaResult frm = new FrmReadParaResult();
                        frm.ShowDialog();
                    }
                    break;
                }
                // Reached only while no result is available yet; the next pass of the loop checks
                // again.
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Turns every cached parameter value into an address-plus-value record in
        /// ManualSetParaList. InitSetParaDetailList then builds the detail list that decides
        /// whether FrmSetParaDetail opens. No new read is started, so the records carry whatever
        /// CurrentValue holds at this moment.
        /// </summary>
        private void btnSetAllPara_Click(object sender, EventArgs e)
        {
            // The flag is set before any list is rebuilt. Nothing in this handler clears it again.
            clsMainControl.bSetParaCondition = true;
            // Clearing first keeps records from an earlier click out of the list, so it holds only
            // the records made in this pass.
            clsMainControl.ManualSetParaList.Clear();
            clsMainControl.InitReadAllPara();
            for (int n = 0; n < clsMainControl.ManualReadParaList.Count(); n++)
            {
                byte[] bytAddr = clsMainControl.ManualReadParaList[n];
                int nKey = bytAddr[0] * 16777216 + bytAddr[1] * 65536 + bytAddr[2] * 256 + bytAddr[3];
                if (clsMainControl.CurrentValue.ContainsKey(nKey))
                {
                    DataMsg dataMsg = clsMainControl.CurrentValue[nKey];

                    // Each record is 8 bytes: the 4 address bytes in their original order, then
                    // the 4 cached value bytes. For example, address 00 00 00 01 with value 00 00
                    // 00 05 gives 00 00 00 01 00 00 00 05.
                    byte[] bytas = new byte[8];
                    bytas[0] = bytAddr[0];
                    bytas[1] = bytAddr[1];
                    bytas[2] = bytAddr[2];
                    bytas[3] = bytAddr[3];
                    bytas[4] = dataMsg.readByts[0];
                    bytas[5] = dataMsg.readByts[1];
                    bytas[6] = dataMsg.readByts[2];
                    bytas[7] = dataMsg.readByts[3];

                    clsMainControl.ManualSetParaList.Add(bytas);
                }
            }
            clsMainControl.InitSetParaDetailList();
            // An empty detail list is reported as no changed parameters, and no dialog opens.
            // Otherwise FrmSetParaDetail opens modally, and this handler returns only after it
            // closes.
            if (clsMainControl.setParaDetailList.Count() == 0)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.M_parameters_no_change));
            }
            else
            {
                FrmSetParaDetail frm = new FrmSetParaDetail();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the trimmed text of lblLPV into whichever text box raised the double-click and
        /// colours that box red. A blank label leaves the box untouched. The cast throws
        /// InvalidCastException if the handler is attached to anything that is not a TextBox.
        /// </summary>
        private void tbPowerCorrectVoltagePer0_DoubleClick(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;
            if (lblLPV.Text.Trim() != "")
            {
                tb.Text = lblLPV.Text.Trim();
                tb.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Reacts only to Enter (character 13) and rewrites txtSN in place. Text of any length
        /// other than 14 or 23 is left as typed.
        /// </summary>
        private void txtSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                string txt = "";
                if (txtSN.Text.Length == 14)
                {
                    // Drops the first six characters and expands the third remaining character
                    // through GetMonthStr. For example, "XXXXXX24B12345" becomes "24B12345" and
                    // then "24" + "11" + "12345" = "241112345". A digit such as 5 in that place
                    // gives "05" instead.
                    txt = txtSN.Text.Substring(6);
                    txt = txt.Substring(0, 2) + GetMonthStr(txt.Substring(2, 1)) + txt.Substring(3);
                    txtSN.Text = txt;
                }
                else if (txtSN.Text.Length == 23)
                {
                    // A 23-character entry is accepted only if it splits into two space-separated
                    // parts whose second part has 14 characters, which leaves 8 for the first.
                    // That second part then goes through the same reduction as a 14-character
                    // entry.
                    if (txtSN.Text.Split(' ').Count() == 2 && txtSN.Text.Split(' ')[1].Length == 14)
                    {
                        txt = txtSN.Text.Split(' ')[1].Substring(6);
                        txt = txt.Substring(0, 2) + GetMonthStr(txt.Substring(2, 1)) + txt.Substring(3);
                        txtSN.Text = txt;
                    }
                }
                
            }
        }

        /// <summary>
        /// Replaces A, B and C with 10, 11 and 12, and left-pads anything shorter than two
        /// characters with '0', so "7" gives "07". Only uppercase letters are replaced, so "a"
        /// gives "0a". Replace acts on every occurrence, so longer input can grow past two
        /// characters: "AB" gives "1011".
        /// </summary>
        public string GetMonthStr(string str)
        {
            str = str.Replace("A", "10");
            str = str.Replace("B", "11");
            str = str.Replace("C", "12");
            str = str.PadLeft(2, '0');
            return str;
        }

        /// <summary>
        /// 加载多国语言
        /// </summary>
        public void LoadLanguage()
        {

            // Fixed titles come from GetTitleName, and parameter names come from
            // UIHelper.GetParaName or GetBitParaName. Each call reassigns every caption below.
            tabItem3.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Working);
            tabItem2.Text = clsMainControl.GetTitleName(TITLE_NAME.C_TemperatureParameter);

            tabItem_Basic.Text = clsMainControl.GetTitleName(TITLE_NAME.M_basic_information);
            tabItem_Temp.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Temperature_underpressure_protection);
            tabItem_Correction.Text = clsMainControl.GetTitleName(TITLE_NAME.M_RTC_correction);
            tabItem_SystemPara.Text = clsMainControl.GetTitleName(TITLE_NAME.M_system);

            label31.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Power);
            label32.Text = clsMainControl.GetTitleName(TITLE_NAME.M_RunningState);

            #region 报警
            lblAlarmRegistrationCodeExpired.Text = UIHelper.GetBitParaName(0x70080, 48, 20);
            label29.Text = UIHelper.GetBitParaName(0x70081, 48, 7);
            label34.Text = UIHelper.GetBitParaName(0x70080, 48, 4);
            lblAlarmLaserRegistrationCodeExpired.Text = clsMainControl.GetTitleName(TITLE_NAME.M_LaserRegistrationCode);
            label36.Text = UIHelper.GetBitParaName(0x70081, 48, 24);
            label35.Text = UIHelper.GetBitParaName(0x70080, 48, 5);
            lblAlarmRTCFailure.Text = UIHelper.GetBitParaName(0x70080, 48, 12);
            label33.Text = UIHelper.GetBitParaName(0x70080, 48, 0);
            label37.Text = UIHelper.GetBitParaName(0x70080, 48, 6);
            lblAlarmOpticalException.Text = UIHelper.GetBitParaName(0x70080, 48, 14);
            label28.Text = UIHelper.GetBitParaName(0x70080, 48, 8);
            label40.Text = UIHelper.GetBitParaName(0x70080, 48, 7);
            label145.Text = UIHelper.GetBitParaName(0x70081, 48, 1);
            label30.Text = UIHelper.GetBitParaName(0x70080, 48, 15);
            #endregion

            #region K脚
            label7.Text = UIHelper.GetParaName(11,48);
            label9.Text = UIHelper.GetParaName(4, 48);
            label6.Text = UIHelper.GetParaName(12, 48);
            label6.Text = UIHelper.GetParaName(12, 48);
            lblTitleLaserPower.Text = UIHelper.GetParaName(262166, 48);
            label5.Text = UIHelper.GetParaName(1, 48);
            label14.Text = UIHelper.GetParaName(393243, 48);
            label4.Text = UIHelper.GetParaName(393223, 48);
            label8.Text = UIHelper.GetParaName(393237, 48);
            label3.Text = UIHelper.GetParaName(393229, 48);
            label10.Text = UIHelper.GetParaName(50, 48);
            label2.Text = UIHelper.GetParaName(393230, 48);
            label11.Text = UIHelper.GetParaName(51, 48);
            #endregion

            #region 输出
            label21.Text = UIHelper.GetBitParaName(0x70006, 48, 23);
            label24.Text = UIHelper.GetBitParaName(0x70006, 48, 0);
            label25.Text = UIHelper.GetBitParaName(0x70006, 48, 1);
            #endregion

            label23.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Power);
            label22.Text = clsMainControl.GetTitleName(TITLE_NAME.M_state);
            label18.Text = clsMainControl.GetTitleName(TITLE_NAME.M_fault_code);
            label46.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Power);
            lblDCDC.Text = clsMainControl.GetTitleName(TITLE_NAME.M_state);
            label26.Text = clsMainControl.GetTitleName(TITLE_NAME.M_fault_code);

            btnReadPower.Text = clsMainControl.GetTitleName(TITLE_NAME.M_read);
            btnSetPower.Text = clsMainControl.GetTitleName(TITLE_NAME.M_set);

            //温度相关参数
            label39.Text = clsMainControl.GetTitleName(TITLE_NAME.M_System_default_验证);
            label42.Text = clsMainControl.GetTitleName(TITLE_NAME.M_The_default_protection_temperature_of_the_laser);
            label44.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Hysteresis_temperature);
            label48.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Contamination_Selection_Coefficient);
            label51.Text = clsMainControl.GetTitleName(TITLE_NAME.M_TemperatureZone_Define_XuShu);
            label58.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Windowtemperaturecorrection_KaiGuan);
            label38.Text = clsMainControl.GetTitleName(TITLE_NAME.M_The_power_on_temperature_decline_threshold);
            label15.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Temperature_decline_protection_threshold_of_LD);
            label67.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Temperature_decline_retracing_threshold_of_LD);
            btnReadTempPara.Text = clsMainControl.GetTitleName(TITLE_NAME.M_read);
            btnSetTempPara.Text = clsMainControl.GetTitleName(TITLE_NAME.M_set);

            //光衰补偿相关参数
            label57.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Attenuation_Correction_Switch);
            label68.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Attenuation_correction_factor);
            label56.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Power);
            label47.Text = clsMainControl.GetTitleName(TITLE_NAME.M_DC_Voltage);
            label49.Text = clsMainControl.GetTitleName(TITLE_NAME.M_AC_Voltage);
            label43.Text = clsMainControl.GetTitleName(TITLE_NAME.M_LD_Temperature);
            label52.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Window_temperature);

            label102.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Attenuation_Correction_Switch);
            label101.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Attenuation_correction_factor);
            label100.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Power);
            label123.Text = clsMainControl.GetTitleName(TITLE_NAME.M_DC_Voltage_Correction);
            label99.Text = clsMainControl.GetTitleName(TITLE_NAME.M_AC_Voltage_Correction);
            label103.Text = clsMainControl.GetTitleName(TITLE_NAME.M_state);

            //PD相关
            label54.Text = clsMainControl.GetTitleName(TITLE_NAME.M_state);
            label13.Text = UIHelper.GetParaName(0x18, 48);
            label19.Text = UIHelper.GetParaName(0x19, 48);

            //背光亮度
            label27.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Backlight_brightness);
            btnReadLight.Text = clsMainControl.GetTitleName(TITLE_NAME.M_read);
            btnSetLight.Text = clsMainControl.GetTitleName(TITLE_NAME.M_set);

            label180.Text = clsMainControl.GetTitleName(TITLE_NAME.C_AttenuationCorrectionParameter);
            btnReadCorrectionPara.Text = clsMainControl.GetTitleName(TITLE_NAME.M_read);
            btnSetCorrectionPara.Text = clsMainControl.GetTitleName(TITLE_NAME.M_set);
            lblTitlePowerDisplayVoltageCorrection.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Power_Display_Voltage_Correction);
            lblTitlePowerDisplayPowerCorrection.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Power_display_power_correction);

            btnReadTime.Text = clsMainControl.GetTitleName(TITLE_NAME.M_query);


            //系統信息
            groupBoxSN.Text = clsMainControl.GetTitleName(TITLE_NAME.M_SN);
            label1.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Sn_Set);
            btnReadSN.Text = clsMainControl.GetTitleName(TITLE_NAME.M_query);
            btnSetSN.Text = clsMainControl.GetTitleName(TITLE_NAME.M_setting);

            btnReadIP.Text = clsMainControl.GetTitleName(TITLE_NAME.M_query);
            btnSetIP.Text = clsMainControl.GetTitleName(TITLE_NAME.M_setting);
            btnReadMask.Text = clsMainControl.GetTitleName(TITLE_NAME.M_query);
            btnSetMask.Text = clsMainControl.GetTitleName(TITLE_NAME.M_setting);

            //参数保存
            gbSavePara.Text = clsMainControl.GetTitleName(TITLE_NAME.M_parameter_preservation);
            btnLoadFromFile.Text = clsMainControl.GetTitleName(TITLE_NAME.M_FromDocuments);
            btnSaveToFile.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Save_as);
            btnSetAllPara.Text = clsMainControl.GetTitleName(TITLE_NAME.M_parameter_modification);
            lblTitlePowerMeterValue.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Power_meter_value);

            btnReadParam.Text = clsMainControl.GetTitleName(TITLE_NAME.M_query);
            btnSetParam.Text = clsMainControl.GetTitleName(TITLE_NAME.M_setting);



            gbWifiPara.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Network_set);

            gbChangePass.Text = clsMainControl.GetTitleName(TITLE_NAME.M_change_password);
            lblTitlePass.Text = clsMainControl.GetTitleName(TITLE_NAME.M_new_password);
            lblTitlePassAgain.Text = clsMainControl.GetTitleName(TITLE_NAME.M_confirm_password);
            btnSetPassword.Text = clsMainControl.GetTitleName(TITLE_NAME.M_setting);

            gbLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Laser_model);
            lblTitleLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Laser_model);
            btnReadLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.M_query);
            btnSetLaserModel.Text = clsMainControl.GetTitleName(TITLE_NAME.M_setting);

            gbExfactoryMode.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Factory_Mode);
            btnSetUserMode.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Switch_to_user_mode);
            lblTitleDate.Text = clsMainControl.GetTitleName(TITLE_NAME.M_current_date);

            #region 使用时间
            gbLaserUseTimeUnchange.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Implicit_Cumulative_Usage_Time);
            lblTitlePowerOnTime1.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Power_on_accumulation_time);
            lblTitleLaserOnTime1.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Laser_Emitting_Cumulative_Usage_Time);
            #endregion

            #region 激光源激光使用时间
            gbSetLaserTime.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Setting_the_source_of_laser_usage_time);
            lblTitleLaserDate.Text = clsMainControl.GetTitleName(TITLE_NAME.M_current_date);
            btnReadComputerTime.Text = clsMainControl.GetTitleName(TITLE_NAME.M_set_to_computer_time);
            btnSetLaserTime.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Setting_the_source_of_laser_usage_time);
            #endregion

            #region 使用时间
            gbLaserUseTime.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Usage_time_statistics);
            lblTitlePowerOnTime2.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Power_on_accumulation_time);
            lblTitleLaserOnTime2.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Laser_Emitting_Cumulative_Usage_Time);
            btnResetLaserUseTime.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Current_usage_time_of_zero);
            #endregion 

            #region 光纤断裂检测
            btnClearFiberBrokeAlarm.Text = clsMainControl.GetTitleName(TITLE_NAME.M_Optical_fiber_break_detection_clearance);
            #endregion

            // Items 0 to 2 are replaced in place, so cmbPowerType must already hold at least three
            // items, or the indexer throws ArgumentOutOfRangeException.
            cmbPowerType.Items[0] = clsMainControl.GetTitleName(TITLE_NAME.M_P_full);
            cmbPowerType.Items[1] = clsMainControl.GetTitleName(TITLE_NAME.M_P_main);
            cmbPowerType.Items[2] = clsMainControl.GetTitleName(TITLE_NAME.M_P_pilot_light);
        }

        private void cmbPowerType_DropDown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets the base class
        /// release the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
