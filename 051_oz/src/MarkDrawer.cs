/*
 * Draws one chart marker of a chosen style centred on a point through an OZCDC drawing context.
 * The first switch creates and selects a brush and pen for the style and keeps what each
 * SelectBrush/SelectPen call returned. The second switch draws the geometry, and the end of the
 * method selects the kept objects back. CircleDot and Doughnut swap brushes between two nested
 * ellipses inside the second switch. A style number that has no case in either switch, such as the
 * line styles 10 to 15 or any value outside 1 to 26, draws nothing and changes nothing on the
 * context.
 */
using System;

class MarkDrawer
{
    /// <summary>
    /// Style codes passed as drawMark's style argument; MarkMax repeats the highest code, 26.
    /// </summary>
    public const int MarkCircle = 1;
    public const int MarkSnow = 2;
    public const int MarkRectangle = 3;
    public const int MarkTriangle = 4;
    public const int MarkDiamond = 5;
    public const int MarkLongBar = 6;
    public const int MarkScissor = 7;
    public const int MarkShortBar = 8;
    public const int MarkPlus = 9;
    /// <summary>
    /// The five horizontal-line codes and MarkVerticalLine have no case in either switch of
    /// drawMark, so passing them draws nothing.
    /// </summary>
    public const int MarkHorizontalLine1 = 10;
    public const int MarkHorizontalLine2 = 11;
    public const int MarkHorizontalLine3 = 12;
    public const int MarkHorizontalLine4 = 13;
    public const int MarkHorizontalLine5 = 14;
    public const int MarkVerticalLine = 15;
    /// <summary>
    /// MarkEmpty gets a brush and pen in the first switch but has no drawing case, so it only
    /// selects them and selects the kept ones back.
    /// </summary>
    public const int MarkEmpty = 16;
    public const int MarkInvertedTriangle = 17;
    public const int MarkCircleTransparent = 18;
    public const int MarkRectangleTransparent = 19;
    public const int MarkTriangleTransparent = 20;
    public const int MarkDiamondTransparent = 21;
    public const int MarkInvertedTriangleTransparent = 22;
    public const int MarkCircleDot = 23;
    public const int MarkStar = 24;
    public const int MarkStarTransparent = 25;
    public const int MarkDoughnut = 26;
    public const int MarkMax = 26;

    /// <summary>
    /// Same as the full overload with lineThick 0. lineThick matters only for MarkDoughnut, where 0
    /// gives the inner white ellipse the same bounds as the outer one for any non-negative size.
    /// </summary>
    public static void drawMark(OZCDC pDC, int style, double cx, double cy, double size, bool fillBackground, int b, int p)
    {
        drawMark(pDC, style, cx, cy, size, fillBackground, b, p, 0);
    }

