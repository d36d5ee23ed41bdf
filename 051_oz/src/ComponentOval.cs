/*
 * Draws an oval component within its frame. Constructors build a new one (type 24), copy one into
 * another container, or read one from a stream through the base class. paintMySelf fills with a
 * brush when the oval is not transparent and outlines the ellipse using the base class's Xrmbq()
 * and Xqmbq() values.
 */
using common.io;

internal class ComponentOval : z5mZ {

    public ComponentOval(OZContainer p) : base(p) {
        setType(24);
    }

    public ComponentOval(ComponentOval comp, OZContainer p) : base((z5mZ)comp, p) {
    }

    public ComponentOval(OZContainer p, CJDataInputStream ins, int version)
    : this(p, ins, version, (IntMap<OZProperty>)null) {
    }

    public ComponentOval(OZContainer p, common.io.CJDataInputStream ins, int version,
    IntMap<OZProperty> props):base(p, ins, version, props) {
    }

    public override OZCBaseComponent Clone(OZContainer p) {
        ComponentOval newComponent = new ComponentOval(this, p);
        return newComponent;
    }

    // overridden for display
    public override void paintMySelf(OZCDC pDC, double x, double y) {

        FillBrush penPar = null;
        FillBrush oldPen = null;
        if (!isTransparent())
        {
            penPar = pDC.CreateBrush(getFillColor());
        }

        // When transparent, penPar stays null and is selected, so the ellipse gets no fill brush;
        // the prior brush is put back at the end.
        oldPen = pDC.SelectBrush(penPar);
        double f = Xrmbq();
        // The ellipse call is skipped only when the oval is transparent and Xrmbq() is zero or
        // less.
        if (!isTransparent() || f > 0) {
            pDC.Ellipse_insideframe(x, y, x + xQrQ, y + xRrQ, f, Xqmbq());
        }
        pDC.SelectBrush(oldPen);
    }
}
