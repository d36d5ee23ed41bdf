/// <summary>
/// Draws dashed and dotted straight lines on an OZCDC canvas in three styles. DrawDashLine1_1 (and
/// DrawDashLine1) draws thick lines as filled shapes, one rectangle or quadrilateral per dash or
/// one circle per dot, with the pen deselected and a brush of color c selected; a thickness of
/// exactly 1 is handed to DrawDashLine2 instead. DrawDashLine2 strokes thin dashes as MoveTo/LineTo
/// pairs inside one BeginPath/EndPath bracket, with an optional pen. DrawDashLine3 draws one
/// segment of a longer path and returns the pattern phase, so the next call continues the same dash
/// or gap. Each entry point picks a vertical, horizontal or inclined helper by comparing endpoint
/// coordinates for exact equality.
/// </summary>
internal class DashLineDrawer {
    public static void DrawDashLine1_1(OZCDC pDC,
                                double sx, double sy, double ex, double ey,
                              double dash, double gap, double thick, int c, int lineDashType) {
        // A width of exactly 1 is drawn as a pen stroke through DrawDashLine2, and the brush and
        // pen are left untouched on this path.
        if (thick == 1) {
            DrawDashLine2(pDC, sx, sy, ex, ey, dash, gap, (double)1, c);
            return;
        }
        // The filled shapes below use this brush and no pen, so only their interior shows in color
        // c; the pen and then the brush are restored at the end, the reverse of the order they
        // were selected.
        FillBrush b = pDC.CreateBrush(c);
        FillBrush bOld = pDC.SelectBrush(b);
        LinePen oldPen = pDC.SelectPen(null);
        // A slanted line whose horizontal run is no wider than the thickness becomes a vertical
        // band at sx, and one whose vertical rise is no taller becomes a horizontal band at sy;
        // e.g. thick 4 from (10,0) to (13,50) gives |ex-sx| = 3 <= 4, so a vertical band at x 10
        // from y 0 to 50.
        if (sx != ex && sy != ey) {
            // 斜线
            if (thick >= zyuZ.fabs(ex - sx)) {
                if (lineDashType == 0) {
                    DrawVerticalDashLine1(pDC, sx, sy, ey, dash, gap, thick, c);
                } else {
                    DrawVerticalDotLine(pDC, sx, sy, ey, dash, gap, thick, c);
                }
            } else if (thick >= zyuZ.fabs(ey - sy)) {
                if (lineDashType == 0) {
                    DrawHorizontalDashLine1(pDC, sx, ex, sy, dash, gap, thick, c);
                } else {
                    DrawHorizontalDotLine(pDC, sx, ex, sy, dash, gap, thick, c);
                }
            } else {
                // Here and in the exact vertical and horizontal branches only types 0 (dash) and 1
                // (dot) draw anything, whereas the two narrow-band branches above send every
                // non-zero type to the dot helpers.
                if (lineDashType == 0)
                    DrawInclinedDashLine1(pDC, sx, sy, ex, ey, dash, gap, thick);
                else if (lineDashType == 1)
                    DrawInclinedDotLine(pDC, sx, sy, ex, ey, dash, gap, thick);
            }
        } else if (sx == ex) {
            // 垂直线
            if (lineDashType == 0) {
                DrawVerticalDashLine1(pDC, sx, sy, ey, dash, gap, thick, c);
            } else if (lineDashType == 1) {
                DrawVerticalDotLine(pDC, sx, sy, ey, dash, gap, thick, c);
            }
        } else if (sy == ey) {
            // 水平线
            if (lineDashType == 0) {
                DrawHorizontalDashLine1(pDC, sx, ex, sy, dash, gap, thick, c);
            } else if (lineDashType == 1) {
                DrawHorizontalDotLine(pDC, sx, ex, sy, dash, gap, thick, c);
            }
        }
        pDC.SelectPen(oldPen);

        pDC.SelectBrush(bOld);

    }

    /// <summary>
    /// Shorthand for DrawDashLine1_1 with line type 0, which selects dashes.
    /// </summary>
    public static void DrawDashLine1(OZCDC pDC,
                              double sx, double sy, double ex, double ey,
                              double dash, double gap, double thick, int c) {

        DrawDashLine1_1(pDC, sx, sy, ex, ey, dash, gap, thick, c, 0);
    }

