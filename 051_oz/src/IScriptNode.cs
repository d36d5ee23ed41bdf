/// <summary>A node of the parse tree of a report script.</summary>
internal interface IScriptNode
{
    void jjtOpen();

    void jjtClose();

    void jjtSetParent(IScriptNode n);

    IScriptNode jjtGetParent();

    void jjtAddChild(IScriptNode n, int i);

    IScriptNode jjtGetChild(int i);

    int jjtGetNumChildren();

    /// <summary>Runs the node: its result is left on the interpreter's stack.</summary>
    void interpret();
}
