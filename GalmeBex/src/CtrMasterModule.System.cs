/*
 * Refreshes a status page from cached parameter values and sends single commands to a device over
 * UDP. The timer tick only reads: it gates buttons and group boxes on clsMainControl.mode and
 * copies values from UIHelper into picture boxes and labels. Most button handlers follow one
 * pattern. They build a frame with DataHelper.GetSendComm, clear a shared clsMainControl reply
 * flag and send. They then sleep-poll that flag on the UI thread for about one second before
 * showing success or failure. Load fills the toggle buttons that the tick later reads, and the
 * file loader writes into clsMainControl.CurrentValue before asking the page to redraw.
 */
using Obvevia_DLL;
using CymeBex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
namespace GalmeBex
{
    public partial class CtrMasterModule : UserControl
    {
        /// <summary>
        /// Runs on each timer tick and only updates the display from values already held by
        /// UIHelper and clsMainControl; it sends nothing. Both branches set the same thirteen
        /// controls, so a control added to one list but not the other keeps whatever state the
        /// previous mode left it in.
        /// </summary>
        private void tmr_ShowState_Tick(object sender, EventArgs e)
        {
            // Only these two modes enable the setup buttons and show the extra group boxes; any
            // other mode disables and hides them again on every tick.
            if (clsMainControl.mode == MODE.验货模式 || clsMainControl.mode == MODE.调试模式)
            {
                btnSetCorrectionPara.Enabled = true;
                btnSetTempPara.Enabled = true;
                btnSetParam.Enabled = true;
                btnSetPower.Enabled = true;
                btnSetLight.Enabled = true;
                btnSetAllPara.Visible = true;
                gbExfactoryMode.Visible = true;
                gbLaserModel.Visible = true;
                groupBoxSN.Visible = true;
                gbLaserUseTime.Visible = true;
                gbLaserUseTimeUnchange.Visible = true;
                gbSetLaserTime.Visible = true;
                btnClearFiberBrokeAlarm.Visible = true;
            }
            else
            {
                btnSetCorrectionPara.Enabled = false;
                btnSetTempPara.Enabled = false;
                btnSetParam.Enabled = false;
                btnSetPower.Enabled = false;
                btnSetLight.Enabled = false;
                btnSetAllPara.Visible = false;
                groupBoxSN.Visible = false;
                gbExfactoryMode.Visible = false;
                gbLaserModel.Visible = false;
                gbLaserUseTime.Visible = false;
                gbLaserUseTimeUnchange.Visible = false;
                gbSetLaserTime.Visible = false;
                btnClearFiberBrokeAlarm.Visible = false;
            }
            //基本
            //光纤寿命
            UIHelper.SetPicBoxState(pbRegistrationCodeExpired, 48, (int)PARA_ID.LASER_STATE, 20, Color.Gray, Color.Red);
            //发射告警
            UIHelper.SetPicBoxState(pbEmissionAlarm, 48, (int)PARA_ID.LASER_STATE, 12, Color.Gray, Color.Red);
            //功率过低
            UIHelper.SetPicBoxState(pbPowerAlarm, 48, (int)PARA_ID.LASER_STATE, 14, Color.Gray, Color.Red);
            //温度过高
            UIHelper.SetPicBoxState(pbTempHigh, 48, (int)PARA_ID.PROTECT_STATU, 1, Color.Gray, Color.Red);
            //温度过低
            UIHelper.SetPicBoxState(pbTempLow, 48, (int)PARA_ID.PROTECT_STATU, 24, Color.Gray, Color.Red);
            //其他告警
            UIHelper.SetPicBoxState(pbMoreAlarm, 48, (int)PARA_ID.PROTECT_STATU, 7, Color.Gray, Color.Red);
           
            // Each SetPicBoxState call pairs a picture box with a parameter id, a position number
            // and a gray/red colour pair. This box and pbACDCAlarm below use the same id and
            // position 0, so they always show the same state.
            UIHelper.SetPicBoxState(pbACDC, 48, (int)PARA_ID.LASER_STATE, 0, Color.Gray, Color.Red);
            //DCDC
            UIHelper.SetPicBoxState(pbDCDCAlarm, 48, (int)PARA_ID.LASER_STATE, 8, Color.Gray, Color.Red);
            //高反告警
            UIHelper.SetPicBoxState(pbHighRef, 48, (int)PARA_ID.LASER_STATE, 15, Color.Gray, Color.Red);
            //内部告警
            UIHelper.SetPicBoxState(pbLight1, 48, (int)PARA_ID.LASER_STATE, 4, Color.Gray, Color.Red);
            // pbLight1 to pbLight4 use LASER_STATE positions 4 to 7, the same sources as
            // pbAlarmScatteredLight1 to pbAlarmScatteredLight4 further down.
            UIHelper.SetPicBoxState(pbLight2, 48, (int)PARA_ID.LASER_STATE, 5, Color.Gray, Color.Red);
            UIHelper.SetPicBoxState(pbLight3, 48, (int)PARA_ID.LASER_STATE, 6, Color.Gray, Color.Red);
            UIHelper.SetPicBoxState(pbLight4, 48, (int)PARA_ID.LASER_STATE, 7, Color.Gray, Color.Red);
            //内部差值
            lblPowerBaseline.Text = UIHelper.GetParaValue((int)PARA_ID.POWER_LOW_PROTECT_DIFF, 48);

            //功率监控值
            lblPowerV.Text = UIHelper.GetParaValue((int)PARA_ID.POWER_MONITOR_AD, 48);



            //外接模式
            UIHelper.SetPicBoxState(pbACDCAlarm, 48, (int)PARA_ID.LASER_STATE, 0, Color.Gray, Color.Red);
            // pbHighReflex reads LASER_STATE position 8, the same source as pbDCDCAlarm, not
            // position 15 used by pbHighRef.
            UIHelper.SetPicBoxState(pbHighReflex, 48, (int)PARA_ID.LASER_STATE, 8, Color.Gray, Color.Red);
            // These four labels follow the Checked state of toggle buttons that
            // CtrMasterModule_Load initialises. A checked error button shows 故障, and a checked
            // open button shows 关闭 while an unchecked one shows 开启.
            if (myBtnACDCErr.Checked)
            {
                lblACDCErr.Text = clsMainControl.GetTitleName(TITLE_NAME.故障);
            }
            else
            {
                lblACDCErr.Text = clsMainControl.GetTitleName(TITLE_NAME.正常);
            }
            if (myBtnACDCOpen.Checked)
            {
                lblACDCOpen.Text = clsMainControl.GetTitleName(TITLE_NAME.关闭);
            }
            else
            {
                lblACDCOpen.Text = clsMainControl.GetTitleName(TITLE_NAME.开启);
            }
            if (myBtnCurrentErr.Checked)
            {
                lblDCDCErr.Text = clsMainControl.GetTitleName(TITLE_NAME.故障);
            }
            else
            {
                lblDCDCErr.Text = clsMainControl.GetTitleName(TITLE_NAME.正常);
            }
            if (myBtnOPEN.Checked)
            {
                lblDCDCOpen.Text = clsMainControl.GetTitleName(TITLE_NAME.关闭);
            }
            else
            {
                lblDCDCOpen.Text = clsMainControl.GetTitleName(TITLE_NAME.开启);
            }
            //温度
            //温度1
            lblTemp1.Text = UIHelper.GetParaValue((int)PARA_ID.TEMP_CHANNEL_1, 48);
            //温度2
            lblTemp2.Text = UIHelper.GetParaValue((int)PARA_ID.TEMP_CHANNEL_2, 48);
            //温度3
            lblTemp3.Text = UIHelper.GetParaValue((int)PARA_ID.TEMP_CHANNEL_3, 48);
            //温度4
            lblTemp4.Text = UIHelper.GetParaValue((int)PARA_ID.TEMP_CHANNEL_4, 48);
            //温度5
            lblTemp5.Text = UIHelper.GetParaValue((int)PARA_ID.TEMP_CHANNEL_5, 48);
                
            //内部光路模式
            lblScatteredLight1.Text = UIHelper.GetParaValue((int)PARA_ID.OPTICAL_DETECT1, 48);
            lblScatteredLight2.Text = UIHelper.GetParaValue((int)PARA_ID.OPTICAL_DETECT2, 48);
            lblScatteredLight3.Text = UIHelper.GetParaValue((int)PARA_ID.OPTICAL_DETECT3, 48);
            lblScatteredLight4.Text = UIHelper.GetParaValue((int)PARA_ID.OPTICAL_DETECT4, 48);
            lblHighReflexDetect1.Text = UIHelper.GetParaValue((int)PARA_ID.HIGH_REFLEX_DETECT, 48);
            lblBaseline.Text = UIHelper.GetParaValue((int)PARA_ID.LASER_BASELINE, 48);
            // Position 15 here matches pbHighRef, and positions 4 to 7 below match pbLight1 to
            // pbLight4, so each of those pairs always agrees.
            UIHelper.SetPicBoxState(pbAlarmHighReflexMonitor1, 48, (int)PARA_ID.LASER_STATE, 15, Color.Gray, Color.Red);
            UIHelper.SetPicBoxState(pbAlarmScatteredLight1, 48, (int)PARA_ID.LASER_STATE, 4, Color.Gray, Color.Red);
            UIHelper.SetPicBoxState(pbAlarmScatteredLight2, 48, (int)PARA_ID.LASER_STATE, 5, Color.Gray, Color.Red);
            UIHelper.SetPicBoxState(pbAlarmScatteredLight3, 48, (int)PARA_ID.LASER_STATE, 6, Color.Gray, Color.Red);
            UIHelper.SetPicBoxState(pbAlarmScatteredLight4, 48, (int)PARA_ID.LASER_STATE, 7, Color.Gray, Color.Red);

            //泵浦五个检测值
            lblLPV.Text = UIHelper.GetParaValue((int)PARA_ID.ONLY_LIMIT_PUMP_MONITOR_OLD, 48);

          
            // Both values are treated as whole seconds. Hours are not wrapped at 24, so 100000
            // becomes 27, 46 and 40, shown as 27:46:40.
            int time1 = UIHelper.GetNumParaValue((int)PARA_ID.LASER_POWER_ON_TIME, 48);
            int time2 = UIHelper.GetNumParaValue((int)PARA_ID.LASER_EMISION_TIME, 48);
            // Worked case: 3725 gives 3725/3600 = 1, (3725/60)%60 = 2 and 3725%60 = 5, so the box
            // shows 01:02:05.
            tbPowerOnTime.Text = (time1 / 3600).ToString().PadLeft(2, '0') + ":" + ((time1 / 60) % 60).ToString().PadLeft(2, '0') + ":" + (time1 % 60).ToString().PadLeft(2, '0');
            tbLaserOnTime.Text = (time2 / 3600).ToString().PadLeft(2, '0') + ":" + ((time2 / 60) % 60).ToString().PadLeft(2, '0') + ":" + (time2 % 60).ToString().PadLeft(2, '0');
        }
        //存储激光器型号
        private void btnReadLaserModel_Click(object sender, EventArgs e)
        {
            // Command 0x3f carries no payload. The model text comes back through
            // clsMainControl.sLaserModel, which is read only once bRecReadLaserModel turns true.
            string s = DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x3f, null, 0);
            UDPHelper.Send(Encoding.UTF7.GetBytes(s));
            clsMainControl.bRecReadLaserModel = false;
            // Polls up to 100 times with 10 ms sleeps, so the UI thread blocks for about one
            // second. Nothing in the loop sets the flag, so success depends on it changing outside
            // this method during the sleeps.
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecReadLaserModel == true)
                {
                    tbLaserModel.Text = clsMainControl.sLaserModel;
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.数据读取成功));
                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.数据读取失败));
        }
        private void btnSetLaserModel_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, and the same trimmed text is what gets encoded
            // and sent.
            if (tbLaserModel.Text.Trim() == "")
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置数据为空));
                return;
            }
            // Encoding.Default depends on the machine and runtime, so the same model text can give
            // different bytes on different systems. The payload length passed on is the encoded
            // byte count, not the character count.
            byte[] buf = Encoding.Default.GetBytes(tbLaserModel.Text.Trim());
            string s = DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x40, buf, buf.Count());
            // The flag is cleared before Send, so a reply handled right after sending is still
            // seen by the loop.
            clsMainControl.bRecSetModel = false;
            UDPHelper.Send(Encoding.UTF7.GetBytes(s));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecSetModel == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置成功));
                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置失败));
        }

        private void btnSetLaserTime_Click(object sender, EventArgs e)
        {
            // The year goes out as one byte offset from 2000, so earlier years are rejected here;
            // for example, 2024 is sent as 24.
            if (dtpSetLaserTime.Value.Year < 2000)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.时间格式错误));
                return;
            }

            // bSetParaPermission is raised before sending. If it turns false while waiting, the
            // loop reports 设置时间失败 instead, and that check comes before the success check on each
            // pass.
            clsMainControl.bSetParaPermission = true;
            // Six single bytes go out in this order: year offset, month, day, hour, minute,
            // second.
            byte[] buf = new byte[6];
            buf[0] = (byte)(dtpSetLaserTime.Value.Year - 2000);
            buf[1] = Convert.ToByte(dtpSetLaserTime.Value.Month);
            buf[2] = Convert.ToByte(dtpSetLaserTime.Value.Day);
            buf[3] = Convert.ToByte(dtpSetLaserTime.Value.Hour);
            buf[4] = Convert.ToByte(dtpSetLaserTime.Value.Minute);
            buf[5] = Convert.ToByte(dtpSetLaserTime.Value.Second);
            string s = DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x39, buf, buf.Count());
            clsMainControl.bRecSetLaserTime = false;
            UDPHelper.Send(Encoding.UTF7.GetBytes(s));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bSetParaPermission == false)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置时间失败));
                    return;
                }
                if (clsMainControl.bRecSetLaserTime == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置成功));
                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置失败));
        }

        /// <summary>
        /// Only fills the picker with the local clock. Nothing is sent until btnSetLaserTime_Click
        /// runs, yet it always reports 数据读取成功.
        /// </summary>
        private void btnReadComputerTime_Click(object sender, EventArgs e)
        {
            dtpSetLaserTime.Value = DateTime.Now;
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.数据读取成功));
        }


      

      

        private void btnResetLaserUseTime_Click(object sender, EventArgs e)
        {
            // Command 0x70 has no payload. Success is judged only by bRecClearLaserWorkTime
            // turning true within about one second.
            string s = DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x70, null, 0);
            clsMainControl.bRecClearLaserWorkTime = false;
            UDPHelper.Send(Encoding.UTF7.GetBytes(s));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecClearLaserWorkTime == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.清除成功));
                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.清除失败));
        }
        private void btnSetLaserUseTime_Click(object sender, EventArgs e)
        {
            int powerOnHours = 0, powerOnMinutes = 0, powerOnSeconds = 0, emissionOnHours = 0, emissionOnMinutes = 0, emissionOnSeconds = 0;
            // A blank or non-numeric box, or text beyond int range, fails TryParse and stops the
            // handler before anything is sent.
            if (!int.TryParse(tbPowerOnHours.Text, out powerOnHours) || !int.TryParse(tbPowerOnMinutes.Text, out powerOnMinutes) || !int.TryParse(tbPowerOnSeconds.Text, out powerOnSeconds)
                || !int.TryParse(tbEmissionOnHours.Text, out emissionOnHours) || !int.TryParse(tbEmissionOnMinutes.Text, out emissionOnMinutes) || !int.TryParse(tbEmissionOnSeconds.Text, out emissionOnSeconds))
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.时间格式错误));
                return;
            }
            // Minutes and seconds are not range-checked, so 0 h 90 min becomes 5400 s. A negative
            // total, or one past the unsigned range, is reported as a format error.
            long powerOn = powerOnHours * 3600L + powerOnMinutes * 60L + powerOnSeconds;
            long emissionOn = emissionOnHours * 3600L + emissionOnMinutes * 60L + emissionOnSeconds;
            if (powerOn < 0 || powerOn > uint.MaxValue || emissionOn < 0 || emissionOn > uint.MaxValue)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.时间格式错误));
                return;
            }

            byte[] buf = new byte[8];
            byte[] powerOntemp = new byte[4];
            byte[] emissionOntemp = new byte[4];
            
            // BitConverter.GetBytes returns host byte order, which is low byte first on
            // little-endian machines. The copies below reverse each total so it goes out high byte
            // first: 3725 s, 0x00000E8D, fills buf[0..3] with 00 00 0E 8D, and bytes 4 to 7 hold
            // the emission total the same way. The range check above keeps Convert.ToUInt32 from
            // throwing.
            powerOntemp = BitConverter.GetBytes(Convert.ToUInt32(powerOn));
            emissionOntemp = BitConverter.GetBytes(Convert.ToUInt32(emissionOn));
            
            buf[0] = powerOntemp[3];
            buf[1] = powerOntemp[2];
            buf[2] = powerOntemp[1];
            buf[3] = powerOntemp[0];
            buf[4] = emissionOntemp[3];
            buf[5] = emissionOntemp[2];
            buf[6] = emissionOntemp[1];
            buf[7] = emissionOntemp[0];
           
            string s = DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x69, buf, buf.Count());
            clsMainControl.bRecSetLaserWorkTime = false;
            UDPHelper.Send(Encoding.UTF7.GetBytes(s));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecSetLaserWorkTime == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置成功));
                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置失败));
        }
        private void btnReadTime_Click(object sender, EventArgs e)
        {
            // Sends no request. It splits whatever totals UIHelper currently holds into hours,
            // minutes and seconds, and reports 数据读取成功 whatever those values are.
            int s1 = UIHelper.GetNumParaValue((int)PARA_ID.LASER_TOTAL_POWER_ON_TIME, 48);
            int s2 = UIHelper.GetNumParaValue((int)PARA_ID.LASER_TOTAL_EMISION_TIME, 48);
            // Example: 90061 gives 25, (90061/60)%60 = 1 and 90061%60 = 1, shown as 25, 01 and 01.
            // Hours are not capped, so btnSetLaserUseTime_Click can send the same total back
            // unchanged.
            tbPowerOnHours.Text = (s1 / 3600).ToString().PadLeft(2, '0');
            tbPowerOnMinutes.Text = ((s1 / 60) % 60).ToString().PadLeft(2, '0');
            tbPowerOnSeconds.Text = (s1 % 60).ToString().PadLeft(2, '0');
            tbEmissionOnHours.Text = (s2 / 3600).ToString().PadLeft(2, '0');
            tbEmissionOnMinutes.Text = ((s2 / 60) % 60).ToString().PadLeft(2, '0');
            tbEmissionOnSeconds.Text = (s2 % 60).ToString().PadLeft(2, '0');
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.数据读取成功));
        }
        //锁定
        private void btnSetUserMode_Click(object sender, EventArgs e)
        {
            // Uses the same year rule as the laser time. Only the year offset, month and day go
            // out, as three bytes with command 0x42; the picker's time of day is dropped.
            if (dtpLockDate.Value.Year < 2000)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.时间格式错误));
                return;
            }
            byte[] buf = new byte[3];
            buf[0] = (byte)(dtpLockDate.Value.Year - 2000);
            buf[1] = Convert.ToByte(dtpLockDate.Value.Month);
            buf[2] = Convert.ToByte(dtpLockDate.Value.Day);
            string s = DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x42, buf, buf.Count());
            clsMainControl.bRecSetUserMode = false;
            UDPHelper.Send(Encoding.UTF7.GetBytes(s));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecSetUserMode == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置成功));
                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置失败));
        }
        private void btnReadSN_Click(object sender, EventArgs e)
        {
            // When ParamList is null, no request is built or sent, but the wait loop below still
            // runs for up to 1.2 s.
            if (clsMainControl.ParamList != null)
            {
                // The result starts as successful, so only a later change to false leads to the
                // FrmReadParaResult dialog. ManualReadParaList is replaced with a one-entry list
                // for the serial number, and SendStr is sent as it stands after GetCmd(false) and
                // InitReadParaDataBuffer have run.
                clsMainControl.bReadParaResultSuccess = true;
                clsMainControl.ManualReadParaList = new List<byte[]>();
                clsMainControl.ManualReadParaList.Add(DataHelper.GetSingleReadBuffer(48, (int)PARA_ID.LASER_SN));
                clsMainControl.GetCmd(false);
                InitReadParaDataBuffer();
                // This path encodes SendStr with ASCII, while the command handlers use UTF7.
                UDPHelper.Send(Encoding.ASCII.GetBytes(clsMainControl.SendStr));
            }
            //延时1.2秒
            for (int i = 0; i < 12; i++)
            {
                // Waits up to twelve times 100 ms. If CheckReadParaResult never returns true, the
                // method ends with no message at all.
                if (UIHelper.CheckReadParaResult() == true)
                {
                    if (clsMainControl.bReadParaResultSuccess == true)
                    {
                        txtSN.Text = UIHelper.GetParaValue((int)PARA_ID.LASER_SN, 48);
                        MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.数据读取成功));
                    }
                    else
                    {
                        FrmReadParaResult frmReadParaResult = new FrmReadParaResult();
                        frmReadParaResult.ShowDialog();
                    }
                    return;
                }
                Thread.Sleep(100);
            }
        }
        private void btnSetSN_Click(object sender, EventArgs e)
        {
            // A length other than nine is still allowed after Yes in the dialog; only No stops the
            // set.
            if (txtSN.Text.Trim().Length != 9)
            {
                if (MessageBox.Show("激光器序列号长度不是9位，是否确定设置该参数？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            // The flag is raised before SetTextBoxPara and checked after it; a false value then
            // leads to 设置参数过于频繁. ManualSetParaList is cleared first so earlier entries do not
            // carry into this set.
            clsMainControl.bSetParaCondition = true;//设置参数时间间隔
            clsMainControl.ManualSetParaList.Clear();
            UIHelper.SetTextBoxPara(txtSN, 48, (int)PARA_ID.LASER_SN);
            if (clsMainControl.bSetParaCondition)
            {
                // No frame is sent here. A non-empty detail list opens FrmSetParaDetail, and an
                // empty one gives 未检测到设置参数.
                clsMainControl.InitSetParaDetailList();
                if (clsMainControl.setParaDetailList.Count() == 0)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.未检测到设置参数));
                }
                else
                {
                    FrmSetParaDetail frmSetParaDetail = new FrmSetParaDetail();
                    frmSetParaDetail.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置参数过于频繁));
            }
        }

        private void btnReadIP_Click(object sender, EventArgs e)
        {
            // The result state and message type are set before sending, so CheckShortMsgResult(0)
            // starts from 等待接收. If it returns false, this method shows nothing itself.
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.等待接收;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.读IP;
            UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.读IP));
            if (UIHelper.CheckShortMsgResult(0))
            {
                tbIP.Text = clsMainControl.RecShortMsgPara.sIP.ToString();
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.数据读取成功));
            }
            else
            {
 
            }
        }
        /// <summary>
        /// Same sequence as btnReadIP_Click, using the mask message type and filling tbMask from
        /// RecShortMsgPara.sMask.
        /// </summary>
        private void btnReadMask_Click(object sender, EventArgs e)
        {
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.等待接收;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.读子网掩码;
            UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.读子网掩码));
            if (UIHelper.CheckShortMsgResult(0))
            {
                tbMask.Text = clsMainControl.RecShortMsgPara.sMask.ToString();
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.数据读取成功));
            }
            else
            {
                
            }
        }
        private void btnSetIP_Click(object sender, EventArgs e)
        {
            try
            {
                // An exception from the validator is handled the same as a failed check.
                // SendShortMsgPara.sIP changes only when the text is valid.
                if (CommHelper.ValidateIPAddress(tbIP.Text))
                {
                    clsMainControl.SendShortMsgPara.sIP = tbIP.Text;
                }
                else
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.无效IP));
                    return;
                }
            }
            catch
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.无效IP));
                return;
            }
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.等待接收;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.设置IP;
            UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.设置IP));
            // The value returned by CheckShortMsgResult(1) is ignored, and this method shows
            // nothing after sending.
            UIHelper.CheckShortMsgResult(1);
        }
        private void btnSetMask_Click(object sender, EventArgs e)
        {
            try
            {
                // The mask goes through the same CommHelper.ValidateIPAddress check and reuses the
                // 无效IP message.
                if (CommHelper.ValidateIPAddress(tbMask.Text))
                {
                    clsMainControl.SendShortMsgPara.sMask = tbMask.Text;
                }
                else
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.无效IP));
                    return;
                }
            }
            catch
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.无效IP));
                return;
            }
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.等待接收;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.设置子网掩码;
            UDPHelper.Send(UIHelper.GetShortMsgByts(SHORT_MSG_TYPE.设置子网掩码));
            UIHelper.CheckShortMsgResult(1);
        }
        private void btnClearFiberBrokeAlarm_Click(object sender, EventArgs e)
        {
            // Command 0x76 has no payload. It waits on bMasterRecClearFiberAlarm the same way as
            // the other one-second polls.
            string s = DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x76, null, 0);
            clsMainControl.bMasterRecClearFiberAlarm = false;
            UDPHelper.Send(Encoding.UTF7.GetBytes(s));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bMasterRecClearFiberAlarm == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.清除成功));
                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.清除失败));
        }

        private void CtrMasterModule_Load(object sender, EventArgs e)
        {
            // The 200 ms pause sits between ReadMaster and the SetMyBtnState calls, which all read
            // LASER_PROTECT_STATU positions. This runs once at load, so later changes are not
            // picked up here.
            clsMainControl.ReadMaster();
            Thread.Sleep(200);
            UIHelper.SetMyBtnState(myBtnParaMemory, 48, (int)PARA_ID.LASER_PROTECT_STATU, 23);
            //发射使能
            UIHelper.SetMyBtnState(myBtnEmissionEnable, 48, (int)PARA_ID.LASER_PROTECT_STATU, 0);
            //功率使能
            UIHelper.SetMyBtnState(myBtnPowerEnable, 48, (int)PARA_ID.LASER_PROTECT_STATU, 1);
            //高反监控使能
            UIHelper.SetMyBtnState(myBtnHighEnable, 48, (int)PARA_ID.LASER_PROTECT_STATU, 10);
            //内部光路监控使能
            UIHelper.SetMyBtnState(myBtnScatteredEnable1, 48, (int)PARA_ID.LASER_PROTECT_STATU, 11);
            UIHelper.SetMyBtnState(myBtnScatteredEnable2, 48, (int)PARA_ID.LASER_PROTECT_STATU, 12);
            // Positions do not follow button order: myBtnScatteredEnable3 and
            // myBtnScatteredEnable4 use 8 and 9, after 11 and 12.
            UIHelper.SetMyBtnState(myBtnScatteredEnable3, 48, (int)PARA_ID.LASER_PROTECT_STATU, 8);
            UIHelper.SetMyBtnState(myBtnScatteredEnable4, 48, (int)PARA_ID.LASER_PROTECT_STATU, 9);
            //E方信号
            UIHelper.SetMyBtnState(myBtnACDCEnable, 48, (int)PARA_ID.LASER_PROTECT_STATU, 2);
            // The Checked states set for myBtnACDCErr and myBtnACDCOpen are what the timer tick
            // turns into the lblACDCErr and lblACDCOpen texts.
            UIHelper.SetMyBtnState(myBtnACDCErr, 48, (int)PARA_ID.LASER_PROTECT_STATU, 5);
            UIHelper.SetMyBtnState(myBtnACDCOpen, 48, (int)PARA_ID.LASER_PROTECT_STATU, 6);
            UIHelper.SetMyBtnState(myBtnACDCCAN, 48, (int)PARA_ID.LASER_PROTECT_STATU, 7);

            //电流控制信号
            UIHelper.SetMyBtnState(myBtncurrentdriveEnable, 48, (int)PARA_ID.LASER_PROTECT_STATU, 4);
            // Likewise, myBtnCurrentErr and myBtnOPEN drive lblDCDCErr and lblDCDCOpen on each
            // tick.
            UIHelper.SetMyBtnState(myBtnCurrentErr, 48, (int)PARA_ID.LASER_PROTECT_STATU, 13);
            UIHelper.SetMyBtnState(myBtnOPEN, 48, (int)PARA_ID.LASER_PROTECT_STATU, 14);
            UIHelper.SetMyBtnState(myBtnCurrentCAN, 48, (int)PARA_ID.LASER_PROTECT_STATU, 15);

            //温度
            UIHelper.SetMyBtnState(myBtnTemp1, 48, (int)PARA_ID.LASER_PROTECT_STATU, 18);
            UIHelper.SetMyBtnState(myBtnTemp2, 48, (int)PARA_ID.LASER_PROTECT_STATU, 19);
            UIHelper.SetMyBtnState(myBtnTemp3, 48, (int)PARA_ID.LASER_PROTECT_STATU, 20);
            UIHelper.SetMyBtnState(myBtnTemp4, 48, (int)PARA_ID.LASER_PROTECT_STATU, 21);
            UIHelper.SetMyBtnState(myBtnTemp5, 48, (int)PARA_ID.LASER_PROTECT_STATU, 22);
            //内部互锁使能
            UIHelper.SetMyBtnState(myBtnInterlock, 48, (int)PARA_ID.LASER_PROTECT_STATU, 17);

            //默认选项
            if (myBtnACDCCAN.Checked)
            {
                // isDisplyACDC and isDisplyDCDC are copied from the CAN buttons only at load;
                // later changes to those buttons do not update them here.
                clsMainControl.isDisplyACDC = true;
            }
            else
            {
                clsMainControl.isDisplyACDC = false;
            }

            if (myBtnCurrentCAN.Checked)
            {
                clsMainControl.isDisplyDCDC = true;
            }
            else
            {
                clsMainControl.isDisplyDCDC = false;
            }
        }

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            // Trimmed texts are compared, so surrounding spaces never cause a mismatch. The checks
            // run in this order: mismatch, empty, longer than 16.
            if (tbPassword.Text.Trim() != tbPasswordAgain.Text.Trim())
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.密码不一致));
                return;
            }
            if (tbPassword.Text.Trim() == "")
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.密码不能为空));
                return;
            }
            if (tbPassword.Text.Trim().Length > 16)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.密码超过16位));
                return;
            }
            // The eight-byte buffer is sent in full whatever the password length. If StrToHexByte2
            // packs two hex digits per byte, 16 characters fill it exactly.
            byte[] buf = new byte[8];
            if (!CommHelper.StrToHexByte2(tbPassword.Text.Trim(), ref buf))
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.密码必须为十六进制数));
                return;
            }
            string s = DataHelper.GetSendComm((ushort)clsMainControl.iCommAddress, 0x37, buf, buf.Count());
            clsMainControl.bRecSetPassword = false;
            UDPHelper.Send(Encoding.UTF7.GetBytes(s));
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bRecSetPassword == true)
                {
                    MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置成功));
                    // The boxes are cleared only on success, so after a failure the entered
                    // password stays for a retry.
                    tbPassword.Clear();
                    tbPasswordAgain.Clear();
                    return;
                }
                Thread.Sleep(10);
            }
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.设置失败));
        }

        //从文件读取数据
        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            // Any exception, such as bad hex or a file read error, ends the whole load with a
            // message. Entries already updated stay changed, and the Show* refresh does not run.
            try
            {
                OpenFileDialog OpenFile = new OpenFileDialog();
                OpenFile.Multiselect = false;
                OpenFile.Title = "请选择文件";
                OpenFile.Filter = "rlp4100文件(.rlp4100)|*.rlp4100";
                OpenFile.InitialDirectory = Application.StartupPath;
                if (OpenFile.ShowDialog() == DialogResult.OK)
                {
                    // readLines is a field, so the last loaded lines remain available after this
                    // handler ends.
                    readLines = File.ReadAllLines(OpenFile.FileName, Encoding.Default);
                    for (int i = 0; i < readLines.Count(); i++)
                    {
                        // A useful line must be key=value with exactly one '='. Other lines, keys
                        // not exactly ten characters long and keys absent from CurrentValue are
                        // skipped silently.
                        string[] str = readLines[i].Split('=');
                        if (str.Count() == 2)
                        {
                            if (str[0].Length == 10)
                            {
                                // Convert.ToInt32 with base 16 accepts a 0x prefix, so a key such
                                // as 0x30000012 parses to that id. Ten bare hex digits overflow
                                // and throw, which stops the load.
                                int k = Convert.ToInt32(str[0], 16);
                                if (clsMainControl.CurrentValue.ContainsKey(k))
                                {
                                    DataMsg item = clsMainControl.CurrentValue[k];
                                    item.readTime = DateTime.Now;
                                    item.recReadTime = DateTime.Now;
                                    item.bReadFromFile = true;
                                    byte[] a = new byte[4];
                                    // The value is split high byte first, so 0x000001F4 gives 00
                                    // 00 01 F4; the string is parsed once per byte.
                                    a[0] = (byte)((Convert.ToInt32(str[1], 16) >> 24) & 0xff);
                                    a[1] = (byte)((Convert.ToInt32(str[1], 16) >> 16) & 0xff);
                                    a[2] = (byte)((Convert.ToInt32(str[1], 16) >> 8) & 0xff);
                                    a[3] = (byte)((Convert.ToInt32(str[1], 16) >> 0) & 0xff);
                                    item.readByts = a;
                                    // The data type is the key's top byte, for example 0x30 for
                                    // key 0x30000012.
                                    item.recReadDataType = (byte)(k >> 24);
                                    clsMainControl.CurrentValue[k] = item;
                                }
                            }
                        }
                    }
                    // The refresh goes through clsMainControl.ctrMasterModule rather than this, so
                    // it redraws whichever page that field refers to.
                    clsMainControl.ctrMasterModule.ShowReadBasicResult();
                    clsMainControl.ctrMasterModule.ShowReadCorrectionResult();
                    clsMainControl.ctrMasterModule.ShowReadOpticalResult();
                    clsMainControl.ctrMasterModule.ShowReadPowerResult();
                    clsMainControl.ctrMasterModule.ShowReadTemprResult();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("解析数据失败" + ex.ToString());
            }
        }





    }
}
