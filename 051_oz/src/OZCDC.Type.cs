using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using OZWPFViewer.viewer;

/// <summary>
/// The surface a report paints on: the screen canvas, a printer or image, SVG or PDF. Positions
/// are in document units (1/72 inch); stoz turns them into device units. The surface keeps the
/// selected font, pen, brush, clip and text colours, and measures text on a memory device context
/// with the selected font made at xH2Q dots per inch. When no font resolution is given (xJ2Q) the
/// measuring font is 1024 units high and xH2Q is 72 * 1024 / font size, so that the same
/// arithmetic turns its extents into points. Subclasses carry out the primitives.
/// </summary>
internal abstract class OZCDC : IDisposable
{
    #region gdi32

    public const byte DEFAULT_CHARSET = 1;
    public const int FW_NORMAL = 400;
    public const int FW_BOLD = 700;
    public const uint ETO_RTLREADING = 0x80;
    public const uint TA_BASELINE = 24;
    public const int TRANSPARENT = 1;

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class LOGFONT
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string lfFaceName;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct TEXTMETRIC
    {
        public int tmHeight;
        public int tmAscent;
        public int tmDescent;
        public int tmInternalLeading;
        public int tmExternalLeading;
        public int tmAveCharWidth;
        public int tmMaxCharWidth;
        public int tmWeight;
        public int tmOverhang;
        public int tmDigitizedAspectX;
        public int tmDigitizedAspectY;
        public char tmFirstChar;
        public char tmLastChar;
        public char tmDefaultChar;
        public char tmBreakChar;
        public byte tmItalic;
        public byte tmUnderlined;
        public byte tmStruckOut;
        public byte tmPitchAndFamily;
        public byte tmCharSet;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Struct_Rect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;

        public Struct_Rect(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Struct_Size
    {
        public int cx;
        public int cy;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Struct_Point
    {
        public int x;
        public int y;
    }

    [DllImport("gdi32.dll")]
    public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

    [DllImport("gdi32.dll")]
    public static extern bool DeleteDC(IntPtr hdc);

    [DllImport("gdi32.dll")]
    public static extern IntPtr SelectObject(IntPtr hdc, IntPtr h);

    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr h);

    [DllImport("gdi32.dll")]
    public static extern IntPtr GetStockObject(int i);

    [DllImport("gdi32.dll")]
    public static extern IntPtr GetCurrentObject(IntPtr hdc, int type);

    [DllImport("gdi32.dll", EntryPoint = "CreateFontIndirectW", CharSet = CharSet.Unicode)]
    public static extern IntPtr CreateFontIndirect([In] LOGFONT lf);

    [DllImport("gdi32.dll", EntryPoint = "GetObjectW", CharSet = CharSet.Unicode)]
    public static extern int GetObject_Font(IntPtr h, int size, [Out] LOGFONT lf);

    [DllImport("gdi32.dll", EntryPoint = "GetTextMetricsW", CharSet = CharSet.Unicode)]
    public static extern bool GetTextMetrics(IntPtr hdc, out TEXTMETRIC tm);

    [DllImport("gdi32.dll", EntryPoint = "GetTextExtentPoint32W", CharSet = CharSet.Unicode)]
    private static extern bool GetTextExtentPoint32(IntPtr hdc, string s, int c, out Struct_Size size);

    [DllImport("gdi32.dll", EntryPoint = "GetTextExtentExPointW", CharSet = CharSet.Unicode)]
    private static extern bool GetTextExtentExPoint(IntPtr hdc, string s, int c, int maxExtent, IntPtr fit, [Out] int[] dx, out Struct_Size size);

    [DllImport("gdi32.dll", EntryPoint = "ExtTextOutW", CharSet = CharSet.Unicode)]
    public static extern bool ExtTextOut(IntPtr hdc, int x, int y, uint options, IntPtr rect, string s, uint c, int[] dx);

    [DllImport("gdi32.dll")]
    public static extern int SetBkMode(IntPtr hdc, int mode);

    [DllImport("gdi32.dll")]
    public static extern uint SetTextAlign(IntPtr hdc, uint align);

    [DllImport("gdi32.dll")]
    public static extern int SetTextColor(IntPtr hdc, int color);

    [DllImport("gdi32.dll")]
    public static extern int SetMapMode(IntPtr hdc, int mode);

    [DllImport("gdi32.dll")]
    public static extern int GetDeviceCaps(IntPtr hdc, int index);

    [DllImport("gdi32.dll", EntryPoint = "CreateRectRgnIndirect")]
    public static extern IntPtr CreateRectLanvevexIndirect(ref Struct_Rect rect);

    [DllImport("gdi32.dll", EntryPoint = "CombineRgn")]
    public static extern int CombineLanvevex(IntPtr dest, IntPtr src1, IntPtr src2, int mode);

    [DllImport("gdi32.dll", EntryPoint = "GetClipRgn")]
    public static extern int GetClipLanvevex(IntPtr hdc, IntPtr rgn);

    [DllImport("gdi32.dll", EntryPoint = "SelectClipRgn")]
    public static extern int SelectClipLanvevex(IntPtr hdc, IntPtr rgn);

    [DllImport("gdi32.dll")]
    public static extern bool GetViewportExtEx(IntPtr hdc, out Struct_Size size);

    [DllImport("gdi32.dll")]
    public static extern bool GetViewportOrgEx(IntPtr hdc, out Struct_Point point);

    [DllImport("gdi32.dll")]
    public static extern bool GetWindowExtEx(IntPtr hdc, out Struct_Size size);

    [DllImport("gdi32.dll")]
    public static extern bool GetWindowOrgEx(IntPtr hdc, out Struct_Point point);

    #endregion

    /// <summary>True when the screen surface draws WPF shapes on a canvas rather than through GDI+.</summary>
    public static bool OZ_USE_CANVAS = false;

    /// <summary>The kind of surface: 2 screen, 3 print, 4 image, others for the export writers.</summary>
    public int xF2Q;

    /// <summary>The extra spacing rule of plain fonts, as the report sets it.</summary>
    protected int xG2Q;

    /// <summary>The resolution the measuring font is made at (see the class summary).</summary>
    protected double xH2Q;

    /// <summary>The compatibility flags of the report.</summary>
    protected int xI2Q;

    /// <summary>True when no font resolution was given.</summary>
    protected bool xJ2Q;

    /// <summary>The memory device context text is measured on.</summary>
    protected IntPtr xK2Q;

    /// <summary>The fonts that stand in for fonts the system lacks.</summary>
    protected AlternativeFontManager xL2Q;

    /// <summary>The measuring font selected into xK2Q.</summary>
    protected IntPtr xM2Q;

    /// <summary>The selected font.</summary>
    protected OZCFont xC2Q;

    /// <summary>The text colour.</summary>
    protected int xD2Q;

    /// <summary>Set once the surface is disposed.</summary>
    protected bool x5JQ;

    /// <summary>Bold is simulated by the surface rather than taken from the face.</summary>
    protected bool xz2Q;

    private int m_textLineColor;
    private LinePen m_pen;
    private FillBrush m_brush;
    private zbjZ m_clip;
    private TextLineListener m_textLineListener;

    protected OZCDC(AlternativeFontManager pAlternativeFontManager, int n_dctype, int nPlainFontSpacing, int fontdpi)
    {
        xL2Q = pAlternativeFontManager;
        xF2Q = n_dctype;
        xG2Q = nPlainFontSpacing;
        xJ2Q = fontdpi <= 0;
        xH2Q = xJ2Q ? 72 : fontdpi;
        xD2Q = 0;
        m_textLineColor = 0;
        xK2Q = CreateCompatibleDC(IntPtr.Zero);
    }

    /// <summary>The same as xF2Q.</summary>
    public int m_procID
    {
        get { return xF2Q; }
    }

    public virtual void Dispose()
    {
        if (xM2Q != IntPtr.Zero)
        {
            DeleteObject(xM2Q);
            xM2Q = IntPtr.Zero;
        }
        if (xK2Q != IntPtr.Zero)
        {
            DeleteDC(xK2Q);
            xK2Q = IntPtr.Zero;
        }
    }

    #region units

    /// <summary>Device units per document unit.</summary>
    public virtual double get_dc_scale() { return 1.0; }

    public virtual double get_x_dc_offset() { return 0.0; }

    public virtual double get_y_dc_offset() { return 0.0; }

    public virtual int stoz(double size) { return (int)zyuZ._round(size * get_dc_scale()); }

    public virtual int stoz_x(double x) { return (int)zyuZ._round((x + get_x_dc_offset()) * get_dc_scale()); }

    public virtual int stoz_y(double y) { return (int)zyuZ._round((y + get_y_dc_offset()) * get_dc_scale()); }

    public virtual float stoz_x_(double x) { return (float)((x + get_x_dc_offset()) * get_dc_scale()); }

    public virtual float stoz_y_(double y) { return (float)((y + get_y_dc_offset()) * get_dc_scale()); }

    /// <summary>Device units back to document units.</summary>
    public virtual double ztos(int size) { return size / get_dc_scale(); }

    public double ztos(double size) { return size / get_dc_scale(); }

    /// <summary>True when images drawn on the surface may be released after drawing.</summary>
    public virtual bool IsImageDisposable() { return true; }

    /// <summary>True when charts are drawn in grey shades (patterns instead of colours).</summary>
    public virtual bool isChartAreaFiguresAtGrayScale() { return false; }

    #endregion

    #region selection

    /// <summary>Selects the font and makes the measuring font for it; returns the font selected before.</summary>
    public virtual OZCFont SelectFont(OZCFont font)
    {
        OZCFont old = xC2Q;
        xC2Q = font;
        IntPtr hOld = xM2Q;
        xM2Q = font == null ? IntPtr.Zero : MakeMeasureFont(font, 1.0);
        if (xK2Q != IntPtr.Zero)
        {
            SelectObject(xK2Q, xM2Q != IntPtr.Zero ? xM2Q : GetStockObject(16));
        }
        if (hOld != IntPtr.Zero)
        {
            DeleteObject(hOld);
        }
        return old;
    }

    /// <summary>
    /// A font like font at scale times its size, made for measuring: at xH2Q dots per inch, or
    /// 1024 units high (scaled) when no resolution was given.
    /// </summary>
    private IntPtr MakeMeasureFont(OZCFont font, double scale)
    {
        LOGFONT lf = new LOGFONT();
        lf.lfCharSet = DEFAULT_CHARSET;
        string name = font.getName();
        if (xL2Q != null)
        {
            name = xL2Q.Lookup(name);
        }
        lf.lfFaceName = OZCFont.s_getInternalFontName(name, font.XrDq());
        if (xJ2Q)
        {
            xH2Q = 73728.0 / Math.Max(font.getSize(), 1);
            lf.lfHeight = -(int)zyuZ._round(1024 * scale);
        }
        else
        {
            lf.lfHeight = -(int)zyuZ._round(font.getSize() * xH2Q / 72.0 * scale);
        }
        lf.lfWeight = font.XmDq() ? FW_BOLD : FW_NORMAL;
        lf.lfItalic = font.XnDq() ? (byte)1 : (byte)0;
        IntPtr h = CreateFontIndirect(lf);
        int width = font.getWidth();
        if (width != 100 && h != IntPtr.Zero && xK2Q != IntPtr.Zero)
        {
            // The width is a percentage of the average character width of the face.
            IntPtr prev = SelectObject(xK2Q, h);
            TEXTMETRIC tm;
            GetTextMetrics(xK2Q, out tm);
            SelectObject(xK2Q, prev);
            DeleteObject(h);
            lf.lfWidth = Math.Max(1, (int)zyuZ._round(tm.tmAveCharWidth * Math.Max(width, 1) / 100.0));
            h = CreateFontIndirect(lf);
        }
        return h;
    }

    /// <summary>The measuring font at two thirds of the selected size, for superscript and subscript runs.</summary>
    public IntPtr MakeHFontFromOZFont_Exponent()
    {
        if (xC2Q == null) return IntPtr.Zero;
        double keep = xH2Q;
        IntPtr h = MakeMeasureFont(xC2Q, 2.0 / 3.0);
        xH2Q = keep;
        return h;
    }

    /// <summary>True when no font is selected.</summary>
    public bool XUvq() { return xC2Q == null; }

    public virtual LinePen SelectPen(LinePen pen)
    {
        LinePen old = m_pen;
        m_pen = pen;
        return old;
    }

    public virtual FillBrush SelectBrush(FillBrush brush)
    {
        FillBrush old = m_brush;
        m_brush = brush;
        return old;
    }

    public virtual zbjZ SelectClipRect(zbjZ r)
    {
        zbjZ old = m_clip;
        m_clip = r;
        return old;
    }

    public virtual int SetTextColor(int color)
    {
        int old = xD2Q;
        xD2Q = color;
        return old;
    }

    public int GetTextColor() { return xD2Q; }

    /// <summary>Sets the colour of underlines and strike-out lines; returns the one set before.</summary>
    public int SetTextLineColor(int color)
    {
        int old = m_textLineColor;
        m_textLineColor = color;
        return old;
    }

    /// <summary>The colour of underlines and strike-out lines.</summary>
    public int XPvq() { return m_textLineColor; }

    /// <summary>The compatibility flags of the report.</summary>
    public int XKvq() { return xI2Q; }

    /// <summary>Sets who is told of each text line drawn; returns the one set before.</summary>
    public virtual TextLineListener SetTextLineListener(TextLineListener listener)
    {
        TextLineListener old = m_textLineListener;
        m_textLineListener = listener;
        return old;
    }

    #endregion

    #region pens and brushes (widths in document units)

    public virtual LinePen CreatePen(double width, int color) { return new LinePen(color, width, 0, 2); }

    public virtual LinePen CreateLinePen(double width, int color) { return new LinePen(color, width, 0, 0); }

    public virtual LinePen CreateLinePenA(double width, int color, int alpha) { return new LinePen(color, width, 0, 0, (byte)alpha); }

    public virtual LinePen CreateRoundPen(double width, int color) { return new LinePen(color, width, 2, 2); }

    public virtual LinePen CreateRoundPenA(double width, int color, int alpha) { return new LinePen(color, width, 2, 2, (byte)alpha); }

    /// <summary>A pen drawn inside the outline of the shape it strokes.</summary>
    public virtual LinePen CreateInsideFramePen(double width, int color) { return new LinePen(color, width, true); }

    /// <summary>The thinnest line the device draws.</summary>
    public virtual LinePen CreateThinPen(int color) { return new LinePen(color, ztos(1), 0, 0); }

    /// <summary>A pen whose width is in device units.</summary>
    public LinePen CreateCoreLinePen(double width, int color) { return new LinePen(color, ztos(Math.Max(1, (int)zyuZ._round(width))), 0, 0); }

    public LinePen CreateCoreLinePen(double width, int color, int alpha) { return new LinePen(color, ztos(Math.Max(1, (int)zyuZ._round(width))), 0, 0, (byte)alpha); }

    public FillBrush CreateBrush(int color) { return new FillBrush(color, 255); }

    public FillBrush CreateSolidBrush(int color) { return new FillBrush(color, 255); }

    public FillBrush CreateSolidBrushA(int color, int alpha) { return new FillBrush(color, (byte)alpha); }

    #endregion

    #region primitives

    public abstract void MoveTo(double x, double y);

    public abstract void LineTo(double x, double y);

    public abstract void MoveTo_SkipRound(double x, double y);

    public abstract void LineTo_SkipRound(double x, double y);

    public abstract void MoveTo_Core(int x, int y);

    public abstract void LineTo_Core(int x, int y);

    public abstract bool QuadTo_SkipRound(double x1, double y1, double x2, double y2);

    public abstract bool CurveTo_SkipRound(double x1, double y1, double x2, double y2, double x3, double y3);

    public abstract void BeginPath();

    public abstract void BeginPath(bool evenOdd);

    public abstract void EndPath();

    /// <summary>Closes the figure of the open path; false when the surface keeps no path.</summary>
    public virtual bool CloseFigure() { return false; }

    public abstract void Arc(double x1, double y1, double x2, double y2, double x3, double y3);

    public abstract void Pie(double x1, double y1, double x2, double y2, double x3, double y3);

    public abstract void Ellipse(double x1, double y1, double x2, double y2);

    public abstract void Ellipse_SkipRound(double x1, double y1, double x2, double y2);

    public abstract void EllipseDash(double x1, double y1, double x2, double y2, double dash);

    public abstract void Ellipse_insideframe(double x1, double y1, double x2, double y2, double thick, int color);

    public abstract void Polygon(zajZ[] points, int count);

    public abstract void Polyline(zajZ[] points, int count);

    public abstract void FillPolygon(zajZ[] points, int count, int color, int alpha);

    public abstract void RoundRect(double x1, double y1, double x2, double y2, double rx, double ry);

    public abstract void RoundRect_insideframe(double x1, double y1, double x2, double y2, double rx, double ry, double thick, int color);

    public virtual void Rectangle(double x1, double y1, double x2, double y2)
    {
        Rectangle_Core(stoz_x(x1), stoz_y(y1), stoz_x(x2), stoz_y(y2));
    }

    public virtual void Rectangle(double x1, double y1, double x2, double y2, bool inflateRect)
    {
        Rectangle(x1, y1, x2, y2);
    }

    /// <summary>A rectangle in device units.</summary>
    public virtual void Rectangle_Core(int x1, int y1, int x2, int y2)
    {
        Polygon_Core(new[] { new IntPoint(x1, y1), new IntPoint(x2, y1), new IntPoint(x2, y2), new IntPoint(x1, y2) }, 4);
    }

    /// <summary>A polygon in device units.</summary>
    public virtual void Polygon_Core(IntPoint[] points, int count)
    {
        zajZ[] p = new zajZ[count];
        int x0 = stoz_x(0), y0 = stoz_y(0);
        for (int i = 0; i < count; i++)
        {
            p[i] = new zajZ(ztos(points[i].xT3Q - x0), ztos(points[i].xU3Q - y0));
        }
        Polygon(p, count);
    }

    /// <summary>Moves the origin of the drawing by x, y document units.</summary>
    public virtual void OffsetWindowOrg(double x, double y)
    {
    }

    public abstract void Gradient(double x, double y, double cx, double cy, int type, int color1, int color2, int alpha);

    public abstract void drawImage_(BufferedImage image, string url, int x, int y, int cx, int cy, int srcX, int srcY, int srcCx, int srcCy);

    public abstract void drawPattern(int style, double x1, double y1, double x2, double y2, OZShapePolygon clip, double thick);

    public abstract void drawPatternArc(int style, double x1, double y1, double x2, double y2, int start, int arcLength, double thick, int color);

    public abstract void drawPatternArc2(int style, double x1, double y1, double x2, double y2, int start, int arcLength, double thick, int color);

    public abstract void fillArc2(double x1, double y1, double x2, double y2, int start, int arcLength, double thick, int color, int alpha);

    public abstract void paintSolidFrame(int mode, double x, double y, double w, double h, double left, double top, double right, double bottom, int color);

    #endregion

    #region canvas (the script drawing context)

    public abstract void canvas_start();

    public abstract void canvas_end();

    public abstract void canvas_beginPath();

    public abstract void canvas_closePath();

    public abstract void canvas_moveTo(double x, double y);

    public abstract void canvas_lineTo(double x, double y);

    public abstract void canvas_quadraticCurveTo(double cpx, double cpy, double x, double y);

    public abstract void canvas_bezierCurveTo(double cp1x, double cp1y, double cp2x, double cp2y, double x, double y);

    public abstract void canvas_arc(double x, double y, double radius, double startAngle, double endAngle, bool anticlockwise);

    public abstract void canvas_rect(double x, double y, double w, double h);

    public abstract void canvas_fill(int color);

    public abstract void canvas_stroke(int color, double width);

    public abstract void canvas_fillRect(double x, double y, double w, double h, int color);

    public abstract void canvas_strokeRect(double x, double y, double w, double h, int color, double width);

    #endregion

    #region filled shapes built on the primitives

    public virtual void FillSolidRect(double x, double y, double cx, double cy, int color)
    {
        FillSolidRect(x, y, cx, cy, color, false);
    }

    public virtual void FillSolidRect(double x, double y, double cx, double cy, int color, bool inflateRect)
    {
        LinePen oldPen = SelectPen(null);
        FillBrush oldBrush = SelectBrush(CreateSolidBrush(color));
        Rectangle(x, y, x + cx, y + cy, inflateRect);
        SelectBrush(oldBrush);
        SelectPen(oldPen);
    }

    /// <summary>Fills the rectangle with the colour at alpha (0..255); true when drawn.</summary>
    public virtual bool FillSolidRectByAlphaBlend(double x, double y, double cx, double cy, int color, int alpha, object child)
    {
        if (alpha <= 0) return true;
        LinePen oldPen = SelectPen(null);
        FillBrush oldBrush = SelectBrush(CreateSolidBrushA(color, Math.Min(alpha, 255)));
        Rectangle(x, y, x + cx, y + cy);
        SelectBrush(oldBrush);
        SelectPen(oldPen);
        return true;
    }

    public virtual void FillAlphaRect(zbjZ r, int color, int alpha, bool inflateRect)
    {
        FillSolidRectByAlphaBlend(r.xCibQ, r.xEibQ, r.xDibQ - r.xCibQ, r.xFibQ - r.xEibQ, color, alpha, null);
    }

    /// <summary>
    /// A gradient at alpha: the gradient itself when opaque, otherwise bands of the blended
    /// colour, across (type 0) or down (other types) the rectangle.
    /// </summary>
    public virtual bool GradientByAlphaBlend(double x, double y, double cx, double cy, int type, int color1, int color2, int alpha, object child)
    {
        if (alpha >= 255)
        {
            Gradient(x, y, cx, cy, type, color1, color2, 255);
            return true;
        }
        const int steps = 32;
        bool across = type == 0;
        for (int i = 0; i < steps; i++)
        {
            int c = Blend(color1, color2, (i + 0.5) / steps);
            if (across)
            {
                FillSolidRectByAlphaBlend(x + cx * i / steps, y, cx / steps, cy, c, alpha, child);
            }
            else
            {
                FillSolidRectByAlphaBlend(x, y + cy * i / steps, cx, cy / steps, c, alpha, child);
            }
        }
        return true;
    }

    /// <summary>Fills the polygon of p with the colour halfway between the two, at alpha.</summary>
    public virtual void GradientInPoly(int type, int color1, int color2, int alpha, OZShapePolygon p)
    {
        FillPolygon(p.XkJq(), p.getSize(), Blend(color1, color2, 0.5), alpha);
    }

    protected static int Blend(int c1, int c2, double t)
    {
        return zyuZ.RGB((int)(zyuZ.GetRValue(c1) + (zyuZ.GetRValue(c2) - zyuZ.GetRValue(c1)) * t),
            (int)(zyuZ.GetGValue(c1) + (zyuZ.GetGValue(c2) - zyuZ.GetGValue(c1)) * t),
            (int)(zyuZ.GetBValue(c1) + (zyuZ.GetBValue(c2) - zyuZ.GetBValue(c1)) * t));
    }

    #endregion

    #region lines

    /// <summary>A line of thickness t, dashed by dash and gap when both are positive.</summary>
    public virtual void drawThinLine(double sx, double sy, double ex, double ey, double t, double dash, double gap, int color)
    {
        if (t <= 0) return;
        DashLineDrawer.DrawDashLine2(this, sx, sy, ex, ey, dash, gap, t, color);
    }

    public virtual void drawDashLine(double sx, double sy, double ex, double ey, double dash, double gap, double thick, int color)
    {
        if (thick <= 0) return;
        DashLineDrawer.DrawDashLine2(this, sx, sy, ex, ey, dash, gap, thick, color);
    }

    public virtual void drawLine_insideframe(double sx, double sy, double ex, double ey, double thick, double dash, double gap, int color)
    {
        drawLine_insideframe2(sx, sy, ex, ey, thick, dash, gap, color, 0);
    }

    /// <summary>A line filled as bars of thickness t; lineDashType 0 dashes, 1 dots.</summary>
    public virtual void drawLine_insideframe2(double sx, double sy, double ex, double ey, double t, double dash, double gap, int color, int lineDashType)
    {
        if (t <= 0) return;
        if (stoz(t) <= 1 && lineDashType == 0)
        {
            DashLineDrawer.DrawDashLine2(this, sx, sy, ex, ey, dash, gap, t, color);
        }
        else
        {
            DashLineDrawer.DrawDashLine1_1(this, sx, sy, ex, ey, dash, gap, t, color, lineDashType);
        }
    }

    /// <summary>Continues a dashed line whose pattern has run curLength so far; returns the new run length.</summary>
    public virtual double drawReturnLine(double sx, double sy, double ex, double ey, double dash, double gap, double curLength)
    {
        return DashLineDrawer.DrawDashLine3(this, sx, sy, ex, ey, dash, gap, curLength);
    }

    #endregion

    #region arcs (start and length in degrees, counter-clockwise; thick is the share of the radius the band covers)

    /// <summary>The ring band of the arc as a polygon; a thick of 1 or more closes it at the centre.</summary>
    private static zajZ[] ArcBand(double x1, double y1, double x2, double y2, int start, int arcLength, double thick)
    {
        double cx = (x1 + x2) / 2, cy = (y1 + y2) / 2, rx = (x2 - x1) / 2, ry = (y2 - y1) / 2;
        double inner = Math.Max(0.0, 1.0 - thick);
        int n = Math.Max(2, Math.Abs(arcLength) / 5 + 2);
        zajZ[] p = new zajZ[inner > 0 ? 2 * n : n + 1];
        for (int i = 0; i < n; i++)
        {
            double a = (start + arcLength * i / (double)(n - 1)) * Math.PI / 180;
            p[i] = new zajZ(cx + rx * Math.Cos(a), cy - ry * Math.Sin(a));
        }
        if (inner > 0)
        {
            for (int i = 0; i < n; i++)
            {
                double a = (start + arcLength * (n - 1 - i) / (double)(n - 1)) * Math.PI / 180;
                p[n + i] = new zajZ(cx + rx * inner * Math.Cos(a), cy - ry * inner * Math.Sin(a));
            }
        }
        else
        {
            p[n] = new zajZ(cx, cy);
        }
        return p;
    }

    /// <summary>The arc band filled with the colour at alpha.</summary>
    public virtual void drawArc(double x1, double y1, double x2, double y2, int start, int arcLength, double thick, int color, int alpha)
    {
        if (thick <= 0 || arcLength == 0) return;
        zajZ[] band = ArcBand(x1, y1, x2, y2, start, arcLength, thick);
        FillPolygon(band, band.Length, color, alpha);
    }

    /// <summary>The outline of the arc band.</summary>
    public virtual void drawArc2(double x1, double y1, double x2, double y2, int start, int arcLength, double thick, int color)
    {
        if (thick <= 0 || arcLength <= 0) return;
        DrawArcOutLine(x1, y1, x2, y2, start, arcLength, thick, color);
    }

    public virtual void DrawArcOutLine(double x1, double y1, double x2, double y2, int start, int arcLength, double thick, int color)
    {
        if (thick <= 0) return;
        zajZ[] band = ArcBand(x1, y1, x2, y2, start, arcLength, thick);
        FillBrush oldBrush = SelectBrush(null);
        LinePen oldPen = SelectPen(CreatePen(ztos(1), color));
        Polygon(band, band.Length);
        SelectPen(oldPen);
        SelectBrush(oldBrush);
    }

    #endregion

    #region frames (mode 1 draws the border inside the box, 2 centred on it, 3 outside)

    /// <summary>The box the border lines run around, from the mode and the side thicknesses.</summary>
    private static zbjZ FrameBox(int mode, double x, double y, double w, double h, double l, double t, double r, double b)
    {
        double f = mode == 1 ? 0 : mode == 2 ? 0.5 : 1;
        return new zbjZ(x - l * f, y - t * f, x + w + r * f, y + h + b * f);
    }

    /// <summary>
    /// Draws the four sides of a frame. Each side is a band inside the box of FrameBox, split into
    /// its lines when the thickness holds several (line gap line ...), and dashed when its pattern
    /// gives dash lengths. The corner radii are not drawn round here.
    /// </summary>
    public virtual void paintFrame(int mode, double x, double y, double w, double h, OZBorderThick left, OZBorderThick top, OZBorderThick right, OZBorderThick bottom,
        OZStrokeDash left_Dash, OZStrokeDash top_Dash, OZStrokeDash right_Dash, OZStrokeDash bottom_Dash, double left_DashOffset, double top_DashOffset,
        double right_DashOffset, double bottom_DashOffset, int frame_l, int frame_t, int frame_r, int frame_b,
        OZBorderRadius round_lt, OZBorderRadius round_rt, OZBorderRadius round_rb, OZBorderRadius round_lb)
    {
        zbjZ box = FrameBox(mode, x, y, w, h, left.XGCq(), top.XGCq(), right.XGCq(), bottom.XGCq());
        PaintSide(1, box, left, left_Dash, frame_l);
        PaintSide(2, box, right, right_Dash, frame_r);
        PaintSide(3, box, top, top_Dash, frame_t);
        PaintSide(4, box, bottom, bottom_Dash, frame_b);
    }

    /// <summary>One side of a frame centred on the box; edge 1 is left, 2 right, 3 top, 4 bottom.</summary>
    public virtual void paintFrameEdge(int edge, double x, double y, double w, double h, OZBorderThick left, OZBorderThick top, OZBorderThick right, OZBorderThick bottom,
        OZStrokeDash dash, double dashOffset, int frame)
    {
        zbjZ box = FrameBox(2, x, y, w, h, left.XGCq(), top.XGCq(), right.XGCq(), bottom.XGCq());
        OZBorderThick side = edge == 1 ? left : edge == 2 ? right : edge == 3 ? top : bottom;
        PaintSide(edge, box, side, dash, frame);
    }

    private void PaintSide(int edge, zbjZ box, OZBorderThick side, OZStrokeDash dashes, int color)
    {
        double thick = side == null ? 0 : side.XGCq();
        if (thick <= 0) return;
        zWuZ sizes = side.XHCq();
        int parts = sizes == null ? 1 : sizes.GetSize();
        double offset = 0;
        int line = 0;
        for (int i = 0; i < parts; i++)
        {
            double size = sizes == null ? thick : sizes.GetAt(i);
            // Even entries are lines, odd entries the gaps between them.
            if (i % 2 == 0 && size > 0)
            {
                zWuZ dash = dashes == null ? null : dashes.GetInnerDashArray(line);
                PaintBand(edge, box, offset, size, dash, color);
                line++;
            }
            offset += size;
        }
    }

    /// <summary>A band size wide, offset in from the outer edge of the side.</summary>
    private void PaintBand(int edge, zbjZ box, double offset, double size, zWuZ dash, int color)
    {
        double l = box.xCibQ, t = box.xEibQ, r = box.xDibQ, b = box.xFibQ;
        double sx, sy, ex, ey;
        switch (edge)
        {
            case 1: sx = ex = l + offset + size / 2; sy = t; ey = b; break;
            case 2: sx = ex = r - offset - size / 2; sy = t; ey = b; break;
            case 3: sy = ey = t + offset + size / 2; sx = l; ex = r; break;
            default: sy = ey = b - offset - size / 2; sx = l; ex = r; break;
        }
        if (dash == null || dash.GetSize() < 2)
        {
            if (edge <= 2) FillSolidRect(sx - size / 2, sy, size, ey - sy, color);
            else FillSolidRect(sx, sy - size / 2, ex - sx, size, color);
            return;
        }
        DashLineDrawer.DrawDashLine1_1(this, sx, sy, ex, ey, dash.GetAt(0) * size, dash.GetAt(1) * size, size, color, 0);
    }

    /// <summary>
    /// Clips drawing to the inside of the frame; the clip in force before is kept in oldClip for
    /// clipEndFrame. Returns true when a clip was set.
    /// </summary>
    public virtual bool clipStartFrame(bool bWithHDC, ref object oldClip, int mode, double x, double y, double w, double h,
        OZBorderThick left, OZBorderThick top, OZBorderThick right, OZBorderThick bottom, OZStrokeDash left_Dash, OZStrokeDash top_Dash, OZStrokeDash right_Dash, OZStrokeDash bottom_Dash,
        OZBorderRadius round_lt, OZBorderRadius round_rt, OZBorderRadius round_rb, OZBorderRadius round_lb)
    {
        double l = left.XGCq(), t = top.XGCq(), r = right.XGCq(), b = bottom.XGCq();
        zbjZ outer = FrameBox(mode, x, y, w, h, l, t, r, b);
        zbjZ inner = new zbjZ(outer.xCibQ + l, outer.xEibQ + t, outer.xDibQ - r, outer.xFibQ - b);
        oldClip = SelectClipRect(inner);
        return true;
    }

    public virtual void clipEndFrame(object oldClip)
    {
        SelectClipRect(oldClip as zbjZ);
    }

    #endregion

    #region images

    /// <summary>The image placed in the box by imageStyle (see drawOZImage_).</summary>
    public virtual void drawOZImage(OZReportImage image, double x, double y, double cx, double cy, int imageStyle)
    {
        if (image == null) return;
        BufferedImage picture = image.Xygq();
        if (picture == null) return;
        drawOZImage_(picture, image.XFDq(), x, y, cx, cy, image.XCDq(), image.XBDq(), imageStyle);
    }

    /// <summary>
    /// The image of natural size w, h (document units) placed in the box by style: 0 at its size
    /// from the top left, cut at the box; 1 centred across, 2 centred down, 3 centred both ways;
    /// 4 as large as fits keeping its shape, centred; 5 stretched over the box; 6 and 7 covering
    /// the box (7 keeping its shape, cut at the box). Other styles stretch over the box.
    /// </summary>
    public void drawOZImage_(BufferedImage image, string url, double x, double y, double cx, double cy, int w, int h, int style)
    {
        if (image == null || cx <= 0 || cy <= 0) return;
        int pw = image.getWidth(), ph = image.getHeight();
        double dx = x, dy = y, dw = cx, dh = cy;
        double sx = 0, sy = 0, sw = pw, sh = ph;
        if (w <= 0 || h <= 0) style = 5;
        switch (style)
        {
            case 0:
            case 1:
            case 2:
            case 3:
                dw = w;
                dh = h;
                if (style == 1 || style == 3) dx = x + (cx - w) / 2;
                if (style == 2 || style == 3) dy = y + (cy - h) / 2;
                // The part outside the box is cut off, from the image as well.
                double left = Math.Max(dx, x), top = Math.Max(dy, y);
                double right = Math.Min(dx + dw, x + cx), bottom = Math.Min(dy + dh, y + cy);
                if (right <= left || bottom <= top) return;
                sx = (left - dx) / dw * pw;
                sy = (top - dy) / dh * ph;
                sw = (right - left) / dw * pw;
                sh = (bottom - top) / dh * ph;
                dx = left;
                dy = top;
                dw = right - left;
                dh = bottom - top;
                break;
            case 4:
                {
                    double scale = Math.Min(cx / w, cy / h);
                    dw = w * scale;
                    dh = h * scale;
                    dx = x + (cx - dw) / 2;
                    dy = y + (cy - dh) / 2;
                }
                break;
            case 7:
                {
                    // Covers the box keeping the shape; the overflow is cut from the image.
                    double scale = Math.Max(cx / w, cy / h);
                    sw = pw * (cx / (w * scale));
                    sh = ph * (cy / (h * scale));
                    sx = (pw - sw) / 2;
                    sy = (ph - sh) / 2;
                }
                break;
        }
        drawImage_(image, url, stoz_x(dx), stoz_y(dy), stoz(dw), stoz(dh), (int)zyuZ._round(sx), (int)zyuZ._round(sy), (int)zyuZ._round(sw), (int)zyuZ._round(sh));
    }

    #endregion

    #region text

    private TEXTMETRIC Metrics()
    {
        TEXTMETRIC tm = new TEXTMETRIC();
        if (xK2Q != IntPtr.Zero) GetTextMetrics(xK2Q, out tm);
        return tm;
    }

    /// <summary>The ascent of the selected font in document units.</summary>
    public double XLvq() { return Metrics().tmAscent * 72 / xH2Q; }

    /// <summary>The internal leading of the selected font as a negative offset in document units.</summary>
    public double XMvq() { return -Metrics().tmInternalLeading * 72 / xH2Q; }

    /// <summary>The descent of the selected font in document units.</summary>
    public double XNvq() { return Metrics().tmDescent * 72 / xH2Q; }

    /// <summary>The height of the selected font in document units.</summary>
    public double XOvq() { return Metrics().tmHeight * 72 / xH2Q; }

    /// <summary>The same as XOvq: the height of a line of the selected font.</summary>
    public double GetLineAdvance() { return XOvq(); }

    /// <summary>The same as XLvq.</summary>
    public double GetAscent() { return XLvq(); }

    /// <summary>The same as XNvq.</summary>
    public double GetDescent() { return XNvq(); }

    /// <summary>The same as XPvq.</summary>
    public int GetTextLineColor() { return XPvq(); }

    /// <summary>The widest character of the text in the selected font, in document units.</summary>
    public double GetTextMaxCharWidth(string s)
    {
        double max = 0;
        foreach (char c in s)
        {
            max = Math.Max(max, GetUniExtent(c.ToString()));
        }
        return max;
    }

    /// <summary>The running extents of the characters of s on hdc, in device units.</summary>
    public void OZGetTextExtentExPoint(IntPtr hdc, string s, int[] extents)
    {
        Struct_Size size;
        if (string.IsNullOrEmpty(s)) return;
        GetTextExtentExPoint(hdc, s, s.Length, 0, IntPtr.Zero, extents, out size);
    }

    /// <summary>The width of the text in document units.</summary>
    public double GetTextExtent(string s)
    {
        return GetUniExtent(s);
    }

    /// <summary>The width of count characters of the text from start, in document units.</summary>
    public double GetTextExtent(string s, int start, int count)
    {
        return GetUniExtent(s.Substring(start, count));
    }

    public double GetCharExtent(char c)
    {
        return GetUniExtent(c.ToString());
    }

    /// <summary>The width of s on hdc, in device units.</summary>
    public int OZGetTextExtentWidth(IntPtr hdc, string s)
    {
        if (string.IsNullOrEmpty(s)) return 0;
        Struct_Size size;
        GetTextExtentPoint32(hdc, s, s.Length, out size);
        return size.cx;
    }

    /// <summary>The width of s in the selected font, in document units.</summary>
    public double GetUniExtent(string s)
    {
        if (string.IsNullOrEmpty(s) || xK2Q == IntPtr.Zero) return 0;
        Struct_Size size;
        GetTextExtentPoint32(xK2Q, s, s.Length, out size);
        return size.cx * 72 / xH2Q;
    }

    /// <summary>
    /// The width of s with its superscript ('^') and subscript ('_') marks: each mark puts the
    /// next character at two thirds of the size, a mark right after a mark is a plain character.
    /// count receives the number of characters drawn.
    /// </summary>
    public double GetUniExtent_Exponent(string s, bool bReverse, ref int count)
    {
        count = 0;
        if (string.IsNullOrEmpty(s)) return 0;
        StringBuilder plain = new StringBuilder();
        StringBuilder small = new StringBuilder();
        bool mark = false;
        foreach (char c in s)
        {
            if (!mark && (c == '^' || c == '_'))
            {
                mark = true;
                continue;
            }
            (mark ? small : plain).Append(c);
            mark = false;
            count++;
        }
        double width = GetUniExtent(plain.ToString());
        if (small.Length > 0)
        {
            if (xJ2Q && xC2Q != null)
            {
                double keep = xH2Q;
                xH2Q = 110592.0 / Math.Max(xC2Q.getSize(), 1);
                width += GetUniExtent(small.ToString());
                xH2Q = keep;
            }
            else
            {
                IntPtr h = MakeHFontFromOZFont_Exponent();
                IntPtr prev = SelectObject(xK2Q, h);
                width += GetUniExtent(small.ToString());
                SelectObject(xK2Q, prev);
                DeleteObject(h);
            }
        }
        return width;
    }

    /// <summary>
    /// The number of characters s draws with its superscript and subscript marks taken out (the
    /// count GetUniExtent_Exponent gives).
    /// </summary>
    public int GetCharLenth_Exponent(string s)
    {
        int count = 0;
        if (string.IsNullOrEmpty(s)) return 0;
        bool mark = false;
        foreach (char c in s)
        {
            if (!mark && (c == '^' || c == '_'))
            {
                mark = true;
                continue;
            }
            mark = false;
            count++;
        }
        return count;
    }

    private int[] m_extents;

    /// <summary>
    /// Measures the running extents of s once in the selected font, so that mac__OZTextExtentW can
    /// give the width of any part of it; true when it could. EndTextExtent drops them.
    /// </summary>
    public bool mac__OZBeginTextExtent(string s)
    {
        m_extents = null;
        if (string.IsNullOrEmpty(s) || xK2Q == IntPtr.Zero) return false;
        int[] extents = new int[s.Length];
        Struct_Size size;
        if (!GetTextExtentExPoint(xK2Q, s, s.Length, 0, IntPtr.Zero, extents, out size)) return false;
        m_extents = extents;
        return true;
    }

    /// <summary>The width of count characters from start of the text begun with mac__OZBeginTextExtent, in document units.</summary>
    public double mac__OZTextExtentW(int start, int count)
    {
        if (m_extents == null || count <= 0) return 0;
        int end = Math.Min(start + count, m_extents.Length) - 1;
        if (end < start) return 0;
        int width = m_extents[end] - (start > 0 ? m_extents[start - 1] : 0);
        return width * 72 / xH2Q;
    }

    public void EndTextExtent()
    {
        m_extents = null;
    }

    /// <summary>
    /// Draws one line of text at x, y through DrawString2, unturned. type picks the
    /// direction: 1 and 6 horizontal, 2 stacked vertically, 3 and 4 turned by -90 degrees, 5 by
    /// 90 degrees. Returns false when nothing could be drawn.
    /// </summary>
    public bool DrawString(double x, double y, string s, double spacing, int type, bool printAndSymbol, double maxWidth, double justifySize)
    {
        return DrawString2(0, x, y, s, spacing, type, printAndSymbol, maxWidth, justifySize, 0, -1);
    }

    public abstract bool DrawString2(int nRotation, double x, double y, string s, double spacing, int type, bool printAndSymbol,
        double maxWidth, double justifySize, int nAdjust, double textWidth);

    public abstract bool DrawString_Exponent(int nRotation, double x, double y, string s, bool bReverse, double spacing, int type,
        bool printAndSymbol, double maxWidth);

    /// <summary>The line of a decoration: underline below the baseline, strike-out through the middle.</summary>
    private void DecorationOffsets(int rendering, out double first, out double second, out double thick)
    {
        double size = xC2Q == null ? 10 : xC2Q.getSize();
        thick = Math.Max(size / 18.0, ztos(1));
        first = double.NaN;
        second = double.NaN;
        switch (rendering)
        {
            case 1: first = XNvq() / 2; break;
            case 2: first = -XLvq() / 3; break;
            case 3: first = -XLvq() / 3 - thick; second = -XLvq() / 3 + thick; break;
        }
    }

    /// <summary>
    /// The decoration (1 underline, 2 strike out, 3 double strike out) of horizontal text whose
    /// baseline starts at x, y and runs width.
    /// </summary>
    public void DrawStyle2(int rendering, double x, double y, double width)
    {
        DrawVStyle2_Incline(rendering, x, y, width, 0, 0);
    }

    /// <summary>The decoration of vertical text running down length from x, y.</summary>
    public void DrawVStyle2(int rendering, double x, double y, double length, double maxWidth)
    {
        DrawVStyle2_Incline(rendering, x, y, length, maxWidth, -90);
    }

    /// <summary>The decoration of text turned by nRotation degrees (counter-clockwise) about x, y.</summary>
    public void DrawVStyle2_Incline(int rendering, double x, double y, double length, double maxWidth, int nRotation)
    {
        double first, second, thick;
        DecorationOffsets(rendering, out first, out second, out thick);
        if (double.IsNaN(first) || length <= 0) return;
        double a = nRotation * Math.PI / 180;
        double dx = Math.Cos(a), dy = -Math.Sin(a);
        LinePen oldPen = SelectPen(CreateLinePen(thick, m_textLineColor));
        foreach (double off in new[] { first, second })
        {
            if (double.IsNaN(off)) continue;
            // The offset is taken across the line of text, at right angles to its direction.
            double sx = x - dy * off, sy = y + dx * off;
            MoveTo(sx, sy);
            LineTo(sx + dx * length, sy + dy * length);
        }
        SelectPen(oldPen);
    }

    /// <summary>The line height a font of the size takes: the size and a fifth of it for leading.</summary>
    public static double CalFontHeight(int fontSize)
    {
        return fontSize * 1.2;
    }

    #endregion

    #region colour text ("r,g,b", "#rrggbb", "a,r,g,b", "#aarrggbb")

    public static string RGBToString(int c)
    {
        return zyuZ.GetRValue(c) + "," + zyuZ.GetGValue(c) + "," + zyuZ.GetBValue(c);
    }

    /// <summary>The colour in the text as a COLORREF; 0 (black) when the text holds no colour.</summary>
    public static int RGBFromString(string s)
    {
        int argb;
        return ParseColor(s, out argb) ? argb & 0xFFFFFF : 0;
    }

    /// <summary>The colour with its alpha in the top byte (255 when the text gives none).</summary>
    public static int ARGBFromString(string s)
    {
        int argb;
        return ParseColor(s, out argb) ? argb : unchecked((int)0xFF000000);
    }

    private static bool ParseColor(string s, out int argb)
    {
        argb = 0;
        if (string.IsNullOrEmpty(s)) return false;
        s = s.Trim();
        int alpha = 255;
        if (s.StartsWith("#"))
        {
            uint v;
            string hex = s.Substring(1);
            if (!uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v)) return false;
            if (hex.Length == 8) alpha = (int)(v >> 24);
            argb = (alpha << 24) | zyuZ.RGB((int)(v >> 16) & 0xFF, (int)(v >> 8) & 0xFF, (int)v & 0xFF);
            return true;
        }
        string[] parts = s.Split(',');
        int[] n = new int[parts.Length];
        for (int i = 0; i < parts.Length; i++)
        {
            if (!int.TryParse(parts[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n[i])) return false;
        }
        if (n.Length == 3)
        {
            argb = (alpha << 24) | zyuZ.RGB(n[0], n[1], n[2]);
            return true;
        }
        if (n.Length == 4)
        {
            argb = ((n[0] & 0xFF) << 24) | zyuZ.RGB(n[1], n[2], n[3]);
            return true;
        }
        return false;
    }

    /// <summary>The colours separated by ';', a missing colour (-1) as an empty entry.</summary>
    public static string RGBNullableArrayToString(IntArray colors)
    {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < colors.GetSize(); i++)
        {
            if (i > 0) sb.Append(';');
            int c = colors.GetAt(i);
            if (c != -1) sb.Append(RGBToString(c));
        }
        return sb.ToString();
    }

    /// <summary>The colours of RGBNullableArrayToString's text; an empty entry gives -1.</summary>
    public static IntArray RGBNullableArrayFromString(string s)
    {
        IntArray colors = new IntArray();
        if (string.IsNullOrEmpty(s)) return colors;
        foreach (string part in s.Split(';'))
        {
            int argb;
            colors.Add(ParseColor(part, out argb) ? argb & 0xFFFFFF : -1);
        }
        return colors;
    }

    #endregion
}
