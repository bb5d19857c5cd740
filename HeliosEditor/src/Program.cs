using System;
using System.Windows.Forms;

namespace HeliosEditor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // MainForm_Load hides the splash screen once the data is loaded.
            Helios.SplashScreen.ShowSplashScreen();
            Application.Run(new MainForm());
        }
    }
}
