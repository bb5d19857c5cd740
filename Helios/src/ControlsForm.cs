using System.Windows.Forms;

namespace Helios
{
    /// <summary>
    /// Lists the camera controls of each camera mode.
    /// </summary>
    public partial class ControlsForm : Form
    {
        public ControlsForm()
        {
            InitializeComponent();
        }
    }
}
