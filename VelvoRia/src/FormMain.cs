/*
 * Lists detected lasers in pages of six rows, handles the dragging of the borderless window by its
 * top panel, and sends each row's actions to dialogs or to an external control program. Everything
 * shared lives in static members of clsMainControl: laserList holds the found lasers, iSelectPage
 * holds the current page, and iSelectLaser holds the row index that is handed to the dialogs.
 * ShowPageContent turns laserList and iSelectPage into visible rows; searching and the page
 * buttons call it after changing either value. FormMain_Load initialises clsMainControl before the
 * first SetLanguage call, and a timer later calls SetLanguage again whenever the shared language
 * flag is raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;


namespace VelvoRia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Launch gate shared by all six open-software handlers. A handler returns at once while
        /// another handler has it set to false.
        /// </summary>
        public bool bEnableOpenSoftware = true;
        /// <summary>
        /// Passed to clsMainControl.Delay after each launch attempt. The launch gate stays closed
        /// for that long.
        /// </summary>
        public int iOpenSoftwareDelay = 2000;

        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event, so nothing is read from
        /// clsMainControl here.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by a left-button press on the top panel and cleared on button release. While it is
        /// true, mouse moves reposition the window.
        /// </summary>
        private bool leftFlag;
        /// <summary>
        /// Negated press point inside the top panel. Adding it to the screen cursor position gives
        /// the window origin that keeps the grabbed point under the cursor.
        /// </summary>
        private Point mouseOff;

        #region 移动窗体

        //移动窗体
        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            //左键移动窗体
            if (e.Button == MouseButtons.Left)
            {
                // e.X and e.Y are relative to the top panel, which sits at (0,0) of a form with no
                // border. For example, pressing at (100,20) stores (-100,-20).
                mouseOff = new Point(-e.X, -e.Y); //得到鼠标偏移坐标
                leftFlag = true; //标记鼠标左键按下，表明可以移动窗体了
            }
        }

        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag) //如果鼠标左键按下了
            {
                // Uses the screen cursor position, not e.Location, so the result stays correct
                // while the form itself moves under the cursor.
                Point mouseSet = Control.MousePosition; //获得当前鼠标坐标
                mouseSet.Offset(mouseOff.X, mouseOff.Y); //根据鼠标偏移坐标计算窗体坐标
                // Continuing the example: with the cursor at screen (600,400), the form moves to
                // (500,380), so the point that was grabbed stays under the cursor.
                Location = mouseSet; //设置窗体位置
            }
        }

        private void MainForm_MouseUp(object sender, MouseEventArgs e)
        {
            // The release of any button clears the drag state, not only the left button.
            if (leftFlag) //如果此时鼠标左键按下了
            {

                leftFlag = false; //鼠标左键释放了
            }
        }

        #endregion

        //设置语言
        public void SetLanguage()
        {
            // Every visible caption is rebuilt from clsMainControl.GetMsg. The title also gets a
            // space and the software version appended. This runs at load and again on each
            // language change, so new captions belong here to keep them translated.
            lblTitle.Text = clsMainControl.GetMsg(MsgInfo.激光器管理平台) + " " + clsMainControl.sSoftVersion;
            lblTitleNo.Text = clsMainControl.GetMsg(MsgInfo.序号);
            lblTitleLaserType.Text = clsMainControl.GetMsg(MsgInfo.控制系统型号);
            lblTitleLaserSN.Text = clsMainControl.GetMsg(MsgInfo.序列号);
            lblTitleIPAdd.Text = clsMainControl.GetMsg(MsgInfo.IP地址);
            lblTitleControl.Text = clsMainControl.GetMsg(MsgInfo.控制);
            // The six rows share the same three action captions, so each row label is set one by
            // one.
            lblInfomation1.Text = clsMainControl.GetMsg(MsgInfo.显示信息);
            lblInfomation2.Text = clsMainControl.GetMsg(MsgInfo.显示信息);
            lblInfomation3.Text = clsMainControl.GetMsg(MsgInfo.显示信息);
            lblInfomation4.Text = clsMainControl.GetMsg(MsgInfo.显示信息);
            lblInfomation5.Text = clsMainControl.GetMsg(MsgInfo.显示信息);
            lblInfomation6.Text = clsMainControl.GetMsg(MsgInfo.显示信息);
            lblControl1.Text = clsMainControl.GetMsg(MsgInfo.打开软件);
            lblControl2.Text = clsMainControl.GetMsg(MsgInfo.打开软件);
            lblControl3.Text = clsMainControl.GetMsg(MsgInfo.打开软件);
            lblControl4.Text = clsMainControl.GetMsg(MsgInfo.打开软件);
            lblControl5.Text = clsMainControl.GetMsg(MsgInfo.打开软件);
            lblControl6.Text = clsMainControl.GetMsg(MsgInfo.打开软件);
            lblConfig1.Text = clsMainControl.GetMsg(MsgInfo.参数配置);
            lblConfig2.Text = clsMainControl.GetMsg(MsgInfo.参数配置);
            lblConfig3.Text = clsMainControl.GetMsg(MsgInfo.参数配置);
            lblConfig4.Text = clsMainControl.GetMsg(MsgInfo.参数配置);
            lblConfig5.Text = clsMainControl.GetMsg(MsgInfo.参数配置);
            lblConfig6.Text = clsMainControl.GetMsg(MsgInfo.参数配置);
            lblPrevPage.Text = clsMainControl.GetMsg(MsgInfo.上一页);
            lblNextPage.Text = clsMainControl.GetMsg(MsgInfo.下一页);
            btnSearch.Text = clsMainControl.GetMsg(MsgInfo.搜索设备);
            btnLanguage.Text = clsMainControl.GetMsg(MsgInfo.选择语言);
            btnManualSelect.Text = clsMainControl.GetMsg(MsgInfo.手动选择);
            btnExit.Text = clsMainControl.GetMsg(MsgInfo.关闭);
        }

        //搜索激光器
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the list first and redrawing hides every row and the header before the
            // search starts, so no stale entries stay visible.
            clsMainControl.laserList.Clear();
            ShowPageContent();
            clsMainControl.Delay(200);

            // The list is read again only after the delay that follows. Whatever laserList holds
            // at that point is what gets shown.
            clsMainControl.SearchLaser();

            clsMainControl.Delay(1000);
            ShowPageContent();

            // An empty list after the delay brings up the not-found message. The page has already
            // been redrawn empty at this point.
            if (clsMainControl.laserList.Count() == 0)
            {
                MessageBox.Show(clsMainControl.GetMsg(MsgInfo.未找到激光器));
            }
        }

        //选择语言
        private void btnLanguage_Click(object sender, EventArgs e)
        {
            // The language dialog is modal. Captions change later through the timer, not on return
            // from this dialog.
            FormLanguage f = new FormLanguage();
            f.ShowDialog();
        }

        //手动配置
        private void btnManualSelect_Click(object sender, EventArgs e)
        {
            // The manual selection dialog is modal and nothing is refreshed here when it closes.
            FormManualSelect f = new FormManualSelect();
            f.ShowDialog();
        }

        //退出平台
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Ends the message loop for the whole application, not just this form.
            Application.Exit();
        }

        //加载
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The initialisation calls run before SetLanguage and StartUdpRec, so both see the
            // loaded messages and configuration.
            clsMainControl.InitSoftList();
            clsMainControl.GetIPAddress();
            clsMainControl.InitMsg();
            clsMainControl.ReadConfigPara();

            // bShowLogo is checked after ReadConfigPara, so the configured value is the one used.
            // The logo is only hidden here, never shown again.
            if (!clsMainControl.bShowLogo)
            {
                pbLogo.Visible = false;
            }

            //设置语言
            SetLanguage();

            // Started last, after the form texts are set.
            clsMainControl.StartUdpRec();
        }

        //状态监控
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            // Polls the shared flag on each tick. With no Interval set in the designer, the Timer
            // default of 100 ms applies.
            if (clsMainControl.bChangeLanguage)
            {
                // The flag is cleared before SetLanguage runs, so each raised flag causes exactly
                // one caption refresh.
                clsMainControl.bChangeLanguage = false;
                SetLanguage();
            }
        }

        //上一页
        private void lblPrevPage_Click(object sender, EventArgs e)
        {
            // Page index 0 is the floor. ShowPageContent runs even when the page did not change.
            if (clsMainControl.iSelectPage > 0)
            {
                clsMainControl.iSelectPage--;
            }

            ShowPageContent();
        }

        //下一页
        private void lblNextPage_Click(object sender, EventArgs e)
        {
            // Page count as a ceiling over six rows. An empty list counts as one page, so Next
            // never moves past page 0.
            int iPageCount = 0;
            if (clsMainControl.laserList.Count() == 0)
            {
                iPageCount = 1;
            }
            else if (clsMainControl.laserList.Count() % 6 == 0)
            {
                iPageCount = clsMainControl.laserList.Count() / 6;
            }
            else
            {
                // For example, 13 lasers give 13/6+1 = 3 pages, with indexes 0 to 2.
                iPageCount = clsMainControl.laserList.Count() / 6 + 1;
            }

            // Stops on the last page; iSelectPage stays within 0 to iPageCount-1.
            if (clsMainControl.iSelectPage < iPageCount - 1)
            {
                clsMainControl.iSelectPage++;
            }

            ShowPageContent();
        }

        /// <summary>
        /// Maps iSelectPage and laserList onto the header p0 and rows p1 to p6. It clamps the page
        /// index first, then either fills the partial last page or fills all six rows. Row n on
        /// page k shows laserList[k*6 + n - 1].
        /// </summary>
        public void ShowPageContent()
        {
            // Unlike lblNextPage_Click, an empty list gives 0 pages here. Math.Max below still
            // displays it as one page.
            int iPageCount = 0;
            if(clsMainControl.laserList.Count() == 0)
            {
                iPageCount = 0;
            }
            else if(clsMainControl.laserList.Count() % 6 == 0)
            {
                iPageCount = clsMainControl.laserList.Count() / 6;
            }
            else
            {
                iPageCount = clsMainControl.laserList.Count() / 6 + 1;
            }

            // Pulls the page index back into range when the list has shrunk. For example, with
            // page 3 selected and only 7 lasers (2 pages), the index becomes 1. With an empty list
            // it becomes 0.
            if (clsMainControl.iSelectPage > Math.Max(iPageCount, 1) - 1)
            {
                clsMainControl.iSelectPage = Math.Max(iPageCount, 1) - 1;
            }

            // Shows the page as one-based current over total, so an empty list reads 1/1.
            lblPresentPage.Text = (clsMainControl.iSelectPage + 1).ToString() + "/" + Math.Max(iPageCount,1).ToString();

            // The column header row is shown only when at least one laser is listed.
            if(clsMainControl.laserList.Count() == 0)
            {
                p0.Visible = false;
            }
            else
            {
                p0.Visible = true;
            }

            //设置可见性
            p1.Visible = false;
            // All rows start hidden, and each branch below turns on only the rows it fills.
            p2.Visible = false;
            p3.Visible = false;
            p4.Visible = false;
            p5.Visible = false;
            p6.Visible = false;

            // Last page. With an empty list iPageCount-1 is -1 while iSelectPage is 0, so neither
            // branch runs and all rows stay hidden.
            if (clsMainControl.iSelectPage == iPageCount - 1) //最后一页
            {
                int laserCount = 0;
                // A remainder of 0 means the last page is full. For example, 12 lasers give
                // laserCount 6 and 13 lasers give laserCount 1.
                if (clsMainControl.laserList.Count() % 6 == 0)
                {
                    laserCount = 6;
                }
                else
                {
                    laserCount = clsMainControl.laserList.Count() % 6;
                }

                // Checks are cumulative from row 6 down, so laserCount n shows rows 1 to n. Here
                // (iPageCount-1) equals iSelectPage, so the index base is the same as in the full-page
                // branch.
                if (laserCount > 5)
                {
                    p6.Visible = true;
                    // With 12 lasers and iPageCount 2, this reads index (2-1)*6+5 = 11, the last
                    // entry.
                    lblLaserType6.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 5].LaserType;
                    lblLaserSN6.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 5].SN;
                    lblLaserIP6.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 5].IP;
                }
                if (laserCount > 4)
                {
                    p5.Visible = true;
                    lblLaserType5.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 4].LaserType;
                    lblLaserSN5.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 4].SN;
                    lblLaserIP5.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 4].IP;
                }
                if (laserCount > 3)
                {
                    p4.Visible = true;
                    lblLaserType4.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 3].LaserType;
                    lblLaserSN4.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 3].SN;
                    lblLaserIP4.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 3].IP;
                }
                if (laserCount > 2)
                {
                    p3.Visible = true;
                    lblLaserType3.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 2].LaserType;
                    lblLaserSN3.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 2].SN;
                    lblLaserIP3.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 2].IP;
                }
                if (laserCount > 1)
                {
                    p2.Visible = true;
                    lblLaserType2.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 1].LaserType;
                    lblLaserSN2.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 1].SN;
                    lblLaserIP2.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 1].IP;
                }
                if (laserCount > 0)
                {
                    p1.Visible = true;
                    lblLaserType1.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 0].LaserType;
                    lblLaserSN1.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 0].SN;
                    lblLaserIP1.Text = clsMainControl.laserList[(iPageCount - 1) * 6 + 0].IP;
                }
            }
            else if (iPageCount != 0)
            {
                // This branch runs only for pages before the last one, so all six indexes exist.
                // For example, with 13 lasers on page 1, rows read indexes 6 to 11.
                p1.Visible = true;
                lblLaserType1.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 0].LaserType;
                lblLaserSN1.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 0].SN;
                lblLaserIP1.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 0].IP;

                p2.Visible = true;
                lblLaserType2.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 1].LaserType;
                lblLaserSN2.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 1].SN;
                lblLaserIP2.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 1].IP;

                p3.Visible = true;
                lblLaserType3.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 2].LaserType;
                lblLaserSN3.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 2].SN;
                lblLaserIP3.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 2].IP;

                p4.Visible = true;
                lblLaserType4.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 3].LaserType;
                lblLaserSN4.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 3].SN;
                lblLaserIP4.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 3].IP;

                p5.Visible = true;
                lblLaserType5.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 4].LaserType;
                lblLaserSN5.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 4].SN;
                lblLaserIP5.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 4].IP;

                p6.Visible = true;
                lblLaserType6.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 5].LaserType;
                lblLaserSN6.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 5].SN;
                lblLaserIP6.Text = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 5].IP;
            }
        }

        //显示信息-1
        private void lblInfomation1_Click(object sender, EventArgs e)
        {
            // Stores the on-screen row position 0 in the shared index before the modal info dialog
            // is created.
            clsMainControl.iSelectLaser = 0;
            FormLaserInfo f = new FormLaserInfo();
            f.ShowDialog();
        }

        //打开软件-1
        private void lblControl1_Click(object sender, EventArgs e)
        {
            // Returns for a row that has no laser on the current page. For example, with 8 lasers
            // on page 1, row 3 gives index 1*6+2 = 8, which is above Count-1 = 7.
            if (clsMainControl.iSelectPage * 6 + 0 > clsMainControl.laserList.Count - 1)
            {
                return;
            }

            // The range check comes first, so a click on an empty row never touches the launch
            // gate.
            if (!bEnableOpenSoftware)
            {
                return;
            }
            bEnableOpenSoftware = false;

            LASER_INFO li = new LASER_INFO();
            li = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 0];
            // The program to run is chosen from the laser type, main-control board type and
            // main-control software version. An empty string means no launch is attempted.
            string sOpenSoftware = clsMainControl.GetSoftPathByLaserType(li.LaserType,li.MaincontrolPCBType,li.MaincontrolSoftVersion);
            if(sOpenSoftware != "")
            {
                // A relative path from the lookup is resolved against the startup folder, which is
                // also the working directory. The IP and laser type are passed as two
                // space-separated arguments.
                ProcessStartInfo psi = new ProcessStartInfo()
                {
                    FileName = Path.Combine(Application.StartupPath, sOpenSoftware),
                    UseShellExecute = false,
                    WorkingDirectory = Application.StartupPath,
                    CreateNoWindow = true,
                    Arguments = li.IP + " " + li.LaserType
                };
                try
                {
                    // With UseShellExecute off, the file must be an executable that can be started
                    // directly.
                    Process.Start(psi);
                }
                catch (Win32Exception)
                {
                    // Only Win32Exception, such as a missing or non-executable file, is caught
                    // here. Other exceptions from Process.Start leave the handler before the gate
                    // is reopened.
                    MessageBox.Show(clsMainControl.GetMsg(MsgInfo.未找到匹配的控制软件));
                }
            }

            // The lock is released only after the delay, also when the program could not be
            // started.
            clsMainControl.Delay(iOpenSoftwareDelay);
            bEnableOpenSoftware = true;
        }

        //显示信息-2
        private void lblInfomation2_Click(object sender, EventArgs e)
        {
            clsMainControl.iSelectLaser = 1;
            FormLaserInfo f = new FormLaserInfo();
            f.ShowDialog();
        }

        //打开软件-2
        private void lblControl2_Click(object sender, EventArgs e)
        {
            // Row 2 of the page follows the same range check, gate, lookup and launch steps as row
            // 1, with offset 1.
            if (clsMainControl.iSelectPage * 6 + 1 > clsMainControl.laserList.Count - 1)
            {
                return;
            }

            if (!bEnableOpenSoftware)
            {
                return;
            }
            bEnableOpenSoftware = false;

            LASER_INFO li = new LASER_INFO();
            li = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 1];
            string sOpenSoftware = clsMainControl.GetSoftPathByLaserType(li.LaserType, li.MaincontrolPCBType, li.MaincontrolSoftVersion);
            if (sOpenSoftware != "")
            {
                ProcessStartInfo psi = new ProcessStartInfo()
                {
                    FileName = Path.Combine(Application.StartupPath, sOpenSoftware),
                    UseShellExecute = false,
                    WorkingDirectory = Application.StartupPath,
                    CreateNoWindow = true,
                    Arguments = li.IP + " " + li.LaserType
                };
                try
                {
                    Process.Start(psi);
                }
                catch (Win32Exception)
                {
                    MessageBox.Show(clsMainControl.GetMsg(MsgInfo.未找到匹配的控制软件));
                }
            }

            clsMainControl.Delay(iOpenSoftwareDelay);
            bEnableOpenSoftware = true;
        }

        //显示信息-3
        private void lblInfomation3_Click(object sender, EventArgs e)
        {
            clsMainControl.iSelectLaser = 2;
            FormLaserInfo f = new FormLaserInfo();
            f.ShowDialog();
        }

        //打开软件-3
        private void lblControl3_Click(object sender, EventArgs e)
        {
            // Row 3 uses offset 2. Otherwise it is identical to the row 1 handler.
            if (clsMainControl.iSelectPage * 6 + 2 > clsMainControl.laserList.Count - 1)
            {
                return;
            }

            if (!bEnableOpenSoftware)
            {
                return;
            }
            bEnableOpenSoftware = false;

            LASER_INFO li = new LASER_INFO();
            li = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 2];
            string sOpenSoftware = clsMainControl.GetSoftPathByLaserType(li.LaserType, li.MaincontrolPCBType, li.MaincontrolSoftVersion);
            if (sOpenSoftware != "")
            {
                ProcessStartInfo psi = new ProcessStartInfo()
                {
                    FileName = Path.Combine(Application.StartupPath, sOpenSoftware),
                    UseShellExecute = false,
                    WorkingDirectory = Application.StartupPath,
                    CreateNoWindow = true,
                    Arguments = li.IP + " " + li.LaserType
                };
                try
                {
                    Process.Start(psi);
                }
                catch (Win32Exception)
                {
                    MessageBox.Show(clsMainControl.GetMsg(MsgInfo.未找到匹配的控制软件));
                }
            }

            clsMainControl.Delay(iOpenSoftwareDelay);
            bEnableOpenSoftware = true;
        }

        //显示信息-4
        private void lblInfomation4_Click(object sender, EventArgs e)
        {
            clsMainControl.iSelectLaser = 3;
            FormLaserInfo f = new FormLaserInfo();
            f.ShowDialog();
        }

        //打开软件-4
        private void lblControl4_Click(object sender, EventArgs e)
        {
            // Row 4 uses offset 3. Otherwise it is identical to the row 1 handler.
            if (clsMainControl.iSelectPage * 6 + 3 > clsMainControl.laserList.Count - 1)
            {
                return;
            }

            if (!bEnableOpenSoftware)
            {
                return;
            }
            bEnableOpenSoftware = false;

            LASER_INFO li = new LASER_INFO();
            li = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 3];
            string sOpenSoftware = clsMainControl.GetSoftPathByLaserType(li.LaserType, li.MaincontrolPCBType, li.MaincontrolSoftVersion);
            if (sOpenSoftware != "")
            {
                ProcessStartInfo psi = new ProcessStartInfo()
                {
                    FileName = Path.Combine(Application.StartupPath, sOpenSoftware),
                    UseShellExecute = false,
                    WorkingDirectory = Application.StartupPath,
                    CreateNoWindow = true,
                    Arguments = li.IP + " " + li.LaserType
                };
                try
                {
                    Process.Start(psi);
                }
                catch (Win32Exception)
                {
                    MessageBox.Show(clsMainControl.GetMsg(MsgInfo.未找到匹配的控制软件));
                }
            }

            clsMainControl.Delay(iOpenSoftwareDelay);
            bEnableOpenSoftware = true;
        }

        //显示信息-5
        private void lblInfomation5_Click(object sender, EventArgs e)
        {
            clsMainControl.iSelectLaser = 4;
            FormLaserInfo f = new FormLaserInfo();
            f.ShowDialog();
        }

        //打开软件-5
        private void lblControl5_Click(object sender, EventArgs e)
        {
            // Row 5 uses offset 4. Otherwise it is identical to the row 1 handler.
            if (clsMainControl.iSelectPage * 6 + 4 > clsMainControl.laserList.Count - 1)
            {
                return;
            }

            if (!bEnableOpenSoftware)
            {
                return;
            }
            bEnableOpenSoftware = false;

            LASER_INFO li = new LASER_INFO();
            li = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 4];
            string sOpenSoftware = clsMainControl.GetSoftPathByLaserType(li.LaserType, li.MaincontrolPCBType, li.MaincontrolSoftVersion);
            if (sOpenSoftware != "")
            {
                ProcessStartInfo psi = new ProcessStartInfo()
                {
                    FileName = Path.Combine(Application.StartupPath, sOpenSoftware),
                    UseShellExecute = false,
                    WorkingDirectory = Application.StartupPath,
                    CreateNoWindow = true,
                    Arguments = li.IP + " " + li.LaserType
                };
                try
                {
                    Process.Start(psi);
                }
                catch (Win32Exception)
                {
                    MessageBox.Show(clsMainControl.GetMsg(MsgInfo.未找到匹配的控制软件));
                }
            }

            clsMainControl.Delay(iOpenSoftwareDelay);
            bEnableOpenSoftware = true;
        }

        //显示信息-6
        private void lblInfomation6_Click(object sender, EventArgs e)
        {
            clsMainControl.iSelectLaser = 5;
            FormLaserInfo f = new FormLaserInfo();
            f.ShowDialog();
        }

        //打开软件-6
        private void lblControl6_Click(object sender, EventArgs e)
        {
            // Row 6 uses offset 5. Otherwise it is identical to the row 1 handler.
            if (clsMainControl.iSelectPage * 6 + 5 > clsMainControl.laserList.Count - 1)
            {
                return;
            }
            if (!bEnableOpenSoftware)
            {
                return;
            }
            bEnableOpenSoftware = false;

            LASER_INFO li = new LASER_INFO();
            li = clsMainControl.laserList[clsMainControl.iSelectPage * 6 + 5];
            string sOpenSoftware = clsMainControl.GetSoftPathByLaserType(li.LaserType, li.MaincontrolPCBType, li.MaincontrolSoftVersion);
            if (sOpenSoftware != "")
            {
                ProcessStartInfo psi = new ProcessStartInfo()
                {
                    FileName = Path.Combine(Application.StartupPath, sOpenSoftware),
                    UseShellExecute = false,
                    WorkingDirectory = Application.StartupPath,
                    CreateNoWindow = true,
                    Arguments = li.IP + " " + li.LaserType
                };
                try
                {
                    Process.Start(psi);
                }
                catch (Win32Exception)
                {
                    MessageBox.Show(clsMainControl.GetMsg(MsgInfo.未找到匹配的控制软件));
                }
            }

            clsMainControl.Delay(iOpenSoftwareDelay);
            bEnableOpenSoftware = true;
        }

        //配置参数-1
        private void lblConfig1_Click(object sender, EventArgs e)
        {
            // Like the info handlers, this stores the on-screen row position (0 to 5) in the
            // shared index before the modal config dialog is created. Unlike the open-software
            // handlers, there is no range check.
            clsMainControl.iSelectLaser = 0;
            FormLaserConfig f = new FormLaserConfig();
            f.ShowDialog();
        }

        //配置参数-2
        private void lblConfig2_Click(object sender, EventArgs e)
        {
            clsMainControl.iSelectLaser = 1;
            FormLaserConfig f = new FormLaserConfig();
            f.ShowDialog();
        }

        //配置参数-3
        private void lblConfig3_Click(object sender, EventArgs e)
        {
            clsMainControl.iSelectLaser = 2;
            FormLaserConfig f = new FormLaserConfig();
            f.ShowDialog();
        }

        //配置参数-4
        private void lblConfig4_Click(object sender, EventArgs e)
        {
            clsMainControl.iSelectLaser = 3;
            FormLaserConfig f = new FormLaserConfig();
            f.ShowDialog();
        }

        //配置参数-5
        private void lblConfig5_Click(object sender, EventArgs e)
        {
            clsMainControl.iSelectLaser = 4;
            FormLaserConfig f = new FormLaserConfig();
            f.ShowDialog();
        }

        //配置参数-6
        private void lblConfig6_Click(object sender, EventArgs e)
        {
            clsMainControl.iSelectLaser = 5;
            FormLaserConfig f = new FormLaserConfig();
            f.ShowDialog();
        }


        /// <summary>
        /// Opens the same modal language dialog as btnLanguage_Click.
        /// </summary>
        private void pbLanguage_Click(object sender, EventArgs e)
        {
            FormLanguage f = new FormLanguage();
            f.ShowDialog();
        }
    }
}
