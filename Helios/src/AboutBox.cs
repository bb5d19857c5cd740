using System.Windows.Forms;

namespace Helios
{
    /// <summary>
    /// Names the program and what it does.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
        }
    }
}
