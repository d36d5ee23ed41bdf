/*
 * Paints the frame borders around a box on the drawing target held in xkQ. paintSolidFrame fills
 * up to four solid bands around the box x, y, w, h in one colour unpacked from frame, and mode
 * decides where each band sits relative to the box edge. paintFrameEdge draws one dashed side. It
 * first builds rectangles for all four sides through CalcTopFrame and its siblings. It then passes
 * the chosen side and its two neighbours to an Arrange…MultiFrame helper and a Draw…DashFrame
 * helper. Both methods wrap their drawing in GStateSave and GStateRestore, so the colour,
 * transparency and line settings made here end with the call.
 */
using System.Collections.Generic;
using OZUtility = zyuZ;

namespace OZWPFViewer_Lib
{
    partial class CGenFrameRenderer : CFrameRenderer
    {
        /// <summary>
        /// Band widths left, top, right and bottom use the same unit as x, y, w and h, and convertX
        /// or convertY is applied only when a coordinate is passed to Rectangle. A side whose width
        /// is zero or less is skipped. A mode other than 1, 2 or 3 draws nothing but still saves
        /// and restores the state.
        /// </summary>
        public override void paintSolidFrame(int mode, double x, double y, double w, double h, double left, double top,
            double right, double bottom, int frame)
        {
            // The state is saved here and restored at the end, so the fill colour and transparency
            // set below apply only to this frame.
            xkQ.GStateSave();
            // frame holds a packed colour, and its three components are extracted for the fill.
            xkQ.SetRGBColorFill(OZUtility.GetRValue2(frame),
                OZUtility.GetGValue2(frame),
                OZUtility.GetBValue2(frame));
            xkQ.SetTransparency(1);

            double clsTop = 0;
            double clsLeft = 0;
            double clsBottom = 0;
            double clsRight = 0;


            clsTop = top;
            clsLeft = left;
            clsBottom = bottom;
            clsRight = right;

            // These are the outer edges of the box in unconverted units; for example x=10, y=20,
            // w=100, h=50 gives left 10, top 20, right 110 and bottom 70.
            double clsLeftBorder = x;
            double clsTopBorder = y;
            double clsRightBorder = x + w;
            double clsBottomBorder = y + h;



            switch (mode)
            {
                // Mode 1 keeps each band inside the box, and some bands are nudged by one hairline
                // so that adjacent bands meet.
                case 1:
                    // From wikipedia: In printing, a hairline is the finest line allowed by the printing technology.
                    const double hairline = 0.125;

                    //Draw Top Frame
                    if (clsTop > 0)
                    {
                        // The top band runs from y to y+top. When a right band exists, the top
                        // band is lengthened by one hairline to reach it, because the right band
                        // is shifted outward by the same amount. With the sample box and top 2, it
                        // spans x 10 to 110.125 and y 20 to 22.
                        xkQ.Rectangle(this.convertX(clsLeftBorder), this.convertY(clsTopBorder),
                            this.convertX(clsRightBorder + ((clsRight != 0) ? hairline : 0)),
                            this.convertY(clsTopBorder + clsTop));
                        xkQ.Fill();
                    }


                    //Draw Left Frame
                    if (clsLeft > 0)
                    {

                        // The left band extends one hairline past the bottom edge when a bottom
                        // band exists, matching the bottom band's downward shift.
                        xkQ.Rectangle(this.convertX(clsLeftBorder),
                            this.convertY(clsTopBorder),
                            this.convertX(clsLeftBorder + clsLeft),
                            this.convertY(clsBottomBorder + ((clsBottom != 0) ? hairline : 0)));
                        xkQ.Fill();
                    }


                    //Draw Bottom Frame
                    if (clsBottom > 0)
                    {
                        // The bottom band is moved down by one hairline. With bottom 2 it spans y
                        // 68.125 to 70.125, so it overhangs the box edge slightly.
                        xkQ.Rectangle(this.convertX(clsLeftBorder),
                            this.convertY(clsBottomBorder - clsBottom +hairline),
                            this.convertX(clsRightBorder + ((clsRight != 0) ? hairline : 0)),
                            this.convertY(clsBottomBorder +hairline));
                        xkQ.Fill();
                    }


                    //Draw Right Frame
                    if (clsRight > 0)
                    {

                        // The right band is moved right by one hairline, so right 2 spans x
                        // 108.125 to 110.125. It is also lengthened downward in the same way as
                        // the left band.
                        xkQ.Rectangle(this.convertX(clsRightBorder - clsRight + hairline),
                            this.convertY(clsTopBorder),
                            this.convertX(clsRightBorder +hairline),
                            this.convertY(clsBottomBorder + ((clsBottom != 0) ? hairline : 0)) );
                        xkQ.Fill();
                    }
                    break;
                // Mode 2 centres each band on the box edge, half inside and half outside; for
                // example top 2 on y=20 gives y 19 to 21.
                case 2:
                    //Draw Top Frame
                    if (clsTop > 0)
                    {
                        // Horizontal bands extend at each end by half the left and right widths,
                        // so they cover the corners where they meet the vertical bands.
                        xkQ.Rectangle(this.convertX(clsLeftBorder - clsLeft / 2),
                            this.convertY(clsTopBorder - clsTop / 2),
                            this.convertX(clsRightBorder + clsRight - clsRight / 2),
                            this.convertY(clsTopBorder + clsTop - clsTop / 2));
                        xkQ.Fill();
                    }


                    //Draw Left Frame
                    if (clsLeft > 0)
                    {

                        // Vertical bands likewise extend by half the top and bottom widths, so
                        // each corner is painted by two bands in the same colour.
                        xkQ.Rectangle(this.convertX(clsLeftBorder - clsLeft / 2),
                            this.convertY(clsTopBorder - clsTop / 2),
                            this.convertX(clsLeftBorder + clsLeft - clsLeft / 2),
                            this.convertY(clsBottomBorder + clsBottom - clsBottom / 2));
                        xkQ.Fill();
                    }


                    //Draw Bottom Frame
                    if (clsBottom > 0)
                    {
                        xkQ.Rectangle(this.convertX(clsLeftBorder - clsLeft / 2),
                            this.convertY(clsBottomBorder - clsBottom / 2),
                            this.convertX(clsRightBorder + clsRight - clsRight / 2),
                            this.convertY(clsBottomBorder + clsBottom - clsBottom / 2));
                        xkQ.Fill();
                    }


                    //Draw Right Frame
                    if (clsRight > 0)
                    {

                        xkQ.Rectangle(this.convertX(clsRightBorder - clsRight / 2),
                            this.convertY(clsTopBorder - clsTop / 2),
                            this.convertX(clsRightBorder + clsRight - clsRight / 2),
                            this.convertY(clsBottomBorder + clsBottom - clsBottom / 2));
                        xkQ.Fill();

                    }
                    break;
                // Mode 3 places the bands outside the box. The top and left bands are pulled
                // inward by one hairline so they overlap the box edge; for example top 2 on y=20
                // gives y 18.125 to 20.125.
                case 3:
                    //Draw Top Frame
                    if (clsTop > 0)
                    {
                        // The top band starts at the outer edge of the left band, less one
                        // hairline, and ends at the outer edge of the right band, so it covers
                        // both top corners.
                        xkQ.Rectangle(this.convertX(clsLeftBorder - ((clsLeft != 0) ? clsLeft - hairline : 0)),
                            this.convertY(clsTopBorder - ((clsTop != 0) ? clsTop - hairline : 0)),
                            this.convertX(clsRightBorder + clsRight),
                            this.convertY(clsTopBorder + hairline));
                        xkQ.Fill();
                    }


                    //Draw Left Frame
                    if (clsLeft > 0)
                    {

                        // The left band runs from the top band's outer edge down to the bottom
                        // band's outer edge.
                        xkQ.Rectangle(this.convertX(clsLeftBorder - ((clsLeft != 0) ? clsLeft - hairline : 0)),
                            this.convertY(clsTopBorder - ((clsTop != 0) ? clsTop - hairline : 0)),
                            this.convertX(clsLeftBorder + hairline),
                            this.convertY(clsBottomBorder + clsBottom));
                        xkQ.Fill();
                    }


                    //Draw Bottom Frame
                    if (clsBottom > 0)
                    {
                        // The bottom and right bands start exactly at the box edge with no
                        // hairline; for example bottom 2 on a box ending at y=70 spans 70 to 72.
                        xkQ.Rectangle(this.convertX(clsLeftBorder - ((clsLeft != 0) ? clsLeft - hairline : 0)),
                            this.convertY(clsBottomBorder),
                            this.convertX(clsRightBorder + clsRight),
                            this.convertY(clsBottomBorder + clsBottom));
                        xkQ.Fill();
                    }


                    //Draw Right Frame
                    if (clsRight > 0)
                    {

                        xkQ.Rectangle(this.convertX(clsRightBorder),
                            this.convertY(clsTopBorder - ((clsTop != 0) ? clsTop - hairline : 0)),
                            this.convertX(clsRightBorder + clsRight),
                            this.convertY(clsBottomBorder + clsBottom));
                        xkQ.Fill();

                    }
                    break;
            }
            // This restores the state saved at the start and discards the fill colour and
            // transparency.
            xkQ.GStateRestore();
        }

