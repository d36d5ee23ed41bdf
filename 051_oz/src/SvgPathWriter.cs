/// <summary>
/// Writes a path as SVG path data into a text buffer: "M0 0L10 10Q..C..Z", the form a sign value
/// carries after its ratio and that the SVG path parser reads back. The points' extension bytes
/// are not written.
/// </summary>
internal class SvgPathWriter : PathConsumer
{
    private TextBuilder output;

    public SvgPathWriter(TextBuilder output)
    {
        this.output = output;
    }

    public override bool canNext()
    {
        return true;
    }

    public override void setPointExtBytesLength(int length)
    {
    }

    public override void beginPath(bool bEvenOdd)
    {
    }

    public override void endPath()
    {
    }

    public override void closePath()
    {
        output.writeChar('Z');
    }

    public override void moveTo(float x, float y, byte[] extBytes)
    {
        output.writeChar('M');
        writePoint(x, y);
    }

    public override void lineTo(float x, float y, byte[] extBytes)
    {
        output.writeChar('L');
        writePoint(x, y);
    }

    public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes)
    {
        output.writeChar('Q');
        writePoint(x1, y1);
        output.writeChar(' ');
        writePoint(x2, y2);
    }

    public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes)
    {
        output.writeChar('C');
        writePoint(x1, y1);
        output.writeChar(' ');
        writePoint(x2, y2);
        output.writeChar(' ');
        writePoint(x3, y3);
    }

    private void writePoint(float x, float y)
    {
        output.writeFloat(x);
        output.writeChar(' ');
        output.writeFloat(y);
    }
}
