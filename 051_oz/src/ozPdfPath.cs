/// <summary>
/// Forwards path-drawing callbacks to a drawing context, moving and scaling each coordinate on the
/// way as offset plus coordinate times scale, per axis. Begin, close and end calls pass straight
/// through, and the extension bytes on points are not used. The transform is fixed at construction.
/// </summary>
internal class OzPdfPath : PathConsumer
{
    private OZCDC drawingContext;

    private float offsetX;

    private float offsetY;

    private float scaleX;

    private float scaleY;

    /// <summary>
    /// Here tx and ty are the offsets and sx and sy the scales; with tx 10 and sx 2, an x of 3
    /// becomes 16.
    /// </summary>
    public OzPdfPath(OZCDC pDC, float tx, float ty, float sx, float sy)
    {
        drawingContext = pDC;
        offsetX = tx;
        offsetY = ty;
        scaleX = sx;
        scaleY = sy;
    }

    public OZCDC GetDrawingContext()
    {
        return drawingContext;
    }

    /// <summary>
    /// The engine's files read the drawing context under this name.
    /// </summary>
    public OZCDC Xiycq()
    {
        return drawingContext;
    }

    public override void beginPath(bool bEvenOdd)
    {
        drawingContext.BeginPath(bEvenOdd);
    }

    public override void endPath()
    {
        drawingContext.EndPath();
    }

    /// <summary>
    /// Returns true unconditionally, so the caller is never told to stop.
    /// </summary>
    public override bool canNext()
    {
        return true;
    }

    /// <summary>
    /// The length is ignored, since no point method reads its extension bytes.
    /// </summary>
    public override void setPointExtBytesLength(int length)
    {
    }

    public override void closePath()
    {
        drawingContext.CloseFigure();
    }

    public override void moveTo(float x, float y, byte[] extBytes)
    {
        drawingContext.MoveTo_SkipRound(offsetX + x * scaleX, offsetY + y * scaleY);
    }

    public override void lineTo(float x, float y, byte[] extBytes)
    {
        drawingContext.LineTo_SkipRound(offsetX + x * scaleX, offsetY + y * scaleY);
    }

    public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes)
    {
        // The control point and the end point go through the same transform, so the curve keeps
        // its shape under the scaling.
        drawingContext.QuadTo_SkipRound(offsetX + x1 * scaleX, offsetY + y1 * scaleY, offsetX + x2 * scaleX, offsetY + y2 * scaleY);
    }

    public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes)
    {
        drawingContext.CurveTo_SkipRound(offsetX + x1 * scaleX, offsetY + y1 * scaleY, offsetX + x2 * scaleX, offsetY + y2 * scaleY, offsetX + x3 * scaleX, offsetY + y3 * scaleY);
    }
}
