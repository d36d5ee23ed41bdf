/*
 * Draws a straight line across the component's box in one of four directions, with thickness,
 * dash, gap and dash type. It also turns the line into text-export items on a 5-unit row grid. The
 * settings live in xmKbQ. The stream constructor reads them, after DrawingComp's fields, in the
 * order writeMe writes them, and setAttr/getAttr map the direction to and from names.
 */
using common.io;
using System.Windows;
namespace OZON
{
    class LineComp : DrawingComp
    {

        public const int LINE_HORIZONTAL = 1;
        public const int LINE_VERTICAL = 2;
        public const int LINE_SLASH = 3;
        public const int LINE_BACKSLASH = 4;

        /// <summary>
        /// Defaults: horizontal, dash type 0, dash 100, gap 0. The type code set here is replaced
        /// by ArrowComp's constructor.
        /// </summary>
        public LineComp(OZContainer p)
            : base(p)
        {
            setLineType(1);
            setLineDashType(0);
            setDash(100d);
            setGap(0.0d);
            setType(25);
        }

        public LineComp(LineComp comp, OZContainer p)
            : base(comp, p)
        {
        }

        public LineComp(OZContainer p, CJDataInputStream ins, int version)
            : this(p, ins, version, null)
        {
        }
        /// <summary>
        /// The reads follow DrawingComp's: line type, dash, gap, then the dash type only for
        /// version 6073 or later. When props lacks a dash type, it is set to 0.
        /// </summary>
        public LineComp(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
            : base(p, ins, version, props)
        {
            if (props == null)
            {
                setLineType(ins.readInt());
                setDash(zyuZ.readFloat_CPP(ins));
                setGap(zyuZ.readFloat_CPP(ins));
                if (version >= 6073)
                {
                    setLineDashType(ins.readInt());
                }
            }
            else if (!xmKbQ.ContainKey(xqHbQ))
            {
                setLineDashType(0);
            }
        }

        public override OZCBaseComponent Clone(OZContainer p)
        {
            LineComp clone = new LineComp(this, p);
            return clone;
        }

        /// <summary>
        /// Thickness zero or less paints nothing. Otherwise the box corners picked by the line type
        /// go to drawLine_insideframe2 with thickness, dash, gap, line colour and dash type.
        /// </summary>
        public override void paintMySelf(OZCDC pDC, double x, double y)
        {
            double left;
            double top;
            double right;
            double bottom;
            if (Xrmbq() <= 0.0)
            {
                return;
            }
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
                // Slash starts at (x, y + xRrQ) and ends at (x + xQrQ, y). Backslash runs from (x,
                // y) to (x + xQrQ, y + xRrQ).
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
            pDC.drawLine_insideframe2(left, top, right, bottom, Xrmbq(), Xuabq(), Xlabq(), Xqmbq(), Xvabq());
        }

        public override bool setAttr(string name, string v)
        {
            // Names the base class handles win. Only LINETYPE is handled here, and it returns true
            // even when the value matches none of the four names, leaving the type unchanged.
            if (base.setAttr(name, v))
            {
                return true;
            }
            if (JavaStringMethods.equals(name, "LINETYPE"))
            {
                if (JavaStringMethods.equals(v, "Horizontal"))
                {
                    setLineType(1);
                }
                else if (JavaStringMethods.equals(v, "Vertical"))
                {
                    setLineType(2);
                }
                else if (JavaStringMethods.equals(v, "Slash"))
                {
                    setLineType(3);
                }
                else if (JavaStringMethods.equals(v, "Backslash"))
                {
                    setLineType(4);
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        public override object getAttr(string name)
        {
            // zyuZ.xT5cQ is the value meaning no match. Anything else from the base is returned as
            // is, and xT5cQ is returned for names other than LINETYPE.
            object attr = base.getAttr(name);
            if (attr != zyuZ.xT5cQ)
            {
                return attr;
            }
            if (JavaStringMethods.equals(name, "LINETYPE"))
            {
                switch (Xwabq())
                {
                    case 1:
                        {
                            return "Horizontal";
                        }
                    case 2:
                        {
                            return "Vertical";
                        }
                    case 3:
                        {
                            return "Slash";
                        }
                    case 4:
                        {
                            return "Backslash";
                        }
                    default:
                        {
                            return "";
                        }
                }
            }
            return zyuZ.xT5cQ;
        }

        /// <summary>
        /// Writes line type, dash and gap, then the dash type, which is written whatever the
        /// version.
        /// </summary>
        public override void writeMe(CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);
            os.writeInt(Xwabq());
            zyuZ.writeFloat_CPP(os, (float)Xuabq());
            zyuZ.writeFloat_CPP(os, (float)Xlabq());
            os.writeInt(Xvabq());
        }

        public void setLineType(int i)
        {
            xmKbQ = xmKbQ.PutInt(xnHbQ, i);
        }

        public int Xwabq()
        {
            return xmKbQ.GetInt(xnHbQ);
        }

        public void setLineDashType(int i)
        {
            xmKbQ = xmKbQ.PutInt(xqHbQ, i);
        }

        public int Xvabq()
        {
            return xmKbQ.GetInt(xqHbQ);
        }

        public void setDash(double i)
        {
            xmKbQ = xmKbQ.PutFloat(xoHbQ, i);
        }

        public double Xuabq()
        {
            return xmKbQ.GetFloat(xoHbQ);
        }

        public void setGap(double i)
        {
            xmKbQ = xmKbQ.PutFloat(xpHbQ, i);
        }

        public double Xlabq()
        {
            return xmKbQ.GetFloat(xpHbQ);
        }

        /// <summary>
        /// Adds text-export items for this line. Tops are snapped down to a multiple of 5 by
        /// truncating getTop() / 5. For example, a top of 23 gives 4.6, then 4, so row 20.
        /// </summary>
        public override void getTxtComps(OZCDC pDC, OZList<TextExportItem> comps)
        {
            TextExportItem txtComp;
            int top;
            int bottomRow;
            int row;
            switch (Xwabq())
            {
                // A horizontal line with zero or negative width adds nothing; otherwise it adds
                // one type-1 item with left, width, snapped row and thickness.
                case 1:
                    {
                        if (xQrQ <= 0.0)
                        {
                            break;
                        }
                        txtComp = new TextExportItem(1);
                        txtComp.xk1bQ = getLeft();
                        txtComp.xl1bQ = getWidth();
                        txtComp.xj1bQ = (int)(getTop() / 5.0) * 5;
                        txtComp.xrrbQ = Xrmbq();
                        comps.Add(txtComp);
                        break;
                    }
                case 2:
                    {
                        // A vertical line adds a type-2 item for every 5-unit row from top to
                        // bottom. For example, top 23 and height 12 give rows 20 through 35, which
                        // is four items.
                        top = (int)(getTop() / 5.0) * 5;
                        bottomRow = (int)((getTop() + xRrQ) / 5.0) * 5;
                        if (xRrQ > 0.0 && top == bottomRow)
                        {
                            bottomRow = top + 1;
                        }
                        for (row = top; row <= bottomRow; row += 5)
                        {
                            txtComp = new TextExportItem(2);
                            txtComp.xk1bQ = getLeft();
                            txtComp.xj1bQ = row;
                            txtComp.xrrbQ = Xrmbq();
                            comps.Add(txtComp);
                        }
                        break;
                    }
                case 3:
                case 4:
                    {
                        // A diagonal is exported as vertical rows when its width is at most its
                        // height. Otherwise, when its width is positive, it is exported as a
                        // single horizontal item.
                        if (xQrQ <= xRrQ)
                        {
                            top = (int)(getTop() / 5.0) * 5;
                            bottomRow = (int)((getTop() + xRrQ) / 5.0) * 5;
                            if (xRrQ > 0.0 && top == bottomRow)
                            {
                                bottomRow = top + 1;
                            }
                            for (row = top; row <= bottomRow; row += 5)
                            {
                                txtComp = new TextExportItem(2);
                                txtComp.xk1bQ = getLeft();
                                txtComp.xj1bQ = row;
                                txtComp.xrrbQ = Xrmbq();
                                comps.Add(txtComp);
                            }
                        }
                        else if (xQrQ > 0.0)
                        {
                            txtComp = new TextExportItem(1);
                            txtComp.xk1bQ = getLeft();
                            txtComp.xl1bQ = getWidth();
                            txtComp.xj1bQ = (int)(getTop() / 5.0) * 5;
                            txtComp.xrrbQ = Xrmbq();
                            comps.Add(txtComp);
                        }
                        break;
                    }
            }
        }

    }
}
