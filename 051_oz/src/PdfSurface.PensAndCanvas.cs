/*
 * Draws onto the PDF writer xkQ for this OZCDC surface. It covers dashed frame edges, pens, dashed
 * lines, arcs and rings, polygons and patterns, alpha-blended fills, images, links and outlines,
 * per-character text output with font fallback, and a canvas-style path recorder. Source
 * coordinates reach the writer through convertX/convertY (shift by xt3Q/xu3Q, then scale by xk3Q)
 * or through the stoz helpers, while lengths such as pen widths go through convert alone. Many
 * drawing methods bracket their writer calls with GStateSave/GStateRestore so colour and
 * transparency changes end with the call. SelectFont has to run before CharOutEx, because
 * CharOutEx reads the font name, size and device context that SelectFont prepares in xb3Q, xe3Q
 * and xj3Q.
 */
using System;
using System.Windows.Media;

internal partial class PdfSurface : OZCDC
{

    /// <summary>
    /// Draws one horizontal frame edge, clipped to src_rect, whose x extent runs from xCibQ to
    /// xDibQ and whose y extent runs from xEibQ to xFibQ. pDash holds (dash, gap) pairs, and the
    /// pattern is anchored at x = offset so that neighbouring edges that share an offset line up
    /// their dashes.
    /// </summary>
    private void DrawHorizontalDashFrame2(bool bTop, zbjZ src_rect, zajZ inset, zWuZ pDash, double offset)
    {
        // With no dash pattern the whole edge is drawn solid.
        if (pDash == null)
        {
            // When xm3Q is set, the edge is stroked as a centre line whose width equals the
            // rectangle's height. Otherwise the rectangle itself is filled.
            if (xm3Q)
            {
                xkQ.SetLineWidth(src_rect.xFibQ - src_rect.xEibQ);
                xkQ.MoveTo(src_rect.xCibQ, (src_rect.xEibQ + src_rect.xFibQ) / 2d);
                xkQ.LineTo(src_rect.xDibQ, (src_rect.xEibQ + src_rect.xFibQ) / 2d);
                xkQ.Stroke();
            }
            else
            {
                xkQ.Rectangle(src_rect.xCibQ, src_rect.xEibQ, src_rect.xDibQ, src_rect.xFibQ);
                xkQ.Fill();
            }
            return;
        }
        // Sums every dash and gap to get the length of one full pattern period. Any trailing
        // unpaired entry is ignored because of the integer division.
        int nCount = pDash.size() / 2;
        int i;
        double offsetD = 0;
        for (i = 0; i < nCount; i++)
        {
            double x = pDash.get(2 * i);
            double y = pDash.GetAt(2 * i + 1);
            offsetD += x;
            offsetD += y;
        }
        // Moves current_x in whole periods until offset + current_x is the last pattern start at
        // or before the left edge. Example: offset 0, period 10, left 25 steps 0, 10, 20, 30, then
        // backs off to 20. Example: left -15 starts with bGap true and steps 0, -10, -20, then
        // stops at -20.
        bool bGap = (src_rect.xCibQ < offset);
        double current_x = 0;
        while (true)
        {
            if (src_rect.xCibQ < offset + current_x)
            {
                if (!bGap)
                {
                    current_x -= offsetD;
                    break;
                }
                bGap = true;
                current_x -= offsetD;
            }
            else
            {
                if (bGap)
                    break;
                bGap = false;
                current_x += offsetD;
            }
        }
        // dest_rect keeps src_rect's vertical extent; only its x range is rewritten for each dash.
        zbjZ dest_rect = new zbjZ(src_rect);
        if (xm3Q)
        {
            xkQ.SetLineWidth(dest_rect.xFibQ - dest_rect.xEibQ);
        }
        bool bFinished = false;
        // Repeats the whole pattern until a dash starts past the right edge.
        while (!bFinished)
        {
            for (i = 0; i < nCount; i++)
            {
                double x = pDash.get(2 * i);
                dest_rect.xCibQ = offset + current_x;
                current_x += x;
                dest_rect.xDibQ = offset + current_x;
                // Dashes that end at or before the left edge are skipped. The first dash that
                // starts beyond the right edge ends the drawing, and any other dash is trimmed to
                // [xCibQ, xDibQ] before it is drawn.
                if (dest_rect.xDibQ > src_rect.xCibQ)
                {
                    if (dest_rect.xCibQ > src_rect.xDibQ)
                    {
                        bFinished = true;
                        break;
                    }
                    if (dest_rect.xCibQ < src_rect.xCibQ)
                        dest_rect.xCibQ = src_rect.xCibQ;
                    if (dest_rect.xDibQ > src_rect.xDibQ)
                        dest_rect.xDibQ = src_rect.xDibQ;
                    if (xm3Q)
                    {
                        xkQ.MoveTo(dest_rect.xCibQ, (dest_rect.xEibQ + dest_rect.xFibQ) / 2d);
                        xkQ.LineTo(dest_rect.xDibQ, (dest_rect.xEibQ + dest_rect.xFibQ) / 2d);
                        xkQ.Stroke();
                    }
                    else
                    {
                        xkQ.Rectangle(dest_rect.xCibQ, dest_rect.xEibQ, dest_rect.xDibQ, dest_rect.xFibQ);
                        xkQ.Fill();
                    }
                }
                // The gap only advances the position; nothing is drawn for it.
                double y = pDash.get(2 * i + 1);
                current_x += y;
            }
        }
    }

