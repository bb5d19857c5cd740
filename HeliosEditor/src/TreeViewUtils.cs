using System.Windows.Forms;

namespace HeliosEditor
{
    /// <summary>
    /// Selection helpers for a tree view, which has at most one selected node.
    /// </summary>
    public class TreeViewUtils
    {
        private TreeView treeView;

        public TreeViewUtils(TreeView treeView)
        {
            this.treeView = treeView;
        }

        public bool IsAnySelected()
        {
            return treeView.SelectedNode != null;
        }

        /// <summary>
        /// Removes the selected node together with the nodes below it.
        /// </summary>
        public void DeleteSelected()
        {
            if (treeView.SelectedNode != null)
                treeView.SelectedNode.Remove();
        }
    }
}
