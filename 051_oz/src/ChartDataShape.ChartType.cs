/// <summary>
/// Chart shape that keeps constructor value i in xHQ, read back by XCJq, and c in xZ3Q.
/// </summary>
class ChartDataShape:ChartShape {
    public int xZ3Q;
    protected int xHQ;
    
    public ChartDataShape(int i, int c, ChartProperty p): base(p) {
        xZ3Q = c;
        xHQ = i;
    }
    public override int getChartType() {
        return xKlbQ;
    }
    public int XCJq()
    {
        return xHQ;
    }
}
