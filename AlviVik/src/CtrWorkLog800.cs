/*
 * Browses and downloads log files from the laser controller over FTP, and shows live events. A
 * timer drains the shared clsMainControl.listEvent queue into the on-screen list and the event
 * log. Search lists the rundata and event folders for the entered year and month into lvLogList.
 * The download button fetches the checked entries into Log_LCM800\year\month under the startup
 * folder, and a separate button fetches event_alarm.txt. Search must run first, because the
 * download builds its paths from the listed names and from the current year and month text.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Threading;


namespace AlviVik
{
    public partial class CtrWorkLog800 : UserControl
    {
        public CtrWorkLog800()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared between the connect step and the read step of each listing in btnSearch_Click.
        /// The second listing overwrites the values from the first.
        /// </summary>
        FtpWebRequest reqListFTP = null;
        FtpWebResponse response = null;

        /// <summary>
        /// Moves at most one event per tick, so a burst of events is shown gradually rather than
        /// all at once.
        /// </summary>
        private void tmr_ShowState_Tick(object sender, EventArgs e)
        {
            if (clsMainControl.listEvent.Count > 0) 
            {
                // The head item is logged and displayed before RemoveAt(0), so it is read while it
                // is still at index 0.
                LogHelper.WriteEventLog(clsMainControl.listEvent[0]);
                tbLog.Items.Add(clsMainControl.listEvent[0]);
                // Scrolls so the newest line stays visible.
                tbLog.TopIndex = tbLog.Items.Count - 1;
                clsMainControl.listEvent.RemoveAt(0); 
            }   
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            lvLogList.Items.Clear();
            // Unchecking here fires cbxSelectAll_CheckedChanged, but the list is already empty, so
            // it has no effect.
            cbxSelectAll.Checked = false;
            int year, month;
            if (!int.TryParse(cbxYear.Text, out year) || !int.TryParse(cbxMonth.Text, out month))
            {
                MessageBox.Show("日期设置不正确");
                return;
            }
            // Only years 2000 to 2099 and months 1 to 12 pass. The raw text, not the parsed
            // number, goes into the URL, so "05" and "5" request different remote folders.
            if (year < 2000 || year > 2099 || month < 1 || month > 12)
            {
                MessageBox.Show("日期范围不正确");
                return;
            }
            try
            {
                string strPath = "";
                // First listing is the rundata folder for that month. If the connection fails, the
                // method returns and the event folder is never listed.
                strPath = "ftp://FTP_USER:FTP_PASSWORD@" + clsMainControl.sLaserIP + "/rundata/" + cbxYear.Text + "/" + cbxMonth.Text;
                reqListFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(strPath));
                reqListFTP.UseBinary = true;
                reqListFTP.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");
                reqListFTP.Method = WebRequestMethods.Ftp.ListDirectory;
                response = (FtpWebResponse)reqListFTP.GetResponse();
            }
            catch (Exception ex)
            {
                MessageBox.Show("连接失败");
                return;
            }
            try
            {
                StreamReader tmpStreamReader = new StreamReader(response.GetResponseStream());

                //读取文件  
                for (string fileName = tmpStreamReader.ReadLine(); fileName != null; fileName = tmpStreamReader.ReadLine())
                {
                    ListViewItem li = new ListViewItem();
                    // Numbering uses the current item count, so event entries continue the numbers
                    // after the rundata entries instead of restarting at 1.
                    li.SubItems[0].Text = (lvLogList.Items.Count + 1).ToString();
                    // Keeps the text after the first '/'. For example, "dir/name.txt" becomes
                    // "name.txt". A name with no '/' gives IndexOf -1, so Substring(0) keeps the
                    // whole name.
                    li.SubItems.Add(fileName.Substring(fileName.IndexOf('/') +1));
                    lvLogList.Items.Add(li);
                }
                tmpStreamReader.Close();
                response.Close();
            }
            catch (Exception ex)
            {
                // A read error only shows a message, and the event listing below is still
                // attempted.
                MessageBox.Show("搜索异常");
            }

            try
            {
                string strPath = "";
                // Second listing is the event folder for the same year and month, appended to the
                // same list.
                strPath = "ftp://FTP_USER:FTP_PASSWORD@" + clsMainControl.sLaserIP + "/event/" + cbxYear.Text + "/" + cbxMonth.Text;
                reqListFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(strPath));
                reqListFTP.UseBinary = true;
                reqListFTP.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");
                reqListFTP.Method = WebRequestMethods.Ftp.ListDirectory;
                response = (FtpWebResponse)reqListFTP.GetResponse();
            }
            catch (Exception ex)
            {
                MessageBox.Show("连接失败");
                return;
            }
            try
            {
                StreamReader tmpStreamReader = new StreamReader(response.GetResponseStream());

                //读取文件  
                for (string fileName = tmpStreamReader.ReadLine(); fileName != null; fileName = tmpStreamReader.ReadLine())
                {
                    ListViewItem li = new ListViewItem();
                    li.SubItems[0].Text = (lvLogList.Items.Count + 1).ToString();
                    li.SubItems.Add(fileName.Substring(fileName.IndexOf('/')+1));
                    lvLogList.Items.Add(li);
                }
                tmpStreamReader.Close();
                response.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("搜索异常");
            }
        }

        private void btnDownloadSelectLog_Click(object sender, EventArgs e)
        {
            List<string> ListSelected = new List<string>();
            for (int i = 0; i < lvLogList.Items.Count; i++)
            {
                if (lvLogList.Items[i].Checked)
                {
                    // Column 1 holds the bare file name that was stored by the search.
                    ListSelected.Add(lvLogList.Items[i].SubItems[1].Text);
                }
            }
            if (ListSelected == null || ListSelected.Count() == 0)
            {
                return;
            }
            try
            {
                for (int i = 0; i < ListSelected.Count(); i++)
                {
                    string monthDir = Application.StartupPath + @"\Log_LCM800\" + cbxYear.Text + @"\" + cbxMonth.Text;
                    // Skips any name that would resolve outside the month folder. For example,
                    // "..\x.txt" lands in the year folder and is skipped.
                    if (!IsInsideFolder(monthDir, monthDir + @"\" + ListSelected[i]))
                    {
                        continue;
                    }
                    Stream ftpStream = null;
                    string url = "";
                    // Names containing "run" are fetched from rundata, and all other names from
                    // event. This mirrors the two folders that were listed by the search.
                    if (ListSelected[i].Contains("run"))
                        url = "ftp://FTP_USER:FTP_PASSWORD@" + clsMainControl.sLaserIP + "/rundata/" + cbxYear.Text + "/" + cbxMonth.Text + "/" + ListSelected[i];
                    else
                        url = "ftp://FTP_USER:FTP_PASSWORD@" + clsMainControl.sLaserIP + "/event/" + cbxYear.Text + "/" + cbxMonth.Text + "/" + ListSelected[i];
                    FtpWebRequest Ftp = (FtpWebRequest)WebRequest.Create(url);
                    Thread.Sleep(100);
                    Ftp.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");
                    // No Method is set, so the FtpWebRequest default, a file download, is used.
                    FtpWebResponse responseDownLoad = (FtpWebResponse)Ftp.GetResponse();
                    //接受到具体的内容
                    ftpStream = responseDownLoad.GetResponseStream();
                    // Creates the local tree level by level: Log_LCM800, then the year folder,
                    // then the month folder. The year and month come from the current text boxes,
                    // which may have changed since the search.
                    if (!Directory.Exists(Application.StartupPath + @"\Log_LCM800\"))
                    {
                        Directory.CreateDirectory(Application.StartupPath + @"\Log_LCM800\");
                    }
                    if (!Directory.Exists(Application.StartupPath + @"\Log_LCM800\" + cbxYear.Text))
                    {
                        Directory.CreateDirectory(Application.StartupPath + @"\Log_LCM800\" + cbxYear.Text);
                    }
                    if (!Directory.Exists(Application.StartupPath + @"\Log_LCM800\" + cbxYear.Text + @"\" + cbxMonth.Text))
                    {
                        Directory.CreateDirectory(Application.StartupPath + @"\Log_LCM800\" + cbxYear.Text + @"\" + cbxMonth.Text);
                    }
                    string localPath = Application.StartupPath + @"\Log_LCM800\" + cbxYear.Text + @"\" + cbxMonth.Text + @"\" + ListSelected[i];
                    FileStream outputStream = null;
                    // File.Create overwrites any earlier copy of the same file.
                    outputStream = File.Create(localPath);
                    int bufferSize = 65536;
                    byte[] buf = new byte[bufferSize];
                    int count = 0;
                    // Copies in 64 KB chunks until Read returns 0 at the end of the stream.
                    while ((count = ftpStream.Read(buf, 0, bufferSize)) > 0)
                    {
                        outputStream.Write(buf, 0, count);
                    }
                    outputStream.Flush();
                    outputStream.Close();
                    ftpStream.Close();
                    responseDownLoad.Close();
                }
                // A failure on any file jumps to the catch. Files saved before it remain on disk,
                // and the files after it are not attempted.
                MessageBox.Show("下载完成");
            }
            catch (Exception ex)
            {
                MessageBox.Show("下载失败");
            }
        }

        /// <summary>
        /// Resolves both paths and checks whether path starts with folder plus a trailing
        /// separator. Without that separator, "C:\L\05" would match "C:\L\050\f".
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            // TrimEnd then appending the separator makes the root end in exactly one separator,
            // whether or not folder already had one.
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Compared case-insensitively, as Windows paths are.
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Sets every item's Checked state to match the box, in both directions.
        /// </summary>
        private void cbxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSelectAll.Checked)
            {
                for (int i = 0; i < lvLogList.Items.Count; i++)
                {
                    lvLogList.Items[i].Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < lvLogList.Items.Count; i++)
                {
                    lvLogList.Items[i].Checked = false;
                }
            }
        }

        private void btnDownloadFault_Click(object sender, EventArgs e)
        {
            try
            {
                Stream ftpStream = null;
                // Fetches the fixed file event_alarm.txt from the FTP root. It does not depend on
                // the year or month boxes.
                string url = "ftp://FTP_USER:FTP_PASSWORD@" + clsMainControl.sLaserIP + "/event_alarm.txt";

                FtpWebRequest Ftp = (FtpWebRequest)WebRequest.Create(url);
                Ftp.Method = WebRequestMethods.Ftp.DownloadFile;//方法
                Ftp.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");
                FtpWebResponse responseDownLoad = (FtpWebResponse)Ftp.GetResponse();
                //接受到具体的内容
                ftpStream = responseDownLoad.GetResponseStream();
                if (!Directory.Exists(Application.StartupPath + @"\Log_LCM800\"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Log_LCM800\");
                }
                // Saved directly in Log_LCM800, not under a year or month folder, and replaced on
                // each download.
                string localPath = Application.StartupPath + @"\Log_LCM800\event_alarm.txt";
                FileStream outputStream = null;
                outputStream = File.Create(localPath);
                int bufferSize = 65536;
                byte[] buf = new byte[bufferSize];
                int count = 0;
                while ((count = ftpStream.Read(buf, 0, bufferSize)) > 0)
                {
                    outputStream.Write(buf, 0, count);
                }
                outputStream.Flush();
                outputStream.Close();
                ftpStream.Close();
                MessageBox.Show("下载完成");
                
            }
            catch
            {
                MessageBox.Show("下载失败");
            }
        }

        private void btnOpenDir_Click(object sender, EventArgs e)
        {
            string path = Application.StartupPath + @"\Log_LCM800";//设定文件夹路径
            // Asks the Windows shell to open the Log_LCM800 folder.
            System.Diagnostics.Process.Start(path);
        }
    }
}
