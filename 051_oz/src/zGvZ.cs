/// <summary>
/// Evaluates its child to a tag and pushes the global value stored under the prefix xk8cQ joined
/// with that tag. A tag not in the map leaves the tag string itself on the stack.
/// </summary>
internal class zGvZ : ReportScriptNode
{
    public zGvZ (int i)
        : base (i)
    {
    }

    public zGvZ (OZScriptContext p, int i)
        : base (p, i)
    {
    }

    public override void interpret ()
    {
        jjtGetChild (0).interpret ();
        object v1 = xgbQ.xn8cQ.pop ();
        if (v1 is string) {
            if (ViewerContext.XkSbq ().xKedQ.containsKey (xgbQ.xk8cQ + (string)v1)) {
                v1 = ViewerContext.XkSbq ().xKedQ.get (xgbQ.xk8cQ + (string)v1);
            }

            xgbQ.xn8cQ.push (v1);
            // Only a stored null reaches this error, and it has already been pushed.
            if (v1 == null) {
                throw new OZScriptException (xlQ, xe8cQ, 2, "getglobal: unregistered global tag: ", v1, null, null);
            }
        } else {
            throw new OZScriptException (xlQ, xe8cQ, 2, xgbQ.xqQ + ":getglobal: argument must be string: ", v1, null, null);
        }
    }
}