    /// <summary>
    /// 绘制虚线
    /// </summary>
    /// <param name="pDC">画布</param>
    /// <param name="sx">开始点横坐标位置</param>
    /// <param name="sy">开始点纵坐标位置</param>
    /// <param name="ex">结束点横坐标位置</param>
    /// <param name="ey">结束点纵坐标位置</param>
    /// <param name="dash">划线长度</param>
    /// <param name="gap">间隔长度</param>
    /// <param name="thick">划线宽度</param>
    private static void DrawInclinedDashLine1(OZCDC pDC, double sx, double sy, double ex,
                              double ey, double dash, double gap, double thick) {
        double leftX, leftY, rightX, rightY;
        if (sx <= ex) {
            leftX = sx;
            leftY = sy;
            rightX = ex;
            rightY = ey;
        } else {
            leftX = ex;
            leftY = ey;
            rightX = sx;
            rightY = sy;
        }

        double deltaX = System.Math.Abs(ex - sx);
        double deltaY = System.Math.Abs(ey - sy);
        double th = System.Math.Sqrt(deltaX * deltaX + deltaY * deltaY);

        // K_Dir is -1 when x and y change in opposite directions between the endpoints and +1
        // otherwise, whichever endpoint is given first.
        int K_Dir = (ex - sx) * (ey - sy) < 0 ? -1 : 1;
        // delata: 宽度投影到横坐标与纵坐标上的分量
        double deltaXd = thick * deltaX / th;
        double deltaYd = thick * deltaX / th * deltaY / deltaX;

        double x1, y1, x2, y2;
        double x3, y3, x4, y4;
        // (x1,y1)-(x2,y2) and (x3,y3)-(x4,y4) are the band's two long edges and have the same
        // direction; every corner lies inside the box spanned by the endpoints, and each edge has
        // one end on a left or right side of that box and the other on its top or bottom.
        if (K_Dir < 0) {
            // 左下->右上
            x1 = leftX;
            y1 = leftY - deltaXd;

            x2 = rightX - deltaYd;
            y2 = rightY;

            x3 = leftX + deltaYd;
            y3 = leftY;

            x4 = rightX;
            y4 = rightY + deltaXd;
        } else {
            // 左上->右下
            x1 = leftX + deltaYd;
            y1 = leftY;

            x2 = rightX;
            y2 = rightY - deltaXd;

            x3 = leftX;
            y3 = leftY + deltaXd;

            x4 = rightX - deltaYd;
            y4 = rightY;
        }

        // Positions advance by len/dist along (delta_X, K_Dir*delta_Y), applied alike to both
        // edges, so each dash is the quadrilateral between offsets len and len+dash on the two
        // edges.
        double delta_X = x2 - x1;
        double delta_Y = System.Math.Abs(y4 - y1);
        double dist = System.Math.Sqrt(delta_X * delta_X + delta_Y * delta_Y);

        double len = 0;
        zajZ[] cp = new zajZ[4];
        // With a dash or gap of zero or less the loop is skipped, and the final polygon covers the
        // whole band.
        if (gap > 0 && dash > 0) {
            while (len <= dist - gap - dash) {
                cp[0] = new zajZ(x1 + delta_X * len / dist, y1 + K_Dir * delta_Y * len / dist);
                cp[1] = new zajZ(x3 + delta_X * len / dist, y3 + K_Dir * delta_Y * len / dist);
                len += dash;
                cp[2] = new zajZ(x3 + delta_X * len / dist, y3 + K_Dir * delta_Y * len / dist);
                cp[3] = new zajZ(x1 + delta_X * len / dist, y1 + K_Dir * delta_Y * len / dist);
                pDC.Polygon(cp, 4);
                len += gap;
            }
            // If a whole dash still fits, the end corners move to that dash's end and len returns
            // to its start, so the final polygon draws it; otherwise the final polygon is the
            // shorter leftover up to the band's own end corners.
            if (len <= dist - dash) {
                len += dash;
                x4 = x3 + delta_X * len / dist;
                y4 = y3 + K_Dir * delta_Y * len / dist;

                x2 = x1 + delta_X * len / dist;
                y2 = y1 + K_Dir * delta_Y * len / dist;
                len -= dash;
            }


        }
        cp[0] = new zajZ(x1 + delta_X * len / dist, y1 + K_Dir * delta_Y * len / dist);
        cp[1] = new zajZ(x3 + delta_X * len / dist, y3 + K_Dir * delta_Y * len / dist);
        cp[2] = new zajZ(x4, y4);
        cp[3] = new zajZ(x2, y2);
        pDC.Polygon(cp, 4);
    }

