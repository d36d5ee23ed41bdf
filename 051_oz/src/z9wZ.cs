/*
 * Takes a substring measured in bytes: the source is converted with zyuZ.StringToMBString, the
 * length is clamped to the bytes left after start, and the range is turned back into a string with
 * zyuZ.MBStringToString. Type errors and any exception during the conversion are thrown as
 * OZScriptException, with no empty-string fallback.
 */
using System;
using System.Linq;
internal class z9wZ : ReportScriptNode
{
    public z9wZ(OZScriptContext p, int i) : base(p, i) { }
    public z9wZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        jjtGetChild(2).interpret();
        object obj1 = xgbQ.xn8cQ.pop();
        object obj2 = xgbQ.xn8cQ.pop();
        object obj3 = xgbQ.xn8cQ.pop();
        if (obj3 is string)
        {
            if (obj2 is zwxZ)
            {
                if (obj1 is zwxZ)
                {
                    try
                    {
                        string source = (string)obj3;
                        int start = ((zwxZ)obj2).intValue();
                        int length = ((zwxZ)obj1).intValue();
                        byte[] mbstr = zyuZ.StringToMBString(source);
                        // E.g. 10 bytes with start 8 and length 5 gives min(2, 5) = 2; a start of
                        // 12 gives -2, so the else branch pushes an empty string.
                        length = (int)System.Math.Min((mbstr.Length - start), length);
                        if (length > 0)
                        {
                            string result = zyuZ.MBStringToString(mbstr, start, length);
                            xgbQ.xn8cQ.push(result);
                        }
                        else
                        {
                            xgbQ.xn8cQ.push("");
                        }
                    }
                    catch (System.Exception)
                    {
                        // The caught exception is dropped; whatever failed inside the try, the
                        // script sees this out-of-region message.
                        throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substr: out of string region, check start & length arguemnt");
                    }
                }
                else
                {
                    throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substr: third argument must be integer", obj1, null, null);
                }
            }
            else
            {
                throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substr: second arguement must be integer", obj2, null, null);
            }
        }
        else
        {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substr: first arguement must be string", obj3, null, null);
        }
    }
}
