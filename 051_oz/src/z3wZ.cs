/// <summary>
/// Evaluates a string and a count and pushes the string's last count characters, taken through
/// zyuZ.substr. A wrong argument type is sent through zyuZ.SEND_ERROR, then yields an empty string
/// when xgbQ.xE8cQ is set or is thrown otherwise.
/// </summary>
internal class z3wZ : ReportScriptNode
{
    public z3wZ(OZScriptContext p, int i) : base(p, i) { }
    public z3wZ(int i) : base(i) { }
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
                // The start is the length minus i, e.g. "report" with 2 gives start 4 and count 2.
                int i = ((zwxZ)obj1).intValue();
                xgbQ.xn8cQ.push(zyuZ.substr(str, JavaStringMethods.length(str) - i, i));
                return;
            }
            else
            {
                OZScriptException ia = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strright: second arguement must be integer", obj1, null, null);
                zyuZ.SEND_ERROR(ia.getMessage());
                // With the flag set the node still leaves one value on the stack, so code that
                // pops a result keeps working.
                if (xgbQ.xE8cQ)
                {
                    xgbQ.xn8cQ.push("");
                    return;
                }
                else
                {
                    throw ia;
                }
            }
        }
        else
        {
            OZScriptException ia = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strright: first arguement must be string", obj2, null, null);
            zyuZ.SEND_ERROR(ia.getMessage());
            if (xgbQ.xE8cQ)
            {
                xgbQ.xn8cQ.push("");
                return;
            }
            else
            {
                throw ia;
            }
        }
    }
}
