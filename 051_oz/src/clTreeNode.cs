/*
 * Wraps a WPF TreeViewItem so tree-building code can add, walk and label nodes through a
 * parent-linked node API. Navigation methods build a fresh wrapper around an existing child
 * TreeViewItem on every call, so a node's identity is its TreeViewItem, not the wrapper.
 * setUserObject builds the visible header and stores an int index in Tag, which GetIndex later
 * reads back on the UI thread.
 */
using oz.viewer.ui.main;
using System;
using System.Windows;
using System.Windows.Controls;

internal partial class clTreeNode
{
    /// <summary>
    /// The child structure lives in this item's Items collection, not in the wrapper.
    /// </summary>
    private TreeViewItem Item;
    /// <summary>
    /// This is null for nodes built from OZTreeData until an add call links them, and
    /// GetNextSibling needs it to find siblings.
    /// </summary>
    private clTreeNode Parent;

    public clTreeNode(TreeViewItem item, clTreeNode parent)
    {
        this.Item = item;
        this.Parent = parent;
    }

    public clTreeNode(OZTreeData data, int index)
    {
        this.Item = new TreeViewItem();
        this.setUserObject(data, index);
    }

    internal void setAllowsChildren(bool p)
    {
    }

    internal int GetIndex()
    {
        int data = -1;
        // Tag is read on the UI thread through ViewerContext.InvokeUI; the -1 default is returned only if
        // the delegate does not set data.
        ViewerContext.InvokeUI(() =>
        {
            // The cast requires Tag to hold a boxed int, as setUserObject stores; a null or
            // non-int Tag makes the cast fail.
            data = (int)this.Item.Tag;
        });

        return data;
    }

    /// <summary>
    /// m_hParent is the node being inserted: it gets this node as parent, and its item goes among
    /// this node's children, at the front when hInsertAfter is null.
    /// </summary>
    internal void add(clTreeNode m_hParent, clTreeNode hInsertAfter)
    {
        m_hParent.Parent = this;
        if (hInsertAfter == null)
        {
            this.Item.Items.Insert(0, m_hParent.getOriginal());
        }
        else
        {
            // This branch searches this node's own children for hInsertAfter.
            TreeViewItem Parent = this.Item;
            if (Parent != null)
            {
                int numChildren = Parent.Items.Count;
                for (int i = 0; i < numChildren; i++)
                {
                    // Sibling lookup uses reference identity because wrappers are recreated; the
                    // new child is inserted just after the matched index i.
                    if (ReferenceEquals(Parent.Items[i], hInsertAfter.getOriginal()))
                    {
                        // If hInsertAfter is not among this node's children, the loop ends without
                        // inserting, while Parent and IsExpanded are still set.
                        this.Item.Items.Insert(i + 1, m_hParent.getOriginal());
                        break;
                    }
                }
            }
        }

        // The inserted item is expanded at once, so its own children show as soon as they are
        // added.
        m_hParent.getOriginal().IsExpanded = true;
    }

    internal void add(clTreeNode m_hParent)
    {
        m_hParent.Parent = this;
        // This overload appends after any existing children instead of placing the item by a
        // sibling.
        this.Item.Items.Add(m_hParent.getOriginal());
        m_hParent.getOriginal().IsExpanded = true;
    }

    internal clTreeNode GetParent()
    {
        return this.Parent;
    }

    internal bool IsLeaf()
    {
        if (this.Item.Items.Count == 0)
        {
            return true;
        }

        return false;
    }

    internal clTreeNode GetFirstChild()
    {
        if (this.Item.Items.Count == 0)
        {
            return null;
        }

        // A new wrapper is built on each call, with this node as parent so GetNextSibling can walk
        // on from it.
        return new clTreeNode((TreeViewItem)this.Item.Items[0], this);
    }

    internal clTreeNode GetNextSibling()
    {
        if (this.Parent != null)
        {
            TreeViewItem Parent = this.Parent.getOriginal();
            if (Parent != null)
            {
                int numChildren = Parent.Items.Count;
                for (int i = 0; i < numChildren; i++)
                {
                    // Example: with children [A, B, C] and this wrapping B, the match at i = 1
                    // returns a wrapper for C; for C the match is at the last index and null is
                    // returned.
                    if (ReferenceEquals(Parent.Items[i], this.Item))
                    {
                        if (i < numChildren - 1)
                        {
                            return new clTreeNode((TreeViewItem)Parent.Items[i + 1], this.Parent);
                        }
                    }
                }
            }
        }

        return null;
    }

    internal void setUserObject(OZTreeData TreeData, int index)
    {

        StackPanel sp = new StackPanel();
        sp.Orientation = Orientation.Horizontal;
        // The icon is added only when Xygq() returns a UIElement; otherwise the header holds just
        // the text.
        UIElement tmp = TreeData.treeIcon.Xygq() as UIElement;
        if (tmp != null)
            sp.Children.Add(tmp);
        var txt = new TextBlock();
        txt.Text = TreeData.displayText;

        // Removing CR, LF and tab keeps the header on one line, e.g. "Total\r\nSum" becomes
        // "TotalSum".
        txt.Text = txt.Text.Replace("\r", "");
        txt.Text = txt.Text.Replace("\n", "");
        txt.Text = txt.Text.Replace("\t", "");

        sp.Children.Add(txt);
        this.Item.Header = sp;
        // GetIndex reads this value back.
        this.Item.Tag = index;
    }

    internal void RemoveAllChildren()
    {
        this.Item.Items.Clear();
    }


    public TreeViewItem getOriginal()
    {
        return this.Item;
    }
}
