/*
 * Turns device-context style drawing calls into PDF output by forwarding shapes, fills, images and
 * text to an OZPdfWriter. Most coordinates pass through convertX/convertY before they reach the
 * writer. Each page begins with begin_page. The first call opens the document and later calls add
 * a page. A page whose scale is not 1 must end with XIwq. Shapes run through BeginPath/EndPath,
 * where the fill and stroke flags pick the PDF paint operator. Text is written inside
 * BeginText/EndText blocks, branching on rotation and vertical type. DrawString_Exponent also
 * splits '^' and '_' marked characters into reduced runs, using the GDI memory DC created in the
 * constructor for font metrics until Dispose releases it.
 */
using System;
using System.Windows;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using System.Windows.Ink;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;
using System.Windows.Resources;
using System.Windows.Controls.Primitives;
using Xceed.Wpf.Toolkit;
using System.Windows.Annotations;
using oz.viewer.frame;



internal partial class PdfSurface : OZCDC
{
    private string xb3Q = "";
    /// <summary>
    /// Frame passed to the constructor; begin_page asks it for the export file map when it opens
    /// the document.
    /// </summary>
    private OZCMainFrame xc3Q;
    private bool xd3Q;
    /// <summary>
    /// Font size used while drawing: a reduced run in DrawString_Exponent sets it to two thirds of
    /// xC2Q's size, then sets it back to the full size after the run. It starts at 1.
    /// </summary>
    private int xe3Q;
    /// <summary>
    /// Font key state, cleared at the start of every page by begin_page.
    /// </summary>
    private FontKey xf3Q = new FontKey();
    /// <summary>
    /// Resolution used for the LOGFONT height in MakeHFontFromScaleFont_Exponent; the constructor
    /// sets it to the larger of xH2Q and minfontdpi.
    /// </summary>
    private int xg3Q;
    private bool xh3Q;
    /// <summary>
    /// Object passed to begin_page, replaced on every page.
    /// </summary>
    private zkjZ xi3Q;
    /// <summary>
    /// GDI memory DC, created in the constructor and deleted in Dispose; DrawString_Exponent
    /// selects reduced fonts into it and then restores them.
    /// </summary>
    private IntPtr xj3Q = IntPtr.Zero;
    /// <summary>
    /// GDI object handle that Dispose deletes, but only inside the branch where xj3Q is still
    /// non-zero.
    /// </summary>
    private IntPtr xnZQ = IntPtr.Zero;
    /// <summary>
    /// Page scale factor, 1 by default; begin_page and XIwq both test it against 1, so it decides
    /// whether a scaled graphics state is pushed and popped.
    /// </summary>
    private double xk3Q;
    private bool xl3Q;
    private bool xm3Q;
    private bool xn3Q;
    /// <summary>
    /// JPEG quality from the constructor, passed to ShowImageEx by drawBMP.
    /// </summary>
    private int xo3Q;
    /// <summary>
    /// PDF writer that receives every path, fill, text and image operation of this surface.
    /// </summary>
    private OZPdfWriter xkQ;
    /// <summary>
    /// Fill rule for the next EndPath: true means even-odd. EndPath sets it back to true each time.
    /// </summary>
    private bool m_bEvenOdd = true;
    private JavaMap<string, int> xq3Q = new JavaMap<string, int>();
    /// <summary>
    /// Defaults of 792 by 612 points until begin_page stores the real page size.
    /// </summary>
    private double m_dPageHeight;
    private double m_dPageWidth;
    /// <summary>
    /// X origin offset; OffsetWindowOrg subtracts from it, and so does xu3Q for Y.
    /// </summary>
    private double xt3Q;
    private double xu3Q;
    private LinePen xv3Q = null;
    private FillBrush xw3Q = null;
    /// <summary>
    /// Fill flag: EndPath fills the path when it is set and only strokes it when it is not.
    /// </summary>
    private bool xx3Q;
    /// <summary>
    /// Stroke flag: EndPath strokes a filled path as well only when both this and xx3Q are set.
    /// With it off, Polygon skips input with fewer than three points.
    /// </summary>
    private bool xy3Q;
    /// <summary>
    /// True until the first begin_page, which uses it to call BeginDoc instead of NewPage.
    /// </summary>
    private bool xz3Q;
    /// <summary>
    /// Set once begin_page has begun the PDF document.
    /// </summary>
    private bool xA3Q;
    private string m_fileName;
    private bool m_bOptionFlag;
    private int m_nOptionValue;
    private UnicodeCodePageMap xC3Q = UnicodeCodePageMap.XLzbq();
    private int xD3Q = z7uZ.getCodePage(System.Globalization.CultureInfo.CurrentCulture);

    private JavaMap<string, object> xE3Q = new JavaMap<string, object>();

    private OZList<IPdfPathSegment> xF3Q = new OZList<IPdfPathSegment>();
    private bool xQZQ;
    private int xRZQ;

    /// <summary>
    /// Win32 GetGlyphIndicesW: converts a string into glyph indices for the font selected in hdc
    /// and writes them to pgi.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "GetGlyphIndicesW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern uint GetGlyphIndices(IntPtr hdc, String lpsz, int c, [System.Runtime.InteropServices.Out] ushort[] pgi, uint fl);

    /// <summary>
    /// The base class receives fontdpi, and xH2Q is read right after the base call. Page size
    /// defaults, writer, frame, embedding and JPEG settings are stored, and a memory DC is created
    /// that this object owns.
    /// </summary>
    public PdfSurface(AlternativeFontManager pAlternativeFontManager, string fileName, int n_dctype, OZPdfWriter pp, OZCMainFrame pFrame, int nPlainFontSpacing, int nCompatibility,
        int fontdpi, int minfontdpi, bool bFontEmbedd, int nJpgQuality)
        : base(pAlternativeFontManager, n_dctype, nPlainFontSpacing, fontdpi)
    {
        xI2Q = nCompatibility;
        xF2Q = n_dctype;
        m_fileName = fileName;
        m_dPageHeight = (792);
        m_dPageWidth = (612);
        xt3Q = (0);
        xu3Q = (0);
        xv3Q = null;
        xw3Q = null;

        // Example: if xH2Q is 96 and minfontdpi is 300, xg3Q becomes 300; if xH2Q is 600, it
        // becomes 600, truncated to int.
        if (xH2Q > minfontdpi)
        {
            xg3Q = (int)(xH2Q);
        }
        else
        {
            xg3Q = minfontdpi;
        }

        // A zero handle asks for a memory DC compatible with the screen. It serves only for font
        // selection and text metrics, never for output.
        xj3Q = OZCDC.CreateCompatibleDC(System.IntPtr.Zero);
        // Mode 1 is the GDI text mapping mode, so one logical unit is one device pixel in this DC.
        OZCDC.SetMapMode(xj3Q, 1);

        xx3Q = false;
        xy3Q = false;
        xkQ = pp;
        // Makes the first begin_page call BeginDoc rather than NewPage.
        xz3Q = true;
        xc3Q = pFrame;
        xd3Q = false;
        xe3Q = 1;
        xl3Q = bFontEmbedd;
        // Scale 1 means begin_page pushes no extra graphics state and XIwq pops none.
        xk3Q = 1;
        xh3Q = false;
        xm3Q = false;
        xn3Q = false;
        xo3Q = nJpgQuality;
    }

