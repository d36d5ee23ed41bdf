/*
 * Evaluates three children, passes the three strings in argument order to zyuZ.Replace and pushes
 * its result; any non-string argument throws an OZScriptException listing all three values. The
 * static indexOf is a plain character-by-character search.
 */
using System;
internal class z2wZ : ReportScriptNode
{
    public z2wZ(OZScriptContext p, int i) : base(p, i) { }
    public z2wZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        jjtGetChild(2).interpret();
        // Values come off the stack in reverse, so obj1 is the third child's value and obj3 the
        // first child's.
        object obj1 = xgbQ.xn8cQ.pop();
        object obj2 = xgbQ.xn8cQ.pop();
        object obj3 = xgbQ.xn8cQ.pop();
        if (obj3 is string && obj2 is string && obj1 is string)
        {
            string src = (string)obj3;
            string dst = (string)obj2;
            string val = (string)obj1;
            xgbQ.xn8cQ.push(zyuZ.Replace(src, dst, val));
            return;
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":strreplace: arquments type must be string: ", obj3, obj2, obj1);
        }
    }
    /// <summary>
    /// Returns the first position at or after s where dst occurs, else -1; e.g. src "abcabc", dst
    /// "ca", s 0 moves s past 0 and 1 on mismatches and returns 2. An empty dst returns s at once
    /// while s is within the string.
    /// </summary>
    public static int indexOf(string src, string dst, int s)
    {
        while (s <= (JavaStringMethods.length(src) - JavaStringMethods.length(dst)))
        {
            int n = 0;
            for (; n < JavaStringMethods.length(dst); n++)
            {
                if (JavaStringMethods.charAt(src, n + s) != JavaStringMethods.charAt(dst, n)) { s++; break; }
            }
            if (n == JavaStringMethods.length(dst))
            {
                return s;
            }
        }
        return -1;
    }
}