    private static void DrawInclinedDotLine(OZCDC pDC, double sx, double sy, double ex,
                              double ey, double dash, double gap, double thick) {
        double leftX, leftY, rightX, rightY;
        if (sx <= ex) {
            leftX = sx;
            leftY = sy;
            rightX = ex;
            rightY = ey;
        } else {
            leftX = ex;
            leftY = ey;
            rightX = sx;
            rightY = sy;
        }
        

        // The traced point is one corner of each dot's bounding square, so the run shrinks by
        // thick on both axes to keep the last dot inside the endpoints' box; e.g. (0,0) to (30,40)
        // with thick 6 traces a run of (24,34).
        int K_Dir = (ex - sx) * (ey - sy) < 0 ? -1 : 1;
        double deltaX = rightX - leftX - thick;
        double deltaY = System.Math.Abs(rightY - leftY) - thick;
        double dist = System.Math.Sqrt(deltaX * deltaX + deltaY * deltaY);
        double len = 0;

        zajZ cp = new zajZ();
        if (thick > 0) {
            // Dots are spaced gap+thick apart along the diagonal; after the loop len is at most
            // dist, so the extra dot drawn below still fits.
            while (len <= dist - gap - thick) {
                cp.xT3Q = leftX + deltaX * len / dist;
                cp.xU3Q = leftY + K_Dir * deltaY * len / dist;
                // When y falls as x grows, the square sits above the traced point, otherwise below
                // it, keeping every dot within the box.
                if (K_Dir < 0) {
                    pDC.Ellipse(cp.xT3Q, cp.xU3Q - thick, cp.xT3Q + thick, cp.xU3Q);
                } else {
                    pDC.Ellipse(cp.xT3Q, cp.xU3Q, cp.xT3Q + thick, cp.xU3Q + thick);
                }
                len += gap + thick;
            }
        }
        // One more dot is drawn where the loop stopped; with thick zero or less this is the only
        // dot, at the left end.
        cp.xT3Q = leftX + deltaX * len / dist;
        cp.xU3Q = leftY + K_Dir * deltaY * len / dist;
        if (K_Dir < 0) {
            pDC.Ellipse(cp.xT3Q, cp.xU3Q - thick, cp.xT3Q + thick, cp.xU3Q);
        } else {
            pDC.Ellipse(cp.xT3Q, cp.xU3Q, cp.xT3Q + thick, cp.xU3Q + thick);
        }

    }

    private static void DrawVerticalDashLine1(OZCDC pDC, double x, double sy,
                              double ey, double dash, double gap, double thick, int c) {
        double y1 = sy;
        double y2 = ey;
        // Endpoints are swapped so dashes always run from the smaller y, so the pattern starts at
        // whichever end is smaller, not necessarily at sy.
        if (sy > ey) {
            y1 = ey;
            y2 = sy;
        }
        // Rectangles span x to x+thick, so the band lies to the right of x rather than centred on
        // it.
        if (gap > 0 && dash > 0) {
            while (y1 <= y2 - dash - gap) {
                pDC.Rectangle(x,
                        y1,
                        x + thick,
                        y1 + dash
                        );
                y1 += dash + gap;
            }
            if (y1 <= y2 - dash) {
                y2 = y1 + dash;
            }
        }
        // Always drawn: the last whole dash, a shorter leftover, or the whole band when dash or
        // gap is zero or less.
        pDC.Rectangle(x,
                y1,
                x + thick,
                y2
                );
    }

    private static void DrawHorizontalDashLine1(OZCDC pDC, double sx, double ex,
                              double y, double dash, double gap, double thick, int c) {
        double x1 = sx;
        double x2 = ex;
        if (sx > ex) {
            x1 = ex;
            x2 = sx;
        }
        if (gap > 0 && dash > 0) {
            // e.g. x 0 to 22 with dash 5 and gap 3: the loop draws [0,5] and [8,13] and stops at
            // x1 16 > 14; 16 <= 17, so x2 becomes 21 and the last rectangle is [16,21]. For an end
            // of 25 the loop also draws [16,21] and the last rectangle is the piece [24,25].
            while (x1 <= x2 - gap - dash) {
                pDC.Rectangle(x1,
                        y,
                        x1 + dash,
                        y + thick
                        );
                x1 += dash + gap;
            }
            if (x1 <= x2 - dash) {
                x2 = x1 + dash;
            }
        }
        pDC.Rectangle(x1,
                y,
                x2,
                y + thick
                );
    }