    /// <summary>
    /// Each stoz variant converts a size and rounds it to the nearest int, so callers get whole
    /// device units.
    /// </summary>
    public override int stoz(double size)
    {
        return (int)zyuZ._round(convert(size));
    }

    public override int stoz_x(double size)
    {
        return (int)zyuZ._round(convertX(size));
    }

    public override int stoz_y(double size)
    {
        return (int)zyuZ._round(convertY(size));
    }

    /// <summary>
    /// x5JQ makes repeated calls harmless: the DC and the object in xnZQ are released once, and
    /// base.Dispose runs once.
    /// </summary>
    public override void Dispose()
    {
        if (!x5JQ)
        {
            if (xj3Q != System.IntPtr.Zero)
            {
                // A stock object is selected into the DC before DeleteDC, so no object created
                // here is still selected when the DC goes away.
                System.IntPtr hOldObj = OZCDC.GetStockObject(16);

                OZCDC.SelectObject(xj3Q, hOldObj);
                OZCDC.DeleteDC(xj3Q);
                xj3Q = System.IntPtr.Zero;

                // Zeroing both handles after deletion keeps a later path from touching freed GDI
                // objects.
                if (xnZQ != System.IntPtr.Zero)
                {
                    OZCDC.DeleteObject(xnZQ);
                    xnZQ = System.IntPtr.Zero;
                }
            }

            base.Dispose();
            x5JQ = true;
        }
    }

    /// <summary>
    /// Must be called before drawing on each page. It records pRA, opens the document or a new
    /// page, sets the page size and resets the font key state.
    /// </summary>
    public void begin_page(double width, double height, zkjZ pRA)
    {
        xi3Q = pRA;

        // Only the first call begins the document; every later call starts a new page in the same
        // document.
        if (xz3Q)
        {
            xkQ.BeginDoc(xc3Q.GetMemExportFileMap());
            xA3Q = true;

            // When the viewer context flag is set, the document gets a JavaScript action that
            // calls this.print.
            if (ViewerContext.XkSbq().xOedQ)
            {
                xkQ.AddJavaScriptAction("this.print(\"false\");");
            }
        }
        else
        {
            xkQ.NewPage();
        }

        xz3Q = false;

        m_dPageHeight = height;
        m_dPageWidth = width;

        // Width and height are truncated to int for the writer, while m_dPageWidth/m_dPageHeight
        // keep the double values.
        xkQ.SetPageWidth((int)width);
        xkQ.SetPageHeight((int)height);

        // Font key state does not carry over from one page to the next.
        xf3Q.clear();

        // A scale other than 1 pushes a graphics state here. XIwq pops it again and tests the same
        // condition, so xk3Q must not change between begin_page and XIwq, or the save/restore
        // pairs will no longer match.
        if (xk3Q != 1)
        {
            // Example: with xk3Q = 2 and height 792 the writer scales by 0.5 and translates by
            // 1584 - 1584 = 0; with xk3Q = 0.5 it scales by 2 and translates by 1584 - 396 = 1188.
            xkQ.GStateSave();
            xkQ.Scale(1 / xk3Q, 1 / xk3Q);
            xkQ.Translate(0, height * 2 - height * xk3Q);
        }
    }

    /// <summary>
    /// Ends a page: it pops the state begin_page pushed when the scale is not 1, and does nothing
    /// at scale 1.
    /// </summary>
    public void XIwq()
    {
        if (xk3Q != 1)
        {
            xkQ.GStateRestore();
        }
    }

    /// <summary>
    /// Offsets accumulate with the sign flipped: from 0, calls with x = 5 and then x = 3 leave xt3Q
    /// at -8.
    /// </summary>
    public override void OffsetWindowOrg(double x, double y)
    {
        xt3Q -= x;
        xu3Q -= y;
    }

    /// <summary>
    /// The base call runs first, and the PDF colour is then read from xD2Q, so the writer gets
    /// whatever value the base class stored.
    /// </summary>
    public override int SetTextColor(int crColor)
    {
        int ret = base.SetTextColor(crColor);

        // Stroke and fill both get the text colour, because PDF text may be filled or outlined.
        xkQ.SetRGBColorStroke(zyuZ.GetRValue2(xD2Q), zyuZ.GetGValue2(xD2Q),zyuZ.GetBValue2(xD2Q));
        xkQ.SetRGBColorFill(zyuZ.GetRValue2(xD2Q),zyuZ.GetGValue2(xD2Q),zyuZ.GetBValue2(xD2Q));
        // Resetting both opacities to 1 keeps transparency from an earlier fill from carrying into
        // text.
        xkQ.SetTransparencyStroke(1.0);
        xkQ.SetTransparency(1.0);

        return ret;
    }


    /// <summary>
    /// Calls must pair up: a rectangle pushes a graphics state and clips, and null pops that state.
    /// Unbalanced calls pop some other state. The result is always null.
    /// </summary>
    public override zbjZ SelectClipRect(zbjZ r)
    {
        //CLIPPING REGION START
        if (r == null)
        {
            xkQ.GStateRestore();
        }
        else
        {
            // The save comes before the clip so that the null call can undo the clip with
            // GStateRestore.
            xkQ.GStateSave();

            double x1;
            double x2;
            double y1;
            double y2;

            // Despite their names, x1 and y1 hold converted Y values and x2 and y2 hold converted
            // X values; the path is built as (x2, x1) to (y2, x1) to (y2, y1) to (x2, y1) and
            // back.
            x1 = (convertY(r.xEibQ));
            x2 = (convertX(r.xCibQ));
            y1 = (convertY(r.xFibQ));
            y2 = (convertX(r.xDibQ));

            xkQ.MoveTo(x2, x1); //상 좌
            xkQ.LineTo(y2, x1); //상 우
            xkQ.LineTo(y2, y1); //하 우
            xkQ.LineTo(x2, y1); //하 좌
            xkQ.LineTo(x2, x1); //가상 선

            // NewPath after Clip ends the rectangle path without painting, so the clip outline is
            // never drawn.
            xkQ.Clip();
            xkQ.NewPath();
        }
        //CLIPPING REGION END

        return (null);
    }

    public override void BeginPath()
    {
        BeginPath(true);
    }

