/*
 * Wraps a chart core as a bordered page component. Border thickness, dash, dash offset, corner
 * radius and gradient settings live in the inherited map xmKbQ, while the clip flag, four line
 * colours and the fill colour are plain fields. A ChartProperty is shared with the core. An
 * instance is built from an OZChartComponent template, cloned from another instance, or read from
 * a stream whose layout branches on the format version. Painting applies any pending core remake,
 * then draws the background, the core shifted inside the borders, and the frame. Mouse input
 * reaches the core only while the static edit flag is set.
 */
using System;
using System.IO;
using System.Text;
using common.io;

/*
 *
 * Source File Name:   OZPageChartBase
 */
class OZPageChartBase : OZCBaseComponent
{
    #region Filed
    /*
     * static 속성
     */
    public static Boolean xdEbQ = false; // 차트 마우스 이벤트
	#endregion

	#region Region
	/*
	 *
	 *Source File Name:   OZPageChartBase
	 */
    protected IChartCore xeEbQ;
    /// <summary>
    /// Clip flag behind isClip/setClip. It is streamed right after the base data, and paintContents
    /// reads it to decide whether to clip the core's drawing.
    /// </summary>
    protected Boolean xUubQ;
    /// <summary>
    /// Left line colour; xXubQ holds top, xYubQ bottom, xZubQ right and x1ubQ the fill. These are
    /// fields, not xmKbQ entries, and both writers stream them in the order left, right, top,
    /// bottom, fill.
    /// </summary>
    protected int xWubQ;
    protected int xXubQ;
    protected int xYubQ;
    protected int xZubQ;
    protected int x1ubQ;
    /// <summary>
    /// ChartProperty shared with the core. It is taken from the core, cloned, or read from the
    /// stream; both writers stream it followed by the 13 components in its xTzbQ list.
    /// </summary>
    protected ChartProperty xlmbQ;
	#endregion

	#region Constructor
	/*
	 *
	 *Source File Name:   OZPageChartBase
	 */
	public OZPageChartBase(IChartCore core_, OZChartComponent c, OZContainer p)
        : this(core_, c, p, false)
    {
        
    }

    public OZPageChartBase(IChartCore core_, OZChartComponent c, OZContainer p, Boolean deleteProperty)
        : base(p)
    {
        // The core must be assigned first, because the setWidth and setHeight overrides called
        // below pass each new size on to it.
        xeEbQ = core_;
        xlmbQ = xeEbQ.GetChartProperty();
        // These defaults are one-unit borders, NaN dash offsets, XFCq() radii, gradient off with
        // type 6 and white, clip on, black lines and white fill. A non-null template overwrites
        // every one of them.
        setBorderTop(new OZBorderThick(1.0d));
        setBorderLeft(new OZBorderThick(1.0d));
        setBorderBottom(new OZBorderThick(1.0d));
        setBorderRight(new OZBorderThick(1.0d));
        setBorderDashTop(new OZStrokeDash(""));
        setBorderDashLeft(new OZStrokeDash(""));
        setBorderDashBottom(new OZStrokeDash(""));
        setBorderDashRight(new OZStrokeDash(""));
        setBorderDashOffsetTop(double.NaN);
        setBorderDashOffsetLeft(double.NaN);
        setBorderDashOffsetBottom(double.NaN);
        setBorderDashOffsetRight(double.NaN);
        setBorderRadiusTopLeft(OZBorderRadius.XFCq());
        setBorderRadiusTopRight(OZBorderRadius.XFCq());
        setBorderRadiusBottomRight(OZBorderRadius.XFCq());
        setBorderRadiusBottomLeft(OZBorderRadius.XFCq());
        setUseGradient(false);
        setGradientType(6);
        setGradientColor(zyuZ.RGB(255, 255, 255));
        xUubQ = true;
        xWubQ = zyuZ.RGB(0, 0, 0);
        xZubQ = zyuZ.RGB(0, 0, 0);
        xXubQ = zyuZ.RGB(0, 0, 0);
        xYubQ = zyuZ.RGB(0, 0, 0);
        x1ubQ = zyuZ.RGB(255, 255, 255);
        if (c != null)
        {
            setName(c.getName());
            // setWidth and setHeight are the overrides, so each one resizes the core in turn, and
            // the second call sees the width set by the first.
            setWidth(c.getWidth());
            setHeight(c.getHeight());
            setLeftLineColor(c.getLeftLineColor());
            setRightLineColor(c.getRightLineColor());
            setTopLineColor(c.getTopLineColor());
            setBottomLineColor(c.getBottomLineColor());
            setFillColor(c.getFillColor());
            setTransparent(c.isTransparent());
            setClip(c.isClip());
            setBorderTop(c.getBorderTop());
            setBorderLeft(c.getBorderLeft());
            setBorderBottom(c.getBorderBottom());
            setBorderRight(c.getBorderRight());
            setBorderDashTop(c.XmMq());
            setBorderDashLeft(c.XgMq());
            setBorderDashBottom(c.XfMq());
            setBorderDashRight(c.XlMq());
            setBorderDashOffsetTop(c.XkMq());
            setBorderDashOffsetLeft(c.XiMq());
            setBorderDashOffsetBottom(c.XhMq());
            setBorderDashOffsetRight(c.XjMq());
            setBorderRadiusTopLeft(c.XpMq());
            setBorderRadiusTopRight(c.XqMq());
            setBorderRadiusBottomRight(c.XoMq());
            setBorderRadiusBottomLeft(c.XnMq());
            setUseGradient(c.XEMq());
            setGradientType(c.XtMq());
            setGradientColor(c.XsMq());
            // The map entry is copied only when the template has one under its own XsYq() key; it
            // is stored under this component's XsYq() key.
            if (xmjbQ.xrWbQ.containsKey(c.XsYq()))
            {
                xmjbQ.xrWbQ.put(XsYq(), xmjbQ.xrWbQ.get(c.XsYq()));
            }
        }
        // The core gets the outer size minus the side borders plus one. For example, width 200
        // with XGCq() of 1 on each side gives 200 - 1 - 1 + 1 = 199.
        xeEbQ.setWidthNHeight((xQrQ - getBorderLeft().XGCq() - getBorderRight().XGCq()) + 1.0d, (xRrQ - getBorderTop().XGCq() - getBorderBottom().XGCq()) + 1.0d);
    }

