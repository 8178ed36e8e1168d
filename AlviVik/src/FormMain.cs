/*
 * Runs the main window of a laser control client. On load it stops if another copy is already
 * running, starts the network, parameter and monitoring routines held by the static
 * clsMainControl, builds a fresh user control for each tab and applies the interface language.
 * Most button handlers talk to the device through one request pattern: reset ShortMsgRecResult to
 * Wait, set ShortMsgType, send the bytes from GetShortMsgByts, then call CheckShortMsgResult and,
 * for reads, copy values out of RecShortMsgPara. Because that request state is shared, each
 * handler runs its requests in sequence and finishes one check before setting up the next. Program
 * lists use a separate command whose arrival is polled through bMasterRecReadProgramList, and the
 * text box handlers filter keystrokes and keep frequency, pulse width and duty cycle consistent
 * with each other.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Text;
using log4net;
using System.Xml.Serialization;
using BinarySerialization;
using Plc_Library;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
namespace AlviVik
{
    public partial class FormMain : Form
    {
        #region 绘制波形相关参数设定

        private float fMinValue = 0;
        private float fMaxValue = 5000;


        private int bmpWidth = 529;         //529
        private int bmpHeight = 207;
        private int iMaxTime = 10000;       //10s
        private int ilocationLeft = 30;     //坐标 离左边
        private int ilocationRight = 20;    //坐标 离右边
        private int ilocationUp = 20;       //坐标  离上
        private int ilocationDown = 20;     //坐标 离下边
        private int ilineXLocationRight = 0;//折线 起始点 离右边
        private int ilineYLocationUp = 0;   //折线 起始点 离上边

        #endregion

        #region 光切换测试相关参数
        /// <summary>
        /// Set only between a left button press and its release on the form; MainForm_MouseMove
        /// moves the window only while it is true.
        /// </summary>
        private bool leftFlag = false;          //表示鼠标 左击
        /// <summary>
        /// Starts idle; the beam switch test fields below are public, so code outside this form can
        /// read or change them.
        /// </summary>
        public BeamSwtichTestState beamSwitchTestState=BeamSwtichTestState.StateIdle;
        public int iBeamSwitchTestStep = 0;     
        public int iBeamSwitchTestCount1 = 0;
        public int iBeamSwitchTestCount2 = 0;
        public int iBeamSwitchTestCount3 = 0;
        public int iBeamSwitchTestCount4 = 0;
        public List<string> logList = new List<string>();        //读取LOG数据集
        public DateTime dtBeamSwitchTestWait = DateTime.Now;
        /// <summary>
        /// Groups the beam switch test settings: how many cycles to run, how long to wait for
        /// switch-off, the power below which a reading counts as too low, and whether switching
        /// uses the internal enable.
        /// </summary>
        private struct Struct_BeamSwitchTestPara
        {
            public int iTestCount;                  //测试次数
            public int iTestTimeOut;                //等待关断超时
            public int iPowerMinValue;             //功率过小判定值
            public bool bUseInternalEnableISR;      //是否用内部使能切光
        }
        /// <summary>
        /// A struct held in a field, so its members can be assigned in place; until they are
        /// assigned they hold 0 and false.
        /// </summary>
        private Struct_BeamSwitchTestPara strBeamSwitchTestPara = new Struct_BeamSwitchTestPara();

        public List<struct_PowerInfo> powerList = new List<struct_PowerInfo>();

        public int iRecCenterPower = 0;         //当前读取的中心光功率
        public int iRecRingPower = 0;           //当前读取的环光功率

        public int iBeamSwitchChannel = 0;      //当前光切换通道
        public int iBeamSwitchTestEmissionCount = 0;    //进入发光次数（当前通道上）
        public int iBeamSwitchTestChangeCount = 0;      //切换次数（当前通道上）
        public string sBeamSwitchTestAlarmInfo="";      //报警信息（当前通道上）

        public int iBeamSwitchTestChannel = 0;

        public int iBeamSwtichTestSetCenterPower = 0;   //设定发光时中心光功率
        public int iBeamSwitchTestSetRingPower = 0;     //设定发光时环光功率
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the designer controls; device communication and tab contents are set up
        /// later, in FormMain_Load.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup sequence for the window: single-instance check, communication and background
        /// reading, tab pages, language, then timers. The steps run in this order on the UI thread
        /// before the form is first shown.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            //判断是否已有程序在运行一、判断
            int processCnt = 0;
            // The current process matches the name prefix too, so processCnt above 1 means at
            // least one other copy is running.
            Process[] allProcesses = Process.GetProcesses();
            IntPtr otherWindow = IntPtr.Zero;
            int currentId = Process.GetCurrentProcess().Id;
            for (int i = 0; i < allProcesses.Count(); i++)
            {
                string name;
                try { name = allProcesses[i].ProcessName; }
                catch (InvalidOperationException) { continue; }    // ended since the list was taken
                if (name.StartsWith("Obvevia LCM"))//进程名字
                {
                    processCnt++;
                    // Keeps the main window handle of a matching process other than this one; with
                    // several the last one found wins, and it is IntPtr.Zero if that process has
                    // no main window.
                    if (allProcesses[i].Id != currentId)
                        otherWindow = allProcesses[i].MainWindowHandle;
                }
            }
            //二、如果有则弹出提示，程序退出
            if (processCnt > 1)
            {
                // Sends a system command with a fixed code to the other copy's window and switches
                // to it, so the user lands on the running copy after the message box.
                SendMessage(otherWindow, WM_SYSCOMMAND, new IntPtr(61488), IntPtr.Zero);
                SwitchToThisWindow(otherWindow, true);
                MessageBox.Show("已有一个程序正在运行");
                this.Dispose();
                Close();
                Application.ExitThread();
                Application.Exit();
                // Environment.Exit(0) ends the whole process with exit code 0, so nothing after
                // this block runs for the duplicate copy whatever the earlier shutdown calls left
                // open.
                Environment.Exit(0);
            }

            // Exactly one connection path runs: with automatic detection the laser software type
            // is found through the UDP search routines, otherwise InitComm sets up the client
            // network directly.
            if (clsMainControl.bAutoCheckSoftType)
            {
                //自动识别光器 Log日志类型
                clsSearchLaser.InitSoftList();
                clsSearchLaser.GetIPAddress();
                clsSearchLaser.StartUdpRec();
            }
            else
            {
                //初始化 上位机网络
                clsMainControl.InitComm();
            }

            //初始化 参数列表
            clsMainControl.InitParaDictionary();
            //初始化 Bit参数
            clsMainControl.InitBitParaDictionary();

            //启动 读取状态线程
            clsMainControl.InitModuleDictionarcy();
            // The parameter, bit, module and program tables are initialised before StartReadState
            // begins reading state; configuration, language list, power meter reading and alarm
            // refresh are started after it.
            clsMainControl.InitProgramList();
            clsMainControl.StartReadState();

            clsMainControl.ReadConfigPara();

            clsMainControl.InitLanguageList();

            //初始化功率计
            clsMainControl.StartReadPowerMeterData();

            //启动 状态刷新线程
            clsMainControl.StartRefreshAlarmState();

            // From here each tab container has its existing child controls disposed and then
            // receives a new user control docked to fill it, guarding against a repeated load.
            treeViewSlaveControl.ExpandAll();

            //初始化 电气状态页面
            tabItemCircuitStatus.Visible = false;

            //异常清空其他页面（重复加载）
            if (tabCtrCircuitStatus.Controls.Count > 0)
            {
                for (int i = 0; i < tabCtrCircuitStatus.Controls.Count; i++)
                {
                    tabCtrCircuitStatus.Controls[i].Dispose();
                }
            }
            if (tabCtrXP1Status.Controls.Count > 0)
            {
                for (int i = 0; i < tabCtrXP1Status.Controls.Count; i++)
                {
                    tabCtrXP1Status.Controls[i].Dispose();
                }
            }

            //初始化 XP1状态界面
            clsMainControl.ctrXP1Status = new CtrXP1Status();
            // The instance is kept in a clsMainControl field as well as in its tab, as are the
            // alarm, beam switch, ring spot, field bus, program and analysis controls below.
            clsMainControl.ctrXP1Status.Dock = DockStyle.Fill;
            tabCtrXP1Status.Controls.Add(clsMainControl.ctrXP1Status);

            //初始化 工作日志界面
            tabItemWorkLog.Visible = true;

            if (tabCtrWorkLog.Controls.Count > 0)
            {
                for (int i = 0; i < tabCtrWorkLog.Controls.Count; i++)
                {
                    tabCtrWorkLog.Controls[i].Dispose();
                }
            }
            // Unlike the other pages, the work log control is referenced only by its tab; no
            // clsMainControl field keeps it.
            CtrWorkLog800 ctrWorkLog = new CtrWorkLog800();
            ctrWorkLog.Dock = DockStyle.Fill;
            tabCtrWorkLog.Controls.Add(ctrWorkLog);

            if (tabCtrAlarm.Controls.Count > 0)
            {
                for (int i = 0; i < tabCtrAlarm.Controls.Count; i++)
                {
                    tabCtrAlarm.Controls[i].Dispose();
                }
            }
            clsMainControl.ctrAlarm = new CtrAlarm();
            clsMainControl.ctrAlarm.Dock = DockStyle.Fill;
            tabCtrAlarm.Controls.Add(clsMainControl.ctrAlarm);


            if (tabCtrBeamSwitchControl.Controls.Count > 0)
            {
                for (int i = 0; i < tabCtrBeamSwitchControl.Controls.Count; i++)
                {
                    tabCtrBeamSwitchControl.Controls[i].Dispose();
                }
            }
            clsMainControl.ctrBeamSwitchControl = new CtrBeamSwitchControl();
            clsMainControl.ctrBeamSwitchControl.Dock = DockStyle.Fill;
            tabCtrBeamSwitchControl.Controls.Add(clsMainControl.ctrBeamSwitchControl);


            if (tabCtrRingSpot.Controls.Count > 0)
            {
                for (int i = 0; i < tabCtrRingSpot.Controls.Count; i++)
                {
                    tabCtrRingSpot.Controls[i].Dispose();
                }
            }
            clsMainControl.ctrRingSpot = new CtrRingSpot();
            clsMainControl.ctrRingSpot.Dock = DockStyle.Fill;
            tabCtrRingSpot.Controls.Add(clsMainControl.ctrRingSpot);

            if (tabCtrFieldBus.Controls.Count > 0)
            {
                for (int i = 0; i < tabCtrFieldBus.Controls.Count; i++)
                {
                    tabCtrFieldBus.Controls[i].Dispose();
                }
            }
            //初始化 总控制页面
            clsMainControl.ctrFieldBus = new CtrFieldBus();
            clsMainControl.ctrFieldBus.Dock = DockStyle.Fill;
            tabCtrFieldBus.Controls.Add(clsMainControl.ctrFieldBus);

            if (tabCtrProgram.Controls.Count > 0)
            {
                for (int i = 0; i < tabCtrProgram.Controls.Count; i++)
                {
                    tabCtrProgram.Controls[i].Dispose();
                }
            }
            //初始化 程序治理页面
            clsMainControl.ctrProgram = new CtrProgram();
            clsMainControl.ctrProgram.Dock = DockStyle.Fill;
            tabCtrProgram.Controls.Add(clsMainControl.ctrProgram);


            //初始化 诊断与分析页面
            if (tabCtrDataAnalysis.Controls.Count > 0)
            {
                for (int i = 0; i < tabCtrDataAnalysis.Controls.Count; i++)
                {
                    tabCtrDataAnalysis.Controls[i].Dispose();
                }
            }
            clsMainControl.ctrDataAnalysis = new CtrDataAnalysis();
            clsMainControl.ctrDataAnalysis.Dock = DockStyle.Fill;
            tabCtrDataAnalysis.Controls.Add(clsMainControl.ctrDataAnalysis);

            //界面的语言设定
            LoadLanguage();

            // The state display timer is enabled only after every tab control exists and the
            // language has been applied.
            tmr_ShowState.Enabled = true;

            // The test tab, curve timer and beam switch test thread exist only when bShowTestFun
            // is set; the test parameters are read before the thread is started.
            tabItemTest.Visible = clsMainControl.bShowTestFun;
            if (clsMainControl.bShowTestFun)
            {
                tmrDrawCruve.Enabled = true;
                ReadBeamSwitchTestPara();
                StartBeamSwitchTestThread();
            }
        }
        /// <summary>
        /// Applies the current language to tab captions and module tree nodes, then to all open
        /// forms through MultiLanguage, and finally calls ShowMode. It runs after the tab controls
        /// are added, so the pass over open forms sees the finished window.
        /// </summary>
        public void LoadLanguage()
        {
            // Each caption is looked up with GetLang using a LANG_NAME key, so the text follows
            // clsMainControl's current language setting.
            this.tabItemMain.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_Control);
            this.tabItemAlarm.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_Alarm);
            this.tabItemWorkLog.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_Log);
            this.tabItemProgram.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_Program);
            this.tabItemCircuitStatus.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_Circuit);
            this.tabItemModuleState.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_ModuleState);
            this.tabItemModulePara.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_ModuleParam);
            this.tabItemXP1Status.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_XP1);
            this.tabItemRingSpot.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_Ring);
            this.tabItemDataAnalysis.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_Healthy);
            this.tabItemFieldBus.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_MainControl);
            this.tabItemBeamSwitchControl.Text = clsMainControl.GetLang(LANG_NAME.Main_Title_Shutter);
            this.tabItemTest.Text = clsMainControl.GetLang(LANG_NAME.Main_Msg_DebugTest);
            this.tabItem2.Text = clsMainControl.GetLang(LANG_NAME.Main_Msg_ShutterTest);

      
            this.treeViewSlaveControl.Nodes[0].Text = clsMainControl.GetLang(LANG_NAME.Main_Title_Modulelist);
            // Each child node is matched against every module's Chinese and English names and
            // renamed to the other form when needed; for example, a node showing a module's
            // moduleName_CH becomes its moduleName_EN when language is EN, and stays as it is when
            // language is CH.
            if (treeViewSlaveControl.Nodes[0].Nodes.Count > 0)
            {
                for (int i = 0; i < treeViewSlaveControl.Nodes[0].Nodes.Count; i++)
                {
                    foreach (MODULE_INFO module in clsMainControl.ModuleBuffer.Values)
                    {
                        if (module.moduleName_CH == (treeViewSlaveControl.Nodes[0].Nodes[i].Text))
                        {
                            if (clsMainControl.language == LANGUAGE.EN)
                                treeViewSlaveControl.Nodes[0].Nodes[i].Text = module.moduleName_EN;
                        }
                        else if (module.moduleName_EN == (treeViewSlaveControl.Nodes[0].Nodes[i].Text))
                        {
                            if (clsMainControl.language == LANGUAGE.CH)
                                treeViewSlaveControl.Nodes[0].Nodes[i].Text = module.moduleName_CH;
                        }


                    }

                }
            }

           

            //read default language
            string result = AlviVik.Properties.Settings.Default.DefaultLanguage;
            // Only the stored values "zh" and "en" set MultiLanguage's default and reload every
            // open form; any other setting leaves the forms' texts unchanged before ShowMode runs.
            if (result == "zh")
            {
                MultiLanguage.SetDefaultLanguage("zh");
                foreach (Form item in Application.OpenForms)
                {
                    MultiLanguage.LoadAll(item);
                }

            }
            else if (result == "en")
            {
                MultiLanguage.SetDefaultLanguage("en");
                foreach (Form item in Application.OpenForms)
                {
                    MultiLanguage.LoadAll(item);
                }
            }
            ShowMode();


        }
        /// <summary>
        /// Stores the negated click point, in the sender's coordinates, as the offset that later
        /// keeps the grab point under the cursor.
        /// </summary>
        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // For example, a press at (10, 5) stores (-10, -5); when the cursor later reaches
                // screen point (300, 200), MouseMove places the form at (290, 195).
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值
                leftFlag = true;               //点击左键按下时标注为true;
            }
        }

        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                Location = mouseSet;
            }
        }

        private void MainForm_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                leftFlag = false;//释放鼠标后即标注为false;
            }
        }

        /// <summary>
        /// Lets only digits and backspace through, so the box cannot take a sign, decimal point or
        /// space.
        /// </summary>
        private void tbInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只允许输入数字（正数）
            if (e.KeyChar != '\b' && !Char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Lets through digits, backspace and one decimal point. A point typed into an empty box is
        /// rejected, and a second point is rejected because the existing text parses but the text
        /// with the point appended does not.
        /// </summary>
        private void tbDecimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            //允许输入数字、小数点和退格键 
            //不允许输入其它字符       
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            //不允许输入重复的小数点       
            if (e.KeyChar == '.')
            {
                if (((TextBox)sender).Text.Length > 0)
                {
                    float f;
                    bool b = false;
                    bool b1 = false;
                    float f1;
                    b1 = float.TryParse(((TextBox)sender).Text, out f1);
                    // Example: with "3" the text "3." parses, so the point is accepted; with "3.5"
                    // the text "3.5." fails while "3.5" parses, so Handled becomes true and the
                    // point is dropped. If neither text parses, the point is let through.
                    b = float.TryParse(((TextBox)sender).Text + e.KeyChar.ToString(), out f);
                    if (!b)
                    {
                        if (b1)
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                }
                else
                {

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reads power percent, repetition rate and pulse width in three requests; each request is
        /// sent only if the previous check succeeded, so a failure leaves the later boxes
        /// unchanged.
        /// </summary>
        private void btnReadPara_Click(object sender, EventArgs e)
        {
            //读取当前功率百分比
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.RCS;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.RCS));
            if (clsMainControl.CheckShortMsgResult(0))
            {
                // Example with fCurrent 45.5 and iMaxPower 3000: the box shows "46", the slider
                // gets 455 (tenths of a percent), the bar gets 45.5% of pPowerPercentMax's width,
                // and the power box shows (int)(45.5 * 3000 / 100) = 1365.
                tbControlPowerPercent.Text = clsMainControl.RecShortMsgPara.fCurrent.ToString("f0");
                sliderPower.Value= (int)(clsMainControl.RecShortMsgPara.fCurrent*10);//一位小数
                pPowerPercentValue.Width = (int)(clsMainControl.RecShortMsgPara.fCurrent * pPowerPercentMax.Width/100);
                tbControlPowerValue.Text = ((int)(clsMainControl.RecShortMsgPara.fCurrent * clsMainControl.iMaxPower / 100)).ToString();
            }
            else
            {
                return;
            }
            //读取当前频率
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.RPRR;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.RPRR));
            if (clsMainControl.CheckShortMsgResult(0))
            {
                tbControlFrequency.Text = clsMainControl.RecShortMsgPara.iRate.ToString();
            }
            else
            {
                return;
            }
            //读取当前脉宽
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.RPW;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.RPW));
            if (clsMainControl.CheckShortMsgResult(0))
            {
                tbControlPulseWidth.Text = clsMainControl.RecShortMsgPara.fPulseWidth.ToString();
            }

        }



        /// <summary>
        /// Parses power percent, frequency and pulse width into SendShortMsgPara, then sends them
        /// all in one SQCW request. A parse failure in any of the three shows the invalid-parameter
        /// message and sends nothing.
        /// </summary>
        private void btnSetPara_Click(object sender, EventArgs e)
        {
            #region 参数校验
            try
            {
                // In AD mode the percent comes from the label lblPowerPercentVaule instead of the
                // editable box tbControlPowerPercent.
                if (myBtnADMode.Checked)
                {
                    clsMainControl.SendShortMsgPara.fCurrent = (float)(Convert.ToDouble(this.lblPowerPercentVaule.Text));
                }
                else 
                {
                    clsMainControl.SendShortMsgPara.fCurrent = (float)(Convert.ToDouble(this.tbControlPowerPercent.Text));
                }
                clsMainControl.SendShortMsgPara.iRate = Convert.ToInt32(this.tbControlFrequency.Text);
                clsMainControl.SendShortMsgPara.fPulseWidth = (float)(Convert.ToDouble(this.tbControlPulseWidth.Text));

            }
            catch
            {
                MessageBox.Show(clsMainControl.GetLang(LANG_NAME.Main_Msg_ParaInvalid));
                return;
            }
            #endregion

            //设定功率百分比等参数
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            // The set request uses the values just written to SendShortMsgPara; the result of
            // CheckShortMsgResult is not used further here.
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.SQCW;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.SQCW));
            clsMainControl.CheckShortMsgResult(1);
        }

        /// <summary>
        /// Recomputes the duty cycle as 100 * pulse width * frequency / 1000, rounded to two
        /// decimals, whenever both values parse. Example: pulse width 2 and frequency 100 give 100
        /// * 2 * 100 / 1000 = "20.00".
        /// </summary>
        private void tbControlPulseWidth_TextChanged(object sender, EventArgs e)
        {
            double dFreq;
            double dDutyCycle;
            double dPluseWidth;
            bool bFreqSuccess = false;
            bool bDutyCycleSuccess = false;
            bool bPulseWidthSuccess = false;
            bFreqSuccess = double.TryParse(this.tbControlFrequency.Text.Trim(), out dFreq);
            bDutyCycleSuccess = double.TryParse(this.tbControlDutyCycle.Text.Trim(), out dDutyCycle);
            bPulseWidthSuccess = double.TryParse(this.tbControlPulseWidth.Text.Trim(), out dPluseWidth);
            if (bFreqSuccess && bPulseWidthSuccess)
            {
                if (!tbControlDutyCycle.Focused)//防止和占空比文本改变时出现事件死循环
                    this.tbControlDutyCycle.Text = ((100d * dPluseWidth * dFreq) / 1000d).ToString("f2");
            }
        }

        /// <summary>
        /// Recomputes the pulse width as 1000 * duty / (100 * frequency), the inverse of the
        /// formula above. Example: duty 20 and frequency 100 give 20000 / 10000 = "2.00"; a
        /// frequency of 0 skips the update and avoids division by zero.
        /// </summary>
        private void tbControlDutyCycle_TextChanged(object sender, EventArgs e)
        {
            double dFreq;
            double dDutyCycle;
            double dPluseWidth;
            bool bFreqSuccess = false;
            bool bDutyCycleSuccess = false;
            bool bPulseWidthSuccess = false;
            bFreqSuccess = double.TryParse(this.tbControlFrequency.Text.Trim(), out dFreq);
            bDutyCycleSuccess = double.TryParse(this.tbControlDutyCycle.Text.Trim(), out dDutyCycle);
            bPulseWidthSuccess = double.TryParse(this.tbControlPulseWidth.Text.Trim(), out dPluseWidth);
            if (bFreqSuccess && bDutyCycleSuccess && dFreq != 0)
            {
                if (!tbControlPulseWidth.Focused)//防止和脉宽文本改变时出现事件死循环
                    this.tbControlPulseWidth.Text = ((1000d * dDutyCycle) / (100d * dFreq)).ToString("f2");
            }
        }

        /// <summary>
        /// Keeps the duty cycle fixed and recomputes the pulse width for the new frequency.
        /// Example: duty 20 with frequency changed to 200 gives 1000 * 20 / 20000 = "1.00". That
        /// change then raises the pulse width handler, which, when the duty box lacks focus, writes
        /// back 100 * 1 * 200 / 1000 = "20.00".
        /// </summary>
        private void tbControlFrequency_TextChanged(object sender, EventArgs e)
        {
            double dFreq;
            double dDutyCycle;
            double dPluseWidth;
            bool bFreqSuccess = false;
            bool bDutyCycleSuccess = false;
            bool bPulseWidthSuccess = false;
            bFreqSuccess = double.TryParse(this.tbControlFrequency.Text.Trim(), out dFreq);
            bDutyCycleSuccess = double.TryParse(this.tbControlDutyCycle.Text.Trim(), out dDutyCycle);
            bPulseWidthSuccess = double.TryParse(this.tbControlPulseWidth.Text.Trim(), out dPluseWidth);
            if (bFreqSuccess && bDutyCycleSuccess && dFreq != 0)
            {
                this.tbControlPulseWidth.Text = ((1000d * dDutyCycle) / (100d * dFreq)).ToString("f2");
            }
        }
       
        /// <summary>
        /// Chooses the command from the button's current Checked state: MPWRON when unchecked,
        /// MPWROFF otherwise. This handler does not change Checked itself.
        /// </summary>
        private void btnMainPower_Click(object sender, EventArgs e)
        {
            if (!myBtnMainPowerOn.Checked)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.MPWRON;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.MPWRON));
                clsMainControl.CheckShortMsgResult(0);
            }
            else if (myBtnMainPowerOn.Checked)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.MPWROFF;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.MPWROFF));
                clsMainControl.CheckShortMsgResult(0);
            }

        }

        /// <summary>
        /// Same pattern for the aiming beam: ABN when unchecked, ABF when checked.
        /// </summary>
        private void btnAimingBeam_Click(object sender, EventArgs e)
        {

            if (!myBtnGuideLaser.Checked)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.ABN;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.ABN));
                clsMainControl.CheckShortMsgResult(0);
            }
            else if (myBtnGuideLaser.Checked)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.ABF;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.ABF));
                clsMainControl.CheckShortMsgResult(0);
            }
        }

        /// <summary>
        /// Sends ELE when the external control button is unchecked and DLE when it is checked; only
        /// the request result decides what happens next on the device.
        /// </summary>
        private void myBtnExternalControl_Click(object sender, EventArgs e)
        {
            
            if (!myBtnExternalControl.Checked)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.ELE;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.ELE));
                clsMainControl.CheckShortMsgResult(0);
            }
            else if (myBtnExternalControl.Checked)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.DLE;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.DLE));
                clsMainControl.CheckShortMsgResult(0);
            }
        }

        /// <summary>
        /// Sends EEC or DEC depending on the AD mode button; btnSetPara_Click reads the same
        /// Checked state to decide where the power percent comes from.
        /// </summary>
        private void myBtnADMode_Click(object sender, EventArgs e)
        {
            
            if (!myBtnADMode.Checked)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.EEC;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.EEC));
                clsMainControl.CheckShortMsgResult(0);
            }
            else if (myBtnADMode.Checked)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.DEC;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.DEC));
                clsMainControl.CheckShortMsgResult(0);
            }
        }

        /// <summary>
        /// Sends ECM when the linear button is unchecked and DCM when it is checked.
        /// </summary>
        private void myBtnLinear_Click(object sender, EventArgs e)
        {
            
            if (!myBtnLinear.Checked)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.ECM;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.ECM));
                clsMainControl.CheckShortMsgResult(0);
            }
            else if (myBtnLinear.Checked)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.DCM;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.DCM));
                clsMainControl.CheckShortMsgResult(0);
            }
        }

        /// <summary>
        /// A single RERR request with no parameters; it is sent whatever the current alarm state
        /// shows.
        /// </summary>
        private void btnClearAlarm_Click(object sender, EventArgs e)
        {
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.RERR;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.RERR));
            clsMainControl.CheckShortMsgResult(1);
        }

        /// <summary>
        /// Reads the slow rise time with RUT and, only if that check succeeds, the slow fall time
        /// with RDT.
        /// </summary>
        private void btnReadSlowTime_Click(object sender, EventArgs e)
        {
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.RUT;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.RUT));
            if (clsMainControl.CheckShortMsgResult(0))
            {
                tbSlowUpTime.Text = clsMainControl.RecShortMsgPara.fSlowUpTime.ToString();
            }
            else
            {
                return;
            }
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.RDT;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.RDT));
            if (clsMainControl.CheckShortMsgResult(0))
            {
                tbSlowDownTime.Text = clsMainControl.RecShortMsgPara.fSlowDownTime.ToString();
            }
        }

        /// <summary>
        /// Parses both slow times before sending anything; SDT is sent only after the SUT request
        /// has been checked successfully, so a failed first request leaves the fall time unsent.
        /// </summary>
        private void btnSetSlowTime_Click(object sender, EventArgs e)
        {
            #region 参数校验
            try
            {
                clsMainControl.SendShortMsgPara.fSlowDownTime = (float)(Convert.ToDouble(this.tbSlowDownTime.Text));
                clsMainControl.SendShortMsgPara.fSlowUpTime = (float)(Convert.ToDouble(this.tbSlowUpTime.Text));

            }
            catch
            {
                MessageBox.Show(clsMainControl.GetLang(LANG_NAME.Main_Msg_ParaInvalid));
                return;
            }
            #endregion
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.SUT;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.SUT));
            if (!clsMainControl.CheckShortMsgResult(0))
            {
                return;
            }

            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.SDT;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.SDT));
            clsMainControl.CheckShortMsgResult(1);
        }

        /// <summary>
        /// Reloads the program list from the device, fills the combo box with usable program IDs,
        /// then reads the current program number. It blocks the UI thread while waiting for the
        /// list reply.
        /// </summary>
        private void btnReadProgramID_Click(object sender, EventArgs e)
        {
            cbxProgramID.Items.Clear();

            //加快刷新存储过程
            clsMainControl.InitProgramList();
            // The flag is cleared before the request is sent, so only a list reply arriving after
            // this send can set it to true.
            string comm = clsMainControl.GetSendComm((UInt16)clsMainControl.GetCommAddress(MSG_TYPE.PARA), clsConst.CMD_READ_PROGRAM_LIST, null, 0);
            clsMainControl.bMasterRecReadProgramList = false;
            clsMainControl.SendDataByClient(System.Text.Encoding.UTF7.GetBytes(comm));

            // Polls up to 100 times with 10 ms sleeps, so the list reply is awaited for roughly
            // one second before the failure message is shown.
            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bMasterRecReadProgramList)       //加快刷新存储过程
                {
                    for (int j = 0; j < clsMainControl.programList.Count(); j++)
                    {
                        // Program IDs above 100 and entries with an order count of 0 are left out;
                        // for example, entries (5, 3), (120, 4) and (7, 0) as (ID, order count)
                        // add only "5".
                        if (clsMainControl.programList[j].iProgramID > 100)//分段存储的程序不在加载（临时）
                            continue;
                        if (clsMainControl.programList[j].iOrderCount != 0)
                            cbxProgramID.Items.Add(clsMainControl.programList[j].iProgramID.ToString());
                    }
                    clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                    clsMainControl.ShortMsgType = SHORT_MSG_TYPE.RPN;
                    clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.RPN));
                    // Once the list is shown, an RPN request reads the active program number into
                    // the combo box text; a failure reports it and returns.
                    if (clsMainControl.CheckShortMsgResult(0))
                    {
                        cbxProgramID.Text = clsMainControl.RecShortMsgPara.iProgramID.ToString();
                    }
                    else
                    {
                        MessageBox.Show("读取当前程序号失败");
                        return;
                    }
                    return;
                }
                else
                    Thread.Sleep(10);
            }
            MessageBox.Show("读取程序列表失败");
        }

        /// <summary>
        /// An empty selection is rejected before any request is sent; otherwise the selected text
        /// becomes the program ID sent with SPN.
        /// </summary>
        private void btnSetProgramID_Click(object sender, EventArgs e)
        {
            if (cbxProgramID.Text == "")
            {
                MessageBox.Show("未选择程序");
                return;
            }

            clsMainControl.SendShortMsgPara.iProgramID = Convert.ToInt32(cbxProgramID.Text);
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.SPN;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.SPN));
            clsMainControl.CheckShortMsgResult(1);
        }

        /// <summary>
        /// Sends SPN with program ID 0, the value this form uses to leave program mode; the list is
        /// cleared only when the check succeeds.
        /// </summary>
        private void btnCloseProgramMode_Click(object sender, EventArgs e)
        {
            clsMainControl.SendShortMsgPara.iProgramID = 0;
            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.SPN;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.SPN));
            if (clsMainControl.CheckShortMsgResult(1))
            {
                cbxProgramID.Items.Clear();
            }
        }


        /// <summary>
        /// Shows FormAlarm as a modal dialog first; EMON is sent only if bEnableEmission is true
        /// once that dialog closes.
        /// </summary>
        private void btnEmissionOn_Click(object sender, EventArgs e)
        {
            //启动发光
            FormAlarm frmAlarm = new FormAlarm();
            frmAlarm.ShowDialog();
            if (clsMainControl.bEnableEmission)
            {
                clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
                clsMainControl.ShortMsgType = SHORT_MSG_TYPE.EMON;
                clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.EMON));
                clsMainControl.CheckShortMsgResult(0);
            }
        }

        /// <summary>
        /// Switching emission off sends EMOFF directly, with no confirmation dialog.
        /// </summary>
        private void btnEmissionOff_Click(object sender, EventArgs e)
        {

            clsMainControl.ShortMsgRecResult = SHORT_MSG_REC_RESULT.Wait;
            clsMainControl.ShortMsgType = SHORT_MSG_TYPE.EMOFF;
            clsMainControl.SendDataByClient(clsMainControl.GetShortMsgByts(SHORT_MSG_TYPE.EMOFF));
            clsMainControl.CheckShortMsgResult(0);

           
        }

        /// <summary>
        /// Refreshes the program list each time the combo box is pressed, using the same request
        /// and one-second poll as btnReadProgramID_Click but without reading the current program
        /// number.
        /// </summary>
        private void cbxProgramID_MouseDown(object sender, MouseEventArgs e)
        {
            cbxProgramID.Items.Clear();

            //加快刷新存储过程
            clsMainControl.InitProgramList();
            string comm = clsMainControl.GetSendComm((UInt16)clsMainControl.GetCommAddress(MSG_TYPE.PARA), clsConst.CMD_READ_PROGRAM_LIST, null, 0);
            clsMainControl.bMasterRecReadProgramList = false;
            clsMainControl.SendDataByClient(System.Text.Encoding.UTF7.GetBytes(comm));

            for (int i = 0; i < 100; i++)
            {
                if (clsMainControl.bMasterRecReadProgramList)       //加快刷新存储过程
                {
                    for (int j = 0; j < clsMainControl.programList.Count(); j++)
                    {
                        if (clsMainControl.programList[j].iProgramID > 100)//分段存储的程序不在加载（临时）
                            continue;
                        if (clsMainControl.programList[j].iOrderCount != 0)
                            cbxProgramID.Items.Add(clsMainControl.programList[j].iProgramID.ToString());
                    }
                    return;
                }
                else
                    Thread.Sleep(10);
            }
            MessageBox.Show("读取程序列表失败");
        }
    }
}
