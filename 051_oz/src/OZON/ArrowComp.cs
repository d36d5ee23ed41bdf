/*
 * Draws a straight line with arrow heads and works out the area those heads cover. The line runs
 * between two corners of the component's box, chosen by the line type inherited from LineComp. A
 * unit vector along the line places each head. paintMySelf draws the shaft, shortened by the head
 * size at each end that has a head, then fills the heads in the line colour. XHKq repeats the same
 * geometry with the box at the origin to grow the component's rectangle. Arrow type, direction and
 * size live in the shared property map xmKbQ and are written after LineComp's fields, in the order
 * the stream constructor reads them back.
 */
using System;

using common.io;
using System.Windows;
namespace OZON
{
    /// <summary>
    /// A LineComp whose painting adds arrow heads; the shaft's thickness, dash, gap and colour
    /// still come from the inherited line and drawing settings.
    /// </summary>
    class ArrowComp : LineComp
    {

        /// <summary>
        /// Head shapes held by setArrowType. paintMySelf and XHKq switch on the raw values 1 to 6,
        /// so any other value draws the shaft with no head.
        /// </summary>
        public const int ARROW_TRIANGLE = 1;
        public const int ARROW_NOTCHED = 2;
        public const int ARROW_FANCY = 3;
        public const int ARROW_DIAMOND = 4;
        public const int ARROW_CIRCLE = 5;
        public const int ARROW_HALF_CIRCLE = 6;
        /// <summary>
        /// Which end gets a head: END is (right, bottom) of the drawn line, START is (left, top),
        /// BOTH is both. A value outside 1 to 3 makes paintMySelf draw neither shaft nor head.
        /// </summary>
        public const int DIRECTION_END = 1;
        public const int DIRECTION_START = 2;
        public const int DIRECTION_BOTH = 3;

        /// <summary>
        /// New arrows start with a triangle head at the end and size 10. The base constructor has
        /// already set the line type, dash and gap; setType here replaces the type code it set.
        /// </summary>
        public ArrowComp(OZContainer p)
            : base(p)
        {
            setArrowType(1);
            setArrowDirection(1);
            setArrowSize(10d);
            setType(49);
        }

        /// <summary>
        /// Used by Clone. Nothing is set here, so the arrow settings come only from what the base
        /// constructors take over from comp.
        /// </summary>
        public ArrowComp(ArrowComp comp, OZContainer p)
            : base(comp, p)
        {
        }

