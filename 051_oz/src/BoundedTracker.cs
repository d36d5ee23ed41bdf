/*
 * Keeps interactive draw, move and resize tracking inside a boundary. Each setup method resets the
 * zDiZ checker and gives it the outer bound, any inner rectangles, a start point and a mode. Each
 * drawTo, moveTo or resizeTo then passes the pointer through makeCheckedPoint before acting. For
 * moves, moveFrom keeps the caller's rectangle list. Each moveTo draws every rectangle's outline
 * at its old and new place in one path, then shifts it by the clamped pointer's change since the
 * last call. The center and left-top getters read those shifted rectangles, so moveFrom must run
 * before moveTo or any getter.
 */
#region

using oz.viewer.ui.item;
using zwhZ = oz.viewer.wpf.awt.ShapePath;

#endregion

internal class BoundedTracker : zJiZ
{
    /// <summary>
    /// Holds the boundary, inner rectangles, start point and mode for the current gesture; every
    /// pointer passed to drawTo, moveTo and resizeTo is clamped through it first.
    /// </summary>
    private zDiZ m_boundChecker;

    // Components rectangle in study area
    private OZList<zbjZ> m_compRects;


    // Information of actual mouse position
    private OZList<zajZ> m_mousePoints;

    /// <summary>
    /// Captured from the list in moveFrom; moveTo and the getters loop to this count rather than
    /// asking the list again.
    /// </summary>
    private int m_nCompCount;

    /// <summary>
    /// The last pointer position is kept as an int, so any fractional part of the pointer is
    /// dropped before the next delta is taken.
    /// </summary>
    private int m_nLastX;

    private int m_nLastY;

    private int m_nReserved;

    /// <summary>
    /// Mirrors the mode given to the checker: drawFrom sets 1, the first resizeFrom overload sets 2
    /// and moveFrom sets 3.
    /// </summary>
    private int m_nMode;

    private bool m_bMoving;

    public BoundedTracker()
    {
        m_bMoving = false;

        m_boundChecker = new zDiZ();
        m_compRects = null;
    }


    /// <summary>
    /// XbAq runs before the checker is given the new bound, start point and draw mode 1, then the
    /// base drawFrom starts the rubber band.
    /// </summary>
    public void drawFrom(OZGraphics g, zajZ startPoint, zbjZ oBound)
    {
        m_boundChecker.XbAq();

        m_boundChecker.setBoundary(oBound);
        m_boundChecker.setStartPoint(startPoint);
        m_boundChecker.setMode(1);
        m_nMode = 1;

        drawFrom(g, startPoint);
    }

    /// <summary>
    /// The end point is clamped before the base class draws, so the shape never follows the pointer
    /// past the boundary.
    /// </summary>
    public override void drawTo(OZGraphics g, zajZ endPoint)
    {
        endPoint = m_boundChecker.makeCheckedPoint(endPoint);

        base.drawTo(g, endPoint);
    }

    public bool isMoving()
    {
        return m_bMoving;
    }

    public void setMoving()
    {
        m_bMoving = true;
    }

    /// <summary>
    /// Drops only the reference to the list; the list object itself stays with the caller.
    /// </summary>
    public void resetMoving()
    {
        m_compRects = null;
        m_bMoving = false;
    }