    /// <summary>
    /// The rule stays set until the next EndPath, which uses it once and then sets it back to
    /// even-odd.
    /// </summary>
    public override void BeginPath(bool evenOdd)
    {
        m_bEvenOdd = evenOdd;
    }

    /// <summary>
    /// When fill is off, the path is stroked even if xy3Q is false. Only fill-and-stroke and
    /// fill-only choose between the even-odd and nonzero rules. The rule resets to even-odd
    /// afterwards, so a nonzero request applies only to one path.
    /// </summary>
    public override void EndPath()
    {
        if (xy3Q && xx3Q)
        {
            if (m_bEvenOdd)
            {
                xkQ.EoFillAndStroke();
            }
            else
            {
                xkQ.FillAndStroke();
            }
        }
        else
        {
            if (xx3Q)
            {
                if (m_bEvenOdd)
                {
                    xkQ.EoFill();
                }
                else
                {
                    xkQ.Fill();
                }
            }
            else
            {
                xkQ.Stroke();
            }
        }

        m_bEvenOdd = true;
    }

    /// <summary>
    /// Arc and Pie take angles in radians and pass degrees to the writer, from s to s + arcLength.
    /// </summary>
    public override void Arc(double x1, double y1, double x2, double y2, double s, double arcLength)
    {
        BeginPath();

        // Example: s = π/2 and arcLength = π give a start of 90 degrees and an end of 270 degrees.
        xkQ.Arc(convertX(x1), convertY(y1), convertX(x2), convertY(y2), s * 180.0 / System.Math.PI, (s + arcLength) * 180.0 / System.Math.PI);

        EndPath();
    }

    public override void Pie(double x1, double y1, double x2, double y2, double s, double arcLength)
    {
        BeginPath();

        xkQ.Pie(convertX(x1), convertY(y1), convertX(x2), convertY(y2), s * 180.0 / System.Math.PI, (s + arcLength) * 180.0 / System.Math.PI);

        EndPath();
    }

    /// <summary>
    /// Nothing is drawn when nCount is below 1, and nothing is drawn when the stroke flag is off
    /// and there are fewer than three points. Only the first nCount entries of lpPoints are read.
    /// </summary>
    public override void Polygon(zajZ[] lpPoints, int nCount)
    {
        if (nCount < 1)
        {
            return;
        }

        if (!xy3Q)
        {
            if (nCount < 3)
            {
                return;
            }
        }

        BeginPath();

        xkQ.MoveTo(convertX(lpPoints[0].xT3Q), convertY(lpPoints[0].xU3Q));

        for (int i = 1; i < nCount; i++)
        {
            xkQ.LineTo(convertX(lpPoints[i].xT3Q), convertY(lpPoints[i].xU3Q));
        }

        // A line back to the first point is added only when the last point differs, so a closed
        // input does not get a zero-length segment before ClosePath.
        if (lpPoints[0].xT3Q != lpPoints[nCount - 1].xT3Q ||
           lpPoints[0].xU3Q != lpPoints[nCount - 1].xU3Q)
        {
            xkQ.LineTo(convertX(lpPoints[0].xT3Q), convertY(lpPoints[0].xU3Q));
        }

        xkQ.ClosePath();

        EndPath();
    }

    /// <summary>
    /// Unlike Polygon, this path does not go through BeginPath/EndPath; it is always stroked,
    /// whatever the fill flag says.
    /// </summary>
    public override void Polyline(zajZ[] lpPoints, int nCount)
    {
        if (nCount < 1)
        {
            return;
        }

        xkQ.MoveTo(convertX(lpPoints[0].xT3Q), convertY(lpPoints[0].xU3Q));

        for (int i = 1; i < nCount; i++)
        {
            xkQ.LineTo(convertX(lpPoints[i].xT3Q), convertY(lpPoints[i].xU3Q));
        }

        xkQ.Stroke();
    }


    public override void Rectangle(double x1, double y1, double x2, double y2)
    {
        BeginPath();

        xkQ.Rectangle(convertX(x1), convertY(y1), convertX(x2), convertY(y2));

        EndPath();
    }

    /// <summary>
    /// Coordinates go to the writer unconverted, so callers must already pass PDF page units.
    /// </summary>
    public override void Rectangle_Core(int x1, int y1, int x2, int y2)
    {
        BeginPath();

        xkQ.Rectangle(x1, y1, x2, y2);

        EndPath();
    }


    public override void FillSolidRect(double x, double y, double cx, double cy, int clr)
    {
        FillSolidRect(x, y, cx, cy, clr, false);
    }

    /// <summary>
    /// The fill colour is set inside a saved graphics state, so the colour and the opacity
    /// alpha/255 end with GStateRestore. Example: alpha 128 gives about 0.502 and alpha 255 gives
    /// 1.0.
    /// </summary>
    public override void FillAlphaRect(zbjZ lpRect, int clr, int alpha, bool bInflateRect)
    {
        xkQ.GStateSave();
        xkQ.SetRGBColorFill(zyuZ.GetRValue2(clr), zyuZ.GetGValue2(clr), zyuZ.GetBValue2(clr));
        xkQ.Rectangle(convertX(lpRect.xCibQ), convertY(lpRect.xEibQ), convertX(lpRect.xDibQ), convertY(lpRect.xFibQ));
        xkQ.SetTransparency((double)alpha / 255.0);
        xkQ.Fill();
        xkQ.GStateRestore();
    }

    /// <summary>
    /// (x, y) and (x + cx, y + cy) are converted as opposite corners. The fill is fully opaque and
    /// sits inside a saved graphics state, so it does not change the current colour.
    /// </summary>
    public override void FillSolidRect(double x, double y, double cx, double cy, int clr, bool bInflateRect)
    {
        xkQ.GStateSave();
        xkQ.SetRGBColorFill(zyuZ.GetRValue2(clr), zyuZ.GetGValue2(clr), zyuZ.GetBValue2(clr));
        xkQ.Rectangle(convertX(x), convertY(y), convertX(x + cx), convertY(y + cy));
        xkQ.SetTransparency(1.0);
        xkQ.Fill();
        xkQ.GStateRestore();
    }


    /// <summary>
    /// Fills the four border sides in the frame colour: mode 1 inside the box, mode 2 centred on
    /// its edges and mode 3 outside it. Sides of width 0 are skipped.
    /// </summary>
    public override void paintSolidFrame(int mode, double x, double y, double w, double h, double left, double top, double right, double bottom, int color)
    {
        // Example with mode 2, x = 0, w = 100 and left = right = 4: l = -2 and r = 102, so the
        // left side covers -2 to 2 and the right side covers 98 to 102.
        double l = x, t = y, r = x + w, b = y + h;
        if (mode == 2)
        {
            l -= left / 2;
            t -= top / 2;
            r += right / 2;
            b += bottom / 2;
        }
        else if (mode == 3)
        {
            l -= left;
            t -= top;
            r += right;
            b += bottom;
        }
        // Top and bottom span the full width l to r and left and right span the full height t to
        // b, so the corner squares are painted twice.
        if (top > 0) FillSolidRect(l, t, r - l, top, color);
        if (left > 0) FillSolidRect(l, t, left, b - t, color);
        if (bottom > 0) FillSolidRect(l, b - bottom, r - l, bottom, color);
        if (right > 0) FillSolidRect(r - right, t, right, b - t, color);
    }

