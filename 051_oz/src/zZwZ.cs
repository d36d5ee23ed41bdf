/// <summary>
/// Pushes the byte count of the string as converted by zyuZ.StringToMBString, which can differ from
/// the character count; a non-string argument throws an OZScriptException.
/// </summary>
internal class zZwZ : ReportScriptNode
{
    public zZwZ(OZScriptContext p, int i) : base(p, i) { }
    public zZwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        object obj1 = xgbQ.xn8cQ.pop();
        if (obj1 is string)
        {
            byte[] src = zyuZ.StringToMBString((string)obj1);
            xgbQ.xn8cQ.push(new zwxZ(src.Length));
            return;
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strlen: argument must be string: ", obj1, null, null);
        }
    }
}
