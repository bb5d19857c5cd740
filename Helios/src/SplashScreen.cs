using System.Drawing;
using System.Windows.Forms;

namespace Helios
{
    /// <summary>
    /// A small borderless window with the program name, shown while a program starts.
    /// </summary>
    public class SplashScreen : Form
    {
        private static SplashScreen splash = null;

        private SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 120);
            BackColor = Color.Black;

            Label name = new Label();
            name.Dock = DockStyle.Fill;
            name.TextAlign = ContentAlignment.MiddleCenter;
            name.ForeColor = Color.White;
            name.Font = new Font(FontFamily.GenericSansSerif, 28f, FontStyle.Bold);
            name.Text = "Helios";
            Controls.Add(name);
        }

        public static void ShowSplashScreen()
        {
            if (splash != null)
                return;
            splash = new SplashScreen();
            splash.Show();
            // No message loop runs yet, so it is painted now.
            Application.DoEvents();
        }

        /// <summary>
        /// Closes the splash screen; does nothing when it is not shown.
        /// </summary>
        public static void HideSplashScreen()
        {
            if (splash != null)
            {
                splash.Close();
                splash = null;
            }
        }
    }
}
