using System;

internal class MsoHeaderOnlyRecord : zToZ
{
    public MsoHeaderOnlyRecord(int Version, int Instance) : base(Version, Instance)
    {
    }

    /// <summary>
    /// Size is z9oZ.XJzbq() alone, so this record has no body past what WriteMSOHeader emits.
    /// </summary>
    public override int Size()
    {
        return z9oZ.XJzbq();
    }

    public override void Write(zQpZ Stream)
    {
        this.WriteMSOHeader(z8oZ.xPacQ, XKzbq(), Stream);
    }
}
