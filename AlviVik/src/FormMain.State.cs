/*
 * Refreshes the main form from the parameter values held by clsMainControl. A status timer decodes
 * the master state words bit by bit into lamps, toggle buttons and readouts. A curve timer keeps a
 * sliding window of power-meter samples, redraws them and copies beam-switch test progress and log
 * lines to the UI. The module pages read and write the slave online bitmask and host one parameter
 * page per module. The beam-switch test runs as a step state machine on a background thread. It
 * shares its counters, state and the locked logList with the UI-thread handlers.
 */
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

        /// <summary>
        /// P/Invoke declaration of the Win32 SendMessage; the call returns only after the target
        /// window has handled the message.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// P/Invoke declaration of the Win32 SwitchToThisWindow, which brings the given window to
        /// the foreground.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        #region 状态刷新
        /// <summary>
        /// 主界面状态：指示灯、功率、温度、开关状态（主控状态字 CurrentState1..3）
        /// </summary>
        private void tmr_ShowState_Tick(object sender, EventArgs e)
        {
            // UDP: connected while the laser has answered within the last four poll cycles
            bool bConnected = clsMainControl.bTcpClientConnected || (clsMainControl.udpClient != null && (DateTime.Now - clsMainControl.lastRecTime).TotalMilliseconds < 2000);
            // The connected text uses bConnected from above, so with UDP a laser that stops
            // answering shows as not connected 2000 ms after its last reply.
            lblLaserIPValue.Text = clsMainControl.sLaserIP;
            lblConnStateValue.Text = clsMainControl.GetLang(bConnected ? LANG_NAME.Main_Msg_Connected : LANG_NAME.Main_Msg_NotConnected);
            lblSoftType.Text = clsMainControl.laserType.ToString();

            // The two status words are cast to uint so Bit can test single flags at the positions
            // given by MASTER_STATE1 and MASTER_STATE2; for example, state1 = 0x5 has bits 0 and 2
            // set.
            uint state1 = (uint)clsMainControl.GetNumParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.CurrentState1);
            uint state2 = (uint)clsMainControl.GetNumParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.CurrentState2);
            // A set bit lights the lamp in the given colour and a clear bit turns it gray; alarm
            // and emergency stop use red, emission uses orange.
            SetLamp(pbPower, Bit(state1, (int)MASTER_STATE1.MainPowerOn), Color.LimeGreen);
            SetLamp(pbAlarm, Bit(state1, (int)MASTER_STATE1.LaserAlarm), Color.Red);
            SetLamp(pbReady, Bit(state1, (int)MASTER_STATE1.LaserReady), Color.LimeGreen);
            SetLamp(pbEmissionOn, Bit(state1, (int)MASTER_STATE1.EmissionOn), Color.Orange);

            // Checked is overwritten on every tick, so these buttons always mirror the laser's
            // reported state rather than the last click.
            myBtnMainPowerOn.Checked = Bit(state1, (int)MASTER_STATE1.MainPowerOn);
            myBtnGuideLaser.Checked = Bit(state1, (int)MASTER_STATE1.GuideLaser);
            myBtnExternalControl.Checked = Bit(state1, (int)MASTER_STATE1.ExternalEmissionEnable);
            myBtnADMode.Checked = Bit(state1, (int)MASTER_STATE1.ADMode);
            myBtnLinear.Checked = Bit(state1, (int)MASTER_STATE1.LinearCorrection);

            SetLamp(pbStateInterlock1, Bit(state2, (int)MASTER_STATE2.Interlock1), Color.LimeGreen);
            SetLamp(pbStateInterlock2, Bit(state2, (int)MASTER_STATE2.Interlock2), Color.LimeGreen);
            SetLamp(pbStateEmergencyStop, Bit(state2, (int)MASTER_STATE2.EmergencyStop), Color.Red);
            // These four lamps sit among the state2 lamps but take their bits from state1.
            SetLamp(pbStateQcwModule, Bit(state1, (int)MASTER_STATE1.QcwModule), Color.LimeGreen);
            SetLamp(pbStateSlowControl, Bit(state1, (int)MASTER_STATE1.SlowControl), Color.LimeGreen);
            SetLamp(pbStateREMmode, Bit(state1, (int)MASTER_STATE1.REMmode), Color.LimeGreen);
            SetLamp(pbStateProgramMode, Bit(state1, (int)MASTER_STATE1.ProgramMode), Color.LimeGreen);

            // Readings are shown as the strings GetParaValue returns, with no formatting here.
            lblPowerValue.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.CurrentLaserPowerPower);
            lblPowerPercentVaule.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.SetPowerPercent);
            lblLaserTempValue.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.MachineInternalTemperature);
            // Software version comes from the IndustrialComputer module and hardware version from
            // the master's MCUVersion; an empty string is shown as "-".
            string sSoftwareVersion = clsMainControl.GetParaValue((int)MODULE_ID.IndustrialComputer, (int)IPC_ID.SoftwareVersion), sHardwareVersion = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.MCUVersion);
            lblSoftwareVersionValue.Text = sSoftwareVersion == "" ? "-" : sSoftwareVersion;
            lblHardwareVersionValue.Text = sHardwareVersion == "" ? "-" : sHardwareVersion;

            tbLaserCurrentWaterFlow1.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.LaserCurrentWaterFlow1);
            tbLaserCurrentWaterFlow2.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.LaserCurrentWaterFlow2);
            tbFiberCurrentWaterFlow.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.FiberCurrentWaterFlow);
            tbAnalogVoltageValue.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.AnalogVoltageValue);
            tbCurrentInternalControlFrequency.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.CurrentInternalControlFrequency);
            tbCurrentInternalControlDuty.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.CurrentInternalControlDuty);
            tbCurrentInternalControlPulseWidth.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.CurrentInternalControlPulseWidth);
            tbPowerOnTime.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.LaserTotalPowerOnTime);
            tbPowerOnTimeToday.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.LaserTodayPowerOnTime);
            tbLaserOnTime.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.LaserTotalLaserOnTime);
            tbLaserOnTimeToday.Text = clsMainControl.GetParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.LaserTodayLaserOnTime);
        }

        /// <summary>
        /// 表头显示当前模式；模块状态页只在服务模式（调试、演示）显示
        /// </summary>
        private void ShowMode()
        {
            // The header shows the mode name on every call, and the module state page is only
            // offered in Debug_Mode and Demo_Mode.
            lblMode.Text = clsMainControl.GetModeName(clsMainControl.mode);
            tabItemModuleState.Visible = clsMainControl.mode == MODE.Debug_Mode || clsMainControl.mode == MODE.Demo_Mode;
            // If the hidden page was the selected one, the selection moves to the main tab so the
            // control is not left on an invisible page.
            if (!tabItemModuleState.Visible && tabControl.SelectedTab == tabItemModuleState)
                tabControl.SelectedTab = tabItemMain;
        }

        /// <summary>
        /// Shifts the word right by bit and keeps the lowest bit; for word 0b1010, bit 3 gives true
        /// and bit 0 gives false. For uint, C# masks the shift count to 0..31, so callers split
        /// higher positions across a second word.
        /// </summary>
        private static bool Bit(uint word, int bit)
        {
            return ((word >> bit) & 1) == 1;
        }

        /// <summary>
        /// Any lamp whose state is off shows gray, whatever its on colour.
        /// </summary>
        private static void SetLamp(PictureBox pb, bool bOn, Color onColor)
        {
            pb.BackColor = bOn ? onColor : Color.Gray;
        }

        /// <summary>
        /// 功率曲线（功率计读数）：每 30ms 记一点，画最近 iMaxTime 毫秒的中心光（红）与环光（蓝），纵轴 fMinValue..fMaxValue；
        /// 并刷新光切换测试的状态、计数、报警与测试记录
        /// </summary>
        private void tmrDrawCruve_Tick(object sender, EventArgs e)
        {
            // Each tick appends one sample of the latest power-meter readings, which the test
            // thread copies into iRecCenterPower and iRecRingPower.
            struct_PowerInfo info = new struct_PowerInfo();
            info.time = DateTime.Now;
            info.iCenterPower = iRecCenterPower;
            info.iRingPower = iRecRingPower;
            powerList.Add(info);
            // Drops samples older than iMaxTime ms relative to the newest one, so the list holds
            // at most one window of points.
            powerList.RemoveAll(p => (info.time - p.time).TotalMilliseconds > iMaxTime);

            // A fresh bitmap is drawn every tick and swapped into the picture box below.
            Bitmap bmp = new Bitmap(bmpWidth, bmpHeight);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // w and h are the plot area inside the four margins; the gray frame and the
                // min/max labels mark its bounds.
                int w = bmpWidth - ilocationLeft - ilocationRight;
                int h = bmpHeight - ilocationUp - ilocationDown;
                g.DrawRectangle(Pens.Gray, ilocationLeft, ilocationUp, w, h);
                g.DrawString(fMaxValue.ToString(), Font, Brushes.Black, 0, 0);
                g.DrawString(fMinValue.ToString(), Font, Brushes.Black, 0, bmpHeight - ilocationDown);
                foreach (Pen pen in new[] { Pens.Red, Pens.Blue })
                {
                    List<PointF> points = new List<PointF>();
                    foreach (struct_PowerInfo p in powerList)
                    {
                        // The red pass plots the center power and the blue pass plots the ring
                        // power.
                        int power = pen == Pens.Red ? p.iCenterPower : p.iRingPower;
                        // The newest sample sits at the right edge less ilineXLocationRight, and
                        // older samples move left in proportion to their age; with w = 600 and
                        // iMaxTime = 6000, a sample 3000 ms old lands 300 px left of the newest.
                        float x = ilocationLeft + w - ilineXLocationRight - (float)(info.time - p.time).TotalMilliseconds * w / iMaxTime;
                        // Power is clamped to fMinValue..fMaxValue and scaled so fMinValue is at
                        // the bottom and fMaxValue at the top; with min 0, max 1000 and h = 200, a
                        // power of 250 sits 50 px above the bottom before the ilineYLocationUp
                        // shift.
                        float y = ilocationUp + ilineYLocationUp + h - (Math.Min(Math.Max(power, fMinValue), fMaxValue) - fMinValue) * h / (fMaxValue - fMinValue);
                        points.Add(new PointF(x, y));
                    }
                    // DrawLines needs at least two points, so a series with fewer is skipped.
                    if (points.Count > 1)
                        g.DrawLines(pen, points.ToArray());
                }
            }
            // The old image is disposed only after the new one is assigned, so the picture box
            // never holds a disposed bitmap and no bitmap is left behind per tick.
            Image old = m_pic_tempCruve.Image;
            m_pic_tempCruve.Image = bmp;
            if (old != null)
                old.Dispose();

            // The channel is copied once because the test thread may change it. Channel 0 means
            // none is active; otherwise row ch-1, column 0 of the parameter table is that
            // channel's set power.
            int ch = iBeamSwitchTestChannel;
            tbBeamSwitchTest_CurrentState.Text = beamSwitchTestState.ToString();
            tbBeamSwitchTest_TimeCount.Text = tsBeamSwitchTestTime.ToString(@"hh\:mm\:ss");
            tbBeamSwitchTest_EmissionPara.Text = ch == 0 ? "" : ch + ": " + iBeamSwitchTestChannelPara[ch - 1, 0] + "W";
            tbBeamSwitchTest_EmissionCount.Text = iBeamSwitchTestEmissionCount.ToString();
            tbBeamSwitchTest_ChangeChannalCount.Text = iBeamSwitchTestChangeCount.ToString();
            tbBeamSwitchTest_Alarm.Text = sBeamSwitchTestAlarmInfo;
            // Copies only the log entries the list box does not have yet, matching by index. This
            // relies on logList only growing, except when Start clears both lists together under
            // the same lock.
            lock (logList)
                while (tbLog.Items.Count < logList.Count)
                    tbLog.Items.Add(logList[tbLog.Items.Count]);
        }
        #endregion

        #region 模块状态与模块参数
        /// <summary>
        /// 读模块在线列表（主控 SlaveControlOnline32L/H），显示各模块在线状态
        /// </summary>
        private void ReadModuleState(bool bShowMsg)
        {
            // Queues reads of the low and high online words and waits for them. ShowModuleState
            // runs even when the read fails, so the page then shows the previous cached values.
            List<byte[]> readParaList = new List<byte[]>();
            readParaList.Add(clsMainControl.GetSingleReadBuffer((int)MODULE_ID.MasterControl, (int)MASTER_ID.SlaveControlOnline32L));
            readParaList.Add(clsMainControl.GetSingleReadBuffer((int)MODULE_ID.MasterControl, (int)MASTER_ID.SlaveControlOnline32H));
            bool bSuccess = clsMainControl.ReadParaAndWait(readParaList);
            ShowModuleState();
            if (bShowMsg)
                MessageBox.Show(clsMainControl.GetLang(bSuccess ? LANG_NAME.Main_Msg_ReadSuccess : LANG_NAME.Main_Msg_ReadFailure));
        }

        private void ShowModuleState()
        {
            // Module ids 0..31 are bits of the low word and ids 32 and up are bits id-32 of the
            // high word; for example, id 35 is bit 3 of online32H.
            uint online32L = (uint)clsMainControl.GetNumParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.SlaveControlOnline32L);
            uint online32H = (uint)clsMainControl.GetNumParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.SlaveControlOnline32H);
            foreach (MODULE_ID id in clsMainControl.ModuleBuffer.Keys)
            {
                // Two renames map enum names onto control names, so Dehumidity finds
                // pbStateDehumidityModule. Modules without a matching lamp are skipped.
                string name = id.ToString().Replace("Dehumidity", "DehumidityModule").Replace("RingSpotControl", "RingSpot");
                Control[] pb = tabCtrModuleState.Controls.Find("pbState" + name, true);
                if (pb.Length == 0)
                    continue;
                bool bOnline = (int)id < 32 ? Bit(online32L, (int)id) : Bit(online32H, (int)id - 32);
                pb[0].BackColor = bOnline ? Color.LimeGreen : Color.Gray;
                // Enable buttons are reset to the online state, so toggles not yet sent are lost
                // whenever this runs.
                Control[] btn = tabCtrModuleState.Controls.Find("myBtnEnable" + name, true);
                if (btn.Length > 0)
                    ((myButtonCheck)btn[0]).Checked = bOnline;
            }
        }

        private void btnReadModuleState_Click(object sender, EventArgs e)
        {
            ReadModuleState(true);
        }

        /// <summary>
        /// 设定模块在线列表：光模块 1..20 的位取自使能按钮，其余位保持读到的值；确认后发出
        /// </summary>
        private void btnSetModuleState_Click(object sender, EventArgs e)
        {
            // Starts from the cached low word, so bit 0 and bits 21..31 keep their read values.
            // Bits 1..20 follow the optical module buttons; a checked button 3 sets 0x8 and an
            // unchecked one clears it.
            uint online32L = (uint)clsMainControl.GetNumParaValue((int)MODULE_ID.MasterControl, (int)MASTER_ID.SlaveControlOnline32L);
            for (int i = 1; i <= 20; i++)
            {
                bool bEnable = ((myButtonCheck)tabCtrModuleState.Controls.Find("myBtnEnableOpticalModule" + i, true)[0]).Checked;
                online32L = bEnable ? online32L | 1u << i : online32L & ~(1u << i);
            }
            // The setting goes into a cleared setParaList as 0x plus eight hex digits, for example
            // 0x0000001E. When InitSetParaDetailList yields no details the user is told nothing
            // changed; otherwise the detail dialog is shown modally. The lamps are then redrawn
            // from the cache.
            clsMainControl.bSetParaCondition = true;
            clsMainControl.setParaList.Clear();
            clsMainControl.SetParaValue("0x" + online32L.ToString("X8"), (int)MODULE_ID.MasterControl, (int)MASTER_ID.SlaveControlOnline32L);
            clsMainControl.InitSetParaDetailList();
            if (clsMainControl.setParaDetailList.Count == 0)
                MessageBox.Show(clsMainControl.GetLang(LANG_NAME.MasterModule_Msg_NoChange));
            else
                new FormSetParaDetail().ShowDialog();
            ShowModuleState();
        }

        /// <summary>
        /// Only flips the button locally; the laser is changed only through
        /// btnSetModuleState_Click.
        /// </summary>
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
            // Disposing a child removes it from Controls, so this loop ends with the container
            // empty and the previous page's resources released.
            while (Container.Controls.Count > 0)
                Container.Controls[0].Dispose();
            clsMainControl.iModuleParaAddress = (int)id;    //查询线程读取本模块的参数
            clsMainControl.bUpdateReadStateList = true;
            Control page;
            // The master and the optical modules 1..20 have dedicated pages; every other module
            // gets the generic CtrParaPage keyed by its numeric id.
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
            // The tab is switched first so the new page is created inside the visible module
            // parameter tab.
            tabControl.SelectedTab = tabItemModulePara;
            ShowModulePage(id);
        }

        private void treeViewSlaveControl_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only level-1 nodes count, matched on either the Chinese or the English module name.
            // If several modules match, each is shown in turn and the last one stays.
            foreach (MODULE_INFO module in clsMainControl.ModuleBuffer.Values)
            {
                if (e.Node.Level == 1 && (module.moduleName_CH == e.Node.Text || module.moduleName_EN == e.Node.Text))
                    ShowModulePage(module.moduleID);
            }
        }

        private void pbParaOpticalModule_Click(object sender, EventArgs e)
        {
            // The module id is the numeric suffix of the sender's name, so pbParaOpticalModule7
            // opens id 7. This requires the suffix to equal the enum value, and Convert.ToInt32
            // throws on a non-numeric suffix.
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
        private int[,] iBeamSwitchTestChannelPara = new int[4, 5];  //各通道：设定功率[W]、出光时间、等待时间[ms]、循环次数、完成等待[ms]；未选中为 0
        private int iBeamSwitchTestRound = 0;                       //已完成的测试次数（选中通道各轮一遍为一次）
        /// <summary>
        /// Start resets this, and every step recomputes tsBeamSwitchTestTime from it for the
        /// elapsed-time box.
        /// </summary>
        private DateTime dtBeamSwitchTestStart = DateTime.Now;
        private TimeSpan tsBeamSwitchTestTime = TimeSpan.Zero;      //测试时间

        /// <summary>
        /// 光切换测试参数取自设置：测试次数、等待关断超时、功率过小判定值、是否用内部使能切光
        /// </summary>
        private void ReadBeamSwitchTestPara()
        {
            // The test reads strBeamSwitchTestPara as filled here, so changed settings take effect
            // only after this runs again.
            strBeamSwitchTestPara.iTestCount = Properties.Settings.Default.BeamSwitchTestCount;
            strBeamSwitchTestPara.iTestTimeOut = Properties.Settings.Default.BeamSwitchTestTimeOut;
            strBeamSwitchTestPara.iPowerMinValue = Properties.Settings.Default.BeamSwitchTestPowerMinValue;
            strBeamSwitchTestPara.bUseInternalEnableISR = Properties.Settings.Default.BeamSwitchTestUseInternalEnable;
        }

        /// <summary>
        /// 光切换测试线程：每 10ms 取功率计读数，测试中按步骤走；停止时关光
        /// </summary>
        private void StartBeamSwitchTestThread()
        {
            // The loop never ends. Each 10 ms pass copies the power-meter readings that the curve
            // also plots, then runs one step while Running. A Stop request is handled once:
            // emission off, channel cleared, per-channel cycle counts logged, then Idle.
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    iRecCenterPower = clsMainControl.iPowerMeterCenterPower;
                    iRecRingPower = clsMainControl.iPowerMeterRingPower;
                    if (beamSwitchTestState == BeamSwtichTestState.StateRunning)
                        BeamSwitchTestStep();
                    else if (beamSwitchTestState == BeamSwtichTestState.StateStop)
                    {
                        // Emission is switched off with the same method used to switch it on:
                        // EMOFF for internal enable, DLE for external control.
                        BeamSwitchTestMsg(strBeamSwitchTestPara.bUseInternalEnableISR ? SHORT_MSG_TYPE.EMOFF : SHORT_MSG_TYPE.DLE);
                        iBeamSwitchChannel = 0;
                        AddBeamSwitchTestLog("Stop " + string.Join("/", iBeamSwitchTestCount1, iBeamSwitchTestCount2, iBeamSwitchTestCount3, iBeamSwitchTestCount4));
                        beamSwitchTestState = BeamSwtichTestState.StateIdle;
                    }
                    Thread.Sleep(10);
                }
            });
            // As a background thread it does not keep the process alive after the form closes.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 步骤：0 选下一通道并设功率 → 1 出光 → 2 出光时间到，取功率、关光 → 3 等功率计读到关断（超时报警）
        /// → 4 等待时间到，计一次循环 → 循环次数未满回 1，满则 5 完成等待后回 0。内部使能用出光/关光指令，否则开/关外部控制
        /// </summary>
        private void BeamSwitchTestStep()
        {
            // One snapshot per pass: channel, ms since the last step timestamp, and total power as
            // center plus ring.
            int ch = iBeamSwitchTestChannel;
            double ms = (DateTime.Now - dtBeamSwitchTestWait).TotalMilliseconds;
            int power = iRecCenterPower + iRecRingPower;
            tsBeamSwitchTestTime = DateTime.Now - dtBeamSwitchTestStart;
            switch (iBeamSwitchTestStep)
            {
                case 0:
                    // Advances to the next channel whose loop count (column 3) is positive;
                    // unchecked channels hold zeros and are skipped. With only channels 2 and 4
                    // selected, ch goes 0 to 2, later 2 to 4, then past 4.
                    do ch++; while (ch <= 4 && iBeamSwitchTestChannelPara[ch - 1, 3] <= 0);
                    // Past channel 4 one round is complete and the channel resets so the next pass
                    // searches from channel 1. With iTestCount = 3, the third completed round
                    // requests Stop.
                    if (ch > 4)
                    {
                        iBeamSwitchTestChannel = 0;
                        if (++iBeamSwitchTestRound >= strBeamSwitchTestPara.iTestCount)
                            beamSwitchTestState = BeamSwtichTestState.StateStop;
                        return;
                    }
                    iBeamSwitchTestChannel = ch;
                    // Emission and change counts are per channel and restart with each channel.
                    iBeamSwitchTestEmissionCount = 0;
                    iBeamSwitchTestChangeCount = 0;
                    //设定功率百分比，频率与脉宽保持激光器当前值
                    if (!BeamSwitchTestMsg(SHORT_MSG_TYPE.RPRR) || !BeamSwitchTestMsg(SHORT_MSG_TYPE.RPW))
                        return;
                    // Rate and pulse width are copied from the laser's reply so only the current
                    // changes. fCurrent is a percentage of iMaxPower: 500 W with iMaxPower 2000
                    // gives 25.
                    clsMainControl.SendShortMsgPara.iRate = clsMainControl.RecShortMsgPara.iRate;
                    clsMainControl.SendShortMsgPara.fPulseWidth = clsMainControl.RecShortMsgPara.fPulseWidth;
                    clsMainControl.SendShortMsgPara.fCurrent = (float)iBeamSwitchTestChannelPara[ch - 1, 0] * 100 / clsMainControl.iMaxPower;
                    // The step advances only when SQCW is acknowledged; on any failure the alarm
                    // has already requested Stop.
                    if (BeamSwitchTestMsg(SHORT_MSG_TYPE.SQCW))
                        iBeamSwitchTestStep = 1;
                    break;
                case 1:
                    // Emission on uses EMON with internal enable, otherwise ELE.
                    if (!BeamSwitchTestMsg(strBeamSwitchTestPara.bUseInternalEnableISR ? SHORT_MSG_TYPE.EMON : SHORT_MSG_TYPE.ELE))
                        return;
                    // iBeamSwitchChannel marks the channel that is emitting, and is cleared to 0
                    // once emission is switched off.
                    iBeamSwitchChannel = ch;
                    iBeamSwitchTestEmissionCount++;
                    // Starts the emission timer that step 2 compares with column 1.
                    dtBeamSwitchTestWait = DateTime.Now;
                    iBeamSwitchTestStep = 2;
                    break;
                case 2:
                    // Stays in step 2 until the channel's emission time (column 1, ms) has passed.
                    if (ms < iBeamSwitchTestChannelPara[ch - 1, 1])
                        return;
                    // Readings are captured just before switching off and are written to the log
                    // in step 3.
                    iBeamSwtichTestSetCenterPower = iRecCenterPower;
                    iBeamSwitchTestSetRingPower = iRecRingPower;
                    if (!BeamSwitchTestMsg(strBeamSwitchTestPara.bUseInternalEnableISR ? SHORT_MSG_TYPE.EMOFF : SHORT_MSG_TYPE.DLE))
                        return;
                    iBeamSwitchChannel = 0;
                    // power was taken at the start of the pass, before the off command, so this
                    // checks power during emission. Too little power raises an alarm, which stops
                    // the test with the laser already off.
                    if (power < strBeamSwitchTestPara.iPowerMinValue)
                    {
                        BeamSwitchTestAlarm("Power " + iRecCenterPower + "W+" + iRecRingPower + "W < " + strBeamSwitchTestPara.iPowerMinValue + "W");
                        return;
                    }
                    // Restarts the timer so step 3 measures how long the power takes to drop after
                    // the off command.
                    dtBeamSwitchTestWait = DateTime.Now;
                    iBeamSwitchTestStep = 3;
                    break;
                case 3:
                    // Switch-off is detected when total power falls below iPowerMinValue, and the
                    // log line records the ms since the off command. If power stays up longer than
                    // iTestTimeOut ms, the alarm stops the test.
                    if (power < strBeamSwitchTestPara.iPowerMinValue)
                    {
                        iBeamSwitchTestChangeCount++;
                        AddBeamSwitchTestLog("CH" + ch + " #" + iBeamSwitchTestEmissionCount + " " + iBeamSwtichTestSetCenterPower + "W/" + iBeamSwitchTestSetRingPower + "W off " + (int)ms + "ms");
                        dtBeamSwitchTestWait = DateTime.Now;
                        iBeamSwitchTestStep = 4;
                    }
                    else if (ms > strBeamSwitchTestPara.iTestTimeOut)
                        BeamSwitchTestAlarm("Off timeout " + power + "W");
                    break;
                case 4:
                    // Holds off for the channel's wait time (column 2, ms) before counting the
                    // cycle.
                    if (ms < iBeamSwitchTestChannelPara[ch - 1, 2])
                        return;
                    // Per-channel completed-cycle counters, written to the log on Stop.
                    if (ch == 1) iBeamSwitchTestCount1++;
                    if (ch == 2) iBeamSwitchTestCount2++;
                    if (ch == 3) iBeamSwitchTestCount3++;
                    if (ch == 4) iBeamSwitchTestCount4++;
                    dtBeamSwitchTestWait = DateTime.Now;
                    // Repeats emission while the count is below column 3. With column 3 = 5, the
                    // fifth cycle moves to step 5 instead of step 1.
                    iBeamSwitchTestStep = iBeamSwitchTestEmissionCount < iBeamSwitchTestChannelPara[ch - 1, 3] ? 1 : 5;
                    break;
                case 5:
                    // After the completion wait (column 4, ms), step 0 picks the next channel.
                    if (ms >= iBeamSwitchTestChannelPara[ch - 1, 4])
                        iBeamSwitchTestStep = 0;
                    break;
            }
        }

        //测试线程发短指令并等应答（不弹窗）；失败记报警并停止
        private bool BeamSwitchTestMsg(SHORT_MSG_TYPE type)
        {
            // The result is reset to Wait before sending, so an earlier reply cannot be taken as
            // this one's. Polling runs in 10 ms steps up to iManualReadParaTimeOut/10 times, so
            // 1000 gives about 1 s.
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = type;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(type));
            for (int i = 0; i < clsMainControl.iManualReadParaTimeOut / 10 && clsMainControl.ShortMsgRecResult == SHORT_MSG_REC_RESULT.Wait; i++)
                Thread.Sleep(10);
            if (clsMainControl.ShortMsgRecResult == SHORT_MSG_REC_RESULT.Success)
                return true;
            // A result still at Wait is reported as a timeout, anything else but Success as a set
            // failure; either way the alarm stops the test.
            BeamSwitchTestAlarm(type + " " + clsMainControl.GetLang(clsMainControl.ShortMsgRecResult == SHORT_MSG_REC_RESULT.Wait ? LANG_NAME.Main_Msg_CommTimeout : LANG_NAME.Main_Msg_SetFailure));
            return false;
        }

        private void BeamSwitchTestAlarm(string info)
        {
            // The alarm text is prefixed with the current channel, shown in the alarm box, logged,
            // and turns the state to Stop. The thread's Stop branch then switches emission off.
            sBeamSwitchTestAlarmInfo = "CH" + iBeamSwitchTestChannel + " " + info;
            AddBeamSwitchTestLog(sBeamSwitchTestAlarmInfo);
            beamSwitchTestState = BeamSwtichTestState.StateStop;
        }

        private void AddBeamSwitchTestLog(string text)
        {
            // Locked because the test thread appends while the UI thread reads, clears and saves
            // the same list. Timestamps carry milliseconds.
            lock (logList)
                logList.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + text);
        }

        /// <summary>
        /// 开始：读选中通道的参数（设定功率、出光时间、等待时间、循环次数、完成等待），清零计数与记录
        /// </summary>
        private void btnBeamSwitchTest_Start_Click(object sender, EventArgs e)
        {
            // Starts only from Idle; a pending Stop blocks a restart until the thread has switched
            // off and returned to Idle.
            if (beamSwitchTestState != BeamSwtichTestState.StateIdle)
                return;
            CheckBox[] cbx = { cbxBeamSwitchTest_Channel1, cbxBeamSwitchTest_Channel2, cbxBeamSwitchTest_Channel3, cbxBeamSwitchTest_Channel4 };
            TextBox[,] tb = {
                { tbBeamSwitchTest_SetPower1, tbBeamSwitchTest_EmissionTime1, tbBeamSwitchTest_WaitTime1, tbBeamSwitchTest_CircleCount1, tbBeamSwitchTest_CompleteWaitTime1 },
                { tbBeamSwitchTest_SetPower2, tbBeamSwitchTest_EmissionTime2, tbBeamSwitchTest_WaitTime2, tbBeamSwitchTest_CircleCount2, tbBeamSwitchTest_CompleteWaitTime2 },
                { tbBeamSwitchTest_SetPower3, tbBeamSwitchTest_EmissionTime3, tbBeamSwitchTest_WaitTime3, tbBeamSwitchTest_CircleCount3, tbBeamSwitchTest_CompleteWaitTime3 },
                { tbBeamSwitchTest_SetPower4, tbBeamSwitchTest_EmissionTime4, tbBeamSwitchTest_WaitTime4, tbBeamSwitchTest_CircleCount4, tbBeamSwitchTest_CompleteWaitTime4 } };
            int[,] para = new int[4, 5];
            try
            {
                // The inner loop runs only for checked channels, so unchecked rows stay all zero.
                // Any non-numeric text in a checked row throws, shows the invalid message and
                // leaves the running parameters unchanged.
                for (int i = 0; i < 4; i++)
                    for (int j = 0; j < 5 && cbx[i].Checked; j++)
                        para[i, j] = Convert.ToInt32(tb[i, j].Text);
            }
            catch
            {
                MessageBox.Show(clsMainControl.GetLang(LANG_NAME.Main_Msg_ParaInvalid));
                return;
            }
            // At least one checked channel needs a positive loop count; otherwise step 0 would
            // find no channel and every round would end at once.
            if (para[0, 3] <= 0 && para[1, 3] <= 0 && para[2, 3] <= 0 && para[3, 3] <= 0)
            {
                MessageBox.Show(clsMainControl.GetLang(LANG_NAME.Main_Msg_ParaInvalid));
                return;
            }
            // The new table replaces the old one and all counters, round, channel and step go back
            // to zero, so step 0 searches from channel 1.
            iBeamSwitchTestChannelPara = para;
            iBeamSwitchTestCount1 = iBeamSwitchTestCount2 = iBeamSwitchTestCount3 = iBeamSwitchTestCount4 = 0;
            iBeamSwitchTestEmissionCount = iBeamSwitchTestChangeCount = iBeamSwitchTestRound = iBeamSwitchTestChannel = iBeamSwitchTestStep = 0;
            sBeamSwitchTestAlarmInfo = "";
            // Both lists are cleared under the lock so the curve timer's index-based copy restarts
            // from entry 0.
            lock (logList)
            {
                logList.Clear();
                tbLog.Items.Clear();
            }
            dtBeamSwitchTestStart = DateTime.Now;
            // Running is set last, after the parameters, counters and log are in place for the
            // test thread.
            AddBeamSwitchTestLog("Start " + strBeamSwitchTestPara.iTestCount + "x, min " + strBeamSwitchTestPara.iPowerMinValue + "W");
            beamSwitchTestState = BeamSwtichTestState.StateRunning;
        }

        private void btnBeamSwitchTest_Stop_Click(object sender, EventArgs e)
        {
            // Stop is only requested from Running; the test thread performs the switch-off and the
            // return to Idle.
            if (beamSwitchTestState == BeamSwtichTestState.StateRunning)
                beamSwitchTestState = BeamSwtichTestState.StateStop;
        }

        //保存测试记录：Log_LCM800\BeamSwitchTest_时间.txt
        private void btnBeamSwitchTest_Save_Click(object sender, EventArgs e)
        {
            // Logs go to Log_LCM800 under the startup folder; CreateDirectory does nothing if it
            // already exists. Names have one-second resolution, so two saves in the same second
            // write the same file.
            string dir = Path.Combine(Application.StartupPath, "Log_LCM800");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "BeamSwitchTest_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");
            // Written under the lock so the file is a consistent snapshot while the test thread
            // may still be appending.
            lock (logList)
                File.WriteAllLines(file, logList);
            MessageBox.Show(file);
        }
        #endregion
    }
}