    /// <summary>
    /// The vertical counterpart of DrawHorizontalDashFrame2. The pattern runs along y from xEibQ to
    /// xFibQ and is anchored at y = offset, while the x extent stays fixed.
    /// </summary>
    private void DrawVerticalDashFrame2(bool bLeft, zbjZ src_rect, zajZ inset, zWuZ pDash, double offset)
    {
        if (pDash == null)
        {
            if (xm3Q)
            {
                xkQ.SetLineWidth(src_rect.xDibQ - src_rect.xCibQ);
                xkQ.MoveTo((src_rect.xCibQ + src_rect.xDibQ) / 2d, src_rect.xEibQ);
                xkQ.LineTo((src_rect.xCibQ + src_rect.xDibQ) / 2d, src_rect.xFibQ);
                xkQ.Stroke();
            }
            else
            {
                xkQ.Rectangle(src_rect.xCibQ, src_rect.xEibQ, src_rect.xDibQ, src_rect.xFibQ);
                xkQ.Fill();
            }
            return;
        }
        int nCount = pDash.size() / 2;
        int i;
        double offsetD = 0;
        for (i = 0; i < nCount; i++)
        {
            double x = pDash.get(2 * i);
            double y = pDash.GetAt(2 * i + 1);
            offsetD += x;
            offsetD += y;
        }
        // Aligns to the last pattern start at or before the top edge, using the same stepping as
        // the horizontal version.
        bool bGap = (src_rect.xEibQ < offset);
        double current_x = 0;
        while (true)
        {
            if (src_rect.xEibQ < offset + current_x)
            {
                if (!bGap)
                {
                    current_x -= offsetD;
                    break;
                }
                bGap = true;
                current_x -= offsetD;
            }
            else
            {
                if (bGap)
                    break;
                bGap = false;
                current_x += offsetD;
            }
        }
        zbjZ dest_rect = new zbjZ(src_rect);
        if (xm3Q)
        {
            // In stroke mode the line width is the rectangle's width, but it only affects the
            // solid case above, because each dash below is filled.
            xkQ.SetLineWidth(dest_rect.xDibQ - dest_rect.xCibQ);
        }
        bool bFinished = false;
        while (!bFinished)
        {
            for (i = 0; i < nCount; i++)
            {
                double x = pDash.get(2 * i);
                dest_rect.xEibQ = offset + current_x;
                current_x += x;
                dest_rect.xFibQ = offset + current_x;
                if (dest_rect.xFibQ > src_rect.xEibQ)
                {
                    if (dest_rect.xEibQ > src_rect.xFibQ)
                    {
                        bFinished = true;
                        break;
                    }
                    if (dest_rect.xEibQ < src_rect.xEibQ)
                        dest_rect.xEibQ = src_rect.xEibQ;
                    if (dest_rect.xFibQ > src_rect.xFibQ)
                        dest_rect.xFibQ = src_rect.xFibQ;
                    // Each clipped dash segment is filled as a rectangle whatever xm3Q holds.
                    xkQ.Rectangle(dest_rect.xCibQ, dest_rect.xEibQ, dest_rect.xDibQ, dest_rect.xFibQ);
                    xkQ.Fill();
                }
                double y = pDash.get(2 * i + 1);
                current_x += y;
            }
        }
    }

    /// <summary>
    /// A thin pen is the core line pen with width 1, which does not pass through convert.
    /// </summary>
    public override LinePen CreateThinPen(int crColor)
    {
        return CreateCoreLinePen(1, crColor);
    }

    public override LinePen CreateInsideFramePen(double nWidth, int crColor)
    {
        return CreatePen(nWidth, crColor);
    }

    /// <summary>
    /// The width is scaled by xk3Q through convert. Example: width 2 with xk3Q 0.75 gives 1.5.
    /// </summary>
    public override LinePen CreatePen(double nWidth, int crColor)
    {
        return new LinePen(crColor, convert(nWidth));
    }

    public override LinePen CreateLinePen(double nWidth, int crColor)
    {
        // The same as CreatePen but passes the two extra arguments 0, 0 to LinePen.
        return new LinePen(crColor, convert(nWidth), 0, 0);
    }

    public override LinePen CreateLinePenA(double nWidth, int crColor, int alpha)
    {
        // The (byte) cast keeps only the low 8 bits of alpha, so values above 255 wrap.
        return new LinePen(crColor, convert(nWidth), 0, 0, (byte)alpha);
    }

    public override LinePen CreateRoundPen(double nWidth, int crColor)
    {
        // Differs from CreateLinePen only in passing 2, 2 in place of 0, 0.
        return new LinePen(crColor, convert(nWidth), 2, 2);
    }

    public override LinePen CreateRoundPenA(double nWidth, int crColor, int alpha)
    {
        return new LinePen(crColor, convert(nWidth), 2, 2, (byte)alpha);
    }

    public override void drawThinLine(double sx, double sy, double ex, double ey, double t, double dash, double gap, int c)
    {
        // A zero or negative thickness draws nothing.
        if (t <= 0)
            return;
        DashLineDrawer.DrawDashLine2(this, sx, sy, ex, ey, dash, gap, t, c);
    }

    public override void drawLine_insideframe(double sx, double sy, double ex, double ey, double thick, double dash, double gap, int c)
    {
        this.drawLine_insideframe2(sx, sy, ex, ey, thick, dash, gap, c, 0);
    }

    public override void drawLine_insideframe2(double sx, double sy, double ex, double ey, double thick, double dash, double gap, int c, int lineDashType)
    {
        if (thick <= 0)
            return;
        // The thickness is converted to an integer device width to choose the drawer. Widths of 1
        // or less with dash type 0 use DrawDashLine2, and every other case goes to DrawDashLine1_1
        // with the dash type.
        int nWidth = stoz(thick);
        if (nWidth <= 1)
        {
            if (lineDashType == 0)
            {
                DashLineDrawer.DrawDashLine2(this, sx, sy, ex, ey, dash, gap, thick, c);
            }
            else
            {
                DashLineDrawer.DrawDashLine1_1(this, sx, sy, ex, ey, dash, gap, thick, c, lineDashType);
            }
        }
        else
        {
            DashLineDrawer.DrawDashLine1_1(this, sx, sy, ex, ey, dash, gap, thick, c, lineDashType);
        }
    }

