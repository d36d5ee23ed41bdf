using System.Windows.Media;

/// <summary>
/// A stroke: the pen's width, the caps and joins of its lines and its dash pattern (lengths in
/// units of the width, and the offset into the pattern).
/// </summary>
internal class OZStroke
{
    private readonly double m_width;

    private readonly PenLineCap m_cap;

    private readonly PenLineJoin m_join;

    private readonly double m_miterLimit;

    private readonly double[] m_dash;

    private readonly double m_dashPhase;

    public OZStroke(double width) : this(width, PenLineCap.Square, PenLineJoin.Miter, 10, null, 0)
    {
    }

    public OZStroke(double width, PenLineCap cap, PenLineJoin join, double miterLimit, double[] dash, double dashPhase)
    {
        m_width = width;
        m_cap = cap;
        m_join = join;
        m_miterLimit = miterLimit;
        m_dash = dash;
        m_dashPhase = dashPhase;
    }

    public double Xrmbq()
    {
        return m_width;
    }

    public PenLineCap Xyvcq()
    {
        return m_cap;
    }

    public PenLineCap Xwvcq()
    {
        return m_cap;
    }

    public PenLineJoin Xzvcq()
    {
        return m_join;
    }

    public double XAvcq()
    {
        return m_miterLimit;
    }

    /// <summary>
    /// The dash pattern; empty for a solid line.
    /// </summary>
    public DoubleCollection Xvvcq()
    {
        return m_dash == null ? new DoubleCollection() : new DoubleCollection(m_dash);
    }

    public double Xxvcq()
    {
        return m_dashPhase;
    }
}
