/// <summary>
/// A rectangle of ints: xCibQ, xEibQ, xDibQ and xFibQ are its left, top, right and bottom edges,
/// XaEq() its width and XWDq() its height.
/// </summary>
internal class IntRect
{
    public int xCibQ;
    public int xEibQ;
    public int xDibQ;
    public int xFibQ;

    public IntRect()
    {
    }

    public IntRect(int l, int t, int r, int b)
    {
        xCibQ = l;
        xEibQ = t;
        xDibQ = r;
        xFibQ = b;
    }

    /// <summary>
    /// The rectangle x, y, width, height with its edges cut to whole units.
    /// </summary>
    public IntRect(OZRect2D r)
    {
        xCibQ = (int)r.x;
        xEibQ = (int)r.y;
        xDibQ = (int)(r.x + r.width);
        xFibQ = (int)(r.y + r.height);
    }

    public IntRect(IntRect r)
    {
        xCibQ = r.xCibQ;
        xEibQ = r.xEibQ;
        xDibQ = r.xDibQ;
        xFibQ = r.xFibQ;
    }

    public int XaEq()
    {
        return xDibQ - xCibQ;
    }

    public int XWDq()
    {
        return xFibQ - xEibQ;
    }

    /// <summary>
    /// The left and top edges are inside, the right and bottom edges outside.
    /// </summary>
    public bool PtInRect(IntPoint point)
    {
        return xCibQ <= point.xT3Q && point.xT3Q < xDibQ && xEibQ <= point.xU3Q && point.xU3Q < xFibQ;
    }

    public void OffsetRect(int x, int y)
    {
        xCibQ += x;
        xDibQ += x;
        xEibQ += y;
        xFibQ += y;
    }

    public void OffsetRect(IntPoint point)
    {
        OffsetRect(point.xT3Q, point.xU3Q);
    }
}
