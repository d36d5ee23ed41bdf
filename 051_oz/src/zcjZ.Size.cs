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

    /// <summary>The width (xGibQ), as the viewer's files name it.</summary>
    public double width
    {
        get { return xGibQ; }
        set { xGibQ = value; }
    }

    /// <summary>The height (xHibQ), as the viewer's files name it.</summary>
    public double height
    {
        get { return xHibQ; }
        set { xHibQ = value; }
    }

    public double Width
    {
        get { return xGibQ; }
        set { xGibQ = value; }
    }

    public double Height
    {
        get { return xHibQ; }
        set { xHibQ = value; }
    }

    public double w
    {
        get { return xGibQ; }
        set { xGibQ = value; }
    }

    public double h
    {
        get { return xHibQ; }
        set { xHibQ = value; }
    }

    public double cx
    {
        get { return xGibQ; }
        set { xGibQ = value; }
    }

    public double cy
    {
        get { return xHibQ; }
        set { xHibQ = value; }
    }

}
