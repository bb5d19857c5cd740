/*
 * Answers whether one or any item of a single list box is selected, reading its SelectedIndices
 * count afresh on each call.
 */
using System.Windows.Forms;

namespace HeliosEditor
{
    /// <summary>
    /// Selection helpers for a list box.
    /// </summary>
    public class ListBoxUtils
    {
        /// <summary>
        /// Set only by the constructor, so each instance always queries the same list box.
        /// </summary>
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
    }
}
