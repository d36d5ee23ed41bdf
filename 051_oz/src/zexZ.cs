/// <summary>
/// Pushes the bool true without evaluating any child.
/// </summary>
internal class zexZ : ReportScriptNode
{
    public zexZ(OZScriptContext p, int i) : base(p, i) { }
    public zexZ(int i) : base(i) { }
    public override void interpret()
    {
        xgbQ.xn8cQ.push(true);
    }
}
