global using zcnZ = ChatTree;
internal class ChatTree
{
    private zQmZ root;
    private zQmZ currentNode;
    public ChatTree()
    {
        // The root is made with a fixed marker name; its other arguments and the Xfbbq call are
        // kept as they stand.
        root = new zQmZ("%^root^%", -1, 1);
        root.Xfbbq();
        currentNode = root;
    }
    public zQmZ GetRoot() { return root; }
    public zQmZ GetCurrentNode() { return currentNode; }
    /// <summary>
    /// No null check, so every later add or count call works on whatever node is set here.
    /// </summary>
    public void setCurNode(zQmZ n) { currentNode = n; }
    public void addToChild(zQmZ n) { currentNode.addToChild(n); }
    public void addToLeaf(zQmZ n) { currentNode.addToLeaf(n); }
    public int GetChildCount() { return currentNode.XQabq(); }
    public int GetLeafCount() { return currentNode.XZabq(); }
    public OZList<zQmZ> GetChildren() { return currentNode.XOabq(); }
    // The names the crosstab uses for the same members.
    public zQmZ Xcnbq() { return GetCurrentNode(); }
    public zQmZ Xdnbq() { return GetRoot(); }
    public int XQabq() { return GetChildCount(); }
    public OZList<zQmZ> XOabq() { return GetChildren(); }
    public zQmZ getRoot() { return GetRoot(); }
    /// <summary>
    /// The title leaves are added into this same tree, so the root they start from is its root.
    /// </summary>
    public zQmZ getVRoot() { return GetRoot(); }
}
