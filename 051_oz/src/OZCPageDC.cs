/*
 * Maps page coordinates in 1/72-inch units onto a printer or print-canvas device and draws
 * alpha-blended fills and gradients there. SetScaleBetweenScreenAndDevice reads the device
 * resolution and printable offsets and derives m_dpiScale; every stoz conversion then multiplies
 * by m_dpiScale times the zoom m_scale, adds the print position and subtracts the physical offset.
 * When x32Q is set, the two alpha-blend overrides split the target area into tiles. Each tile is
 * rendered into an offscreen bitmap with the overlapping content painted underneath, then copied
 * onto the device. In canvas mode those overrides defer to the base class, and Xqwq builds a WPF
 * canvas scaled to the device resolution.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Printing;

class OZCPageDC : OZCanvasDC
{
    /// <summary>
    /// Capability indices passed to OZCDC.GetDeviceCaps to read the device's pixels per inch and
    /// its physical printable-area offsets.
    /// </summary>
    private const int LOGPIXELSX = 88;
    private const int LOGPIXELSY = 90;
    private const int PHYSICALOFFSETX = 112;
    private const int PHYSICALOFFSETY = 113;
    /// <summary>
    /// Device-pixel offsets subtracted in every page-to-device conversion; they start as the
    /// printable offsets but SetPhysicalOffSetX/Y can replace them.
    /// </summary>
    private double m_physicalOffsetX, m_physicalOffsetY;

    private int m_dpiX;
    private int m_dpiY;

    /// <summary>
    /// Zoom factor applied on top of the device scale; 1 means 100 percent.
    /// </summary>
    private float m_scale;

    /// <summary>
    /// Print position in page units; it is multiplied by m_dpiScale and added to every converted
    /// coordinate.
    /// </summary>
    private double m_printPosX;
    private double m_printPosY;
    /// <summary>
    /// Device pixels per page unit, m_dpiX / 72; at 600 dpi this is 8.333.
    /// </summary>
    private float m_dpiScale;
    private double m_originX;
    private double m_originY;

    /// <summary>
    /// When this is null, the alpha-blend methods fall back to opaque drawing and return false.
    /// </summary>
    public zxhZ x32Q;
    private bool m_grayScale;

    private bool m_reserved1;

    private bool m_reserved2;
    private int m_reservedCount = 0;

    private float m_printableOffsetX = 0;
    private float m_printableOffsetY = 0;

    /// <summary>
    /// Resolution used for FillSolidRectByAlphaBlend tiles; 0 means use m_dpiX.
    /// </summary>
    int m_backgroundAlphaDpi;

    public OZCPageDC(AlternativeFontManager pAlterManager, bool bAntialiasing, bool bFitToMinimumDpi, Graphics graphics, int n_dctype, int fontdpi = 72)
        : base(pAlterManager, true, bAntialiasing, graphics, 3, 0, fontdpi, 72, 1, null, n_dctype)
    {
        m_reserved1     = false;
        x32Q = null;

        // These 600 dpi defaults survive only when SetScaleBetweenScreenAndDevice does not
        // overwrite them.
        m_dpiX = 600;
        m_dpiY = 600;

        m_originX = 0;
        m_originY = 0;

        m_printPosX = 0;
        m_printPosY = 0;
        m_physicalOffsetX = 0;
        m_physicalOffsetY = 0;
        m_scale = 1;

        m_grayScale = false;
        m_reserved2 = false;

        m_reservedCount = 0;

        m_printableOffsetX = 0;
        m_printableOffsetY = 0;

        // Reads the real resolution and offsets and sets m_dpiScale; without it every conversion
        // would use a scale of 0.
        SetScaleBetweenScreenAndDevice(null, bFitToMinimumDpi);
        xJZQ = false;
        m_backgroundAlphaDpi = 0;
    }
    public OZCPageDC(bool bAntialiasing, bool bFitToMinimumDpi)
        : base(null, null, bAntialiasing, 3, 0, 72, 72, 1)
    {
        // Unlike the other constructor, this one does not call SetScaleBetweenScreenAndDevice, and
        // m_dpiScale is set only there, so that call must come before any coordinate conversion.
        xF2Q = 2;
        m_dpiX = 600;
        m_dpiY = 600;

        m_originX = 0;
        m_originY = 0;

        m_printPosX = 0;
        m_printPosY = 0;
        m_physicalOffsetX = 0;
        m_physicalOffsetY = 0;
        m_scale = 1;
        m_backgroundAlphaDpi = 0;

        m_grayScale = false;
    }

    public void SetScaleBetweenScreenAndDevice(PrintQueue service, bool bFitToMinimumDpi)
    {
        if (OZCDC.OZ_USE_CANVAS)
        {
            PageResolution res;
            // Resolution is read only when the queue reports at least one page-resolution
            // capability; otherwise the current dpi values stay.
            if (service.GetPrintCapabilities().PageResolutionCapability.Count > 0)
            {
                res = service.DefaultPrintTicket.PageResolution;
                m_dpiX = (int)res.X;
                m_dpiY = (int)res.Y;
            }

            // The canvas path has no printable-area offset.
            m_printableOffsetX = 0;
            m_printableOffsetY = 0;
        }
        else
        {
            // GetHdc locks the Graphics until ReleaseHdc below, so no drawing on xiZQ may happen
            // in between.
            IntPtr hdc1 = xiZQ.GetHdc();


            m_printableOffsetX = OZCDC.GetDeviceCaps(hdc1, PHYSICALOFFSETX);
            m_printableOffsetY = OZCDC.GetDeviceCaps(hdc1, PHYSICALOFFSETY);

            m_dpiX = OZCDC.GetDeviceCaps(hdc1, LOGPIXELSX); // 프린터 해상도
            m_dpiY = OZCDC.GetDeviceCaps(hdc1, LOGPIXELSY);

            xiZQ.ReleaseHdc(hdc1);
        }

        // Only the X resolution feeds m_dpiScale, so both axes share one scale.
        m_dpiScale = (float)m_dpiX / 72;
        // Any offsets set earlier through SetPhysicalOffSetX/Y are replaced here by the device
        // values.
        m_physicalOffsetX = m_printableOffsetX;
        m_physicalOffsetY = m_printableOffsetY;
    }
    /// <summary>
    /// Returns the device-reported offset even after SetPhysicalOffSetX has changed the one used in
    /// conversions.
    /// </summary>
    public float Xfwq()
    {
        return m_printableOffsetX;
    }
    public float Xgwq()
    {
        return m_printableOffsetY;
    }

    public void SetPhysicalOffSetX(double x)
    {
        m_physicalOffsetX = x;
    }

    public void SetPhysicalOffSetY(double y)
    {
        m_physicalOffsetY = y;
    }
    public double Xdwq()
    {
        return m_physicalOffsetX;
    }
    public double Xewq()
    {
        return m_physicalOffsetY;
    }

    /// <summary>
    /// Scale as a percentage, the counterpart of SetScale_int; a scale of 1.5 gives 150.
    /// </summary>
    public float Xhwq()
    {
        return zyuZ._round(m_scale * 100);
    }
    public float Xiwq()
    {
        return m_scale;
    }
    public void SetScale_int(int s)
    {
        // Dividing by 100f keeps the fraction, so 150 becomes 1.5 and 125 becomes 1.25.
        m_scale = s / 100f;
    }
    public void SetScale_float(float s)
    {
        m_scale = s;
    }
    public void SetPrintPos(double x, double y)
    {
        m_printPosX = x;
        m_printPosY = y;
    }
    public double Xkwq()
    {
        return m_printPosX;
    }
    public double Xmwq()
    {
        return m_printPosY;
    }

    public int Xjwq()
    {
        return m_dpiX;
    }
    public int Xlwq()
    {
        return m_dpiY;
    }

    /// <summary>
    /// Combined factor; 600 dpi at scale 2 gives 16.67 device pixels per page unit.
    /// </summary>
    public override double get_dc_scale()
    {
        return m_dpiScale * m_scale;
    }

    public override double get_x_dc_offset()
    {
        // The same translation term that stoz_x adds.
        return (m_dpiScale * m_printPosX - m_physicalOffsetX);
    }

    public override double get_y_dc_offset()
    {
        return (m_dpiScale * m_printPosY - m_physicalOffsetY);
    }

    /// <summary>
    /// Converts a length, so no origin or offset is applied; 72 units at 600 dpi and scale 1 give
    /// 600.
    /// </summary>
    public override int stoz(double w)
    {
        return (int)zyuZ._round(m_dpiScale * m_scale * w);
    }

    public override int stoz_x(double x)
    {
        // Example: at 600 dpi, scale 1, x 18, origin and print position 0, and physical offset 50,
        // the result is 150 - 50 = 100.
        return (int)zyuZ._round((m_dpiScale * m_scale) * (x + m_originX) + (m_dpiScale * m_printPosX - m_physicalOffsetX));
    }

    public override int stoz_y(double y)
    {
        return (int)zyuZ._round((m_dpiScale * m_scale) * (y + m_originY) + (m_dpiScale * m_printPosY - m_physicalOffsetY));
    }

    public override float stoz_x_(double x)
    {
        // Unrounded variant that keeps sub-pixel positions.
        return (float)((m_dpiScale * m_scale) * (x + m_originX) + (m_dpiScale * m_printPosX - m_physicalOffsetX));
    }

    public override float stoz_y_(double y)
    {
        return (float)((m_dpiScale * m_scale) * (y + m_originY) + (m_dpiScale * m_printPosY - m_physicalOffsetY));
    }

    public override double ztos(int w)
    {
        // Inverse of stoz, without offsets; 600 pixels at 600 dpi and scale 1 give 72.
        return (w) / (m_dpiScale * m_scale);
    }

    public override bool GradientByAlphaBlend(double x, double y, double cx, double cy, int type, int clr1, int clr2, int alpha, Object pChild)
    {
        if (OZCDC.OZ_USE_CANVAS)
            return base.GradientByAlphaBlend(x, y, cx, cy, type, clr1, clr2, alpha, pChild);


        // Size is taken as the difference of two converted edges, so the tiles line up with
        // positions from stoz_x/stoz_y.
        int nw = stoz_x(x + cx) - stoz_x(x);
        int nh = stoz_y(y + cy) - stoz_y(y);

        if (x32Q == null)
        {
            Gradient(x, y, cx, cy, type, clr1, clr2, 255);
            return false;
        }


        Dimension2D cvs = OZSystemInfo.Xdgq();
        // Tiles match the dimension from OZSystemInfo.Xdgq but are never smaller than 100 pixels
        // per side.
        int xdefault = (int)zyuZ.__max(100, cvs.getWidth());
        int ydefault = (int)zyuZ.__max(100, cvs.getHeight());

        // Ceiling division: nw 250 with tiles of 100 gives 3 tiles, and the last one is 50 wide.
        int nx = (nw % xdefault) == 0 ? (nw / xdefault) : (nw / xdefault) + 1;
        int ny = (nh % ydefault) == 0 ? (nh / ydefault) : (nh / ydefault) + 1;

        int pwidth;
        int pheight;

        // x_pos steps by ydefault per row, so it is the vertical pixel offset and y_pos is the
        // horizontal one.
        int x_pos = 0;
        for (int i = 0; i < ny; x_pos += ydefault, i++)
        {
            pheight = (i == ny - 1) ? (nh - (ydefault * i)) : ydefault;
            int y_pos = 0;
            for (int j = 0; j < nx; y_pos += xdefault, j++)
            {
                pwidth = (j == nx - 1) ? (nw - (xdefault * j)) : xdefault;

                if (pwidth > 0 && pheight > 0)
                {
                    OZBitmap sheet = new OZBitmap(pwidth, pheight, zyuZ.RGB(255, 255, 255));

                    Bitmap image = null;
                    try
                    {
                        // The tile canvas uses this DC's full scale, so bitmap pixels map one to
                        // one onto device pixels.
                        OZCanvasDC chart = new OZCanvasDC(xL2Q, true, xJZQ, sheet.X65bq(), xG2Q, xI2Q, xJ2Q ? 0 : (int)xH2Q, 72, m_dpiScale * m_scale, null, 1);

                        // Shifts the origin so the tile's top-left device pixel lands on the
                        // bitmap origin.
                        chart.OffsetWindowOrg_Core(chart.stoz(x) + y_pos, chart.stoz(y) + x_pos);
                        // Page-unit area of this tile, inset by one pixel on each side.
                        zbjZ inRect = new zbjZ((x + chart.ztos(y_pos + 1)), (y + chart.ztos(x_pos + 1)), (x + chart.ztos(y_pos + pwidth - 1)), (y + chart.ztos(x_pos + pheight - 1)));


                        // The underlying content is painted first, so the gradient drawn next
                        // blends over it instead of over white.
                        x32Q.PaintOverlapInRect(chart, inRect, pChild);
                        chart.GradientByAlphaBlend(x, y, cx, cy, type, clr1, clr2, alpha, null);


                        // The origin shift is undone before the canvas is disposed.
                        chart.OffsetWindowOrg_Core(-chart.stoz(x) - y_pos, -chart.stoz(y) - x_pos);
                        chart.Dispose();

                        image = sheet.X55bq();
                    }
                    finally
                    {
                        // The sheet is disposed even if rendering throws; the image was taken from
                        // it before this.
                        sheet.Dispose();
                    }

                    if (image != null)
                    {
                        int orgpwidth = image.Width;
                        int orgpheight = image.Height;

                        // The finished tile goes back to the same device position at its full
                        // pixel size.
                        Rectangle destRect = new Rectangle((stoz_x(x) + y_pos), (stoz_y(y) + x_pos), pwidth, pheight);
                        xiZQ.DrawImage(image, destRect, 0, 0, orgpwidth, orgpheight, GraphicsUnit.Pixel);
                        image.Dispose();
                    }
                }
            }
        }

        return true;
    }

    public void SetBackgroundAlphaDPI(int dpi)
    {
        m_backgroundAlphaDpi = dpi;

        if (m_backgroundAlphaDpi < 0)
            m_backgroundAlphaDpi = 0;
    }

    public override bool FillSolidRectByAlphaBlend(double x, double y, double cx, double cy, int clr, int alpha, Object pChild)
    {
        if (OZCDC.OZ_USE_CANVAS)
            return base.FillSolidRectByAlphaBlend(x, y, cx, cy, clr, alpha, pChild);

        // Unlike the gradient, the size comes from stoz of the extents alone.
        int nw = stoz(cx);
        int nh = stoz(cy);

        if (x32Q == null)
        {
            FillSolidRect(x, y, cx, cy, clr);
            return false;
        }

        Dimension2D cvs = OZSystemInfo.Xdgq();
        int xdefault = (int)zyuZ.__max(100, cvs.getWidth());
        int ydefault = (int)zyuZ.__max(100, cvs.getHeight());

        int nx = (nw % xdefault) == 0 ? (nw / xdefault) : (nw / xdefault) + 1;
        int ny = (nh % ydefault) == 0 ? (nh / ydefault) : (nh / ydefault) + 1;

        int backgroundDpiLevel = m_backgroundAlphaDpi;

        // A level of 0 falls back to the printer resolution, and anything below 72 is raised to
        // 72.
        if (backgroundDpiLevel <= 0)
            backgroundDpiLevel = m_dpiX;

        if (backgroundDpiLevel <= 72)
            backgroundDpiLevel = 72;

        int pwidth, pheight;
        int y_pos = 0;


        System.Drawing.SolidBrush brush = null;
        System.Drawing.SolidBrush brush2 = null;
        // Translucent brush, used over painted content.
        brush = new SolidBrush(MakeARGB((byte)alpha, clr));
        // Opaque brush: each channel becomes c + (255 - c) * (255 - alpha) / 255, the color
        // blended over white; c 0 with alpha 128 gives 127.
        brush2 = new SolidBrush(MakeARGB((zyuZ.RGB(zyuZ.GetRValue(clr) + (byte)((255 - zyuZ.GetRValue(clr)) * (255 - alpha) / 255d), zyuZ.GetGValue(clr) + (byte)((255 - zyuZ.GetGValue(clr)) * (255 - alpha) / 255d), zyuZ.GetBValue(clr) + (byte)((255 - zyuZ.GetBValue(clr)) * (255 - alpha) / 255d)))));

        for (int i = 0; i < ny; y_pos += ydefault, i++)
        {
            pheight = (i == ny - 1) ? (nh - (ydefault * i)) : ydefault;
            // Tile height at the reduced resolution; 100 pixels with level 150 and dpiY 600 give
            // 25.
            int pheight2 = zyuZ._round(pheight * (float)backgroundDpiLevel / (float)m_dpiY);

            int x_pos = 0;
            for (int j = 0; j < nx; x_pos += xdefault, j++)
            {
                pwidth = (j == nx - 1) ? (nw - (xdefault * j)) : xdefault;
                int pwidth2 = zyuZ._round(pwidth * (float)backgroundDpiLevel / (float)m_dpiX);


                // Tiles that round to zero at the reduced resolution are skipped.
                if (pwidth2 > 0 && pheight2 > 0)
                {
                    OZBitmap sheet = new OZBitmap(pwidth2, pheight2, zyuZ.RGB(255, 255, 255));
                    Bitmap image = null;
                    try
                    {
                        // The canvas scale is reduced by level / dpiX so the whole tile fits the
                        // smaller bitmap.
                        OZCanvasDC chart = new OZCanvasDC(xL2Q, true, xJZQ, sheet.X65bq(), xG2Q, xI2Q, xJ2Q ? 0 : (int)xH2Q, 72, (double)(m_dpiScale * m_scale * (float)backgroundDpiLevel / (float)m_dpiX), null, 1);

                        // Pixel offsets are divided by the device scale to get page units before
                        // the canvas's own stoz.
                        chart.OffsetWindowOrg_Core(chart.stoz(x + x_pos / (m_dpiScale * m_scale)), chart.stoz(y + y_pos / (m_dpiScale * m_scale)));
                        zbjZ inRect = new zbjZ(x + (x_pos + 1) / (m_dpiScale * m_scale), y + (y_pos + 1) / (m_dpiScale * m_scale), x + (x_pos + pwidth - 1) / (m_dpiScale * m_scale), y + (y_pos + pheight - 1) / (m_dpiScale * m_scale));

                        int v = x32Q.PaintOverlapInRect(chart, inRect, pChild);
                        chart.OffsetWindowOrg_Core(-chart.stoz(x + x_pos / (m_dpiScale * m_scale)), -chart.stoz(y + y_pos / (m_dpiScale * m_scale)));
                        chart.Dispose();

                        // When PaintOverlapInRect returns 0 or less, the tile gets the opaque
                        // color directly; continue still runs the finally, so the sheet is
                        // disposed.
                        if (v <= 0)
                        {
                            xiZQ.FillRectangle(brush2, stoz_x(x) + x_pos, stoz_y(y) + y_pos, pwidth, pheight);
                            continue;
                        }

                        // The translucent fill covers the whole bitmap, on top of the painted
                        // content.
                        sheet.X65bq().FillRectangle(brush, 0, 0, pwidth2, pheight2);
                        image = sheet.X55bq();
                    }
                    finally
                    {
                        sheet.Dispose();
                    }

                    if (image != null)
                    {
                        Rectangle destRect = new Rectangle((stoz_x(x) + x_pos), (stoz_y(y) + y_pos), pwidth, pheight);
                        // The reduced bitmap is stretched to the full tile, for example from 25 by
                        // 25 to 100 by 100 pixels.
                        xiZQ.DrawImage(image, destRect, 0, 0, pwidth2, pheight2, GraphicsUnit.Pixel);
                        image.Dispose();
                    }
                }
            }
        }

        brush.Dispose();
        brush2.Dispose();
        return true;
    }

    internal void Xqwq()
    {
        // Does anything only in canvas mode.
        if (!OZCDC.OZ_USE_CANVAS)
            return;

        ViewerContext.InvokeUI(() => {
            xsZQ = new System.Windows.Controls.Canvas();
            xtZQ = xsZQ;

            System.Windows.Media.TransformGroup tg = new System.Windows.Media.TransformGroup();
            System.Windows.Media.ScaleTransform st = new System.Windows.Media.ScaleTransform();

            // Maps device pixels onto WPF's 96-per-inch units; at 600 dpi the factor is 0.16.
            st.ScaleX = (double)96 / m_dpiX;
            st.ScaleY = (double)96 / m_dpiY;
            tg.Children.Add(st); ((System.Windows.UIElement)Canvas).RenderTransform = tg;
        });
    }

    public void ResetDC(Graphics graphics)
    {
        // Switches to a new Graphics, restoring pixel units, no smoothing and the opaque white
        // brush in xjZQ.
        xiZQ = graphics;
        xiZQ.SmoothingMode = SmoothingMode.None;
        xiZQ.PageUnit = GraphicsUnit.Pixel;
        xjZQ = new SolidBrush(MakeARGB(255, 255, 255, 255));
    }

    public override bool isChartAreaFiguresAtGrayScale()
    {
        return m_grayScale;
    }

    public void SetChartAreaFiguresAtGrayScale(bool b)
    {
        m_grayScale = b;
    }

    public override bool IsImageDisposable()
    {
        // The device resolution is queried on each call; devices at 300 dpi or more return true.
        IntPtr hdc = xiZQ.GetHdc();
        int dpi = OZCDC.GetDeviceCaps(hdc, LOGPIXELSX);
        xiZQ.ReleaseHdc(hdc);

        return 300 <= dpi;
    }

}
