/// <summary>
/// Evaluates two string arguments and pushes the result of JavaStringMethods.equals on them, first
/// argument against second. The first argument's type is checked before the second's, so that one
/// is named when both are wrong.
/// </summary>
internal class zUwZ : ReportScriptNode
{
    public zUwZ(OZScriptContext p, int i) : base(p, i) { }
    public zUwZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        object obj1 = xgbQ.xn8cQ.pop();
        object obj2 = xgbQ.xn8cQ.pop();
        if (obj2 is string)
        {
            if (obj1 is string)
            {
                xgbQ.xn8cQ.push(JavaStringMethods.equals((string)obj2, (string)obj1));
                return;
            }
            else
            {
                throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strcmp: second argument must be string: ", obj1, null, null);
            }
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strcmp: first argument must be string: ", obj2, null, null);
        }
    }
}