    /// <summary>
    /// Nothing is drawn when the image or its bitmap is null.
    /// </summary>
    public override void drawOZImage(OZReportImage image, double x, double y, double cx, double cy, int imageStyle)
    {
        if (image == null) return;

        BufferedImage bitmap = image.Xygq();

        if (bitmap == null) return;

        // Width and height are differences of the rounded ends rather than a rounded size, so
        // images that meet in report units also meet after rounding.
        drawOZImage_(bitmap, image.XFDq(),
            stoz_x(x), stoz_y(y), stoz_x(x + cx) - stoz_x(x), stoz_y(y + cy) - stoz_y(y),
            stoz(image.XCDq()), stoz(image.XBDq()), imageStyle);
    }

    /// <summary>
    /// An exception from ShowImageEx is caught and logged, so the image is left out but the page
    /// continues and GStateRestore still pairs with the save.
    /// </summary>
    public void drawBMP(BufferedImage bitmap, double x, double y, double cx, double cy)
    {
        xkQ.GStateSave();

        try {
            xkQ.ShowImageEx(bitmap, convertX(x), convertY(y), convertX(x + cx) - convertX(x), convertY(y + cy) - convertY(y), 0, xo3Q);
        }
        catch (System.Exception e) {
            ViewerException.printStackTrace_Debug(e);
        }

        xkQ.GStateRestore();
    }


    /// <summary>
    /// Always returns true, including for an empty string, which draws nothing. Non-zero rotation
    /// takes the inclined path. Otherwise the vertical type picks horizontal, vertical or ±90
    /// degree drawing, and a type that no case matches draws nothing.
    /// </summary>
    public override bool DrawString2(int nRotation, double x, double y, string str, double spacing, int type, bool printAndSymbol, double maxWidth,
            double justifySize, int nAdjust, double textWidth)
    {
        int length = JavaStringMethods.length(str);
        if (length < 1)
        {
            return true;
        }

        int rendering;

        // Inclined text moves its y down by XLvq() before drawing; the decoration call gets the
        // unshifted y.
        if (nRotation != 0)
        {
            xkQ.BeginText();

            // A negative textWidth means the caller did not measure the text, so it is measured
            // here with GetUniExtent.
            if (textWidth < 0)
            {
                textWidth = GetUniExtent(str);
            }

            drawInclineString(str, x, y - XLvq(), spacing, printAndSymbol, maxWidth, nRotation, justifySize, nAdjust, textWidth);

            xkQ.EndText();

            // A non-zero XkDq() value adds a separately drawn style after the text block has
            // closed.
            rendering = xC2Q.XkDq();

            if (rendering != 0)
            {
                // The styled length is justifySize when positive, else the text width plus the
                // gaps between characters. Example: width 50, spacing 2, 5 characters give 50 + 2
                // × 4 = 58.
                DrawVStyle2_Incline(rendering, x, y, justifySize > 0 ? justifySize : textWidth + spacing * (length - 1), maxWidth, nRotation);
            }
        }
        else
        {
            switch (type)
            {
                case (int)ozFontVertical.OZ_FONT_VERTICAL_ROLATION_90:
                    {
                        xkQ.BeginText();

                        drawStringV(str, x, y, spacing, justifySize);

                        xkQ.EndText();

                        rendering = xC2Q.XkDq();

                        if (rendering != 0)
                        {
                            // In vertical text each character takes three quarters of XOvq().
                            // Example: XOvq() = 12 and 4 characters with spacing 1 give 36 + 3 =
                            // 39.
                            DrawVStyle2(rendering, x, y, (justifySize > 0 ? justifySize : XOvq() * 3d / 4d * length + spacing * (length - 1)), maxWidth);
                        }
                    }
                    break;
                case (int)ozFontVertical.OZ_FONT_VERTICAL_HROLATION_NONE:
                case (int)ozFontVertical.OZ_FONT_VERTICAL_CHECKFLAG:
                    {
                        xkQ.BeginText();

                        if (textWidth < 0)
                        {
                            textWidth = GetUniExtent(str);
                        }

                        drawStringH(str, x, y, spacing, justifySize, nAdjust, textWidth);

                        xkQ.EndText();

                        rendering = xC2Q.XkDq();

                        if (rendering != 0)
                        {
                            DrawStyle2(rendering, x, y, justifySize > 0 ? justifySize : textWidth + spacing * (length - 1));
                        }
                    }
                    break;
                case (int)ozFontVertical.OZ_FONT_VERTICAL_ROLATION_270:
                case (int)ozFontVertical.OZ_FONT_VERTICAL_HROLATION_270:
                    {
                        xkQ.BeginText();

                        if (textWidth < 0)
                        {
                            textWidth = GetUniExtent(str);
                        }

                        drawInclineString(str, x, y - XLvq(), spacing, printAndSymbol, maxWidth, -90, justifySize, nAdjust, textWidth);

                        xkQ.EndText();

                        rendering = xC2Q.XkDq();

                        if (rendering != 0)
                        {
                            DrawVStyle2_Incline(rendering, x, y, justifySize > 0 ? justifySize : textWidth + spacing * (length - 1), maxWidth, -90);
                        }
                    }
                    break;
                case (int)ozFontVertical.OZ_FONT_VERTICAL_HROLATION_90:
                {
                    xkQ.BeginText();

                    // The string is reversed and measured in its reversed form before it is drawn
                    // at 90 degrees.
                    String temp = zyuZ.MakeReverse(str);

                    if (textWidth < 0)
                    {
                        textWidth = GetUniExtent(temp);
                    }

                    drawInclineString(temp, x, y - XLvq(), spacing, printAndSymbol, maxWidth, 90, justifySize, nAdjust, textWidth);

                    xkQ.EndText();

                    rendering = xC2Q.XkDq();

                    if (rendering != 0)
                    {
                        DrawVStyle2_Incline(rendering, x, y, justifySize > 0 ? justifySize : textWidth + spacing * (length - 1), maxWidth, 90);
                    }
                }
                    break; 
            }
        }

        return true;
    }

