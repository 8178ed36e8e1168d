/*
 * FtpStandIn runs a Python FTP server as a child process and is shared by all WorkLogTests through
 * IClassFixture. Each test points clsMainControl at it and builds a CtrWorkLog800 with year and
 * month text. It then calls the button handlers by reflection and checks the modal message and the
 * files downloaded under Log_LCM800 in the startup folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using AlviVik;
using Xunit;
using static TestSupport.FormDriver;

namespace Lcm800Tests
{
    /// <summary>The laser's FTP side played by stubs/LaserStandIn/ftp_standin.py (python3-pyftpdlib).</summary>
    public sealed class FtpStandIn : IDisposable
    {
        public const string IP = "127.0.0.21";
        private readonly Process process;

        public FtpStandIn()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until the script is found. If it is never
            // found, GetDirectoryName ends at null and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "stubs", "LaserStandIn", "ftp_standin.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            // Passes the quoted script path, the IP and port 21, and redirects both output
            // streams.
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "\"" + Path.Combine(dir, "stubs", "LaserStandIn", "ftp_standin.py") + "\" " + IP + " 21")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Reading stderr in the background keeps its pipe from filling up and stalling the
            // script.
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            // The first line is printed once the server listens; none comes if it cannot start.
            Assert.StartsWith("FTP stand-in on", process.StandardOutput.ReadLine() ?? "pyftpdlib missing or port 21 refused");
        }

        public void Dispose()
        {
            // kill sends SIGTERM by default. The wait for the Python process follows so the script
            // finishes its cleanup first.
            Process.Start("kill", process.Id.ToString()).WaitForExit(); // SIGTERM: the script removes its tree
            process.WaitForExit();
            string logs = Path.Combine(Application.StartupPath, "Log_LCM800"); // made by the downloads in the test host's folder
            if (Directory.Exists(logs)) Directory.Delete(logs, true);
        }
    }

    public class WorkLogTests : IClassFixture<FtpStandIn>
    {
        /// <summary>
        /// Taken from the current date with no leading zero, e.g. March gives "3", matching both
        /// the combo text and the month folder name.
        /// </summary>
        private static readonly string Year = DateTime.Now.Year.ToString(), Month = DateTime.Now.Month.ToString();

        public WorkLogTests()
        {
            clsMainControl.sLaserIP = FtpStandIn.IP;
        }

        [Fact]
        public void SearchListsMonthLogsAndDownloadCopiesThemUnderLogFolder()
        {
            string monthDir = Path.Combine(Application.StartupPath, "Log_LCM800", Year, Month);
            // Clearing the month folder first means Files sees only this test's downloads.
            if (Directory.Exists(monthDir)) Directory.Delete(monthDir, true);
            using (CtrWorkLog800 c = WorkLog(Year, Month))
            {
                Call(c, "btnSearch_Click");
                ListView list = Field<ListView>(c, "lvLogList");
                Assert.Equal(new[] { "run_01.txt", "run_02.txt", "event_01.txt" }, Names(list));

                Field<CheckBox>(c, "cbxSelectAll").Checked = true;
                Assert.Equal("下载完成", Modal(() => Call(c, "btnDownloadSelectLog_Click")).text);
                // Sorted in ordinal order, since Directory.GetFiles returns files in no set order;
                // the list view keeps the order the server sent.
                Assert.Equal(new[] { "event_01.txt", "run_01.txt", "run_02.txt" }, Files(monthDir));
                Assert.Contains("run start", File.ReadAllText(Path.Combine(monthDir, "run_01.txt")));
                Assert.Contains("emission on", File.ReadAllText(Path.Combine(monthDir, "event_01.txt")));
            }
        }

        [Fact]
        public void FaultLogButtonFetchesEventAlarm()
        {
            string file = Path.Combine(Application.StartupPath, "Log_LCM800", "event_alarm.txt");
            if (File.Exists(file)) File.Delete(file);
            // Year and month are left empty, since the fault log download is checked without them.
            using (CtrWorkLog800 c = WorkLog("", ""))
            {
                Assert.Equal("下载完成", Modal(() => Call(c, "btnDownloadFault_Click")).text);
                Assert.Contains("alarm", File.ReadAllText(file));
            }
        }

        [Fact]
        public void MonthWithoutLogsListsNothingAndSaysSo()
        {
            using (CtrWorkLog800 c = WorkLog("2000", "1"))
            {
                Assert.Equal("连接失败", Modal(() => Call(c, "btnSearch_Click")).text);
                Assert.Empty(Field<ListView>(c, "lvLogList").Items);
            }
        }

        private static CtrWorkLog800 WorkLog(string year, string month)
        {
            CtrWorkLog800 c = new CtrWorkLog800();
            Field<Control>(c, "cbxYear").Text = year;
            Field<Control>(c, "cbxMonth").Text = month;
            return c;
        }

        private static string[] Names(ListView list)
        {
            string[] names = new string[list.Items.Count];
            // The file name is read from the second column, SubItems[1].
            for (int i = 0; i < names.Length; i++) names[i] = list.Items[i].SubItems[1].Text;
            return names;
        }

        private static string[] Files(string dir)
        {
            string[] files = Directory.GetFiles(dir);
            for (int i = 0; i < files.Length; i++) files[i] = Path.GetFileName(files[i]);
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }
    }
}
