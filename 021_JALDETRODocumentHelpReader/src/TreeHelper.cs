namespace JALDETRO.Document.HelpReader
{
    using System.Windows.Controls;

    /// <summary>
    /// Selection in the help trees. A TreeView selects only through its items' containers, and
    /// makes the containers of a branch only once the branch is expanded.
    /// </summary>
    public static class TreeHelper
    {
        /// <summary>
        /// Clears the selection of every container the tree has made.
        /// </summary>
        public static void DeselectAll(ItemsControl parent)
        {
            foreach (object item in parent.Items)
            {
                TreeViewItem container = parent.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                if (container == null) continue;

                container.IsSelected = false;
                DeselectAll(container);
            }
        }

        /// <summary>
        /// Selects the item wherever it stands below parent, expanding the branches above it. A
        /// branch opened in the search is closed again when the item is not in it. False when the
        /// tree does not hold the item.
        /// </summary>
        public static bool SelectItem(ItemsControl parent, object item)
        {
            TreeViewItem container = parent.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
            if (container != null)
            {
                container.IsSelected = true;
                container.BringIntoView();
                return true;
            }

            foreach (object child in parent.Items)
            {
                TreeViewItem branch = parent.ItemContainerGenerator.ContainerFromItem(child) as TreeViewItem;
                if (branch == null || branch.Items.Count == 0) continue;

                bool wasExpanded = branch.IsExpanded;
                branch.IsExpanded = true;
                // Lays the branch out so that its containers are made.
                branch.UpdateLayout();
                if (SelectItem(branch, item)) return true;
                branch.IsExpanded = wasExpanded;
            }
            return false;
        }
    }
}