    /* Arcs */
    public override void drawArc2(double left, double top, double right, double bottom, int s, int arcLength, double thick, int c)
    {
        // Empty thickness or a non-positive sweep draws nothing.
        if (thick <= 0) return;
        if (arcLength <= 0) return;
        LinePen hPen = this.CreateCoreLinePen(1, c);
        if (hPen == null)
            return;
        // A null brush is selected so the ellipses below are outlined, not filled. The previous
        // brush and pen are kept for restoring at the end.
        FillBrush hBrush = this.SelectBrush(null);
        LinePen hOldPen = this.SelectPen(hPen);
        // A full ring whose thickness is neither 0 nor 1 is drawn as two concentric ellipses. The
        // inner one is inset by w*thick/2 on each side, so width 100 with thick 0.2 gives an inner
        // ellipse 80 wide.
        if (thick != 0 && thick != 1 && arcLength >= 360)
        {
            double w = right - left;
            double h = bottom - top;
            this.Ellipse(left, top, right, bottom);
            this.Ellipse(left + w * thick / 2, top + h * thick / 2, right - w * thick / 2, bottom - h * thick / 2);
            this.SelectBrush(hBrush);
            this.SelectPen(hOldPen);       
        }
        else
        {
            // Partial arcs go through interalArc2 with alpha 255, which means fully opaque.
            this.interalArc2(left, top, right, bottom, s, arcLength, thick, 255);
            this.SelectBrush(hBrush);
            this.SelectPen(hOldPen);
        }
    }

    /* Pie */
    public override void fillArc2(double left, double top, double right, double bottom, int s, int arcLength, double t, int c, int alpha)
    {
        // t = 0 is allowed and means an outline only; negative t is rejected.
        if (t < 0)
            return;
        if (arcLength <= 0)
            return;
        // A rectangle with zero width or zero height has zero area and is skipped.
        if ((right - left) * (bottom - top) == 0)
            return;
        FillBrush hBrush = null;
        // A fill brush is created only when t > 0. With t = 0 the null brush is selected, so only
        // the arc outline is produced.
        if (t > 0)
        {
            hBrush = this.CreateBrush(c);
            if (hBrush == null)
                return;
        }
        LinePen hPen = this.CreatePen(1, c);
        if (hPen == null)
            return;
        // The transparency is alpha/255, so alpha 128 gives about 0.502. It is set inside a saved
        // graphics state and reset afterwards.
        xkQ.GStateSave();
        xkQ.SetTransparency((double)alpha / 255);
        FillBrush hOldBrush = this.SelectBrush(hBrush);
        LinePen hOldPen = this.SelectPen(hPen);
        this.interalArc2(left, top, right, bottom, s, arcLength, t, alpha);
        this.SelectBrush(hOldBrush);
        this.SelectPen(hOldPen);
        xkQ.SetTransparency(1.0);
        xkQ.GStateRestore();

    }

    /// <summary>
    /// Builds the arc shape from an angle s and a sweep arcLength, both in degrees. t selects the
    /// shape: 0 gives an open arc, 1 gives a pie (or a full ellipse at 360 degrees or more), and
    /// any other value gives a ring segment whose inner ellipse has the fraction 1 - t of the outer
    /// radii.
    /// </summary>
    private void interalArc2(double left, double top, double right, double bottom, int s, int arcLength, double t, int alpha)
    {
        // The angles are converted to radians for Math.Cos/Math.Sin; the ArcTo calls below convert
        // them back to degrees.
        double startAngle = s * Math.PI / 180;
        double arcAngle = arcLength * Math.PI / 180;
        xkQ.GStateSave();
        xkQ.SetTransparency((double)alpha / 255);
        if (t == 0)
        {
            this.Arc(left, top, right, bottom, startAngle, arcAngle);

        }
        else if (t == 1)
        {
            if (arcLength >= 360)
            {
                this.Ellipse(left, top, right, bottom);
            }
            else
            {
                this.Pie(left, top, right, bottom, startAngle, arcAngle);
            }
        }
        else
        {
            // Traces the ring segment as one closed path: outer arc from start to end, a line
            // inward, the inner arc back from end to start with the direction flag flipped, then a
            // line out to the starting point.
            this.BeginPath();
            double endAngle = (double)startAngle + (double)arcAngle;
            double w = (double)right - left;
            double h = (double)bottom - top;
            // The sine is subtracted, so positive angles turn toward smaller y, that is, toward
            // top.
            xkQ.MoveTo(
                    convertX((left + right) / 2 + Math.Cos(startAngle) * w / 2),
                    convertY((top + bottom) / 2 - Math.Sin(startAngle) * h / 2)
            );
            xkQ.ArcTo(
                    convertX(left),
                    convertY(top),
                    convertX(right),
                    convertY(bottom),
                    startAngle * 180 / Math.PI,
                    endAngle * 180 / Math.PI,
                true
            );
            // The inner radius is the outer radius times (1 - t). Example: w = 200 with t = 0.25
            // gives an outer x radius of 100 and an inner x radius of 75.
            xkQ.LineTo(
                    convertX((left + right) / 2 + Math.Cos(endAngle) * w * (1 - t) / 2),
                    convertY((top + bottom) / 2 - Math.Sin(endAngle) * h * (1 - t) / 2)
            );
            // The inner bounding box is inset by w*t/2 and h*t/2 on each side, which matches the
            // (1 - t) radii used in the connecting lines.
            xkQ.ArcTo(
                    convertX(left + w * t / 2),
                    convertY(top + h * t / 2),
                    convertX(right - w * t / 2),
                    convertY(bottom - h * t / 2),
                    endAngle * 180 / Math.PI,
                    startAngle * 180 / Math.PI,
               false
            );
            xkQ.LineTo(
                    convertX((left + right) / 2 + Math.Cos(startAngle) * w / 2),
                    convertY((top + bottom) / 2 - Math.Sin(startAngle) * h / 2)
            );
            xkQ.ClosePath();
            this.EndPath();
        }

        xkQ.SetTransparency(1.0);
        xkQ.GStateRestore();
    }

