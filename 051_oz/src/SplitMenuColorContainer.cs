// The record's base, header, stream and record types are the engine's drawing record types.
using RecordStream = NPOI.HSSF.Record.XlsStream;

internal class SplitMenuColorContainer : MSORecord
{
    public SplitMenuColorContainer(int Version, int Instance) : base(Version, Instance)
    {
    }

    /// <summary>
    /// Total length is the fixed-size color block plus the record header, so Write can subtract the
    /// header back out.
    /// </summary>
    public override int Size()
    {
        return SplitMenuColors.GetSize() + MSOHeader.GetSize();
    }

    public override void Write(RecordStream Stream)
    {
        SplitMenuColors colors = new SplitMenuColors();
        // The four color values are constants set on every write, not read from the container's
        // state.
        colors.FillColor = 0x0800000D;
        colors.LineColor = 0x0800000C;
        colors.ShadowColor = 0x08000017;
        colors.ThreeDColor = 0x100000F7;
        // The header's length field counts only the color block after it, so the header size is
        // taken off Size().
        WriteMSOHeader(MSORecordType.SplitMenuColorContainer, Size() - MSOHeader.GetSize(), Stream);
        colors.write(Stream);
    }
}
