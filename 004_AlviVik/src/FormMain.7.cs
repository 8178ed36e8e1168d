using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AlviVik
{
    public partial class FormMain : Form
    {
        private Point mouseOff;             //鼠标按下点相对窗体的偏移（取负）

        private const int WM_SYSCOMMAND = 0x0112;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        #region 状态刷新
        /// <summary>
        /// 主界面状态：指示灯、功率、温度、开关状态（主控状态字 CurrentState1..3）
        /// </summary>
        private void tmr_ShowState_Tick(object sender, EventArgs e)
        {
            bool bConnected = clsMainControl.bTcpClientConnected || (clsMainControl.udpClient != null && clsMainControl.udpClient.Client != null);
            lblLaserIPValue.Text = clsMainControl.sLaserIP;
            lblConnStateValue.Text = clsMainControl.GetLang(bConnected ? LANG_NAME.Main_Msg_Connected : LANG_NAME.Main_Msg_NotConnected);
            lblSoftType.Text = clsMainControl.laserType.ToString();

            uint state1 = (uint)clsMainControl.GetNumParaValue(0x3E, (int)MASTER_ID.CurrentState1);
            uint state2 = (uint)clsMainControl.GetNumParaValue(0x3E, (int)MASTER_ID.CurrentState2);
            SetLamp(pbPower, Bit(state1, (int)MASTER_STATE1.MainPowerOn), Color.LimeGreen);
            SetLamp(pbAlarm, Bit(state1, (int)MASTER_STATE1.LaserAlarm), Color.Red);
            SetLamp(pbReady, Bit(state1, (int)MASTER_STATE1.LaserReady), Color.LimeGreen);
            SetLamp(pbEmissionOn, Bit(state1, (int)MASTER_STATE1.EmissionOn), Color.Orange);

            myBtnMainPowerOn.Checked = Bit(state1, (int)MASTER_STATE1.MainPowerOn);
            myBtnGuideLaser.Checked = Bit(state1, (int)MASTER_STATE1.GuideLaser);
            myBtnExternalControl.Checked = Bit(state1, (int)MASTER_STATE1.ExternalEmissionEnable);
            myBtnADMode.Checked = Bit(state1, (int)MASTER_STATE1.ADMode);
            myBtnLinear.Checked = Bit(state1, (int)MASTER_STATE1.LinearCorrection);

            SetLamp(pbStateInterlock1, Bit(state2, (int)MASTER_STATE2.Interlock1), Color.LimeGreen);
            SetLamp(pbStateInterlock2, Bit(state2, (int)MASTER_STATE2.Interlock2), Color.LimeGreen);
            SetLamp(pbStateEmergencyStop, Bit(state2, (int)MASTER_STATE2.EmergencyStop), Color.Red);
            SetLamp(pbStateQcwModule, Bit(state1, (int)MASTER_STATE1.QcwModule), Color.LimeGreen);
            SetLamp(pbStateSlowControl, Bit(state1, (int)MASTER_STATE1.SlowControl), Color.LimeGreen);
            SetLamp(pbStateREMmode, Bit(state1, (int)MASTER_STATE1.REMmode), Color.LimeGreen);
            SetLamp(pbStateProgramMode, Bit(state1, (int)MASTER_STATE1.ProgramMode), Color.LimeGreen);

            lblPowerValue.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.CurrentLaserPowerPower);
            lblPowerPercentVaule.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.SetPowerPercent);
            lblLaserTempValue.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.MachineInternalTemperature);

            tbLaserCurrentWaterFlow1.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.LaserCurrentWaterFlow1);
            tbLaserCurrentWaterFlow2.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.LaserCurrentWaterFlow2);
            tbFiberCurrentWaterFlow.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.FiberCurrentWaterFlow);
            tbAnalogVoltageValue.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.AnalogVoltageValue);
            tbCurrentInternalControlFrequency.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.CurrentInternalControlFrequency);
            tbCurrentInternalControlDuty.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.CurrentInternalControlDuty);
            tbCurrentInternalControlPulseWidth.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.CurrentInternalControlPulseWidth);
            tbPowerOnTime.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.LaserTotalPowerOnTime);
            tbPowerOnTimeToday.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.LaserTodayPowerOnTime);
            tbLaserOnTime.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.LaserTotalLaserOnTime);
            tbLaserOnTimeToday.Text = clsMainControl.GetParaValue(0x3E, (int)MASTER_ID.LaserTodayLaserOnTime);
        }

        private static bool Bit(uint word, int bit)
        {
            return ((word >> bit) & 1) == 1;
        }

        private static void SetLamp(PictureBox pb, bool bOn, Color onColor)
        {
            pb.BackColor = bOn ? onColor : Color.Gray;
        }

        /// <summary>
        /// 功率曲线：每 30ms 取一次当前功率，画最近 iMaxTime 毫秒（纵轴 fMinValue..fMaxValue）
        /// </summary>
        private void tmrDrawCruve_Tick(object sender, EventArgs e)
        {
            struct_PowerInfo info = new struct_PowerInfo();
            info.time = DateTime.Now;
            info.iPower = (int)clsMainControl.GetNumParaValue(0x3E, (int)MASTER_ID.CurrentLaserPowerPower);
            powerList.Add(info);
            powerList.RemoveAll(p => (info.time - p.time).TotalMilliseconds > iMaxTime);

            Bitmap bmp = new Bitmap(bmpWidth, bmpHeight);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                int w = bmpWidth - ilocationLeft - ilocationRight;
                int h = bmpHeight - ilocationUp - ilocationDown;
                g.DrawRectangle(Pens.Gray, ilocationLeft, ilocationUp, w, h);
                g.DrawString(fMaxValue.ToString(), Font, Brushes.Black, 0, 0);
                g.DrawString(fMinValue.ToString(), Font, Brushes.Black, 0, bmpHeight - ilocationDown);
                List<PointF> points = new List<PointF>();
                foreach (struct_PowerInfo p in powerList)
                {
                    float x = ilocationLeft + w - ilineXLocationRight - (float)(info.time - p.time).TotalMilliseconds * w / iMaxTime;
                    float y = ilocationUp + ilineYLocationUp + h - (Math.Min(Math.Max(p.iPower, fMinValue), fMaxValue) - fMinValue) * h / (fMaxValue - fMinValue);
                    points.Add(new PointF(x, y));
                }
                if (points.Count > 1)
                    g.DrawLines(Pens.Red, points.ToArray());
            }
            Image old = m_pic_tempCruve.Image;
            m_pic_tempCruve.Image = bmp;
            if (old != null)
                old.Dispose();
        }
        #endregion

        #region 模块状态与模块参数
        /// <summary>
        /// 读模块在线列表（主控 SlaveControlOnline32L/H），显示各模块在线状态
        /// </summary>
        private void ReadModuleState(bool bShowMsg)
        {
            clsMainControl.bReadParaResultSuccess = true;
            List<byte[]> readParaList = new List<byte[]>();
            readParaList.Add(clsMainControl.GetSingleReadBuffer(0x3E, (int)MASTER_ID.SlaveControlOnline32L));
            readParaList.Add(clsMainControl.GetSingleReadBuffer(0x3E, (int)MASTER_ID.SlaveControlOnline32H));
            clsMainControl.InitReadParaList(readParaList);
            clsMainControl.ReadPara();
            for (int i = 0; i < clsMainControl.iManualReadParaTimeOut / 100 + 2; i++)
            {
                Application.DoEvents();
                if (clsMainControl.CheckReadParaResult())
                {
                    ShowModuleState();
                    if (bShowMsg)
                        MessageBox.Show(clsMainControl.GetLang(clsMainControl.bReadParaResultSuccess ? LANG_NAME.Main_Msg_ReadSuccess : LANG_NAME.Main_Msg_ReadFailure));
                    return;
                }
                Thread.Sleep(100);
            }
        }

        private void ShowModuleState()
        {
            uint online32L = (uint)clsMainControl.GetNumParaValue(0x3E, (int)MASTER_ID.SlaveControlOnline32L);
            uint online32H = (uint)clsMainControl.GetNumParaValue(0x3E, (int)MASTER_ID.SlaveControlOnline32H);
            foreach (MODULE_ID id in clsMainControl.ModuleBuffer.Keys)
            {
                string name = id.ToString().Replace("Dehumidity", "DehumidityModule");
                Control[] pb = tabCtrModuleState.Controls.Find("pbState" + name, true);
                if (pb.Length == 0)
                    continue;
                bool bOnline = (int)id < 32 ? Bit(online32L, (int)id) : Bit(online32H, (int)id - 32);
                pb[0].BackColor = bOnline ? Color.LimeGreen : Color.Gray;
            }
        }

        private void btnReadModuleState_Click(object sender, EventArgs e)
        {
            ReadModuleState(true);
        }

        /// <summary>
        /// 设定各光模块的使能：所用寄存器在第一版代码中没有命名，随模块状态页面一起做
        /// </summary>
        private void btnSetModuleState_Click(object sender, EventArgs e)
        {
        }

        private void myBtnEnableOpticalModule_Click(object sender, EventArgs e)
        {
            myButtonCheck f = (myButtonCheck)sender;
            f.Checked = !f.Checked;
        }

        /// <summary>
        /// 在模块参数页的 Container 中显示模块的参数页面：主控、光模块各有页面，其他模块列出其参数
        /// </summary>
        private void ShowModulePage(MODULE_ID id)
        {
            while (Container.Controls.Count > 0)
                Container.Controls[0].Dispose();
            Control page;
            if (id == MODULE_ID.MasterControl)
                page = new CtrMasterControl();
            else if (id >= MODULE_ID.OpticalModule1 && id <= MODULE_ID.OpticalModule20)
                page = new CtrOpticalModule(id);
            else
                page = new CtrParaPage((int)id);
            page.Dock = DockStyle.Fill;
            Container.Controls.Add(page);
        }

        private void ShowModulePara(MODULE_ID id)
        {
            tabControl.SelectedTab = tabItemModulePara;
            ShowModulePage(id);
        }

        private void treeViewSlaveControl_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            foreach (MODULE_INFO module in clsMainControl.ModuleBuffer.Values)
            {
                if (e.Node.Level == 1 && (module.moduleName_CH == e.Node.Text || module.moduleName_EN == e.Node.Text))
                    ShowModulePage(module.moduleID);
            }
        }

        private void pbParaOpticalModule_Click(object sender, EventArgs e)
        {
            ShowModulePara((MODULE_ID)Convert.ToInt32(((Control)sender).Name.Replace("pbParaOpticalModule", "")));
        }

        private void pbParaWaterMonitor_Click(object sender, EventArgs e)
        {
            ShowModulePara(MODULE_ID.WaterMonitor);
        }

        private void pbParaRingSpot_Click(object sender, EventArgs e)
        {
            ShowModulePara(MODULE_ID.RingSpotControl);
        }

        private void pbParaSingleOptocoupler_Click(object sender, EventArgs e)
        {
            ShowModulePara(MODULE_ID.SingleOptocoupler);
        }

        private void pbParaBeamSwitchControl_Click(object sender, EventArgs e)
        {
            ShowModulePara(MODULE_ID.BeamSwitchControl);
        }

        private void pbParaQDMonitor_Click(object sender, EventArgs e)
        {
            ShowModulePara(MODULE_ID.QDMonitor);
        }

        private void pbParaDehumidityModule_Click(object sender, EventArgs e)
        {
            ShowModulePara(MODULE_ID.Dehumidity);
        }

        private void pbParaBeamCombination_Click(object sender, EventArgs e)
        {
            ShowModulePara(MODULE_ID.BeamCombination);
        }

        private void pbParaMasterControl_Click(object sender, EventArgs e)
        {
            ShowModulePara(MODULE_ID.MasterControl);
        }

        //功率补偿：主控页面的功率显示校正与功率线性修正
        private void btnPowerCompen_Click(object sender, EventArgs e)
        {
            ShowModulePara(MODULE_ID.MasterControl);
        }
        #endregion

        #region 光切换测试
        /// <summary>
        /// 光切换测试参数（测试次数、关断超时、功率下限、内部使能）：随光切换测试一起做，目前为零值
        /// </summary>
        private void ReadBeamSwitchTestPara()
        {
            strBeamSwitchTestPara = new Struct_BeamSwitchTestPara();
        }

        /// <summary>
        /// 光切换测试线程：随光切换测试一起做
        /// </summary>
        private void StartBeamSwitchTestThread()
        {
        }

        private void btnBeamSwitchTest_Start_Click(object sender, EventArgs e)
        {
            beamSwitchTestState = BeamSwtichTestState.StateRunning;
            tbBeamSwitchTest_CurrentState.Text = beamSwitchTestState.ToString();
        }

        private void btnBeamSwitchTest_Stop_Click(object sender, EventArgs e)
        {
            beamSwitchTestState = BeamSwtichTestState.StateIdle;
            tbBeamSwitchTest_CurrentState.Text = beamSwitchTestState.ToString();
        }

        //保存测试记录
        private void btnBeamSwitchTest_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "*.txt|*.txt";
            if (dlg.ShowDialog() == DialogResult.OK)
                File.WriteAllLines(dlg.FileName, logList.Concat(tbLog.Items.Cast<object>().Select(o => o.ToString())));
        }
        #endregion
    }
}
