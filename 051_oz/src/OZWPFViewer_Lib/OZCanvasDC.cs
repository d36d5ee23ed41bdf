/*
 * Draws text and path segments in one of two modes chosen by OZ_USE_CANVAS: either through a
 * device-context handle taken from xiZQ.GetHdc, or through canvas objects. DrawString2 routes a
 * string by rotation and a type code to the horizontal, vertical or inclined drawing helpers, then
 * draws an optional style decoration. DrawString_Exponent splits a string at '^' and '_' markers
 * into runs and draws each marked run with a font two-thirds the size, shifted by half an ascent
 * or descent. It swaps shared font fields in before each marked run and restores them after it.
 * The MoveTo/LineTo family converts user coordinates to device coordinates, then either appends to
 * a path held in xlZQ or xAZQ, or draws a line from the current point stored in xqrQ/xrrQ.
 */
using System;
using OZWPFViewer_Lib;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Resources;
using System.Windows.Media.Effects;

    partial class OZCanvasDC : OZCDC
    {
        /// <summary>
        /// Draws one string at (x, y) and always returns true, even for an empty string. A nonzero
        /// nRotation picks the helper; type is consulted only when nRotation is 0. A negative
        /// textWidth means the width is not yet known, so it is measured with GetUniExtent only in
        /// branches that need it. After the glyphs, a decoration of kind xC2Q.XkDq() is drawn along
        /// justifySize when that is positive; otherwise it spans the text extent plus spacing for
        /// each gap between characters.
        /// </summary>
        public override bool DrawString2(int nRotation, double x, double y, string str, double spacing, int type, bool printAndSymbol, double maxWidth, double justifySize, int nAdjust, double textWidth)
        {
            // The length is checked first so that empty input returns before any handle is
            // acquired, leaving nothing to restore or release.
            int str_length = JavaStringMethods.length(str);
            if (str_length < 1)
                return true;

            // In canvas mode no handle is taken, so hDC stays IntPtr.Zero and every helper below
            // receives a zero handle.
            if (OZ_USE_CANVAS)
                Xfvq();

            // These defaults are overwritten only in handle mode, and the restore calls below read
            // them only in that mode.
            IntPtr hDC = System.IntPtr.Zero;
            uint dwPline = 0;
            int bkMode = 1;
            if (!OZ_USE_CANVAS)
            {
                // Once acquired, the handle must be released on every branch below. The previous
                // alignment and background mode returned by the two setters are kept so they can
                // be put back on the same handle before ReleaseHdc.
                hDC = xiZQ.GetHdc();
                dwPline = OZCDC.SetTextAlign(hDC, 24u);
                bkMode = OZCDC.SetBkMode(hDC, 1);
            }
            // The decoration kind is read once, before drawing, and every branch below uses that
            // same value.
            int styleKind = xC2Q.XkDq();
            // Any nonzero rotation overrides type completely: the string is drawn inclined at
            // nRotation degrees, whatever the type code says.
            if (nRotation != 0)
            {
                // A non-negative textWidth from the caller is used as is, which skips a second
                // measurement of the same string.
                if (textWidth < 0)
                    textWidth = GetUniExtent(str);
                drawInclineString(hDC, false, str, x, y, spacing, printAndSymbol, maxWidth, nRotation, justifySize, nAdjust, textWidth);
                if (!OZ_USE_CANVAS)
                {
                    OZCDC.SetTextAlign(hDC, dwPline);
                    OZCDC.SetBkMode(hDC, bkMode);
                    xiZQ.ReleaseHdc(hDC);
                }
                // Example: "ABC" with textWidth 30, spacing 2 and justifySize 0 gives a decoration
                // length of 30 + 2*(3-1) = 34. The decoration is drawn only after the handle has
                // been released.
                if (styleKind != 0)
                    DrawVStyle2_Incline(styleKind, x, y, (justifySize > 0) ? justifySize : (textWidth + spacing * (str_length - 1)), maxWidth, nRotation);
            }
            else
            {
                // Type 2 goes to drawStringV. Types 1 and 6 go to drawStringH. Types 3 and 4 use
                // the inclined helper at -90 degrees, and type 5 reverses the string and uses it
                // at 90 degrees. Any other value draws nothing.
                switch (type)
                {
                    // drawStringV takes no width, so nothing is measured here.
                    case 2:
                        drawStringV(hDC, str, x, y, spacing, printAndSymbol, maxWidth, justifySize);
                        if (!OZ_USE_CANVAS)
                        {
                            OZCDC.SetTextAlign(hDC, dwPline);
                            OZCDC.SetBkMode(hDC, bkMode);
                            xiZQ.ReleaseHdc(hDC);
                        }
                        // The decoration length is estimated as three quarters of XOvq() per
                        // character plus spacing per gap. Example: XOvq() 16, four characters and
                        // spacing 1 give 16*3/4.0*4 + 1*3 = 51.
                        if (styleKind != 0)
                            DrawVStyle2(styleKind, x, y, (justifySize > 0) ? justifySize : (XOvq() * 3 / 4.0 * str_length + spacing * (str_length - 1)), maxWidth);
                        break;
                    // Both codes share one path. drawStringH receives justifySize, nAdjust and the
                    // measured width, and the decoration starts from the same (x, y).
                    case 1:
                    case 6:
                        if (textWidth < 0)
                            textWidth = GetUniExtent(str);
                        drawStringH(hDC, str, x, y, spacing, printAndSymbol, justifySize, nAdjust, textWidth);
                        if (!OZ_USE_CANVAS)
                        {
                            OZCDC.SetTextAlign(hDC, dwPline);
                            OZCDC.SetBkMode(hDC, bkMode);
                            xiZQ.ReleaseHdc(hDC);
                        }
                        if (styleKind != 0)
                            DrawStyle2(styleKind, x, y, (justifySize > 0) ? justifySize : (textWidth + spacing * (str_length - 1)));
                        break;
                    // Both codes reuse the inclined helper with a fixed -90 degree angle, and the
                    // decoration is drawn with that same angle so it follows the text.
                    case 3:
                    case 4:
                        if (textWidth < 0)
                            textWidth = GetUniExtent(str);
                        drawInclineString(hDC, false, str, x, y, spacing, printAndSymbol, maxWidth, -90, justifySize, nAdjust, textWidth);
                        if (!OZ_USE_CANVAS)
                        {
                            OZCDC.SetTextAlign(hDC, dwPline);
                            OZCDC.SetBkMode(hDC, bkMode);
                            xiZQ.ReleaseHdc(hDC);
                        }
                        if (styleKind != 0)
                            DrawVStyle2_Incline(styleKind, x, y, (justifySize > 0) ? justifySize : (textWidth + spacing * (str_length - 1)), maxWidth, -90);
                        break;
                    case 5:
                        {
                            // The reversed string is the one measured, so the width passed to
                            // drawInclineString belongs to the text actually drawn at 90 degrees.
                            string reverseString = zyuZ.MakeReverse(str);
                            if (textWidth < 0)
                                textWidth = GetUniExtent(reverseString);
                            drawInclineString(hDC, false, reverseString, x, y, spacing, printAndSymbol, maxWidth, 90, justifySize, nAdjust, textWidth);
                            if (!OZ_USE_CANVAS)
                            {
                                OZCDC.SetTextAlign(hDC, dwPline);
                                OZCDC.SetBkMode(hDC, bkMode);
                                xiZQ.ReleaseHdc(hDC);
                            }
                            if (styleKind != 0)
                                DrawVStyle2_Incline(styleKind, x, y, (justifySize > 0) ? justifySize : (textWidth + spacing * (str_length - 1)), maxWidth, 90);
                        }
                        break;
                    // Unknown type codes draw nothing, but in handle mode the alignment,
                    // background mode and handle taken above must still be restored and released.
                    default:
                        if (!OZ_USE_CANVAS)
                        {
                            OZCDC.SetTextAlign(hDC, dwPline);
                            OZCDC.SetBkMode(hDC, bkMode);
                            xiZQ.ReleaseHdc(hDC);
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a font handle for exponent text at two-thirds of the scaled height of xC2Q, with
        /// face, italic and weight from xC2Q and no rotation; the caller owns the handle and must
        /// delete it. When xC2Q.getWidth() is not 100, a first font is created only to read its
        /// average character width on hDC. That font is then deleted and the font is recreated with
        /// lfWidth scaled by the percentage.
        /// </summary>
        protected IntPtr MakeHFontFromScaleFont_Exponent(IntPtr hDC)
        {
            // The face name is replaced through xL2Q.Lookup when xL2Q is set, then mapped with
            // s_getInternalFontName using XrDq().
            string face_str = xC2Q.getName();
            if (xL2Q != null)
                face_str = xL2Q.Lookup(xC2Q.getName());
            face_str = OZCFont.s_getInternalFontName(face_str, xC2Q.XrDq());

            OZCDC.LOGFONT LogFont = new OZCDC.LOGFONT();
            LogFont.lfCharSet = 1;
            // This is integer arithmetic applied to the negated size. Example: stoz gives 30, so
            // -60/3 = -20; stoz gives 31, so -62/3 truncates toward zero to -20.
            LogFont.lfHeight = -stoz(xC2Q.getSize()) * 2 / 3;
            LogFont.lfFaceName = face_str;
            LogFont.lfItalic = xC2Q.XnDq() ? (byte)1 : (byte)0;
            // XmDq() picks weight 700, otherwise 400; XnDq() likewise sets the italic flag.
            LogFont.lfWeight = xC2Q.XmDq() ? 700 : 400;
            LogFont.lfOrientation = 0;
            LogFont.lfEscapement = 0;
            // lfQuality is assigned only when X2uq() is false; otherwise it keeps whatever value
            // the new LOGFONT starts with.
            if (!X2uq())
                LogFont.lfQuality = 5;
            IntPtr hFont = OZCDC.CreateFontIndirect(LogFont);
            int width = xC2Q.getWidth();
            // A width of exactly 100 keeps the font's natural width and skips the metrics round
            // trip entirely.
            if (width != 100)
            {
                // Zero or negative percentages are raised to 1 so the scale factor stays positive.
                if (width < 1)
                    width = 1;
                // The font has to be selected into hDC for GetTextMetrics to report its metrics.
                // The previous font is selected straight back, so the caller's hDC ends with the
                // font it had.
                IntPtr hOldFont = OZCDC.SelectObject(hDC, hFont);
                OZCDC.TEXTMETRIC textMetric;
                textMetric = new OZCDC.TEXTMETRIC();
                OZCDC.GetTextMetrics(hDC, out textMetric);
                OZCDC.SelectObject(hDC, hOldFont);
                // Example: an average width of 12 at width 150 gives 12*150/100.0 = 18. A result
                // that rounds to 0 is raised to 1 below.
                LogFont.lfWidth = (int)zyuZ._round(textMetric.tmAveCharWidth * width / 100.0);
                if (LogFont.lfWidth < 1)
                    LogFont.lfWidth = 1;
                // The measuring font is deleted before the replacement is created, so exactly one
                // handle leaves this method.
                OZCDC.DeleteObject(hFont);
                hFont = OZCDC.CreateFontIndirect(LogFont);
            }

            return (hFont);
        }

        /// <summary>
        /// Works the same way as the exponent variant, with two differences. The height is full
        /// size unless bExponent is true. The caller's lfOrientation is also written to both
        /// orientation and escapement, so the returned font draws rotated. The caller owns the
        /// returned handle and must delete it.
        /// </summary>
        public IntPtr MakeHFontFromScaleFont(IntPtr hDC, bool bExponent, int lfOrientation)
        {
            string face_str = xC2Q.getName();
            if (xL2Q != null)
                face_str = xL2Q.Lookup(xC2Q.getName());
            face_str = OZCFont.s_getInternalFontName(face_str, xC2Q.XrDq());

            OZCDC.LOGFONT LogFont = new OZCDC.LOGFONT();
            LogFont.lfCharSet = 1;
            if (bExponent)
                LogFont.lfHeight = -stoz(xC2Q.getSize()) * 2 / 3;
            else
                LogFont.lfHeight = -stoz(xC2Q.getSize());
            LogFont.lfFaceName = face_str;
            LogFont.lfItalic = xC2Q.XnDq() ? (byte)1 : (byte)0;
            LogFont.lfWeight = xC2Q.XmDq() ? 700 : 400;
            // Orientation and escapement always receive the same value here, so the glyphs and the
            // baseline share one angle.
            LogFont.lfOrientation = lfOrientation;
            LogFont.lfEscapement = lfOrientation;
            if (!X2uq())
                LogFont.lfQuality = 5;
            IntPtr hFont = OZCDC.CreateFontIndirect(LogFont);
            int width = xC2Q.getWidth();
            if (width != 100)
            {
                if (width < 1)
                    width = 1;
                IntPtr hOldFont = OZCDC.SelectObject(hDC, hFont);
                OZCDC.TEXTMETRIC textMetric;
                textMetric = new OZCDC.TEXTMETRIC();
                OZCDC.GetTextMetrics(hDC, out textMetric);
                OZCDC.SelectObject(hDC, hOldFont);
                LogFont.lfWidth = (int)zyuZ._round(textMetric.tmAveCharWidth * width / 100.0);
                if (LogFont.lfWidth < 1)
                    LogFont.lfWidth = 1;
                OZCDC.DeleteObject(hFont);
                hFont = OZCDC.CreateFontIndirect(LogFont);
            }

            return (hFont);
        }

        /// <summary>
        /// Draws text in which '^' marks a character as raised and '_' as lowered, both at
        /// two-thirds size, and always returns true. The first loop splits str into runs with a
        /// sign each (+1, -1 or 0). Each run is then drawn with the normal or the reduced font,
        /// advancing by its measured width plus spacing per character. bReverse reverses both the
        /// order of the runs and the characters within each run.
        /// </summary>
        public override bool DrawString_Exponent(int nRotation, double x, double y, string str, bool bReverse, double spacing, int type, bool printAndSymbol, double maxWidth)
        {
            // Counts only drawn characters, not consumed markers. It is later passed by ref to
            // GetUniExtent_Exponent, so its value after those calls comes from that method.
            int exponent_count = 0;
            OZList<string> splits = new OZList<string>();
            IntArray signss = new IntArray();
            int str_length = JavaStringMethods.length(str);
            char c;
            int sign = 0;
            int c_sign = 0;
            TextBuilder sb = new TextBuilder();
            int c_pm = 0;
            // c_sign holds the marker waiting for the next character. A marker is consumed only
            // when none is already pending, so in "^^" the second '^' is drawn as a raised
            // character. Because c_sign is reset to 0 after each written character, a marker
            // affects exactly one character. Example: "x^23" yields runs "x"(0), "2"(+1), "3"(0).
            for (int i = 0; i < str_length; i++)
            {
                c = JavaStringMethods.charAt(str, i);
                sign = 0;
                switch (c)
                {
                    case '_':
                        if (c_sign == 0)
                            sign = -1;
                        break;
                    case '^':
                        if (c_sign == 0)
                            sign = +1;
                        break;
                }
                // A consumed marker is not drawn and not counted; it only sets the pending sign
                // for the next character.
                if (sign != 0)
                {
                    c_sign = sign;
                    continue;
                }
                exponent_count++;
                // A run is flushed only when the pending sign differs from the sign of the run
                // being built and the buffer holds text. c_pm is updated at a flush and when a run starts.
                if ((c_pm != c_sign) && (sb.size() > 0))
                {
                    // Inserting at index 0 with reversed characters reverses the whole sequence
                    // while keeping each run paired with its sign at the same index in signss.
                    if (bReverse)
                    {
                        splits.InsertAt(0, zyuZ.MakeReverse(sb.XJnq()));
                        signss.InsertAt(0, c_pm);
                    }
                    else
                    {
                        splits.Add(sb.XJnq());
                        signss.Add(c_pm);
                    }
                    sb.XKgq();
                    c_pm = c_sign;
                }
                // A fresh run takes the sign of its first character, which is the pending marker
                // or 0.
                if (sb.size() == 0)
                    c_pm = c_sign;
                sb.writeChar(c);
                // sign is 0 on this path, so this clears the pending marker after a single
                // character.
                c_sign = sign;

            }
            // The last run is never flushed inside the loop, so it is added here with the same
            // ordering rule as above.
            if (sb.size() > 0)
            {
                if (bReverse)
                {
                    splits.InsertAt(0, zyuZ.MakeReverse(sb.XJnq()));
                    signss.InsertAt(0, c_pm);
                }
                else
                {
                    splits.Add(sb.XJnq());
                    signss.Add(c_pm);
                }
            }
            // A string made only of markers, such as "^" or "_", or an empty string, returns here
            // before any handle is taken or font created.
            if (exponent_count < 1)
                return true;

            uint dwPline = 0;
            int bkMode = 1;
            IntPtr hDC = System.IntPtr.Zero;
            CanvasFont dom = null;
            OZCDC.TEXTMETRIC textMetric = new OZCDC.TEXTMETRIC();
            IntPtr hBaseFont_Exponent;
            // When xJ2Q is set no base exponent font is created. The deletes further down skip the
            // zero handle.
            if (xJ2Q)
                hBaseFont_Exponent = IntPtr.Zero;
            else
                hBaseFont_Exponent = MakeHFontFromOZFont_Exponent();
            CanvasFont gdipBaseFont_Exponent = null;

            IntPtr hOldFont_Exponent = System.IntPtr.Zero;
            // Canvas mode: dom keeps the current xmZQ so it can be put back after each marked run.
            // The reduced canvas font is derived at two-thirds of dom's size, floored; a size of
            // 14 gives 9.
            if (OZ_USE_CANVAS)
            {
                Xfvq();
                dom = xmZQ;
                gdipBaseFont_Exponent = dom.deriveFont(Math.Floor((double)(dom.getSize() * 2 / 3)));
            }
            else
            {
                // Handle mode: hOldFont_Exponent holds a newly made reduced font, which is
                // selected into hDC for marked runs and deleted at the end. textMetric is read
                // from hDC once, here, and its ascent and descent set the shift of every marked
                // run.
                hDC = xiZQ.GetHdc();
                dwPline = OZCDC.SetTextAlign(hDC, 24u);
                bkMode = OZCDC.SetBkMode(hDC, 1);
                hOldFont_Exponent = MakeHFontFromScaleFont_Exponent(hDC);
                OZCDC.GetTextMetrics(hDC, out textMetric);
            }
            // While a marked run is drawn, st_exponent replaces xC2Q, so any code reading xC2Q
            // during that run sees two-thirds of the size.
            OZCFont st_exponent = xC2Q.ChangeSize(xC2Q.getSize() * 2 / 3);

            // vx accumulates the advance along the text. vy is reused: it is a perpendicular shift
            // in the rotated branches and the running y offset in type 2.
            double vx = 0.0;
            double vy = 0.0;
            if (nRotation != 0)
            {
                // sx is the absolute sine and cx the cosine of the angle. Example: at 30 degrees,
                // a run of length 40 advances vx by about 34.6 and cur_vy by 20.
                double sx = Math.Abs(Math.Sin(nRotation * Math.PI / 180));
                double cx = Math.Cos(nRotation * Math.PI / 180);
                double cur_vy = 0;
                double exponent_vy = 0.0;
                // Positive angles start from the upper end: y is moved by the projected total
                // length first, and each run is then placed by subtracting the accumulated cur_vy.
                if (nRotation > 0)
                {
                    // The total is measured over the whole string so the starting y accounts for
                    // every run, including the reduced ones.
                    double total_extent = GetUniExtent_Exponent(str, bReverse, ref exponent_count);
                    total_extent += spacing * (exponent_count - 1);
                    y += total_extent * sx + XOvq() * cx - XLvq();	// 上端
                    for (int i = 0; i < splits.GetCount(); i++)
                    {
                        string str1 = splits.GetAt(i);
                        int a_pm = signss.GetAt(i);
                        // Unmarked runs are drawn with the current font and no shift.
                        if (a_pm == 0)
                        {
                            double w = GetUniExtent(str1);
                            // Spacing is added once per character of the run, not per gap, and the
                            // same str_len drives both the placement and the advance.
                            double str_len = (w + spacing * JavaStringMethods.length(str1));
                            drawInclineString(hDC, false, str1, x + vx, y - cur_vy - (str_len * sx + XOvq() * cx) + XLvq(), spacing, printAndSymbol, maxWidth, nRotation, 0, 1, w);
                            vx += str_len * cx;
                            cur_vy += str_len * sx;
                        }
                        else
                        {
                            // Before a marked run the shared font state is switched: xH2Q is
                            // recomputed, or hBaseFont_Exponent is selected into xK2Q. Each switch
                            // is undone after the run in the same branch structure.
                            if (xJ2Q)
                                xH2Q = 110592f / xC2Q.getSize();
                            else
                                OZCDC.SelectObject(xK2Q, hBaseFont_Exponent);
                            OZCFont old_st = xC2Q;
                            xC2Q = st_exponent;	// 指数部のサイズを変える。
                            if (OZ_USE_CANVAS)
                            {
                                xmZQ = gdipBaseFont_Exponent;
                                // A raised run shifts by minus half the ascent and a lowered run
                                // by half the descent. Both metrics are read from dom, the
                                // full-size font saved above. The shift is split by sx and cx into
                                // x and y parts for the rotated baseline.
                                if (a_pm > 0)
                                {
                                    vy = ztos(-dom.X7scq() / 2) * sx;
                                    exponent_vy = ztos(-dom.X7scq() / 2) * cx;
                                }
                                else
                                {
                                    vy = ztos(dom.X8scq() / 2) * sx;
                                    exponent_vy = ztos(dom.X8scq() / 2) * cx;
                                }
                            }
                            else
                            {
                                // The reduced font is selected into hDC so the run is drawn at
                                // two-thirds size.
                                OZCDC.SelectObject(hDC, hOldFont_Exponent);
                                if (a_pm > 0)
                                {
                                    vy = ztos(-textMetric.tmAscent / 2) * sx;
                                    exponent_vy = ztos(-textMetric.tmAscent / 2) * cx;
                                }
                                else
                                {
                                    vy = ztos(textMetric.tmDescent / 2) * sx;
                                    exponent_vy = ztos(textMetric.tmDescent / 2) * cx;
                                }
                            }
                            double w = GetUniExtent(str1);
                            double str_len = (w + spacing * JavaStringMethods.length(str1));
                            // true is passed for marked runs and false for unmarked ones; the
                            // perpendicular shift is added to both x and y.
                            drawInclineString(hDC, true, str1, x + vy + vx, y + exponent_vy - cur_vy - (str_len * sx + XOvq() * cx) + XLvq(), spacing, printAndSymbol, maxWidth, nRotation, 0, 1, w);
                            vx += str_len * cx;
                            cur_vy += str_len * sx;
                            // Restoring xC2Q first means the xH2Q recomputation just below divides
                            // by the full size again.
                            xC2Q = old_st;
                            if (xJ2Q)
                                xH2Q = 73728f / xC2Q.getSize();
                            else
                                OZCDC.SelectObject(xK2Q, xM2Q);
                            if (OZ_USE_CANVAS)
                                xmZQ = dom;
                            else
                                OZCDC.SelectObject(hDC, xnZQ);
                        }
                    }
                    // Both exponent fonts are deleted once, after all runs. hOldFont_Exponent
                    // exists only in handle mode, so it is deleted only there.
                    if (hBaseFont_Exponent != System.IntPtr.Zero)
                        OZCDC.DeleteObject(hBaseFont_Exponent);
                    if (!OZ_USE_CANVAS)
                    {
                        OZCDC.DeleteObject(hOldFont_Exponent);
                        OZCDC.SetTextAlign(hDC, dwPline);
                        OZCDC.SetBkMode(hDC, bkMode);
                        xiZQ.ReleaseHdc(hDC);
                    }

                    // styleKind is read after xC2Q is restored, so it reflects the caller's font.
                    int styleKind = xC2Q.XkDq();
                    // This undoes the earlier shift of y so the decoration starts from the
                    // caller's original y.
                    y -= total_extent * sx + XOvq() * cx - XLvq();
                    if (styleKind != 0)
                        DrawVStyle2_Incline(styleKind, x, y, total_extent, maxWidth, nRotation);
                }
                else
                {
                    // Negative angles start at y itself and add cur_vy for each run. The
                    // perpendicular shift of a marked run is subtracted from x, the opposite sign
                    // of the positive branch.
                    for (int i = 0; i < splits.GetCount(); i++)
                    {
                        string str1 = splits.GetAt(i);
                        int a_pm = signss.GetAt(i);
                        if (a_pm == 0)
                        {
                            double w = GetUniExtent(str1);
                            drawInclineString(hDC, false, str1, x + vx, y + cur_vy, spacing, printAndSymbol, maxWidth, nRotation, 0, 1, w);
                            vx += (w + spacing * JavaStringMethods.length(str1)) * cx;
                            cur_vy += (w + spacing * JavaStringMethods.length(str1)) * sx;
                        }
                        else
                        {
                            if (xJ2Q)
                                xH2Q = 110592f / xC2Q.getSize();
                            else
                                OZCDC.SelectObject(xK2Q, hBaseFont_Exponent);
                            OZCFont old_st = xC2Q;
                            xC2Q = st_exponent;	// 指数部のサイズを変える。
                            if (OZ_USE_CANVAS)
                            {
                                xmZQ = gdipBaseFont_Exponent;
                                if (a_pm > 0)
                                {
                                    vy = ztos(-dom.X7scq() / 2) * sx;
                                    exponent_vy = ztos(-dom.X7scq() / 2) * cx;
                                }
                                else
                                {
                                    vy = ztos(dom.X8scq() / 2) * sx;
                                    exponent_vy = ztos(dom.X8scq() / 2) * cx;
                                }
                            }
                            else
                            {
                                OZCDC.SelectObject(hDC, hOldFont_Exponent);
                                if (a_pm > 0)
                                {
                                    vy = ztos(-textMetric.tmAscent / 2) * sx;
                                    exponent_vy = ztos(-textMetric.tmAscent / 2) * cx;
                                }
                                else
                                {
                                    vy = ztos(textMetric.tmDescent / 2) * sx;
                                    exponent_vy = ztos(textMetric.tmDescent / 2) * cx;
                                }
                            }
                            double w = GetUniExtent(str1);
                            drawInclineString(hDC, true, str1, x - vy + vx, y + exponent_vy + cur_vy, spacing, printAndSymbol, maxWidth, nRotation, 0, 1, w);
                            vx += (w + spacing * JavaStringMethods.length(str1)) * cx;
                            cur_vy += (w + spacing * JavaStringMethods.length(str1)) * sx;
                            xC2Q = old_st;
                            if (xJ2Q)
                                xH2Q = 73728f / xC2Q.getSize();
                            else
                                OZCDC.SelectObject(xK2Q, xM2Q);
                            if (OZ_USE_CANVAS)
                                xmZQ = dom;
                            else
                                OZCDC.SelectObject(hDC, xnZQ);
                        }
                    }
                    if (hBaseFont_Exponent != System.IntPtr.Zero)
                        OZCDC.DeleteObject(hBaseFont_Exponent);
                    if (!OZ_USE_CANVAS)
                    {
                        OZCDC.DeleteObject(hOldFont_Exponent);
                        OZCDC.SetTextAlign(hDC, dwPline);
                        OZCDC.SetBkMode(hDC, bkMode);
                        xiZQ.ReleaseHdc(hDC);
                    }

                    int styleKind = xC2Q.XkDq();
                    // The extent is measured here only when a decoration will actually be drawn.
                    if (styleKind != 0)
                    {
                        double total_extent = GetUniExtent_Exponent(str, bReverse, ref exponent_count);
                        total_extent += spacing * (exponent_count - 1);
                        DrawVStyle2_Incline(styleKind, x, y, total_extent, maxWidth, nRotation);
                    }
                }
            }
            else
            {
                double vexponent_y = 0.0;
                switch (type)
                {
                    // Runs are stacked along y. Each character advances by (int)XOvq()*3/4 in
                    // integer arithmetic plus spacing. Example: XOvq() 16.5 gives 16*3/4 = 12,
                    // plus spacing 1, for 13 per character.
                    case 2:
                        for (int i = 0; i < splits.GetCount(); i++)
                        {
                            string str1 = splits.GetAt(i);
                            int a_pm = signss.GetAt(i);
                            if (a_pm == 0)
                            {
                                drawStringV(hDC, str1, x, y + vy, spacing, printAndSymbol, 0, 0);
                                vy += ((int)XOvq() * 3 / 4 + spacing) * JavaStringMethods.length(str1);
                            }
                            else
                            {
                                if (xJ2Q)
                                    xH2Q = 110592f / xC2Q.getSize();
                                else
                                    OZCDC.SelectObject(xK2Q, hBaseFont_Exponent);
                                OZCFont old_st = xC2Q;
                                xC2Q = st_exponent;	// 指数部のサイズを変える。
                                if (OZ_USE_CANVAS)
                                {
                                    xmZQ = gdipBaseFont_Exponent;
                                    // The shift is added directly to y because vertical text needs
                                    // no rotation split.
                                    if (a_pm > 0)
                                        vexponent_y = ztos(-dom.X7scq() / 2);
                                    else
                                        vexponent_y = ztos(dom.X8scq() / 2);
                                }
                                else
                                {
                                    OZCDC.SelectObject(hDC, hOldFont_Exponent);
                                    if (a_pm > 0)
                                        vexponent_y = ztos(-textMetric.tmAscent / 2);
                                    else
                                        vexponent_y = ztos(textMetric.tmDescent / 2);
                                }
                                drawStringV(hDC, str1, x, y + vy + vexponent_y, spacing, printAndSymbol, 0, 0);
                                vy += ((int)XOvq() * 3 / 4 + spacing) * JavaStringMethods.length(str1);
                                xC2Q = old_st;
                                if (xJ2Q)
                                    xH2Q = 73728f / xC2Q.getSize();
                                else
                                    OZCDC.SelectObject(xK2Q, xM2Q);
                                if (OZ_USE_CANVAS)
                                    xmZQ = dom;
                                else
                                    OZCDC.SelectObject(hDC, xnZQ);
                            }
                        }
                        if (hBaseFont_Exponent != System.IntPtr.Zero)
                            OZCDC.DeleteObject(hBaseFont_Exponent);
                        if (!OZ_USE_CANVAS)
                        {
                            OZCDC.DeleteObject(hOldFont_Exponent);
                            OZCDC.SetTextAlign(hDC, dwPline);
                            OZCDC.SetBkMode(hDC, bkMode);
                            xiZQ.ReleaseHdc(hDC);
                        }

                        int styleKind = xC2Q.XkDq();
                        if (styleKind != 0)
                        {
                            // The decoration width is estimated from exponent_count at full size,
                            // so reduced characters count as full-size ones.
                            double width1 = XOvq() * 3 / 4.0 * exponent_count + spacing * (exponent_count - 1);
                            DrawVStyle2(styleKind, x, y, width1, maxWidth);
                        }
                        break;
                    case 1:
                    case 6:
                        // Runs advance along x by measured width plus spacing per character. A
                        // marked run is moved only in y, by vexponent_y.
                        for (int i = 0; i < splits.GetCount(); i++)
                        {
                            string str1 = splits.GetAt(i);
                            int a_pm = signss.GetAt(i);
                            if (a_pm == 0)
                            {
                                double w = GetUniExtent(str1);
                                drawStringH(hDC, str1, x + vx, y, spacing, printAndSymbol, 0, 1, w);
                                vx += w + spacing * JavaStringMethods.length(str1);
                            }
                            else
                            {
                                if (xJ2Q)
                                    xH2Q = 110592f / xC2Q.getSize();
                                else
                                    OZCDC.SelectObject(xK2Q, hBaseFont_Exponent);
                                OZCFont old_st = xC2Q;
                                xC2Q = st_exponent;	// 指数部のサイズを変える。
                                if (OZ_USE_CANVAS)
                                {
                                    xmZQ = gdipBaseFont_Exponent;
                                    if (a_pm > 0)
                                        vexponent_y = ztos(-dom.X7scq() / 2);
                                    else
                                        vexponent_y = ztos(dom.X8scq() / 2);
                                }
                                else
                                {
                                    OZCDC.SelectObject(hDC, hOldFont_Exponent);
                                    if (a_pm > 0)
                                        vexponent_y = ztos(-textMetric.tmAscent / 2);
                                    else
                                        vexponent_y = ztos(textMetric.tmDescent / 2);
                                }
                                double w = GetUniExtent(str1);
                                drawStringH(hDC, str1, x + vx, y + vexponent_y, spacing, printAndSymbol, 0, 1, w);
                                vx += w + spacing * JavaStringMethods.length(str1);
                                xC2Q = old_st;
                                if (xJ2Q)
                                    xH2Q = 73728f / xC2Q.getSize();
                                else
                                    OZCDC.SelectObject(xK2Q, xM2Q);
                                if (OZ_USE_CANVAS)
                                    xmZQ = dom;
                                else
                                    OZCDC.SelectObject(hDC, xnZQ);
                            }
                        }
                        if (hBaseFont_Exponent != System.IntPtr.Zero)
                            OZCDC.DeleteObject(hBaseFont_Exponent);
                        if (!OZ_USE_CANVAS)
                        {
                            OZCDC.DeleteObject(hOldFont_Exponent);
                            OZCDC.SetTextAlign(hDC, dwPline);
                            OZCDC.SetBkMode(hDC, bkMode);
                            xiZQ.ReleaseHdc(hDC);
                        }

                        int styleKind2 = xC2Q.XkDq();
                        if (styleKind2 != 0)
                        {
                            double total_extent = GetUniExtent_Exponent(str, bReverse, ref exponent_count);
                            total_extent += spacing * (exponent_count - 1);
                            DrawStyle2(styleKind2, x, y, total_extent);
                        }
                        break;
                    // Runs are drawn at -90 degrees and advance along y. A marked run is shifted
                    // in x by subtracting vexponent_y.
                    case 3:
                    case 4:
                        for (int i = 0; i < splits.GetCount(); i++)
                        {
                            string str1 = splits.GetAt(i);
                            int a_pm = signss.GetAt(i);
                            if (a_pm == 0)
                            {
                                double w = GetUniExtent(str1);
                                drawInclineString(hDC, false, str1, x, y + vy, spacing, printAndSymbol, maxWidth, -90, 0, 1, w);
                                vy += w + spacing * JavaStringMethods.length(str1);
                            }
                            else
                            {
                                if (xJ2Q)
                                    xH2Q = 110592f / xC2Q.getSize();
                                else
                                    OZCDC.SelectObject(xK2Q, hBaseFont_Exponent);
                                OZCFont old_st = xC2Q;
                                xC2Q = st_exponent;	// 指数部のサイズを変える。
                                if (OZ_USE_CANVAS)
                                {
                                    xmZQ = gdipBaseFont_Exponent;
                                    if (a_pm > 0)
                                        vexponent_y = ztos(-dom.X7scq() / 2);
                                    else
                                        vexponent_y = ztos(dom.X8scq() / 2);
                                }
                                else
                                {
                                    OZCDC.SelectObject(hDC, hOldFont_Exponent);
                                    if (a_pm > 0)
                                        vexponent_y = ztos(-textMetric.tmAscent / 2);
                                    else
                                        vexponent_y = ztos(textMetric.tmDescent / 2);
                                }
                                double w = GetUniExtent(str1);
                                drawInclineString(hDC, true, str1, x - vexponent_y, y + vy, spacing, printAndSymbol, maxWidth, -90, 0, 1, w);
                                vy += w + spacing * JavaStringMethods.length(str1);
                                xC2Q = old_st;
                                if (xJ2Q)
                                    xH2Q = 73728f / xC2Q.getSize();
                                else
                                    OZCDC.SelectObject(xK2Q, xM2Q);
                                if (OZ_USE_CANVAS)
                                    xmZQ = dom;
                                else
                                    OZCDC.SelectObject(hDC, xnZQ);
                            }
                        }
                        if (hBaseFont_Exponent != System.IntPtr.Zero)
                            OZCDC.DeleteObject(hBaseFont_Exponent);
                        if (!OZ_USE_CANVAS)
                        {
                            OZCDC.DeleteObject(hOldFont_Exponent);
                            OZCDC.SetTextAlign(hDC, dwPline);
                            OZCDC.SetBkMode(hDC, bkMode);
                            xiZQ.ReleaseHdc(hDC);
                        }

                        int styleKind3 = xC2Q.XkDq();
                        if (styleKind3 != 0)
                        {
                            double total_extent = GetUniExtent_Exponent(str, bReverse, ref exponent_count);
                            total_extent += spacing * (exponent_count - 1);
                            DrawVStyle2_Incline(styleKind3, x, y, total_extent, maxWidth, -90);
                        }
                        break;
                    case 5:
                        // The runs are walked from last to first and drawn at 90 degrees. A marked
                        // run's shift is added to x, the opposite of the -90 case.
                        for (int i = splits.GetCount() - 1; i >= 0; i--)
                        {
                            string str1 = splits.GetAt(i);
                            int a_pm = signss.GetAt(i);
                            if (a_pm == 0)
                            {
                                double w = GetUniExtent(str1);
                                drawInclineString(hDC, false, str1, x, y + vy, spacing, printAndSymbol, maxWidth, 90, 0, 1, w);
                                vy += w + spacing * JavaStringMethods.length(str1);
                            }
                            else
                            {
                                if (xJ2Q)
                                    xH2Q = 110592f / xC2Q.getSize();
                                else
                                    OZCDC.SelectObject(xK2Q, hBaseFont_Exponent);
                                OZCFont old_st = xC2Q;
                                xC2Q = st_exponent;	// 指数部のサイズを変える。
                                if (OZ_USE_CANVAS)
                                {
                                    xmZQ = gdipBaseFont_Exponent;
                                    if (a_pm > 0)
                                        vexponent_y = ztos(-dom.X7scq() / 2);
                                    else
                                        vexponent_y = ztos(dom.X8scq() / 2);
                                }
                                else
                                {
                                    OZCDC.SelectObject(hDC, hOldFont_Exponent);
                                    if (a_pm > 0)
                                        vexponent_y = ztos(-textMetric.tmAscent / 2);
                                    else
                                        vexponent_y = ztos(textMetric.tmDescent / 2);
                                }
                                double w = GetUniExtent(str1);
                                drawInclineString(hDC, true, str1, x + vexponent_y, y + vy, spacing, printAndSymbol, maxWidth, 90, 0, 1, w);
                                vy += w + spacing * JavaStringMethods.length(str1);
                                xC2Q = old_st;
                                if (xJ2Q)
                                    xH2Q = 73728f / xC2Q.getSize();
                                else
                                    OZCDC.SelectObject(xK2Q, xM2Q);
                                if (OZ_USE_CANVAS)
                                    xmZQ = dom;
                                else
                                    OZCDC.SelectObject(hDC, xnZQ);
                            }
                        }
                        if (hBaseFont_Exponent != System.IntPtr.Zero)
                            OZCDC.DeleteObject(hBaseFont_Exponent);
                        if (!OZ_USE_CANVAS)
                        {
                            OZCDC.DeleteObject(hOldFont_Exponent);
                            OZCDC.SetTextAlign(hDC, dwPline);
                            OZCDC.SetBkMode(hDC, bkMode);
                            xiZQ.ReleaseHdc(hDC);
                        }

                        int styleKind4 = xC2Q.XkDq();
                        if (styleKind4 != 0)
                        {
                            double total_extent = GetUniExtent_Exponent(str, bReverse, ref exponent_count);
                            total_extent += spacing * (exponent_count - 1);
                            DrawVStyle2_Incline(styleKind4, x, y, total_extent, maxWidth, 90);
                        }
                        break;
                    // No runs are drawn for unknown type codes, but the fonts are still deleted
                    // and the handle restored and released.
                    default:
                        if (hBaseFont_Exponent != System.IntPtr.Zero)
                            OZCDC.DeleteObject(hBaseFont_Exponent);
                        if (!OZ_USE_CANVAS)
                        {
                            OZCDC.DeleteObject(hOldFont_Exponent);
                            OZCDC.SetTextAlign(hDC, dwPline);
                            OZCDC.SetBkMode(hDC, bkMode);
                            xiZQ.ReleaseHdc(hDC);
                        }
                        break;
                }
            }
            return true;
        }
        #region "ユーザ座標からデバイス座標に変換して描画"

        //
        // ユーザ座標で処理
        //
        public override void MoveTo(double x, double y)
        {
            // User coordinates are rounded to device integers with stoz_x/stoz_y before reaching
            // the device-coordinate core.
            MoveTo_Core(stoz_x(x), stoz_y(y));
        }
        public void MoveTo(zajZ point)
        {
            // The point overload reads xT3Q as x and xU3Q as y.
            MoveTo_Core(stoz_x(point.xT3Q), stoz_y(point.xU3Q));
        }

        public override void LineTo(double x, double y)
        {
            // device座標
            LineTo_Core(stoz_x(x), stoz_y(y));
        }
        public void LineTo(zajZ point)
        {
            LineTo_Core(stoz_x(point.xT3Q), stoz_y(point.xU3Q));
        }

        /// <summary>
        /// In handle mode the path points use stoz_x_/stoz_y_ as floats, so fractional device
        /// positions survive. Without a path, and in canvas mode, the integer conversion is used
        /// instead.
        /// </summary>
        public override void MoveTo_SkipRound(double x, double y)
        {
            if (!OZ_USE_CANVAS)
            {
                if (xlZQ != null)
                {
                    // StartFigure keeps the new point from joining the previous figure. Adding the
                    // point twice as a zero-length segment makes it the path's last point, which
                    // QuadTo_SkipRound and CurveTo_SkipRound read back with GetLastPoint.
                    xlZQ.StartFigure();
                    System.Drawing.PointF[] driver = { new System.Drawing.PointF(stoz_x_(x), stoz_y_(y)), new System.Drawing.PointF(stoz_x_(x), stoz_y_(y)) };
                    xlZQ.AddLines(driver);
                }
                else
                {
                    // With no path, only the current point is stored; nothing is drawn until the
                    // next LineTo.
                    xqrQ = stoz_x(x);
                    xrrQ = stoz_y(y);
                }
            }
            else
                MoveTo_Core(stoz_x(x), stoz_y(y));
        }

        public override void LineTo_SkipRound(double x, double y)
        {
            if (!OZ_USE_CANVAS)
            {
                if (xlZQ != null)
                {
                    // Inside the open figure the new pair joins the previous last point, which
                    // produces the line segment.
                    System.Drawing.PointF[] driver = { new System.Drawing.PointF(stoz_x_(x), stoz_y_(y)), new System.Drawing.PointF(stoz_x_(x), stoz_y_(y)) };
                    xlZQ.AddLines(driver);
                    // With a path, nothing is drawn directly and the stored current point is left
                    // unchanged.
                    return;
                }

                // Antialiasing is switched off for this line, and X8uq sits in finally so it runs
                // even when DrawLine throws.
                OZBasicDC_ApplyAntialiasing_s(false, xzZQ);
                try
                {
                    // When xwZQ is set no line is drawn, but the current point still moves to the
                    // end below.
                    if (!xwZQ)
                        xiZQ.DrawLine(xyZQ, xqrQ, xrrQ, stoz_x(x), stoz_y(y));
                }
                finally
                {
                    X8uq();
                }
                // The end point becomes the start of the next LineTo.
                xqrQ = stoz_x(x);
                xrrQ = stoz_y(y);
            }
            else
                LineTo_Core(stoz_x(x), stoz_y(y));
        }

        /// <summary>
        /// In handle mode the quadratic segment is appended only when a path exists, starting from
        /// its last point. In canvas mode it goes to xAZQ when set. In every other case nothing is
        /// added, and the result is always true.
        /// </summary>
        public override bool QuadTo_SkipRound(double x1, double y1, double x2, double y2)
        {
            if (!OZ_USE_CANVAS)
            {
                if (xlZQ != null)
                {
                    System.Drawing.PointF p = xlZQ.GetLastPoint();
                    QuadTo_Path(xlZQ, p.X, p.Y, stoz_x_(x1), stoz_y_(y1), stoz_x_(x2), stoz_y_(y2));
                }
            }
            else if (xAZQ != null)
                xAZQ.quadTo(stoz_x(x1), stoz_y(y1), stoz_x(x2), stoz_y(y2));
            return (true);
        }

        /// <summary>
        /// Same routing as QuadTo_SkipRound, but for a cubic segment with two control points and an
        /// end point, all converted to device coordinates.
        /// </summary>
        public override bool CurveTo_SkipRound(double x1, double y1, double x2, double y2, double x3, double y3)
        {
            if (!OZ_USE_CANVAS)
            {
                if (xlZQ != null)
                {
                    System.Drawing.PointF p = xlZQ.GetLastPoint();
                    CurveTo_Path(xlZQ, p.X, p.Y, stoz_x_(x1), stoz_y_(y1), stoz_x_(x2), stoz_y_(y2), stoz_x_(x3), stoz_y_(y3));
                }
            }
            else if (xAZQ != null)
                xAZQ.curveTo(stoz_x(x1), stoz_y(y1), stoz_x(x2), stoz_y(y2), stoz_x(x3), stoz_y(y3));
            return (true);
        }

        //
        // デバイス座標で処理
        //
        public override void MoveTo_Core(int x, int y)
        {
            // Device-coordinate move. When a path exists the point starts a new figure; otherwise
            // only xqrQ/xrrQ are stored.
            if (!OZ_USE_CANVAS)
            {
                if (xlZQ != null)
                {
                    xlZQ.StartFigure();
                    System.Drawing.Point[] driver = { new System.Drawing.Point(x, y), new System.Drawing.Point(x, y) };
                    xlZQ.AddLines(driver);
                }
                else
                {
                    xqrQ = x;
                    xrrQ = y;
                }
            }
            else
            {
                // Canvas mode forwards to xAZQ.moveTo when a path object exists, otherwise it
                // stores the current point the same way as handle mode.
                if (xAZQ != null)
                    xAZQ.moveTo(x, y);
                else
                {
                    xqrQ = x;
                    xrrQ = y;
                }
            }
        }


        /// <summary>
        /// Device-coordinate line from the current point. It appends to xlZQ or xAZQ when present;
        /// otherwise it draws immediately and then moves the current point to (x, y).
        /// </summary>
        public override void LineTo_Core(int x, int y)
        {
            if (!OZ_USE_CANVAS)
            {
                if (xlZQ != null)
                {
                    System.Drawing.Point[] driver = { new System.Drawing.Point(x, y), new System.Drawing.Point(x, y) };
                    xlZQ.AddLines(driver);
                    return;
                }

                OZBasicDC_ApplyAntialiasing_s(false, xzZQ);
                try
                {
                    if (!xwZQ)
                        xiZQ.DrawLine(xyZQ, xqrQ, xrrQ, x, y);
                }
                finally
                {
                    X8uq();
                }
                xqrQ = x;
                xrrQ = y;
            }
            else
            {
                if (xAZQ != null)
                    xAZQ.lineTo(x, y);
                else
                {
                    // Without a canvas path, a Line shape from the stored point to (x, y) is added
                    // to CLIP only when readyPen accepts it. The current point moves in either
                    // case.
                    System.Windows.Shapes.Line linex = new System.Windows.Shapes.Line();
                    linex.X1 = xqrQ;
                    linex.Y1 = xrrQ;
                    linex.X2 = x;
                    linex.Y2 = y;
                    if (readyPen(linex))
                        CLIP.Children.Add(linex);
                    xqrQ = x;
                    xrrQ = y;
                }
            }
        }

        #endregion
        

        /// <summary>
        /// stoz_pp_close converts the polygon's points to device coordinates and the result is
        /// wrapped with its own length. The centre, end point and size are converted the same way,
        /// and the actual painting is delegated to OZPatternPainter with this object as the target.
        /// </summary>
        public override void drawPattern(int style, double cx, double cy, double ex, double ey, OZShapePolygon p, double size)
        {
            IntPoint[] cjt = stoz_pp_close(p.XkJq(), p.getSize());
            DevicePolygon pp = new DevicePolygon(cjt, cjt.Length);
            OZPatternPainter.drawPattern(this, style, stoz_x(cx), stoz_y(cy), stoz_x(ex), stoz_y(ey), pp, stoz(size));
        }
    }

