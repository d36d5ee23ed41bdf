using System;

internal class MsoZeroPaddedRecord : MSORecord
{
    public MsoZeroPaddedRecord(int Version, int Instance) : base(Version, Instance)
    {
    }

    public override int Size()
    {
        // Size is 16 bytes plus MSOHeader.XJzbq(), matching the 16-byte ZeroPadding written after the
        // header.
        return (0x10 + MSOHeader.XJzbq());
    }

    public override void Write(zQpZ Stream)
    {
        this.WriteMSOHeader(MSORecordType.x9acQ, XKzbq(), Stream);
        // XKzbq() must not exceed 16, the length of ZeroPadding.
        Stream.Write(ZeroPadding, 0, XKzbq());
    }

    private static readonly byte[] ZeroPadding = new byte[0x10];
}
