/*
 * Evaluates one child and pushes the string returned by zyuZ.Trim for it; a value that is not a
 * string raises an OZScriptException instead of being converted.
 */
using System;
internal class z6wZ : ReportScriptNode
{
    public z6wZ(OZScriptContext p, int i) : base(p, i) { }
    public z6wZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        object obj1 = xgbQ.xn8cQ.pop();
        if (obj1 is string)
        {
            xgbQ.xn8cQ.push(zyuZ.Trim((string)obj1));
            return;
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strtrim: argument must be string: ", obj1, null, null);
        }
    }
}
