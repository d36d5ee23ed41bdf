internal class zCvZ : ReportScriptNode
{
    //tag
    public string xw7cQ;
    //attr
    public string xv7cQ;

    public zCvZ (int i)
        : base (i)
    {
    }

    public zCvZ (OZScriptContext p, int i)
        : base (p, i)
    {
    }

    /// <summary>
    /// Pushes one attribute of a chart label. The label name and attribute come from the node's
    /// fields, not from the stack, and the current component must be a OZChartComponent chart.
    /// </summary>
    public override void interpret ()
    {
        //Component
        if (xgbQ.xzcbQ is OZChartComponent) {
            OZChartComponent chtComp = (OZChartComponent)xgbQ.xzcbQ;
            if (!zyuZ.isEmpty (xw7cQ)) {
                ChartLabelComponent lbl = chtComp.getLabelByName (xw7cQ);
                if (lbl != null) {
                    xgbQ.xn8cQ.push (zBvZ.getattr (xgbQ, lbl, xv7cQ, xlQ, xe8cQ));
                    return;
                }
                // A name that matches no label is a script error rather than an empty push.
                throw new OZScriptException (xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getChartLabel: can't find label named '" + xw7cQ + "'"));
            }
        } else {
            throw new OZScriptException (xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getChartLabel: component must be chart"));
        }
    }
}