        /// <summary>
        /// Draws one dashed side, chosen by edge: 1 left, 2 right, 3 top, 4 bottom; any other value
        /// draws nothing. The widths come from the RectEdge objects. dashOffset is converted with
        /// convertY for vertical sides and with convertX for horizontal ones.
        /// </summary>
        public override void paintFrameEdge(int edge, double x, double y, double w, double h,
            RectEdge left, RectEdge top, RectEdge right, RectEdge bottom,
            EdgeLine dash, double dashOffset, int frame)
        {
            double clsTop = 0;
            double clsLeft = 0;
            double clsBottom = 0;
            double clsRight = 0;


            // The widths of all four sides are read even though only one side is drawn, because
            // each side's rectangle extends by its neighbours' widths and the arrange step uses
            // the neighbours' lists.
            clsTop = top.GetWidth();
            clsLeft = left.GetWidth();
            clsBottom = bottom.GetWidth();
            clsRight = right.GetWidth();

            // The default rectangles stand in for sides of zero width, and the matching list for
            // such a side stays empty.
            GenRect _topFrame = new GenRect();
            GenRect _leftFrame = new GenRect();
            GenRect _bottomFrame = new GenRect();
            GenRect _rightFrame = new GenRect();


            double clsLeftBorder = x;
            double clsTopBorder = y;
            double clsRightBorder = x + w;
            double clsBottomBorder = y + h;


            // Each list receives the rectangles that the matching Calc…Frame call derives from
            // that side's rectangle and its RectEdge.
            List<GenRect> clsTopCol = new List<GenRect>();
            List<GenRect> clsLeftCol = new List<GenRect>();
            List<GenRect> clsBottomCol = new List<GenRect>();
            List<GenRect> clsRightCol = new List<GenRect>();


            //Draw Top Frame
            if (clsTop > 0)
            {
                // This uses the same centred geometry as mode 2 of paintSolidFrame, but the
                // coordinates are converted before the rectangle is built.
                _topFrame = new GenRect(convertX(clsLeftBorder - clsLeft / 2), convertY(clsTopBorder - clsTop / 2),
                    convertX(clsRightBorder + clsRight - clsRight / 2), convertY(clsTopBorder + clsTop - clsTop / 2));

                // The 0.0625 shift on both axes is applied after conversion, so it is measured in
                // converted units, not in the units of x and y.
                _topFrame.OffsetRect(0.0625, 0.0625);

                this.CalcTopFrame(clsTopCol, _topFrame, top);
            }


            //Draw Left Frame
            if (clsLeft > 0)
            {
                _leftFrame = new GenRect(convertX(clsLeftBorder - clsLeft / 2), convertY(clsTopBorder - clsTop / 2),
                    convertX(clsLeftBorder + clsLeft - clsLeft / 2), convertY(clsBottomBorder + clsBottom - clsBottom / 2));

                _leftFrame.OffsetRect(0.0625, 0.0625);

                this.CalcLeftFrame(clsLeftCol, _leftFrame, left);
            }


            //Draw Bottom Frame
            if (clsBottom > 0)
            {
                _bottomFrame = new GenRect(convertX(clsLeftBorder - clsLeft / 2), convertY(clsBottomBorder - clsBottom / 2),
                    convertX(clsRightBorder + clsRight - clsRight / 2), convertY(clsBottomBorder + clsBottom - clsBottom / 2));

                _bottomFrame.OffsetRect(0.0625, 0.0625);

                this.CalcBottomFrame(clsBottomCol, _bottomFrame, bottom);
            }


            //Draw Right Frame
            if (clsRight > 0)
            {
                _rightFrame = new GenRect(convertX(clsRightBorder - clsRight / 2), convertY(clsTopBorder - clsTop / 2),
                    convertX(clsRightBorder + clsRight - clsRight / 2), convertY(clsBottomBorder + clsBottom - clsBottom / 2));

                _rightFrame.OffsetRect(0.0625, 0.0625);

                this.CalcRightFrame(clsRightCol, _rightFrame, right);
            }

            // The state is saved only after the rectangle lists are built, because those steps set
            // nothing on xkQ.
            xkQ.GStateSave();
            // The same EdgeLine, built from an empty string, is passed for both neighbouring sides
            // in every case.
            EdgeLine clsLineEdge = new EdgeLine("");

            switch (edge)
            {
                //Left Frame
                case 1:
                    if (clsLeft > 0)
                    {
                        // xm3Q is true only when xn3Q is set and this side is thinner than 1 unit.
                        // In that case the colour goes to the stroke with line cap and join 0;
                        // otherwise it goes to the fill. xm3Q is not a local, so it keeps this
                        // result after the call.
                        xm3Q = xn3Q && clsLeft < 1;

                        if (xm3Q)
                        {
                            xkQ.SetRGBColorStroke(OZUtility.GetRValue2(frame),
                                OZUtility.GetGValue2(frame),
                                OZUtility.GetBValue2(frame));
                            xkQ.SetTransparencyStroke(1);

                            xkQ.SetLineCap(0);
                            xkQ.SetLineJoin(0);
                        }
                        else
                        {
                            xkQ.SetRGBColorFill(OZUtility.GetRValue2(frame),
                                OZUtility.GetGValue2(frame),
                                OZUtility.GetBValue2(frame));
                            xkQ.SetTransparency(1);
                        }

                        // The left side's rectangles are arranged against the top and bottom
                        // lists, which meet it at its ends. The draw call gets true for the left
                        // side and false for the right side.
                        List<Pointer28> _coords = this.ArrangeVerticalMultiFrame(clsLeftCol, clsTopCol, clsBottomCol,
                            clsLineEdge, clsLineEdge);

                        this.DrawVerticalDashFrame(true, clsLeftCol, _coords, dash, convertY(dashOffset));
                    }

                    break;
                //Top Frame
                case 3:
                    if (clsTop > 0)
                    {
                        // This uses the same colour setup as the left case, keyed on the top
                        // width.
                        xm3Q = xn3Q && clsTop < 1;

                        if (xm3Q)
                        {
                            xkQ.SetRGBColorStroke(OZUtility.GetRValue2(frame),
                                OZUtility.GetGValue2(frame),
                                OZUtility.GetBValue2(frame));
                            xkQ.SetTransparencyStroke(1);

                            xkQ.SetLineCap(0);
                            xkQ.SetLineJoin(0);
                        }
                        else
                        {
                            xkQ.SetRGBColorFill(OZUtility.GetRValue2(frame),
                                OZUtility.GetGValue2(frame),
                                OZUtility.GetBValue2(frame));
                            xkQ.SetTransparency(1);
                        }
                        // Horizontal sides are arranged against the left and right lists instead.
                        List<Pointer28> _coords = this.ArrangeHorizontalMultiFrame(clsTopCol, clsLeftCol, clsRightCol,
                            clsLineEdge, clsLineEdge);

                        this.DrawHorizontalDashFrame(true, clsTopCol, _coords, dash, convertX(dashOffset));
                    }
                    break;
                //Right Frame
                case 2:
                    if (clsRight > 0)
                    {
                        // The right side mirrors the left case and passes false to the draw call.
                        xm3Q = xn3Q && clsRight < 1;

                        if (xm3Q)
                        {
                            xkQ.SetRGBColorStroke(OZUtility.GetRValue2(frame),
                                OZUtility.GetGValue2(frame),
                                OZUtility.GetBValue2(frame));
                            xkQ.SetTransparencyStroke(1);

                            xkQ.SetLineCap(0);
                            xkQ.SetLineJoin(0);
                        }
                        else
                        {
                            xkQ.SetRGBColorFill(OZUtility.GetRValue2(frame),
                                OZUtility.GetGValue2(frame),
                                OZUtility.GetBValue2(frame));
                            xkQ.SetTransparency(1);
                        }
                        List<Pointer28> _coords = this.ArrangeVerticalMultiFrame(clsRightCol, clsTopCol, clsBottomCol,
                            clsLineEdge, clsLineEdge);

                        this.DrawVerticalDashFrame(false, clsRightCol, _coords, dash, convertY(dashOffset));
                    }

                    break;
                //Bottom Frame
                case 4:
                    if (clsBottom > 0)
                    {
                        // The bottom side mirrors the top case and passes false to the draw call.
                        xm3Q = xn3Q && clsBottom < 1;
                        if (xm3Q)
                        {
                            xkQ.SetRGBColorStroke(OZUtility.GetRValue2(frame),
                                OZUtility.GetGValue2(frame),
                                OZUtility.GetBValue2(frame));

                            xkQ.SetTransparencyStroke(1);

                            xkQ.SetLineCap(0);
                            xkQ.SetLineJoin(0);
                        }
                        else
                        {
                            xkQ.SetRGBColorFill(OZUtility.GetRValue2(frame),
                                OZUtility.GetGValue2(frame),
                                OZUtility.GetBValue2(frame));
                            xkQ.SetTransparency(1);
                        }
                        List<Pointer28> _coords = this.ArrangeHorizontalMultiFrame(clsBottomCol, clsLeftCol, clsRightCol,
                            clsLineEdge, clsLineEdge);

                        this.DrawHorizontalDashFrame(false, clsBottomCol, _coords, dash, convertX(dashOffset));
                    }
                    break;
            }

            // This restores the state saved before the switch, so the stroke or fill settings
            // chosen above end here.
            xkQ.GStateRestore();
        }
    }
}