    /// <summary>
    /// A move already under way is ended first, and any rectangle list still held is emptied with
    /// RemoveAll before being replaced.
    /// </summary>
    public void moveFrom(OZGraphics g, zajZ oriPoint, OZList<zbjZ> arrCompRect, zbjZ oBound)
    {
        int i, c;
        if (isMoving())
        {
            if (m_compRects != null)
            {
                for (i = m_compRects.GetCount(), c = 0; c < i; c++)
                {
                    m_compRects.GetAt(c);
                }
                m_compRects.RemoveAll();
            }
            resetMoving();
        }

        // The origin becomes the reference point for the first delta computed in moveTo.
        m_nLastX = (int) oriPoint.xT3Q;
        m_nLastY = (int) oriPoint.xU3Q;

        m_nCompCount = arrCompRect.GetCount();
        int nCount;

        if (m_compRects != null)
        {
            for (nCount = m_compRects.GetCount(), i = 0; i < nCount; i++)
            {
                m_compRects.GetAt(i);
            }
            m_compRects.RemoveAll();
        }

        // The caller's list is kept by reference, so moveTo shifts the rectangles the caller
        // passed in.
        m_compRects = arrCompRect;

        setMoving();

        m_boundChecker.XbAq();

        m_boundChecker.setBoundary(oBound);

        m_boundChecker.setMode(3);
        m_nMode = 3;

        m_boundChecker.setStartPoint(oriPoint);

        // One scratch rectangle is refilled from each list entry, so each entry is registered with
        // the checker as an inner bound and also drawn by the base moveFrom.
        zbjZ tmpRect = new zbjZ();

        for (i = 0; i < m_nCompCount; i++)
        {
            zbjZ srcRect = m_compRects.GetAt(i);
            tmpRect.xCibQ = srcRect.xCibQ;
            tmpRect.xDibQ = srcRect.xDibQ;
            tmpRect.xEibQ = srcRect.xEibQ;
            tmpRect.xFibQ = srcRect.xFibQ;

            m_boundChecker.addInnerBound(tmpRect);

            moveFrom(g, oriPoint, tmpRect);
        }
    }

    /// <summary>
    /// Example: last point (10,20) and a clamped target (15,18) shift every rectangle by +5 in x
    /// and -2 in y.
    /// </summary>
    public override void moveTo(OZGraphics g, zajZ desPoint)
    {
        desPoint = m_boundChecker.makeCheckedPoint(desPoint);

        zwhZ path = new zwhZ();

        for (int i = 0; i < m_nCompCount; i++)
        {
            zbjZ rect = m_compRects.GetAt(i);

            // The outline at the old place goes into the same path as the new one, so a single
            // draw call covers both.
            path.moveTo((float)rect.xCibQ, (float)rect.xEibQ);
            path.lineTo((float)rect.xDibQ, (float)rect.xEibQ);
            path.lineTo((float)rect.xDibQ, (float)rect.xFibQ);
            path.lineTo((float)rect.xCibQ, (float)rect.xFibQ);
            path.lineTo((float)rect.xCibQ, (float)rect.xEibQ);

            // Both x edges get the same x delta and both y edges the same y delta, so width and
            // height are unchanged.
            rect.xCibQ += desPoint.xT3Q - m_nLastX;
            rect.xEibQ += desPoint.xU3Q - m_nLastY;
            rect.xDibQ += desPoint.xT3Q - m_nLastX;
            rect.xFibQ += desPoint.xU3Q - m_nLastY;

            m_compRects.GetAt(i).xCibQ = rect.xCibQ;
            m_compRects.GetAt(i).xEibQ = rect.xEibQ;
            m_compRects.GetAt(i).xDibQ = rect.xDibQ;
            m_compRects.GetAt(i).xFibQ = rect.xFibQ;

            path.moveTo((float)rect.xCibQ, (float)rect.xEibQ);
            path.lineTo((float)rect.xDibQ, (float)rect.xEibQ);
            path.lineTo((float)rect.xDibQ, (float)rect.xFibQ);
            path.lineTo((float)rect.xCibQ, (float)rect.xFibQ);
            path.lineTo((float)rect.xCibQ, (float)rect.xEibQ);
        }

        g.setStroke(OZUIConst.basic_line);
        g.setColor(xDbbQ);
        g.draw(path);

        // These become the base for the next moveTo's delta.
        m_nLastX = (int) desPoint.xT3Q;
        m_nLastY = (int) desPoint.xU3Q;
    }

