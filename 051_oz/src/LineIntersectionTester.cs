/*
 * Walks a path as a series of straight segments and checks each against one fixed line given to
 * the constructor. It tracks the current point through moveTo and lineTo and replaces each curve
 * by the chord to its end point. Once a segment crosses the line it records the hit and makes
 * canNext return false, so the caller can stop sending points.
 */
using System.Drawing.Imaging;
class LineIntersectionTester : PathConsumer
{
    private float lineX1;
    private float lineY1;
    private float lineX2;
    private float lineY2;
    /// <summary>
    /// Current point; starts at 0,0, so a lineTo before any moveTo is tested from the origin.
    /// </summary>
    private float lastX;
    private float lastY;
    private bool canContinue;
    private bool intersects;
    public LineIntersectionTester(float a1x, float a1y, float a2x, float a2y)
    {
        lineX1 = a1x;
        lineY1 = a1y;
        lineX2 = a2x;
        lineY2 = a2y;
        canContinue = true;
        intersects = false;
        lastX = 0f;
        lastY = 0f;
    }
    public override void beginPath(bool bEvenOdd)
    {
    }
    public override void endPath()
    {
    }
    public override bool canNext()
    {
        return canContinue;
    }
    public bool IsIntersected()
    {
        return intersects;
    }
    public override void setPointExtBytesLength(int length)
    {
    }
    /// <summary>
    /// No segment is added here, so the edge from the last point back to the subpath start is not
    /// checked.
    /// </summary>
    public override void closePath()
    {
    }
    public override void moveTo(float x, float y, byte[] extBytes)
    {
        lastX = x;
        lastY = y;
    }
    public override void lineTo(float x, float y, byte[] extBytes)
    {
        if (ShapeIntersection.isIntersectLine(lineX1, lineY1, lineX2, lineY2, lastX, lastY, x, y))
        {
            intersects = true;
            canContinue = false;
        }
        // The current point advances even after a hit, so it stays correct if the caller keeps
        // sending points.
        lastX = x;
        lastY = y;
    }
    /// <summary>
    /// Control points are ignored, so a curve that bows across the line while its chord does not is
    /// reported as not crossing.
    /// </summary>
    public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes)
    {
        lineTo(x2, y2, extBytes);
    }
    public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes)
    {
        lineTo(x3, y3, extBytes);
    }
}
