/// <summary>
/// Collects the summary arguments, the node's field first and then each child's string value in
/// order, and pushes the current CrossTabLabel's summary for them wrapped as zvxZ. With field "sum"
/// and children "a", "b", the label receives ["sum", "a", "b"].
/// </summary>
internal class zIvZ : ReportScriptNode
{
    //Attr
    public string xv7cQ;

    public zIvZ(OZScriptContext p, int i)
        : base(p, i)
    {
    }

    public zIvZ(int i)
        : base(i)
    {
    }

    public override void interpret()
    {
        OZList<string> items = new OZList<string>();

        if (xv7cQ != null && JavaStringMethods.length(xv7cQ) > 0) {
            items.Add(xv7cQ);
        } else
            throw new OZScriptException(xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getSummary: argument 1st must be string"));

        for (int i = 0; i < jjtGetNumChildren(); i++) {
            jjtGetChild(i).interpret();
            object v1 = xgbQ.xn8cQ.pop();
            if (v1 is string) {
                items.Add(JavaStringMethods.toString(v1));
            } else
                throw new OZScriptException(xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getSummary: argument must be string"));
        }
        // All children are evaluated before this check, so their side effects still happen when
        // the component is wrong.
        if (xgbQ.xzcbQ is CrossTabLabel) {
            xgbQ.xn8cQ.push(new zvxZ(((CrossTabLabel)xgbQ.xzcbQ).getSummary(items.toArray())));
        } else
            throw new OZScriptException(xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getSummary: this component is not CTValueShape"));
    }
}
