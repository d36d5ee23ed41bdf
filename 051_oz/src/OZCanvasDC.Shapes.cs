/*
 * Draws ellipses, arcs, pies, polygons, polylines and rounded rectangles, and finishes paths, for
 * OZCanvasDC through one of two backends chosen by OZ_USE_CANVAS. When it is false, each call
 * draws at once through the GDI+ object xiZQ, between paired OZBasicDC_ApplyAntialiasing_s and
 * OZBasicDC_ReleaseAntialiasing_s calls. When it is true, each call builds a WPF shape, lets
 * readyBrush and readyPen style it, and appends it to CLIP.Children. Coordinates pass through
 * stoz_x, stoz_y and stoz before use, and the flags xwZQ and xxZQ choose between
 * fill-then-outline, outline only and fill only. The insideframe variants draw with a pen of
 * thickness t made for that one call and put back any pen they swapped in.
 */
using System;
using zwhZ = oz.viewer.wpf.awt.ShapePath;
using OZLib = zyuZ;
using System.IO;
using System.Drawing;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using OZWPFViewer_Lib;

internal partial class OZCanvasDC : OZCDC
{
    /// <summary>
    /// Finishes the pending path. With GDI+, the path in xlZQ is drawn with the same fill and
    /// outline choice as the other shapes, then disposed and cleared, and a null or empty xlZQ
    /// draws nothing. With the canvas, the path object built in xAZQ is moved into xBZQ and handed
    /// to one of the EndPath_Core helpers, which decide whether it is added to CLIP.
    /// </summary>
    public override void EndPath()
    {
        if (!OZ_USE_CANVAS)
        {
            if (xlZQ != null && xlZQ.PointCount > 0)
            {
                /* set antialiasing */
                OZBasicDC_ApplyAntialiasing_s(xwZQ, xzZQ);

                /* drawing */
                try
                {
                    // When xwZQ is true, the shape is filled with xzZQ unless xxZQ is set, then
                    // outlined with xhZQ only when one exists, so this branch can fill with no
                    // outline. The fill comes first so the outline is painted over the fill's
                    // edge.
                    if (xwZQ)
                    {
                        if (!xxZQ)
                        {
                            xiZQ.FillPath(xzZQ, xlZQ);
                        }
                        if (xhZQ != null)
                        {
                            xiZQ.DrawPath(xhZQ, xlZQ);
                        }
                    }
                    else
                    {
                        // When xwZQ is false, xxZQ selects outline only; otherwise the shape is
                        // filled and then outlined. Both outlines use xyZQ.
                        if (xxZQ)
                        {
                            xiZQ.DrawPath(xyZQ, xlZQ);
                        }
                        else
                        {
                            xiZQ.FillPath(xzZQ, xlZQ);
                            xiZQ.DrawPath(xyZQ, xlZQ);
                        }
                    }
                    // Cleared after drawing, so a second EndPath without a new path finds null and
                    // draws nothing.
                    xlZQ.Dispose();
                    xlZQ = null;
                }
                finally
                {
                    // Runs even if drawing throws, so the antialiasing applied above is always
                    // released before the method returns.
                    OZBasicDC_ReleaseAntialiasing_s();
                }
            }
        }
        else
        {
            // xAZQ is cleared so the next path starts a new object, while xBZQ holds the finished
            // one for the helper below.
            xBZQ = xAZQ;
            xAZQ = null;
            // Same flag choice as the GDI+ branch. With xwZQ and xxZQ both set, no helper runs and
            // nothing is added to CLIP.
            if (xwZQ)
            {
                if (!xxZQ)
                {
                    EndPath_Core_Path_Brush();
                }
            }
            else
            {
                if (xxZQ)
                {
                    EndPath_Core_Path_Pen();
                }
                else
                {
                    EndPath_Core_Path_Pen_Brush();
                }
            }
        }
    }

    /// <summary>
    /// Styles xBZQ with the pen only and adds it to CLIP when readyPen returns true. xBZQ is set to
    /// null either way.
    /// </summary>
    private void EndPath_Core_Path_Pen()
    {
        if (readyPen(xBZQ))
        {
            CLIP.Children.Add(xBZQ);
        }
        xBZQ = null;
    }

    /// <summary>
    /// Brush-only counterpart of EndPath_Core_Path_Pen: the path is added only when readyBrush
    /// returns true, and xBZQ is then set to null.
    /// </summary>
    private void EndPath_Core_Path_Brush()
    {
        if (readyBrush(xBZQ))
        {
            CLIP.Children.Add(xBZQ);
        }
        xBZQ = null;
    }

    private void EndPath_Core_Path_Pen_Brush()
    {
        // Both calls run before the test, so the path always gets both pen and brush styling.
        // Writing readyPen(xBZQ) || readyBrush(xBZQ) would skip readyBrush whenever readyPen
        // returned true.
        bool bPen = readyPen(xBZQ);
        bool bBrush = readyBrush(xBZQ);
        if (bPen || bBrush)
        {
            CLIP.Children.Add(xBZQ);
        }
        xBZQ = null;
    }

