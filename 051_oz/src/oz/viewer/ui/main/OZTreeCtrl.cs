using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace oz.viewer.ui.main
{
    /// <summary>
    /// The report tree's control: a WPF tree whose items are OZTreeItem nodes under one root.
    /// Selection, expansion and removal work on the node's tree item.
    /// </summary>
    internal class OZTreeCtrl : UIComponent
    {
        private TreeView m_tree;

        private OZTreeItem m_root;

        private bool m_bEditable;

        public OZTreeCtrl()
        {
            ViewerContext.InvokeUI(() =>
            {
                m_tree = new TreeView();
                m_tree.BorderThickness = new Thickness(0);
            });
        }

        public override FrameworkElement getOriginal()
        {
            if (xywdQ != null)
            {
                return xywdQ;
            }
            return m_tree;
        }

        public void setEditable(bool editable)
        {
            m_bEditable = editable;
        }

        public bool isEditable()
        {
            return m_bEditable;
        }

        public void addTreeSelectionListener(RoutedPropertyChangedEventHandler<object> listener)
        {
            ViewerContext.InvokeUI(() =>
            {
                m_tree.SelectedItemChanged += listener;
            });
        }

        public void setRoot(OZTreeItem root)
        {
            m_root = root;
            ViewerContext.InvokeUI(() =>
            {
                m_tree.Items.Clear();
                if (root != null)
                {
                    m_tree.Items.Add(root.getOriginal());
                }
            });
        }

        public OZTreeItem getRoot()
        {
            return m_root;
        }

        /// <summary>
        /// The selected node, with its parents up to the root; null when nothing is selected.
        /// </summary>
        public OZTreeItem getSelectedItem()
        {
            OZTreeItem result = null;
            ViewerContext.InvokeUI(() =>
            {
                TreeViewItem sel = m_tree.SelectedItem as TreeViewItem;
                if (sel == null || m_root == null)
                {
                    return;
                }
                List<TreeViewItem> path = new List<TreeViewItem>();
                for (TreeViewItem t = sel; t != null && t != m_root.getOriginal(); t = ItemsControl.ItemsControlFromItemContainer(t) as TreeViewItem)
                {
                    path.Insert(0, t);
                }
                OZTreeItem node = m_root;
                foreach (TreeViewItem t in path)
                {
                    node = new OZTreeItem(t, node);
                }
                result = node;
            });
            return result;
        }

        /// <summary>
        /// Opens the node and every node above it.
        /// </summary>
        public void expandPath(OZTreeItem item)
        {
            if (item == null)
            {
                return;
            }
            ViewerContext.InvokeUI(() =>
            {
                for (TreeViewItem t = item.getOriginal(); t != null; t = ItemsControl.ItemsControlFromItemContainer(t) as TreeViewItem)
                {
                    t.IsExpanded = true;
                }
            });
        }

        /// <summary>
        /// Opens the nodes above the node and selects it.
        /// </summary>
        public void setSelectionPath(OZTreeItem item)
        {
            if (item == null)
            {
                return;
            }
            OZTreeItem parent = item.parent();
            if (parent != null)
            {
                expandPath(parent);
            }
            ViewerContext.InvokeUI(() =>
            {
                item.getOriginal().IsSelected = true;
                item.getOriginal().BringIntoView();
            });
        }

        /// <summary>
        /// Takes the node out of the item that holds it.
        /// </summary>
        public void removeNodeFromParent(OZTreeItem item)
        {
            if (item == null)
            {
                return;
            }
            ViewerContext.InvokeUI(() =>
            {
                ItemsControl owner = ItemsControl.ItemsControlFromItemContainer(item.getOriginal());
                if (owner != null)
                {
                    owner.Items.Remove(item.getOriginal());
                }
            });
        }

        /// <summary>
        /// Lays the tree out again after its nodes changed.
        /// </summary>
        public void updateTree()
        {
            ViewerContext.InvokeUI(() =>
            {
                m_tree.UpdateLayout();
            });
        }
    }
}