    /// <summary>
    /// Converts nCount source points to integer device points and makes sure the result is closed.
    /// It reads src[0], so at least one point is expected.
    /// </summary>
    public IntPoint[] stoz_pp_close(zajZ[] src, int nCount)
    {
        IntPoint[] points = null;
        // If the first and last points already coincide, the points are copied as they are.
        // Otherwise a copy of the first device point is appended, so 4 distinct points become 5.
        if (src[0].xT3Q == src[nCount - 1].xT3Q && src[0].xU3Q == src[nCount - 1].xU3Q)
        {
            points = new IntPoint[nCount];
            for (int i = 0; i < nCount; i++)
            {
                points[i] = new IntPoint();
                points[i].xT3Q = this.stoz_x(src[i].xT3Q);
                points[i].xU3Q = this.stoz_y(src[i].xU3Q);
            }
            return points;
        }
        points = new IntPoint[nCount + 1];
        for (int i = 0; i < nCount; i++)
        {
            points[i] = new IntPoint();
            points[i].xT3Q = this.stoz_x(src[i].xT3Q);
            points[i].xU3Q = this.stoz_y(src[i].xU3Q);
        }
        points[nCount] = new IntPoint(points[0].xT3Q, points[0].xU3Q);
        return points;
    }

    public override void MoveTo_Core(int x, int y)
    {
        xkQ.MoveTo(x, y);
    }

    public override void LineTo_Core(int x, int y)
    {
        xkQ.LineTo(x, y);
    }

    public override void drawPattern(int style, double cx, double cy, double ex, double ey, OZShapePolygon pol, double size)
    {
        // Closes the polygon in device coordinates and converts the pattern box and size the same
        // way before handing them to OZPatternPainter.
        IntPoint[] pp = this.stoz_pp_close(pol.XkJq(), pol.getSize());
        DevicePolygon src_pol = new DevicePolygon(pp, pp.Length);
        OZPatternPainter.drawPattern(this, style, this.stoz_x(cx), this.stoz_y(cy), this.stoz_x(ex), this.stoz_y(ey), src_pol, this.stoz(size));
    }

    /// <summary>
    /// lpPoints are already device integers and go to the writer without convert. A count below 1
    /// draws nothing.
    /// </summary>
    public override void Polygon_Core(IntPoint[] lpPoints, int nCount)
    {
        if (nCount < 1) return;
        this.BeginPath();
        xkQ.MoveTo(lpPoints[0].xT3Q, lpPoints[0].xU3Q);
        for (int i = 1; i < nCount; i++)
        {
            xkQ.LineTo(lpPoints[i].xT3Q, lpPoints[i].xU3Q);
        }
        // The closing segment back to the first point is added only when the last point differs
        // from it.
        if (lpPoints[0].xT3Q != lpPoints[nCount - 1].xT3Q || lpPoints[0].xU3Q != lpPoints[nCount - 1].xU3Q)
            xkQ.LineTo(lpPoints[0].xT3Q, lpPoints[0].xU3Q);
        xkQ.ClosePath();
        this.EndPath();
    }

    public override void drawDashLine(double sx, double sy, double ex, double ey, double dash, double gap, double thick, int c)
    {
        if (thick <= 0)
            return;
        DashLineDrawer.DrawDashLine2(this, sx, sy, ex, ey, dash, gap, thick, c);
    }

    public override double drawReturnLine(double sx, double sy, double ex, double ey, double dash, double gap, double curLength)
    {
        // The result of DrawDashLine3 is returned unchanged. curLength is passed through as it is.
        return DashLineDrawer.DrawDashLine3(this, sx, sy, ex, ey, dash, gap, curLength);
    }

    /// <summary>
    /// Lets the base class select the font, then updates this surface's copies. xb3Q gets the
    /// internal font name used for PDF text and xe3Q gets the size. Unless xJ2Q is set or xg3Q
    /// equals xH2Q, it also creates a matching GDI font in xj3Q, which CharOutEx uses for glyph
    /// checks.
    /// </summary>
    public override OZCFont SelectFont(OZCFont f)
    {
        // The flag is cleared for every call and set again below only for a name that starts with
        // '@'.
        xd3Q = false;

        OZCFont logFont = base.SelectFont(f);
        // With no current font, the stock object 16 is selected into xj3Q and the previously
        // created font handle is deleted, so no handle stays selected or leaks.
        if (xC2Q == null)
        {
            xb3Q = "";
            IntPtr hOldFont = OZCDC.GetStockObject(16);
            OZCDC.SelectObject(xj3Q, hOldFont);
            if (xnZQ != IntPtr.Zero)
            {
                OZCDC.DeleteObject(xnZQ);
                xnZQ = IntPtr.Zero;
            }
            return logFont;
        }
        // The font name is first passed through the xL2Q lookup when one exists, then mapped by
        // s_getInternalFontName together with XrDq().
        xb3Q = xC2Q.getName();
        if (xL2Q != null)
        {
            xb3Q = xL2Q.Lookup(xC2Q.getName());
        }
        xb3Q = OZCFont.s_getInternalFontName(xb3Q, xC2Q.XrDq());
        if (JavaStringMethods.length(xb3Q) > 0 && JavaStringMethods.charAt(xb3Q, 0) == '@')
            xd3Q = true;
        xe3Q = f.getSize();
        // In this case the PDF-side name and size are still recorded, but no GDI font is created.
        if (xJ2Q || xg3Q == xH2Q)
            return logFont;
        string fName = xC2Q.getName();
        if (xL2Q != null)
        {
            fName = xL2Q.Lookup(xC2Q.getName());
        }
        fName = OZCFont.s_getInternalFontName(fName, xC2Q.XrDq());
        OZCDC.LOGFONT lpFontGo = new OZCDC.LOGFONT();
        lpFontGo.lfCharSet = 1;
        // The height is negative, which under the Win32 LOGFONT rule asks for character height
        // rather than cell height. Example: size 12 at xg3Q 96 gives -16.
        lpFontGo.lfHeight = -(int)zyuZ._round((double)xC2Q.getSize() * xg3Q / 72);
        lpFontGo.lfFaceName = fName;
        lpFontGo.lfItalic = (byte)(xC2Q.XnDq() ? 1 : 0);
        // 700 and 400 are the standard GDI bold and normal weights.
        lpFontGo.lfWeight = xC2Q.XmDq() ? 700 : 400;

        IntPtr hNewFont = OZCDC.CreateFontIndirect(lpFontGo);
        OZCDC.SelectObject(xj3Q, hNewFont);
        // The new font is selected before the old handle is deleted, and xnZQ then owns the new
        // one.
        if (xnZQ != IntPtr.Zero)
        {
            OZCDC.DeleteObject(xnZQ);
            xnZQ = IntPtr.Zero;
        }
        xnZQ = hNewFont;
        // A width other than 100 is treated as a percentage of the font's average character width.
        // Values below 1 are clamped to 1 so the created font never gets a zero width.
        int sp = xC2Q.getWidth();
        if (sp != 100)
        {
            if (sp < 1)
                sp = 1;
            OZCDC.TEXTMETRIC tm;
            tm = new OZCDC.TEXTMETRIC();
            OZCDC.GetTextMetrics(xj3Q, out tm);
            // Example: an average width of 8 with sp 150 gives an lfWidth of 12. The result is
            // kept at 1 or more.
            lpFontGo.lfWidth = (int)zyuZ._round(tm.tmAveCharWidth * sp / 100d);
            if (lpFontGo.lfWidth < 1)
                lpFontGo.lfWidth = 1;
            // The scaled font is selected first, then the old handle is deleted.
            IntPtr hScaledFont = OZCDC.CreateFontIndirect(lpFontGo);
            OZCDC.SelectObject(xj3Q, hScaledFont);
            OZCDC.DeleteObject(xnZQ);
            xnZQ = hScaledFont;
        }
        return logFont;
    }

