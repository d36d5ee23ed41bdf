/*
 * Holds the line, fill and text colours, the line thickness and a string setting for drawing
 * components, all stored in the property map xmKbQ. writeMe writes them after the base fields in
 * the same order the stream constructor reads them. XdLq passes XGYq() to runscript_.
 */
using System.Text;

using common.io;

namespace OZON
{
    class DrawingComp : OZCBaseComponent
    {
        public DrawingComp(OZContainer p)
            : base(p)
        {
            // New components get a black line, a white fill, black text, thickness 1 and an empty
            // string under x2HbQ.
            setLineColor(zyuZ.RGB(0, 0, 0));
            setFillColor(zyuZ.RGB(255, 255, 255));
            setTextColor(zyuZ.RGB(0, 0, 0));
            setThickness(1.0d);
            xmKbQ = xmKbQ.PutString(x2HbQ, "");
        }

        public DrawingComp(DrawingComp comp, OZContainer p)
            : base(comp, p)
        {
        }

        public DrawingComp(OZContainer p, CJDataInputStream ins, int version)
            : this(p, ins, version, null)
        {
        }
        /// <summary>
        /// When props is null, it reads fill, line and text colours as ints, then thickness as a
        /// float, and then the string only for version 5025 or later.
        /// </summary>
        public DrawingComp(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
            : base(p, ins, version, props)
        {
            if (props == null)
            {
                setFillColor(zyuZ.itoRGB(ins.readInt()));
                setLineColor(zyuZ.itoRGB(ins.readInt()));
                setTextColor(zyuZ.itoRGB(ins.readInt()));
                setThickness(zyuZ.readFloat_CPP(ins));
                if (version >= 5025)
                {
                    xmKbQ = xmKbQ.PutString(x2HbQ, ins.readUTF2());
                }
            }
            else if (!xmKbQ.ContainKey(x2HbQ))
            {
                // When props is given but lacks the string, it is set to "" so writeMe and other
                // readers of x2HbQ find a value.
                xmKbQ = xmKbQ.PutString(x2HbQ, "");
            }
        }

        public void XdLq()
        {
            runscript_(XGYq(), null, 0);
        }

        public override void writeMe(CJDataOutputStream os, int version)
        {
            // The order must stay fill, line, text, thickness, string to match the stream
            // constructor.
            base.writeMe(os, version);
            os.writeInt(zyuZ.RGBtoi(getFillColor()));
            os.writeInt(zyuZ.RGBtoi(Xqmbq()));
            os.writeInt(zyuZ.RGBtoi(getTextColor()));
            zyuZ.writeFloat_CPP(os, (float)Xrmbq());
            os.writeUTF2(xmKbQ.GetString(x2HbQ));
        }

        public void setThickness(double i)
        {
            xmKbQ = xmKbQ.PutFloat(xsHbQ, i);
        }

        public double Xrmbq()
        {
            return xmKbQ.GetFloat(xsHbQ);
        }

        public override void setTextColor(int c)
        {
            // The three colours are stored under fixed numeric keys. Xqmbq reads the line colour,
            // which LineComp and ArrowComp use for stroke and fill.
            xmKbQ = xmKbQ.PutColor(1179658, c);
        }

        public override int getTextColor()
        {
            return xmKbQ.GetColor(1179658);
        }

        public void setLineColor(int c)
        {
            xmKbQ = xmKbQ.PutColor(1179656, c);
        }

        public int Xqmbq()
        {
            return xmKbQ.GetColor(1179656);
        }

        public override void setFillColor(int c)
        {
            xmKbQ = xmKbQ.PutColor(1179657, c);
        }

        public override int getFillColor()
        {
            return xmKbQ.GetColor(1179657);
        }

        /// <summary>
        /// Name of a line direction code: 1 Horizontal, 2 Vertical, 3 Slash, 4 BackSlash; "" for
        /// any other code.
        /// </summary>
        public string getLineTypeString(int type)
        {
            switch (type)
            {
                case 1: return "Horizontal";
                case 2: return "Vertical";
                case 3: return "Slash";
                case 4: return "BackSlash";
                default: return "";
            }
        }

    }
}
