using System.Windows.Forms;

namespace HeliosEditor
{
    /// <summary>
    /// Shows the program's name and what it does.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
        }
    }
}
