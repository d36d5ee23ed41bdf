/// <summary>
/// Path consumer that appends each moveTo, lineTo and curve end point to the list passed in, in
/// order, and drops curve control points. Begin, end and close add nothing, and canNext always
/// returns true, so the whole path is read.
/// </summary>
class PathPointCollector : PathConsumer
{
    private OZList<zajZ> points;
    public PathPointCollector(OZList<zajZ> pPath)
    {
        points = pPath;
    }
    public override void beginPath(bool bEvenOdd)
    {
    }
    public override void endPath()
    {
    }
    public override bool canNext()
    {
        return true;
    }
    public override void setPointExtBytesLength(int length)
    {
    }
    public override void closePath()
    {
    }
    public override void moveTo(float x, float y, byte[] extBytes)
    {
        points.AddTail(new zajZ(x, y));
    }
    public override void lineTo(float x, float y, byte[] extBytes)
    {
        points.AddTail(new zajZ(x, y));
    }
    public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes)
    {
        lineTo(x2, y2, extBytes);
    }
    public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes)
    {
        lineTo(x3, y3, extBytes);
    }
}
