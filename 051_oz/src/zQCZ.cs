/// <summary>
/// Writes a path given in the unit square of a w by h area into a path record in the unit square
/// of a W by H box that holds that area at (-ox, -oy): each point becomes ((x * w - ox) / W,
/// (y * h - oy) / H). The render settings of the source go with it.
/// </summary>
internal class zQCZ : PathConsumer
{
    private readonly PathRecord target;
    private readonly float ox;
    private readonly float oy;
    private readonly float w;
    private readonly float h;
    private readonly float boxWidth;
    private readonly float boxHeight;

    public zQCZ(PathRenderInfo info, PathRecord target, float ox, float oy, float w, float h, float boxWidth, float boxHeight)
    {
        this.target = target;
        this.ox = ox;
        this.oy = oy;
        this.w = w;
        this.h = h;
        this.boxWidth = boxWidth;
        this.boxHeight = boxHeight;
        if (info != null)
        {
            target.CreateRenderInfo().Clone(info);
        }
    }

    private float X(float x)
    {
        return (x * w - ox) / boxWidth;
    }

    private float Y(float y)
    {
        return (y * h - oy) / boxHeight;
    }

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
        target.moveTo(X(x), Y(y), extBytes);
    }

    public override void lineTo(float x, float y, byte[] extBytes)
    {
        target.lineTo(X(x), Y(y), extBytes);
    }

    public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes)
    {
        target.quadTo(X(x1), Y(y1), X(x2), Y(y2), extBytes);
    }

    public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes)
    {
        target.curveTo(X(x1), Y(y1), X(x2), Y(y2), X(x3), Y(y3), extBytes);
    }

    public override void beginPath(bool bEvenOdd)
    {
    }

    public override void endPath()
    {
    }
}