    /// <summary>
    /// Draws the ellipse inscribed in the box from (x1, y1) to (x2, y2). Width and height are
    /// differences of the converted corners rather than a conversion of x2 - x1; for example,
    /// corners that convert to 20 and 60 give a width of 40.
    /// </summary>
    public override void Ellipse(double x1, double y1, double x2, double y2)
    {
        if (!OZ_USE_CANVAS)
        {
            OZBasicDC_ApplyAntialiasing_s(xwZQ, xzZQ);

            try
            {
                if (xwZQ)
                {
                    if (!xxZQ)
                    {
                        xiZQ.FillEllipse(xzZQ,
                                         stoz_x(x1),
                                         stoz_y(y1),
                                         stoz_x(x2) - stoz_x(x1),
                                         stoz_y(y2) - stoz_y(y1));
                    }
                    if (xhZQ != null)
                    {
                        xiZQ.DrawEllipse(xhZQ, 
                                        stoz_x(x1), 
                                        stoz_y(y1), 
                                        stoz_x(x2) - stoz_x(x1), 
                                        stoz_y(y2) - stoz_y(y1));
                    }
                }
                else
                {
                    if (xxZQ)
                    {
                        xiZQ.DrawEllipse(xyZQ,
                                         stoz_x(x1),
                                         stoz_y(y1),
                                         stoz_x(x2) - stoz_x(x1),
                                         stoz_y(y2) - stoz_y(y1));
                    }
                    else
                    {
                        xiZQ.FillEllipse(xzZQ,
                                         stoz_x(x1),
                                         stoz_y(y1),
                                         stoz_x(x2) - stoz_x(x1),
                                         stoz_y(y2) - stoz_y(y1));
                        xiZQ.DrawEllipse(xyZQ,
                                         stoz_x(x1),
                                         stoz_y(y1),
                                         stoz_x(x2) - stoz_x(x1),
                                         stoz_y(y2) - stoz_y(y1));
                    }
                }
            }
            finally
            {
                OZBasicDC_ReleaseAntialiasing_s();
            }
        }
        else
        {
            /* make objects */
            System.Windows.Shapes.Ellipse el = new System.Windows.Shapes.Ellipse();
            // Places the ellipse by the left and top of its Margin, with no right or bottom
            // margin, so its size comes only from Width and Height.
            el.Margin = new System.Windows.Thickness((double)stoz_x(x1), (double)stoz_y(y1), 0, 0);
            el.Width = (double)stoz_x(x2) - stoz_x(x1);
            el.Height = (double)stoz_y(y2) - stoz_y(y1);

            /* brush * pen */
            bool bBrush = readyBrush(el);
            // Both styling calls run before the test, so the ellipse gets brush and pen styling
            // even when one of them returns false. It is added only if at least one returns true.
            bool bPen = readyPen(el);

            /* draw */
            if (bBrush || bPen)
            {
                CLIP.Children.Add(el);
            }
        }
    }

    /// <summary>
    /// Same as Ellipse, but in GDI+ mode the corners are converted with stoz_x_ and stoz_y_, whose
    /// float results are kept instead of the int results of stoz_x and stoz_y. The canvas branch
    /// still uses the int versions.
    /// </summary>
    public override void Ellipse_SkipRound(double _x1, double _y1, double _x2, double _y2)
    {
        float x1, y1, x2, y2;

        if (!OZ_USE_CANVAS)
        {
            OZBasicDC_ApplyAntialiasing_s(xwZQ, xzZQ);

            try
            {
                // Converted once and reused, so the fill and the outline share identical float
                // bounds.
                x1 = stoz_x_(_x1);
                y1 = stoz_y_(_y1);
                x2 = stoz_x_(_x2);
                y2 = stoz_y_(_y2);

                if (xwZQ)
                {
                    if (!xxZQ)
                    {
                        xiZQ.FillEllipse(xzZQ, x1, y1, 
                                               x2 - x1, 
                                               y2 - y1);
                    }
                    if (xhZQ != null)
                    {
                        xiZQ.DrawEllipse(xhZQ, x1, y1,
                                               x2 - x1,
                                               y2 - y1);
                    }
                }
                else
                {
                    if (xxZQ)
                    {
                        xiZQ.DrawEllipse(xyZQ, x1, y1, 
                                               x2 - x1, 
                                               y2 - y1);
                    }
                    else
                    {
                        xiZQ.FillEllipse(xzZQ, x1, y1,
                                               x2 - x1,
                                               y2 - y1);
                        xiZQ.DrawEllipse(xyZQ, x1, y1,
                                               x2 - x1,
                                               y2 - y1);
                    }
                }
            }
            finally
            {
                OZBasicDC_ReleaseAntialiasing_s();
            }
        }
        else
        {
            /* make objects */
            System.Windows.Shapes.Ellipse el = new System.Windows.Shapes.Ellipse();
            el.Margin = new System.Windows.Thickness((double)stoz_x(_x1), (double)stoz_y(_y1), 0, 0);
            el.Width = (double)stoz_x(_x2) - stoz_x(_x1);
            el.Height = (double)stoz_y(_y2) - stoz_y(_y1);

            /* brush * pen */
            bool bBrush = readyBrush(el);
            bool bPen = readyPen(el);

            /* draw */
            if (bBrush || bPen)
            {
                CLIP.Children.Add(el);
            }
        }
    }