    /// <summary>
    /// Builds a GDI font for reduced runs and returns a new handle that the caller must delete;
    /// DrawString_Exponent deletes it before returning. hDC is only borrowed for metrics and gets
    /// its old font back.
    /// </summary>
    protected IntPtr MakeHFontFromScaleFont_Exponent(IntPtr hDC)
    {
        // The face name goes through xL2Q's lookup when xL2Q is present, and then through
        // s_getInternalFontName with XrDq().
        string faceName = xC2Q.getName();
        if (xL2Q != null)
        {
            faceName = xL2Q.Lookup(xC2Q.getName());
        }

        faceName = OZCFont.s_getInternalFontName(faceName, xC2Q.XrDq());

        OZCDC.LOGFONT lf = new OZCDC.LOGFONT();
        // Charset 1 is the GDI default character set.
        lf.lfCharSet = 1;
        // A negative height asks GDI for the character height without internal leading. Example
        // with integer math, size 12 and xg3Q 300: 12 × 300 / 72 = 50, and -50 × 2 / 3 = -33.
        lf.lfHeight    = -(int)zyuZ._round(xC2Q.getSize()* xg3Q/ 72.0)*2/3;
        lf.lfFaceName = faceName;

        bool isBold = (xC2Q.XjDq() != 0)?true:false;

        // Mode 0 forces isBold off, mode 2 clears it when xz2Q is set, mode 3 keeps it only when
        // xz2Q is set, and any other mode keeps XjDq().
        switch (xG2Q)
        {
            case 0:
                isBold = false;
                break;
            case 2:
                isBold = xz2Q ? false : isBold;
                break;
            case 3:
                isBold = xz2Q ? isBold : false;
                break;
        }

        if (isBold)
        {
            lf.lfItalic = 0;
            lf.lfWeight = 400;
        }
        else
        {
            lf.lfItalic = xC2Q.XnDq() ? (byte)1 : (byte)0;
            lf.lfWeight = xC2Q.XmDq() ? 700 : 400;
        }

        IntPtr hFont = OZCDC.CreateFontIndirect(lf);

        // A width other than 100 percent needs the font's average character width, so the first
        // font is selected just long enough to read TEXTMETRIC and is then deleted and rebuilt
        // with lfWidth.
        int width = xC2Q.getWidth();

        if (width != 100)
        {
            if (width < 1)
            {
                width = 1;
            }

            // The previous font is selected back right after reading the metrics, so hDC's
            // selection stays as it was.
            IntPtr hOldFont = OZCDC.SelectObject(hDC, hFont);
            OZCDC.TEXTMETRIC stm;
            stm = new OZCDC.TEXTMETRIC();
            OZCDC.GetTextMetrics(hDC, out stm);
            OZCDC.SelectObject(hDC, hOldFont);

            lf.lfWidth = (int)zyuZ._round(stm.tmAveCharWidth * width / 100.0);

            if (lf.lfWidth < 1)
            {
                lf.lfWidth = 1;
            }

            // Example: tmAveCharWidth 20 and width 150 give lfWidth 30. A width of 0 or less
            // becomes 1 percent, and the result is kept at least 1.
            OZCDC.DeleteObject(hFont);
            hFont = OZCDC.CreateFontIndirect(lf);
        }

        return hFont;
    }

