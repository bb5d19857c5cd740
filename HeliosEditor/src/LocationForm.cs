using System.Windows.Forms;

namespace HeliosEditor
{
    /// <summary>
    /// Edits one observer location.
    /// </summary>
    public partial class LocationForm : Form
    {
        public LocationForm()
        {
            InitializeComponent();
        }
    }
}
