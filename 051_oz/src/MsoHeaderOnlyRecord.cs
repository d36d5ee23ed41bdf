using System;

internal class MsoHeaderOnlyRecord : MSORecord
{
    public MsoHeaderOnlyRecord(int Version, int Instance) : base(Version, Instance)
    {
    }

    /// <summary>
    /// Size is MSOHeader.XJzbq() alone, so this record has no body past what WriteMSOHeader emits.
    /// </summary>
    public override int Size()
    {
        return MSOHeader.XJzbq();
    }

    public override void Write(zQpZ Stream)
    {
        this.WriteMSOHeader(MSORecordType.xPacQ, XKzbq(), Stream);
    }
}
