/// <summary>
/// Runs a loop: the first child is evaluated and popped each pass, a true value runs the second
/// child, false returns, and any non-bool value leaves the loop and throws.
/// </summary>
internal class zgxZ : ReportScriptNode
{
    public zgxZ(OZScriptContext p, int i) : base(p, i) { }
    public zgxZ(int i) : base(i) { }
    public override void interpret()
    {
        while (true)
        {
            jjtGetChild(0).interpret();
            object obj = xgbQ.xn8cQ.pop();
            if (!(obj is bool))
            {
                break;
            }
            else if ((bool)obj)
            {
                // Values the body pushes are not popped here, so they stay on the stack after each
                // pass.
                jjtGetChild(1).interpret();
            }
            else
            {
                return;
            }
        }
        throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":whlie(expr) -> 'expr' must be bool type");
    }
}