    public OZPageChartBase(OZPageChartBase comp, OZContainer p)
        : base(comp, p)
    {
        xUubQ = comp.xUubQ;
        xWubQ = comp.xWubQ;
        xZubQ = comp.xZubQ;
        xXubQ = comp.xXubQ;
        xYubQ = comp.xYubQ;
        x1ubQ = comp.x1ubQ;
        // The property is cloned against the new container first, because copyMe needs the clone
        // so that the copied core reads the new property and not the source's.
        xlmbQ = comp.xlmbQ.Clone(p);
        xeEbQ = comp.xeEbQ.copyMe(xlmbQ);
    }

    public OZPageChartBase(OZContainer p, CJDataInputStream ins, int version)
        : this(p, ins, version, null)
    {
        
    }

    public OZPageChartBase(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
        : base(p, ins, version, props)
    {
        // Without a property map, every setting is read here in the sequence writeMe produces. The
        // version checks supply defaults for fields that older streams lack, so the read order
        // must not change.
        if (props == null)
        {
            xUubQ = ins.readBoolean();
            if (version >= 3025)
            {
                // Streams at version 3025 or later carry full border and dash objects plus four
                // float dash offsets, in top, left, bottom, right order.
                setBorderTop(new OZBorderThick(ins, version));
                setBorderLeft(new OZBorderThick(ins, version));
                setBorderBottom(new OZBorderThick(ins, version));
                setBorderRight(new OZBorderThick(ins, version));
                setBorderDashTop(new OZStrokeDash(ins, version));
                setBorderDashLeft(new OZStrokeDash(ins, version));
                setBorderDashBottom(new OZStrokeDash(ins, version));
                setBorderDashRight(new OZStrokeDash(ins, version));
                setBorderDashOffsetTop((double)zyuZ.readFloat_CPP(ins));
                setBorderDashOffsetLeft((double)zyuZ.readFloat_CPP(ins));
                setBorderDashOffsetBottom((double)zyuZ.readFloat_CPP(ins));
                setBorderDashOffsetRight((double)zyuZ.readFloat_CPP(ins));
            }
            else
            {
                // Older streams hold only four float thicknesses, again top, left, bottom, right;
                // dashes and offsets fall back to the constructor defaults.
                setBorderTop(new OZBorderThick((double)zyuZ.readFloat_CPP(ins)));
                setBorderLeft(new OZBorderThick((double)zyuZ.readFloat_CPP(ins)));
                setBorderBottom(new OZBorderThick((double)zyuZ.readFloat_CPP(ins)));
                setBorderRight(new OZBorderThick((double)zyuZ.readFloat_CPP(ins)));
                setBorderDashTop(new OZStrokeDash(""));
                setBorderDashLeft(new OZStrokeDash(""));
                setBorderDashBottom(new OZStrokeDash(""));
                setBorderDashRight(new OZStrokeDash(""));
                setBorderDashOffsetTop(double.NaN);
                setBorderDashOffsetLeft(double.NaN);
                setBorderDashOffsetBottom(double.NaN);
                setBorderDashOffsetRight(double.NaN);
            }
            // Gradient settings exist from version 3026. Before that, gradient is off, with type 6
            // and white, matching the template constructor.
            if (version >= 3026)
            {
                setUseGradient(ins.readBoolean());
                setGradientType(ins.readInt());
                setGradientColor(zyuZ.itoRGB(ins.readInt()));
            }
            else
            {
                setUseGradient(false);
                setGradientType(6);
                setGradientColor(zyuZ.RGB(255, 255, 255));
            }
            if (version >= 5027)
            {
                xWubQ = zyuZ.itoRGB(ins.readInt());
                xZubQ = zyuZ.itoRGB(ins.readInt());
                xXubQ = zyuZ.itoRGB(ins.readInt());
                xYubQ = zyuZ.itoRGB(ins.readInt());
            }
            else
            {
                // Streams older than 5027 store one line colour, which is applied to all four
                // sides.
                xWubQ = zyuZ.itoRGB(ins.readInt());
                xZubQ = xWubQ;
                xXubQ = xWubQ;
                xYubQ = xWubQ;
            }
            // The fill colour is read in both version branches.
            x1ubQ = zyuZ.itoRGB(ins.readInt());
            xlmbQ = new ChartProperty(xmjbQ, xmjbQ.xUzbQ, p, ins, version);
            // Exactly 13 label components are appended to xlmbQ.xTzbQ. The writers emit indices 0
            // to 12, so the counts must stay equal.
            for (int i = 0; i < 13; i++)
            {
                xlmbQ.xTzbQ.Add(new ChartLabelComponent(p, ins, version, props, xlmbQ));
            }
            // Only streams below 3010 carry these extra chart settings, and the thresholds add
            // them cumulatively. For example, version 3007 reads the gap values and the outline
            // block but not the auto-axis value.
            if (version < 3010)
            {
                if (version >= 3003)
                {
                    xlmbQ.setGapBar(ins.readInt());
                    xlmbQ.setGapInnerBar(zyuZ.readFloat_CPP(ins));
                }
                if (version >= 3007)
                {
                    xlmbQ.setOutLine(ins.readBoolean());
                    xlmbQ.setGradientColorDepth(ins.readInt());
                    xlmbQ.setOutLineColorDepth(ins.readInt());
                    xlmbQ.setGradientType(ins.readInt());
                    xlmbQ.XmOq().setList(ins.readUTF2());
                    xlmbQ.setPieXYRatioPercent(ins.readInt());
                }
                if (version >= 3008)
                {
                    xlmbQ.setAutoAxisValue(ins.readInt());
                }
            }
            // Corner radii appear only from version 6087; earlier streams get the XFCq() default
            // for all four corners.
            if (version >= 6087)
            {
                setBorderRadiusTopLeft(new OZBorderRadius(ins, version));
                setBorderRadiusTopRight(new OZBorderRadius(ins, version));
                setBorderRadiusBottomRight(new OZBorderRadius(ins, version));
                setBorderRadiusBottomLeft(new OZBorderRadius(ins, version));
            }
            else
            {
                setBorderRadiusTopLeft(OZBorderRadius.XFCq());
                setBorderRadiusTopRight(OZBorderRadius.XFCq());
                setBorderRadiusBottomRight(OZBorderRadius.XFCq());
                setBorderRadiusBottomLeft(OZBorderRadius.XFCq());
            }
        }
        else
        {
            // In this branch, borders, dashes and gradient are not read from the stream here. Only
            // corners missing from xmKbQ get the XFCq() default. The rest mirrors writeMeEx: clip
            // flag, five colours, ChartProperty, then 13 labels.
            if (!xmKbQ.ContainKey(xJJbQ))
            {
                setBorderRadiusTopLeft(OZBorderRadius.XFCq());
            }
            if (!xmKbQ.ContainKey(xKJbQ))
            {
                setBorderRadiusTopRight(OZBorderRadius.XFCq());
            }
            if (!xmKbQ.ContainKey(xLJbQ))
            {
                setBorderRadiusBottomRight(OZBorderRadius.XFCq());
            }
            if (!xmKbQ.ContainKey(xMJbQ))
            {
                setBorderRadiusBottomLeft(OZBorderRadius.XFCq());
            }
            xUubQ = ins.readBoolean();
            if (version >= 5027)
            {
                xWubQ = zyuZ.itoRGB(ins.readInt());
                xZubQ = zyuZ.itoRGB(ins.readInt());
                xXubQ = zyuZ.itoRGB(ins.readInt());
                xYubQ = zyuZ.itoRGB(ins.readInt());
            }
            else
            {
                xWubQ = zyuZ.itoRGB(ins.readInt());
                xZubQ = xWubQ;
                xXubQ = xWubQ;
                xYubQ = xWubQ;
            }
            x1ubQ = zyuZ.itoRGB(ins.readInt());
            xlmbQ = new ChartProperty(xmjbQ, xmjbQ.xUzbQ, p, ins, version);
            for (int i = 0; i < 13; i++)
            {
                xlmbQ.xTzbQ.Add(new ChartLabelComponent(p, ins, version, props, xlmbQ));
            }
        }
        // A stream-built instance has no core. The paint, resize, setShowData, setStyle and IsR3D
        // methods, and the mouse methods once enabled, all dereference xeEbQ, so it has to be
        // assigned before they run.
        xeEbQ = null;
    }
    #endregion

    #region Method
    /*
     * 
     * Source File Name:   OZPageChartBase.setClip
     */
    public override void setClip(Boolean b)
    {
        xUubQ = b;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.isClip
     */
    public override Boolean isClip()
    {
        return xUubQ;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setLeftLineColor
     */
    public void setLeftLineColor(int color)
    {
        xWubQ = color;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.getLeftLineColor
     */
    public int getLeftLineColor()
    {
        return xWubQ;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setRightLineColor
     */
    public void setRightLineColor(int color)
    {
        xZubQ = color;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.getRightLineColor
     */
    public int getRightLineColor()
    {
        return xZubQ;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setTopLineColor
     */
    public void setTopLineColor(int color)
    {
        xXubQ = color;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.getTopLineColor
     */
    public int getTopLineColor()
    {
        return xXubQ;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setBottomLineColor
     */
    public void setBottomLineColor(int color)
    {
        xYubQ = color;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.getBottomLineColor
     */
    public int getBottomLineColor()
    {
        return xYubQ;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setFillColor
     */
    public override void setFillColor(int color)
    {
        x1ubQ = color;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.getFillColor
     */
    public override int getFillColor()
    {
        return x1ubQ;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setEditMode
     */
    public static void setEditMode(Boolean b)
    {
        // The flag is static, so this switches mouse forwarding for every instance at once.
        xdEbQ = b;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.XhYq
     */
    public static Boolean XhYq()
    {
        return xdEbQ;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.paintMySelf_Bind
     */
    public void paintMySelf_Bind(OZCDC pDC)
    {
        // Applies a pending remake at origin (0, 0) and draws nothing. It then fires the x3HbQ
        // event only when a non-empty string is stored under that key.
        if (xeEbQ.isRemake())
        {
            xeEbQ.ApplyRemake(pDC, 0d, 0d);
            if (xmKbQ.ContainKey(x3HbQ))
            {
                String a = xmKbQ.GetString(x3HbQ);
                if (JavaStringMethods.length(a) != 0)
                {
                    _OnEvent(x3HbQ);
                }
            }
        }
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.paintMySelf
     */
    public override void paintMySelf(OZCDC pDC, double x, double y)
    {
        // Order matters: the fill goes first, the core draws over it, and the frame is drawn last
        // on top.
        paintBackground(pDC, x, y);
        paintContents(pDC, x, y);
        paintFrame(pDC, x, y);
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.paintBackground
     */
    public void paintBackground(OZCDC pDC, double x, double y)
    {
        // This is the same remake step as paintMySelf_Bind, but at the paint position, so a remake
        // requested since the last paint is applied before drawing.
        if (xeEbQ.isRemake())
        {
            xeEbQ.ApplyRemake(pDC, x, y);
            if (xmKbQ.ContainKey(x3HbQ))
            {
                String a = xmKbQ.GetString(x3HbQ);
                if (JavaStringMethods.length(a) != 0)
                {
                    _OnEvent(x3HbQ);
                }
            }
        }
        // A transparent component skips both the gradient and the solid fill.
        if (!isTransparent())
        {
            object o = null;
            Boolean flag = false;
            OZBorderRadius XpMq = this.XpMq();
            OZBorderRadius XqMq = this.XqMq();
            OZBorderRadius XoMq = this.XoMq();
            OZBorderRadius XnMq = this.XnMq();
            // A rounded clip is used only when at least one corner has both width and height above
            // zero. A 5×0 corner, for example, does not count.
            if ((XpMq.GetWidth() > 0.0d && XpMq.GetHeight() > 0.0d) || ((XqMq.GetWidth() > 0.0d && XqMq.GetHeight() > 0.0d) || ((XoMq.GetWidth() > 0.0d && XoMq.GetHeight() > 0.0d) || (XnMq.GetWidth() > 0.0d && XnMq.GetHeight() > 0.0d))))
            {
                // flag records whether the frame clip actually started; clipEndFrame is called
                // only in that case.
                flag = pDC.clipStartFrame(false, ref o, 1, x, y, xQrQ, xRrQ, getBorderLeft(), getBorderTop(), getBorderRight(), getBorderBottom(), XgMq(), XmMq(), XlMq(), XfMq(), XpMq, XqMq, XoMq, XnMq);
            }
            // With the gradient on but type 0, nothing is filled at all, not even the solid
            // colour.
            if (XEMq())
            {
                int a = XsMq();
                int b = XtMq();
                if (b != 0)
                {
                    // b & xfEbQ is passed as the gradient kind. If b shares any bit with the mask
                    // 4294901760L, the gradient colour comes first and the fill colour second;
                    // otherwise the order is reversed. Alpha is always 255.
                    pDC.Gradient(x, y, xQrQ, xRrQ, b & xfEbQ, (b & 4294901760L) != 0L ? a : x1ubQ, (b & 4294901760L) != 0L ? x1ubQ : a, 255);
                }
            }
            else
            {
                pDC.FillSolidRect(x, y, xQrQ, xRrQ, x1ubQ);
            }
            if (flag)
            {
                pDC.clipEndFrame(o);
            }
        }
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.paintContents
     */
    public virtual void paintContents(OZCDC pDC, double x, double y)
    {
        // A non-empty string under x8HbQ triggers a draw event through ViewerContext.InvokeUI
        // before the core paints. x9HbQ does the same afterwards.
        if (xmKbQ.ContainKey(x8HbQ))
        {
            String text = xmKbQ.GetString(x8HbQ);
            if (JavaStringMethods.length(text) != 0)
            {
                ViewerContext.InvokeUI(() => {
                    _OnDrawEvent(x8HbQ, pDC, x, y);
                });
            }
        }
        object o = null;
        // o stays null when clipping is off, which is what skips EndClipping below.
        if (isClip())
        {
            o = StartClipping(pDC, x, y);
        }
        // The origin shifts so the core draws inside the left and top borders. The next offset
        // undoes exactly the same amount; for example, x = 10 with a left border of 1 gives -11,
        // then +11. Without the pair, everything drawn later would stay shifted.
        pDC.OffsetWindowOrg(-(x + getBorderLeft().XGCq()), -(y + getBorderTop().XGCq()));
        xeEbQ.paintMySelf(pDC, x, y);
        pDC.OffsetWindowOrg(x + getBorderLeft().XGCq(), y + getBorderTop().XGCq());
        if (o != null)
        {
            EndClipping(o, pDC);
        }
        if (xmKbQ.ContainKey(x9HbQ))
        {
            String text = xmKbQ.GetString(x9HbQ);
            if (JavaStringMethods.length(text) != 0)
            {
                ViewerContext.InvokeUI(() => {
                    _OnDrawEvent(x9HbQ, pDC, x, y);
                });
            }
        }
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.paintFrame
     */
    public void paintFrame(OZCDC pDC, double x, double y)
    {
        // Side arguments go in left, top, right, bottom order for thickness, dash, offset and
        // colour, followed by the radii top-left, top-right, bottom-right, bottom-left.
        pDC.paintFrame(1, x, y, xQrQ, xRrQ, getBorderLeft(), getBorderTop(), getBorderRight(), getBorderBottom(), XgMq(), XmMq(), XlMq(), XfMq(), XiMq(), XkMq(), XjMq(), XhMq(), getLeftLineColor(), getTopLineColor(), getRightLineColor(), getBottomLineColor(), XpMq(), XqMq(), XoMq(), XnMq());
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setHeight
     */
    public override void setHeight(double height)
    {
        // The base setter runs first. The core then gets the new height together with the stored
        // width xQrQ, using the same border-minus-plus-one rule as the constructor.
        base.setHeight(height);
        xeEbQ.setWidthNHeight((xQrQ - getBorderLeft().XGCq() - getBorderRight().XGCq()) + 1.0d, (height - getBorderTop().XGCq() - getBorderBottom().XGCq()) + 1.0d);
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setWidth
     */
    public override void setWidth(double width)
    {
        base.setWidth(width);
        // This mirrors setHeight: the new width is paired with the stored height xRrQ.
        xeEbQ.setWidthNHeight((width - getBorderLeft().XGCq() - getBorderRight().XGCq()) + 1.0d, (xRrQ - getBorderTop().XGCq() - getBorderBottom().XGCq()) + 1.0d);
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setWidthNHeight
     */
    public void setWidthNHeight(double width, double height)
    {
        // The base setters are used instead of the overrides, so the core is resized once, with
        // both new values.
        base.setWidth(width);
        base.setHeight(height);
        xeEbQ.setWidthNHeight((width - getBorderLeft().XGCq() - getBorderRight().XGCq()) + 1.0d, (height - getBorderTop().XGCq() - getBorderBottom().XGCq()) + 1.0d);
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setShowData
     */
    public void setShowData(Boolean b)
    {
        // The core is asked to remake, and the paint methods apply a remake whenever isRemake
        // reports one pending.
        xlmbQ.setShowData(b);
        xeEbQ.reMake();
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.setStyle
     */
    public void setStyle(int s)
    {
        xlmbQ.setStyle(s);
        // A style change goes through reStyle rather than reMake.
        xeEbQ.reStyle();
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.XiDq
     */
    public int XiDq()
    {
        return xlmbQ.XiDq();
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.getStyleString
     */
    public String getStyleString(int nValue)
    {
        // Looks the number up in the static ChartProperty.xbEbQ table shared by all charts. An
        // unknown number returns the initial empty text.
        String text = "";
        if (ChartProperty.xbEbQ.containsKey(nValue))
        {
            text = ChartProperty.xbEbQ.get(nValue);
        }
        return text;
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.XeSq
     */
    public Boolean XeSq()
    {
        return xlmbQ.XeSq();
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.IsR3D
     */
    public Boolean IsR3D()
    {
        return xeEbQ.IsR3D();
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.mouseClicked
     */
    public void mouseClicked(IntPoint p, int clickCount, Boolean isShiftDown)
    {
        // Each mouse method returns at once unless the static edit flag is set.
        if (!xdEbQ)
        {
            return;
        }
        xeEbQ.mouseClicked(p, clickCount, isShiftDown);
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.mousePressed
     */
    public void mousePressed(IntPoint p)
    {
        if (!xdEbQ)
        {
            return;
        }
        xeEbQ.mousePressed(p);
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.mouseDragged
     */
    public void mouseDragged(IntPoint p)
    {
        if (!xdEbQ)
        {
            return;
        }
        xeEbQ.mouseDragged(p);
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.writeMe
     */
    public override void writeMe(CJDataOutputStream os, int version)
    {
        // Writes the full layout whatever the version argument; version is only passed on to
        // sub-objects. The sequence matches what the no-map stream constructor reads at version
        // 6087 or later.
        base.writeMe(os, version);
        os.writeBoolean(xUubQ);
        getBorderTop().writeMe(os, version);
        getBorderLeft().writeMe(os, version);
        getBorderBottom().writeMe(os, version);
        getBorderRight().writeMe(os, version);
        XmMq().writeMe(os, version);
        XgMq().writeMe(os, version);
        XfMq().writeMe(os, version);
        XlMq().writeMe(os, version);
        // Dash offsets are narrowed from double to float, top, left, bottom, right.
        zyuZ.writeFloat_CPP(os, (float)XkMq());
        zyuZ.writeFloat_CPP(os, (float)XiMq());
        zyuZ.writeFloat_CPP(os, (float)XhMq());
        zyuZ.writeFloat_CPP(os, (float)XjMq());
        os.writeBoolean(XEMq());
        os.writeInt(XtMq());
        os.writeInt(zyuZ.RGBtoi(XsMq()));
        // Colours go out left, right, top, bottom, then fill, matching both readers.
        os.writeInt(zyuZ.RGBtoi(xWubQ));
        os.writeInt(zyuZ.RGBtoi(xZubQ));
        os.writeInt(zyuZ.RGBtoi(xXubQ));
        os.writeInt(zyuZ.RGBtoi(xYubQ));
        os.writeInt(zyuZ.RGBtoi(x1ubQ));
        xlmbQ.writeMe(os, version);
        for (int i = 0; i < 13; i++)
        {
            xlmbQ.xTzbQ.GetAt(i).writeMe(os, version);
        }
        XpMq().writeMe(os, version);
        XqMq().writeMe(os, version);
        XoMq().writeMe(os, version);
        XnMq().writeMe(os, version);
    }

    /*
     * 
     * Source File Name:   OZPageChartBase.writeMeEx
     */
    public override void writeMeEx(CJDataOutputStream os, IntMap<OZProperty> props, int version)
    {
        // Mirrors the property-map branch of the stream constructor: clip flag, five colours,
        // ChartProperty and 13 label entries.
        base.writeMeEx(os, props, version);
        os.writeBoolean(xUubQ);
        os.writeInt(zyuZ.RGBtoi(xWubQ));
        os.writeInt(zyuZ.RGBtoi(xZubQ));
        os.writeInt(zyuZ.RGBtoi(xXubQ));
        os.writeInt(zyuZ.RGBtoi(xYubQ));
        os.writeInt(zyuZ.RGBtoi(x1ubQ));
        xlmbQ.writeMe(os, version);
        for (int i = 0; i < 13; i++)
        {
            (xlmbQ.xTzbQ.GetAt(i) as OZPageChartBase).writeMeEx(os, props, version);
        }
    }

    #region Variable Method
    public void setBorderTop(OZBorderThick i)
    {
        // PutObject's result is stored back into xmKbQ. Every setter below follows the same
        // pattern, so the returned map replaces the old reference.
        xmKbQ = xmKbQ.PutObject(xpFbQ, i);
    }

    public OZBorderThick getBorderTop()
    {
        return (OZBorderThick)xmKbQ.GetObject(xpFbQ);
    }

    public void setBorderLeft(OZBorderThick i)
    {
        xmKbQ = xmKbQ.PutObject(xoFbQ, i);
    }

    public OZBorderThick getBorderLeft()
    {
        return (OZBorderThick)xmKbQ.GetObject(xoFbQ);
    }

    public void setBorderBottom(OZBorderThick i)
    {
        xmKbQ = xmKbQ.PutObject(xrFbQ, i);
    }

    public OZBorderThick getBorderBottom()
    {
        return (OZBorderThick)xmKbQ.GetObject(xrFbQ);
    }

    public void setBorderRight(OZBorderThick i)
    {
        xmKbQ = xmKbQ.PutObject(xqFbQ, i);
    }

    public OZBorderThick getBorderRight()
    {
        return (OZBorderThick)xmKbQ.GetObject(xqFbQ);
    }

    public void setBorderDashTop(OZStrokeDash i)
    {
        xmKbQ = xmKbQ.PutObject(xEFbQ, i);
    }

    /// <summary>
    /// The dash getters map as XmMq top, XgMq left, XfMq bottom and XlMq right.
    /// </summary>
    public OZStrokeDash XmMq()
    {
        return (OZStrokeDash)xmKbQ.GetObject(xEFbQ);
    }

    public void setBorderDashLeft(OZStrokeDash i)
    {
        xmKbQ = xmKbQ.PutObject(xDFbQ, i);
    }

    public OZStrokeDash XgMq()
    {
        return (OZStrokeDash)xmKbQ.GetObject(xDFbQ);
    }

    public void setBorderDashBottom(OZStrokeDash i)
    {
        xmKbQ = xmKbQ.PutObject(xGFbQ, i);
    }

    public OZStrokeDash XfMq()
    {
        return (OZStrokeDash)xmKbQ.GetObject(xGFbQ);
    }

    public void setBorderDashRight(OZStrokeDash i)
    {
        xmKbQ = xmKbQ.PutObject(xFFbQ, i);
    }

    public OZStrokeDash XlMq()
    {
        return (OZStrokeDash)xmKbQ.GetObject(xFFbQ);
    }

    public void setBorderDashOffsetTop(double i)
    {
        xmKbQ = xmKbQ.PutFloat(xIFbQ, i);
    }

    /// <summary>
    /// The offset getters map as XkMq top, XiMq left, XhMq bottom and XjMq right.
    /// </summary>
    public double XkMq()
    {
        return xmKbQ.GetFloat(xIFbQ);
    }

    public void setBorderDashOffsetLeft(double i)
    {
        xmKbQ = xmKbQ.PutFloat(xHFbQ, i);
    }

    public double XiMq()
    {
        return xmKbQ.GetFloat(xHFbQ);
    }

    public void setBorderDashOffsetBottom(double i)
    {
        xmKbQ = xmKbQ.PutFloat(xKFbQ, i);
    }

    public double XhMq()
    {
        return xmKbQ.GetFloat(xKFbQ);
    }

    public void setBorderDashOffsetRight(double i)
    {
        xmKbQ = xmKbQ.PutFloat(xJFbQ, i);
    }

    public double XjMq()
    {
        return xmKbQ.GetFloat(xJFbQ);
    }

    /// <summary>
    /// The radius getters map as XpMq top-left, XqMq top-right, XoMq bottom-right and XnMq
    /// bottom-left.
    /// </summary>
    public OZBorderRadius XpMq()
    {
        return (OZBorderRadius)xmKbQ.GetObject(xJJbQ);
    }

    public void setBorderRadiusTopLeft(OZBorderRadius i)
    {
        xmKbQ = xmKbQ.PutObject(xJJbQ, i);
    }

    public OZBorderRadius XqMq()
    {
        return (OZBorderRadius)xmKbQ.GetObject(xKJbQ);
    }

    public void setBorderRadiusTopRight(OZBorderRadius i)
    {
        xmKbQ = xmKbQ.PutObject(xKJbQ, i);
    }

    public OZBorderRadius XoMq()
    {
        return (OZBorderRadius)xmKbQ.GetObject(xLJbQ);
    }

    public void setBorderRadiusBottomRight(OZBorderRadius i)
    {
        xmKbQ = xmKbQ.PutObject(xLJbQ, i);
    }

    public OZBorderRadius XnMq()
    {
        return (OZBorderRadius)xmKbQ.GetObject(xMJbQ);
    }

    public void setBorderRadiusBottomLeft(OZBorderRadius i)
    {
        xmKbQ = xmKbQ.PutObject(xMJbQ, i);
    }

    public void setUseGradient(Boolean b)
    {
        xmKbQ = xmKbQ.PutBool(xLFbQ, b);
    }

    /// <summary>
    /// XEMq, XtMq and XsMq read back the gradient switch, type and colour used by paintBackground
    /// and writeMe.
    /// </summary>
    public Boolean XEMq()
    {
        return xmKbQ.GetBool(xLFbQ);
    }

    public void setGradientType(int i)
    {
        xmKbQ = xmKbQ.PutInt(xNFbQ, i);
    }

    public int XtMq()
    {
        return xmKbQ.GetInt(xNFbQ);
    }

    public void setGradientColor(int c)
    {
        xmKbQ = xmKbQ.PutColor(xMFbQ, c);
    }

    public int XsMq()
    {
        return xmKbQ.GetColor(xMFbQ);
    }
    #endregion

    #region Private Method
    /// <summary>
    /// Returns a two-element array for EndClipping. It is either true plus the frame token from
    /// clipStartFrame, or false plus the value SelectClipRect returned.
    /// </summary>
    private object StartClipping(OZCDC pDC, double x, double y)
    {
        if (isClip())
        {
            OZBorderRadius XpMq = this.XpMq();
            OZBorderRadius XqMq = this.XqMq();
            OZBorderRadius XoMq = this.XoMq();
            OZBorderRadius XnMq = this.XnMq();
            // This is the same any-rounded-corner test as paintBackground, here with
            // clipStartFrame's first argument true.
            if ((XpMq.GetWidth() > 0.0d && XpMq.GetHeight() > 0.0d) || ((XqMq.GetWidth() > 0.0d && XqMq.GetHeight() > 0.0d) || ((XoMq.GetWidth() > 0.0d && XoMq.GetHeight() > 0.0d) || (XnMq.GetWidth() > 0.0d && XnMq.GetHeight() > 0.0d))))
            {
                object damaged = null;
                Boolean flag = pDC.clipStartFrame(true, ref damaged, 1, x, y, xQrQ, xRrQ, getBorderLeft(), getBorderTop(), getBorderRight(), getBorderBottom(), XgMq(), XmMq(), XlMq(), XfMq(), XpMq, XqMq, XoMq, XnMq);
                if (flag)
                {
                    object[] objects = new object[2] { flag, damaged };
                    return objects;
                }
            }
        }
        // The rectangle fallback covers the outer bounds. It is used when no corner is rounded or
        // when the frame clip did not start.
        object[] @object = new object[] { false, pDC.SelectClipRect(new zbjZ(x, y, x + xQrQ, y + xRrQ)) };
        return @object;
    }

    private void EndClipping(object o, OZCDC pDC)
    {
        // The first element chooses how to undo: end the frame clip, or select the saved rectangle
        // value again.
        object[] objects = (object[])o;
        if ((Boolean)objects[0])
        {
            pDC.clipEndFrame(objects[1]);
            return;
        }
        pDC.SelectClipRect((zbjZ)objects[1]);
    }
    #endregion 
    #endregion
}
