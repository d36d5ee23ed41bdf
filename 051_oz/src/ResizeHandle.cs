/// <summary>
/// One of the eight resize handles around a selected component, numbered clockwise from the
/// top-left corner (0) to the middle of the left edge (7).
/// </summary>
internal class ResizeHandle
{
    /// <summary>
    /// The handle's size in screen pixels; dividing by the drawing scale keeps it the same size
    /// on screen at any zoom.
    /// </summary>
    public const int HandleSize = 8;

    private OZCBaseComponent m_comp;
    private int m_nHandle;

    public ResizeHandle(OZCBaseComponent comp, int side)
    {
        m_comp = comp;
        m_nHandle = side;
    }

    public double getCenterX()
    {
        double left = m_comp.getLeft();
        switch (m_nHandle)
        {
            case 2: case 3: case 4:
                return left + m_comp.getWidth();
            case 1: case 5:
                return left + m_comp.getWidth() / 2;
            default:
                return left;
        }
    }

    public double getCenterY()
    {
        double top = m_comp.getTop();
        switch (m_nHandle)
        {
            case 4: case 5: case 6:
                return top + m_comp.getHeight();
            case 3: case 7:
                return top + m_comp.getHeight() / 2;
            default:
                return top;
        }
    }

    public zajZ getCenter()
    {
        return new zajZ(getCenterX(), getCenterY());
    }

    /// <summary>
    /// The hit box is HandleSize/scale wide, centred on the handle.
    /// </summary>
    public bool contains(double scale, double x, double y)
    {
        double size = HandleSize / scale;
        double left = getCenterX() - size / 2;
        double top = getCenterY() - size / 2;
        return left <= x && x <= left + size && top <= y && y <= top + size;
    }

    public void paint(OZCDC pDC)
    {
        double size = HandleSize / pDC.get_dc_scale();
        double x = getCenterX() - size / 2;
        double y = getCenterY() - size / 2;
        pDC.Rectangle(x, y, x + size, y + size);
    }

    /// <summary>
    /// The resize cursor of this handle.
    /// </summary>
    public System.Windows.Input.Cursor XPBq()
    {
        switch (m_nHandle)
        {
            case 0: return oz.viewer.ui.item.OZUIConst.nw_Cursor;
            case 1: return oz.viewer.ui.item.OZUIConst.n_Cursor;
            case 2: return oz.viewer.ui.item.OZUIConst.ne_Cursor;
            case 3: return oz.viewer.ui.item.OZUIConst.e_Cursor;
            case 4: return oz.viewer.ui.item.OZUIConst.se_Cursor;
            case 5: return oz.viewer.ui.item.OZUIConst.s_Cursor;
            case 6: return oz.viewer.ui.item.OZUIConst.sw_Cursor;
            default: return oz.viewer.ui.item.OZUIConst.w_Cursor;
        }
    }
}
