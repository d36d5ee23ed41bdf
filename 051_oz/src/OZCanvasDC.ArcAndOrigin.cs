using System;
using zwhZ = oz.viewer.wpf.awt.ShapePath;

internal partial class OZCanvasDC
{
    /// <summary>The GDI+ target; the same as _MyDC.</summary>
    internal System.Drawing.Graphics xiZQ
    {
        get { return _MyDC; }
        set { _MyDC = value; }
    }

    /// <summary>The root canvas drawing goes to when no clip is set; the same as m_Canvas.</summary>
    protected System.Windows.Controls.Canvas xsZQ
    {
        get { return m_Canvas; }
        set { m_Canvas = value; }
    }

    /// <summary>The canvas drawing goes to (the root or the canvas of the clip); the same as m_Clip.</summary>
    protected System.Windows.Controls.Canvas xtZQ
    {
        get { return m_Clip; }
        set { m_Clip = value; }
    }

    /// <summary>The GDI+ pen of the selected pen; the same as m_nativePen.</summary>
    private System.Drawing.Pen xyZQ
    {
        get { return m_nativePen; }
        set { m_nativePen = value; }
    }

    /// <summary>The outline pen antialiasing adds to filled shapes; the same as currentDrawingPen.</summary>
    private System.Drawing.Pen xhZQ
    {
        get { return currentDrawingPen; }
        set { currentDrawingPen = value; }
    }

    /// <summary>The GDI+ brush of the selected brush; the same as m_nativeBrush.</summary>
    private System.Drawing.Brush xzZQ
    {
        get { return m_nativeBrush; }
        set { m_nativeBrush = value; }
    }

    /// <summary>Antialiasing on; the same as bAntiAlias.</summary>
    protected bool xJZQ
    {
        get { return bAntiAlias; }
        set { bAntiAlias = value; }
    }

    /// <summary>True when no pen is selected.</summary>
    private bool xwZQ;

    /// <summary>Releases a context made only to measure or lay out; the same as Dispose.</summary>
    public void XSuq()
    {
        Dispose();
    }

    /// <summary>
    /// A fill without a pen is outlined in the brush colour while antialiasing; the same as
    /// bRoundPen.
    /// </summary>
    public bool xKZQ
    {
        get { return bRoundPen; }
        set { bRoundPen = value; }
    }

    /// <summary>The font of the canvas text; the same as mtb.</summary>
    private CanvasFont xmZQ
    {
        get { return mtb; }
        set { mtb = value; }
    }

    /// <summary>Who is told of the text lines drawn; the same as m_fig.</summary>
    internal TextLineListener xqZQ
    {
        get { return m_fig; }
        set { m_fig = value; }
    }

    /// <summary>The horizontal shift of the drawing in device units; the same as m_xMove.</summary>
    private int xoZQ
    {
        get { return m_xMove; }
        set { m_xMove = value; }
    }

    /// <summary>The vertical shift of the drawing in device units; the same as m_yMove.</summary>
    private int xpZQ
    {
        get { return m_yMove; }
        set { m_yMove = value; }
    }

    /// <summary>The selected pen; the same as m_Pen.</summary>
    private LinePen xuZQ
    {
        get { return m_Pen; }
        set { m_Pen = value; }
    }

    /// <summary>The selected brush; the same as m_Brush.</summary>
    private FillBrush xvZQ
    {
        get { return m_Brush; }
        set { m_Brush = value; }
    }

    /// <summary>The GDI+ path of the script canvas (canvas_beginPath ... canvas_fill).</summary>
    private System.Drawing.Drawing2D.GraphicsPath xTZQ;

    /// <summary>The GDI+ path between BeginPath and EndPath.</summary>
    private System.Drawing.Drawing2D.GraphicsPath xlZQ;

    /// <summary>The clip of the GDI+ target kept while a clip rectangle is set.</summary>
    private System.Drawing.Region xkZQ;

    /// <summary>The canvas path of the script canvas.</summary>
    private zwhZ xSZQ;

    /// <summary>The canvas path between BeginPath and EndPath.</summary>
    private zwhZ xAZQ;

    /// <summary>The finished canvas path being added to the canvas.</summary>
    private zwhZ xBZQ;

    /// <summary>The point state of the script canvas path: 0 no current point, 1 a point, 2 a segment drawn.</summary>
    private int xRZQ;

    /// <summary>True while the script canvas path has no figure yet.</summary>
    private bool xQZQ;

    /// <summary>True while filling is off (outline only).</summary>
    private bool xxZQ;

    /// <summary>The current point of the script canvas path in device units.</summary>
    private System.Drawing.Point xUZQ;

    /// <summary>The current point of MoveTo/LineTo in device units.</summary>
    private int xqrQ;

    private int xrrQ;

    /// <summary>The clip region made for the clip rectangle.</summary>
    private IntPtr xNZQ;

    /// <summary>The clip region in force before the clip rectangle.</summary>
    private IntPtr xOZQ;

    /// <summary>The clip region restored last, owned until the next restore.</summary>
    private IntPtr xPZQ;

    /// <summary>The native font selected for text.</summary>
    private IntPtr xnZQ;

