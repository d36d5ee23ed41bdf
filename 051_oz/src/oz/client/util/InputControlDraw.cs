/*
 * Paints Windows-style input controls onto an OZCDC surface: check boxes, radio buttons, the
 * drop-down button of a list box, stacked spin buttons, and raised or sunken bevels for buttons
 * and frames. The check box and radio painters read size, shape, colours and checked state from
 * OZInputRadioButton or CheckBoxInputComponent according to the component's type code. They work
 * out a vertical offset from the alignment settings and return that y even when they draw nothing.
 * Bevels are built from 0.75-wide strips, and on the normal path each pen or brush selected into
 * pDC is swapped back after its shape, while a null from a Create call ends drawing early.
 */
using System;

namespace oz.client.util
{
    internal class InputControlDraw
    {
        /// <summary>
        /// Same as the seven-argument form with isMakeImage false, so the box is always drawn at
        /// the computed y.
        /// </summary>
        public static double DrawCheckBox(zUmZ pComp, OZCDC pDC, double x, double y, double height, bool bEnable)
        {
            return InputControlDraw.DrawCheckBox(pComp, pDC, x, y, height, bEnable, false);
        }

        /// <summary>
        /// Returns the y at which the box is placed; the caller's yPos is replaced by it for
        /// drawing only when pDC.xF2Q is 2 or isMakeImage is false.
        /// </summary>
        public static double DrawCheckBox(zUmZ pComp, OZCDC pDC, double xPos, double yPos, double height, bool bEnable, bool isMakeImage)
        {
            int outerShape = 0;
            int drawType = 0;
            double componentWidth = 0.0;
            double shadowSize = 0.0;
            int col;
            int svalueColor;
            int scaleColor;
            bool isHtmlPreviewChecked;
            // Type 52 reads its settings through OZInputRadioButton, and every other type through CheckBoxInputComponent. Disabled
            // controls use a fixed light fill and grey mark.
            if (pComp.getType() == 52)
            {
                OZInputRadioButton checkComp = (OZInputRadioButton)pComp;
                outerShape = checkComp.XI7q();
                drawType = checkComp.XL7q();
                componentWidth = (double)checkComp.XH7q();
                shadowSize = (double)checkComp.XJ7q();
                col = checkComp.XG7q();
                svalueColor = bEnable ? checkComp.XF7q() : zyuZ.RGB(240, 240, 240);
                scaleColor = bEnable ? checkComp.XM7q() : zyuZ.RGB(160, 160, 160);
                isHtmlPreviewChecked = checkComp.Xx6q();
            }
            else
            {
                CheckBoxInputComponent viewComp = (CheckBoxInputComponent)pComp;
                outerShape = viewComp.Xq6q();
                drawType = viewComp.Xs6q();
                componentWidth = (double)viewComp.Xp6q();
                shadowSize = (double)viewComp.Xr6q();
                col = viewComp.Xo6q();
                svalueColor = bEnable ? viewComp.Xn6q() : zyuZ.RGB(240, 240, 240);
                scaleColor = bEnable ? viewComp.Xt6q() : zyuZ.RGB(160, 160, 160);
                isHtmlPreviewChecked = viewComp.Xx6q();
            }
            // width holds the top edge of the box, not a width; with drawType 0 it follows
            // getVertAlign, and alignments outside 0 to 4 leave it at yPos. Example: height 20,
            // box 10 and alignment 0 give yPos + 5.
            double width = yPos;
            int cellY = pComp.X1dbq();
            double componentWidth2 = componentWidth;
            if (drawType == 0)
            {
                int vertAlign = pComp.getVertAlign();
                if (vertAlign == 0 || vertAlign == 3)
                {
                    width = yPos + (height - componentWidth2) / 2.0;
                }
                else if (vertAlign == 1)
                {
                    // Alignment 1 centres the box in a band of X1dbq height at the top. Example:
                    // X1dbq 12 and box 10 give yPos + 1.
                    width = yPos + (double)(cellY - componentWidth2) / 2.0;
                }
                else if (vertAlign == 2)
                {
                    // Alignment 2 centres the box in a band of X1dbq height at the bottom.
                    // Example: yPos 0, height 30, X1dbq 12 and box 10 give 18 + 1 = 19.
                    width = yPos + height - (double)cellY + (double)(cellY - componentWidth2) / 2.0;
                }
                else if (vertAlign == 4)
                {
                    // Alignment 4 centres over the full height when the text from getTocString is
                    // a single line, and uses the top band when it contains a newline.
                    string toc = pComp.getTocString(pDC);
                    if (toc.IndexOf("\n") == -1)
                    {
                        width = yPos + (height - componentWidth2) / 2.0;
                    }
                    else
                    {
                        width = yPos + (double)(cellY - componentWidth2) / 2.0;
                    }
                }
            }
            else
            {
                width = yPos + (height - componentWidth2) / 2.0;
            }
            // In image mode with any other pDC.xF2Q value the box is drawn at the original yPos,
            // while the computed y is still returned.
            if (pDC.xF2Q == 2 || !isMakeImage)
            {
                yPos = width;
            }
            // A box size of zero or less draws nothing but still reports the placement.
            if (componentWidth <= 0.0)
            {
                return width;
            }
            int col2 = zyuZ.RGB(255, 255, 255);
            // The whole square is filled first, so the border strips below paint over its edges.
            pDC.FillSolidRect(xPos, yPos, componentWidth2, componentWidth2, svalueColor);
            if (shadowSize > 0.0)
            {
                int num = outerShape;

                // Shapes 0 and 2 get a flat frame of shadowSize thickness on every side in col;
                // any other shape gets a two-level sunken bevel.
                if (num == 0 || num == 2)
                {
                    pDC.paintSolidFrame(1, xPos, yPos, componentWidth2, componentWidth2, shadowSize, shadowSize, shadowSize, shadowSize, col);
                }
                else
                {
                    // v is 1.5 times shadowSize, so shadowSize 2 gives 3-unit strips: white outer
                    // bottom and right, grey 160 outer top and left, 227 inner bottom and right,
                    // 105 inner top and left, each inner strip inset by v.
                    double v = shadowSize * 3.0 / 2.0;
                    pDC.FillSolidRect(xPos, yPos + componentWidth2 - v, componentWidth2, v, col2);
                    pDC.FillSolidRect(xPos + componentWidth2 - v, yPos, v, componentWidth2, col2);
                    col2 = zyuZ.RGB(160, 160, 160);
                    pDC.FillSolidRect(xPos, yPos, componentWidth2 - v, v, col2);
                    pDC.FillSolidRect(xPos, yPos, v, componentWidth2 - v, col2);
                    col2 = zyuZ.RGB(227, 227, 227);
                    pDC.FillSolidRect(xPos + v, yPos + componentWidth2 - v * 2.0, componentWidth2 - v * 2.0, v, col2);
                    pDC.FillSolidRect(xPos + componentWidth2 - v * 2.0, yPos + v, v, componentWidth2 - v * 2.0, col2);
                    col2 = zyuZ.RGB(105, 105, 105);
                    pDC.FillSolidRect(xPos + v, yPos + v, componentWidth2 - v * 3.0, v, col2);
                    pDC.FillSolidRect(xPos + v, yPos + v, v, componentWidth2 - v * 3.0, col2);
                }
            }
            if (isHtmlPreviewChecked)
            {
                // The mark is a two-segment stroke of a 1.5-wide round pen in scaleColor, traced
                // with the brush cleared; if the pen cannot be created the mark is skipped.
                LinePen pen = pDC.CreateRoundPen(1.5, scaleColor);
                if (pen == null)
                {
                    return width;
                }
                FillBrush saveBrush = pDC.SelectBrush(null);
                LinePen savePen = pDC.SelectPen(pen);
                pDC.BeginPath();
                // The points sit at fixed fractions of the box, about (0.25, 0.45), (0.40, 0.80)
                // and (0.75, 0.20). Example: a 10-unit box at (0, 0) gives (2.5, 4.5), (4, 8) and
                // (7.5, 2).
                pDC.MoveTo(xPos + componentWidth2 * 0.25, yPos + componentWidth2 * 0.44999998807907104);
                pDC.LineTo(xPos + componentWidth2 * 0.4000000059604645, yPos + componentWidth2 * 0.800000011920929);
                pDC.LineTo(xPos + componentWidth2 * 0.75, yPos + componentWidth2 * 0.20000000298023224);
                pDC.EndPath();
                pDC.SelectBrush(saveBrush);
                pDC.SelectPen(savePen);
            }
            return width;
        }

