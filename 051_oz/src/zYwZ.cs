/// <summary>
/// Pushes the character count of its one string argument, from JavaStringMethods.length, as a new
/// zwxZ; a non-string argument throws an OZScriptException.
/// </summary>
internal class zYwZ : ReportScriptNode
{
    public zYwZ(OZScriptContext p, int i) : base(p, i) { }
    public zYwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        object obj1 = xgbQ.xn8cQ.pop();
        if (obj1 is string)
        {
            xgbQ.xn8cQ.push(new zwxZ(JavaStringMethods.length((string)obj1)));
            return;
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strlen: argument must be string: ", obj1, null, null);
        }
    }
}
