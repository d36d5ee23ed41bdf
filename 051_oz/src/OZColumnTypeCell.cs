/*
 * Paints one bar or column cell of a chart into a drawing context and answers hit tests for it.
 * paintShape passes through guards (XaGq, the colour sentinel, the x9pbQ flag set by SetShow, and
 * a non-empty extent along the bar's direction). It then draws one of these: a transparent
 * outline, a gradient, a pattern, or a flat alpha fill. Last it may draw a border. contains and
 * checkInRect apply only the first two of those guards before testing barRect.
 */
using OZBarPiece = BarDataShape;
using OZRect = oz.@internal.OZRect;
using OZChart = ChartProperty;
using OZChartTypeNode = ChartDataPoint;
using OZDC = OZCDC;
using OZPoint = oz.@internal.OZPoint;
using OZColorUtil = zyuZ;
using System;

/// <summary>객체에 대한 정보를 관리하는 차트 구분자 클래스</summary>
class OZColumnTypeCell : OZBarPiece
{
    /// <summary>
    /// When xZ3Q equals this value, paintShape draws nothing and contains and checkInRect report no
    /// hit.
    /// </summary>
    private const int COLOR_NONE = -268435456;

    /// <summary>
    /// Passed to xlmbQ.getSeriesArea to pick the pattern that paintShape draws.
    /// </summary>
    protected int m_nPatternIndex;
    /// <summary>
    /// Set true by the constructor and changed only through SetShow; paintShape returns early when
    /// it is false.
    /// </summary>
    protected bool x9pbQ;

    public OZColumnTypeCell(int i, OZRect r, int c, int patternIndex,
                            OZChart p, OZChartTypeNode t, int labelPos)
        : base(i, r, c, p, t, labelPos)
    {
        m_nPatternIndex = patternIndex;
        x9pbQ = true;
    }

    /// <summary>노드를 보여준다.
    /// <para>OZColumnType에서만 사용된다.</para></summary>
    /// <param name="pDC">원본 이미지에 대한 GC</param>
    /// <seealso cref="OZZOrderItem">
    public override void paintShape(OZDC pDC)
    {
        if (!XaGq())
        {
            return;
        }

        if (xZ3Q == COLOR_NONE)
        {
            return;
        }
        if (!x9pbQ)
        {
            return;
        }

        // Direction 1 checks the vertical extent and any other direction checks the horizontal
        // one. A zero or inverted extent, such as top 50 and bottom 50, has nothing to draw.
        if (direction == 1)
        {
            if (barRect.top >= barRect.bottom)
            {
                return;
            }
        }
        else
        {
            if (barRect.left >= barRect.right)
            {
                return;
            }
        }

        bool bDrawColor = true;

        // A transparent cell gets only a 1.0-thick outline in xZ3Q, with no fill and no border
        // step.
        if (xlmbQ.isTransparent())
        {
            drawThickRect(pDC, barRect, xZ3Q, 1.00);
            return;
        }
        int nAlpha = xlmbQ.XHNq();

        // Grayscale output skips the gradient. When a gradient is drawn, bDrawColor turns false,
        // so the pattern step draws without a base fill and the flat fill is skipped.
        if (xlmbQ.XPRq()
            && !pDC.isChartAreaFiguresAtGrayScale())
        {
            int crShadow = OZColorUtil.darker_brighter(xZ3Q,
                                                    xlmbQ.XkOq());
            int i = xlmbQ.XtMq();
            // Zero selects style 5 for direction 2 and style 6 otherwise, running from xZ3Q to
            // crShadow.
            if (i == 0)
            {
                pDC.Gradient(barRect.left, barRect.top,
                             barRect.Width(), barRect.Height(),
                             direction == 2 ? 5 : 6,
                             xZ3Q, crShadow, nAlpha);
            }
            else
            {
                // The low 16 bits give the style, and any high bit reverses the colours; for
                // example 0x00010003 gives style 3 from crShadow to xZ3Q.
                pDC.Gradient(barRect.left, barRect.top,
                             barRect.Width(), barRect.Height(),
                             i & 0xffff,
                             ((i & 0xffff0000) != 0x0) ? crShadow : xZ3Q,
                             ((i & 0xffff0000) != 0x0) ? xZ3Q : crShadow,
                             nAlpha);
            }
            bDrawColor = false;
        }

        // Pattern;
        if (xlmbQ.XMRq()
            || pDC.isChartAreaFiguresAtGrayScale())
        {
            // In grayscale, the pattern is forced with white and alpha 0xFF whatever the series
            // settings are.
            OZPatternPainter.drawPattern(pDC,
                    xlmbQ.getSeriesArea(m_nPatternIndex),
                    barRect.left, barRect.top,
                    barRect.Width(), barRect.Height(),
                    bDrawColor,
                    pDC.isChartAreaFiguresAtGrayScale()
                        ? OZColorUtil.RGB(0xFF, 0xFF, 0xFF)
                        : xZ3Q,
                    pDC.isChartAreaFiguresAtGrayScale()
                        ? 0xFF
                        : nAlpha,
                    xlmbQ.X5Nq());
        }
        else if (bDrawColor)
        {
            // Reached only when there is no pattern and no gradient was drawn.
            pDC.FillAlphaRect(barRect, xZ3Q, nAlpha, true);
        }

        if (xlmbQ.X3Rq()
            || pDC.isChartAreaFiguresAtGrayScale())
        {
            int cr;
            // The border is black in grayscale; otherwise it is xZ3Q shaded by xlmbQ.XYOq().
            if (pDC.isChartAreaFiguresAtGrayScale())
            {
                cr = OZColorUtil.RGB(0x00, 0x00, 0x00);
            }
            else
            {
                cr = OZColorUtil.darker_brighter(xZ3Q,
                                              xlmbQ.XYOq());
            }

            // A zero-height bar gets no border.
            if (barRect.top != barRect.bottom)
            {
                drawThickRect(pDC, barRect, cr, 1.00);
            }
        }
    }

    /// <param name = "X">당 x 좌표</param>
    /// <param name = "Y">당 y 좌표</param>
    public override OZChartItem contains(double X, double Y)
    {
        if (!XaGq())
            return null;

        if (xZ3Q == COLOR_NONE)
            return null;

        OZPoint pt = new OZPoint();
        pt.x = X;
        pt.y = Y;
        // PtInRectRound decides the hit; the cell returns itself so the caller can act on it.
        if (barRect.PtInRectRound(pt))
        {
            return this;
        }

        return null;
    }

    /// <param name = "r">당 REct </param>
    public override bool checkInRect(OZRect r)
    {
        if (!XaGq())
            return false;

        if (xZ3Q == COLOR_NONE)
            return false;

        return barRect.checkInRect(r);
    }

    /// <summary>선택되었을때의 shape를 보여주기 위하여 호출되는 메소드</summary>
    /// <seealso cref='OZOleShapeProxy>'
    public override void paintSelected(OZDC pDC)
    {
        // The selection outline ignores every guard that paintShape applies.
        pDC.Rectangle(barRect.left, barRect.top,
                    barRect.right, barRect.bottom);
    }

    /// <summary>chart 형을 반환하는 OLE 메소드</summary>
    /// <seealso cref='OZOleShapeProxy>'
    public override int getChartType()
    {
        return x7lbQ;
    }

    public void SetShow(bool b)
    {
        x9pbQ = b;
    }
}