    public OZPdfWriter XJwq()
    {
        return xkQ;
    }

    public bool XNwq()
    {
        return xA3Q;
    }

    public void SetIsFirst(bool b)
    {
        xz3Q = b;
    }

    public override bool FillSolidRectByAlphaBlend(double x, double y, double cx, double cy, int clr, int alpha, object pChild)
    {
        xkQ.GStateSave();

        // The channels are divided by 255 to get the 0–1 range the writer expects. Transparency is
        // set before Fill, so it applies to this fill, and the restore undoes both.
        xkQ.SetRGBColorFill((double)zyuZ.GetRValue(clr) / 255, (double)zyuZ.GetGValue(clr) / 255, (double)zyuZ.GetBValue(clr) / 255);
        xkQ.Rectangle(convertX(x), convertY(y), convertX(x + cx), convertY(y + cy));
        xkQ.SetTransparency((double)alpha / 255);

        xkQ.Fill();

        xkQ.GStateRestore();

        // Both alpha-blend helpers report true whatever the writer did.
        return true;
    }

    public override bool GradientByAlphaBlend(double x, double y, double cx, double cy, int type, int clr1, int clr2, int alpha, object pChild)
    {
        // The rectangle corners are converted before GradientDraw, which receives writer
        // coordinates.
        this.GradientDraw(this.convertX(x), this.convertY(y), this.convertX(x + cx), this.convertY(y + cy), type, clr1, clr2, alpha);
        return true;
    }

    public void SetUrl(int X1, int Y1, int X2, int Y2, string Url)
    {
        xkQ.SetUrl(X1, Y1, X2, Y2, Url);
    }

    private double convertY(double y)
    {
        // The offset is applied before scaling. Example: y = 30, xu3Q = 10 and xk3Q = 0.5 give 20.
        return (y + xu3Q) * xk3Q;
    }

    private double convertX(double x)
    {
        return (x + xt3Q) * xk3Q;
    }

    /// <summary>
    /// Scales only, with no offset, for lengths such as pen widths.
    /// </summary>
    private double convert(double v)
    {
        return v * xk3Q;
    }

    public override void Rectangle(double x1, double y1, double x2, double y2, bool inflateRect)
    {
        // The inflateRect argument does not affect the output here.
        this.BeginPath();
        xkQ.Rectangle(convertX(x1), convertY(y1), convertX(x2), convertY(y2));
        this.EndPath();
    }