    private static void DrawVerticalDotLine(OZCDC pDC, double x, double sy, double ey,
                              double dash, double gap, double thick, int c) {
        double y1 = sy;
        double y2 = ey;
        if (sy > ey) {
            y1 = ey;
            y2 = sy;
        }
        // Each dot helper selects its own solid brush and no pen, replacing the brush chosen by
        // DrawDashLine1_1 until it restores it; if no brush is created, the helper returns before
        // selecting anything.
        FillBrush b = pDC.CreateSolidBrush(c);
        if (b == null) {
            return;
        }
        FillBrush bOld = pDC.SelectBrush(b);
        LinePen oldPen = pDC.SelectPen(null);
        if (thick > 0) {
            while (y1 <= y2 - gap - thick) {
                pDC.Ellipse(x, y1,
                        x + thick, y1 + thick);
                y1 += gap + thick;
            }
            if (y1 <= y2 - thick) {
                y2 = y1 + thick;
            }
        }
        // Unlike the dash helpers, a leftover shorter than one dot is not drawn; e.g. y 0 to 20
        // with thick 4 and gap 2 gives dots at 0, 6 and 12, then 18 leaves only 2 units, so no
        // further dot.
        if (y1 <= y2 - thick) {
            pDC.Ellipse(x, y1,
                    x + thick, y2);
        }
        pDC.SelectBrush(bOld);
        pDC.SelectPen(oldPen);
        b=null;
    }

    private static void DrawHorizontalDotLine(OZCDC pDC, double sx, double ex, double y,
                              double dash, double gap, double thick, int c) {
        double x1 = sx;
        double x2 = ex;
        if (sx > ex) {
            x1 = ex;
            x2 = sx;
        }
        FillBrush b = pDC.CreateSolidBrush(c);
        if (b == null) {
            return;
        }
        FillBrush bOld = pDC.SelectBrush(b);
        LinePen oldPen = pDC.SelectPen(null);
        // Same spacing and whole-dot rule as the vertical dot helper, along x.
        if (thick > 0) {
            while (x1 <= x2 - gap - thick) {
                pDC.Ellipse(x1, y,
                        x1 + thick, y + thick);
                x1 += thick + gap;
            }
            if (x1 <= x2 - thick) {
                x2 = x1 + thick;
            }
        }
        if (x1 <= x2 - thick) {
            pDC.Ellipse(x1, y,
                    x2, y + thick);
        }
        pDC.SelectBrush(bOld);
        pDC.SelectPen(oldPen);
        b=null;
    }

