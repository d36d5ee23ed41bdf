/// <summary>A node of the parse tree of a report script.</summary>
internal interface zuxZ
{
    void jjtOpen();

    void jjtClose();

    void jjtSetParent(zuxZ n);

    zuxZ jjtGetParent();

    void jjtAddChild(zuxZ n, int i);

    zuxZ jjtGetChild(int i);

    int jjtGetNumChildren();

    /// <summary>Runs the node: its result is left on the interpreter's stack.</summary>
    void interpret();
}
