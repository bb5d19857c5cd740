using System;
using System.Windows.Forms;

namespace Helios
{
    internal static class Program
    {
        /// <summary>
        /// Shows the splash screen, which MainForm hides once it has loaded, and runs MainForm.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SplashScreen.ShowSplashScreen();
            Application.Run(new MainForm());
        }
    }
}
