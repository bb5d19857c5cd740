using System.Windows.Forms;

namespace HeliosEditor
{
    /// <summary>
    /// Edits the properties of a celestial body type. Each text box is named as the attribute
    /// it sets in the .type file; an empty box leaves the attribute out.
    /// </summary>
    public partial class BodyForm : Form
    {
        public BodyForm()
        {
            InitializeComponent();
        }
    }
}
