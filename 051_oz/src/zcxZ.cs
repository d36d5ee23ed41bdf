/// <summary>
/// Subtracts the second operand from the first by type: two zwxZ values give a zwxZ, any zvxZ
/// operand gives a zvxZ, and a bool counts as 1 or 0 against either number kind. Strings, two bools
/// and unlisted types throw an OZScriptException that includes both operands around " - ".
/// </summary>
internal class zcxZ : ReportScriptNode
{
    public zcxZ(OZScriptContext p, int i) : base(p, i) { }
    public zcxZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        // obj2 holds the left operand from the first child and obj1 the right, so each push
        // computes obj2 minus obj1.
        object obj1 = xgbQ.xn8cQ.pop();
        object obj2 = xgbQ.xn8cQ.pop();
        if (obj2 is zwxZ)
        {
            if (obj1 is zwxZ)
            {
                xgbQ.xn8cQ.push(new zwxZ(((zwxZ)obj2).intValue() - ((zwxZ)obj1).intValue()));
                return;
            }
            if (obj1 is zvxZ)
            {
                xgbQ.xn8cQ.push(new zvxZ((double)(((zwxZ)obj2).intValue() - ((zvxZ)obj1).Xs8bq())));
                return;
            }
            if (obj1 is bool)
            {
                // E.g. 5 - true pushes a zwxZ of 4, and 5 - false a zwxZ of 5.
                xgbQ.xn8cQ.push(new zwxZ(((zwxZ)obj2).intValue() - (((bool)obj1) ? 1 : 0)));
                return;
            }
            if (obj1 is string)
            {
                throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substraction with string! ", obj2, " - ", obj1);
            }
        }
        else
        {
            // A zvxZ on the left always gives a zvxZ, its value read through Xs8bq(), whichever
            // number or bool is on the right.
            if (obj2 is zvxZ)
            {
                if (obj1 is zwxZ)
                {
                    xgbQ.xn8cQ.push(new zvxZ((double)(((zvxZ)obj2).Xs8bq() - ((zwxZ)obj1).intValue())));
                    return;
                }
                if (obj1 is zvxZ)
                {
                    xgbQ.xn8cQ.push(new zvxZ((double)(((zvxZ)obj2).Xs8bq() - ((zvxZ)obj1).Xs8bq())));
                    return;
                }
                if (obj1 is bool)
                {
                    xgbQ.xn8cQ.push(new zvxZ((double)(((zvxZ)obj2).Xs8bq() - (((bool)obj1) ? 1 : 0))));
                    return;
                }
                if (obj1 is string)
                {
                    throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substraction with string! ", obj2, " - ", obj1);
                }
            }
            else
            {
                if (obj2 is bool)
                {
                    if (obj1 is zwxZ)
                    {
                        // A bool on the left also counts as 1 or 0, e.g. true - 3 gives a zwxZ of
                        // -2.
                        xgbQ.xn8cQ.push(new zwxZ((((bool)obj2) ? 1 : 0) - ((zwxZ)obj1).intValue()));
                        return;
                    }
                    if (obj1 is zvxZ)
                    {
                        xgbQ.xn8cQ.push(new zvxZ((double)((((bool)obj2) ? 1 : 0) - ((zvxZ)obj1).Xs8bq())));
                        return;
                    }
                    if (obj1 is bool)
                    {
                        // Two bools are refused rather than converted.
                        throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substraction between bool type: ", obj2, " - ", obj1);
                    }
                    if (obj1 is string)
                    {
                        throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substraction with string type: ", obj2, " - ", obj1);
                    }
                }
                else
                    if (obj2 is string)
                {
                    throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substraction with string type: ", obj2, " - ", obj1);
                }
            }
        }
        // Reached when no branch above returned or threw, e.g. a zwxZ left operand with a right
        // operand of any other type, or a left operand that is neither number, bool nor string.
        throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":substraction invalid type:", obj2, " - ", obj1);
    }
}
