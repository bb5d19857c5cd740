using System.Windows.Forms;

namespace HeliosEditor
{
    /// <summary>
    /// Edits one star of the galaxy.
    /// </summary>
    public partial class StarForm : Form
    {
        public StarForm()
        {
            InitializeComponent();
        }
    }
}
