/*
 * Uppercases its one string argument with string.ToUpper, which follows the current culture, and
 * pushes the result; a non-string value throws an OZScriptException.
 */
using System;
internal class z7wZ : ReportScriptNode
{
    public z7wZ(OZScriptContext p, int i) : base(p, i) { }
    public z7wZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        object obj1 = xgbQ.xn8cQ.pop();
        if (obj1 is string)
        {
            xgbQ.xn8cQ.push(((string)obj1).ToUpper());
            return;
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strupper: argument must be string: ", obj1, null, null);
        }
    }
}
