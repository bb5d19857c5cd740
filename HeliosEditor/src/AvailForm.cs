using System.Windows.Forms;

namespace HeliosEditor
{
    /// <summary>
    /// Asks for a celestial body type to make available in the star system.
    /// </summary>
    public partial class AvailForm : Form
    {
        public AvailForm()
        {
            InitializeComponent();
        }
    }
}
