/// <summary>
/// Holds fields and integer constants for a declaration node; interpret only reports an error
/// through zyuZ.SEND_ERROR, pushing nothing and not throwing, and none of the fields or constants
/// is read here.
/// </summary>
internal class zfxZ : ReportScriptNode
{
    public int xFQ;
    public string xqQ;
    public OZList<object> xG7cQ;
    public const int xA7cQ = 1;
    public const int xdiQ = 2;
    public const int xAoQ = 3;
    public const int xfZbQ = 4;
    public const int xWOcQ = 5;
    public const int xB7cQ = 51;
    public const int xC7cQ = 52;
    public const int xD7cQ = 53;
    public const int xE7cQ = 54;
    public const int xF7cQ = 55;
    public zfxZ(OZScriptContext p, int i) : base(p, i) { }
    public zfxZ(int i) : base(i) { }
    public override void interpret()
    {
        zyuZ.SEND_ERROR("VarDeclaration: ... something very badly wrong.");
    }
}
