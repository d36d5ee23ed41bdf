/// <summary>
/// Pushes the first n characters of a string, using zyuZ.substr from position 0 with count n. Wrong
/// argument types go through zyuZ.SEND_ERROR and then, depending on xgbQ.xE8cQ, yield an empty
/// string or are thrown.
/// </summary>
internal class zXwZ : ReportScriptNode
{
    public zXwZ(OZScriptContext p, int i) : base(p, i) { }
    public zXwZ(int i) : base(i) { }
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
                // E.g. "report" with 3 asks zyuZ.substr for start 0, count 3; the count is passed
                // on without a range check here.
                xgbQ.xn8cQ.push(zyuZ.substr((string)obj2, 0, ((zwxZ)obj1).intValue()));
                return;
            }
            else
            {
                OZScriptException ia = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strleft: second arguement must be integer", obj1, null, null);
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
        else
        {
            OZScriptException ia = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strleft: first arguement must be string", obj2, null, null);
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
