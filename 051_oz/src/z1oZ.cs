/// <summary>
/// The drawing group record (Dgg): the highest shape id, the cluster count, the shapes and
/// drawings saved, and one cluster (drawing 1) that uses all the shapes.
/// </summary>
internal class z1oZ : MSORecord
{
    private int shapes;

    public z1oZ(int Version, int Instance, int Shapes)
        : base(Version, Instance)
    {
        shapes = Shapes;
    }

    public override int Size()
    {
        return MSOHeader.XJzbq() + 24;
    }

    /// <summary>
    /// Shape ids start at MSORecordType.ShapeIdBase; the shapes saved and the cluster's shape count also
    /// count the group shape.
    /// </summary>
    public override void Write(zQpZ Stream)
    {
        WriteMSOHeader(MSORecordType.RecordDgg, XKzbq(), Stream);
        Stream.recordUInt(MSORecordType.ShapeIdBase + shapes);
        Stream.recordUInt(2);
        Stream.recordUInt(shapes + 1);
        Stream.recordUInt(1);
        Stream.recordUInt(1);
        Stream.recordUInt(shapes + 1);
    }
}
