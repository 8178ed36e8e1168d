/*
 * Starts the application: launcher arguments set the laser address and type before the main form
 * is created.
 */
using System;
using System.Windows.Forms;

namespace AlviVik
{
    public static class Program
    {
        /// <summary>
        /// 启动参数 "&lt;IP&gt; &lt;激光器类型&gt;"（由启动器给出）
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            SetLaser(args);
            Application.Run(new FormMain());
        }

        public static void SetLaser(string[] args)
        {
            // With fewer than two arguments, sLaserIP and laserType keep their defaults.
            if (args.Length < 2)
                return;
            clsMainControl.sLaserIP = args[0];
            // When parsing fails, TryParse writes the enum's default value into laserType rather
            // than keeping the previous value.
            Enum.TryParse(args[1], out clsMainControl.laserType);
        }
    }
}
