using System;

internal class MsoSingleChildRecord : zToZ
{
    public MsoSingleChildRecord(int Version, int Instance) : base(Version, Instance)
    {
    }

    public override int Size()
    {
        return (z7oZ.XJzbq() + z9oZ.XJzbq());
    }

    public override void Write(zQpZ Stream)
    {
        z7oZ child = new z7oZ();
        child.xyacQ = 3;
        child.xzacQ = z8oZ.xAacQ;
        // The header must precede the child, since Size counts both parts.
        this.WriteMSOHeader(z8oZ.xXacQ, XKzbq(), Stream);
        child.write(Stream);
    }
}
