/// <summary>
/// Takes the segments of a parsed path and writes them into a path record unchanged.
/// </summary>
internal class zOCZ : PathConsumer
{
    /// <summary>
    /// Receives every segment and the point extra-byte length exactly as given; the consumer keeps
    /// no other state.
    /// </summary>
    private readonly PathRecord target;

    public zOCZ(PathRecord target)
    {
        this.target = target;
    }

    /// <summary>
    /// Always true, so whatever feeds this consumer is never told to stop early.
    /// </summary>
    public override bool canNext()
    {
        return true;
    }

    public override void setPointExtBytesLength(int length)
    {
        target.setPointExtBytesLength(length);
    }

    public override void closePath()
    {
        target.closePath();
    }

    public override void moveTo(float x, float y, byte[] extBytes)
    {
        target.moveTo(x, y, extBytes);
    }

    public override void lineTo(float x, float y, byte[] extBytes)
    {
        target.lineTo(x, y, extBytes);
    }

    public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes)
    {
        target.quadTo(x1, y1, x2, y2, extBytes);
    }

    public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes)
    {
        target.curveTo(x1, y1, x2, y2, x3, y3, extBytes);
    }

    /// <summary>
    /// The even-odd flag is not passed on; the target record gets only segments, closes and the
    /// point extra-byte length.
    /// </summary>
    public override void beginPath(bool bEvenOdd)
    {
    }

    /// <summary>
    /// Nothing is done here; a subpath is closed on the target only through closePath.
    /// </summary>
    public override void endPath()
    {
    }
}
