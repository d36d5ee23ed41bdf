/// <summary>
/// Evaluates a string, a start and a length and pushes zyuZ.substr of them, checking arguments in
/// that order. Each failure is first sent through zyuZ.SEND_ERROR; when xgbQ.xE8cQ is set the node
/// then pushes an empty string or carries on, otherwise it throws the exception it built.
/// </summary>
internal class z8wZ : ReportScriptNode
{
    public z8wZ(OZScriptContext p, int i) : base(p, i) { }
    public z8wZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        jjtGetChild(2).interpret();
        // Popped in reverse: obj1 is the length, obj2 the start, obj3 the source string.
        object obj1 = xgbQ.xn8cQ.pop();
        object obj2 = xgbQ.xn8cQ.pop();
        object obj3 = xgbQ.xn8cQ.pop();
        if (obj3 is string)
        {
            if (obj2 is zwxZ)
            {
                if (obj1 is zwxZ)
                {
                    // Only start plus length past the string length is checked here; e.g. "abc"
                    // with start 1 and length 5 gives 6, which is over 3.
                    if (((zwxZ)obj2).intValue() + ((zwxZ)obj1).intValue() > JavaStringMethods.length((string)obj3))
                    {
                        OZScriptException ia = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substr: out of string region, check start & length arguemnt");
                        zyuZ.SEND_ERROR(ia.getMessage());
                        if (xgbQ.xE8cQ)
                        {
                            // With the flag set, a start past the end yields an empty string; a
                            // start inside the string falls through to zyuZ.substr with the
                            // original arguments, as the "abc", 1, 5 case does.
                            if (((zwxZ)obj2).intValue() > JavaStringMethods.length((string)obj3))
                            {
                                xgbQ.xn8cQ.push("");
                                return;
                            }
                        }
                        else
                        {
                            throw ia;
                        }
                    }
                    xgbQ.xn8cQ.push(zyuZ.substr((string)obj3, ((zwxZ)obj2).intValue(), ((zwxZ)obj1).intValue()));
                    return;
                }
                else
                {
                    OZScriptException ia = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substr: third argument must be integer", obj1, null, null);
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
                OZScriptException ia = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substr: second arguement must be integer", obj2, null, null);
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
            OZScriptException ia = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substr: first arguement must be string", obj3, null, null);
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