        /// <summary>
        /// Same as the seven-argument form with isMakeImage false.
        /// </summary>
        public static double DrawRadioButton(zUmZ pComp, OZCDC pDC, double x, double y, double height, bool bEnable)
        {
            return InputControlDraw.DrawRadioButton(pComp, pDC, x, y, height, bEnable, false);
        }

        public static double DrawRadioButton(zUmZ pComp, OZCDC pDC, double xPos, double yPos, double height, bool bEnable, bool isMakeImage)
        {
            int outerShape = 0;
            int drawType = 0;
            double componentWidth = 0.0;
            double shadowSize = 0.0;
            int col;
            int svalueColor;
            int scaleColor;
            bool isHtmlPreviewChecked;
            // Type 53 reads from CheckBoxInputComponent and every other type from
            // OZInputRadioButton, the reverse of the split in DrawCheckBox; disabled controls
            // again get the fixed 240 fill and 160 mark.
            if (pComp.getType() == 53)
            {
                CheckBoxInputComponent viewComp = (CheckBoxInputComponent)pComp;
                outerShape = viewComp.Xq6q();
                drawType = viewComp.Xs6q();
                componentWidth = (double)viewComp.Xp6q();
                shadowSize = (double)viewComp.Xr6q();
                col = viewComp.Xo6q();
                scaleColor = (bEnable ? viewComp.Xt6q() : zyuZ.RGB(160, 160, 160));
                svalueColor = (bEnable ? viewComp.Xn6q() : zyuZ.RGB(240, 240, 240));
                isHtmlPreviewChecked = viewComp.Xx6q();
            }
            else
            {
                OZInputRadioButton radioComp = (OZInputRadioButton)pComp;
                outerShape = radioComp.XI7q();
                drawType = radioComp.XL7q();
                componentWidth = (double)radioComp.XH7q();
                shadowSize = (double)radioComp.XJ7q();
                col = radioComp.XG7q();
                scaleColor = (bEnable ? radioComp.XM7q() : zyuZ.RGB(160, 160, 160));
                svalueColor = (bEnable ? radioComp.XF7q() : zyuZ.RGB(240, 240, 240));
                isHtmlPreviewChecked = radioComp.Xx6q();
            }
            double width = yPos;
            int cellY = pComp.X1dbq();
            double componentWidth2 = componentWidth;
            if (drawType == 0)
            {
                int vertAlign = pComp.getVertAlign();
                if (vertAlign == 0 || vertAlign == 3)
                {
                    width = yPos + (height - componentWidth2) / 2.0;
                }
                else if (vertAlign == 1)
                {
                    width = yPos + (double)(cellY - componentWidth2) / 2.0;
                }
                else if (vertAlign == 2)
                {
                    width = yPos + height - (double)cellY + (double)(cellY - componentWidth2) / 2.0;
                }
                else if (vertAlign == 4)
                {
                    string toc = pComp.getTocString(pDC);
                    if (toc.IndexOf("\n") == -1)
                    {
                        width = yPos + (height - componentWidth2) / 2.0;
                    }
                    else
                    {
                        width = yPos + (double)(cellY - componentWidth2) / 2.0;
                    }
                }
            }
            else
            {
                width = yPos + (height - componentWidth2) / 2.0;
            }
            if (pDC.xF2Q == 2 || !isMakeImage)
            {
                yPos = width;
            }
            if (componentWidth <= 0.0)
            {
                return width;
            }
            int num;
            // Shape 0 is drawn the same as shape 2.
            if ((num = outerShape) == 0)
            {
                num = 2;
            }
            // With no shadow the circle is a plain filled ellipse in svalueColor with no pen
            // selected.
            if (shadowSize <= 0.0)
            {
                int col2 = zyuZ.RGB(255, 255, 255);
                FillBrush saveBrush = pDC.CreateSolidBrush(svalueColor);
                if (saveBrush == null)
                {
                    return width;
                }
                LinePen savePen = pDC.SelectPen(null);
                FillBrush saveBrush2 = pDC.SelectBrush(saveBrush);
                pDC.Ellipse(xPos, yPos, xPos + componentWidth2, yPos + componentWidth2);
                pDC.SelectPen(savePen);
                pDC.SelectBrush(saveBrush2);
            }
            else if (num == 2)
            {
                int col2 = zyuZ.RGB(255, 255, 255);

                FillBrush pBrush = pDC.CreateSolidBrush(svalueColor);
                if (pBrush == null)
                {
                    return width;
                }
                LinePen pPen = pDC.CreatePen(shadowSize, col);
                if (pPen == null)
                {
                    return width;
                }
                LinePen savePen = pDC.SelectPen(pPen);
                FillBrush saveBrush = pDC.SelectBrush(pBrush);
                // The ellipse is inset by half the pen width so a stroke of shadowSize stays
                // inside the square. Example: a box of 12 at 0 with shadowSize 2 spans 1 to 11.
                pDC.Ellipse(xPos + shadowSize / 2.0, yPos + shadowSize / 2.0, xPos + componentWidth2 - shadowSize / 2.0, yPos + componentWidth2 - shadowSize / 2.0);
                pDC.SelectPen(savePen);
                pDC.SelectBrush(saveBrush);
            }
            else
            {
                // The 3D ring uses num2 = 1.5 times shadowSize: a white ring of pen width 2*num2
                // and a 227 ring of width num2 just inside it come first, then 160 and 105 arcs
                // retrace those two radii over part of the circle to shade it.
                double num2 = shadowSize * 3.0 / 2.0;
                int value = zyuZ.RGB(255, 255, 255);
                FillBrush pBrush = pDC.CreateSolidBrush(svalueColor);
                if (pBrush == null)
                {
                    return width;
                }
                LinePen pPen = pDC.CreatePen(num2 * 2.0, value);
                if (pPen == null)
                {
                    return width;
                }
                LinePen savePen = pDC.SelectPen(pPen);
                FillBrush saveBrush = pDC.SelectBrush(pBrush);
                pDC.Ellipse(xPos + num2, yPos + num2, xPos + componentWidth2 - num2, yPos + componentWidth2 - num2);
                pDC.SelectPen(savePen);
                value = zyuZ.RGB(227, 227, 227);
                pPen = pDC.CreatePen(num2, value);
                if (pPen == null)
                {
                    return width;
                }
                savePen = pDC.SelectPen(pPen);
                pDC.Ellipse(xPos + num2 * 3.0 / 2.0, yPos + num2 * 3.0 / 2.0, xPos + componentWidth2 - num2 * 3.0 / 2.0, yPos + componentWidth2 - num2 * 3.0 / 2.0);
                pDC.SelectPen(savePen);
                pDC.SelectBrush(saveBrush);
                value = zyuZ.RGB(160, 160, 160);
                pPen = pDC.CreatePen(num2 * 2.0, value);
                if (pPen == null)
                {
                    return width;
                }
                savePen = pDC.SelectPen(pPen);
                saveBrush = pDC.SelectBrush(null);
                // The pi/180 factor turns the 45 and 180 degree arc arguments into radians.
                double dsAngleArc = 0.017453292519943295;


                pDC.Arc(xPos + num2, yPos + num2, xPos + componentWidth2 - num2, yPos + componentWidth2 - num2, 45.0 * dsAngleArc, 180.0 * dsAngleArc);
                pDC.SelectPen(savePen);
                pDC.SelectBrush(saveBrush);
                value = zyuZ.RGB(105, 105, 105);
                pPen = pDC.CreatePen(num2, value);
                if (pPen == null)
                {
                    return width;
                }
                savePen = pDC.SelectPen(pPen);
                saveBrush = pDC.SelectBrush(null);
                pDC.Arc(xPos + num2 * 3.0 / 2.0, yPos + num2 * 3.0 / 2.0, xPos + componentWidth2 - num2 * 3.0 / 2.0, yPos + componentWidth2 - num2 * 3.0 / 2.0, 45.0 * dsAngleArc, 180.0 * dsAngleArc);
                pDC.SelectPen(savePen);
                pDC.SelectBrush(saveBrush);
            }
            if (isHtmlPreviewChecked)
            {
                // The checked dot is a filled circle running from one third to two thirds of the
                // box. Example: a box of 9 at 0 spans 3 to 6.
                FillBrush saveBrush3 = pDC.CreateSolidBrush(scaleColor);
                if (saveBrush3 == null)
                {
                    return width;
                }
                FillBrush saveBrush4 = pDC.SelectBrush(saveBrush3);
                LinePen pPen2 = pDC.CreateThinPen(scaleColor);
                LinePen savePen2 = pDC.SelectPen(pPen2);
                pDC.Ellipse(xPos + componentWidth2 / 3.0, yPos + componentWidth2 / 3.0, xPos + componentWidth2 * 2.0 / 3.0, yPos + componentWidth2 * 2.0 / 3.0);
                pDC.SelectPen(savePen2);
                pDC.SelectBrush(saveBrush4);
            }
            return width;
        }

