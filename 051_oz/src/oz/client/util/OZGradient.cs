/*
 * Fills a rectangle with a two-color gradient by drawing one-pixel lines, each in a slightly
 * different color. Draw makes a new instance per call because the loop counters and the current
 * color live in fields. _Draw turns both colors into 16.16 fixed point, clears brush and pen, and
 * works out the step count for the chosen type and each channel's change per step. It then draws
 * lines from the c1 end toward c2, wrapping each in G_START, which makes and selects a pen in the
 * current color and begins a path, and G_END, which ends the path and reselects the previous pen.
 */
namespace oz.client.util
{
    using System;

    class OZGradient
    {
        /// <summary>
        /// Loop counters kept as fields; x drives the vertical-line types and y the horizontal and
        /// most diagonal ones.
        /// </summary>
        internal int x, y;
        /// <summary>
        /// range is the number of color steps; min is the shorter side, used to split the diagonal
        /// sweeps into phases.
        /// </summary>
        internal int min, range;
        /// <summary>
        /// Current color of each channel in 16.16 fixed point, advanced by one step after each
        /// line.
        /// </summary>
        internal int r, g, b;
        internal int r1, g1, b1;
        internal int r2, g2, b2;
        /// <summary>
        /// Per-line change of each channel in 16.16 fixed point; negative when c2 is darker in that
        /// channel.
        /// </summary>
        internal int dr, dg, db;
        internal LinePen hPen, hOldPen;
        /// <summary>
        /// Brush and pen that were selected before drawing, reselected once at the end.
        /// </summary>
        internal FillBrush _hOldBrush;
        internal LinePen _hOldPen;
        internal OZCDC pDC;
        public static void Draw(OZCDC pDC_, int Left, int Top, int Right, int Bottom, int type, int c1, int c2) {
            OZGradient gradient = new OZGradient();
            gradient.pDC = pDC_;
            gradient._Draw(Left, Top, Right, Bottom, type, c1, c2);
        }
        public void _Draw(int Left, int Top, int Right, int Bottom, int type, int c1, int c2) {
            // Shifting left by 16 keeps fractions of a color unit. Example: red 200 to 100 over 50
            // steps gives dr = (6553600 - 13107200) / 50 = -131072, exactly -2 per line. Over 30
            // steps dr is -218453, about -3.33, and the truncated division loses under 1/65536 per
            // step.
            r1 = zyuZ.GetRValue(c1) << 16;
            g1 = zyuZ.GetGValue(c1) << 16;
            b1 = zyuZ.GetBValue(c1) << 16;
            r2 = zyuZ.GetRValue(c2) << 16;
            g2 = zyuZ.GetGValue(c2) << 16;
            b2 = zyuZ.GetBValue(c2) << 16;
            // The calls return the objects selected before, which are saved so they can be
            // reselected after drawing.
            _hOldBrush = pDC.SelectBrush(null);
            _hOldPen = pDC.SelectPen(null);
            int i;

            // Types 1 and 2 sweep top to bottom and left to right, and 5 and 6 mirror them from
            // both edges toward the middle. Types 3 and 4 run diagonally from the bottom-left and
            // top-left corners, and 7 and 8 mirror those diagonals. Any other value draws nothing.
            switch (type) {

                case 1:
                    range = Bottom - Top;
                    // A height below 1 skips drawing and also avoids a division by zero.
                    if (1 <= range) {

                        dr = (r2 - r1) / range;
                        dg = (g2 - g1) / range;
                        db = (b2 - b1) / range;
                        r = r1;
                        g = g1;
                        b = b1;
                        // Lines fall at Top through Bottom - 1, so the last color is c1 plus range
                        // - 1 steps, one step short of c2. Example: Top 0 and Bottom 4 draws rows
                        // 0 to 3 at r1, r1+dr, r1+2dr and r1+3dr.
                        for (y = 0; y < range; y++) {
                            // If a pen cannot be made, the remaining lines are skipped, but brush
                            // and pen are still restored after the switch.
                            if (false == G_START()) {
                                break;
                            }
                            pDC.MoveTo_Core(Left, Top + y);
                            pDC.LineTo_Core(Right, Top + y);
                            // The path is ended and the pen restored before the color advances, so
                            // each line uses exactly one color.
                            G_END();
                            r += dr;
                            g += dg;
                            b += db;
                        }
                    }
                    break;

                case 5:
                    // Half the height, so the color runs from c1 at both edges to about c2 at the
                    // center.
                    range = (Bottom - Top) / 2;
                    if (1 <= range) {

                        dr = (r2 - r1) / range;
                        dg = (g2 - g1) / range;
                        db = (b2 - b1) / range;
                        r = r1;
                        g = g1;
                        b = b1;
                        // Inclusive bound: with Top 0 and Bottom 10, range is 5, so the first pass
                        // draws rows 0 and 10 and the last draws row 5 twice; row Bottom is drawn
                        // here, though type 1 stops one short.
                        for (y = 0; y <= range; y++) {
                            if (false == G_START()) {
                                break;
                            }
                            pDC.MoveTo_Core(Left, Top + y);
                            pDC.LineTo_Core(Right, Top + y);
                            pDC.MoveTo_Core(Left, Bottom - y);
                            pDC.LineTo_Core(Right, Bottom - y);
                            G_END();
                            r += dr;
                            g += dg;
                            b += db;
                        }
                    }
                    break;

                case 2:
                    // Same as type 1 with vertical lines, at Left through Right - 1.
                    range = Right - Left;
                    if (1 <= range) {

                        dr = (r2 - r1) / range;
                        dg = (g2 - g1) / range;
                        db = (b2 - b1) / range;
                        r = r1;
                        g = g1;
                        b = b1;
                        for (x = 0; x < range; x++) {
                            if (false == G_START()) {
                                break;
                            }
                            pDC.MoveTo_Core(Left + x, Top);
                            pDC.LineTo_Core(Left + x, Bottom);
                            G_END();
                            r += dr;
                            g += dg;
                            b += db;
                        }
                    }
                    break;

                case 6:
                    // Vertical form of type 5, drawing columns Left + x and Right - x in the same
                    // color.
                    range = (Right - Left) / 2;
                    if (1 <= range) {

                        dr = (r2 - r1) / range;
                        dg = (g2 - g1) / range;
                        db = (b2 - b1) / range;
                        r = r1;
                        g = g1;
                        b = b1;
                        for (x = 0; x <= range; x++) {
                            if (false == G_START()) {
                                break;
                            }
                            pDC.MoveTo_Core(Left + x, Top);
                            pDC.LineTo_Core(Left + x, Bottom);
                            pDC.MoveTo_Core(Right - x, Top);
                            pDC.LineTo_Core(Right - x, Bottom);
                            G_END();
                            r += dr;
                            g += dg;
                            b += db;
                        }
                    }
                    break;

                case 3:
                    // One step per diagonal line, width plus height in all; the sweep runs from c1
                    // at the bottom-left corner to c2 at the top-right.
                    range = Right + Bottom - Left - Top;
                    if (1 <= range) {

                        dr = (r2 - r1) / range;
                        dg = (g2 - g1) / range;
                        db = (b2 - b1) / range;
                        r = r1;
                        g = g1;
                        b = b1;
                        // Three phases: a growing corner triangle, a band of full-span lines, and
                        // a shrinking far-corner triangle. Example: width 10 and height 4 give
                        // range 14 and min 4, so i runs 0..3, then 4..9, then 10..13, one color
                        // step each.
                        min = System.Math.Min(Right - Left, Bottom - Top);
                        for (i = 0; i < min; i++) {
                            if (false == G_START()) {
                                break;
                            }
                            // Segment from the left edge to the bottom edge, cutting the corner;
                            // it grows by one pixel per step.
                            pDC.MoveTo_Core(Left, Bottom - i);
                            pDC.LineTo_Core(Left + i, Bottom);
                            G_END();
                            r += dr;
                            g += dg;
                            b += db;
                        }
                        // In a wide rectangle the middle lines span top to bottom, and in a tall
                        // one left to right. For a square, range - min equals min, so the middle
                        // loop draws nothing.
                        if (Right - Left > Bottom - Top) {
                            for (i = min; i < range - min; i++) {
                                if (false == G_START()) {
                                    break;
                                }
                                // The start x, Left - height + i, is never left of Left, since i
                                // is at least min, which is the height here.
                                pDC.MoveTo_Core(Left - Bottom + Top + i, Top);
                                pDC.LineTo_Core(Left + i, Bottom);
                                G_END();
                                r += dr;
                                g += dg;
                                b += db;
                            }
                        } else {
                            for (i = min; i < range - min; i++) {
                                if (false == G_START()) {
                                    break;
                                }
                                pDC.MoveTo_Core(Left, Bottom - i);
                                pDC.LineTo_Core(Right, Bottom + Right - Left - i);
                                G_END();
                                r += dr;
                                g += dg;
                                b += db;
                            }
                        }
                        // Segments from the top edge to the right edge shrink toward the top-right
                        // corner; the last, at i = range - 1, runs from (Right - 1, Top) to
                        // (Right, Top + 1).
                        for (i = range - min; i < range; i++) {
                            if (false == G_START()) {
                                break;
                            }
                            pDC.MoveTo_Core(Left - Bottom + Top + i, Top);
                            pDC.LineTo_Core(Right, Bottom + Right - Left - i);
                            G_END();
                            r += dr;
                            g += dg;
                            b += db;
                        }
                    }
                    break;

                case 7:
                    // Half of type 3's range, with two segments per step, so the top-right and
                    // bottom-left corners get c1 and the diagonal between them about c2. Example:
                    // width 10 and height 4 give range 7 and min 4, so y runs 0..3 and then 4..7
                    // inclusive.
                    range = (Right + Bottom - Left - Top) / 2;
                    if (1 <= range) {

                        dr = (r2 - r1) / range;
                        dg = (g2 - g1) / range;
                        db = (b2 - b1) / range;
                        r = r1;
                        g = g1;
                        b = b1;
                        min = System.Math.Min(Right - Left, Bottom - Top);
                        for (y = 0; y < min; y++) {
                            if (false == G_START()) {
                                break;
                            }
                            pDC.MoveTo_Core(Right - y, Top);
                            pDC.LineTo_Core(Right, Top + y);
                            pDC.MoveTo_Core(Left, Bottom - y);
                            pDC.LineTo_Core(Left + y, Bottom);
                            G_END();
                            r += dr;
                            g += dg;
                            b += db;
                        }
                        if (Right - Left > Bottom - Top) {
                            for (y = min; y <= range; y++) {
                                if (false == G_START()) {
                                    break;
                                }
                                pDC.MoveTo_Core(Right - y, Top);
                                pDC.LineTo_Core(Right + Bottom - Top - y, Bottom);
                                pDC.MoveTo_Core(Left - Bottom + Top + y, Top);
                                pDC.LineTo_Core(Left + y, Bottom);
                                G_END();
                                r += dr;
                                g += dg;
                                b += db;
                            }
                        } else {
                            for (y = min; y <= range; y++) {
                                if (false == G_START()) {
                                    break;
                                }
                                pDC.MoveTo_Core(Left, Top - Right + Left + y);
                                pDC.LineTo_Core(Right, Top + y);
                                pDC.MoveTo_Core(Left, Bottom - y);
                                pDC.LineTo_Core(Right, Bottom + Right - Left - y);
                                G_END();
                                r += dr;
                                g += dg;
                                b += db;
                            }
                        }
                    }
                    break;

                case 4:
                    // Type 3 flipped top to bottom: lines run from the left edge to the top edge,
                    // sweeping from the top-left corner to the bottom-right.
                    range = Right + Bottom - Left - Top;
                    if (1 <= range) {

                        dr = (r2 - r1) / range;
                        dg = (g2 - g1) / range;
                        db = (b2 - b1) / range;
                        r = r1;
                        g = g1;
                        b = b1;
                        min = System.Math.Min(Right - Left, Bottom - Top);
                        for (y = 0; y < min; y++) {
                            if (false == G_START()) {
                                break;
                            }
                            // Segment from (Left, Top + y) to (Left + y, Top), cutting off the
                            // top-left corner.
                            pDC.MoveTo_Core(Left, Top + y);
                            pDC.LineTo_Core(Left + y, Top);
                            G_END();
                            r += dr;
                            g += dg;
                            b += db;
                        }
                        if (Right - Left > Bottom - Top) {
                            for (y = min; y < range - min; y++) {
                                if (false == G_START()) {
                                    break;
                                }
                                pDC.MoveTo_Core(Left - Bottom + Top + y, Bottom);
                                pDC.LineTo_Core(Left + y, Top);
                                G_END();
                                r += dr;
                                g += dg;
                                b += db;
                            }
                        } else {
                            for (y = min; y < range - min; y++) {
                                if (false == G_START()) {
                                    break;
                                }
                                pDC.MoveTo_Core(Left, Top + y);
                                pDC.LineTo_Core(Right, Top - Right + Left + y);
                                G_END();
                                r += dr;
                                g += dg;
                                b += db;
                            }
                        }
                        // The last phase shrinks toward the bottom-right; at y = range - 1 the
                        // segment runs from (Right - 1, Bottom) to (Right, Bottom - 1).
                        for (y = range - min; y < range; y++) {
                            if (false == G_START()) {
                                break;
                            }
                            pDC.MoveTo_Core(Left - Bottom + Top + y, Bottom);
                            pDC.LineTo_Core(Right, Top - Right + Left + y);
                            G_END();
                            r += dr;
                            g += dg;
                            b += db;
                        }
                    }
                    break;

                case 8:
                    // Mirrored form of type 4: the top-left and bottom-right corners get c1 and
                    // the diagonal between them about c2.
                    range = (Right + Bottom - Left - Top) / 2;
                    if (1 <= range) {

                        dr = (r2 - r1) / range;
                        dg = (g2 - g1) / range;
                        db = (b2 - b1) / range;
                        r = r1;
                        g = g1;
                        b = b1;
                        min = System.Math.Min(Right - Left, Bottom - Top);
                        for (y = 0; y < min; y++) {
                            if (false == G_START()) {
                                break;
                            }
                            pDC.MoveTo_Core(Left, Top + y);
                            pDC.LineTo_Core(Left + y, Top);
                            pDC.MoveTo_Core(Right - y, Bottom);
                            pDC.LineTo_Core(Right, Bottom - y);
                            G_END();
                            r += dr;
                            g += dg;
                            b += db;
                        }
                        if (Right - Left > Bottom - Top) {
                            for (y = min; y <= range; y++) {
                                if (false == G_START()) {
                                    break;
                                }
                                pDC.MoveTo_Core(Left - Bottom + Top + y, Bottom);
                                pDC.LineTo_Core(Left + y, Top);
                                pDC.MoveTo_Core(Right - y, Bottom);
                                pDC.LineTo_Core(Right + Bottom - Top - y, Top);
                                G_END();
                                r += dr;
                                g += dg;
                                b += db;
                            }
                        } else {
                            for (y = min; y <= range; y++) {
                                if (false == G_START()) {
                                    break;
                                }
                                pDC.MoveTo_Core(Left, Top + y);
                                pDC.LineTo_Core(Right, Top - Right + Left + y);
                                pDC.MoveTo_Core(Left, Bottom + Right - Left - y);
                                pDC.LineTo_Core(Right, Bottom - y);
                                G_END();
                                r += dr;
                                g += dg;
                                b += db;
                            }
                        }
                    }
                    break;
            }
            // Runs for every type, including unknown ones and loops cut short by a failed pen.
            pDC.SelectBrush(_hOldBrush);
            pDC.SelectPen(_hOldPen);
        }
        /// <summary>
        /// Shifts each channel back to a whole color value before building the pen color. A false
        /// result, when no pen was made, ends the calling loop. Virtual, so a subclass may change
        /// how each line starts.
        /// </summary>
        internal virtual bool G_START() {
            int color;
            color = zyuZ.RGB(r >> 16, g >> 16, b >> 16);
            hPen = pDC.CreateCoreLinePen(1, color);
            if (null == hPen) {
                return false;
            }
            hOldPen = pDC.SelectPen(hPen);
            pDC.BeginPath();
            return true;
        }
        /// <summary>
        /// Must follow each successful G_START, so the path is ended and the previous pen selected
        /// before the next pen is made.
        /// </summary>
        private void G_END() {
            pDC.EndPath();
            pDC.SelectPen(hOldPen);
        }
    }
}
