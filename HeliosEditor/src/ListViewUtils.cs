using System.Windows.Forms;

namespace HeliosEditor
{
    /// <summary>
    /// Selection helpers for a list view, including moving the selected rows.
    /// </summary>
    public class ListViewUtils
    {
        private ListView listView;

        public ListViewUtils(ListView listView)
        {
            this.listView = listView;
        }

        public bool IsSingleSelected()
        {
            return listView.SelectedIndices.Count == 1;
        }

        public bool IsAnySelected()
        {
            return listView.SelectedIndices.Count > 0;
        }

        public void DeleteSelected()
        {
            listView.BeginUpdate();
            try
            {
                for (int i = listView.SelectedIndices.Count - 1; i >= 0; i--)
                    listView.Items.RemoveAt(listView.SelectedIndices[i]);
            }
            finally
            {
                listView.EndUpdate();
            }
        }

        /// <summary>
        /// False when nothing is selected or a selected row is already at the end it would move
        /// towards.
        /// </summary>
        public bool IsMoveable(bool up)
        {
            if (!IsAnySelected())
                return false;
            for (int i = 0; i < listView.SelectedIndices.Count; i++)
            {
                int index = listView.SelectedIndices[i];
                if (up ? index == 0 : index == listView.Items.Count - 1)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Moves each selected row one place up or down; the rows stay selected.
        /// </summary>
        public void MoveSelected(bool up)
        {
            int count = listView.SelectedIndices.Count;
            int[] indices = new int[count];
            listView.SelectedIndices.CopyTo(indices, 0);
            System.Array.Sort(indices);

            listView.BeginUpdate();
            try
            {
                // Moving up goes from the top, moving down from the bottom, so a row never passes
                // another selected row.
                for (int n = 0; n < count; n++)
                {
                    int index = up ? indices[n] : indices[count - 1 - n];
                    ListViewItem item = listView.Items[index];
                    listView.Items.RemoveAt(index);
                    listView.Items.Insert(up ? index - 1 : index + 1, item);
                    item.Selected = true;
                }
            }
            finally
            {
                listView.EndUpdate();
            }
        }
    }
}