    /// <summary>
    /// Reads the rectangle as xCibQ, xEibQ for the first corner and xDibQ, xFibQ for the second.
    /// </summary>
    public void Ellipse(zbjZ lpRect)
    {
        this.Ellipse(lpRect.xCibQ, lpRect.xEibQ, lpRect.xDibQ, lpRect.xFibQ);
    }

    /// <summary>
    /// Draws part of the outline of the ellipse in the box (x1, y1)-(x2, y2). The part starts at
    /// angle s and runs arc radians further, counterclockwise on screen from the positive x axis.
    /// </summary>
    public override void Arc(double x1, double y1, double x2, double y2, double s, double arc)
    {
        double sx, sy, ex, ey;
        int _sx, _sy, _ex, _ey;

        // End points of the arc on the ellipse: x is the centre plus cosine times half the width,
        // and y is the centre minus sine times half the height because y grows downward. For the
        // box (0, 0)-(100, 50) with s = 0 and arc = π/2, this gives a start of (100, 25) and an
        // end of (50, 0), the right and top points.
        sx = (x1 + x2) / 2.0 + Math.Cos(s) * (x2 - x1) / 2.0;
        sy = (y1 + y2) / 2.0 - Math.Sin(s) * (y2 - y1) / 2.0;
        ex = (x1 + x2) / 2.0 + Math.Cos(s + arc) * (x2 - x1) / 2.0;
        ey = (y1 + y2) / 2.0 - Math.Sin(s + arc) * (y2 - y1) / 2.0;

        // When both ends fall on the same device point, an arc of more than π radians draws the
        // whole ellipse and anything shorter draws nothing. For example, arc = 2π returns to the
        // start point and gives a full ellipse.
        if (stoz_x(sx) == stoz_x(ex) && stoz_y(sy) == stoz_y(ey))
        {
            if (arc > 3.14159265358979323846)
            {
                Ellipse(x1, y1, x2, y2);
            }
            return;
        }

        if (!OZ_USE_CANVAS)
        {
            _sx = stoz_x(sx);
            _sy = stoz_y(sy);
            _ex = stoz_x(ex);
            _ey = stoz_y(ey);
            
            if (_sx == _ex && _sy == _ey)
            {
                return;
            }

            double startAngle = 0, sweepAngle;
            // Turns the two end points into GDI+ start and sweep angles in degrees; see
            // gp_calAngle.
            sweepAngle = gp_calAngle(x1, y1, x2 - x1, y2 - y1, sx, sy, ex, ey, ref startAngle);

            // Passes false as the first argument, where the filled shapes pass xwZQ.
            OZBasicDC_ApplyAntialiasing_s(false, xzZQ);
            try
            {
                // The arc is only drawn when xwZQ is false, using the pen xyZQ; with xwZQ set,
                // this call draws nothing in GDI+ mode.
                if (!xwZQ)
                {
                    // The casts to int truncate toward zero, so the angles are whole degrees, for
                    // example -90.7 becomes -90. Pie keeps them as float.
                    xiZQ.DrawArc(xyZQ,
                                stoz_x(x1),
                                stoz_y(y1),
                                stoz_x(x2) - stoz_x(x1),
                                stoz_y(y2) - stoz_y(y1),
                                (int)startAngle,
                                (int)sweepAngle);
                }
            }
            finally
            {
                OZBasicDC_ReleaseAntialiasing_s();
            }
        }
        else
        {
            // Builds the arc as a ShapePath from the converted corners and the original angles in
            // radians.
            zwhZ geo = new zwhZ();
            geo.Arc(stoz_x(x1), stoz_y(y1), stoz_x(x2), stoz_y(y2), s, arc);

            /* brush * pen */
            bool bPen = readyPen(geo);
            // The ShapePath is added to CLIP after both styling calls whatever they return, while
            // the other canvas shapes are added only when one of them returns true.
            bool bBrush = readyBrush(geo);

            /* draw */
            CLIP.Children.Add(geo);
        }
    }

