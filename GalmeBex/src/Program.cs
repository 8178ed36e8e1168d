using System;
using System.Configuration;
using System.Windows.Forms;
using Obvevia_DLL;

namespace GalmeBex
{
    static class Program
    {
        /// <summary>
        /// The launcher starts the program with "&lt;IP&gt; &lt;LaserType&gt;": the laser's address for the UDP
        /// link and its type. Started alone, the address comes from the LaserIP setting.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            clsMainControl.sLaserIP = args.Length > 0 && CommHelper.ValidateIPAddress(args[0]) ? args[0] : ConfigurationManager.AppSettings["LaserIP"];
            clsMainControl.sLaserType = args.Length > 1 ? args[1] : "";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