        public ArrowComp(OZContainer p, CJDataInputStream ins, int version)
            : this(p, ins, version, null)
        {
        }
        /// <summary>
        /// The base constructor reads LineComp's fields first, so the three reads here must come
        /// after them and match writeMe: type as an int, direction as an int, size as a float. When
        /// props is given, nothing more is read from ins.
        /// </summary>
        public ArrowComp(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
            : base(p, ins, version, props)
        {
            if (props == null)
            {
                setArrowType(ins.readInt());
                setArrowDirection(ins.readInt());
                setArrowSize(zyuZ.readFloat_CPP(ins));
            }
        }

        public override OZCBaseComponent Clone(OZContainer p)
        {
            // The copy is built against the new container p through the copy constructor.
            ArrowComp clone = new ArrowComp(this, p);
            return clone;
        }

        /// <summary>
        /// Paints the arrow with its box's top-left at (x, y). The shaft and heads share one line
        /// direction, and each head's shape is placed relative to the shaft's shortened end.
        /// </summary>
        public override void paintMySelf(OZCDC pDC, double x, double y)
        {
            double left;
            double top;
            double right;
            double bottom;
            double startX;
            double startY;
            double endX;
            double endY;
            double length;
            double cosAngle;
            double sinAngle;
            int arrowType;
            int arrowDirection;
            double arrowLen;
            FillBrush brush;
            FillBrush saveBrush;
            LinePen savePen;
            double angle;
            zajZ[] ps;
            // A thickness of zero or less paints nothing, heads included.
            if (Xrmbq() <= 0.0)
            {
                return;
            }
            // (left, top) is where the line starts and (right, bottom) where it ends. For type 3,
            // top gets the larger value, so the line runs from (x, y + xRrQ) to (x + xQrQ, y). Any
            // other type puts both points at 0.
            switch (Xwabq())
            {
                case 1:
                    {
                        left = x;
                        top = y;
                        right = left + xQrQ;
                        bottom = top;
                        break;
                    }
                case 2:
                    {
                        left = x;
                        top = y;
                        right = left;
                        bottom = top + xRrQ;
                        break;
                    }
                case 3:
                    {
                        left = x;
                        bottom = y;
                        right = left + xQrQ;
                        top = bottom + xRrQ;
                        break;
                    }
                case 4:
                    {
                        left = x;
                        top = y;
                        right = left + xQrQ;
                        bottom = top + xRrQ;
                        break;
                    }
                default:
                    {
                        left = 0.0;
                        top = 0.0;
                        right = 0.0;
                        bottom = 0.0;
                        break;
                    }
            }
            // Only the start or end point of a headed end is assigned below. An unused one stays 0
            // and is never read for that direction.
            startX = 0.0;
            startY = 0.0;
            endX = 0.0;
            endY = 0.0;
            // (cosAngle, sinAngle) is the unit vector from (left, top) to (right, bottom), and
            // (-sinAngle, cosAngle) is perpendicular to it. For example, left 0, top 0, right 100,
            // bottom 0 gives length 100, cosAngle 1, sinAngle 0.
            length = Math.Sqrt((double)((right - left) * (right - left) + (bottom - top) * (bottom - top)));
            cosAngle = (right - left) / length;
            sinAngle = (bottom - top) / length;
            arrowType = XKKq();
            arrowDirection = XIKq();
            arrowLen = XJKq();
            // The shaft is cut back by arrowLen at each headed end, so it stops at the head's base
            // point instead of running to the tip. With the example above and arrowLen 10,
            // direction 1 draws the shaft from 0 to 90, leaving endX 90, endY 0.
            switch (arrowDirection)
            {
                case 1:
                    {
                        endX = right - arrowLen * cosAngle;
                        endY = bottom - arrowLen * sinAngle;
                        pDC.drawThinLine(left, top, endX, endY, Xrmbq(), Xuabq(), Xlabq(), Xqmbq());
                        break;
                    }
                case 2:
                    {
                        startX = left + arrowLen * cosAngle;
                        startY = top + arrowLen * sinAngle;
                        pDC.drawThinLine(startX, startY, right, bottom, Xrmbq(), Xuabq(), Xlabq(), Xqmbq());
                        break;
                    }
                case 3:
                    {
                        endX = right - arrowLen * cosAngle;
                        endY = bottom - arrowLen * sinAngle;
                        startX = left + arrowLen * cosAngle;
                        startY = top + arrowLen * sinAngle;
                        pDC.drawThinLine(startX, startY, endX, endY, Xrmbq(), Xuabq(), Xlabq(), Xqmbq());
                        break;
                    }
            }
            // The heads are filled with a brush in the line colour and drawn with no pen, so they
            // come out solid with no outline. The previous brush and pen are kept so they can be
            // put back at the end.
            brush = pDC.CreateBrush(Xqmbq());
            saveBrush = pDC.SelectBrush(brush);
            savePen = pDC.SelectPen(null);
            switch (arrowType)
            {
                case 1:
                    {
                        // Triangle: angle is the half width of the base, arrowLen / (2 sin 60°),
                        // about 0.577 × arrowLen. That makes an equilateral triangle whose height
                        // is arrowLen, with its tip at the line's end.
                        angle = arrowLen / (2d * Math.Sin(Math.PI / 3d));
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            // With the example, the vertices are the tip (100, 0) and the base
                            // corners (90, 5.77) and (90, -5.77).
                            ps = new zajZ[] { new zajZ(right, bottom), new zajZ(endX - angle * sinAngle, endY + angle * cosAngle), new zajZ(endX + angle * sinAngle, endY - angle * cosAngle) };
                            pDC.Polygon(ps, 3);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            ps = new zajZ[] { new zajZ(left, top), new zajZ(startX - angle * sinAngle, startY + angle * cosAngle), new zajZ(startX + angle * sinAngle, startY - angle * cosAngle) };
                            pDC.Polygon(ps, 3);
                        }
                        break;
                    }
                case 2:
                    {
                        // Notched: the barbs sit 2 × arrowLen back from the tip with half width
                        // arrowLen / sin 60°, about 1.155 × arrowLen. The fourth vertex is the
                        // shaft end, arrowLen back, which forms the notch between the barbs.
                        angle = arrowLen / Math.Sin(Math.PI / 3d);
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            double middleX = right - ((arrowLen * cosAngle) * 2d);
                            double middleY = bottom - ((arrowLen * sinAngle) * 2d);
                            // With tip (100, 0) and arrowLen 10, the vertices are (100, 0), (80,
                            // 11.55), (90, 0) and (80, -11.55).
                            ps = new zajZ[] { new zajZ(right, bottom), new zajZ(middleX - angle * sinAngle, middleY + angle * cosAngle), new zajZ(endX, endY), new zajZ(middleX + angle * sinAngle, middleY - angle * cosAngle) };
                            pDC.Polygon(ps, 4);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            double middleX2 = left + ((arrowLen * cosAngle) * 2d);
                            double middleY2 = top + ((arrowLen * sinAngle) * 2d);
                            ps = new zajZ[] { new zajZ(left, top), new zajZ(middleX2 - angle * sinAngle, middleY2 + angle * cosAngle), new zajZ(startX, startY), new zajZ(middleX2 + angle * sinAngle, middleY2 - angle * cosAngle) };
                            pDC.Polygon(ps, 4);
                        }
                        break;
                    }
                case 3:
                    {
                        // Fancy: angle is the half width of the outer barbs, arrowLen × (sin 60° +
                        // 1) / 2, about 0.933 × arrowLen. The outer barbs sit (sin 60° + 1) × sin
                        // 60° × arrowLen, about 1.616 × arrowLen, back from the tip. The inner
                        // points sit sin 60° × arrowLen behind the shaft end, at half width
                        // arrowLen / 2.
                        angle = (arrowLen * (Math.Sin(Math.PI / 3d) + 1d)) / 2d;
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            double endMiddleX = endX - ((arrowLen * cosAngle) * Math.Sin(Math.PI / 3d));
                            double endMiddleY = endY - ((arrowLen * sinAngle) * Math.Sin(Math.PI / 3d));
                            double endOutDistX = right - ((((angle * 2d) * cosAngle) * Math.Sin(Math.PI / 3d)));
                            double endOutDistY = bottom - ((((angle * 2d) * sinAngle) * Math.Sin(Math.PI / 3d)));
                            // With tip (100, 0) and arrowLen 10, the six vertices are the tip,
                            // (83.84, 9.33), (81.34, 5), the notch (90, 0), (81.34, -5) and
                            // (83.84, -9.33).
                            ps = new zajZ[] { new zajZ(right, bottom), new zajZ(endOutDistX - angle * sinAngle, endOutDistY + angle * cosAngle), new zajZ(endMiddleX - (arrowLen * sinAngle) / 2d, endMiddleY + (arrowLen * cosAngle) / 2d), new zajZ(endX, endY), new zajZ(endMiddleX + (arrowLen * sinAngle) / 2d, endMiddleY - (arrowLen * cosAngle) / 2d), new zajZ(endOutDistX + angle * sinAngle, endOutDistY - angle * cosAngle) };
                            pDC.Polygon(ps, 6);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            double startMiddleX = startX + ((arrowLen * cosAngle) * Math.Sin(Math.PI / 3d));
                            double startMiddleY = startY + ((arrowLen * sinAngle) * Math.Sin(Math.PI / 3d));
                            double startOutDistX = left + ((((angle * 2d) * cosAngle) * Math.Sin(Math.PI / 3d)));
                            double startOutDistY = top + ((((angle * 2d) * sinAngle) * Math.Sin(Math.PI / 3d)));
                            ps = new zajZ[] { new zajZ(left, top), new zajZ(startOutDistX - angle * sinAngle, startOutDistY + angle * cosAngle), new zajZ(startMiddleX - (arrowLen * sinAngle) / 2d, startMiddleY + (arrowLen * cosAngle) / 2d), new zajZ(startX, startY), new zajZ(startMiddleX + (arrowLen * sinAngle) / 2d, startMiddleY - (arrowLen * cosAngle) / 2d), new zajZ(startOutDistX + angle * sinAngle, startOutDistY - angle * cosAngle) };
                            pDC.Polygon(ps, 6);
                        }
                        break;
                    }
                // Circle: radius arrowLen, centred on the shaft's end. It therefore passes through
                // the line's end point, and the shaft ends at its centre.
                case 5:
                    {
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            pDC.Ellipse(endX - arrowLen, endY - arrowLen, endX + arrowLen, endY + arrowLen);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            pDC.Ellipse(startX - arrowLen, startY - arrowLen, startX + arrowLen, startY + arrowLen);
                        }
                        break;
                    }
                // Half circle: a Pie spanning π over the same square as the circle, starting at
                // Acos(sinAngle). For the end head, π is added to that start so the two ends face
                // opposite ways.
                case 6:
                    {
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            double angle1 = Math.Acos(sinAngle);
                            pDC.Pie(endX - arrowLen, endY - arrowLen, endX + arrowLen, endY + arrowLen, angle1 + Math.PI, Math.PI);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            double angle1 = Math.Acos(sinAngle);
                            pDC.Pie(startX - arrowLen, startY - arrowLen, startX + arrowLen, startY + arrowLen, angle1, Math.PI);
                        }
                        break;
                    }
                case 4:
                    {
                        // Diamond: the same half width as the triangle, arrowLen / √3, at the
                        // shaft end. The back point is 2 × arrowLen from the tip, so the diamond
                        // is 2 × arrowLen long.
                        angle = arrowLen / (2d * Math.Sin(Math.PI / 3d));
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            double middleX = right - ((arrowLen * cosAngle) * 2d);
                            double middleY = bottom - ((arrowLen * sinAngle) * 2d);
                            ps = new zajZ[] { new zajZ(right, bottom), new zajZ(endX - angle * sinAngle, endY + angle * cosAngle), new zajZ(middleX, middleY), new zajZ(endX + angle * sinAngle, endY - angle * cosAngle) };
                            pDC.Polygon(ps, 4);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            double middleX = left + ((arrowLen * cosAngle) * 2d);
                            double middleY = top + ((arrowLen * sinAngle) * 2d);
                            ps = new zajZ[] { new zajZ(left, top), new zajZ(startX - angle * sinAngle, startY + angle * cosAngle), new zajZ(middleX, middleY), new zajZ(startX + angle * sinAngle, startY - angle * cosAngle) };
                            pDC.Polygon(ps, 4);
                        }
                        break;
                    }
            }
            // The saved brush and pen are put back so the head fill does not carry over into later
            // drawing on pDC.
            pDC.SelectBrush(saveBrush);
            pDC.SelectPen(savePen);
        }

        /// <summary>
        /// Returns the box, at the origin, that covers the line and any head points lying outside
        /// it. It uses the same endpoint choice and head geometry as paintMySelf, but the thickness
        /// is not checked.
        /// </summary>
        public zbjZ XHKq()
        {
            // Built from (0, 0, xQrQ, xRrQ). Every line end is a corner of this box, so the tips
            // are never passed in; only the barb, base and outline points are added.
            zbjZ rect = new zbjZ(0.0, 0.0, xQrQ, xRrQ);
            double left = 0.0;
            double top = 0.0;
            double right;
            double bottom;
            double startX;
            double startY;
            double endX;
            double endY;
            double length;
            double cosAngle;
            double sinAngle;
            int arrowType;
            int arrowDirection;
            double arrowLen;
            double angle;
            switch (Xwabq())
            {
                case 1:
                    {
                        right = left + xQrQ;
                        bottom = top;
                        break;
                    }
                case 2:
                    {
                        right = left;
                        bottom = top + xRrQ;
                        break;
                    }
                case 3:
                    {
                        // For the slash type, the line's start is (0, xRrQ) and its end (xQrQ, 0),
                        // the same corners paintMySelf uses at the origin.
                        bottom = top;
                        right = left + xQrQ;
                        top = bottom + xRrQ;
                        break;
                    }
                case 4:
                    {
                        right = left + xQrQ;
                        bottom = top + xRrQ;
                        break;
                    }
                default:
                    {
                        right = 0.0;
                        bottom = 0.0;
                        break;
                    }
            }
            length = Math.Sqrt((double)((right - left) * (right - left) + (bottom - top) * (bottom - top)));
            cosAngle = (right - left) / length;
            sinAngle = (bottom - top) / length;
            arrowType = XKKq();
            arrowDirection = XIKq();
            arrowLen = XJKq();
            // Unlike paintMySelf, startX and startY here mark the base of the head at (right,
            // bottom), drawn for direction 1, and endX and endY the base of the head at (left, top).
            startX = right - arrowLen * cosAngle;
            startY = bottom - arrowLen * sinAngle;
            endX = left + arrowLen * cosAngle;
            endY = top + arrowLen * sinAngle;
            switch (arrowType)
            {
                case 1:
                    {
                        angle = arrowLen / (2d * Math.Sin(Math.PI / 3d));
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            rect.ExpandRect(startX - angle * sinAngle, startY + angle * cosAngle);
                            rect.ExpandRect(startX + angle * sinAngle, startY - angle * cosAngle);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            rect.ExpandRect(endX - angle * sinAngle, endY + angle * cosAngle);
                            rect.ExpandRect(endX + angle * sinAngle, endY - angle * cosAngle);
                        }
                        break;
                    }
                case 2:
                    {
                        angle = arrowLen / Math.Sin(Math.PI / 3d);
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            double middleX = right - ((arrowLen * cosAngle) * 2d);
                            double middleY = bottom - ((arrowLen * sinAngle) * 2d);
                            rect.ExpandRect(middleX - angle * sinAngle, middleY + angle * cosAngle);
                            rect.ExpandRect(startX, startY);
                            rect.ExpandRect(middleX + angle * sinAngle, middleY - angle * cosAngle);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            double middleX = left + ((arrowLen * cosAngle) * 2d);
                            double middleY = top + ((arrowLen * sinAngle) * 2d);
                            rect.ExpandRect(middleX - angle * sinAngle, middleY + angle * cosAngle);
                            rect.ExpandRect(endX, endY);
                            rect.ExpandRect(middleX + angle * sinAngle, middleY - angle * cosAngle);
                        }
                        break;
                    }
                case 3:
                    {
                        angle = (arrowLen * (Math.Sin(Math.PI / 3d) + 1d)) / 2d;
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            double endMiddleX = startX - ((arrowLen * cosAngle) * Math.Sin(Math.PI / 3d));
                            double endMiddleY = startY - ((arrowLen * sinAngle) * Math.Sin(Math.PI / 3d));
                            double endOutDistX = right - ((((angle * 2d) * cosAngle) * Math.Sin(Math.PI / 3d)));
                            double endOutDistY = bottom - ((((angle * 2d) * sinAngle) * Math.Sin(Math.PI / 3d)));
                            rect.ExpandRect(endOutDistX - angle * sinAngle, endOutDistY + angle * cosAngle);
                            rect.ExpandRect(endMiddleX - (arrowLen * sinAngle) / 2d, endMiddleY + (arrowLen * cosAngle) / 2d);
                            rect.ExpandRect(startX, startY);
                            rect.ExpandRect(endMiddleX + (arrowLen * sinAngle) / 2d, endMiddleY - (arrowLen * cosAngle) / 2d);
                            rect.ExpandRect(endOutDistX + angle * sinAngle, endOutDistY - angle * cosAngle);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            double startMiddleX = endX + ((arrowLen * cosAngle) * Math.Sin(Math.PI / 3d));
                            double startMiddleY = endY + ((arrowLen * sinAngle) * Math.Sin(Math.PI / 3d));
                            double startOutDistX = left + ((((angle * 2d) * cosAngle) * Math.Sin(Math.PI / 3d)));
                            double startOutDistY = top + ((((angle * 2d) * sinAngle) * Math.Sin(Math.PI / 3d)));
                            rect.ExpandRect(startOutDistX - angle * sinAngle, startOutDistY + angle * cosAngle);
                            rect.ExpandRect(startMiddleX - (arrowLen * sinAngle) / 2d, startMiddleY + (arrowLen * cosAngle) / 2d);
                            rect.ExpandRect(endX, endY);
                            rect.ExpandRect(startMiddleX + (arrowLen * sinAngle) / 2d, startMiddleY - (arrowLen * cosAngle) / 2d);
                            rect.ExpandRect(startOutDistX + angle * sinAngle, startOutDistY - angle * cosAngle);
                        }
                        break;
                    }
                // Both round heads add the four axis-extreme points of a radius-arrowLen circle
                // around the head centre. This gives the full circle's box, so a half circle is
                // also given room for a whole circle.
                case 5:
                case 6:
                    {
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            rect.ExpandRect(startX, startY - arrowLen);
                            rect.ExpandRect(startX, startY + arrowLen);
                            rect.ExpandRect(startX - arrowLen, startY);
                            rect.ExpandRect(startX + arrowLen, startY);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            rect.ExpandRect(endX, endY - arrowLen);
                            rect.ExpandRect(endX, endY + arrowLen);
                            rect.ExpandRect(endX - arrowLen, endY);
                            rect.ExpandRect(endX + arrowLen, endY);
                        }
                        break;
                    }
                case 4:
                    {
                        angle = arrowLen / (2d * Math.Sin(Math.PI / 3d));
                        if (arrowDirection == 3 || arrowDirection == 1)
                        {
                            double middleX = right - ((arrowLen * cosAngle) * 2d);
                            double middleY = bottom - ((arrowLen * sinAngle) * 2d);
                            rect.ExpandRect(startX - angle * sinAngle, startY + angle * cosAngle);
                            rect.ExpandRect(middleX, middleY);
                            rect.ExpandRect(startX + angle * sinAngle, startY - angle * cosAngle);
                        }
                        if (arrowDirection == 3 || arrowDirection == 2)
                        {
                            double middleX = left + ((arrowLen * cosAngle) * 2d);
                            double middleY = top + ((arrowLen * sinAngle) * 2d);
                            rect.ExpandRect(endX - angle * sinAngle, endY + angle * cosAngle);
                            rect.ExpandRect(middleX, middleY);
                            rect.ExpandRect(endX + angle * sinAngle, endY - angle * cosAngle);
                        }
                        break;
                    }
            }
            return rect;
        }

        /// <summary>
        /// The base fields go first, then type, direction and size, in the order the stream
        /// constructor reads them. The size is narrowed to float.
        /// </summary>
        public override void writeMe(CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);
            os.writeInt(XKKq());
            os.writeInt(XIKq());
            zyuZ.writeFloat_CPP(os, (float)XJKq());
        }

        public void setArrowType(int i)
        {
            // PutInt's result is stored back into xmKbQ, the map XKKq reads. Type, direction and
            // size each use their own key.
            xmKbQ = xmKbQ.PutInt(xkHbQ, i);
        }

        public int XKKq()
        {
            return xmKbQ.GetInt(xkHbQ);
        }

        public void setArrowDirection(int i)
        {
            xmKbQ = xmKbQ.PutInt(xlHbQ, i);
        }

        public int XIKq()
        {
            return xmKbQ.GetInt(xlHbQ);
        }

        /// <summary>
        /// XJKq reads this value back as the head size used by paintMySelf and XHKq.
        /// </summary>
        public void setArrowSize(double i)
        {
            xmKbQ = xmKbQ.PutFloat(xmHbQ, i);
        }

        public double XJKq()
        {
            return xmKbQ.GetFloat(xmHbQ);
        }

    }
}
