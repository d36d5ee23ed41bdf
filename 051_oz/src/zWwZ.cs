/// <summary>
/// Evaluates two arguments, requires both to be strings and pushes the
/// JavaStringMethods.equalsIgnoreCase result; any other type throws an OZScriptException naming the
/// first wrong argument, checked left before right.
/// </summary>
internal class zWwZ : ReportScriptNode
{
    public zWwZ(OZScriptContext p, int i) : base(p, i) { }
    public zWwZ(int i) : base(i) { }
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
                // Same pop order as the case-sensitive compare, but JavaStringMethods.equalsIgnoreCase ignores
                // letter case.
                xgbQ.xn8cQ.push(JavaStringMethods.equalsIgnoreCase((string)obj2, (string)obj1));
                return;
            }
            else
            {
                // Reached only once the first argument has passed, so this message blames just the
                // right-hand value.
                throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":stricmp: second argument must be string: ", obj1, null, null);
            }
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":stricmp: first argument must be string: ", obj2, null, null);
        }
    }
}
