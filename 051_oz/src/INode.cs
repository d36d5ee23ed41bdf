internal interface INode
{
    /// <summary>
    /// Tree node with open, close, parent and indexed-child operations, plus an interpret step.
    /// </summary>
    void jjtOpen();
    void jjtClose();
    void jjtSetParent(INode n);
    INode jjtGetParent();
    void jjtAddChild(INode n, int i);
    INode jjtGetChild(int i);
    int jjtGetNumChildren();
    void interpret();
}
