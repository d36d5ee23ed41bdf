global using OZTreeItem = clTreeNode;

/// <summary>
/// The tree node as the report tree view names its calls.
/// </summary>
internal partial class clTreeNode
{
    /// <summary>The slot number of the node's entry.</summary>
    internal int getUserObject()
    {
        return GetIndex();
    }

    internal clTreeNode parent()
    {
        return GetParent();
    }

    internal clTreeNode firstChild()
    {
        return GetFirstChild();
    }

    internal clTreeNode nextSibling()
    {
        return GetNextSibling();
    }

    internal bool isLeaf()
    {
        return IsLeaf();
    }

    internal void clear()
    {
        RemoveAllChildren();
    }
}
