/// <summary>
/// One side of a table cell's frame, for painting all the frames of a table at once: the cell's
/// rectangle (xT3Q, xU3Q, xtrbQ, xurbQ) and borders, which side it is (xcNbQ: 1 left, 2 right, 3
/// top, 4 bottom), its line colour and dash, the cell's order in the table, and xfNbQ when the
/// side has no line.
/// </summary>
internal class CellFrameSide
{
    public double xT3Q;
    public double xU3Q;
    public double xtrbQ;
    public double xurbQ;
    public OZBorderThick xCibQ;
    public OZBorderThick xDibQ;
    public OZBorderThick xEibQ;
    public OZBorderThick xFibQ;
    public OZStrokeDash x5qbQ;
    public int xcNbQ;
    public int xdNbQ;
    public int xeNbQ;
    public bool xfNbQ;

    public CellFrameSide()
    {
    }

    public CellFrameSide(CellFrameSide cp)
    {
        xT3Q = cp.xT3Q;
        xU3Q = cp.xU3Q;
        xtrbQ = cp.xtrbQ;
        xurbQ = cp.xurbQ;
        xCibQ = cp.xCibQ;
        xDibQ = cp.xDibQ;
        xEibQ = cp.xEibQ;
        xFibQ = cp.xFibQ;
        x5qbQ = cp.x5qbQ;
        xcNbQ = cp.xcNbQ;
        xdNbQ = cp.xdNbQ;
        xeNbQ = cp.xeNbQ;
        xfNbQ = cp.xfNbQ;
    }

    /// <summary>
    /// The border of the side the item stands for; null for an unknown side.
    /// </summary>
    private OZBorderThick sideBorder()
    {
        switch (xcNbQ)
        {
            case 1: return xCibQ;
            case 2: return xDibQ;
            case 3: return xEibQ;
            case 4: return xFibQ;
            default: return null;
        }
    }

    /// <summary>
    /// Paint order: thinner lines first, so thicker ones are drawn over them; then by side, plain
    /// lines before dashed and patterned ones, then by the cell's order, top and left. An unknown
    /// side compares equal.
    /// </summary>
    private static int compare(CellFrameSide f1, CellFrameSide f2)
    {
        OZBorderThick y1 = f1.sideBorder();
        OZBorderThick y2 = f2.sideBorder();
        if (y1 == null || y2 == null)
        {
            return 0;
        }
        double x1 = y1.XGCq();
        double x2 = y2.XGCq();
        if (x1 != x2)
        {
            return x1 > x2 ? 1 : -1;
        }
        if (f1.xcNbQ != f2.xcNbQ)
        {
            return f1.xcNbQ > f2.xcNbQ ? 1 : -1;
        }
        bool dash1 = f1.x5qbQ != null && f1.x5qbQ.XBCq() != null;
        bool dash2 = f2.x5qbQ != null && f2.x5qbQ.XBCq() != null;
        if (dash1 != dash2)
        {
            return dash1 ? 1 : -1;
        }
        if (!dash1)
        {
            bool pattern1 = y1.XHCq() != null;
            bool pattern2 = y2.XHCq() != null;
            if (pattern1 != pattern2)
            {
                return pattern1 ? 1 : -1;
            }
        }
        if (f1.xeNbQ != f2.xeNbQ)
        {
            return f1.xeNbQ > f2.xeNbQ ? 1 : -1;
        }
        if (f1.xU3Q != f2.xU3Q)
        {
            return f1.xU3Q > f2.xU3Q ? 1 : -1;
        }
        return f1.xT3Q > f2.xT3Q ? 1 : -1;
    }

    /// <summary>
    /// Sorts frames[left..right] into paint order.
    /// </summary>
    public static void QuickSort(OZList<CellFrameSide> frames, int left, int right)
    {
        if (left >= right)
        {
            return;
        }
        int L = left, R = right;
        CellFrameSide pivot_item = frames.GetAt(left);
        do
        {
            while (compare(frames.GetAt(right), pivot_item) >= 0 && left < right)
                right--;
            if (left != right)
            {
                frames.SetAt(left, frames.GetAt(right));
                left++;
            }
            while (compare(frames.GetAt(left), pivot_item) < 0 && left < right)
                left++;
            if (left != right)
            {
                frames.SetAt(right, frames.GetAt(left));
                right--;
            }
        } while (left < right);
        frames.SetAt(left, pivot_item);
        int pivot = left;
        QuickSort(frames, L, pivot - 1);
        QuickSort(frames, pivot + 1, R);
    }
}
