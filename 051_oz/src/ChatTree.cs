internal class ChatTree
{
    private OZXCrossNode root;
    private OZXCrossNode currentNode;
    public ChatTree()
    {
        // The root is made with a fixed marker name; its other arguments and the Xfbbq call are
        // kept as they stand.
        root = new OZXCrossNode("%^root^%", -1, 1);
        root.Xfbbq();
        currentNode = root;
    }
    public OZXCrossNode GetRoot() { return root; }
    public OZXCrossNode GetCurrentNode() { return currentNode; }
    /// <summary>
    /// No null check, so every later add or count call works on whatever node is set here.
    /// </summary>
    public void setCurNode(OZXCrossNode n) { currentNode = n; }
    public void addToChild(OZXCrossNode n) { currentNode.addToChild(n); }
    public void addToLeaf(OZXCrossNode n) { currentNode.addToLeaf(n); }
    public int GetChildCount() { return currentNode.XQabq(); }
    public int GetLeafCount() { return currentNode.XZabq(); }
    public OZList<OZXCrossNode> GetChildren() { return currentNode.XOabq(); }
    // The names the crosstab uses for the same members.
    public OZXCrossNode Xcnbq() { return GetCurrentNode(); }
    public OZXCrossNode Xdnbq() { return GetRoot(); }
    public int XQabq() { return GetChildCount(); }
    public OZList<OZXCrossNode> XOabq() { return GetChildren(); }
    public OZXCrossNode getRoot() { return GetRoot(); }
    /// <summary>
    /// The title leaves are added into this same tree, so the root they start from is its root.
    /// </summary>
    public OZXCrossNode getVRoot() { return GetRoot(); }
}