        /// <summary>
        /// Unless the type is 59 or bit 1 of pComp.xmjbQ.xyWbQ is set, lH is replaced by X1dbq plus
        /// 5. The button is then drawn 12 wide and inset 1.5 from xPos and yPos.
        /// </summary>
        public static void DrawListBox(zUmZ pComp, OZCDC pDC, double xPos, double yPos, double lW, double lH, bool bEnable)
        {
            if (pComp.getType() != 59 && (pComp.xmjbQ.xyWbQ & 1) == 0)
            {
                double num = pComp.X1dbq();
                lH = num + 5.0;
            }
            double num2 = 0.75;
            double v = xPos + num2 * 2.0;
            double v2 = yPos + num2 * 2.0;
            double num3 = 12.0;
            // The button height leaves 1.5 at the top and 1.5 at the bottom. Example: lH 20 gives
            // a 17-high button.
            double v3 = lH - num2 * 4.0;
            int value = zyuZ.RGB(240, 240, 240);
            // A raised bevel over a 240 fill: 105 outer bottom and right, 227 outer top and left,
            // 160 inner bottom and right, white inner top and left.
            pDC.FillSolidRect(v, v2, num3, v3, value);
            value = zyuZ.RGB(105, 105, 105);
            pDC.FillSolidRect(v, v2 + v3 - num2, num3, num2, value);
            pDC.FillSolidRect(v + num3 - num2, v2, num2, v3, value);
            value = zyuZ.RGB(227, 227, 227);
            pDC.FillSolidRect(v, v2, num3 - num2, num2, value);
            pDC.FillSolidRect(v, v2, num2, v3 - num2, value);
            value = zyuZ.RGB(160, 160, 160);
            pDC.FillSolidRect(v + num2, v2 + v3 - num2 * 2.0, num3 - num2 * 2.0, num2, value);
            pDC.FillSolidRect(v + num3 - num2 * 2.0, v2 + num2, num2, v3 - num2 * 2.0, value);
            value = zyuZ.RGB(255, 255, 255);
            pDC.FillSolidRect(v + num2, v2 + num2, num3 - num2 * 3.0, num2, value);
            pDC.FillSolidRect(v + num2, v2 + num2, num2, v3 - num2 * 3.0, value);
            // The arrow is black when enabled and grey 160 when disabled; the pen and brush share
            // this colour so the triangle is outlined and filled alike.
            int value2 = bEnable ? zyuZ.RGB(0, 0, 0) : zyuZ.RGB(160, 160, 160);
            LinePen pPen = pDC.CreateThinPen(value2);
            if (pPen == null)
            {
                return;
            }
            FillBrush pBrush = pDC.CreateSolidBrush(value2);
            if (pBrush == null)
            {
                return;
            }
            FillBrush saveBrush = pDC.SelectBrush(pBrush);
            LinePen savePen = pDC.SelectPen(pPen);

            // Downward triangle: two base points 1.5 above the middle at 5/16 and 11/16 of the
            // width, and the apex 1.5 below the middle at the centre. Example: with v and v2 at 0
            // and v3 17, the base is at y 7, x 3.75 and 8.25, and the apex is at (6, 10).
            zajZ[] pPoint = new zajZ[]
                {
				    new zajZ(v + num3 * 5.0 / 16.0, v2 + v3 / 2.0 - 1.5),
				    new zajZ(v + num3 / 2.0, v2 + v3 / 2.0 + 1.5),
				    new zajZ(v + num3 * 11.0 / 16.0, v2 + v3 / 2.0 - 1.5)
			    };
            pDC.Polygon(pPoint, 3);
            pDC.SelectBrush(saveBrush);
            pDC.SelectPen(savePen);
        }