    /// <summary>
    /// Draws an image and caches the writer's image handle in xq3Q, keyed by the untrimmed
    /// imageURL, so repeated URLs reuse one embedded image. The sources are tried in order: cache,
    /// repository item bytes or a local file, then the BufferedImage drawn on the UI thread.
    /// </summary>
    public override void drawImage_(BufferedImage image, string imageURL, int x, int y, int cx, int cy, int src, int src2, int cxSrc, int cySrc)
    {
        string imageStr = zyuZ.Trim(imageURL);

        // A cache hit draws the handle already registered with the writer and skips every loading
        // step.
        if (xq3Q.containsKey(imageURL))
        {
            int handle1 = xq3Q.get(imageURL);
            xkQ.GStateSave();
            xkQ.ShowImage(handle1, x, y, cx, cy, 0.0);
            xkQ.GStateRestore();
            return;
        }
        // The repository agent comes from xi3Q when it is set, otherwise from the document.
        zkjZ repAgent = xi3Q != null ? xi3Q : xc3Q.GetDocument().GetRepositoryAgent();
        if (repAgent != null)
        {
            //1. get the image file path
            OZURLInfo imageInfo = new OZURLInfo();
            // ProcessOZURL may rewrite imageStr, and it returns a mode that selects how the image
            // is fetched below.
            int mode = repAgent.ProcessOZURL(ref imageStr, imageInfo);
            string image_path = imageInfo.xElbQ;

            string ext = "";
            // For data: URLs, compared case-insensitively on the first 5 characters, ext becomes
            // "tmp". For other URLs ext is the lowercased text after the last '.' of the resolved
            // path.
            if (zyuZ._tcsnicmp(imageStr, "data:", 5) == 0)
            {
                ext = "tmp";
            }
            else
            {
                int last_index = image_path.LastIndexOf('.');
                if (last_index > -1)
                    ext = zyuZ.right(image_path, JavaStringMethods.length(image_path) - last_index - 1);
                ext = ext.ToLower();
            }

            bool isCached = true;
            if (isCached)
            {
                // Items found by CheckFromOZP are forced into mode 3, so they go through the
                // binary fetch path.
                if (repAgent.CheckFromOZP(imageStr))
                {
                    mode = 3;
                }

                // Modes 2 and 5 use the local file path from imageInfo, and it is cleared when no
                // such file exists, which sends the drawing to the BufferedImage fallback.
                if (mode == 2)
                {
                    imageStr = imageInfo.xHlbQ;
                    if (!new common.io.file.OZFile(imageStr).exists())
                    {
                        imageStr = "";
                    }
                }
                else if (mode == 5)
                {
                    imageStr = imageInfo.xHlbQ;
                    if (imageStr == null || imageStr.Length == 0 || !new common.io.file.OZFile(imageStr).exists())
                    {
                        imageStr = "";
                    }
                }
                else
                {
                    //2. get and create shared image
                    ByteArrayStream buf = null;
                    // Fetch failures only show a message when the viewer's xwedQ flag is set.
                    // Drawing then continues with the fallback.
                    try
                    {
                        repAgent.GetItemBinary(ref imageStr, ref buf, false);
                    }
                    catch (java.io.IOException e) {
                        if (ViewerContext.XkSbq().xwedQ)
                        {
                            oz.viewer.error.OZCMessage.Showerrmsg2(oz.viewer.error.OZCMessage.GetMessageFromStrTable("61125"), 1020090012, JavaStringMethods.getMessage(e), "");
                        }
                    }
                    catch (Exception e)
                    {
                        if (ViewerContext.XkSbq().xwedQ)
                        {
                            oz.viewer.error.OZCMessage.Showerrmsg2(oz.viewer.error.OZCMessage.GetMessageFromStrTable("61125"), 1020090012, JavaStringMethods.getMessage(e), "");
                        }
                    }
                    // Clearing imageStr keeps the file-path branch below from running for these
                    // modes.
                    imageStr = "";//Fallback to (ext, image.getImage)
                    if (buf != null)
                    {
                        try
                        {
                            int outWidth = cx;
                            int outHeight = cy;
                            xkQ.GStateSave();
                            int handle = xkQ.ShowImageEx2(buf, x, y, outWidth, outHeight, 0.0, xo3Q);
                            xkQ.GStateRestore();
                            // A negative handle means the writer did not accept the bytes, and
                            // control falls through to the BufferedImage path. An empty imageURL
                            // is never used as a cache key.
                            if (handle >= 0)
                            {
                                if (!zyuZ.isEmpty(imageURL))
                                {
                                    xq3Q.put(imageURL, handle);
                                }
                                return;
                            }
                        }
                        catch (Exception e)
                        {
                            xkQ.GStateRestore();
                            if (ViewerContext.XkSbq().xwedQ)
                            {
                                oz.viewer.error.OZCMessage.Showerrmsg2(oz.viewer.error.OZCMessage.GetMessageFromStrTable("61125"), 1020090012, JavaStringMethods.getMessage(e), "");
                            }
                        }
                        buf = null;
                    }
                }
                // Reached with a non-empty imageStr only from modes 2 and 5, so the image is
                // loaded from the local file.
                if (!zyuZ.isEmpty(imageStr))
                {
                    try
                    {
                        int outWidth = cx;
                        int outHeight = cy;
                        xkQ.GStateSave();
                        int handle = xkQ.ShowImageEx2(imageStr, x, y, outWidth, outHeight, 0.0, xo3Q);
                        xkQ.GStateRestore();
                        if (handle >= 0)
                        {
                            if (!zyuZ.isEmpty(imageURL))
                            {
                                xq3Q.put(imageURL, handle);
                            }
                            return;
                        }
                    }
                    catch (Exception e)
                    {
                        xkQ.GStateRestore();
                        if (ViewerContext.XkSbq().xwedQ)
                        {
                            oz.viewer.error.OZCMessage.Showerrmsg2(oz.viewer.error.OZCMessage.GetMessageFromStrTable("61125"), 1020090012, JavaStringMethods.getMessage(e), "");
                        }
                    }
                }
            }
        }

        // The last resort, also used when there is no repository agent. It draws the in-memory
        // image through ViewerContext.InvokeUI and caches a non-negative handle as above.
        ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(() =>
        {
            int outWidth = image.getWidth();
            int outHeight = image.getHeight();
            try
            {
                // The requested size cx by cy always replaces the image's own size.
                outWidth = cx;
                outHeight = cy;
                xkQ.GStateSave();
                int handle = xkQ.ShowImageEx(image, x, y, outWidth, outHeight, 0.0, xo3Q);
                xkQ.GStateRestore();
                if (handle >= 0 && !zyuZ.isEmpty(imageURL))
                {
                    xq3Q.put(imageURL, handle);
                }
            }
            catch (Exception e)
            {
                xkQ.GStateRestore();
                if (ViewerContext.XkSbq().xwedQ)
                {
                    oz.viewer.error.OZCMessage.Showerrmsg2(oz.viewer.error.OZCMessage.GetMessageFromStrTable("61125"), 1020090012, JavaStringMethods.getMessage(e), "");
                }
            }

            return;
        }));

    }

    public void SetLinkToPage(int p_X1, int p_Y1, int p_X2, int p_Y2, int p_nPageIndex, int p_nTopOffset)
    {
        xkQ.SetLinkToPage(p_X1, p_Y1, p_X2, p_Y2, p_nPageIndex, p_nTopOffset);
    }

    public void AddOutline(int parent, string p_strTitle, int p_nPageIndex, int p_nTopOffset)
    {
        xkQ.AddOutline(parent, p_strTitle, p_nPageIndex, p_nTopOffset);
    }


    private bool isStandardFont(string fontName)
    {
        // The match is a case-insensitive comparison against six fixed font names. CharOutEx
        // stores the result in xh3Q, and for those fonts ASCII characters are sent with code page
        // 0.
        return zyuZ.CompareNoCase(fontName, "ARIAL") == 0 ||
                zyuZ.CompareNoCase(fontName, "COURIER NEW") == 0 ||
                zyuZ.CompareNoCase(fontName, "Microsoft Sans Serif") == 0 ||
                zyuZ.CompareNoCase(fontName, "MS UI Gothic") == 0 ||
                zyuZ.CompareNoCase(fontName, "Tahoma") == 0 ||
                zyuZ.CompareNoCase(fontName, "TIMES NEW ROMAN") == 0
                ;
    }

    /// <summary>
    /// Writes one character to the PDF writer. When a font mapper xC3Q exists, it first chooses a
    /// font name and a code page that can show the character. It then tells the writer about the
    /// font only when xf3Q reports a change, and applies the width percentage, negated for isAt.
    /// </summary>
    private void CharOutEx(double X, double Y, double Orientation, char ch, bool isAt)
    {
        // Begin Update Cache
        string fontname_code = xb3Q;
        // Without a mapper, or for control characters below ' ', the code page stays xD3Q and the
        // font stays xb3Q.
        int codepage = xD3Q;
        IntPtr hDC;
        // The same condition under which SelectFont skips creating a font on xj3Q selects xK2Q for
        // the glyph checks.
        if (xJ2Q || this.xg3Q == xH2Q)
        {
            hDC = xK2Q;
        }
        else
        {
            hDC = this.xj3Q;
        }

        int fonttype_CJK = 0;//0 for non-cjk, 4 for Korean, 2 for Japanese, 1 for Chinese

        if (this.xC3Q != null && ch >= ' ')
        {
            codepage = this.xC3Q.getCodePage(ch, codepage);

            bool isAPI = oz.api.OZReportAPI.isAPI();

            // The buffer is preset to 65535, and a 65535 result means the current GDI font has no
            // glyph for ch. In API mode this check is skipped and the character is treated as
            // needing a mapped font.
            bool isGlyphSupported = true;
            if (!isAPI)
            {
                UInt16[] mybuf = { 65535 };
                GetGlyphIndices(hDC, "" + ch, 1, mybuf, 1);
                if (mybuf[0] == 65535)
                {
                    isGlyphSupported = false;
                }
            }

            if (isAPI || !isGlyphSupported)
            {
                if (isAPI || codepage == -1)
                {
                    // The missing-font warning is sent once per font name, because xE3Q remembers
                    // names already reported.
                    if (!isAPI && !xE3Q.containsKey(xb3Q))
                    {
                        zyuZ.SEND_INFO("WARNING! Not exist font: " + xb3Q);
                        xE3Q.put(xb3Q, null);
                    }
                    fontname_code = xC3Q.mapFontFromChar(ch, fontname_code);
                }
                else
                {
                    // Tries the font mapped for the code page. It is accepted only if some WPF
                    // typeface of that family maps ch and the family reports at least one name;
                    // otherwise the per-character mapping is used.
                    fontname_code = xC3Q.mapFont(codepage);

                    System.Windows.Media.FontFamily f = new System.Windows.Media.FontFamily(fontname_code);
                    bool b_found = false;
                    foreach (var typeface in f.GetTypefaces())
                    {
                        System.Windows.Media.GlyphTypeface gtf;
                        if (typeface.TryGetGlyphTypeface(out gtf))
                        {
                            if (gtf.CharacterToGlyphMap.ContainsKey((int)ch))
                            {
                                foreach (var s in f.FamilyNames.Values)
                                {
                                    b_found = true;
                                    break;
                                }
                            }
                        }
                        if (b_found)
                            break;
                    }

                    if (b_found == false)
                    {
                        fontname_code = xC3Q.mapFontFromChar(ch, fontname_code);
                    }
                }
            }
            else
            {
                // The font has the glyph. For an ASCII character under a CJK code page, it checks
                // whether the font also has that script's sample glyph. If it does not,
                // fonttype_CJK is set and the code page becomes 0, which is turned into 1252 just
                // below.
                if ((int)ch <= 127)
                {
                    if (codepage == 949)
                    {
                        // When xf3Q's cached name matches and its m_nCheckCJK bit for this script
                        // (the same value as fonttype_CJK) is set, the glyph probe is skipped.
                        // Example: 'A' with code page 949 in such a font gives fonttype_CJK 4 and
                        // code page 1252.
                        if (!(JavaStringMethods.equals(this.xf3Q.m_strFontName, fontname_code) && (this.xf3Q.m_nCheckCJK & 4) != 0))
                        {
                            UInt16[] mybuf = { 65535 };
                            GetGlyphIndices(hDC, "\uAC00", 1, mybuf, 1);
                            if (mybuf[0] == 65535)
                            {
                                fonttype_CJK = 4;
                                codepage = 0;
                            }
                        }
                        else
                        {
                            fonttype_CJK = 4;
                            codepage = 0;
                        }
                    }
                    else if (codepage == 932)
                    {
                        if (!(JavaStringMethods.equals(this.xf3Q.m_strFontName, fontname_code) && (this.xf3Q.m_nCheckCJK & 2) != 0))
                        {
                            UInt16[] mybuf = { 65535 };
                            GetGlyphIndices(hDC, "\u30A0", 1, mybuf, 1);
                            if (mybuf[0] == 65535)
                            {
                                fonttype_CJK = 2;
                                codepage = 0;
                            }
                        }
                        else
                        {
                            fonttype_CJK = 2;
                            codepage = 0;
                        }
                    }
                    else if (codepage == 936 || codepage == 950)
                    {
                        if (!(JavaStringMethods.equals(this.xf3Q.m_strFontName, fontname_code) && (this.xf3Q.m_nCheckCJK & 1) != 0))
                        {
                            UInt16[] mybuf = { 65535 };
                            GetGlyphIndices(hDC, "报", 1, mybuf, 1);
                            if (mybuf[0] == 65535)
                            {
                                fonttype_CJK = 1;
                                codepage = 0;
                            }
                        }
                        else
                        {
                            fonttype_CJK = 1;
                            codepage = 0;
                        }
                    }
                }
                // The code page values swap roles here: 1252 becomes the default xD3Q and 0
                // becomes 1252.
                if (codepage == 1252)
                {
                    codepage = this.xD3Q;
                }
                else if (codepage == 0)
                {
                    codepage = 1252;
                }
            }
            // A mapper result of -1 falls back to the default code page.
            if (codepage == -1)
            {
                codepage = xD3Q;
            }
        }

        // End Update Cache
        if (xf3Q.tryUpdate(fonttype_CJK, fontname_code, xe3Q, xC2Q.XmDq(), xC2Q.XnDq()))
        {
            // The writer's font is reset only when tryUpdate reports that the script type, name,
            // size, bold or italic differs from the cached state. xh3Q is recomputed for the new
            // name at the same time.
            xkQ.SetFont(fontname_code, stoz(xe3Q), xC2Q.XmDq(), xC2Q.XnDq());
            xh3Q = isStandardFont(fontname_code);
        }
        xkQ.SetFontWidth((isAt ? -1 : 1) * xC2Q.getWidth());
        // ASCII characters in one of the isStandardFont fonts are always sent with code page 0,
        // whatever was chosen above.
        if ((int)ch <= 127 && xh3Q)
            codepage = 0;
        xkQ.CharOutEx(X, Y, Orientation, ch, codepage);
    }

    public override void canvas_fillRect(double x, double y, double w, double h, int c)
    {
        xkQ.GStateSave();
        xkQ.NewPath();
        xkQ.Rectangle(convertX(x), convertY(y), convertX(x + w), convertY(y + h));
        xkQ.SetRGBColorFill((double)zyuZ.GetRValue2(c) , (double)zyuZ.GetGValue2(c) , (double)zyuZ.GetBValue2(c));
        // The alpha comes from the top byte of c. Example: c = 0x80FF0000 gives 128/255, about
        // 0.502, and a top byte of 0xFF gives 1.0 even though c is negative as an int.
        xkQ.SetTransparency((double)((c & 0xff000000) >> 24) / 255);
        xkQ.Fill();
        xkQ.GStateRestore();
    }

    public override void canvas_strokeRect(double x, double y , double w , double h , int c , double t )
    {
        xkQ.GStateSave();
        xkQ.NewPath();
        xkQ.Rectangle(convertX(x), convertY(y), convertX(x + w), convertY(y + h));
        xkQ.SetRGBColorStroke((double)zyuZ.GetRValue2(c) , (double)zyuZ.GetGValue2(c) , (double)zyuZ.GetBValue2(c));
        // t is given to the writer as it is, without convert.
        xkQ.SetLineWidth(t);
        xkQ.SetTransparencyStroke((double)((c & 0xff000000) >> 24) / 255);
        xkQ.Stroke();
        xkQ.GStateRestore();
    }

    /// <summary>
    /// Starts a new recorded path. xQZQ marks it open, the command list xF3Q is emptied, and xRZQ,
    /// which tracks whether a point exists (0 none, 1 after a move, 2 after a segment), is reset.
    /// </summary>
    public override void canvas_beginPath()
    {
        xQZQ = true;
        xF3Q.RemoveAll();
        xRZQ = 0;
    }
    public override void canvas_closePath()
    {
        // A close request with no open path is ignored.
        if (!xQZQ)
            return;
        xF3Q.AddTail(new PdfClosePath());
    }
    public override void canvas_moveTo(double x, double y)
    {
        // Any drawing call opens a path on its own if none is open. Stored commands hold
        // already-converted coordinates.
        if (!xQZQ)
            canvas_beginPath();
        xF3Q.AddTail(new PdfMoveTo(convertX(x), convertY(y)));
        xRZQ = 1;
    }
    public override void canvas_lineTo(double x, double y)
    {
        if (!xQZQ)
            canvas_beginPath();
        // With no current point, the call is turned into a move to its end point, as with HTML
        // canvas paths, so the first segment of a new path never lacks a start.
        if (xRZQ == 0)
        {
            canvas_moveTo(x, y);
            return;
        }
        xF3Q.AddTail(new PdfLineTo(convertX(x), convertY(y)));
        xRZQ = 2;
    }
    public override void canvas_quadraticCurveTo(double cpx, double cpy, double x, double y)
    {
        if (!xQZQ)
            canvas_beginPath();
        if (xRZQ == 0)
        {
            canvas_moveTo(x, y);
            return;
        }
        xF3Q.AddTail(new PdfQuadTo(convertX(cpx), convertY(cpy), convertX(x), convertY(y)));
        xRZQ = 2;
    }
    public override void canvas_bezierCurveTo(double cp1x, double cp1y, double cp2x, double cp2y, double x, double y)
    {
        if (!xQZQ)
            canvas_beginPath();
        if (xRZQ == 0)
        {
            canvas_moveTo(x, y);
            return;
        }
        // Cubic curves are stored as a zFhZ record holding both converted control points and the
        // end point.
        xF3Q.AddTail(new zFhZ(convertX(cp1x), convertY(cp1y), convertX(cp2x), convertY(cp2y), convertX(x), convertY(y)));
        xRZQ = 2;
    }

}
