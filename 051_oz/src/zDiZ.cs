/// <summary>
/// Keeps a dragged point inside a boundary (the page). When rectangles that move with the pointer
/// are added (mode 3, moving components), the move from the start point is held so that all of them
/// stay inside the boundary; otherwise (mode 1 drawing, mode 2 resizing) the point itself is kept
/// inside.
/// </summary>
internal class zDiZ
{
    private zbjZ boundary;
    private zajZ startPoint;
    private int mode;
    private bool hasMovingBounds;
    private double minLeft;
    private double minTop;
    private double maxRight;
    private double maxBottom;

    public zDiZ()
    {
        XbAq();
    }

    /// <summary>
    /// Forgets the boundary, start point, mode and added rectangles of the last drag.
    /// </summary>
    public void XbAq()
    {
        boundary = null;
        startPoint = null;
        mode = 0;
        hasMovingBounds = false;
        minLeft = double.MaxValue;
        minTop = double.MaxValue;
        maxRight = double.MinValue;
        maxBottom = double.MinValue;
    }

    public void setBoundary(zbjZ bound)
    {
        boundary = (bound == null) ? null : new zbjZ(bound);
    }

    public void setStartPoint(zajZ p)
    {
        startPoint = new zajZ(p.xT3Q, p.xU3Q);
    }

    public void setMode(int value)
    {
        mode = value;
    }

    public void addInnerBound(zbjZ r)
    {
        addInnerBound(r, true, 3);
    }

    /// <summary>
    /// Adds a rectangle that is dragged; with moving false it is resized and does not hold the
    /// move. The mode given is taken as the drag's mode.
    /// </summary>
    public void addInnerBound(zbjZ r, bool moving, int dragMode)
    {
        mode = dragMode;
        if (!moving)
        {
            return;
        }
        hasMovingBounds = true;
        minLeft = System.Math.Min(minLeft, System.Math.Min(r.xCibQ, r.xDibQ));
        minTop = System.Math.Min(minTop, System.Math.Min(r.xEibQ, r.xFibQ));
        maxRight = System.Math.Max(maxRight, System.Math.Max(r.xCibQ, r.xDibQ));
        maxBottom = System.Math.Max(maxBottom, System.Math.Max(r.xEibQ, r.xFibQ));
    }

    private static double clamp(double value, double low, double high)
    {
        if (high < low)
        {
            return low;
        }
        return System.Math.Max(low, System.Math.Min(high, value));
    }

    public zajZ makeCheckedPoint(zajZ p)
    {
        if (boundary == null)
        {
            return p;
        }
        if (mode == 3 && hasMovingBounds && startPoint != null)
        {
            double dx = clamp(p.xT3Q - startPoint.xT3Q, boundary.xCibQ - minLeft, boundary.xDibQ - maxRight);
            double dy = clamp(p.xU3Q - startPoint.xU3Q, boundary.xEibQ - minTop, boundary.xFibQ - maxBottom);
            return new zajZ(startPoint.xT3Q + dx, startPoint.xU3Q + dy);
        }
        return new zajZ(clamp(p.xT3Q, boundary.xCibQ, boundary.xDibQ), clamp(p.xU3Q, boundary.xEibQ, boundary.xFibQ));
    }
}
