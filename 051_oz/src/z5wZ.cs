/*
 * Pushes, wrapped in a zwxZ, the index of the second string within the first from string.IndexOf,
 * which is culture-sensitive, gives -1 when absent and 0 for an empty search string.
 */
using System;
internal class z5wZ : ReportScriptNode
{
    public z5wZ(OZScriptContext p, int i) : base(p, i) { }
    public z5wZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        object obj1 = xgbQ.xn8cQ.pop();
        object obj2 = xgbQ.xn8cQ.pop();
        if (obj2 is string && obj1 is string)
        {
            xgbQ.xn8cQ.push(new zwxZ(((string)obj2).IndexOf((string)obj1)));
            return;
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strstr: arguements must be string type", obj2, null, obj1);
        }
    }
}
