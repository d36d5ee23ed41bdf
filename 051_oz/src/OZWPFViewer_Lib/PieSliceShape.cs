/*
 * Builds, paints and hit-tests one slice of a 3D pie or ring chart on an elliptical bounding
 * rectangle `xcqbQ`, with side walls `depth` units tall. The constructor turns the start and sweep
 * angles into two four-point side-face polygons and a label offset. `paintShape` draws in layers:
 * hidden parts first when `n1` is below 255, then the side faces (farther one first), the outer
 * wall, the inner wall, and last the top face. `contains` and `checkInRect` reuse the same angles,
 * ring thickness and depth for hit testing. Up to three linked slices (`x7qbQ`, `x8qbQ`, `x9qbQ`)
 * get the same owner, visibility, tooltip and offset calls, and their angles widen the top face
 * painted when `splitPart` is nonzero.
 */
using System;
using OZWPFViewer_Lib;

    /// <summary>
    /// Pie chart.
    /// </summary>

    internal class PieSliceShape : LeaderLineDataShape
    {
        /// <summary>
        /// Linked slices; any may be null. When `splitPart` is nonzero, `paintShape` starts the
        /// combined top arc at `x7qbQ.startAngle` and adds the sweeps of `x7qbQ` and `x8qbQ` to
        /// this slice's sweep.
        /// </summary>
        public PieSliceShape x7qbQ;
        public PieSliceShape x8qbQ;
        /// <summary>
        /// Fallback link, read only when `x7qbQ` is null: the combined arc takes its start angle
        /// (or this slice's own if it is 0) and adds its sweep.
        /// </summary>
        public PieSliceShape x9qbQ;

        /// <summary>
        /// Degrees, normalized by the constructor into 0..359. Every later test of the form "start
        /// &lt; 180" or "end &gt; 360/540" relies on this range.
        /// </summary>
        private int startAngle;
        /// <summary>
        /// Degrees, never normalized, so `startAngle + sweepAngle` can reach up to 719. The
        /// painting code splits arcs at 180, 360 and 540 for this reason; 0 means nothing is
        /// painted or hit.
        /// </summary>
        private int sweepAngle;

        /// <summary>
        /// Side faces at the start and end edges of the slice, stored in absolute coordinates.
        /// `Offset` has to move them together with the rectangle.
        /// </summary>
        private OZShapePolygon startFace;
        private OZShapePolygon endFace;

        /// <summary>
        /// Compared against 0, 1 and 3: 0 paints both side faces and this slice's own top arc. 1
        /// paints only the start face, and 3 only the end face. Any nonzero value makes the top
        /// face span the linked slices.
        /// </summary>
        private double splitPart;
        /// <summary>
        /// Height of the side walls, in the same units as the rectangle. It is added to y, so the
        /// walls extend downward on screen.
        /// </summary>
        private double depth;
        /// <summary>
        /// Vertical offset from the centre for the label, negative meaning upward. It is computed
        /// once in the constructor and returned by `XgJq`.
        /// </summary>
        private double labelOffset;
        /// <summary>
        /// Fraction of the radius that is filled, counting inward from the outer edge. With 1 the
        /// inner edge collapses to the centre (a full pie). Values below 1 leave a hole and turn on
        /// the inner-wall drawing.
        /// </summary>
        private double ringThickness;

        /// <summary>
        /// Creates a pie slice.
        /// </summary>
        public PieSliceShape(int index, ChartDataPoint t,
            zbjZ r, double thi, int sa, int aa, double circleThick,
            double sp, int c, ChartProperty p)
            : base(index, r, c, p, t, 0)
        {
            startAngle = sa;
            sweepAngle = aa;
            depth = thi;
            splitPart = sp;
            ringThickness = circleThick;

            // 0~360
            while (startAngle >= 360)
            {
                // Example: sa = 450 becomes 90, and sa = -90 becomes 270. The sweep is left alone,
                // so the end angle can pass 360.
                startAngle -= 360;
            }
            while (startAngle < 0)
            {
                startAngle += 360;
            }

            // Centre and size of the bounding rectangle `xcqbQ`. `xGibQ` is paired with cosines
            // (horizontal) and `xHibQ` with sines (vertical).
            zajZ cp = xcqbQ.XRDq();
            OZSize size = xcqbQ.Size();

            // Degrees-to-radians factor. For example, 90 * PI/180 = PI/2.
            double theta_0 = (Math.PI / 180.0);

            double theta1 = (double)(startAngle * theta_0);
            double theta2 = (double)(sweepAngle * theta_0);
            double calx1 = Math.Cos(theta1);
            double calx2 = Math.Cos(theta1 + theta2);

            double caly1;
            // Sines at 0, 180 and 360 are forced to exactly 0, because Math.Sin(PI) returns a tiny
            // non-zero value. Only these three angles are special-cased; an end angle of 540 still
            // goes through Math.Sin.
            if (startAngle == 0 || startAngle == 180 || startAngle == 360)
                caly1 = 0;
            else
                caly1 = Math.Sin(theta1);

            double caly2;
            if (startAngle + sweepAngle == 0 || startAngle + sweepAngle == 180 || startAngle + sweepAngle == 360)
                caly2 = 0;
            else
                caly2 = Math.Sin(theta1 + theta2);

            // Vertical half-extent of each edge point, measured from the centre. Positive sine
            // gives positive yy, which is subtracted from the centre y, so angles 0..180 lie in
            // the upper half on screen.
            double yy1 = caly1 * size.xHibQ / 2.0;
            double yy2 = caly2 * size.xHibQ / 2.0;

            zajZ[] p1 = new zajZ[4];

            // Inner end of the start edge: the centre plus the radius scaled by (1 -
            // ringThickness). Example: width 200, ringThickness 0.4, angle 0 gives x = cx +
            // 1*(200-80)/2 = cx + 60. With ringThickness 1 this point is the centre itself.
            p1[0] = new zajZ(cp.xT3Q + calx1 * (size.xGibQ - size.xGibQ * ringThickness) / 2.0, cp.xU3Q - caly1 * (size.xHibQ - size.xHibQ * ringThickness) / 2.0);
            // The two lower corners repeat the upper ones shifted down by `depth`, so the quad
            // runs inner-top, inner-bottom, outer-bottom, outer-top.
            p1[1] = new zajZ(p1[0].xT3Q, p1[0].xU3Q + depth);
            // Outer end of the edge, on the full ellipse.
            p1[3] = new zajZ(cp.xT3Q + calx1 * size.xGibQ / 2.0, cp.xU3Q - yy1);
            p1[2] = new zajZ(p1[3].xT3Q, p1[3].xU3Q + depth);

            startFace = new OZShapePolygon(p1, 4);

            p1 = new zajZ[4];

            // The same quad for the end edge, at angle start + sweep.
            p1[0] = new zajZ(cp.xT3Q + calx2 * (size.xGibQ - size.xGibQ * ringThickness) / 2.0, cp.xU3Q - caly2 * (size.xHibQ - size.xHibQ * ringThickness) / 2.0);
            p1[1] = new zajZ(p1[0].xT3Q, p1[0].xU3Q + depth);
            p1[3] = new zajZ(cp.xT3Q + calx2 * size.xGibQ / 2.0, cp.xU3Q - yy2);
            p1[2] = new zajZ(p1[3].xT3Q, p1[3].xU3Q + depth);

            endFace = new OZShapePolygon(p1, 4);

            //labeling.
            if ((startAngle + sweepAngle) > 180)
            {
                // The end passes 180 and the slice covers 270 (the bottom of the ellipse), so the
                // label sits a full half-height below the centre.
                if (startAngle <= 270 && (startAngle + sweepAngle) >= 270)
                {
                    labelOffset = size.xHibQ / 2.0;
                }
                else
                {
                    // Otherwise the label uses the average height of the two edge points, negated
                    // to screen direction.
                    labelOffset = (-1 * yy1 + -1 * yy2) / 2.0;
                }
            }
            else
            {
                // The slice stays within 0..180 and covers 90 (the top), so the label sits a full
                // half-height above the centre.
                if (startAngle <= 90 && (startAngle + sweepAngle) >= 90)
                {
                    labelOffset = -1 * size.xHibQ / 2.0;
                }
                else
                {
                    // Example: start 30, sweep 30: yy1 = 0.5*h/2 and yy2 ≈ 0.866*h/2, so the
                    // offset is ≈ -(0.25h + 0.433h)/2 ≈ -0.342h, above the centre.
                    labelOffset = -1 * (yy1 + yy2) / 2.0;
                }
            }
        }

        /// <summary>
        /// Passes the owner on to each linked slice that is not null, so the whole group belongs to
        /// the same chart.
        /// </summary>
        public override void SetChartOwner(ChartShape p)
        {
            //base
            base.SetChartOwner(p);
            if (x7qbQ != null)
            {
                x7qbQ.SetChartOwner(p);
            }
            if (x8qbQ != null)
            {
                x8qbQ.SetChartOwner(p);
            }
            if (x9qbQ != null)
            {
                x9qbQ.SetChartOwner(p);
            }
        }

        /// <summary>
        /// Linked slices follow this slice's visibility, so hiding one hides the group.
        /// </summary>
        public override void SetVisible(bool b)
        {
            base.SetVisible(b);
            if (x7qbQ != null)
            {
                x7qbQ.SetVisible(b);
            }
            if (x8qbQ != null)
            {
                x8qbQ.SetVisible(b);
            }
            if (x9qbQ != null)
            {
                x9qbQ.SetVisible(b);
            }
        }

        /// <summary>
        /// Paint the current shape.
        /// </summary>
        public override void paintShape(OZCDC pDC)
        {
            // Paints nothing when `XaGq()` is false.
            if (!XaGq())
                return;

            // -268435456 is treated as "no colour" (see the inline note). A zero sweep also paints
            // nothing; `checkInRect` makes the same checks.
            if (xZ3Q == -268435456 || sweepAngle == 0)//NO_COLOR
                return;
            int PattenrColor;
            bool bIsArc = false;
            int dwStartAngle = 0;
            int dwEndAngle = 0;
            double dis,dis1;
            // 1. If hide the object(s).
            if (xlmbQ.isTransparent())
            {
                // Transparent mode draws outlines only, in the base colour `xZ3Q`. Side faces are
                // drawn only for slices narrower than a full circle, and only those that
                // `splitPart` selects.
                if (sweepAngle < 360)
                {
                    if (splitPart == 1 || splitPart == 0)
                    {
                        drawPolygon(pDC, startFace.XkJq(), startFace.getSize(), xZ3Q);
                    }
                    if (splitPart == 3 || splitPart == 0)
                    {
                        drawPolygon(pDC, endFace.XkJq(), endFace.getSize(), xZ3Q);
                    }
                }
                // Chooses the top-face arc. It is this slice's own arc when it is not split;
                // otherwise it is the span of the linked slices. If `splitPart` is nonzero and
                // neither link is set, no arc outline is drawn.
                if (splitPart == 0)
                {
                    bIsArc = true;
                    dwStartAngle = startAngle;
                    dwEndAngle = sweepAngle;
                }
                else
                {
                    if (x7qbQ != null)
                    {
                        bIsArc = true;
                        dwStartAngle = x7qbQ.startAngle;
                        dwEndAngle = sweepAngle + x7qbQ.sweepAngle;
                        if (x8qbQ != null)
                        {
                            dwEndAngle += x8qbQ.sweepAngle;
                        }
                    }
                    else if (x9qbQ != null)
                    {
                        bIsArc = true;
                        // A start angle of 0 on `x9qbQ` is replaced by this slice's own start.
                        dwStartAngle = (x9qbQ.startAngle != 0) ? x9qbQ.startAngle : startAngle;
                        dwEndAngle = sweepAngle + x9qbQ.sweepAngle;
                    }
                }
                if (bIsArc)
                {
                    // For a full circle (sweep >= 360) the outer-wall outline uses a fixed start
                    // of 180 with sweep 180. Otherwise it follows the combined arc.
                    if (sweepAngle >= 360)
                    {
                        pDC.DrawArcOutLine(xcqbQ.xCibQ, xcqbQ.xEibQ,
                            xcqbQ.xDibQ, xcqbQ.xFibQ,
                            180, 180,
                            depth,
                            xZ3Q);
                    }
                    else
                    {
                        pDC.DrawArcOutLine(xcqbQ.xCibQ, xcqbQ.xEibQ,
                            xcqbQ.xDibQ, xcqbQ.xFibQ,
                            dwStartAngle, dwEndAngle,
                            depth,
                            xZ3Q);
                    }

                    // With a hole, the inner wall is outlined on the rectangle inset by `XaEq()`
                    // and `XWDq()` scaled by `ringThickness`/2 on each side.
                    if (ringThickness < 1)
                    {
                        dis = xcqbQ.XaEq() * ringThickness / 2.0;
                        dis1 = xcqbQ.XWDq() * ringThickness / 2.0;
                        if (sweepAngle >= 360)
                        {
                            pDC.DrawArcOutLine(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                180, 180,
                                depth,
                                xZ3Q);
                        }
                        else
                        {
                            pDC.DrawArcOutLine(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                dwStartAngle, dwEndAngle,
                                depth,
                                xZ3Q);
                        }
                    }
                    // Top-face outline, drawn last so it lies over the wall outlines.
                    pDC.drawArc2(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ,
                        dwStartAngle, dwEndAngle, ringThickness,
                        xZ3Q);
                }
                // Transparent mode ends here; none of the filled drawing below runs.
                return;
            }

            // 2. Get the darker color.
            int n1 = xlmbQ.XHNq();
            // Side walls and faces use a darker version of the slice colour; the top face later
            // uses the base colour `xZ3Q`.
            int newColor = zyuZ.darker(xZ3Q);

            double theta_0 = (Math.PI / 180.0);
            double theta1 = (double)(startAngle * theta_0);
            double theta2 = (double)(sweepAngle * theta_0);

            double caly1;
            // The sine values are recomputed here because the constructor's values are locals.
            // They decide which side face is painted first.
            if (startAngle == 0 || startAngle == 180 || startAngle == 360)
                caly1 = 0;
            else
                caly1 = Math.Sin(theta1);

            double caly2;
            if (startAngle + sweepAngle == 0 || startAngle + sweepAngle == 180 || startAngle + sweepAngle == 360)
                caly2 = 0;
            else
                caly2 = Math.Sin(theta1 + theta2);

            double calx;
            // Cosines at 90 and 270 are forced to exactly 0. An edge pointing straight up or down
            // therefore counts as zero in the face-visibility tests `calx >= 0` and `calx1 <= 0`.
            if (startAngle == 90 || startAngle == 270)
                calx = 0;
            else
                calx = Math.Cos(theta1);
            double calx1;
            if (startAngle + sweepAngle == 90 || startAngle + sweepAngle == 270)
                calx1 = 0;
            else
                calx1 = Math.Cos(theta1 + theta2);

            // When `n1` is below 255 (and not in grayscale), parts normally covered are painted
            // first: the bottom face, the faces and wall spans that the later passes skip. `n1` is
            // passed to every fill in the slot where grayscale passes 255.
            if (n1 < 255 && !pDC.isChartAreaFiguresAtGrayScale())
            {
                bIsArc = false;
                dwStartAngle = 0;
                dwEndAngle = 0;
                // Same arc choice as in the transparent branch and at the end of this method.
                if (splitPart == 0)
                {
                    bIsArc = true;
                    dwStartAngle = startAngle;
                    dwEndAngle = sweepAngle;
                }
                else
                {
                    if (x7qbQ != null)
                    {
                        bIsArc = true;
                        dwStartAngle = x7qbQ.startAngle;
                        dwEndAngle = sweepAngle + x7qbQ.sweepAngle;
                        if (x8qbQ != null)
                        {
                            dwEndAngle += x8qbQ.sweepAngle;
                        }
                    }
                    else if (x9qbQ != null)
                    {
                        bIsArc = true;
                        dwStartAngle = (x9qbQ.startAngle != 0) ? x9qbQ.startAngle : startAngle;
                        dwEndAngle = sweepAngle + x9qbQ.sweepAngle;
                    }
                }
                if (bIsArc)
                {
                    // Moves the shared rectangle down by `depth` to draw the bottom face. It is
                    // moved back right after. Skipping the restore would shift every later drawing
                    // and the hit tests.
                    xcqbQ.OffsetRect(0, depth);
                    pDC.fillArc2(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ,
                        dwStartAngle, dwEndAngle,ringThickness,
                        xZ3Q, n1);
					if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                    {
                        if (pDC.isChartAreaFiguresAtGrayScale())
                        {
                            PattenrColor = zyuZ.RGB(0, 0, 0);
                        }
                        else
                        {
                            PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                        }
                        pDC.drawArc2(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ,
                            dwStartAngle, dwEndAngle, ringThickness,
                            PattenrColor);
                    }
                    // Restores `xcqbQ` to its original position.
                    xcqbQ.OffsetRect(0, -depth);
                }

                // The complement of the later `calx >= 0` test: the start face is painted here
                // only in the cases where the main pass will not paint it.
                if (calx < 0)
                {
                    if (splitPart == 1 || splitPart == 0)
                    {
                        pDC.FillPolygon(startFace.XkJq(), startFace.getSize(), newColor, n1);
                        {
                            if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                            {
                                if (pDC.isChartAreaFiguresAtGrayScale())
                                {
                                    PattenrColor = zyuZ.RGB(0, 0, 0);
                                }
                                else
                                {
                                    PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                                }
                                drawPolygon(pDC, startFace.XkJq(), startFace.getSize(),
                                    PattenrColor);
                            }
                        }
                    }
                }

                // The complement of the later `calx1 <= 0` test for the end face.
                if (calx1 > 0)
                {
                    if (splitPart == 3 || splitPart == 0)
                    {
                        pDC.FillPolygon(endFace.XkJq(), endFace.getSize(), newColor, n1);
                        if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            if (pDC.isChartAreaFiguresAtGrayScale())
                            {
                                PattenrColor = zyuZ.RGB(0, 0, 0);
                            }
                            else
                            {
                                PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                            }
                            drawPolygon(pDC, endFace.XkJq(), endFace.getSize(),
                                PattenrColor);
						}
                    }
                }
                
                //Paint the shadow.
                if ((startAngle + sweepAngle) > 360)
                {
                    // Outer-wall spans within 0..180, which the main pass never paints. Example:
                    // start 100, sweep 300 (end 400) draws 100..180, then 0..40 for the part that
                    // wraps past 360.
                    if (startAngle < 180)
                    {
                        pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ,
                            startAngle, 180 - startAngle, depth, newColor, n1);
                        pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ,
                            0, startAngle + sweepAngle - 360, depth, newColor, n1);
                    }
                    else
                    {
                        // The start is at or above 180 and the slice wraps: past 540 the whole
                        // 0..180 span is covered; otherwise only 0..(end-360). Example: start 300,
                        // sweep 150 draws 0..90.
                        if ((startAngle + sweepAngle) > 540)
                        {
                            pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ,
                                0, 180, depth, newColor, n1);
                        }
                        else
                        {
                            pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ,
                                0, startAngle + sweepAngle - 360, depth, newColor, n1);
                        }
                    }
                }
                else
                {
                    // An end at or below 180 lies entirely in 0..180, so the whole sweep is drawn.
                    // An end above 180 from a start at or past 180 has no part in this span.
                    if ((startAngle + sweepAngle) > 180)
                    {
                        if (startAngle < 180)
                        {
                            pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ,
                                startAngle, 180 - startAngle, depth, newColor, n1);
                        }
                    }
                    else
                    {
                        pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ,
                            startAngle, sweepAngle, depth, newColor, n1);
                    }
                }

                // The inner wall gets the opposite treatment: this pass draws its 180..360 spans,
                // and the main pass draws its 0..180 spans.
                if (ringThickness < 1)
                {
                    dis = xcqbQ.XaEq() * ringThickness / 2.0;
                    dis1 = xcqbQ.XWDq() * ringThickness / 2.0;
                    // Example: start 100, sweep 120 (end 220) draws the inner wall from 180 over
                    // 40 degrees. An end past 360 draws the full 180..360 span.
                    if (startAngle < 180)
                    {
                        if ((startAngle + sweepAngle) > 360)
                        {
                            pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                180, 180, depth, newColor, n1);
                        }
                        else if ((startAngle + sweepAngle) > 180)
                        {
                            pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                180, startAngle + sweepAngle - 180, depth, newColor, n1);
                        }
                    }
                    else
                    {
                        // Start at or past 180: draws start..360, and when the end passes 540 it
                        // also draws the second wrap from 180. Example: start 200, sweep 350 (end
                        // 550) draws 200..360 and 180..190.
                        if ((startAngle + sweepAngle) > 540)
                        {
                            pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                startAngle, 360 - startAngle, depth, newColor, n1);
                            pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                180, startAngle + sweepAngle - 360 - 180, depth, newColor, n1);
                        }
                        else if ((startAngle + sweepAngle) > 360)
                        {
                            pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                startAngle, 360 - startAngle, depth, newColor, n1);
                        }
                        else
                        {
                            pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                startAngle, sweepAngle, depth, newColor, n1);
                        }
                    }
                }
            }

            // Pattern fill flag, read once and used by every fill below. Grayscale mode always
            // adds the pattern.
            bool bIsPattenBkg = xlmbQ.XMRq();
            // The edge with the larger sine lies higher on screen, so it is farther back. Its face
            // is painted first so the nearer face covers it. Example: start 30, sweep 60: sin 30 =
            // 0.5 < sin 90 = 1, so the end face is painted first.
            if (caly1 >= caly2)
            {
                // The start face is painted when its cosine is zero or positive. Example: start 0
                // gives calx = 1, so it is painted.
                if (calx >= 0)
                {
                    if (splitPart == 1 || splitPart == 0)
                    {
                        {
                            // Grayscale mode fills white at value 255 and relies on the pattern
                            // and a black border. Otherwise it fills with the darker colour at
                            // `n1`.
                            pDC.FillPolygon(startFace.XkJq(), startFace.getSize(),
                                (pDC.isChartAreaFiguresAtGrayScale())?zyuZ.RGB(255,255,255):newColor, (pDC.isChartAreaFiguresAtGrayScale())?255:n1);
                        }
                        if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            OZPatternPainter.drawPattern(pDC, xlmbQ.getSeriesArea(xHQ), startFace, false,
                                newColor, 255, xlmbQ.X5Nq());
                        }
                        //border
                        if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            if (pDC.isChartAreaFiguresAtGrayScale())
                            {
                                PattenrColor = zyuZ.RGB(0, 0, 0);
                            }
                            else
                            {
                                PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                            }
                            drawPolygon(pDC, startFace.XkJq(), startFace.getSize(),
                                PattenrColor);
                        }
                    }
                }

                // The end face is painted when its cosine is zero or negative. Example: end 90 is
                // forced to calx1 = 0, so it is painted.
                if (calx1 <= 0)
                {
                    if (splitPart == 3 || splitPart == 0)
                    {
                        {
                            pDC.FillPolygon(endFace.XkJq(), endFace.getSize(),
                                (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor, (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                        }
                        if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
						{
                            OZPatternPainter.drawPattern(pDC, xlmbQ.getSeriesArea(xHQ), endFace, false,
                                newColor, 255, xlmbQ.X5Nq());
						}
                        //border
                        if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            if (pDC.isChartAreaFiguresAtGrayScale())
                            {
                                PattenrColor = zyuZ.RGB(0, 0, 0);
                            }
                            else
                            {
                                PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                            }
                            drawPolygon(pDC, endFace.XkJq(), endFace.getSize(),
                                PattenrColor);
                        }
                    }
                }
            }
            else
            {
                // Same two faces in reversed order, for the case where the end edge lies farther
                // back.
                if (calx1 <= 0)
                {
                    if (splitPart == 3 || splitPart == 0)
                    {
                        {
                            pDC.FillPolygon(endFace.XkJq(), endFace.getSize(),
                                (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor, (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                        }
						if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
						{
                            OZPatternPainter.drawPattern(pDC, xlmbQ.getSeriesArea(xHQ), endFace, false,
                                newColor, 255, xlmbQ.X5Nq());
						}
                        //border
                        if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            if (pDC.isChartAreaFiguresAtGrayScale())
                            {
                                PattenrColor = zyuZ.RGB(0, 0, 0);
                            }
                            else
                            {
                                PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                            }
                            drawPolygon(pDC, endFace.XkJq(), endFace.getSize(),
                                PattenrColor);
                        }
                    }
                }

                if (calx >= 0)
                {
                    if (splitPart == 1 || splitPart == 0)
                    {
                        {
                            pDC.FillPolygon(startFace.XkJq(), startFace.getSize(),
                                (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor, (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                        }
                        if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            OZPatternPainter.drawPattern(pDC, xlmbQ.getSeriesArea(xHQ), startFace, false,
                                newColor, 255, xlmbQ.X5Nq());
                        }
                        //border
                        if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            if (pDC.isChartAreaFiguresAtGrayScale())
                            {
                                PattenrColor = zyuZ.RGB(0, 0, 0);
                            }
                            else
                            {
                                PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                            }
                            drawPolygon(pDC, startFace.XkJq(), startFace.getSize(),
                                PattenrColor);
                        }
                    }
                }
            }

            //Paint arc
            if ((startAngle + sweepAngle) > 360)
            {
                // Outer wall for slices whose end passes 360. A start below 180 means the slice
                // crosses 180..360 completely, so that whole span is drawn.
                if (startAngle < 180)
                {
                    pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ,
                        xcqbQ.xDibQ, xcqbQ.xFibQ,
                        180, 180,
                        depth,
                        (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor,
                        (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
					if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                    {
                        pDC.drawPatternArc(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ, xcqbQ.xEibQ,
                            xcqbQ.xDibQ, xcqbQ.xFibQ,
                            180, 180,
                            depth,
                            xlmbQ.X5Nq());
                    }
                }
                else
                {
                    // A start at or past 180 draws from start to 360. Example: start 300, sweep
                    // 300 (end 600) draws 300..360 here, then 180..240 below, because 600-540 =
                    // 60.
                    pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ,
                        xcqbQ.xDibQ, xcqbQ.xFibQ,
                        startAngle, 360 - startAngle,
                        depth,
                        (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor,
                        (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                    if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                    {
                        pDC.drawPatternArc(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ,
                            xcqbQ.xEibQ,
                            xcqbQ.xDibQ, xcqbQ.xFibQ,
                            startAngle, 360 - startAngle,
                            depth,
                            xlmbQ.X5Nq());
                    }
                    if ((startAngle + sweepAngle) > 540)
                    {
                        pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ,
                            xcqbQ.xDibQ, xcqbQ.xFibQ,
                            180, startAngle + sweepAngle - 360 - 180,
                            depth,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                        if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            pDC.drawPatternArc(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ,
                                xcqbQ.xEibQ,
                                xcqbQ.xDibQ, xcqbQ.xFibQ,
                                180, startAngle + sweepAngle - 360 - 180,
                                depth,
                                xlmbQ.X5Nq());
                        }
                    }
                }
                //border
                if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                {
                    if (pDC.isChartAreaFiguresAtGrayScale())
                    {
                        PattenrColor = zyuZ.RGB(0, 0, 0);
                    }
                    else
                    {
                        PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                    }
                    // The outline follows the same spans as the fill; a full circle always uses
                    // start 180, sweep 180.
                    if (sweepAngle >= 360)
                    {
                        pDC.DrawArcOutLine(xcqbQ.xCibQ, xcqbQ.xEibQ,
                            xcqbQ.xDibQ, xcqbQ.xFibQ,
                            180, 180,
                            depth,
                            PattenrColor);
                    }
                    else
                    {
                        if (startAngle < 180)
                        {
                            pDC.DrawArcOutLine(xcqbQ.xCibQ, xcqbQ.xEibQ,
                                xcqbQ.xDibQ, xcqbQ.xFibQ,
                                180, 180,
                                depth,
                                PattenrColor);
                        }
                        else
                        {
                            pDC.DrawArcOutLine(xcqbQ.xCibQ, xcqbQ.xEibQ,
                                xcqbQ.xDibQ, xcqbQ.xFibQ,
                                startAngle, 360 - startAngle,
                                depth,
                                PattenrColor);
                            if ((startAngle + sweepAngle) > 540)
                            {
                                pDC.DrawArcOutLine(xcqbQ.xCibQ,
                                    xcqbQ.xEibQ,
                                    xcqbQ.xDibQ, xcqbQ.xFibQ,
                                    180, startAngle + sweepAngle - 360 - 180,
                                    depth,
                                    PattenrColor);
                            }
                        }
                    }
                }
            }
            else
            {
                // The end is at or below 360. The outer wall is drawn only over its part in
                // 180..360. Example: start 100, sweep 150 draws 180..250. An end at or below 180
                // draws no outer wall.
                if ((startAngle + sweepAngle) > 180)
                {
                    if (startAngle < 180)
                    {
                        pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ,
                        xcqbQ.xDibQ, xcqbQ.xFibQ,
                        180, startAngle + sweepAngle - 180,
                        depth,
                        (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor,
                        (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                        if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            pDC.drawPatternArc(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ, xcqbQ.xEibQ,
                                xcqbQ.xDibQ, xcqbQ.xFibQ,
                                180, startAngle + sweepAngle - 180,
                                depth,
                                xlmbQ.X5Nq());
                        }
                    }
                    else
                    {
                        pDC.drawArc(xcqbQ.xCibQ, xcqbQ.xEibQ,
                            xcqbQ.xDibQ, xcqbQ.xFibQ,
                            startAngle, sweepAngle,
                            depth,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                        if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            pDC.drawPatternArc(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ, xcqbQ.xEibQ,
                                xcqbQ.xDibQ, xcqbQ.xFibQ,
                                startAngle, sweepAngle,
                                depth,
                                xlmbQ.X5Nq());
                        }
                    }
                    //border
                    if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                    {
                        if (pDC.isChartAreaFiguresAtGrayScale())
                        {
                            PattenrColor = zyuZ.RGB(0, 0, 0);
                        }
                        else
                        {
                            PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                        }
                        if (startAngle < 180)
                        {
                            pDC.DrawArcOutLine(xcqbQ.xCibQ, xcqbQ.xEibQ,
                                xcqbQ.xDibQ, xcqbQ.xFibQ,
                                180, startAngle + sweepAngle - 180,
                                depth,
                                PattenrColor);
                        }
                        else
                        {
                            pDC.DrawArcOutLine(xcqbQ.xCibQ, xcqbQ.xEibQ,
                                xcqbQ.xDibQ, xcqbQ.xFibQ,
                                startAngle, sweepAngle,
                                depth,
                                PattenrColor);
                        }
                    }
                }
            }

            //Paint inside.
            if (ringThickness < 1)
            {
                // Inner wall of a ring: same inset rectangle as above. This pass draws only its
                // spans within 0..180.
                dis = xcqbQ.XaEq() * ringThickness / 2.0;
                dis1 = xcqbQ.XWDq() * ringThickness / 2.0;
                // Example: start 100, sweep 300 draws 100..180 and then 0..40. Start 20, sweep 60
                // draws 20..80 directly.
                if (startAngle < 180)
                {
                    if ((startAngle + sweepAngle) > 180)
                    {
                        pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                            startAngle, 180 - startAngle, depth,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                        if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            pDC.drawPatternArc(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                startAngle, 180 - startAngle, depth,
                                xlmbQ.X5Nq());
                        }
                        if ((startAngle + sweepAngle) > 360)
                        {
                            pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                0, startAngle + sweepAngle - 360, depth,
                                (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor,
                                (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                            if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                            {
                                pDC.drawPatternArc(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                    xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                    0, startAngle + sweepAngle - 360, depth,
                                    xlmbQ.X5Nq());
                            }
                        }
                    }
                    else
                    {
                        pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                            startAngle, sweepAngle, depth,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                        if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            pDC.drawPatternArc(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                startAngle, sweepAngle, depth,
                                xlmbQ.X5Nq());
                        }
                    }
                    //border
                    if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                    {
                        if (pDC.isChartAreaFiguresAtGrayScale())
                        {
                            PattenrColor = zyuZ.RGB(0, 0, 0);
                        }
                        else
                        {
                            PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                        }
                        if ((startAngle + sweepAngle) > 180)
                        {
                            pDC.DrawArcOutLine(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                startAngle, 180 - startAngle, depth,
                                PattenrColor);
                            if ((startAngle + sweepAngle) > 360)
                            {
                                pDC.DrawArcOutLine(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                    xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                    0, startAngle + sweepAngle - 360, depth,
                                    PattenrColor);
                            }
                        }
                        else
                        {
                            pDC.DrawArcOutLine(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                startAngle, sweepAngle, depth,
                                PattenrColor);
                        }
                    }
				}
                else
                {
                    // A start at or past 180 reaches 0..180 only by wrapping: past 540 the whole
                    // span, past 360 only 0..(end-360). Below that, nothing is drawn.
                    if ((startAngle + sweepAngle) > 540)
                    {
                        pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                            0, 180, depth,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                        if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            pDC.drawPatternArc(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                0, 180, depth,
                                xlmbQ.X5Nq());
                        }
                        //border
                        if ((xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale()))
                        {
                            if (pDC.isChartAreaFiguresAtGrayScale())
                            {
                                PattenrColor = zyuZ.RGB(0, 0, 0);
                            }
                            else
                            {
                                PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                            }
                            pDC.DrawArcOutLine(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                0, 180, depth,
                                PattenrColor);
                        }
                    }
                    else if ((startAngle + sweepAngle) > 360)
                    {
                        pDC.drawArc(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1, xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                            0, startAngle + sweepAngle - 360, depth,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : newColor,
                            (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                        if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                        {
                            pDC.drawPatternArc(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                0, startAngle + sweepAngle - 360, depth,
                                xlmbQ.X5Nq());
                        }
                        //border
                        if (xlmbQ.X3Rq())
                        {
                            if (pDC.isChartAreaFiguresAtGrayScale())
                            {
                                PattenrColor = zyuZ.RGB(0, 0, 0);
                            }
                            else
                            {
                                PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                            }
                            pDC.DrawArcOutLine(xcqbQ.xCibQ + dis, xcqbQ.xEibQ + dis1,
                                xcqbQ.xDibQ - dis, xcqbQ.xFibQ - dis1,
                                0, startAngle + sweepAngle - 360, depth,
                                PattenrColor);
                        }
                    }
                }
            }

            // The top face is painted last so it covers the walls. A split slice paints the span
            // of its links instead of its own; with no link set, it paints no top face.
            if (splitPart == 0)
            {
                bIsArc = true;
                dwStartAngle = startAngle;
                dwEndAngle = sweepAngle;
            }
            else
            {
                if (x7qbQ != null)
                {
                    bIsArc = true;
                    dwStartAngle = x7qbQ.startAngle;
                    dwEndAngle = sweepAngle + x7qbQ.sweepAngle;
                    if (x8qbQ != null)
                    {
                        dwEndAngle += x8qbQ.sweepAngle;
                    }
                }
                else if (x9qbQ != null)
                {
                    bIsArc = true;
                    dwStartAngle = (x9qbQ.startAngle != 0) ? x9qbQ.startAngle : startAngle;
                    dwEndAngle = sweepAngle + x9qbQ.sweepAngle;
                }
            }

            if (bIsArc)
            {
                // The top face uses the base colour `xZ3Q`, not the darker side colour, unless in
                // grayscale mode.
                pDC.fillArc2(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ, dwStartAngle,
                    dwEndAngle, ringThickness,
                    (pDC.isChartAreaFiguresAtGrayScale()) ? zyuZ.RGB(255, 255, 255) : xZ3Q,
                    (pDC.isChartAreaFiguresAtGrayScale()) ? 255 : n1);
                if (bIsPattenBkg || pDC.isChartAreaFiguresAtGrayScale())
                {
                    pDC.drawPatternArc2(xlmbQ.getSeriesArea(xHQ), xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ, dwStartAngle,
                        dwEndAngle, ringThickness,
                        xlmbQ.X5Nq());
                }
                if (xlmbQ.X3Rq() || pDC.isChartAreaFiguresAtGrayScale())
                {
                    if (pDC.isChartAreaFiguresAtGrayScale())
                    {
                        PattenrColor = zyuZ.RGB(0, 0, 0);
                    }
                    else
                    {
                        PattenrColor = zyuZ.darker_brighter(newColor, xlmbQ.XYOq());
                    }
                    pDC.drawArc2(xcqbQ.xCibQ, xcqbQ.xEibQ, xcqbQ.xDibQ, xcqbQ.xFibQ,
                        dwStartAngle, dwEndAngle, ringThickness,
                        PattenrColor);
                }
            }
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public override bool removal()
        {
            return false;
        }

        /// <summary>
        /// Check whether contain X, Y.
        /// </summary>
        public override OZChartItem contains(double X, double Y)
        {
            // Same guards as `paintShape`: an unpainted slice is never hit.
            if (!XaGq())
                return null;

            if (xZ3Q == -268435456)//NO_COLOR
                return null;

            // 1. Check the point(s) within the shape.
            if (startFace.contains(X, Y))
                return this;

            if (endFace.contains(X, Y))
                return this;

            // Below this point only the arc body is tested, so slices narrower than 1 degree can
            // be hit only on a side face.
            if (sweepAngle < 1)
                return null;

            // Check to see whether the point is inside the arc.
            zajZ cp = xcqbQ.XRDq();
            OZSize size = xcqbQ.Size();

            // Top surface hit, delegated to `PieArcShape.CheckContains` with this slice's centre,
            // size, angles and ring thickness.
            if (PieArcShape.CheckContains(cp, size, startAngle, sweepAngle, ringThickness, X, Y, true))
                return this;

            // Side-wall test: the point relative to the centre, with the horizontal part
            // normalized by the squared half-width.
            double x1 = X - cp.xT3Q;
            double y1 = Y - cp.xU3Q;
            double z1 = x1 * x1 / ((double)size.xGibQ / 2.0 * size.xGibQ / 2.0);

            // Runs ceil(depth) times. Each pass tests the point against the top ellipse moved down
            // by one more unit, which sweeps the wall height in 1-unit steps.
            for (int i = 0; i < depth; i++)
            {
                y1 = y1 - 1;
                // Normalized elliptical radius: 1 lies on the outer edge, and 1 - ringThickness
                // lies on the inner edge. A hit needs 1 - ringThickness <= d < 1.
                double d = Math.Sqrt(z1 + y1 * y1 / ((double)size.xHibQ / 2.0 * size.xHibQ / 2.0));
                if (d < 1 && d >= 1 -ringThickness)
                {
                    // Scaling y by the width and x by the height turns the ellipse into a circle
                    // before atan2. Adding 180 gives 0 < theta <= 360, with straight up at 90,
                    // left at 180, down at 270 and right at 360.
                    double theta = Math.Atan2(y1 * size.xGibQ, -x1*size.xHibQ)*180.0/Math.PI + 180;
                    // When the end wraps past 360, the start modulo 360 is no longer below the end
                    // modulo 360. Example: start 300, sweep 100 gives end 40, so the wrapped test
                    // below is used.
                    if (startAngle % 360 < (startAngle + sweepAngle) % 360)
                    {
                        if (startAngle % 360 < theta && theta < (startAngle + sweepAngle) % 360)
                            return this;
                    }
                    else
                    {
                        // Wrapped slice: a point hits unless it lies strictly between the end and
                        // the start. Example: theta 10 with end 40 and start 300 is a hit.
                        if (!((startAngle + sweepAngle) % 360 < theta && theta < startAngle % 360))
                            return this;
                    }
                }
            }
            // No face, top or wall matched.
            return null;
        }

        /// <summary>
        /// Check whether is in the range.
        /// </summary>
        public override bool checkInRect(zbjZ r)
        {
            // Same guards as `paintShape`: an unpainted slice never counts as inside the range.
            if (!XaGq())
                return false;

            if (xZ3Q == -268435456||sweepAngle==0)//NO_COLOR
                return false;

            // Get the bound.
            zbjZ rBound = PieArcShape.GetMaxBound(xcqbQ, startAngle, sweepAngle, ringThickness);
            // The bound from `GetMaxBound` covers only the top face. Its bottom edge is pushed
            // down by `depth` to include the side walls.
            rBound.xFibQ += depth;

            bool bRet = rBound.checkInRect(r);

            rBound = null;

            return bRet;
        }

        /// <summary>
        /// Get the vertical label offset.
        /// </summary>
        public double XgJq()
        {
            // Value computed in the constructor from the normalized angles; it does not change
            // afterwards, even after `Offset`.
            return labelOffset;
        }

        /// <summary>
        /// Get the chart type.
        /// </summary>
        public override int getChartType()
        {
            // Returns the value held in the base class field `xdmbQ`.
            return xdmbQ;
        }

        /// <summary>
        /// Set tooltip text of the slice and its linked slices.
        /// </summary>
        public override void SetTooltipText(string strTooltip)
        {
            // Sets the same caption on this slice's data and on each linked slice's data.
            getData().setScriptCaption(strTooltip);
            if (x7qbQ != null)
            {
                x7qbQ.getData().setScriptCaption(strTooltip);
            }
            if (x8qbQ != null)
            {
                x8qbQ.getData().setScriptCaption(strTooltip);
            }
            if (x9qbQ != null)
            {
                x9qbQ.getData().setScriptCaption(strTooltip);
            }
        }

        /// <summary>
        /// Offset.
        /// </summary>
        public override void Offset(double x, double y)
        {
            // Call base member first.
            base.Offset(x, y);

            // Linked 1
            if (x7qbQ != null)
                x7qbQ.Offset(x, y);

            // Linked 2
            if (x8qbQ != null)
                x8qbQ.Offset(x, y);

            // Linked 3
            if (x9qbQ != null)
                x9qbQ.Offset(x, y);

            // Side faces.
            if (startFace != null)
                startFace.Offset(x, y);
            // The side faces hold absolute coordinates from the constructor, so they are moved
            // along with the rectangle and the linked slices. Otherwise the face drawing and face
            // hit tests would lag behind.
            if (endFace != null)
                endFace.Offset(x, y);
        }
    }

