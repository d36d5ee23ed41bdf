/// <summary>
/// A size: xGibQ is the width, xHibQ the height.
/// </summary>
internal class OZSize
{
    public double xGibQ;
    public double xHibQ;

    public OZSize()
    {
    }

    public OZSize(double cx, double cy)
    {
        xGibQ = cx;
        xHibQ = cy;
    }

    public OZSize(OZSize size)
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