    /// <summary>
    /// A thick of -1 makes the main overload keep the canvas's current pen and select or restore
    /// nothing.
    /// </summary>
    public static void DrawDashLine2(OZCDC pDC, double sx, double sy, double ex,
                              double ey, double dash, double gap) {
        DrawDashLine2(pDC, sx, sy, ex, ey, dash, gap, -1, 0);
    }
    public static void DrawDashLine2(OZCDC pDC, double sx, double sy, double ex,
                              double ey, double dash, double gap, double thick, int c) {
        FillBrush oldBrush = null;
        LinePen oldPen = null;
        // A non-negative thickness gets its own pen in color c and no brush; both previous objects
        // are restored after EndPath.
        if (thick >= 0) {
            LinePen dashPen = pDC.CreateLinePen(thick, c);
            oldBrush = pDC.SelectBrush(null);
            oldPen = pDC.SelectPen(dashPen);
        }

        pDC.BeginPath();
        if (sx != ex && sy != ey) {
            // 斜线
            DrawInclinedDashLine2(pDC, sx, sy, ex, ey, dash, gap);
        } else if (sx == ex) {
            // 垂直线
            DrawVerticalDashLine2(pDC, sx, sy, ey, dash, gap);
        } else if (sy == ey) {
            // 水平线
            DrawHorizontalDashLine2(pDC, sx, ex, sy, dash, gap);
        }
        pDC.EndPath();
        if (thick >= 0) {
            pDC.SelectPen(oldPen);
            pDC.SelectBrush(oldBrush);
        }
    }
    private static void DrawInclinedDashLine2(OZCDC pDC, double sx, double sy, double ex,
                              double ey, double dash, double gap) {
        // Endpoints are ordered by x so steps run rightward from (x1,y1); K_Dir decides whether y
        // rises or falls as x grows, because dx and dy are absolute.
        double x1 = sx;
        double x2 = ex;
        double y1 = sy;
        double y2 = ey;
        if (sx > ex) {
            x1 = ex;
            y1 = ey;
            x2 = sx;
            y2 = sy;
        }

        double start_end_x = x1;
        double start_end_y = y1;

        double dx = System.Math.Abs(ex - sx);
        double dy = System.Math.Abs(ey - sy);
        double dist = System.Math.Sqrt(dx * dx + dy * dy);
        int K_Dir = (ex - sx) * (ey - sy) < 0 ? -1 : 1;
        double len = 0;
        if (gap > 0 && dash > 0) {

            while (len <= dist - gap - dash) {

                // Each pass moves to the current dash start, strokes dash units along the line,
                // then skips gap units to the next start.
                pDC.MoveTo(start_end_x, start_end_y);
                len += dash;
                pDC.LineTo(x1 + dx * len / dist, y1 + K_Dir * dy * len / dist);
                len += gap;
                start_end_x = x1 + dx * len / dist;
                start_end_y = y1 + K_Dir * dy * len / dist;

            }
            // If a whole dash fits, the end point becomes that dash's end; otherwise the last
            // stroke runs to the real end as a shorter piece.
            if (len <= dist - dash) {
                len += dash;
                x2 = x1 + dx * len / dist;
                y2 = y1 + K_Dir * dy * len / dist;
            }
        }
        // A zero-length last stroke is skipped, which happens when the last gap ends exactly on
        // the end point.
        if (start_end_x != x2 || start_end_y != y2) {
            pDC.MoveTo(start_end_x, start_end_y);
            pDC.LineTo(x2, y2);
        }
    }
    private static void DrawVerticalDashLine2(OZCDC pDC, double x, double sy, double ey,
                              double dash, double gap) {
        double y1 = sy;
        double y2 = ey;
        if (sy > ey) {
            y1 = ey;
            y2 = sy;
        }
        if (gap > 0 && dash > 0) {
            while (y1 <= y2 - dash - gap) {
                pDC.MoveTo(x, y1);
                pDC.LineTo(x, y1 + dash);
                y1 += dash + gap;
            }
            if (y1 <= y2 - dash) {
                y2 = y1 + dash;
            }
        }
        if (y1 != y2) {
            pDC.MoveTo(x, y1);
            pDC.LineTo(x, y2);
        }
    }
    private static void DrawHorizontalDashLine2(OZCDC pDC, double sx, double ex,
                              double y, double dash, double gap) {
        double x1 = sx;
        double x2 = ex;
        if (sx > ex) {
            x1 = ex;
            x2 = sx;
        }
        if (gap > 0 && dash > 0) {
            while (x1 <= x2 - gap - dash) {
                pDC.MoveTo(x1, y);
                pDC.LineTo(x1 + dash, y);
                x1 += dash + gap;
            }
            if (x1 <= x2 - dash) {
                x2 = x1 + dash;
            }
        }
        if (x1 != x2) {
            pDC.MoveTo(x1, y);
            pDC.LineTo(x2, y);
        }
    }

