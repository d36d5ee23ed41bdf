/// <summary>
/// A size: xGibQ is the width, xHibQ the height.
/// </summary>
internal class zcjZ
{
    public double xGibQ;
    public double xHibQ;

    public zcjZ()
    {
    }

    public zcjZ(double cx, double cy)
    {
        xGibQ = cx;
        xHibQ = cy;
    }

    public zcjZ(zcjZ size)
    {
        xGibQ = size.xGibQ;
        xHibQ = size.xHibQ;
    }

}
