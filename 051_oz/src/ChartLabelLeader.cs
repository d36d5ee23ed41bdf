class ChartLabelLeader
{
    public OZChartLabel xA8Q;
    public OZList<zajZ> xvrbQ;
    public LeaderLineDataShape xyrbQ;
    public int xocbQ;

    public ChartLabelLeader()
    {
        xA8Q = null;
        xvrbQ = null;
        xyrbQ = null;
        xocbQ = 0;
    }
    /// <summary>
    /// Both list constructors wrap the points in a new OZList, so the caller keeps its own
    /// collection.
    /// </summary>
    public ChartLabelLeader(OZChartLabel cl, zajZ[] p, LeaderLineDataShape shape, int color)
    {
        xA8Q = cl;
        xvrbQ = new OZList<zajZ>(p);
        xyrbQ = shape;
        xocbQ = color;
    }
    public ChartLabelLeader(OZChartLabel cl, OZList<zajZ> p, LeaderLineDataShape shape, int color)
    {
        xA8Q = cl;
        xvrbQ = new OZList<zajZ>(p);
        xyrbQ = shape;
        xocbQ = color;
    }
    /// <summary>
    /// Shares the point list with the source rather than copying it, unlike the other constructors,
    /// so later edits to one object's points show in both.
    /// </summary>
    public ChartLabelLeader(ChartLabelLeader c)
    {
        this.xA8Q = c.xA8Q;
        this.xvrbQ = c.xvrbQ;
        this.xyrbQ = c.xyrbQ;
        this.xocbQ = c.xocbQ;
    }
}
