/*
 * Draws a rectangle component that may have rounded corners. The corner value is kept in the base
 * class's float map under key xrHbQ. Constructors build a new one (type 23, corner 0), copy one,
 * or read one from a stream. writeMe appends the corner value after the base fields, and the
 * stream constructor reads it back in the same place.
 */
using common.io;

internal class ComponentRect : z5mZ {

    public ComponentRect(OZContainer p) : base(p) {
        setType(23);
        setRound(0);
    }

    public ComponentRect(ComponentRect comp, OZContainer p) : base((z5mZ)comp, p) {
    }

    public ComponentRect(OZContainer p, CJDataInputStream ins, int version)
    : this(p, ins, version, (IntMap<OZProperty>)null) {
    }

    public ComponentRect(OZContainer p, common.io.CJDataInputStream ins, int version,
    IntMap<OZProperty> props) : base(p, ins, version, props) {
            
        // The corner float is read only when no property map is passed; with a map, nothing more
        // is taken from the stream.
        if ((object)props == null)
            setRound(zyuZ.readFloat_CPP(ins));
    }

    public override OZCBaseComponent Clone(OZContainer p) {
        ComponentRect newComponent = new ComponentRect(this, p);
        return newComponent;
    }

    // overridden for display
    public override void paintMySelf(OZCDC pDC, double x, double y) {
        double fRR = X3hbq();
        double f = Xrmbq();
        // A positive corner value gives a rounded rectangle with fRR for both corner dimensions.
        // Zero or less takes the plain fill-and-frame path.
        if (fRR > 0) {
            FillBrush penPar = null;
            FillBrush oldPen = null;
            if (!isTransparent())
            {
                penPar = pDC.CreateBrush(getFillColor());
            }
            oldPen = pDC.SelectBrush(penPar);
            pDC.RoundRect_insideframe(x, y, x + xQrQ, y + xRrQ,
                fRR, fRR, f, Xqmbq());
            pDC.SelectBrush(oldPen);
        } else {

            if (!isTransparent())
                pDC.FillSolidRect(x, y, xQrQ, xRrQ, getFillColor());

            // The same f is passed for all four sides of the frame.
            pDC.paintSolidFrame(1, x, y, xQrQ, xRrQ, f, f, f, f,
                    Xqmbq());
        }
    }

    public override void writeMe(CJDataOutputStream os, int version) {
        base.writeMe(os, version);
        // Written last so the reading constructor, which reads it after the base fields, stays in
        // step; the double is narrowed to float.
        zyuZ.writeFloat_CPP(os, (float)X3hbq());
    }

    public void setRound(double i) {
        // PutFloat's result is assigned back to xmKbQ.
        xmKbQ = xmKbQ.PutFloat(xrHbQ, i);
    }

    public double X3hbq() {
        return xmKbQ.GetFloat(xrHbQ);
    }
}