    /// <summary>The solid brush whose colour is set before each GDI+ fill; the same as m_White.</summary>
    internal System.Drawing.SolidBrush xjZQ
    {
        get { return m_White; }
        set { m_White = value; }
    }

    /// <summary>Images drawn may be released after drawing.</summary>
    private bool xVZQ = true;

    /// <summary>Frames are drawn as thin black lines.</summary>
    private bool xrZQ;

    /// <summary>Makes the GDI+ pen of the selected pen.</summary>
    private void X5uq()
    {
        ReadyNativePen();
    }

    /// <summary>Makes the GDI+ brush of the selected brush.</summary>
    private void X4uq()
    {
        ReadyNativeBrush();
    }

    /// <summary>Makes the canvas font of the selected font.</summary>
    public void Xfvq()
    {
        UpdateTextFont();
    }

    /// <summary>Ends the antialiasing of one GDI+ drawing.</summary>
    private void X8uq()
    {
        UnapplyAntialiasing_s();
    }

    private void OZBasicDC_ReleaseAntialiasing_s()
    {
        UnapplyAntialiasing_s();
    }

    /// <summary>Fills a rectangle given in device units with the colour.</summary>
    private void FillRect_Core(IntRect r, int color)
    {
        if (OZ_USE_CANVAS)
        {
            System.Windows.Shapes.Rectangle rect = new System.Windows.Shapes.Rectangle();
            rect.Margin = new System.Windows.Thickness(r.xCibQ, r.xEibQ, 0, 0);
            rect.Width = System.Math.Max(0, r.XaEq());
            rect.Height = System.Math.Max(0, r.XWDq());
            rect.Fill = new OZColor(color).XBtcq();
            CLIP.Children.Add(rect);
            return;
        }
        using (System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(MakeARGB(color)))
        {
            xiZQ.FillRectangle(b, r.xCibQ, r.xEibQ, r.XaEq(), r.XWDq());
        }
    }


    /// <summary>
    /// Adds to the open path the arc of the ellipse in x1, y1, x2, y2 (document units) from the
    /// radial line through sx, sy to the one through ex, ey: counter-clockwise, or clockwise when
    /// reverse is set.
    /// </summary>
    public void ArcTo(double x1, double y1, double x2, double y2, double sx, double sy, double ex, double ey)
    {
        ArcTo(x1, y1, x2, y2, sx, sy, ex, ey, false);
    }

    public void ArcTo(double x1, double y1, double x2, double y2, double sx, double sy, double ex, double ey, bool reverse)
    {
        ArcTo_Core(stoz_x(x1), stoz_y(y1), stoz_x(x2), stoz_y(y2), stoz_x(sx), stoz_y(sy), stoz_x(ex), stoz_y(ey), reverse);
    }

    /// <summary>ArcTo in device units.</summary>
    public void ArcTo_Core(int x1, int y1, int x2, int y2, int sx, int sy, int ex, int ey)
    {
        ArcTo_Core(x1, y1, x2, y2, sx, sy, ex, ey, false);
    }

    public void ArcTo_Core(int x1, int y1, int x2, int y2, int sx, int sy, int ex, int ey, bool reverse)
    {
        double cx = (x1 + x2) / 2.0, cy = (y1 + y2) / 2.0;
        // Angles counter-clockwise from the x axis, with y pointing up.
        double start = System.Math.Atan2(cy - sy, sx - cx) * 180 / System.Math.PI;
        double end = System.Math.Atan2(cy - ey, ex - cx) * 180 / System.Math.PI;
        double sweep = reverse ? start - end : end - start;
        sweep = ((sweep % 360) + 360) % 360;
        if (sweep == 0) sweep = 360;
        if (reverse) sweep = -sweep;
        if (OZ_USE_CANVAS)
        {
            if (xAZQ != null) xAZQ.Arc(x1, y1, x2, y2, start, sweep);
            return;
        }
        if (xlZQ != null && x2 > x1 && y2 > y1)
        {
            // GDI+ counts angles clockwise with y pointing down.
            xlZQ.AddArc(x1, y1, x2 - x1, y2 - y1, (float)-start, (float)-sweep);
        }
    }

    /// <summary>Moves the window origin by dx, dy device units, so the drawing moves by -dx, -dy.</summary>
    public void OffsetWindowOrg_Core(int dx, int dy)
    {
        m_xOrigin -= dx;
        m_yOrigin -= dy;
    }

    public override void OffsetWindowOrg(double x, double y)
    {
        OffsetWindowOrg_Core(stoz(x), stoz(y));
    }
    /// <summary>The canvas this context draws on (null when it only measures).</summary>
    public System.Windows.Controls.Canvas XYuq()
    {
        return m_Canvas;
    }

    /// <summary>
    /// Takes the font settings of another report: its alternative font manager, plain font spacing,
    /// compatibility and font dpi (0 or less: 72), as the constructor does.
    /// </summary>
    public void ResetFont(AlternativeFontManager pAlternativeFontManager, int nPlainFontSpacing, int nCompatibility, int fontdpi)
    {
        xL2Q = pAlternativeFontManager;
        xG2Q = nPlainFontSpacing;
        xI2Q = nCompatibility;
        xJ2Q = fontdpi <= 0;
        xH2Q = xJ2Q ? 72 : fontdpi;
    }
}
