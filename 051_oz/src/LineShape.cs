/// <summary>
/// Draws a label component as one thin diagonal line from (x, y) to (x + xQrQ, y + xRrQ), shown
/// only while a boolean kept in the property map under xKHbQ is true. New components get type 61
/// with the flag off. Stream construction reads the flag only when no property map is given, and
/// writeMe appends it after the base data. Painting runs the base paint first and then queues the
/// line on the UI thread, clipping to the frame when any corner is rounded.
/// </summary>
internal class LineShape : LabelComponent
{
    /// <summary>Property-map key of the line's visibility, beside the model's keys in OZCBaseComponent.</summary>
    public const int xKHbQ = 2229747;

    public LineShape(OZContainer p) : base(p)
    {
        this.setType(61);
        this.setBorder(false);
    }

    public LineShape(LineShape comp, OZContainer p) : base(comp, p)
    {
    }

    public LineShape(OZContainer p, common.io.CJDataInputStream ins, int version) : this(p, ins, version, null)
    {
    }

    public LineShape(OZContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props) : base(p, ins, version, props)
    {
        if (props == null)
        {
            // The boolean comes right after the base fields in the stream, the position where
            // writeMe writes it.
            this.setBorder(ins.readBoolean());
        }
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        this.XMbbq();
        LineShape copy = new LineShape(this, p);
        return copy;
    }

    public void setBorder(bool b)
    {
        // PutBool's result is assigned back, so the map it returns is the one kept.
        this.xmKbQ = this.xmKbQ.PutBool(LineShape.xKHbQ, b);
    }

    public bool getBorder()
    {
        return this.xmKbQ.GetBool(LineShape.xKHbQ);
    }

    public override void paintMySelf(OZCDC pDC, double x, double y)
    {
        ViewerContext.InvokeUIDelegate paint = null;
        base.paintMySelf(pDC, x, y);
        if (this.getBorder())
        {
            if (paint == null)
            {
                paint = delegate
                {
                    object clipState = null;
                    bool clipped = false;
                    if (!this.isNoFrame())
                    {
                        OZBorderRadius corner1 = this.XpMq();
                        OZBorderRadius corner2 = this.XqMq();
                        OZBorderRadius corner3 = this.XoMq();
                        OZBorderRadius corner4 = this.XnMq();
                        // A corner counts as rounded only when both its width and height are above
                        // zero, so a 4 by 0 corner alone sets up no clip.
                        if ((corner1.GetWidth() > 0.0 && corner1.GetHeight() > 0.0) || (corner2.GetWidth() > 0.0 && corner2.GetHeight() > 0.0) || (corner3.GetWidth() > 0.0 && corner3.GetHeight() > 0.0) || (corner4.GetWidth() > 0.0 && corner4.GetHeight() > 0.0))
                        {
                            clipped = pDC.clipStartFrame(false, ref clipState, this.getFrameDrawingMode(), x, y, this.xQrQ, this.xRrQ, this.getBorderLeft(), this.getBorderTop(), this.getBorderRight(), this.getBorderBottom(), this.XgMq(), this.XmMq(), this.XlMq(), this.XfMq(), corner1, corner2, corner3, corner4);
                        }
                    }
                    pDC.drawThinLine(x, y, x + this.xQrQ, y + this.xRrQ, 0.125, 0.0, 0.0, this.getLeftLineColor());
                    // The clip is ended only when clipStartFrame reported starting one, so each
                    // started clip has exactly one end.
                    if (clipped)
                    {
                        pDC.clipEndFrame(clipState);
                    }
                };
            }
            ViewerContext.InvokeUI(paint);
        }
    }

    public override void writeMe(common.io.CJDataOutputStream os, int version)
    {
        base.writeMe(os, version);
        os.writeBoolean(this.getBorder());
    }
}
