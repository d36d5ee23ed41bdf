/// <summary>
/// Evaluates only its first child and leaves that child's pushed values untouched.
/// </summary>
internal class zaxZ : ReportScriptNode
{
    public zaxZ(OZScriptContext p, int i) : base(p, i) { }
    public zaxZ(int i) : base(i) { }
    public override void interpret()
    {
        jjtGetChild(0).interpret();
    }
}
