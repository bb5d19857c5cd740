using System.Windows.Forms;

namespace HeliosEditor
{
    /// <summary>
    /// Asks for a central body and a body that orbits it.
    /// </summary>
    public partial class OrbitForm : Form
    {
        public OrbitForm()
        {
            InitializeComponent();
        }
    }
}
