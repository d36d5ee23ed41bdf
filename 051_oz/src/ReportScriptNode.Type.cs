/// <summary>
/// A node of the report script's parse tree that runs against the parser's interpreter state
/// (xgbQ): its value stack, the component the script belongs to and the error mode. xlQ and xe8cQ
/// are the line and column the node was read at, for error messages.
/// </summary>
internal abstract class ReportScriptNode : SimpleNode
{
    public int xlQ;
    public int xe8cQ;

    protected ReportScriptNode(int i)
        : base(i)
    {
    }

    protected ReportScriptNode(OZScriptContext p, int i)
        : base(p, i)
    {
    }

    /// <summary>The parser that built the node, which holds the interpreter state.</summary>
    protected OZScriptContext xgbQ
    {
        get { return parser; }
    }

    /// <summary>The node's children, null while it has none.</summary>
    protected OZList<IScriptNode> xycQ
    {
        get { return children; }
    }
}