    /// <summary>
    /// curLength carries the pattern phase between consecutive segments: a positive value is gap
    /// still to skip at this segment's start, zero or negative is minus the part of the current
    /// dash already drawn. That dash is finished with a LineTo from the canvas's current position,
    /// so that position must already be at (sx,sy). The returned value has the same meaning for the
    /// next segment.
    /// </summary>
    public static double DrawDashLine3(OZCDC pDC, double sx, double sy, double ex,
                           double ey, double dash, double gap, double curLength) {
        if (sx != ex && sy != ey) {
            // 斜线
            return DrawInclinedDashLine3(pDC, sx, sy, ex, ey, dash, gap, curLength);
        } else if (sx == ex) {
            // 垂直线
            return DrawVerticalDashLine3(pDC, sx, sy, ey, dash, gap, curLength);
        } else if (sy == ey) {
            // 水平线
            return DrawHorizontalDashLine3(pDC, sx, ex, sy, dash, gap, curLength);

        }
        return curLength;
    }
    private static double DrawInclinedDashLine3(OZCDC pDC, double sx, double sy, double ex,
                                double ey, double dash, double gap, double curLength_) {
        double x1 = sx;
        double x2 = ex;
        double y1 = sy;
        double y2 = ey;

        double start_end_x = x1;
        double start_end_y = y1;

        double dx = System.Math.Abs(ex - sx);
        double dy = System.Math.Abs(ey - sy);
        double dist = System.Math.Sqrt(dx * dx + dy * dy);
        // Endpoints are not reordered, since the pattern must continue from (sx,sy); K_Dir_X and
        // K_Dir_Y are the signs of the x and y steps from start to end.
        int K_Dir_X = sx > ex ? -1 : 1;
        int K_Dir_Y = (ex - sx) * (ey - sy) < 0 ? -1 : 1;
        K_Dir_Y *= K_Dir_X;
        // len keeps the incoming phase so the checks below can tell whether any dash was drawn;
        // len1 walks the segment, starting past a carried gap or before the start for a carried
        // dash.
        double len = curLength_;
        double len1 = curLength_;
        start_end_x = x1 + K_Dir_X * dx * len1 / dist;
        start_end_y = y1 + K_Dir_Y * dy * len1 / dist;
        if (gap > 0 && dash > 0) {
            bool firstDash = true;
            while (len1 <= dist - gap - dash) {
                // With a zero or negative carry the first dash skips MoveTo, so it joins the
                // stroke at the current position and finishes the carried dash.
                if (curLength_ > 0 || !firstDash)
                    pDC.MoveTo(start_end_x, start_end_y);
                firstDash = false;
                len1 += dash;
                pDC.LineTo(x1 + K_Dir_X * dx * len1 / dist, y1 + K_Dir_Y * dy * len1 / dist);
                len1 += gap;
                start_end_x = x1 + K_Dir_X * dx * len1 / dist;
                start_end_y = y1 + K_Dir_Y * dy * len1 / dist;
            }
            if (len1 <= dist - dash) {
                pDC.MoveTo(start_end_x, start_end_y);
                len1 += dash;
                pDC.LineTo(x1 + K_Dir_X * dx * len1 / dist, y1 + K_Dir_Y * dy * len1 / dist);
                // The gap after this last dash ends gap - (dist - len1) past the end and is
                // returned as a positive carry; e.g. dist 10, dash 4, gap 2, no carry: dashes
                // [0,4] and [6,10], returning 2.
                curLength_ = gap - dist + len1;
                return curLength_;
            }
        }
        // A carried gap that covers the whole segment draws nothing and passes on what is left.
        if (len1 == len && len1 >= dist) {
            curLength_ = len1 - dist;
            return curLength_;
        }
        // If no dash was drawn and no gap was carried in, the whole segment lies inside one dash
        // carried over from before, so the stroke simply continues to the end.
        if (len1 == len && len1 <= 0) {
            pDC.LineTo(x2, y2);
            curLength_ = -dist + len1;
            return curLength_;
        }
        if (start_end_x != x2 || start_end_y != y2) {
            pDC.MoveTo(start_end_x, start_end_y);
            pDC.LineTo(x2, y2);
        }
        // The segment ends inside a dash, so the result is minus its drawn part; e.g. dist 8 with
        // the same pattern draws [0,4] and [6,8] and returns -2, leaving 2 units of dash for the
        // next segment.
        curLength_ = -dist + len1;
        return curLength_;
    }
    private static double DrawVerticalDashLine3(OZCDC pDC, double x, double sy, double ey,
                                double dash, double gap, double curLength) {
        double y1 = sy;
        double y2 = ey;
        // Toward smaller y every step is mirrored: the start shifts by -curLength and dashes run
        // downward.
        if (sy > ey) {
            y1 -= curLength;
            if (gap > 0 && dash > 0) {
                bool firstDash = true;
                while (y1 >= y2 + dash + gap) {
                    if (curLength > 0 || !firstDash)
                        pDC.MoveTo(x, y1);
                    firstDash = false;
                    pDC.LineTo(x, y1 - dash);
                    y1 -= dash + gap;
                }
                if (y1 >= y2 + dash) {
                    pDC.MoveTo(x, y1);
                    pDC.LineTo(x, y1 - dash);
                    curLength = dash + gap + y2 - y1;
                    return curLength;
                }
            }
            // y1 still at its shifted start with a non-positive carry means the carried dash
            // outlasts the segment, so the stroke just continues to the end.
            if (curLength <= 0 && y1 == sy - curLength) {
                pDC.LineTo(x, y2);
            } else {
                if (y1 > y2) {
                    pDC.MoveTo(x, y1);
                    pDC.LineTo(x, y2);
                }
            }
            // y2 - y1 is negative while a dash is cut off at the end and positive when a carried
            // gap reached past it.
            curLength = y2 - y1;
        } else {
            y1 += curLength;
            if (gap > 0 && dash > 0) {
                bool firstDash = true;
                while (y1 <= y2 - dash - gap) {
                    if (curLength > 0 || !firstDash)
                        pDC.MoveTo(x, y1);
                    firstDash = false;
                    pDC.LineTo(x, y1 + dash);
                    y1 += dash + gap;
                }
                if (y1 <= y2 - dash) {
                    pDC.MoveTo(x, y1);
                    pDC.LineTo(x, y1 + dash);
                    // dash + gap - y2 + y1 is how far the gap after the last dash reaches beyond
                    // y2.
                    curLength = dash + gap - y2 + y1;
                    return curLength;
                }
            }
            if (curLength <= 0 && y1 == sy + curLength) {
                pDC.LineTo(x, y2);
                curLength = -y2 + y1;
            } else {
                if (y1 < y2) {
                    pDC.MoveTo(x, y1);
                    pDC.LineTo(x, y2);
                }
                // Negative while a dash is cut off at y2, positive when a carried gap reached past
                // it.
                curLength = -y2 + y1;
            }
        }
        return curLength;
    }
    private static double DrawHorizontalDashLine3(OZCDC pDC, double sx, double ex, double y,
                                  double dash, double gap, double curLength) {
        double x1 = sx;
        double x2 = ex;
        if (sx > ex) {
            x1 -= curLength;
            if (gap > 0 && dash > 0) {
                bool firstDash = true;
                while (x1 >= x2 + gap + dash) {
                    if (curLength > 0 || !firstDash)
                        pDC.MoveTo(x1, y);
                    firstDash = false;
                    pDC.LineTo(x1 - dash, y);
                    x1 -= dash + gap;
                }
                if (x1 >= x2 + dash) {
                    pDC.MoveTo(x1, y);
                    pDC.LineTo(x1 - dash, y);
                    // dash + gap + x2 - x1 is how far the gap after the last dash reaches beyond
                    // x2, toward smaller x.
                    curLength = dash + gap + x2 - x1;
                    return curLength;
                }
            }
            if (curLength <= 0 && x1 == sx - curLength) {
                pDC.LineTo(x2, y);
            } else {
                if (x1 > x2) {
                    pDC.MoveTo(x1, y);
                    pDC.LineTo(x2, y);
                }
            }
            curLength = x2 - x1;
        } else {
            x1 += curLength;
            if (gap > 0 && dash > 0) {
                bool firstDash = true;
                while (x1 <= x2 - gap - dash) {
                    if (curLength > 0 || !firstDash)
                        pDC.MoveTo(x1, y);
                    firstDash = false;
                    pDC.LineTo(x1 + dash, y);
                    x1 += dash + gap;
                }
                if (x1 <= x2 - dash) {
                    pDC.MoveTo(x1, y);
                    pDC.LineTo(x1 + dash, y);
                    curLength = dash + gap - x2 + x1;
                    return curLength;
                }
            }
            // Nothing was drawn here, so the carried dash continues to the end.
            if (curLength <= 0 && x1 == sx + curLength) {
                pDC.LineTo(x2, y);
            } else {
                if (x1 < x2) {
                    pDC.MoveTo(x1, y);
                    pDC.LineTo(x2, y);
                }
            }
            // Negative while a dash is cut off at x2, positive when a carried gap reached past it.
            curLength = -x2 + x1;
        }
        return curLength;
    }
}