    /// <summary>
    /// Uses the same end-point test and full-ellipse fallback as Arc, but draws a wedge to the
    /// centre that is filled and outlined like the other closed shapes.
    /// </summary>
    public override void Pie(double x1, double y1, double x2, double y2, double s, double arc)
    {
        double sx, sy, ex, ey;
        int _sx, _sy, _ex, _ey;

        sx = (x1 + x2) / 2.0 + Math.Cos(s) * (x2 - x1) / 2.0;
        sy = (y1 + y2) / 2.0 - Math.Sin(s) * (y2 - y1) / 2.0;
        ex = (x1 + x2) / 2.0 + Math.Cos(s + arc) * (x2 - x1) / 2.0;
        ey = (y1 + y2) / 2.0 - Math.Sin(s + arc) * (y2 - y1) / 2.0;

        if (stoz_x(sx) == stoz_x(ex) && stoz_y(sy) == stoz_y(ey))
        {
            if (arc > 3.14159265358979323846)
            {
                Ellipse(x1, y1, x2, y2);
            }
            return;
        }

        if (!OZ_USE_CANVAS)
        {
            _sx = stoz_x(sx);
            _sy = stoz_y(sy);
            _ex = stoz_x(ex);
            _ey = stoz_y(ey);
            
            if (_sx == _ex && _sy == _ey)
            {
                return;
            }

            double startAngle = 0, sweepAngle;
            // The angles come from gp_calAngle as for Arc, but are passed to FillPie and DrawPie
            // as float, so fractions of a degree are kept.
            sweepAngle = gp_calAngle(x1, y1, x2 - x1, y2 - y1, sx, sy, ex, ey, ref startAngle);

            OZBasicDC_ApplyAntialiasing_s(xwZQ, xzZQ);
            try
            {
                if (xwZQ)
                {
                    if (!xxZQ)
                    {
                        xiZQ.FillPie(xzZQ,
                                    (float)stoz_x(x1),
                                    (float)stoz_y(y1),
                                    (float)stoz_x(x2) - (float)stoz_x(x1),
                                    (float)stoz_y(y2) - (float)stoz_y(y1),
                                    (float)startAngle,
                                    (float)sweepAngle);
                    }
                    if (xhZQ != null)
                    {
                        xiZQ.DrawPie(xhZQ,
                                    (float)stoz_x(x1),
                                    (float)stoz_y(y1),
                                    (float)stoz_x(x2) - (float)stoz_x(x1),
                                    (float)stoz_y(y2) - (float)stoz_y(y1),
                                    (float)startAngle,
                                    (float)sweepAngle);
                    }
                }
                else
                {
                    if (xxZQ)
                    {
                        xiZQ.DrawPie(xyZQ,
                                     (float)stoz_x(x1),
                                     (float)stoz_y(y1),
                                     (float)stoz_x(x2) - (float)stoz_x(x1),
                                     (float)stoz_y(y2) - (float)stoz_y(y1),
                                     (float)startAngle,
                                     (float)sweepAngle);
                    }
                    else
                    {
                        xiZQ.FillPie(xzZQ,
                                    (float)stoz_x(x1),
                                    (float)stoz_y(y1),
                                    (float)stoz_x(x2) - (float)stoz_x(x1),
                                    (float)stoz_y(y2) - (float)stoz_y(y1),
                                    (float)startAngle,
                                    (float)sweepAngle);
                        xiZQ.DrawPie(xyZQ,
                                    (float)stoz_x(x1),
                                    (float)stoz_y(y1),
                                    (float)stoz_x(x2) - (float)stoz_x(x1),
                                    (float)stoz_y(y2) - (float)stoz_y(y1),
                                    (float)startAngle,
                                    (float)sweepAngle);
                    }
                }
            }
            finally
            {
                OZBasicDC_ReleaseAntialiasing_s();
            }
        }
        else
        {
            zwhZ geo = new zwhZ();
            geo.Pie(stoz_x(x1), stoz_y(y1), stoz_x(x2), stoz_y(y2), s, arc);
            // Unlike Arc, the canvas pie path is closed with closePath before it is styled.
            geo.closePath();

            /* brush * pen */
            bool bPen = readyPen(geo);
            bool bBrush = readyBrush(geo);

            /* draw */
            CLIP.Children.Add(geo);
        }
    }

    /// <summary>
    /// Converts the start point (cx, cy) and end point (ex, ey) on the ellipse in the box at (x,
    /// y), with the given width and height, into GDI+ angles in degrees. It returns the sweep and
    /// writes the start through startAngle. GDI+ measures angles clockwise, so the arc is described
    /// from its end point: the start is the negated end angle and the sweep is end minus start,
    /// both brought into the range 0 to 2π before conversion.
    /// </summary>
    private double gp_calAngle(double x, double y, double width, double height, double cx, double cy, double ex, double ey, ref double startAngle)
    {
        // Angle of each point about the centre, negated so that it grows counterclockwise on
        // screen like s. For the Arc example, (100, 25) gives 0 and (50, 0) gives π/2.
        startAngle = -Math.Atan2(cy - y - height / 2, cx - x - width / 2);
        double endAngle = -Math.Atan2(ey - y - height / 2, ex - x - width / 2);
        double sweepAngle;

        // Until the subtraction below, sweepAngle holds the end angle; when the end angle equals
        // the start, 2π is added to it.
        if (startAngle == endAngle)
        {
            sweepAngle = startAngle + 2 * Math.PI;
        }
        else
        {
            sweepAngle = endAngle;
        }

        // Each loop steps by 2π until the value lies between 0 and 2π; a value of exactly 2π is
        // left as it is.
        while (startAngle > 2 * Math.PI)
        {
            startAngle -= 2 * Math.PI;
        }
        while (startAngle < 0)
        {
            startAngle += 2 * Math.PI;
        }
        while (sweepAngle > 2 * Math.PI)
        {
            sweepAngle -= 2 * Math.PI;
        }
        while (sweepAngle < 0)
        {
            sweepAngle += 2 * Math.PI;
        }

        // endAngle now holds the counterclockwise sweep from start to end, in the range 0 to 2π.
        // For the Arc example, this is π/2 - 0 = π/2.
        endAngle = sweepAngle - startAngle;
        while (endAngle > 2 * Math.PI)
        {
            endAngle -= 2 * Math.PI;
        }
        while (endAngle < 0)
        {
            endAngle += 2 * Math.PI;
        }

        // Because GDI+ angles grow clockwise, drawing starts at the negated end angle and sweeps
        // clockwise back to the start point. For the Arc example, this gives a start of -90
        // degrees (the top point) and a sweep of 90 degrees, ending at 0 degrees (the right
        // point).
        startAngle = -sweepAngle;
        startAngle = startAngle * 180 / Math.PI;
        return (endAngle * 180 / Math.PI);
    }