    /// <summary>
    /// Handles '^' and '_' markup: a marker makes the next single character a superscript (type 1)
    /// or subscript (type -1) run, drawn with a two-thirds font and shifted off the baseline.
    /// Always returns true.
    /// </summary>
    public override bool DrawString_Exponent(int nRotation, double x, double y, string str, bool bReverse, double spacing, 
            int s_type, bool printAndSymbol, double maxWidth)
    {
        int line_count = 0;

        OZList<string> list = new OZList<string>();
        IntArray types = new IntArray();

        int str_count = JavaStringMethods.length(str);
        char chr;
        int t_str = 0;
        int cur_type = 0;

        TextBuilder line = new TextBuilder();
        int this_type = 0;

        int i;

        // Example: "x^2y" gives the runs "x" (0), "2" (1) and "y" (0). A marker right after
        // another marker is kept as a literal character, so "^^" draws "^" as a superscript.
        for (i = 0; i < str_count; i++)
        {
            chr = JavaStringMethods.charAt(str, i);

            t_str = 0;
            switch (chr)
            {
                case '_':
                    if (cur_type == 0)
                        t_str = -1;
                    break;
                case '^':
                    if (cur_type == 0)
                        t_str = 1;
                    break;
            }

            // A marker only sets cur_type; the character written next resets cur_type to 0, so
            // each marker affects exactly one character.
            if (t_str != 0)
            {
                cur_type = t_str;
            }
            else
            {
                line_count++;

                // A run ends whenever the type changes. With bReverse each run is reversed and
                // inserted at the front, so the whole string comes out reversed while every run
                // keeps its type.
                if (cur_type != this_type && line.size() > 0)
                {
                    if (bReverse)
                    {
                        list.InsertAt(0, zyuZ.MakeReverse(line.XJnq()));
                        types.InsertAt(0, this_type);
                    }
                    else
                    {
                        list.Add(line.XJnq()); 
                        types.Add(this_type);
                    }

                    line.XKgq();
                    this_type = cur_type;
                }
                // The first character of a new run sets the run's type.
                if (line.size() == 0)
                    this_type = cur_type;

                line.writeChar(chr);

                cur_type = t_str;
            }
        }

        if (line.size() > 0)
        {
            if (bReverse)
            {
                list.InsertAt(0, zyuZ.MakeReverse(line.XJnq()));
                types.InsertAt(0, this_type);
            }
            else
            {
                list.Add(line.XJnq());
                types.Add(this_type);
            }
        }

        // line_count counts only written characters, so a string made only of markers returns
        // before any font is created.
        if (line_count < 1)
        {
            return true;
        }

        double string_length = -1;
        
        // These metrics come from xK2Q with its current full-size font and are reused for every
        // superscript and subscript shift below.
        OZCDC.TEXTMETRIC tm = new OZCDC.TEXTMETRIC();
        OZCDC.GetTextMetrics(xK2Q, out tm);
        
        IntPtr hDefFont;
        
        // With xJ2Q set no default font is created, and hDefFont stays zero, so the cleanup at the
        // end skips it.
        if (xJ2Q)
        {
            hDefFont = (IntPtr)0;
        }
        else
        {
            hDefFont = MakeHFontFromOZFont_Exponent();
        }
        
        // The font currently selected in xj3Q is saved so each reduced run can put it back.
        // Measuring must use the full-size font between runs.
        IntPtr hCurMemFont = OZCDC.GetCurrentObject(xj3Q, 6);
        // The reduced font is created once and selected into xj3Q only while a reduced run is
        // drawn.
        IntPtr hCurFont = MakeHFontFromScaleFont_Exponent(xj3Q);
        
        double x_add = 0;
        double y_add = 0;

        double right_x_add = 0;
        double right_y_add = 0;

        if (nRotation != 0)
        {
            // sin is taken as an absolute value, while cos keeps its sign.
            double sin = System.Math.Abs(System.Math.Sin((nRotation) * System.Math.PI / 180));
            double cos = System.Math.Cos((nRotation) * System.Math.PI / 180);

            string text;
            int type;
            double all_str_length, this_uni_str_len;

            if (nRotation > 0)
            {
                xkQ.BeginText();

                all_str_length = GetUniExtent_Exponent(str, bReverse, ref line_count);

                all_str_length = all_str_length + spacing * (line_count - 1);

                // Positive rotation starts y higher by the full rotated extent, all_str_length ×
                // sin + XOvq() × cos - XLvq(); the same amount is taken off again before the
                // decoration is drawn.
                y = y + all_str_length * sin + XOvq() * cos - XLvq();

                for (i = 0; i < list.GetCount(); i++)
                {
                    text = list.GetAt(i);
                    type = types.GetAt(i);

                    if (type == 0)
                    {
                        //for Normal Text
                        string_length = GetUniExtent(text);
                        this_uni_str_len = string_length + spacing * JavaStringMethods.length(text);
                        drawInclineString(text, x + x_add, y - XLvq() - y_add -
                                    (this_uni_str_len * sin + XOvq() * cos) + XLvq(),
                                    spacing, printAndSymbol, maxWidth, nRotation, 0, 1, string_length);

                        // Each run moves the pen along the angle. Example at 30 degrees: a run 20
                        // long adds 17.32 to x_add and 10 to y_add.
                        x_add = x_add + this_uni_str_len * cos;
                        y_add = y_add + this_uni_str_len * sin;
                    }
                    else
                    {
                        // Each reduced run temporarily changes the font size, the font selected in
                        // xj3Q and xH2Q. All three must be restored before the next run, or
                        // later measurements would use the reduced metrics.
                        xe3Q = xC2Q.getSize() * 2 / 3;

                        OZCDC.SelectObject(xj3Q, hCurFont);

                        double ascent;

                        if (xJ2Q)
                        {
                            // In this mode the ascent is scaled with 48 instead of 72. xH2Q is set
                            // to 110592/size during the run and to 73728/size after it, a ratio of
                            // 1.5. Example: size 12 gives 9216 during the run and 6144 after.
                            ascent = tm.tmAscent * 48d / xH2Q;
                            xH2Q = 110592f / xC2Q.getSize();
                        }
                        else
                        {
                            OZCDC.SelectObject(xK2Q, hDefFont);

                            OZCDC.TEXTMETRIC tm2;
                            tm2 = new OZCDC.TEXTMETRIC();
                            OZCDC.GetTextMetrics(xK2Q, out tm2);

                            ascent = tm2.tmAscent * 72d / xH2Q;
                        }

                        
                        // Superscripts move by half the full-size ascent and subscripts by half
                        // the full-size descent, split into x and y by the rotation.
                        if (type > 0)
                        {
                            right_x_add = -tm.tmAscent / 2  * sin * 72d / xH2Q;
                            right_y_add = -tm.tmAscent / 2  * cos * 72d / xH2Q;
                        }
                        else
                        {
                            right_x_add = tm.tmDescent / 2  * sin * 72d / xH2Q;
                            right_y_add = tm.tmDescent / 2  * cos * 72d / xH2Q;
                        }

                        string_length = GetUniExtent(text);
                        this_uni_str_len = string_length + spacing * JavaStringMethods.length(text);

                        drawInclineString(text, x + right_x_add + x_add,
                                    y - ascent + right_y_add - y_add -
                                    (this_uni_str_len * sin + XOvq() * cos) + XLvq(),
                                    spacing, printAndSymbol, maxWidth, nRotation, 0, 1, string_length);

                        x_add = x_add + this_uni_str_len * cos;
                        y_add = y_add + this_uni_str_len * sin;

                        // After the run xH2Q becomes 73728/size, or xK2Q gets xM2Q selected again,
                        // whatever it held before the run.
                        if (xJ2Q)
                        {
                            xH2Q = 73728d / xC2Q.getSize();
                        }
                        else
                        {
                            OZCDC.SelectObject(xK2Q, xM2Q);
                        }

                        OZCDC.SelectObject(xj3Q, hCurMemFont);
                        xe3Q = xC2Q.getSize();
                    }
                }

                xkQ.EndText();

                // Taking off the start shift here gives the decoration the original origin, not
                // the raised one.
                y = y - (all_str_length * sin + XOvq() * cos - XLvq());

                int rendering = xC2Q.XkDq();

                if (rendering != 0)
                {
                    DrawVStyle2_Incline(rendering, x, y, all_str_length, maxWidth, nRotation);
                }
            }
            else
            {
                // For zero or negative rotation the runs start at the given y, and right_y_add
                // carries the rotated advance, so later runs move along the angle.
                xkQ.BeginText();

                for (i = 0; i < list.GetCount(); i++)
                {
                    text = list.GetAt(i);
                    type = types.GetAt(i);

                    if (type == 0)
                    {
                        //for Normal Text
                        string_length = GetUniExtent(text);
                        drawInclineString(text, x + x_add, y - XLvq() + right_y_add, spacing, printAndSymbol, maxWidth, nRotation, 0, 1, string_length);

                        x_add = x_add + (string_length + spacing * JavaStringMethods.length(text)) * cos;
                        right_y_add = right_y_add + (string_length + spacing * JavaStringMethods.length(text)) * sin;
                    }
                    else
                    {
                        xe3Q = xC2Q.getSize() * 2 / 3;

                        OZCDC.SelectObject(xj3Q, hCurFont);

                        double ascent;

                        if (xJ2Q)
                        {
                            ascent = tm.tmAscent * 48d / xH2Q;
                            xH2Q = 110592f / xC2Q.getSize();
                        }
                        else
                        {
                            OZCDC.SelectObject(xK2Q, hDefFont);

                            OZCDC.TEXTMETRIC tm2;
                            tm2 = new OZCDC.TEXTMETRIC();
                            OZCDC.GetTextMetrics(xK2Q, out tm2);

                            ascent = tm2.tmAscent * 72d / xH2Q;
                        }

                        
                        if (type > 0)
                        {
                            right_x_add = -tm.tmAscent / 2 * sin * 72d / xH2Q;
                            y_add = -tm.tmAscent / 2 * cos * 72d / xH2Q;
                        }
                        else
                        {
                            right_x_add = tm.tmDescent / 2 * sin * 72d / xH2Q;
                            y_add = tm.tmDescent / 2 * cos * 72d / xH2Q;
                        }

                        string_length = GetUniExtent(text);
                        drawInclineString(text, x - right_x_add + x_add, y - ascent + y_add + right_y_add, spacing, printAndSymbol, maxWidth, nRotation, 0, 1, string_length);

                        x_add = x_add + (string_length + spacing * JavaStringMethods.length(text)) * cos;
                        right_y_add = right_y_add + (string_length + spacing * JavaStringMethods.length(text)) * sin;

                        if (xJ2Q)
                        {
                            xH2Q = 73728d / xC2Q.getSize();
                        }
                        else
                        {
                            OZCDC.SelectObject(xK2Q, xM2Q);
                        }

                        OZCDC.SelectObject(xj3Q, hCurMemFont);

                        xe3Q = xC2Q.getSize();
                    }
                }
                
                xkQ.EndText();

                // The full measured length is needed only for the decoration, so
                // GetUniExtent_Exponent runs only when a style is set.
                int rendering = xC2Q.XkDq();

                if (rendering != 0)
                {
                    all_str_length = GetUniExtent_Exponent(str, bReverse, ref line_count);

                    all_str_length = all_str_length + spacing * (line_count - 1);
                    DrawVStyle2_Incline(rendering, x, y, all_str_length, maxWidth, nRotation);
                }
            }
        }
        else
        {
            // Without rotation the vertical type chooses the layout; each case repeats the shrink,
            // draw and restore steps for reduced runs.
            switch (s_type)
            {
                case (int)ozFontVertical.OZ_FONT_VERTICAL_ROLATION_90:
                    {
                        string text;
                        int type;

                        xkQ.BeginText();

                        for (i = 0; i < list.GetCount(); i++)
                        {
                            text = list.GetAt(i);
                            type = types.GetAt(i);

                            if (type == 0)
                            {
                                //for Normal Text
                                drawStringV(text, x, y + right_y_add, spacing, 0);

                                // The cast applies to XOvq() before the multiply, so the integer
                                // math truncates. Example: XOvq() = 13.6 gives 13 × 3 / 4 = 9,
                                // plus spacing, per character.
                                right_y_add = right_y_add + ((int)XOvq() * 3 / 4 + spacing) * JavaStringMethods.length(text);
                            }
                            else
                            {
                                xe3Q = xC2Q.getSize() * 2 / 3;

                                OZCDC.SelectObject(xj3Q, hCurFont);

                                // In vertical text the reduced run moves along the column through
                                // right_x_add, which is added to y in the drawStringV call.
                                if (xJ2Q)
                                {
                                    if (type > 0)
                                    {
                                        right_x_add = (tm.tmAscent / 2 * 72 - tm.tmAscent * 48) / xH2Q;
                                    }
                                    else
                                    {
                                        right_x_add = XLvq() + (tm.tmDescent / 2 * 72 - tm.tmAscent * 48) / xH2Q;
                                    }
                                    xH2Q = 110592f / xC2Q.getSize();
                                }
                                else
                                {
                                    OZCDC.SelectObject(xK2Q, hDefFont);

                                    OZCDC.TEXTMETRIC tm2;
                                    tm2 = new OZCDC.TEXTMETRIC();
                                    OZCDC.GetTextMetrics(xK2Q, out tm2);

                                    if (type > 0)
                                    {
                                        right_x_add = (tm.tmAscent / 2 - tm2.tmAscent) * 72 / xH2Q;
                                    }
                                    else
                                    {
                                        right_x_add = XLvq() + (tm.tmDescent / 2 - tm2.tmAscent) * 72 / xH2Q;
                                    }
                                }

                                drawStringV(text, x, y + right_y_add + right_x_add, spacing, 0);
                                right_y_add = right_y_add + ((int)XOvq() * 3 / 4 + spacing) * JavaStringMethods.length(text);

                                if (xJ2Q)
                                {
                                    xH2Q = 73728d / xC2Q.getSize();
                                }
                                else
                                {
                                    OZCDC.SelectObject(xK2Q, xM2Q);
                                }

                                OZCDC.SelectObject(xj3Q, hCurMemFont);

                                xe3Q = xC2Q.getSize();
                            }
                        }

                        xkQ.EndText();

                        int rendering = xC2Q.XkDq();

                        if (rendering != 0)
                        {
                            // The decoration length here uses three quarters of XOvq() per counted
                            // character plus the gaps, without integer truncation.
                            double str_length = XOvq() * 3 / 4 * line_count + spacing * (line_count - 1);

                            DrawVStyle2(rendering, x, y, str_length, maxWidth);
                        }
                    }
                    break;
                case (int)ozFontVertical.OZ_FONT_VERTICAL_HROLATION_NONE:
                case (int)ozFontVertical.OZ_FONT_VERTICAL_CHECKFLAG:
                    {
                        string text;
                        int type;

                        xkQ.BeginText();

                        for (i = 0; i < list.GetCount(); i++)
                        {
                            text = list.GetAt(i);
                            type = types.GetAt(i);

                            // Horizontal runs advance along x through right_x_add. right_y_add
                            // holds only the vertical shift of the latest reduced run, and normal
                            // runs never use it.
                            if (type == 0)
                            {
                                //for Normal Text
                                string_length = GetUniExtent(text);
                                drawStringH(text, x + right_x_add, y, spacing, 0, 1, string_length);

                                right_x_add = right_x_add + string_length + spacing * JavaStringMethods.length(text);
                            }
                            else
                            {
                                xe3Q = xC2Q.getSize() * 2 / 3;

                                OZCDC.SelectObject(xj3Q, hCurFont);

                                // Superscripts are raised and subscripts lowered relative to the
                                // full-size ascent of the reduced font; the first branch uses the
                                // stored tm for both.
                                if (xJ2Q)
                                {
                                    if (type > 0)
                                    {
                                        right_y_add = (tm.tmAscent / 2 * 72 - tm.tmAscent * 48) / xH2Q;
                                    }
                                    else
                                    {
                                        right_y_add = XLvq() + (tm.tmDescent / 2 * 72 - tm.tmAscent * 48) / xH2Q;
                                    }
                                    xH2Q = 110592f / xC2Q.getSize();
                                }
                                else
                                {
                                    OZCDC.SelectObject(xK2Q, hDefFont);

                                    OZCDC.TEXTMETRIC tm2;
                                    tm2 = new OZCDC.TEXTMETRIC();
                                    OZCDC.GetTextMetrics(xK2Q, out tm2);

                                    if (type > 0)
                                    {
                                        right_y_add = (tm.tmAscent / 2 - tm2.tmAscent) * 72d / xH2Q;
                                    }
                                    else
                                    {
                                        right_y_add = XLvq() + (tm.tmDescent / 2 - tm2.tmAscent) * 72d / xH2Q;
                                    }
                                }

                                string_length = GetUniExtent(text);
                                drawStringH(text, x + right_x_add, y + right_y_add, spacing, 0, 1, string_length);
                                right_x_add = right_x_add + string_length + spacing * JavaStringMethods.length(text);

                                if (xJ2Q)
                                {
                                    xH2Q = 73728d / xC2Q.getSize();
                                }
                                else
                                {
                                    OZCDC.SelectObject(xK2Q, xM2Q);
                                }

                                OZCDC.SelectObject(xj3Q, hCurMemFont);

                                xe3Q = xC2Q.getSize();
                            }
                        }

                        xkQ.EndText();

                        int rendering = xC2Q.XkDq();

                        if (rendering != 0)
                        {
                            string_length = GetUniExtent_Exponent(str, bReverse, ref line_count);

                            string_length = string_length + spacing * (line_count - 1);
                            DrawStyle2(rendering, x, y, string_length);
                        }
                    }
                    break;
                case (int)ozFontVertical.OZ_FONT_VERTICAL_ROLATION_270:
                case (int)ozFontVertical.OZ_FONT_VERTICAL_HROLATION_270:
                {
                    string text;
                    int type;

                    xkQ.BeginText();

                    for (i = 0; i < list.GetCount(); i++)
                    {
                        text = list.GetAt(i);
                        type = types.GetAt(i);

                        // At -90 degrees each run moves down the column through right_y_add, and a
                        // reduced run shifts sideways in x by its half-ascent or half-descent
                        // offset.
                        if (type == 0)
                        {
                            //for Normal Text
                            string_length = GetUniExtent(text);
                            drawInclineString(text, x, y - XLvq() + right_y_add, spacing, printAndSymbol, maxWidth, -90, 0, 1, string_length);

                            right_y_add = right_y_add + string_length + spacing * JavaStringMethods.length(text);
                        }
                        else
                        {
                            xe3Q = xC2Q.getSize() * 2 / 3;

                            OZCDC.SelectObject(xj3Q, hCurFont);

                            double ascent;

                            if (xJ2Q)
                            {
                                ascent = tm.tmAscent * 48d / xH2Q;
                                xH2Q = 110592f / xC2Q.getSize();
                            }
                            else
                            {
                                OZCDC.SelectObject(xK2Q, hDefFont);

                                OZCDC.TEXTMETRIC tm2;
                                tm2 = new OZCDC.TEXTMETRIC();
                                OZCDC.GetTextMetrics(xK2Q, out tm2);

                                ascent = tm2.tmAscent * 72d / xH2Q;
                            }

                            
                            if (type > 0)
                            {
                                y_add = -tm.tmAscent / 2 * 72d / xH2Q;
                            }
                            else
                            {
                                y_add = tm.tmDescent / 2 * 72d / xH2Q;
                            }

                            string_length = GetUniExtent(text);
                            drawInclineString(text, x - y_add, y - ascent + right_y_add, spacing, printAndSymbol, maxWidth, -90, 0, 1, string_length);

                            right_y_add = right_y_add + string_length + spacing * JavaStringMethods.length(text);

                            if (xJ2Q)
                            {
                                xH2Q = 73728d / xC2Q.getSize();
                            }
                            else
                            {
                                OZCDC.SelectObject(xK2Q, xM2Q);
                            }

                            OZCDC.SelectObject(xj3Q, hCurMemFont);

                            xe3Q = xC2Q.getSize();
                        }
                    }
                    
                    xkQ.EndText();

                    int rendering = xC2Q.XkDq();

                    if (rendering != 0)
                    {
                        string_length = GetUniExtent_Exponent(str, bReverse, ref line_count);

                        string_length = string_length + spacing * (line_count - 1);
                        DrawVStyle2_Incline(rendering, x, y, string_length, maxWidth, -90);
                    }
                }
                    break;
                case (int)ozFontVertical.OZ_FONT_VERTICAL_HROLATION_90:
                {
                    string text;
                    int type;

                    xkQ.BeginText();

                    // At 90 degrees the runs are drawn last to first, so the first run ends up at
                    // the far end of the column.
                    for (i = list.GetCount() -1; i >= 0; i--)
                    {
                        text = list.GetAt(i);
                        type = types.GetAt(i);

                        if (type == 0)
                        {
                            //for Normal Text
                            string_length = GetUniExtent(text);
                            drawInclineString(text, x, y - XLvq() + right_y_add, spacing, printAndSymbol, maxWidth, 90, 0, 1, string_length);

                            right_y_add = right_y_add + string_length + spacing * JavaStringMethods.length(text);
                        }
                        else
                        {
                            xe3Q = xC2Q.getSize() * 2 / 3;

                            OZCDC.SelectObject(xj3Q, hCurFont);

                            double ascent;

                            if (xJ2Q)
                            {
                                ascent = tm.tmAscent * 48d / xH2Q;
                                xH2Q = 110592f / xC2Q.getSize();
                            }
                            else
                            {
                                OZCDC.SelectObject(xK2Q, hDefFont);

                                OZCDC.TEXTMETRIC tm2;
                                tm2 = new OZCDC.TEXTMETRIC();
                                OZCDC.GetTextMetrics(xK2Q, out tm2);

                                ascent = tm2.tmAscent * 72d / xH2Q;
                            }

                            
                            if (type > 0)
                            {
                                y_add = -tm.tmAscent / 2 * 72d / xH2Q;
                            }
                            else
                            {
                                y_add = tm.tmDescent / 2 * 72d / xH2Q;
                            }

                            string_length = GetUniExtent(text);
                            drawInclineString(text, x + y_add, y - ascent + right_y_add, spacing, printAndSymbol, maxWidth, 90, 0, 1, string_length);

                            right_y_add = right_y_add + string_length + spacing * JavaStringMethods.length(text);

                            if (xJ2Q)
                            {
                                xH2Q = 73728d / xC2Q.getSize();
                            }
                            else
                            {
                                OZCDC.SelectObject(xK2Q, xM2Q);
                            }

                            OZCDC.SelectObject(xj3Q, hCurMemFont);

                            xe3Q = xC2Q.getSize();
                        }
                    }
                    
                    xkQ.EndText();

                    int rendering = xC2Q.XkDq();

                    if (rendering != 0)
                    {
                        string_length = GetUniExtent_Exponent(str, bReverse, ref line_count);

                        string_length = string_length + spacing * (line_count - 1);
                        DrawVStyle2_Incline(rendering, x, y, string_length, maxWidth, 90);
                    }
                }
                break; 
            }

        }

        // Both handles are deleted after hCurMemFont has been selected back into xj3Q, so neither
        // is still selected in the memory DC.
        if (hDefFont != System.IntPtr.Zero)
        {
            OZCDC.DeleteObject(hDefFont);
        }

        if (hCurFont != System.IntPtr.Zero)
        {
            OZCDC.DeleteObject(hCurFont);
        }

        return (true);
    }
}
