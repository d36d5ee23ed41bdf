/// <summary>
/// Pushes the attribute, named by the node's field, of the current component. The static getattr is
/// also used by zLvZ.
/// </summary>
internal class zKvZ : ReportScriptNode
{
    //Attr
    public string xv7cQ;

    public zKvZ (OZScriptContext p, int i)
        : base (p, i)
    {
    }

    public zKvZ (int i)
        : base (i)
    {
    }

    public override void interpret ()
    {
        xgbQ.xn8cQ.push (getattr (xgbQ, xgbQ.xzcbQ, xv7cQ, xlQ, xe8cQ));
    }

    public static object getattr (OZScriptContext parser, OZCBaseComponent comp, string attr, int line, int column)
    {
        object ret;
        // A null from getAttr counts as an unknown tag, so a successful call never returns null.
        if ((ret = comp.getAttr (attr)) == null) {
            throw new OZScriptException (line, column, 2, (comp.getName () + ":getuserattr[0]: unknown attribute tag: [" + attr + "]"));
        }
        return ret;
    }
}