    /// <summary>
    /// Draws a closed polygon through the first nCount entries of lpPoints, with xT3Q converted as
    /// x and xU3Q as y. lpPoints must hold at least nCount points.
    /// </summary>
    public override void Polygon(zajZ[] lpPoints, int nCount)
    {
        if (!OZ_USE_CANVAS)
        {
            OZBasicDC_ApplyAntialiasing_s(xwZQ, xzZQ);
            try
            {
                // The points are converted to whole-pixel System.Drawing.Point values inside the
                // try, so the antialiasing is released even if conversion throws.
                System.Drawing.Point[] points = new System.Drawing.Point[nCount];
                for (int i = 0; i < nCount; i++)
                {
                    points[i] = new System.Drawing.Point(stoz_x(lpPoints[i].xT3Q), stoz_y(lpPoints[i].xU3Q));
                }

                if (xwZQ)
                {
                    if (!xxZQ)
                    {
                        // FillMode.Alternate fills by the even-odd rule, so areas that a
                        // self-crossing outline encloses an even number of times stay unfilled,
                        // such as the centre of a five-pointed star drawn in one stroke.
                        xiZQ.FillPolygon(xzZQ, points, System.Drawing.Drawing2D.FillMode.Alternate);
                    }
                    if (xhZQ != null)
                    {
                        xiZQ.DrawPolygon(xhZQ, points);
                    }
                }
                else
                {
                    if (xxZQ)
                    {
                        xiZQ.DrawPolygon(xyZQ, points);
                    }
                    else
                    {
                        xiZQ.FillPolygon(xzZQ, points, System.Drawing.Drawing2D.FillMode.Alternate);
                        xiZQ.DrawPolygon(xyZQ, points);
                    }
                }
            }
            finally
            {
                OZBasicDC_ReleaseAntialiasing_s();
            }
        }
        else
        {
            /* make point collection object */
            PointCollection pc = new PointCollection();
            // stoz_pp converts the first nCount points into the WPF point collection.
            stoz_pp(lpPoints, pc, nCount);

            /* make path object */
            System.Windows.Shapes.Polygon pg = new System.Windows.Shapes.Polygon();
            pg.Points = pc;

            /* brush * pen */
            bool bBrush = readyBrush(pg);
            bool bPen = readyPen(pg);

            /* draw */
            if (bBrush || bPen)
            {
                CLIP.Children.Add(pg);
            }
        }
    }

    /// <summary>
    /// Draws an open line through the first nCount points. The line is only stroked, never filled,
    /// and in GDI+ mode it is drawn only when xwZQ is false, using xyZQ.
    /// </summary>
    public override void Polyline(zajZ[] lpPoints, int nCount)
    {
        if (!OZ_USE_CANVAS)
        {
            OZBasicDC_ApplyAntialiasing_s(false, xzZQ);
            try
            {
                System.Drawing.Point[] points = new System.Drawing.Point[nCount];
                for (int i = 0; i < nCount; i++)
                {
                    points[i] = new System.Drawing.Point(stoz_x(lpPoints[i].xT3Q), stoz_y(lpPoints[i].xU3Q));
                }

                if (!xwZQ)
                {
                    xiZQ.DrawLines(xyZQ, points);
                }
            }
            finally
            {
                OZBasicDC_ReleaseAntialiasing_s();
            }
        }
        else
        {
            /* make point collection object */
            PointCollection pc = new PointCollection();
            stoz_pp(lpPoints, pc, nCount);

            /* make path object */
            System.Windows.Shapes.Polyline pl = new System.Windows.Shapes.Polyline();
            pl.Points = pc;

            /* brush * pen */
            bool bPen = readyPen(pl);

            /* draw */
            if (bPen)
            {
                // Only the pen is applied, so the line is added only when readyPen returns true.
                CLIP.Children.Add(pl);
            }
        }
    }

    public override void Rectangle(double x1, double y1, double x2, double y2)
    {
        Rectangle(x1, y1, x2, y2, false);
    }

    public void Rectangle(zbjZ lpRect)
    {
        // Reads the rectangle as in the zbjZ Ellipse overload: xCibQ and xEibQ are the first
        // corner, and xDibQ and xFibQ are the second.
        this.Rectangle(lpRect.xCibQ, lpRect.xEibQ, lpRect.xDibQ, lpRect.xFibQ);
    }

