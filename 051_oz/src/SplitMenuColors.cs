/// <summary>
/// The body of the split-menu colour record: the fill, line, shadow and 3-D colours, each a 4-byte
/// colour reference.
/// </summary>
internal class SplitMenuColors
{
    public int FillColor;
    public int LineColor;
    public int ShadowColor;
    public int ThreeDColor;

    public static int GetSize()
    {
        return 16;
    }

    public void write(NPOI.HSSF.Record.XlsStream stream)
    {
        stream.recordUInt(FillColor);
        stream.recordUInt(LineColor);
        stream.recordUInt(ShadowColor);
        stream.recordUInt(ThreeDColor);
    }
}