        /// <summary>
        /// Draws two stacked 12-wide buttons, each half of lH minus 3 high, with the same bevel
        /// colours as DrawListBox. Example: lH 23 gives halves 10 high, with the lower one starting
        /// 11.5 below yPos.
        /// </summary>
        public static void DrawSpinButton(zUmZ pComp, OZCDC pDC, double xPos, double yPos, double lW, double lH, bool bEnable)
        {
            double num = 0.75;

            double num2 = xPos + num * 2.0;
            double num3 = yPos + num * 2.0;
            double num4 = 12.0;
            double num5 = (lH - num * 4.0) / 2.0;
            int value = zyuZ.RGB(240, 240, 240);
            pDC.FillSolidRect(num2, num3, num4, num5, value);
            value = zyuZ.RGB(105, 105, 105);
            pDC.FillSolidRect(num2, num3 + num5 - num, num4, num, value);
            pDC.FillSolidRect(num2 + num4 - num, num3, num, num5, value);
            value = zyuZ.RGB(227, 227, 227);
            pDC.FillSolidRect(num2, num3, num4 - num, num, value);
            pDC.FillSolidRect(num2, num3, num, num5 - num, value);
            value = zyuZ.RGB(160, 160, 160);
            pDC.FillSolidRect(num2 + num, num3 + num5 - num * 2.0, num4 - num * 2.0, num, value);
            pDC.FillSolidRect(num2 + num4 - num * 2.0, num3 + num, num, num5 - num * 2.0, value);
            value = zyuZ.RGB(255, 255, 255);
            pDC.FillSolidRect(num2 + num, num3 + num, num4 - num * 3.0, num, value);
            pDC.FillSolidRect(num2 + num, num3 + num, num, num5 - num * 3.0, value);
            int value2 = bEnable ? zyuZ.RGB(0, 0, 0) : zyuZ.RGB(160, 160, 160);

            LinePen pPen = pDC.CreateThinPen(value2);
            if (pPen == null)
            {
                return;
            }
            FillBrush pBrush = pDC.CreateSolidBrush(value2);
            if (pBrush == null)
            {
                return;
            }
            FillBrush saveBrush = pDC.SelectBrush(pBrush);
            LinePen savePen = pDC.SelectPen(pPen);
            // The upper arrow points up: its apex is 1.5 above the half's middle and its base 1.5
            // below.
            zajZ[] pPoint = new zajZ[]
                {
				    new zajZ(num2 + num4 * 5.0 / 16.0, num3 + num5 / 2.0 + 1.5),
				    new zajZ(num2 + num4 / 2.0, num3 + num5 / 2.0 - 1.5),
				    new zajZ(num2 + num4 * 11.0 / 16.0, num3 + num5 / 2.0 + 1.5)
			    };
            pDC.Polygon(pPoint, 3);
            pDC.SelectBrush(saveBrush);
            pDC.SelectPen(savePen);
            // Moves to the lower half, directly under the upper one; the steps below repeat the
            // bevel and draw a downward arrow.
            num3 = yPos + num * 2.0 + num5;
            value = zyuZ.RGB(240, 240, 240);
            pDC.FillSolidRect(num2, num3, num4, num5, value);
            value = zyuZ.RGB(105, 105, 105);
            pDC.FillSolidRect(num2, num3 + num5 - num, num4, num, value);
            pDC.FillSolidRect(num2 + num4 - num, num3, num, num5, value);
            value = zyuZ.RGB(227, 227, 227);
            pDC.FillSolidRect(num2, num3, num4 - num, num, value);
            pDC.FillSolidRect(num2, num3, num, num5 - num, value);
            value = zyuZ.RGB(160, 160, 160);
            pDC.FillSolidRect(num2 + num, num3 + num5 - num * 2.0, num4 - num * 2.0, num, value);
            pDC.FillSolidRect(num2 + num4 - num * 2.0, num3 + num, num, num5 - num * 2.0, value);
            value = zyuZ.RGB(255, 255, 255);


            pDC.FillSolidRect(num2 + num, num3 + num, num4 - num * 3.0, num, value);
            pDC.FillSolidRect(num2 + num, num3 + num, num, num5 - num * 3.0, value);
            // A second pen and brush are created in the same colour for the lower arrow.
            pPen = pDC.CreateThinPen(value2);
            if (pPen == null)
            {
                return;
            }
            pBrush = pDC.CreateSolidBrush(value2);
            if (pBrush == null)
            {
                return;
            }
            saveBrush = pDC.SelectBrush(pBrush);
            savePen = pDC.SelectPen(pPen);
            zajZ[] pPoint2 = new zajZ[]
                {
				    new zajZ(num2 + num4 * 5.0 / 16.0, num3 + num5 / 2.0 - 1.5),
				    new zajZ(num2 + num4 / 2.0, num3 + num5 / 2.0 + 1.5),
				    new zajZ(num2 + num4 * 11.0 / 16.0, num3 + num5 / 2.0 - 1.5)
			    };
            pDC.Polygon(pPoint2, 3);
            pDC.SelectBrush(saveBrush);
            pDC.SelectPen(savePen);
        }