    /// <summary>
    /// The corners go through stoz_x and stoz_y, but x3 and y3 go through stoz because
    /// RoundRect_Core uses them as the width and height of each corner's ellipse, not as positions.
    /// </summary>
    public override void RoundRect(double x1, double y1, double x2, double y2, double x3, double y3)
    {
        RoundRect_Core(stoz_x(x1), stoz_y(y1), stoz_x(x2), stoz_y(y2), stoz(x3), stoz(y3));
    }

    /// <summary>
    /// Takes converted integer coordinates. x3 and y3 are the full width and height of the ellipse
    /// that rounds each corner, so each corner bends over half of them.
    /// </summary>
    public void RoundRect_Core(int x1, int y1, int x2, int y2, int x3, int y3)
    {
        if (!OZ_USE_CANVAS)
        {
            // The corner ellipses are clamped to the rectangle, so x3 = 200 on a box 100 wide
            // becomes 100 and the two ends become half ellipses. Zero sizes are then raised to 1
            // so every AddArc gets a box with area.
            x3 = OZLib.__min(x3, x2 - x1);
            y3 = OZLib.__min(y3, y2 - y1);

            if (x3 == 0) x3 = 1;
            if (y3 == 0) y3 = 1;

            System.Drawing.Drawing2D.GraphicsPath path;
            path = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Alternate);
            // The outline runs clockwise from the top edge: each straight edge is followed by a
            // 90-degree arc, starting at 270, 0, 90 and 180 degrees in turn. Straight edges are
            // shortened by the rounded-up half corner size: with x1 = 0, x2 = 100 and x3 = 15, the
            // top edge runs from 8 to 92 while the arcs end at 7.5 and 92.5. The path joins each
            // segment to the previous one, which bridges those half-pixel gaps.
            path.AddLine(x1 + (int)Math.Ceiling((double)x3 / 2), y1, x2 - (int)Math.Ceiling((double)x3 / 2), y1);
            path.AddArc(x2 - x3, y1, x3, y3, 270, 90);
            path.AddLine(x2, y1 + (int)Math.Ceiling((double)y3 / 2), x2, y2 - (int)Math.Ceiling((double)y3 / 2));
            path.AddArc(x2 - x3, y2 - y3, x3, y3, 0, 90);
            path.AddLine(x2 - (int)Math.Ceiling((double)x3 / 2), y2, x1 + (int)Math.Ceiling((double)x3 / 2), y2);
            path.AddArc(x1, y2 - y3, x3, y3, 90, 90);
            path.AddLine(x1, y2 - (int)Math.Ceiling((double)y3 / 2), x1, y1 + (int)Math.Ceiling((double)y3 / 2));
            path.AddArc(x1, y1, x3, y3, 180, 90);
            // CloseFigure joins the last arc back to the start of the top edge.
            path.CloseFigure();

            OZBasicDC_ApplyAntialiasing_s(xwZQ, xzZQ);
            try
            {
                if (xwZQ)
                {
                    if (!xxZQ)
                    {
                        xiZQ.FillPath(xzZQ, path);
                    }
                    if (xhZQ != null)
                    {
                        xiZQ.DrawPath(xhZQ, path);
                    }
                }
                else
                {
                    if (xxZQ)
                    {
                        xiZQ.DrawPath(xyZQ, path);
                    }
                    else
                    {
                        xiZQ.FillPath(xzZQ, path);
                        xiZQ.DrawPath(xyZQ, path);
                    }
                }
                // The path is built in this method and disposed after drawing.
                path.Dispose();
            }
            finally
            {
                OZBasicDC_ReleaseAntialiasing_s();
            }
        }
        else
        {
            /* make path object */
            System.Windows.Shapes.Path ge = new System.Windows.Shapes.Path();
            // RadiusX and RadiusY are the halves of x3 and y3 in integer division, so 15 gives 7.
            // Unlike the GDI+ branch, the corner sizes are not clamped here.
            ge.Data = new RectangleGeometry { Rect = new Rect(x1, y1, x2 - x1, y2 - y1), RadiusX = x3 / 2, RadiusY = y3 / 2 };

            /* brush * pen */
            bool bBrush = readyBrush(ge);
            bool bPen = readyPen(ge);

            /* draw */
            if (bBrush || bPen)
            {
                CLIP.Children.Add(ge);
            }
        }
    }

    /// <summary>
    /// point supplies the corner sizes, with xT3Q as the width and xU3Q as the height.
    /// </summary>
    public void RoundRect(zbjZ lpRect, zajZ point)
    {
        this.RoundRect(lpRect.xCibQ, lpRect.xEibQ, lpRect.xDibQ, lpRect.xFibQ,
                       point.xT3Q, point.xU3Q);
    }

    /// <summary>
    /// Draws an ellipse whose outline, of thickness t and colour clr, stays inside the box (x1,
    /// y1)-(x2, y2). t is first scaled by adjust_print and stoz into TT device units: a TT above 1
    /// gets a pen TT wide, a TT of 1 or less gets a one-unit pen, and a t of 0 or less uses no pen
    /// of its own.
    /// </summary>
    public override void Ellipse_insideframe(double x1, double y1, double x2, double y2, double t, int clr)
    {
        if (!OZ_USE_CANVAS)
        {
            System.Drawing.Pen dPen = null;
            if (t > 0)
            {
                int TT = stoz(adjust_print(t));
                if (TT > 1)
                {
                    // Round caps and joins keep the thick outline's ends and corners rounded.
                    dPen = new System.Drawing.Pen(MakeARGB(clr), TT);
                    dPen.SetLineCap(System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.DashCap.Flat);
                    dPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

                    OZBasicDC_ApplyAntialiasing_s(dPen == null, xzZQ);
                    try
                    {
                        if (dPen == null)
                        {
                            xiZQ.FillEllipse(xzZQ,
                                             stoz_x(x1 + t / 2),
                                             stoz_y(y1 + t / 2),
                                             stoz_x(x2 - t / 2) - stoz_x(x1 + t / 2) + 1,
                                             stoz_y(y2 - t / 2) - stoz_y(y1 + t / 2) + 1);
                            if (xhZQ != null)
                            {
                                xiZQ.DrawEllipse(xhZQ,
                                                stoz_x(x1 + t / 2),
                                                stoz_y(y1 + t / 2),
                                                stoz_x(x2 - t / 2) - stoz_x(x1 + t / 2) + 1,
                                                stoz_y(y2 - t / 2) - stoz_y(y1 + t / 2) + 1);
                            }
                        }
                        else
                        {
                            // With xxZQ set, only the outline is drawn; otherwise the fill with
                            // xzZQ goes under it. The bounds are shrunk by t/2 on each side
                            // because the pen is centred on the outline, so with x1 = 0, x2 = 100
                            // and t = 10 the ellipse spans 5 to 95 and the 10-wide stroke covers 0
                            // to 100. Width and height are one more than the difference, here 91.
                            if (xxZQ)
                            {
                                xiZQ.DrawEllipse(dPen,
                                                 stoz_x(x1 + t / 2),
                                                 stoz_y(y1 + t / 2),
                                                 stoz_x(x2 - t / 2) - stoz_x(x1 + t / 2) + 1,
                                                 stoz_y(y2 - t / 2) - stoz_y(y1 + t / 2) + 1);
                            }
                            else
                            {
                                xiZQ.FillEllipse(xzZQ,
                                                 stoz_x(x1 + t / 2),
                                                 stoz_y(y1 + t / 2),
                                                 stoz_x(x2 - t / 2) - stoz_x(x1 + t / 2) + 1,
                                                 stoz_y(y2 - t / 2) - stoz_y(y1 + t / 2) + 1);
                                xiZQ.DrawEllipse(dPen,
                                                 stoz_x(x1 + t / 2),
                                                 stoz_y(y1 + t / 2),
                                                 stoz_x(x2 - t / 2) - stoz_x(x1 + t / 2) + 1,
                                                 stoz_y(y2 - t / 2) - stoz_y(y1 + t / 2) + 1);
                            }
                        }
                    }
                    finally
                    {
                        OZBasicDC_ReleaseAntialiasing_s();
                    }
                    // Returns here so the thin-pen setup and the uninset drawing below are
                    // skipped.
                    return;
                }

                // A TT of 1 or less draws with a one-unit, round-capped pen on the full box, with
                // no inset.
                dPen = new System.Drawing.Pen(MakeARGB(clr), 1);
                dPen.SetLineCap(System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.DashCap.Flat);
            }

            // Reached with dPen null when t is 0 or less, or with the one-unit pen from above. A
            // null dPen fills unless xxZQ is set and outlines with xhZQ if present; a one-unit pen
            // follows the xxZQ outline-only or fill-then-outline choice.
            OZBasicDC_ApplyAntialiasing_s(dPen == null, xzZQ);
            try
            {
                if (dPen == null)
                {
                    // Width and height are one more than the difference of the converted corners,
                    // so corners converting to 20 and 60 give 41.
                    if (!xxZQ)
                    {
                        xiZQ.FillEllipse(xzZQ,
                                         stoz_x(x1),
                                         stoz_y(y1),
                                         stoz_x(x2) - stoz_x(x1) + 1,
                                         stoz_y(y2) - stoz_y(y1) + 1);
                    }
                    if (xhZQ != null)
                    {
                        xiZQ.DrawEllipse(xhZQ,
                                        stoz_x(x1),
                                        stoz_y(y1),
                                        stoz_x(x2) - stoz_x(x1) + 1,
                                        stoz_y(y2) - stoz_y(y1) + 1);
                    }
                }
                else
                {
                    if (xxZQ)
                    {
                        xiZQ.DrawEllipse(dPen,
                                         stoz_x(x1),
                                         stoz_y(y1),
                                         stoz_x(x2) - stoz_x(x1) + 1,
                                         stoz_y(y2) - stoz_y(y1) + 1);
                    }
                    else
                    {
                        xiZQ.FillEllipse(xzZQ,
                                         stoz_x(x1),
                                         stoz_y(y1),
                                         stoz_x(x2) - stoz_x(x1) + 1,
                                         stoz_y(y2) - stoz_y(y1) + 1);
                        xiZQ.DrawEllipse(dPen,
                                         stoz_x(x1),
                                         stoz_y(y1),
                                         stoz_x(x2) - stoz_x(x1) + 1,
                                         stoz_y(y2) - stoz_y(y1) + 1);
                    }
                }
            }
            finally
            {
                OZBasicDC_ReleaseAntialiasing_s();
            }
        }
        else
        {
            // Canvas mode styles through the selected pen instead. The value SelectPen returns is
            // passed back to SelectPen at the end, so the pen made here applies only to this
            // ellipse, and a t of 0 or less selects null for the duration.
            LinePen upn1;
            LinePen dPen = null;
            if (t > 0)
            {
                int TT = stoz(adjust_print(t));
                if (TT > 1)
                {
                    // A TT above 1 gets a LinePen TT wide; otherwise CreateThinPen supplies the
                    // pen. A null result leaves the method before anything is selected.
                    dPen = new LinePen(clr, (double)TT, true);
                    if (dPen == null)
                    {
                        return;
                    }
                }
                else
                {
                    dPen = CreateThinPen(clr);
                    if (dPen == null)
                    {
                        return;
                    }
                }
                upn1 = SelectPen(dPen);
            }
            else
            {
                upn1 = SelectPen(null);
            }

            /* make path object */
            System.Windows.Shapes.Ellipse el = new System.Windows.Shapes.Ellipse();
            // Unlike the GDI+ branch, the canvas ellipse uses the full box, with no t/2 inset and
            // no extra unit.
            el.Margin = new System.Windows.Thickness((double)stoz_x(x1), (double)stoz_y(y1), 0, 0);
            el.Width = (double)stoz_x(x2) - stoz_x(x1);
            el.Height = (double)stoz_y(y2) - stoz_y(y1);

            /* brush * pen */
            bool bBrush = readyBrush(el);
            bool bPen = readyPen(el);

            /* draw */
            if (bBrush || bPen)
            {
                CLIP.Children.Add(el);
            }

            /* select pen */
            SelectPen(upn1);
        }
    }

    /// <summary>
    /// Rounded-rectangle counterpart of Ellipse_insideframe, using x3 and y3 as corner sizes. In
    /// GDI+ mode with TT above 1, it temporarily sets xyZQ to a round-capped pen TT wide and xwZQ
    /// to false, so RoundRect_Core takes its xyZQ branches, then restores both.
    /// </summary>
    public override void RoundRect_insideframe(double x1, double y1, double x2, double y2, double x3, double y3, double t, int clr)
    {
        LinePen upn1;
        LinePen dPen = null;
        if (t > 0)
        {
            int TT = stoz(adjust_print(t));
            if (TT > 1)
            {
                if (!OZ_USE_CANVAS)
                {
                    System.Drawing.Pen dGdiPen = null;
                    dGdiPen = new System.Drawing.Pen(MakeARGB(clr), TT);
                    dGdiPen.SetLineCap(System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.LineCap.Round, System.Drawing.Drawing2D.DashCap.Flat);
                    dGdiPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

                    // The old pen and flag are saved so they can be put back right after the call.
                    // The box is shrunk by t/2 on each side so the thick stroke stays inside it,
                    // as in Ellipse_insideframe.
                    System.Drawing.Pen dOldPen = xyZQ;
                    xyZQ = dGdiPen;

                    bool dOldxwZQ = xwZQ;
                    xwZQ = false;

                    RoundRect_Core(stoz_x(x1 + t / 2), stoz_y(y1 + t / 2), stoz_x(x2 - t / 2), stoz_y(y2 - t / 2), stoz(x3), stoz(y3));

                    xyZQ = dOldPen;
                    xwZQ = dOldxwZQ;
                    return;
                }

                // Canvas mode, or GDI+ mode with TT of 1 or less, selects a LinePen or thin pen
                // through SelectPen and draws on the full box.
                dPen = new LinePen(clr, (double)TT, true);
                if (dPen == null)
                {
                    return;
                }
            }
            else
            {
                dPen = CreateThinPen(clr);
                if (dPen == null)
                {
                    return;
                }
            }
            upn1 = SelectPen(dPen);
        }
        else
        {
            upn1 = SelectPen(null);
        }

        // Reached in every case except the GDI+ thick-pen one; the rectangle uses the full,
        // uninset box, and the pen that SelectPen returned is selected again afterwards.
        RoundRect_Core(stoz_x(x1), stoz_y(y1), stoz_x(x2), stoz_y(y2), stoz(x3), stoz(y3));

        /* select pen */
        SelectPen(upn1);
    }

    /// <summary>
    /// Passes all arguments through to GradientByAlphaBlend, with null as its last argument.
    /// </summary>
    public override void Gradient(double x, double y, double cx1, double cy1, int type, int clr1, int clr2, int alpha)
    {
        GradientByAlphaBlend(x, y, cx1, cy1, type, clr1, clr2, alpha, null);    
    }
}
