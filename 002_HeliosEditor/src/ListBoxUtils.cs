using System.Windows.Forms;

namespace HeliosEditor
{
    /// <summary>
    /// Selection helpers for a list box.
    /// </summary>
    public class ListBoxUtils
    {
        private ListBox listBox;

        public ListBoxUtils(ListBox listBox)
        {
            this.listBox = listBox;
        }

        public bool IsSingleSelected()
        {
            return listBox.SelectedIndices.Count == 1;
        }

        public bool IsAnySelected()
        {
            return listBox.SelectedIndices.Count > 0;
        }

        public void DeleteSelected()
        {
            for (int i = listBox.SelectedIndices.Count - 1; i >= 0; i--)
                listBox.Items.RemoveAt(listBox.SelectedIndices[i]);
        }
    }
}