        /// <summary>
        /// Draws only a raised bevel tinted from getFillColor, with no interior fill. The colour
        /// goes through rgb2hsv, the field read as brightness is scaled by 0.436, 0.944, 0.665 and
        /// 1.064 for the four strips and capped at 255, and the result is converted back. Example:
        /// brightness 200 gives 87, 189, 133 and 213.
        /// </summary>
        public static void DrawButton(zUmZ pComp, OZCDC pDC, double xPos, double yPos, double cW, double cH)
        {
            double num = 0.75;
            double x = xPos;
            double y = yPos;


            int fillColor = pComp.getFillColor();
            HsvColor hsv = null;
            hsv = zyuZ.rgb2hsv(fillColor);
            int brightness = hsv.xzhQ;
            // Each factor is applied to the original brightness, not to the previous result, while
            // the same hsv object is reused with only that field overwritten.
            int col = (int)zyuZ._round((double)brightness * 0.436);
            hsv.xzhQ = zyuZ.__min(255, col);
            fillColor = zyuZ.hsv2rgb(hsv);


            // The bottom and right strips run the full length and go first; the top and left
            // strips drawn after them stop 0.75 short, so the far corners keep the darker colour.
            pDC.FillSolidRect(x, y + cH - num, cW, num, fillColor);
            pDC.FillSolidRect(x + cW - num, y, num, cH, fillColor);
            col = (int)zyuZ._round((double)brightness * 0.944);
            hsv.xzhQ = zyuZ.__min(255, col);
            fillColor = zyuZ.hsv2rgb(hsv);
            pDC.FillSolidRect(x, y, cW - num, num, fillColor);
            pDC.FillSolidRect(x, y, num, cH - num, fillColor);
            col = (int)zyuZ._round((double)brightness * 0.665);
            hsv.xzhQ = zyuZ.__min(255, col);
            fillColor = zyuZ.hsv2rgb(hsv);
            pDC.FillSolidRect(x + num, y + cH - num * 2.0, cW - num * 2.0, num, fillColor);
            pDC.FillSolidRect(x + cW - num * 2.0, y + num, num, cH - num * 2.0, fillColor);
            col = (int)zyuZ._round((double)brightness * 1.064);
            hsv.xzhQ = zyuZ.__min(255, col);
            fillColor = zyuZ.hsv2rgb(hsv);
            pDC.FillSolidRect(x + num, y + num, cW - num * 3.0, num, fillColor);
            pDC.FillSolidRect(x + num, y + num, num, cH - num * 3.0, fillColor);
        }

