/*
 * Evaluates its one child, pops the value and pushes its lowercase form from string.ToLower, which
 * uses the current culture; a value that is not a string raises an OZScriptException instead.
 */
using System;
internal class z1wZ : ReportScriptNode
{
    public z1wZ(OZScriptContext p, int i) : base(p, i) { }
    public z1wZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        object obj1 = xgbQ.xn8cQ.pop();
        if (obj1 is string)
        {
            xgbQ.xn8cQ.push(((string)obj1).ToLower());
            return;
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strlower: argument must be string: ", obj1, null, null);
        }
    }
}
