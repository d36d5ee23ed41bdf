internal class zHvZ : ReportScriptNode
{
    public zHvZ(OZScriptContext p, int i)
        : base(p, i)
    {
    }

    public zHvZ(int i)
        : base(i)
    {
    }

    /// <summary>
    /// Pops one integer index and pushes the row title at that index of the current CrossTabLabel. Any other
    /// argument or component is a script error.
    /// </summary>
    public override void interpret()
    {
        jjtGetChild(0).interpret();

        //index
        object v1 = xgbQ.xn8cQ.pop();
        if (v1 is zwxZ) {
            int idx = ((zwxZ)v1).intValue();
            if (xgbQ.xzcbQ is CrossTabLabel) {
                xgbQ.xn8cQ.push(((CrossTabLabel)xgbQ.xzcbQ).getRowTitle(idx));
            } else
                throw new OZScriptException(xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getRowPivot: this component is not CTValueShape"));
        } else
            throw new OZScriptException(xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getRowPivot: arguments must be integer"));
    }
}
