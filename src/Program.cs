using System;
using System.Windows.Forms;

namespace ServerIPConfig
{
    static class Program
    {
        /// <summary>
        /// With arguments, applies them in console mode; without, opens the dialog.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                // Only Windows needs a console made for this WinExe; elsewhere the process
                // already writes to its terminal.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    ConsoleCreator.Create();
                }
                new ServerIPConfigConsoleMode().ApplySettings(args);
                return;
            }
            Application.EnableVisualStyles();
            Application.Run(new ServerIPConfig());
        }
    }
}
