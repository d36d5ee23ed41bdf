/// <summary>
/// The body of a component's selection: hit tests and marquee tests against the component's
/// rectangle.
/// </summary>
internal class zOiZ
{
    protected OZCBaseComponent m_comp;

    public zOiZ(OZCBaseComponent comp)
    {
        m_comp = comp;
    }

    /// <summary>
    /// Edges count as inside, so a click exactly on the outline hits.
    /// </summary>
    public bool contains(double scale, double x, double y)
    {
        double left = m_comp.getLeft();
        double top = m_comp.getTop();
        return left <= x && x <= left + m_comp.getWidth() && top <= y && y <= top + m_comp.getHeight();
    }

    public bool contains(double scale, zajZ p)
    {
        return contains(scale, p.xT3Q, p.xU3Q);
    }

    /// <summary>
    /// True when the component lies strictly inside r (left, top, right, bottom).
    /// </summary>
    public bool included(zbjZ r)
    {
        double left = m_comp.getLeft();
        double top = m_comp.getTop();
        return r.left < left && r.top < top && left + m_comp.getWidth() < r.right && top + m_comp.getHeight() < r.bottom;
    }

    public bool included(double x, double y, double w, double h)
    {
        return included(new zbjZ(x, y, x + w, y + h));
    }

    /// <summary>
    /// The middle of the component.
    /// </summary>
    public zajZ getCenter()
    {
        return new zajZ(m_comp.getLeft() + m_comp.getWidth() / 2, m_comp.getTop() + m_comp.getHeight() / 2);
    }
}