    /// <summary>
    /// b is the fill colour given to CreateBrush or CreateSolidBrush, and p is the outline colour
    /// given to the pens, except for MarkDoughnut, which also outlines with b. cx, cy is the mark
    /// centre, and size scales every figure.
    /// </summary>
    public static void drawMark(OZCDC pDC, int style, double cx, double cy, double size, bool fillBackground, int b, int p, double lineThick)
    {
        // obj3 and obj4 hold the brush and pen made here, and obj1 and obj2 hold what the select
        // calls returned. The isSel flags record whether a select happened, so only those are
        // selected back.
        FillBrush obj1 = null,
             obj3 = null;
        LinePen obj2 = null,
             obj4 = null;
        bool isSelObj1 = false,
             isSelObj2 = false;

        #region sel style

        switch (style)
        {
            case MarkCircle:
            case MarkRectangle:
            case MarkTriangle:
            case MarkDiamond:
            case MarkLongBar:
            case MarkShortBar:
            case MarkEmpty:
            case MarkInvertedTriangle:
            case MarkStar:
                // Solid shapes: without fillBackground a null brush is selected so only the
                // outline shows, and the inside-frame pen from p is used either way.
                if (fillBackground)
                {
                    obj3 = pDC.CreateBrush(b);
                    obj1 = pDC.SelectBrush(obj3);
                    isSelObj1 = true;
                }
                else
                {
                    obj1 = pDC.SelectBrush(null);
                    isSelObj1 = true;
                }
                obj4 = pDC.CreateInsideFramePen(1, p);
                obj2 = pDC.SelectPen(obj4);
                isSelObj2 = true;
                break;
            // Transparent variants always get a null brush, whatever fillBackground says.
            case MarkCircleTransparent:
            case MarkRectangleTransparent:
            case MarkTriangleTransparent:
            case MarkDiamondTransparent:
            case MarkInvertedTriangleTransparent:
            case MarkStarTransparent:
                obj1 = pDC.SelectBrush(null);
                isSelObj1 = true;
                obj4 = pDC.CreateInsideFramePen(1, p);
                obj2 = pDC.SelectPen(obj4);
                isSelObj2 = true;
                break;
            // CircleDot starts with a white brush for its outer ring; the b-coloured brush for the
            // centre dot is made later in the drawing switch.
            case MarkCircleDot:
                obj3 = pDC.CreateSolidBrush(zyuZ.RGB(255, 255, 255));
                obj1 = pDC.SelectBrush(obj3);
                isSelObj1 = true;
                obj4 = pDC.CreateInsideFramePen(1, p);
                obj2 = pDC.SelectPen(obj4);
                isSelObj2 = true;
                break;
            // Doughnut fills and outlines with colour b. If CreatePen returns null, the kept brush
            // is selected back and nothing is drawn.
            case MarkDoughnut:
                obj3 = pDC.CreateSolidBrush(b);
                obj1 = pDC.SelectBrush(obj3);
                isSelObj1 = true;
                obj4 = pDC.CreatePen(1, b);
                if (obj4 == null)
                {
                    if (isSelObj1)
                        pDC.SelectBrush(obj1);
                    return;
                }
                obj2 = pDC.SelectPen(obj4);
                isSelObj2 = true;
                break;
            // Line marks need no fill. A null pen result returns before anything is selected, so
            // there is nothing to select back.
            case MarkSnow:
            case MarkScissor:
            case MarkPlus:
                obj4 = pDC.CreateLinePen(1, p);
                if (obj4 == null)
                    return;
                obj1 = pDC.SelectBrush(null);
                isSelObj1 = true;
                obj2 = pDC.SelectPen(obj4);
                isSelObj2 = true;
                break;
        }

        #endregion
        switch (style)
        {
            // Equilateral triangle of side size with its centroid at cx, cy: the base corners sit
            // size/(2√3) above the centre and the apex sits size/√3 below it, so with y growing
            // downward it points down. For size 6 the base is at cy-1.73 and the apex at cy+3.46,
            // a height of 5.20.
            case MarkInvertedTriangle:
            case MarkInvertedTriangleTransparent:
                zajZ[] triPts = new zajZ[3]{
                    new zajZ(cx - size / 2, cy - size / (2 * Math.Sqrt(3))),
                    new zajZ(cx + size / 2, cy - size / (2 * Math.Sqrt(3))),
                    new zajZ(cx, cy + size / Math.Sqrt(3))
                };
                pDC.Polygon(triPts, 3);
                break;
            case MarkTriangle:
            case MarkTriangleTransparent:
                // Mirror of the inverted triangle, with the base below the centre and the apex at
                // cy - size/√3.
                triPts = new zajZ[3]{
                    new zajZ(cx - size / 2, cy + size / (2 * Math.Sqrt(3))),
                    new zajZ(cx + size / 2, cy + size / (2 * Math.Sqrt(3))),
                    new zajZ(cx, cy - size / Math.Sqrt(3))
                };
                pDC.Polygon(triPts, 3);
                break;
            case MarkRectangle:
            case MarkRectangleTransparent:
                // Square of side size centred on cx, cy; the circle case passes the same bounds to
                // Ellipse for a diameter of size.
                pDC.Rectangle(cx - size / 2, cy - size / 2, cx + size / 2, cy + size / 2);
                break;
            case MarkDiamond:
            case MarkDiamondTransparent:
                // Corners at distance size/2 from the centre, listed top, left, bottom, right.
                triPts = new zajZ[4]{
                    new zajZ(cx, cy - size / 2),
                    new zajZ(cx - size / 2, cy),
                    new zajZ(cx, cy + size / 2),
                    new zajZ(cx + size / 2, cy)
                };
                pDC.Polygon(triPts, 4);
                break;
            case MarkCircle:
            case MarkCircleTransparent:
                pDC.Ellipse(cx - size / 2, cy - size / 2, cx + size / 2, cy + size / 2);
                break;
            case MarkCircleDot:
                // The outer ring reaches size*2/3 from the centre in each direction, a diameter of
                // 4/3 of size (16 for size 12), and is drawn with the white brush and the p pen.
                pDC.Ellipse(cx - size * 2 / 3, cy - size * 2 / 3, cx + size * 2 / 3, cy + size * 2 / 3);
                // The white brush is swapped out before the b brush is made. The inner dot has a
                // diameter of 2/3 of size (8 for size 12) and keeps the same pen.
                if (isSelObj1)
                    pDC.SelectBrush(obj1);
                obj3 = pDC.CreateBrush(b);
                if (obj3 == null)
                    return;
                obj1 = pDC.SelectBrush(obj3);
                isSelObj1 = true;
                pDC.Ellipse(cx - size / 3, cy - size / 3, cx + size / 3, cy + size / 3);
                break;
            case MarkDoughnut:
                // Outer disk with the same 4/3-of-size diameter in colour b; a white ellipse inset
                // by lineThick on every side then cuts the hole.
                pDC.Ellipse(cx - size * 2 / 3, cy - size * 2 / 3, cx + size * 2 / 3, cy + size * 2 / 3);
                if (isSelObj1)
                    pDC.SelectBrush(obj1);
                if (obj3 != null)
                    obj3 = null;
                obj3 = pDC.CreateSolidBrush(zyuZ.RGB(255, 255, 255));
                if (obj3 == null)
                    return;
                obj1 = pDC.SelectBrush(obj3);
                isSelObj1 = true;
                // The hole is drawn only while lineThick < size/2 + 1. For size 12 and lineThick
                // 3, 2 < 6 holds, the hole spans cx-5 to cx+5, and a ring 3 wide remains. With
                // lineThick 7, 6 < 6 fails and the disk stays solid.
                if ((lineThick - 1) < size / 2)
                    pDC.Ellipse(cx - size * 2 / 3 + lineThick, cy - size * 2 / 3 + lineThick, cx + size * 2 / 3 - lineThick, cy + size * 2 / 3 - lineThick);

                break;
            case MarkSnow:
            case MarkScissor:
                // Two diagonals of the size square; MarkSnow adds a vertical stroke through the
                // centre, while MarkScissor stops at the cross.
                pDC.BeginPath();
                pDC.MoveTo(cx - size / 2, cy - size / 2);
                pDC.LineTo(cx + size / 2, cy + size / 2);
                pDC.MoveTo(cx - size / 2, cy + size / 2);
                pDC.LineTo(cx + size / 2, cy - size / 2);
                if (style == MarkSnow)
                {
                    pDC.MoveTo(cx, cy - size / 2);
                    pDC.LineTo(cx, cy + size / 2);
                }
                pDC.EndPath();
                break;
            case MarkPlus:
                pDC.BeginPath();
                // A horizontal and then a vertical stroke, each of length size, through the
                // centre.
                pDC.MoveTo(cx - size / 2, cy);
                pDC.LineTo(cx + size / 2, cy);
                pDC.MoveTo(cx, cy + size / 2);
                pDC.LineTo(cx, cy - size / 2);
                pDC.EndPath();
                break;
            case MarkShortBar:
                // Bar 0.7 of size wide and a fixed 2 units tall whatever size is; size 10 gives
                // cx-3.5 to cx+3.5.
                pDC.Rectangle(cx - size / 2 * 0.7, cy - 1, cx + size / 2 * 0.7, cy + 1);
                break;
            case MarkLongBar:
                // Same fixed 2-unit height as the short bar but the full size width.
                pDC.Rectangle(cx - size / 2, cy - 1, cx + size / 2, cy + 1);
                break;
            case MarkStar:
            case MarkStarTransparent:
                pDC.BeginPath();

                // Five-pointed star that starts at the top outer point, at radius size/2 straight
                // above the centre.
                pDC.MoveTo(cx, cy - size / 2);

                // Ten vertices 36° apart, measured clockwise from straight up, alternate between
                // outer radius size/2 on even i and inner radius scl on odd i. scl =
                // R·sin18°/sin54° ≈ 0.382R is the inner radius of a regular pentagram, so each
                // pair of star edges lines up. With size 10, R = 5 and scl ≈ 1.91, and i = 1 lands
                // at cx+1.12, cy-1.55.
                double dlt = Math.PI * 2 / 10;
                double scl = (size / 2) * Math.Sin(Math.PI * 0.1) / Math.Sin(Math.PI * 0.3);
                for (int i = 1; i < 10; i++)
                {
                    double rad = (i % 2 == 0) ? size / 2D : scl;
                    double sita = dlt * i;
                    pDC.LineTo(cx + rad * Math.Sin(sita), cy - rad * Math.Cos(sita));
                }

                // The loop stops at i = 9, so the last edge back to the start point is added here
                // before the figure is closed.
                pDC.LineTo(cx, cy - size / 2);
                pDC.CloseFigure();

                pDC.EndPath();
                break;
        }
        // Select back what the first switch's select calls returned, undoing the brush and pen
        // changes on the context.
        if (isSelObj1)
            pDC.SelectBrush(obj1);

        if (isSelObj2)
            pDC.SelectPen(obj2);
    }
}
