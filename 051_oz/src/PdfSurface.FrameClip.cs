partial class PdfSurface : OZCDC
{
    /// <summary>
    /// Returns true only when at least one corner keeps a positive radius and a clip was pushed; a
    /// false return pushes no clip, so clipEndFrame must be paired with a true return. Any mode
    /// other than 1, 2 or 3 returns false before anything is drawn.
    /// </summary>
    public override bool clipStartFrame(bool bWithHDC, ref object pOldClip, int mode,
                                        double x, double y, double w, double h,
                                        OZBorderThick left, OZBorderThick top, OZBorderThick right, OZBorderThick bottom,
                                        OZStrokeDash left_Dash, OZStrokeDash top_Dash, OZStrokeDash right_Dash, OZStrokeDash bottom_Dash,
                                        OZBorderRadius round_lt, OZBorderRadius round_rt, OZBorderRadius round_rb, OZBorderRadius round_lb)
    {
        // a, b, c and d are the top, left, bottom and right thicknesses; a zero value means that
        // side has no border and is skipped throughout.
        double a = 0.0f, b = 0.0f, c = 0.0f, d = 0.0f;
        // The XGCq value of each side is used only to test whether that side has a border and, in
        // modes 2 and 3, to size the strip; the per-line layout inside a strip comes from the
        // Calc*Frame methods, which read the thickness pattern themselves.
        a = top.XGCq();
        b = left.XGCq();
        c = bottom.XGCq();
        d = right.XGCq();
        // rectDraw is rebuilt from scratch for each side, and every side's Calc*Frame call
        // receives its own rectangle, so no side's geometry leaks into another's list.
        zbjZ rectDraw = new zbjZ();
        // These four edges stay in source units. Every strip rectangle passes its corners through
        // convertX or convertY, so the strips, width and height all end up in converted units.
        double coord_left = x, coord_top = y, coord_right = x + w, coord_bottom = y + h;
        // Each list ends up empty when its side has no border. Otherwise entry 0 is the whole
        // strip box and any later entries are the individual lines that Calc*Frame cuts from it.
        OZList<zbjZ> topRects = new OZList<zbjZ>(), leftRects = new OZList<zbjZ>(),
            bottomRects = new OZList<zbjZ>(), rightRects = new OZList<zbjZ>();
        double width = 0.0f, height = 0.0f;
        double round_lt_w, round_lb_w, round_rt_w, round_rb_w;
        double round_lt_h, round_lb_h, round_rt_h, round_rb_h;
        // Only the branch taken fills the four lists and sets width and height. The default branch
        // leaves before any list is touched, so nothing after the switch ever sees an unset size.
        switch (mode)
        {
            // Mode 1 places each border inside the cell box. The right and bottom edges grow by
            // 0.125 when the neighbouring border exists, so the strips meet without a gap.
            case 1:
                if (a > 0.0f)
                {
                    // In mode 1 the top strip spans from coord_top down by a, entirely inside the
                    // cell. It runs past coord_right only when a right border exists.
                    rectDraw = new zbjZ(
                        convertX(coord_left),
                        convertY(coord_top),
                        convertX(coord_right + (d != 0.0f ? 0.125f : 0.0f)),
                        convertY(coord_top + a));
                    CalcTopFrame(topRects, rectDraw, top);
                }
                if (b > 0.0f)
                {
                    // The left strip extends 0.125 below coord_bottom when a bottom border exists.
                    // Its lower end then meets the bottom strip, which is shifted down by the same
                    // amount.
                    rectDraw = new zbjZ(
                        convertX(coord_left),
                        convertY(coord_top),
                        convertX(coord_left + b),
                        convertY(coord_bottom + (c != 0.0f ? 0.125f : 0.0f)));
                    CalcLeftFrame(leftRects, rectDraw, left);
                }
                if (c > 0.0f)
                {
                    // The bottom strip keeps its thickness c but is shifted down by 0.125. For
                    // example, coord_bottom = 100 and c = 2 give a strip from 98.125 to 100.125
                    // before conversion.
                    rectDraw = new zbjZ(
                        convertX(coord_left),
                        convertY(coord_bottom - c + 0.125f),
                        convertX(coord_right + (d != 0.0f ? 0.125f : 0.0f)),
                        convertY(coord_bottom + 0.125f));
                    CalcBottomFrame(bottomRects, rectDraw, bottom);
                }
                if (d > 0.0f)
                {
                    // The right strip is shifted right by 0.125 in the same way as the bottom
                    // strip. It reaches 0.125 below coord_bottom only when a bottom border exists,
                    // which matches the left strip.
                    rectDraw = new zbjZ(
                        convertX(coord_right - d + 0.125f),
                        convertY(coord_top),
                        convertX(coord_right + 0.125f),
                        convertY(coord_bottom + (c != 0.0f ? 0.125f : 0.0f)));
                    CalcRightFrame(rightRects, rectDraw, right);
                }
                // The width and height are measured over the same extended box as the strips, so
                // the corner radii are trimmed against what is actually drawn.
                width = convertX(coord_right + (d != 0.0f ? 0.125f : 0.0f)) - convertX(coord_left);
                height = convertY(coord_bottom + (c != 0.0f ? 0.125f : 0.0f)) - convertY(coord_top);
                break;
            // Mode 2 centres each border on the cell edge, with half of it inside and half
            // outside. For example, a = 2 puts the top strip from coord_top - 1 to coord_top + 1.
            case 2:
                if (a > 0.0f)
                {
                    // The top strip covers both upper corners: it starts half of the left
                    // thickness left of the cell and ends past coord_right by the outer half of d.
                    // For example, left 0, right 100, b = 2 and d = 4 give x from -1 to 102 before
                    // conversion.
                    rectDraw = new zbjZ(
                        convertX(coord_left - b / 2.0f),
                        convertY(coord_top - a / 2.0f),
                        convertX(coord_right + d - d / 2.0f),
                        convertY(coord_top + a - a / 2.0f));
                    // Every centred strip is nudged by the same 0.0625 in both axes, so the four
                    // strips stay aligned with each other.
                    rectDraw.OffsetRect(0.0625f, 0.0625f);
                    CalcTopFrame(topRects, rectDraw, top);
                }
                if (b > 0.0f)
                {
                    // The left strip likewise reaches past the top and bottom edges by the outer
                    // halves of a and c. As a result it overlaps the top and bottom strips in the
                    // corners.
                    rectDraw = new zbjZ(
                        convertX(coord_left - b / 2.0f),
                        convertY(coord_top - a / 2.0f),
                        convertX(coord_left + b - b / 2.0f),
                        convertY(coord_bottom + c - c / 2.0f));
                    // The 0.0625 nudge is applied after convertX and convertY, so it is measured
                    // in converted units, not in the units of x, y, w and h.
                    rectDraw.OffsetRect(0.0625f, 0.0625f);

                    CalcLeftFrame(leftRects, rectDraw, left);
                }
                if (c > 0.0f)
                {
                    // The bottom strip sits centred on coord_bottom, with c / 2 above it and c - c
                    // / 2 below it. Horizontally it spans the same range as the top strip.
                    rectDraw = new zbjZ(
                        convertX(coord_left - b / 2.0f),
                        convertY(coord_bottom - c / 2.0f),
                        convertX(coord_right + d - d / 2.0f),
                        convertY(coord_bottom + c - c / 2.0f));
                    rectDraw.OffsetRect(0.0625f, 0.0625f);

                    CalcBottomFrame(bottomRects, rectDraw, bottom);
                }
                if (d > 0.0f)
                {
                    // The right strip is centred on coord_right and spans vertically from above
                    // coord_top to below coord_bottom. It therefore overlaps both the top and the
                    // bottom strip at the right-hand corners.
                    rectDraw = new zbjZ(
                        convertX(coord_right - d / 2.0f),
                        convertY(coord_top - a / 2.0f),
                        convertX(coord_right + d - d / 2.0f),
                        convertY(coord_bottom + c - c / 2.0f));
                    rectDraw.OffsetRect(0.0625f, 0.0625f);

                    CalcRightFrame(rightRects, rectDraw, right);
                }
                // Writing d - d / 2 instead of d / 2 keeps the outer half exactly complementary to
                // the inner half, so the two halves always add up to the full thickness.
                width = convertX(coord_right + d - d / 2.0f) - convertX(coord_left - b / 2.0f);
                height = convertY(coord_bottom + c - c / 2.0f) - convertY(coord_top - a / 2.0f);
                break;
            // Mode 3 places each border outside the cell box. The top and left strips overlap the
            // cell by 0.125 so that the edge has no seam.
            case 3:
                if (a > 0.0f)
                {
                    // The top strip's thickness stays exactly a: it runs from coord_top - (a -
                    // 0.125) to coord_top + 0.125. For example, coord_top = 10 and a = 2 give
                    // 8.125 to 10.125. When there is no left border, the strip starts at
                    // coord_left itself.
                    rectDraw = new zbjZ(
                        convertX(coord_left - (b != 0.0f ? b - 0.125f : 0.0f)),
                        convertY(coord_top - (a != 0.0f ? a - 0.125f : 0.0f)),
                        convertX(coord_right + d),
                        convertY(coord_top + 0.125f));
                    CalcTopFrame(topRects, rectDraw, top);
                }
                if (b > 0.0f)
                {
                    // The left strip mirrors the top strip across the diagonal: it ends 0.125
                    // inside coord_left, and it starts at the same shifted top as the top strip,
                    // so the two share the outer corner.
                    rectDraw = new zbjZ(
                        convertX(coord_left - (b != 0.0f ? b - 0.125f : 0.0f)),
                        convertY(coord_top - (a != 0.0f ? a - 0.125f : 0.0f)),
                        convertX(coord_left + 0.125f),
                        convertY(coord_bottom + c));
                    CalcLeftFrame(leftRects, rectDraw, left);
                }
                if (c > 0.0f)
                {
                    // Unlike the top and left strips, the bottom strip starts exactly at
                    // coord_bottom and does not overlap the cell.
                    rectDraw = new zbjZ(
                        convertX(coord_left - (b != 0.0f ? b - 0.125f : 0.0f)),
                        convertY(coord_bottom),
                        convertX(coord_right + d),
                        convertY(coord_bottom + c));
                    CalcBottomFrame(bottomRects, rectDraw, bottom);
                }
                if (d > 0.0f)
                {
                    // The right strip starts exactly at coord_right and reaches down to
                    // coord_bottom + c, so it shares the lower-right corner square with the bottom
                    // strip.
                    rectDraw = new zbjZ(
                        convertX(coord_right),
                        convertY(coord_top - (a != 0.0f ? a - 0.125f : 0.0f)),
                        convertX(coord_right + d),
                        convertY(coord_bottom + c));
                    CalcRightFrame(rightRects, rectDraw, right);
                }
                // The frame size spans from the outer edge of the left strip to the outer edge of
                // the right strip. For example, left 0, right 100, b = 2 and d = 3 give
                // convertX(103) - convertX(-1.875).
                width = convertX(coord_right + d) - convertX(coord_left - (b != 0.0f ? b - 0.125f : 0.0f));
                height = convertY(coord_bottom + c) - convertY(coord_top - (a != 0.0f ? a - 0.125f : 0.0f));
                break;
            // Any other mode yields false with an empty path and no saved graphics state, so the
            // caller must not follow it with clipEndFrame.
            default:
                return false;
        }

        // Arrange Dash
        if (a > 0.0f)
            ArrangeHorizontalMultiFrame(topRects, leftRects, rightRects, left_Dash, right_Dash);
        // The sides are arranged in the order top, left, bottom, right. Each call reads its
        // neighbours' lists as the earlier calls left them, so a neighbour's middle strips may
        // already be narrowed when they are read.
        if (b > 0.0f)
            ArrangeVerticalMultiFrame(leftRects, topRects, bottomRects, top_Dash, bottom_Dash);
        if (c > 0.0f)
            ArrangeHorizontalMultiFrame(bottomRects, leftRects, rightRects, left_Dash, right_Dash);
        if (d > 0.0f)
            ArrangeVerticalMultiFrame(rightRects, topRects, bottomRects, top_Dash, bottom_Dash);

        // Round Check
        round_lt_w = convert(round_lt.GetWidth());
        round_lb_w = convert(round_lb.GetWidth());
        round_rt_w = convert(round_rt.GetWidth());
        round_rb_w = convert(round_rb.GetWidth());

        round_lt_h = convert(round_lt.GetHeight());
        round_lb_h = convert(round_lb.GetHeight());
        round_rt_h = convert(round_rt.GetHeight());
        round_rb_h = convert(round_rb.GetHeight());

        // A corner with no height cannot curve, so its width is zeroed. From here on the width
        // alone decides whether a corner is rounded.
        if (round_lt_h <= 0.0f) round_lt_w = 0.0f;
        if (round_lb_h <= 0.0f) round_lb_w = 0.0f;
        if (round_rt_h <= 0.0f) round_rt_w = 0.0f;
        if (round_rb_h <= 0.0f) round_rb_w = 0.0f;

        // A corner stays rounded only if each border touching it is a single plain line: one strip
        // and no inner dash. If neither touching side has a border, the corner is made square.
        if (round_lt_w > 0.0f)
        {
            if (b > 0.0f || a > 0.0f)
            {
                if (b > 0.0f)
                {
                    // GetCount() is 1 only when CalcLeftFrame received a null or empty thickness
                    // pattern and stored just the box. Any pattern, even one with a single entry,
                    // adds at least one line entry and makes this corner square.
                    if (leftRects.GetCount() != 1 || left_Dash.GetInnerDashArray(0) != null)
                        round_lt_w = 0.0f;
                }
                if (a > 0.0f)
                {
                    if (topRects.GetCount() != 1 || top_Dash.GetInnerDashArray(0) != null)
                        round_lt_w = 0.0f;
                }
            }
            else
                round_lt_w = 0.0f;
        }
        // The lower-left corner is judged by the left and bottom sides, in the same way as the
        // upper-left corner is judged by the left and top sides.
        if (round_lb_w > 0.0f)
        {
            if (b > 0.0f || c > 0.0f)
            {
                if (b > 0.0f)
                {
                    if (leftRects.GetCount() != 1 || left_Dash.GetInnerDashArray(0) != null)
                        round_lb_w = 0.0f;
                }
                if (c > 0.0f)
                {
                    if (bottomRects.GetCount() != 1 || bottom_Dash.GetInnerDashArray(0) != null)
                        round_lb_w = 0.0f;
                }
            }
            else
                round_lb_w = 0.0f;
        }
        // The upper-right corner is judged by the right and top sides.
        if (round_rt_w > 0.0f)
        {
            if (d > 0.0f || a > 0.0f)
            {
                if (d > 0.0f)
                {
                    if (rightRects.GetCount() != 1 || right_Dash.GetInnerDashArray(0) != null)
                        round_rt_w = 0.0f;
                }
                if (a > 0.0f)
                {
                    if (topRects.GetCount() != 1 || top_Dash.GetInnerDashArray(0) != null)
                        round_rt_w = 0.0f;
                }
            }
            else
                round_rt_w = 0.0f;
        }
        // The lower-right corner is judged by the right and bottom sides.
        if (round_rb_w > 0.0f)
        {
            if (d > 0.0f || c > 0.0f)
            {
                if (d > 0.0f)
                {
                    if (rightRects.GetCount() != 1 || right_Dash.GetInnerDashArray(0) != null)
                        round_rb_w = 0.0f;
                }
                if (c > 0.0f)
                {
                    if (bottomRects.GetCount() != 1 || bottom_Dash.GetInnerDashArray(0) != null)
                        round_rb_w = 0.0f;
                }
            }
            else
                round_rb_w = 0.0f;
        }

        // Each radius is capped at the frame size. A square corner also has its height zeroed, so
        // the trimming steps below see both of its values as 0.
        if (round_lt_w > 0.0f)
        {
            // Width and height are capped independently. For example, width 20 with a radius width
            // of 30 becomes 20, while a radius height of 5 stays 5 if the height allows it.
            if (width < round_lt_w)
                round_lt_w = width;
            if (height < round_lt_h)
                round_lt_h = height;
        }
        else
            round_lt_h = 0.0f;

        if (round_lb_w > 0.0f)
        {
            if (width < round_lb_w)
                round_lb_w = width;
            if (height < round_lb_h)
                round_lb_h = height;
        }
        else
            round_lb_h = 0.0f;

        if (round_rt_w > 0.0f)
        {
            if (width < round_rt_w)
                round_rt_w = width;
            if (height < round_rt_h)
                round_rt_h = height;
        }
        else
            round_rt_h = 0.0f;

        if (round_rb_w > 0.0f)
        {
            if (width < round_rb_w)
                round_rb_w = width;
            if (height < round_rb_h)
                round_rb_h = height;
        }
        else
            round_rb_h = 0.0f;

        // When two radii on one edge add up to more than that edge, the smaller radius (if it is
        // under half) is kept and the other one takes the rest. If both are half or more, the edge
        // is split evenly. For example, with width 10, lt = 3 and rt = 9, rt becomes 7.
        if (round_lt_w + round_rt_w > width)
        {
            // The top edge is shared by lt and rt. If lt is under half the width, rt gives way; if
            // only rt is under half, lt gives way. Because both were already capped at the width,
            // this branch cannot be reached when one of them is 0.
            if (round_lt_w < width / 2.0f)
                round_rt_w = width - round_lt_w;
            else if (round_rt_w < width / 2.0f)
                round_lt_w = width - round_rt_w;
            else
            {
                round_lt_w = width / 2.0f;
                round_rt_w = width - round_lt_w;
            }
        }
        // The left edge applies the same rule to the heights. For example, height 8 with lt_h = 6
        // and lb_h = 5 has both values at 4 or more, so each becomes 4.
        if (round_lt_h + round_lb_h > height)
        {
            if (round_lt_h < height / 2.0f)
                round_lb_h = height - round_lt_h;
            else if (round_lb_h < height / 2.0f)
                round_lt_h = height - round_lb_h;
            else
            {
                round_lt_h = height / 2.0f;
                round_lb_h = height - round_lt_h;
            }
        }

        // The bottom edge is trimmed against the same width as the top edge, but independently, so
        // lb and rb can end up different from lt and rt.
        if (round_lb_w + round_rb_w > width)
        {
            if (round_lb_w < width / 2.0f)
                round_rb_w = width - round_lb_w;
            else if (round_rb_w < width / 2.0f)
                round_lb_w = width - round_rb_w;
            else
            {
                round_rb_w = width / 2.0f;
                round_lb_w = width - round_rb_w;
            }
        }

        // The right edge is trimmed in the same way, using the right-hand corner heights.
        if (round_rt_h + round_rb_h > height)
        {
            if (round_rt_h < height / 2.0f)
                round_rb_h = height - round_rt_h;
            else if (round_rb_h < height / 2.0f)
                round_rt_h = height - round_rb_h;
            else
            {
                round_rb_h = height / 2.0f;
                round_rt_h = height - round_rb_h;
            }
        }

        // If every corner is square, no clip is needed; the caller is expected to draw without
        // one.
        if (round_lt_w <= 0.0f && round_rt_w <= 0.0f && round_rb_w <= 0.0f && round_lb_w <= 0.0f)
            return false;

        // The untranslated cell edges are passed along with the strip lists. _clipStartFrame uses
        // the edges only for the corners of sides that have no border.
        _clipStartFrame(coord_left, coord_top, coord_right, coord_bottom,
            a, b, c, d,
            width, height,
            topRects, leftRects, bottomRects, rightRects,
            round_lt_w, round_lb_w, round_rt_w, round_rb_w,
            round_lt_h, round_lb_h, round_rt_h, round_rb_h);
        // A true return means the graphics state has been saved and the clip is installed. The
        // matching clipEndFrame call restores that state.
        return true;
    }

    /// <summary>
    /// Saves the graphics state and installs a clip path that runs clockwise from the top-left
    /// corner. clipEndFrame restores the state. The outline follows the outer edge of the first
    /// strip of each side, or the plain box (xx, yy, xw, yh) where a side has no border.
    /// </summary>
    void _clipStartFrame(double xx, double yy, double xw, double yh,
                               double iT, double iL, double iB, double iR,
                               double all_width, double all_height,
                               OZList<zbjZ> top_drawing_Rects,
                               OZList<zbjZ> left_drawing_Rects,
                               OZList<zbjZ> bottom_drawing_Rects,
                               OZList<zbjZ> right_drawing_Rects,
                               double round_lt_w, double round_lb_w, double round_rt_w, double round_rb_w,
                               double round_lt_h, double round_lb_h, double round_rt_h, double round_rb_h)
    {
        // This save is the one that clipEndFrame undoes. Any drawing done between the two calls is
        // limited to the outline built below.
        xkQ.GStateSave();
        // Starting a new path means no leftover path segments become part of the clip.
        xkQ.NewPath();
        double xStartX, xStartY, xEndX, xEndY, xStartP1X, xStartP2Y;
        zbjZ drawing_Rect;
        // The outline is built in four corner sections, ordered upper-left, upper-right,
        // lower-right and lower-left. A rounded corner adds a curve with straight runs on both
        // sides; a square corner adds a single point.
        if (round_lt_w > 0.0f)
        {
            if (iL > 0.0f)
            {
                // The left side's first entry is the whole left strip box. Its xCibQ and xEibQ
                // corner is both the control point of the curve and the reference for the runs.
                drawing_Rect = left_drawing_Rects.GetAt(0);
                xStartX = drawing_Rect.xCibQ;
                xStartY = drawing_Rect.xEibQ;
                xStartP1X = xStartX;
                // The straight run below the corner stops at whichever point comes first: the
                // start of the lower corner's curve or the middle of the height. This keeps the
                // segments of adjacent corners from crossing.
                if (round_lb_w > 0.0f)
                {
                    // For example, with height 40, lt_h = 10 and lb_h = 30, lt_h is under 20 and
                    // lb_h is over 20. The run therefore stops at xFibQ - 30, where the lower
                    // curve begins.
                    if (round_lt_h < all_height / 2.0f)
                    {
                        if (round_lb_h > all_height / 2.0f)
                            xStartP2Y = drawing_Rect.xFibQ - round_lb_h;
                        else
                            xStartP2Y = xStartY + all_height / 2.0f;
                    }
                    else
                        xStartP2Y = xStartY + round_lt_h;
                }
                else
                    xStartP2Y = drawing_Rect.xFibQ;
                // The run along the top ends at the rt curve's start or at mid-width, following
                // the same rule. For example, width 40 with both radii at 10 ends at xStartX + 20.
                if (iT > 0.0f)
                {
                    drawing_Rect = top_drawing_Rects.GetAt(0);
                    if (round_rt_w > 0.0f)
                    {
                        if (round_lt_w < all_width / 2.0f)
                        {
                            if (round_rt_w > all_width / 2.0f)
                                xEndX = drawing_Rect.xDibQ - round_rt_w;
                            else
                                xEndX = xStartX + all_width / 2.0f;
                        }
                        else
                            xEndX = xStartX + round_lt_w;
                    }
                    else
                        xEndX = drawing_Rect.xDibQ;
                }
                else
                    xEndX = xStartX + round_lt_w;
                // The run along the top stays level with the corner point.
                xEndY = xStartY;
            }
            else
            {
                // With no left border the top strip supplies the corner point, and the left run
                // starts right at the curve's start. This makes the first LineTo below
                // zero-length.
                drawing_Rect = top_drawing_Rects.GetAt(0);
                xStartX = drawing_Rect.xCibQ;
                xStartY = drawing_Rect.xEibQ;
                if (round_rt_w > 0.0f)
                {
                    if (round_lt_w < all_width / 2.0f)
                    {
                        if (round_rt_w > all_width / 2.0f)
                            xEndX = drawing_Rect.xDibQ - round_rt_w;
                        else
                            xEndX = xStartX + all_width / 2.0f;
                    }
                    else
                        xEndX = xStartX + round_lt_w;
                }
                else
                    xEndX = drawing_Rect.xDibQ;
                xEndY = xStartY;
                xStartP1X = xStartX;
                xStartP2Y = xStartY + round_lt_h;
            }
            // The path opens on the left side below the corner. It closes back to this point after
            // the lower-left section, which finishes the left edge.
            xkQ.MoveTo(xStartP1X, xStartP2Y);
            xkQ.LineTo(xStartP1X, xStartY + round_lt_h);
            // A quadratic curve whose control point is the strip's outer corner approximates the
            // rounded corner.
            xkQ.QuadTo(xStartX, xStartY, xStartX + round_lt_w, xEndY);
            // This run continues along the top toward the upper-right section, which picks up from
            // wherever this run ended.
            xkQ.LineTo(xEndX, xEndY);
        }
        else if (iL > 0.0f)
        {
            // A square upper-left corner starts the path at the outer corner of the left strip
            // box, so the clip reaches into the corner itself.
            drawing_Rect = left_drawing_Rects.GetAt(0);
            xkQ.MoveTo(drawing_Rect.xCibQ, drawing_Rect.xEibQ);
        }
        else if (iT > 0.0f)
        {
            drawing_Rect = top_drawing_Rects.GetAt(0);
            xkQ.MoveTo(drawing_Rect.xCibQ, drawing_Rect.xEibQ);
        }
        else
            xkQ.MoveTo(xx, yy);
        // The upper-right section first finishes the top run, then curves down around the corner,
        // then starts down the right side.
        if (round_rt_w > 0.0f)
        {
            if (iR > 0.0f)
            {
                // The right strip box's xDibQ and xEibQ corner is the control point of the curve.
                drawing_Rect = right_drawing_Rects.GetAt(0);
                xEndX = drawing_Rect.xDibQ;
                xEndY = drawing_Rect.xEibQ;
                xStartP1X = xEndX;
                if (round_rb_w > 0.0f)
                {
                    if (round_rt_h < all_height / 2.0f)
                    {
                        // The ±1 on this corner and the bottom-left corner overlaps the straight
                        // runs by one unit on the way back around the outline.
                        if (round_rb_h > all_height / 2.0f)
                            xStartP2Y = drawing_Rect.xFibQ - round_rb_h + 1.0f;
                        else
                            xStartP2Y = xEndY + all_height / 2.0f + 1.0f;
                    }
                    else
                        xStartP2Y = xEndY + round_rt_h + 1.0f;
                }
                else
                    xStartP2Y = drawing_Rect.xFibQ;
                // xStartX is where the top run resumes before this curve. When the top has a
                // border, it is set one unit back toward the left, overlapping the run drawn by
                // the upper-left section.
                if (iT > 0.0f)
                {
                    drawing_Rect = top_drawing_Rects.GetAt(0);
                    if (round_lt_w > 0.0f)
                    {
                        if (round_rt_w < all_width / 2.0f)
                        {
                            if (round_lt_w > all_width / 2.0f)
                                xStartX = drawing_Rect.xCibQ + round_lt_w - 1.0f;
                            else
                                xStartX = xEndX - all_width / 2.0f - 1.0f;
                        }
                        else
                            xStartX = xEndX - round_rt_w - 1.0f;
                    }
                    else
                        xStartX = drawing_Rect.xCibQ;
                }
                else
                    xStartX = xEndX - round_rt_w;
                xStartY = xEndY;
            }
            else
            {
                // With no right border the top strip supplies both the corner point and the resume
                // point of the run. The run down the right side then ends at the end of the curve.
                drawing_Rect = top_drawing_Rects.GetAt(0);
                xEndX = drawing_Rect.xDibQ;
                xEndY = drawing_Rect.xEibQ;
                if (round_lt_w > 0.0f)
                {
                    if (round_rt_w < all_width / 2.0f)
                    {
                        if (round_lt_w > all_width / 2.0f)
                            xStartX = drawing_Rect.xCibQ + round_lt_w - 1.0f;
                        else
                            xStartX = xEndX - all_width / 2.0f - 1.0f;
                    }
                    else
                        xStartX = xEndX - round_rt_w - 1.0f;
                }
                else
                    xStartX = drawing_Rect.xCibQ;
                xStartY = xEndY;
                xStartP1X = xEndX;
                xStartP2Y = xEndY + round_rt_h;
            }
            // The first LineTo joins the previous section's end to xStartX. The second reaches the
            // curve's start, one radius left of the corner.
            xkQ.LineTo(xStartX, xStartY);
            xkQ.LineTo(xEndX - round_rt_w, xEndY);
            // The curve goes from the top edge to the right edge with the strip's outer corner as
            // its control point, then the path runs down to xStartP2Y.
            xkQ.QuadTo(xEndX, xEndY, xStartP1X, xEndY + round_rt_h);
            xkQ.LineTo(xStartP1X, xStartP2Y);
        }
        else if (iR > 0.0f)
        {
            // A square upper-right corner goes straight to the outer corner of the right strip, or
            // of the top strip when there is no right border.
            drawing_Rect = right_drawing_Rects.GetAt(0);
            xkQ.LineTo(drawing_Rect.xDibQ, drawing_Rect.xEibQ);
        }
        else if (iT > 0.0f)
        {
            drawing_Rect = top_drawing_Rects.GetAt(0);
            xkQ.LineTo(drawing_Rect.xDibQ, drawing_Rect.xEibQ);
        }
        else
            xkQ.LineTo(xw, yy);
        // The lower-right section continues down the right side, curves around the corner and
        // starts along the bottom toward the left. Unlike the upper-right and lower-left sections,
        // it adds no one-unit overlap.
        if (round_rb_w > 0.0f)
        {
            if (iR > 0.0f)
            {
                // The right strip box's xDibQ and xFibQ corner is the control point of this curve.
                drawing_Rect = right_drawing_Rects.GetAt(0);
                xEndX = drawing_Rect.xDibQ;
                xEndY = drawing_Rect.xFibQ;
                xStartP1X = xEndX;
                if (round_rt_w > 0.0f)
                {
                    if (round_rb_h < all_height / 2.0f)
                    {
                        if (round_rt_h > all_height / 2.0f)
                            xStartP2Y = drawing_Rect.xEibQ + round_rt_h;
                        else
                            xStartP2Y = xEndY - all_height / 2.0f;
                    }
                    else
                        xStartP2Y = xEndY - round_rb_h;
                }
                else
                    xStartP2Y = drawing_Rect.xEibQ;
                // The bottom run ends where the lower-left curve begins or at mid-width, using the
                // same comparisons as the top runs.
                if (iB > 0.0f)
                {
                    drawing_Rect = bottom_drawing_Rects.GetAt(0);
                    if (round_lb_w > 0.0f)
                    {
                        if (round_rb_w < all_width / 2.0f)
                        {
                            if (round_lb_w > all_width / 2.0f)
                                xStartX = drawing_Rect.xCibQ + round_lb_w;
                            else
                                xStartX = xEndX - all_width / 2.0f;
                        }
                        else
                            xStartX = xEndX - round_rb_w;
                    }
                    else
                        xStartX = drawing_Rect.xCibQ;
                }
                else
                    xStartX = xEndX - round_rb_w;
                xStartY = xEndY;
            }
            else
            {
                // With no right border the bottom strip supplies the corner, and the right run
                // resumes exactly at the curve's start.
                drawing_Rect = bottom_drawing_Rects.GetAt(0);
                xEndX = drawing_Rect.xDibQ;
                xEndY = drawing_Rect.xFibQ;
                if (round_lb_w > 0.0f)
                {
                    if (round_rb_w < all_width / 2.0f)
                    {
                        if (round_lb_w > all_width / 2.0f)
                            xStartX = drawing_Rect.xCibQ + round_lb_w;
                        else
                            xStartX = xEndX - all_width / 2.0f;
                    }
                    else
                        xStartX = xEndX - round_rb_w;
                }
                else
                    xStartX = drawing_Rect.xCibQ;
                xStartY = xEndY;
                xStartP1X = xEndX;
                xStartP2Y = xEndY - round_rb_h;
            }
            // The path runs down to xStartP2Y, then to the curve's start one radius above the
            // corner, then curves onto the bottom edge.
            xkQ.LineTo(xStartP1X, xStartP2Y);
            xkQ.LineTo(xStartP1X, xEndY - round_rb_h);
            xkQ.QuadTo(xEndX, xEndY, xEndX - round_rb_w, xStartY);
            xkQ.LineTo(xStartX, xStartY);
        }
        else if (iR > 0.0f)
        {
            // A square lower-right corner goes to the outer corner of the right strip, or of the
            // bottom strip when there is no right border.
            drawing_Rect = right_drawing_Rects.GetAt(0);
            xkQ.LineTo(drawing_Rect.xDibQ, drawing_Rect.xFibQ);
        }
        else if (iB > 0.0f)
        {
            drawing_Rect = bottom_drawing_Rects.GetAt(0);
            xkQ.LineTo(drawing_Rect.xDibQ, drawing_Rect.xFibQ);
        }
        else
            xkQ.LineTo(xw, yh);
        // The lower-left section finishes the bottom run and curves up onto the left side. The
        // closing segment then joins it to the point where the path was opened.
        if (round_lb_w > 0.0f)
        {
            if (iL > 0.0f)
            {
                // The left strip box's xCibQ and xFibQ corner is the control point of this curve.
                drawing_Rect = left_drawing_Rects.GetAt(0);
                xEndX = drawing_Rect.xCibQ;
                xEndY = drawing_Rect.xFibQ;
                xStartP1X = xEndX;
                if (round_lt_w > 0.0f)
                {
                    if (round_lb_h < all_height / 2.0f)
                    {
                        if (round_lt_h > all_height / 2.0f)
                            xStartP2Y = drawing_Rect.xEibQ + round_lt_h - 1.0f;
                        else
                            xStartP2Y = xEndY - all_height / 2.0f - 1.0f;
                    }
                    else
                        xStartP2Y = xEndY - round_lb_h - 1.0f;
                }
                else
                    xStartP2Y = drawing_Rect.xEibQ;
                // When the bottom has a border, the resume point along the bottom is moved one
                // unit back toward the right.
                if (iB > 0.0f)
                {
                    drawing_Rect = bottom_drawing_Rects.GetAt(0);
                    if (round_rb_w > 0.0f)
                    {
                        if (round_lb_w < all_width / 2.0f)
                        {
                            if (round_rb_w > all_width / 2.0f)
                                xStartX = drawing_Rect.xDibQ - round_rb_w + 1.0f;
                            else
                                xStartX = xEndX + all_width / 2.0f + 1.0f;
                        }
                        else
                            xStartX = xEndX + round_lb_w + 1.0f;
                    }
                    else
                        xStartX = drawing_Rect.xDibQ;
                }
                else
                    xStartX = xEndX + round_lb_w;
                xStartY = xEndY;
            }
            else
            {
                // With no left border the bottom strip supplies the corner, and the rising run
                // ends at the curve's end.
                drawing_Rect = bottom_drawing_Rects.GetAt(0);
                xEndX = drawing_Rect.xCibQ;
                xEndY = drawing_Rect.xFibQ;
                if (round_rb_w > 0.0f)
                {
                    if (round_lb_w < all_width / 2.0f)
                    {
                        if (round_rb_w > all_width / 2.0f)
                            xStartX = drawing_Rect.xDibQ - round_rb_w + 1.0f;
                        else
                            xStartX = xEndX + all_width / 2.0f + 1.0f;
                    }
                    else
                        xStartX = xEndX + round_lb_w + 1.0f;
                }
                else
                    xStartX = drawing_Rect.xDibQ;
                xStartY = xEndY;
                xStartP1X = xEndX;
                xStartP2Y = xEndY - round_lb_h;
            }
            // This segment follows the bottom to xStartX and then to the curve's start, one radius
            // right of the corner.
            xkQ.LineTo(xStartX, xStartY);
            xkQ.LineTo(xEndX + round_lb_w, xEndY);
            xkQ.QuadTo(xEndX, xEndY, xStartP1X, xEndY - round_lb_h);
            xkQ.LineTo(xStartP1X, xStartP2Y);
        }
        else if (iL > 0.0f)
        {
            // A square lower-left corner goes to the outer corner of the left strip, or of the
            // bottom strip when there is no left border.
            drawing_Rect = left_drawing_Rects.GetAt(0);
            xkQ.LineTo(drawing_Rect.xCibQ, drawing_Rect.xFibQ);
        }
        else if (iB > 0.0f)
        {
            drawing_Rect = bottom_drawing_Rects.GetAt(0);
            xkQ.LineTo(drawing_Rect.xCibQ, drawing_Rect.xFibQ);
        }
        else
            xkQ.LineTo(xx, yh);
        // NewPath after Clip clears the current path, so later drawing does not pick up the
        // outline.
        xkQ.ClosePath();
        // ClosePath adds the final segment back to the first MoveTo point, so the clip region is a
        // closed loop.
        xkQ.Clip();
        xkQ.NewPath();
    }

    /// <summary>
    /// The state stack is last-in, first-out, so frame clips opened inside one another have to be
    /// ended in the reverse order.
    /// </summary>
    public override void clipEndFrame(object oldClip)
    {
        // Restoring the state removes the rounded clip along with any other graphics state set
        // since clipStartFrame.
        xkQ.GStateRestore();
    }

    /// <summary>
    /// The colour is an integer that is split into its red, green and blue parts. The transparency
    /// is set to 1.0 before the fill, and the state save and restore keep the colour change inside
    /// this call.
    /// </summary>
    void FillPath(OZList<IPdfPathSegment> canvas_Path, int c)
    {
        // The save here and the restore at the end keep the fill colour and the transparency
        // change from reaching later drawing.
        xkQ.GStateSave();
        xkQ.SetRGBColorFill(zyuZ.GetRValue2(c), zyuZ.GetGValue2(c), zyuZ.GetBValue2(c));
        xkQ.NewPath();
        // Each segment appends its own part of the path to xkQ. An empty list fills an empty path.
        for (int i = 0; i < canvas_Path.length(); i++)
        {
            IPdfPathSegment b = canvas_Path.@get(i);
            b.draw(xkQ);
        }
        // Transparency is set after the path is built but before Fill, so it applies to this fill.
        xkQ.SetTransparency(1.0f);
        xkQ.Fill();
        xkQ.GStateRestore();
    }

    /// <summary>
    /// Leaves the graphics state saved with a triangular clip active, so the caller must restore
    /// the state afterwards.
    /// </summary>
    void Clip3PointStart(double x1, double y1, double x2, double y2, double x3, double y3)
    {
        // The three points form a triangle. A triangle encloses the same area in either winding
        // order, so the order of the points does not change the clip.
        xkQ.GStateSave();
        xkQ.NewPath();
        xkQ.MoveTo(x1, y1);
        xkQ.LineTo(x2, y2);
        xkQ.LineTo(x3, y3);
        // ClosePath adds the third edge from (x3, y3) back to (x1, y1).
        xkQ.ClosePath();
        xkQ.Clip();
    }

    /// <summary>
    /// Returns one inset pair (left x, right x) per strip: the outer strip first, then the inner
    /// strips from the innermost outward, then a copy of the first pair. The strips between the
    /// first and the last are narrowed in place, so they do not run past the neighbouring sides'
    /// lines.
    /// </summary>
    OZList<zajZ> ArrangeHorizontalMultiFrame(OZList<zbjZ> drawing_Rects,
                        OZList<zbjZ> left_drawing_Rects, OZList<zbjZ> right_drawing_Rects,
                        OZStrokeDash left_Dash, OZStrokeDash right_Dash)
    {
        // An empty list comes back when drawing_Rects is empty, which is the case for a side with
        // no border.
        OZList<zajZ> drawing_Inset = new OZList<zajZ>();

        // ii counts the box plus the lines. 1 means only the box, 2 means the box plus one line,
        // and 3 or more means two or more lines.
        int ii = drawing_Rects.GetCount();
        double insetLeftX, insetRightX;
        if (ii > 0)
        {
            int nLeft2 = left_drawing_Rects.GetCount();
            int nRight2 = right_drawing_Rects.GetCount();
            // For example, a neighbour with nLeft2 = 3 (box plus two lines) is checked at dash
            // entry 1, and its strip at index 2 supplies the inset.
            if (nLeft2 > 0)
            {
                // The neighbour's strip index is found by counting back from its last strip, so
                // strip i on this side meets the strip at the same depth on the neighbour. When
                // the neighbour's line at that depth is dashed, the inset falls back to this
                // strip's own end.
                if (left_Dash.GetInnerDashArray(nLeft2 > 1 ? nLeft2 - 2 : 0) == null)
                    insetLeftX = left_drawing_Rects.GetAt(nLeft2 - 1).xDibQ;
                else
                    insetLeftX = drawing_Rects.GetAt(0).xCibQ;
            }
            else
                insetLeftX = drawing_Rects.GetAt(0).xCibQ;
            // The right end mirrors the left end: the neighbour's last strip gives its xCibQ,
            // unless that depth is dashed.
            if (nRight2 > 0)
            {
                if (right_Dash.GetInnerDashArray(nRight2 > 1 ? nRight2 - 2 : 0) == null)
                    insetRightX = right_drawing_Rects.GetAt(nRight2 - 1).xCibQ;
                else
                    insetRightX = drawing_Rects.GetAt(0).xDibQ;
            }
            else
                insetRightX = drawing_Rects.GetAt(0).xDibQ;
            // This first pair belongs to entry 0 and, through the closing copy, to the last entry.
            drawing_Inset.Add(new zajZ(insetLeftX, insetRightX));
        }
        // The narrowing pass runs only when there are at least two lines. Index 0 (the box) and
        // the last index are never changed by it.
        if (ii > 2)
        {
            int nLeft2 = left_drawing_Rects.GetCount();
            int nRight2 = right_drawing_Rects.GetCount();

            zbjZ current_drawing_Rect;
            // Both limits start from strip ii - 2, which is also the loop's first strip, so the
            // first iteration begins from that strip's own edges.
            double maxX = drawing_Rects.GetAt(ii - 2).xCibQ,
                minX = drawing_Rects.GetAt(ii - 2).xDibQ;
            // maxX and minX only ever narrow as i moves outward, so each outer line is at most as
            // long as the lines inside it.
            for (int i = ii - 2; i > 0; i--)
            {
                current_drawing_Rect = drawing_Rects.GetAt(i);
                maxX = zyuZ.__max(maxX, current_drawing_Rect.xCibQ);
                minX = zyuZ.__min(minX, current_drawing_Rect.xDibQ);
                // The neighbour index nLeft2 - ii + i matches depths counted from the last strip.
                // For example, ii = 3 and nLeft2 = 4 give i = 1 → neighbour index 2, with dash
                // entry 1.
                if (nLeft2 > 2 && nLeft2 - ii + i > 0)
                {
                    maxX = zyuZ.__max(maxX, left_drawing_Rects.GetAt(nLeft2 - ii + i).xCibQ);
                    if (left_Dash.GetInnerDashArray(nLeft2 - ii + i > 1 ? nLeft2 - ii + i - 1 : 0) == null)
                        insetLeftX = left_drawing_Rects.GetAt(nLeft2 - ii + i).xDibQ;
                    else insetLeftX = maxX;
                }
                else if (nLeft2 > 0)
                {
                    if (left_Dash.GetInnerDashArray(0) == null)
                        maxX = zyuZ.__max(maxX, left_drawing_Rects.GetAt(0).xDibQ);
                    else maxX = zyuZ.__max(maxX, left_drawing_Rects.GetAt(0).xCibQ);
                    insetLeftX = maxX;
                }
                else
                    insetLeftX = drawing_Rects.GetAt(0).xCibQ;

                // The right limit uses the same depth mapping, taking minX from the neighbour's
                // xDibQ.
                if (nRight2 > 2 && nRight2 - ii + i > 0)
                {
                    minX = zyuZ.__min(minX, right_drawing_Rects.GetAt(nRight2 - ii + i).xDibQ);
                    if (right_Dash.GetInnerDashArray(nRight2 - ii + i > 1 ? nRight2 - ii + i - 1 : 0) == null)
                        insetRightX = right_drawing_Rects.GetAt(nRight2 - ii + i).xCibQ;
                    else insetRightX = minX;
                }
                else if (nRight2 > 0)
                {
                    // The fallback for the right limit mirrors the left one: xCibQ when undashed,
                    // xDibQ when dashed.
                    if (right_Dash.GetInnerDashArray(0) == null)
                        minX = zyuZ.__min(minX, right_drawing_Rects.GetAt(0).xCibQ);
                    else minX = zyuZ.__min(minX, right_drawing_Rects.GetAt(0).xDibQ);
                    insetRightX = minX;
                }
                else
                    insetRightX = drawing_Rects.GetAt(0).xDibQ;

                // The narrowed edges are written back with SetAt, so later readers of the list see
                // them, including any Arrange call made afterwards for a neighbouring side.
                current_drawing_Rect.xCibQ = maxX;
                current_drawing_Rect.xDibQ = minX;
                drawing_Rects.SetAt(i, current_drawing_Rect);
                // Pairs are added from the innermost middle strip outward, following the loop
                // direction.
                drawing_Inset.Add(new zajZ(insetLeftX, insetRightX));
            }

            // The closing copy of the first pair keeps the list one entry longer than the loop
            // produces, so the Draw methods can read GetAt(i) for every index i.
            drawing_Inset.Add(new zajZ(drawing_Inset.GetAt(0)));
        }

        return drawing_Inset;
    }

    /// <summary>
    /// This is the vertical counterpart of ArrangeHorizontalMultiFrame and uses the top and bottom
    /// neighbours. Despite its name, insetTopX holds a y value.
    /// </summary>
    OZList<zajZ> ArrangeVerticalMultiFrame(OZList<zbjZ> drawing_Rects,
                    OZList<zbjZ> top_drawing_Rects, OZList<zbjZ> bottom_drawing_Rects,
                    OZStrokeDash top_Dash, OZStrokeDash bottom_Dash)
    {
        // Top and bottom neighbours play the roles that left and right play in the horizontal
        // version, and xEibQ and xFibQ take the place of xCibQ and xDibQ.
        OZList<zajZ> drawing_Inset = new OZList<zajZ>();

        int ii = drawing_Rects.GetCount();
        double insetTopX, insetBottomY;
        if (ii > 0)
        {
            int nTop2 = top_drawing_Rects.GetCount();
            int nBottom2 = bottom_drawing_Rects.GetCount();
            if (nTop2 > 0)
            {
                // The neighbour's last strip supplies xFibQ for the upper end when its depth is
                // undashed; otherwise this strip's own xEibQ is used.
                if (top_Dash.GetInnerDashArray(nTop2 > 1 ? nTop2 - 2 : 0) == null)
                    insetTopX = top_drawing_Rects.GetAt(nTop2 - 1).xFibQ;
                else
                    insetTopX = drawing_Rects.GetAt(0).xEibQ;
            }
            else
                insetTopX = drawing_Rects.GetAt(0).xEibQ;
            if (nBottom2 > 0)
            {
                // The lower end takes the neighbour's last strip's xEibQ, or falls back to this
                // strip's own xFibQ when that depth is dashed.
                if (bottom_Dash.GetInnerDashArray(nBottom2 > 1 ? nBottom2 - 2 : 0) == null)
                    insetBottomY = bottom_drawing_Rects.GetAt(nBottom2 - 1).xEibQ;
                else
                    insetBottomY = drawing_Rects.GetAt(0).xFibQ;
            }
            else
                insetBottomY = drawing_Rects.GetAt(0).xFibQ;
            drawing_Inset.Add(new zajZ(insetTopX, insetBottomY));
        }
        if (ii > 2)
        {
            int nTop2 = top_drawing_Rects.GetCount();
            int nBottom2 = bottom_drawing_Rects.GetCount();

            zbjZ current_drawing_Rect;
            // maxY and minY start from strip ii - 2 and, as in the horizontal version, only narrow
            // as i moves outward.
            double maxY = drawing_Rects.GetAt(ii - 2).xEibQ,
                minY = drawing_Rects.GetAt(ii - 2).xFibQ;
            for (int i = ii - 2; i > 0; i--)
            {
                current_drawing_Rect = drawing_Rects.GetAt(i);
                maxY = zyuZ.__max(maxY, current_drawing_Rect.xEibQ);
                minY = zyuZ.__min(minY, current_drawing_Rect.xFibQ);
                // The depth mapping nTop2 - ii + i is the same one the horizontal version uses for
                // left and right.
                if (nTop2 > 2 && nTop2 - ii + i > 0)
                {
                    maxY = zyuZ.__max(maxY, top_drawing_Rects.GetAt(nTop2 - ii + i).xEibQ);
                    if (top_Dash.GetInnerDashArray(nTop2 - ii + i > 1 ? nTop2 - ii + i - 1 : 0) == null)
                        insetTopX = top_drawing_Rects.GetAt(nTop2 - ii + i).xFibQ;
                    else insetTopX = maxY;
                }
                else if (nTop2 > 0)
                {
                    // For a neighbour with at most one line, its box limits maxY: xFibQ is used
                    // when undashed, xEibQ when dashed.
                    if (top_Dash.GetInnerDashArray(0) == null)
                        maxY = zyuZ.__max(maxY, top_drawing_Rects.GetAt(0).xFibQ);
                    else maxY = zyuZ.__max(maxY, top_drawing_Rects.GetAt(0).xEibQ);
                    insetTopX = maxY;
                }
                else
                    insetTopX = drawing_Rects.GetAt(0).xEibQ;

                // The bottom limit mirrors the top one and uses the bottom neighbour's edges.
                if (nBottom2 > 2 && nBottom2 - ii + i > 0)
                {
                    minY = zyuZ.__min(minY, bottom_drawing_Rects.GetAt(nBottom2 - ii + i).xFibQ);
                    if (bottom_Dash.GetInnerDashArray(nBottom2 - ii + i > 1 ? nBottom2 - ii + i - 1 : 0) == null)
                        insetBottomY = bottom_drawing_Rects.GetAt(nBottom2 - ii + i).xEibQ;
                    else insetBottomY = minY;
                }
                else if (nBottom2 > 0)
                {
                    if (bottom_Dash.GetInnerDashArray(0) == null)
                        minY = zyuZ.__min(minY, bottom_drawing_Rects.GetAt(0).xEibQ);
                    else minY = zyuZ.__min(minY, bottom_drawing_Rects.GetAt(0).xFibQ);
                    insetBottomY = minY;
                }
                else
                    insetBottomY = drawing_Rects.GetAt(0).xFibQ;

                // The narrowed vertical edges are written back with SetAt, just as the horizontal
                // version writes back xCibQ and xDibQ.
                current_drawing_Rect.xEibQ = maxY;
                current_drawing_Rect.xFibQ = minY;
                drawing_Rects.SetAt(i, current_drawing_Rect);
                drawing_Inset.Add(new zajZ(insetTopX, insetBottomY));
            }

            // The closing copy of the first pair is added only when the narrowing pass has run.
            drawing_Inset.Add(new zajZ(drawing_Inset.GetAt(0)));
        }

        return drawing_Inset;
    }

    /// <summary>
    /// The first entry is the whole border box. The entries after it are the individual lines,
    /// taken from the thickness pattern (line, gap, line, ...) and measured inward from the outer
    /// edge. For example, sizes {1, 2, 1} gives the box, a line 1 thick at the edge, and a line
    /// from 3 to 4. An empty or null pattern gives just the box.
    /// </summary>
    void CalcTopFrame(OZList<zbjZ> drawing_Rects, zbjZ rect, OZBorderThick thick)
    {
        // The XHCq pattern alternates line, gap, line. Its values are summed in source units and
        // converted one cumulative total at a time.
        zWuZ sizes = thick.XHCq();
        if (sizes != null && sizes.size() > 0)
        {
            drawing_Rects.Add(new zbjZ(rect));
            // A trailing gap with no line after it is dropped by the integer division.
            int nSize = (sizes.size() - 1) / 2;
            // y holds the running offset from xFibQ, the edge that stays fixed for every line.
            // With sizes {1, 2, 1}, the first line spans from xFibQ to xFibQ - 1.
            double y = sizes.@get(0);
            // The fixed edge is saved before rect is changed, because every later line is measured
            // from it.
            double bottom = rect.xFibQ;
            rect.xEibQ = bottom - convert(y);
            drawing_Rects.Add(new zbjZ(rect));
            for (int i = 0; i < nSize; i++)
            {
                y += sizes.@get(2 * i + 1);
                // Each pass moves the near edge of the next line past the gap, then its far edge
                // past the line. With {1, 2, 1} this gives xFibQ - 3 and xEibQ - 4.
                rect.xFibQ = bottom - convert(y);
                y += sizes.@get(2 * i + 2);
                rect.xEibQ = bottom - convert(y);
                drawing_Rects.Add(new zbjZ(rect));
            }
        }
        else
            drawing_Rects.Add(new zbjZ(rect));
    }
    /// <summary>
    /// The left side follows the same pattern with xDibQ fixed and xCibQ moved: each offset is
    /// subtracted from xDibQ.
    /// </summary>
    void CalcLeftFrame(OZList<zbjZ> drawing_Rects, zbjZ rect, OZBorderThick thick)
    {
        zWuZ sizes = thick.XHCq();
        if (sizes != null && sizes.size() > 0)
        {
            drawing_Rects.Add(new zbjZ(rect));
            int nSize = (sizes.size() - 1) / 2;
            double y = sizes.@get(0);
            double right = rect.xDibQ;
            rect.xCibQ = right - convert(y);
            drawing_Rects.Add(new zbjZ(rect));
            for (int i = 0; i < nSize; i++)
            {
                y += sizes.@get(2 * i + 1);
                rect.xDibQ = right - convert(y);
                y += sizes.@get(2 * i + 2);
                rect.xCibQ = right - convert(y);
                drawing_Rects.Add(new zbjZ(rect));
            }
        }
        else
            drawing_Rects.Add(new zbjZ(rect));
    }
    /// <summary>
    /// The bottom side adds offsets to the fixed xEibQ and moves xFibQ outward. For example, {1, 2,
    /// 1} gives a first line from xEibQ to xEibQ + 1 and a second from +3 to +4.
    /// </summary>
    void CalcBottomFrame(OZList<zbjZ> drawing_Rects, zbjZ rect, OZBorderThick thick)
    {
        zWuZ sizes = thick.XHCq();
        if (sizes != null && sizes.size() > 0)
        {
            drawing_Rects.Add(new zbjZ(rect));
            int nSize = (sizes.size() - 1) / 2;
            double y = sizes.@get(0);
            double bottom = rect.xEibQ;
            rect.xFibQ = bottom + convert(y);
            drawing_Rects.Add(new zbjZ(rect));
            for (int i = 0; i < nSize; i++)
            {
                y += sizes.@get(2 * i + 1);
                rect.xEibQ = bottom + convert(y);
                y += sizes.@get(2 * i + 2);
                rect.xFibQ = bottom + convert(y);
                drawing_Rects.Add(new zbjZ(rect));
            }
        }
        else
            drawing_Rects.Add(new zbjZ(rect));
    }
    /// <summary>
    /// The right side adds offsets to the fixed xCibQ and moves xDibQ.
    /// </summary>
    void CalcRightFrame(OZList<zbjZ> drawing_Rects, zbjZ rect, OZBorderThick thick)
    {
        zWuZ sizes = thick.XHCq();
        if (sizes != null && sizes.size() > 0)
        {
            drawing_Rects.Add(new zbjZ(rect));
            int nSize = (sizes.size() - 1) / 2;
            double y = sizes.@get(0);
            double left = rect.xCibQ;
            rect.xDibQ = left + convert(y);
            drawing_Rects.Add(new zbjZ(rect));
            for (int i = 0; i < nSize; i++)
            {
                y += sizes.@get(2 * i + 1);
                rect.xCibQ = left + convert(y);
                y += sizes.@get(2 * i + 2);
                rect.xDibQ = left + convert(y);
                drawing_Rects.Add(new zbjZ(rect));
            }
        }
        else
            drawing_Rects.Add(new zbjZ(rect));
    }

    /// <summary>
    /// When there are several lines, index 0 (the whole box) is skipped, and line i uses the dash
    /// entry i - 1.
    /// </summary>
    void DrawHorizontalDashFrame(bool bTop, OZList<zbjZ> drawing_Rects, OZList<zajZ> drawing_Inset, OZStrokeDash dash,
        double offset)
    {
        // When the list holds only the box, the box is drawn as a single line with inset entry 0
        // and dash entry 0.
        if (drawing_Rects.size() > 1)
        {
            // Index 0 (the whole box) is skipped when lines exist. Each line i reads inset entry
            // i, so the inset list has to come from the Arrange call made for this same strip
            // list.
            for (int i = 1; i < drawing_Rects.size(); i++)
            {
                // bTop and offset are passed through unchanged for every line.
                DrawHorizontalDashFrame2(bTop,
                    drawing_Rects.@get(i), drawing_Inset.GetAt(i), dash.GetInnerDashArray(i - 1),
                    offset);
            }
        }
        else
            DrawHorizontalDashFrame2(bTop,
                drawing_Rects.@get(0), drawing_Inset.GetAt(0), dash.GetInnerDashArray(0),
                offset);
    }

    /// <summary>
    /// The vertical version skips index 0 and pairs line i with dash entry i - 1 in the same way,
    /// passing bLeft and offset through unchanged.
    /// </summary>
    void DrawVerticalDashFrame(bool bLeft, OZList<zbjZ> drawing_Rects, OZList<zajZ> drawing_Inset, OZStrokeDash dash
        , double offset)
    {
        if (drawing_Rects.size() > 1)
        {
            for (int i = 1; i < drawing_Rects.size(); i++)
            {
                DrawVerticalDashFrame2(bLeft,
                    drawing_Rects.@get(i), drawing_Inset.GetAt(i), dash.GetInnerDashArray(i - 1),
                    offset);
            }
        }
        else
            DrawVerticalDashFrame2(bLeft,
                drawing_Rects.@get(0), drawing_Inset.GetAt(0), dash.GetInnerDashArray(0),
                offset);
    }
}
