/*
 * Writes an MSO header of type xXacQ followed by one z7oZ child, and Size counts both parts.
 */
using System;

internal class MsoSingleChildRecord : MSORecord
{
    public MsoSingleChildRecord(int Version, int Instance) : base(Version, Instance)
    {
    }

    public override int Size()
    {
        return (z7oZ.XJzbq() + MSOHeader.XJzbq());
    }

    public override void Write(zQpZ Stream)
    {
        z7oZ child = new z7oZ();
        child.xyacQ = 3;
        child.xzacQ = MSORecordType.xAacQ;
        // The header must be written before the child, whose bytes follow it in the stream.
        this.WriteMSOHeader(MSORecordType.xXacQ, XKzbq(), Stream);
        child.write(Stream);
    }
}