        /// <summary>
        /// Sunken border, the reverse of the list box bevel: white outer bottom and right, 160
        /// outer top and left, 227 inner bottom and right, 105 inner top and left, each inner strip
        /// inset 0.75. Nothing inside the frame is filled.
        /// </summary>
        public static void DrawFrame(OZCDC pDC, double x, double y, double lW, double lH)
        {
            double num = 0.75;
            int value = zyuZ.RGB(255, 255, 255);
            pDC.FillSolidRect(x, y + lH - num, lW, num, value);
            pDC.FillSolidRect(x + lW - num, y, num, lH, value);
            value = zyuZ.RGB(160, 160, 160);
            pDC.FillSolidRect(x, y, lW - num, num, value);
            pDC.FillSolidRect(x, y, num, lH - num, value);
            value = zyuZ.RGB(227, 227, 227);
            pDC.FillSolidRect(x + num, y + lH - num * 2.0, lW - num * 2.0, num, value);
            pDC.FillSolidRect(x + lW - num * 2.0, y + num, num, lH - num * 2.0, value);
            value = zyuZ.RGB(105, 105, 105);
            pDC.FillSolidRect(x + num, y + num, lW - num * 3.0, num, value);
            pDC.FillSolidRect(x + num, y + num, num, lH - num * 3.0, value);
        }
    }
}
