/// <summary>
/// Evaluates children up to index xycQ.length() - 1, popping each value and sending its text
/// through zyuZ.SEND_DEBUG, so no value is left on the stack.
/// </summary>
internal class zhxZ : ReportScriptNode
{
    public string xqQ;
    public zhxZ(OZScriptContext p, int i) : base(p, i) { }
    public zhxZ(int i) : base(i) { }
    public override void interpret()
    {
        int i;
        object obj = null;
        for (i = 0; i < xycQ.length() - 1; i++)
        {
            jjtGetChild(i).interpret();
            obj = xgbQ.xn8cQ.pop();
            zyuZ.SEND_DEBUG(JavaStringMethods.toString(obj));
        }
        // The loop stops one short, leaving i at the last index, which is handled here.
        jjtGetChild(i).interpret();
        obj = xgbQ.xn8cQ.pop();
        zyuZ.SEND_DEBUG(JavaStringMethods.toString(obj));
    }
}
