/// <summary>
/// Evaluates a string and a count and drops characters from one end: a positive count cuts that
/// many from the end, zero or a negative count cuts its size from the front. Type errors always
/// throw.
/// </summary>
internal class z4wZ : ReportScriptNode
{
    public z4wZ(OZScriptContext p, int i) : base(p, i) { }
    public z4wZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        object obj1 = xgbQ.xn8cQ.pop();
        object obj2 = xgbQ.xn8cQ.pop();
        if (obj2 is string)
        {
            if (obj1 is zwxZ)
            {
                string str = (string)obj2;
                int i = ((zwxZ)obj1).intValue();
                // E.g. "abcdef" with 2 gives substr start 0, count 4; with -2 it gives start 2,
                // count 4; with 0 it gives start 0 and the full length.
                if (i > 0)
                {
                    xgbQ.xn8cQ.push(zyuZ.substr(str, 0, JavaStringMethods.length(str) - i));
                    return;
                }
                xgbQ.xn8cQ.push(zyuZ.substr(str, -i, JavaStringMethods.length(str) + i));
                return;
            }
            else
            {
                throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strleft: second arguement must be integer", obj1, null, null);
            }
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strleft: first arguement must be string", obj2, null, null);
        }
    }
}