    /// <summary>
    /// Registers r as an inner bound with mode 2 and sets m_nMode to 2, then lets the base class
    /// track the resize from spotPoint.
    /// </summary>
    public void resizeFrom(OZGraphics g, zajZ spotPoint, zbjZ r, zbjZ oBound)
    {
        m_boundChecker.XbAq();

        m_boundChecker.setBoundary(oBound);
        m_boundChecker.addInnerBound(r, false, 2);
        m_nMode = 2;

        m_boundChecker.setStartPoint(spotPoint);

        resizeFrom(g, spotPoint, r);
    }

    /// <summary>
    /// Unlike the other overload, this one passes mode 2 through setMode and leaves m_nMode
    /// unchanged; where selects the handle used by the base resizeFrom.
    /// </summary>
    public void resizeFrom(OZGraphics g, int where, zajZ startPoint, zbjZ r, zbjZ oBound)
    {
        m_boundChecker.XbAq();

        m_boundChecker.setBoundary(oBound);
        m_boundChecker.addInnerBound(r, false, 2);

        m_boundChecker.setStartPoint(startPoint);

        m_boundChecker.setMode(2);

        resizeFrom(g, where, r);
    }

    /// <summary>
    /// The clamped point, not the raw pointer, reaches the base resize.
    /// </summary>
    public override void resizeTo(OZGraphics g, zajZ desPoint)
    {
        desPoint = m_boundChecker.makeCheckedPoint(desPoint);

        base.resizeTo(g, desPoint);
    }

    /// <summary>
    /// rtn is resized to m_nCompCount; a rectangle spanning x 0..10 and y 4..8 gives the center
    /// (5,6).
    /// </summary>
    public void getCenterArray(OZList<zajZ> rtn)
    {
        rtn.SetCount(m_nCompCount);

        for (int i = 0; i < m_nCompCount; i++)
        {
            zbjZ rect = m_compRects.GetAt(i);

            zajZ center =
                new zajZ((rect.xCibQ + rect.xDibQ) / 2d, (rect.xEibQ + rect.xFibQ) / 2d);

            rtn.SetAt(i, center);
        }
    }

    /// <summary>
    /// Same as the plain version, but each center is offset by trn, e.g. center (5,6) with trn
    /// (1,-1) gives (6,5).
    /// </summary>
    public void getCenterArray(zajZ trn, OZList<zajZ> rtn)
    {
        rtn.SetCount(m_nCompCount);

        for (int i = 0; i < m_nCompCount; i++)
        {
            zbjZ rect = m_compRects.GetAt(i);

            zajZ center =
                new zajZ((rect.xCibQ + rect.xDibQ) / 2d + trn.xT3Q,
                    (rect.xEibQ + rect.xFibQ) / 2d + trn.xU3Q);

            rtn.SetAt(i, center);
        }
    }

    /// <summary>
    /// Each entry takes the rectangle's first x and first y edge, the corner the outline path in
    /// moveTo starts from.
    /// </summary>
    public void getLeftTopArray(OZList<zajZ> rtn)
    {
        rtn.SetCount(m_nCompCount);

        for (int i = 0; i < m_nCompCount; i++)
        {
            zbjZ rect = m_compRects.GetAt(i);

            zajZ leftTop = new zajZ(rect.xCibQ, rect.xEibQ);

            rtn.SetAt(i, leftTop);
        }
    }

    public void getLeftTopArray(zajZ trn, OZList<zajZ> rtn)
    {
        rtn.SetCount(m_nCompCount);

        for (int i = 0; i < m_nCompCount; i++)
        {
            zbjZ rect = m_compRects.GetAt(i);

            zajZ leftTop = new zajZ(rect.xCibQ + trn.xT3Q, rect.xEibQ + trn.xU3Q);

            rtn.SetAt(i, leftTop);
        }
    }

    public override void remove(OZGraphics g)
    {
        if (m_nMode == 3)
        {
            base.remove(g);
            return;
        }
        base.remove(g);
    }

    /// <summary>
    /// Lets callers clamp a point with the current checker settings without starting a draw, move
    /// or resize.
    /// </summary>
    public zajZ makeCheckedPoint(zajZ p)
    {
        return m_boundChecker.makeCheckedPoint(p);
    }
}
