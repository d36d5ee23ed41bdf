/*
 * Builds and keeps the drawable form of one chart, from a chart property and a data model, and
 * handles mouse rotation and zoom when the property's X7Rq flag is set. Changes to style or size
 * only mark the chart for rebuilding and drop the current layers and tooltip store; ApplyRemake
 * later rebuilds them through paintBasic, which picks a painter by chart type and flags.
 * paintMySelf only draws what that rebuild produced. writeMe and the stream constructor store and
 * read the model and the last mouse position in the same order.
 */
using oz.client.shape.chart.cmd;
using oz.client.util;
using common.io;
using System;

class ChartRootUnitShape : IChartCore
{
    private bool deleteProp;

    private ChartProperty chartProperty;

    private OZDefaultChartModel model;

    /// <summary>
    /// True while the layers and tooltip store are out of date; only ApplyRemake clears it.
    /// </summary>
    private bool needRemake;

    /// <summary>
    /// Mirrors chartProperty.X7Rq(), read again by reStyle; it enables the mouse handlers and the
    /// XIIq call before tooltip lookups.
    /// </summary>
    private bool rotate3D;

    private ChartToolTipStore tooltipStore;

    /// <summary>
    /// Last pointer position used as the start of a rotation drag; it is also serialized, as a
    /// float.
    /// </summary>
    private double lastMouseX;

    private double lastMouseY;

    /// <summary>
    /// Non-null only in rotation mode; reStyle replaces it with a new ChartMatrix3D.
    /// </summary>
    private ChartMatrix3D rotationMatrix;

    /// <summary>
    /// Screen area that accepts rotation input; it is assigned only in paintBasic's X7Rq branch.
    /// </summary>
    private IntRect chartRect;

    /// <summary>
    /// Layer set built by paintBasic; it is null after reMake until the next ApplyRemake.
    /// </summary>
    public ChartLayers xrmbQ;

    /// <summary>
    /// Chart size, with the width in xGibQ and the height in xHibQ, as set by setWidthNHeight.
    /// </summary>
    public OZSize xhsQ = new OZSize();

    /// <summary>
    /// Cached script wrapper; xqmbQ records the script host it was made for.
    /// </summary>
    protected object xpmbQ;

    protected ScriptHost xqmbQ;

    public ChartRootUnitShape(ChartProperty p, OZDefaultChartModel m)
        : this(p, m, false)
    {
    }

    /// <summary>
    /// reStyle runs last, so it sets rotate3D and rotationMatrix again and drops any layers before
    /// the first ApplyRemake.
    /// </summary>
    public ChartRootUnitShape(ChartProperty p, OZDefaultChartModel m, bool deleteProperty)
    {
        model = m;
        chartProperty = p;
        deleteProp = deleteProperty;
        needRemake = true;
        rotate3D = p.X7Rq();
        lastMouseX = 0.0;
        lastMouseY = 0.0;
        xrmbQ = null;
        tooltipStore = null;
        rotationMatrix = null;
        chartRect = null;
        reStyle();
    }

    /// <summary>
    /// Copies state from another instance: the model is cloned, and the rotation matrix, layers and
    /// chart area start empty. The copy is rebuilt on its next ApplyRemake.
    /// </summary>
    public ChartRootUnitShape(ChartProperty p, ChartRootUnitShape comp)
    {
        model = comp.model.Clone();
        deleteProp = true;
        needRemake = true;
        rotate3D = comp.rotate3D;
        chartProperty = p;
        xhsQ = comp.xhsQ;
        lastMouseX = comp.lastMouseX;
        lastMouseY = comp.lastMouseY;
        xrmbQ = null;
        tooltipStore = null;
        rotationMatrix = null;
        chartRect = null;
        reStyle();
    }

    /// <summary>
    /// Reads data in the order writeMe writes it: the model type number, the model's own data, then
    /// two floats for the last mouse position.
    /// </summary>
    public ChartRootUnitShape(ChartProperty p, CJDataInputStream ins, int version)
    {
        chartProperty = p;
        int modelType = ins.readInt();
        int type = modelType;
        // Model types 1 to 5, 11 and 12 are handled; any other number leaves model unset.
        switch (type)
        {
            case 1:
                model = new OZChartModel1(ins, version);
                break;
            case 2:
                model = new OZChartModel2(ins, version);
                break;
            case 3:
                model = new OZChartModel3(ins, version);
                break;
            case 4:
                model = new OZChartModel4(ins, version);
                break;
            case 5:
                model = new OZChartModel5(ins, version);
                break;
            case 11:
                model = new OZChartModel_DoubleBind(ins, version);
                break;
            case 12:
                model = new OZChartModel_DoubleBind2(ins, version);
                break;
        }
        lastMouseX = zyuZ.readFloat_CPP(ins);
        lastMouseY = zyuZ.readFloat_CPP(ins);
        rotate3D = chartProperty.X7Rq();
        xrmbQ = null;
        tooltipStore = null;
        rotationMatrix = null;
        chartRect = null;
        needRemake = true;
        reStyle();
        deleteProp = true;
    }

    /// <summary>
    /// In rotation mode the store's XIIq is called before matching rectangles are added to arr;
    /// with no store, arr is left unchanged.
    /// </summary>
    public void getTooltipDataInRect(zbjZ rect, OZList<IChartToolTip> arr)
    {
        if (tooltipStore != null)
        {
            if (rotate3D)
            {
                tooltipStore.XIIq();
            }
            tooltipStore.getTooltipDataInRect(rect, arr);
        }
    }

    public void mousePressed(IntPoint p)
    {
        // chartRect is assigned only in paintBasic, so this and the other mouse handlers expect
        // ApplyRemake to have run in rotation mode.
        if (rotate3D && chartRect.PtInRect(p))
        {
            lastMouseX = p.xT3Q;
            lastMouseY = p.xU3Q;
        }
    }

    public ChartDataPoint getTooltipData(double x, double y)
    {
        return getTooltipData(x, y, 0.0);
    }

    public ChartDataPoint getTooltipData(double x, double y, double X_offset)
    {
        if (tooltipStore == null)
        {
            return null;
        }
        if (rotate3D)
        {
            tooltipStore.XIIq();
        }
        return tooltipStore.getData(x, y);
    }

    public void mouseClicked(IntPoint p, int clickCount, bool isShiftDown)
    {
        // A double click inside the chart scales xxpbQ: with shift it is multiplied by 0.9,
        // otherwise by 1.1, so 1.0 becomes 1.1 and then 1.21.
        if (rotate3D && clickCount == 2 && chartRect.PtInRect(p))
        {
            if (isShiftDown)
            {
                xrmbQ.xxpbQ *= 0.9;
            }
            else
            {
                xrmbQ.xxpbQ *= 1.1;
            }
        }
    }

    public void mouseDragged(IntPoint p)
    {
        if (rotate3D && chartRect.PtInRect(p))
        {
            rotationMatrix.XSIq();
            // Vertical movement is scaled by xGibQ and horizontal movement by xHibQ, and 360
            // degrees spans the full size. With xGibQ 200 and the pointer moving from y 100 to y
            // 50, angle is 50*360/200 = 90, so xrot gets -90.
            double angle = (lastMouseY - p.xU3Q) * 360.0 / xhsQ.xGibQ;
            double rot = (p.xT3Q - lastMouseX) * 360.0 / xhsQ.xHibQ;
            rotationMatrix.xrot(0.0 - angle);
            rotationMatrix.yrot(rot);
            // The matrix is reset by XSIq each time, so each drag step applies only its own change
            // to the layers' xypbQ.
            xrmbQ.xypbQ.mult(rotationMatrix);
            lastMouseX = p.xT3Q;
            lastMouseY = p.xU3Q;
        }
    }

    public void ApplyRemake(OZCDC pDC, double x, double y)
    {
        ApplyRemake(pDC, x, y, 0.0);
    }

    /// <summary>
    /// Rebuilds only when needRemake is set. Exceptions from paintBasic are logged and dropped, and
    /// the false result for an unhandled type is ignored.
    /// </summary>
    public void ApplyRemake(OZCDC pDC, double x, double y, double xExtend)
    {
        if (needRemake)
        {
            try
            {
                paintBasic(pDC, x, y, xExtend);
            }
            catch (ViewerException ex)
            {
                ViewerException.printStackTrace_Debug(ex);
            }
            catch (Exception ex2)
            {
                ViewerException.printStackTrace_Debug(ex2);
            }
        }
        // Cleared even after a failure, so no new attempt is made until reMake, reStyle or
        // setWidthNHeight sets it again.
        needRemake = false;
    }

    public void paintMySelf(OZCDC pDC, double x, double y)
    {
        paintMySelf(pDC, x, y, 0.0, 0.0);
    }

    public void paintMySelf(OZCDC pDC, double x, double y, double xExtend)
    {
        paintMySelf(pDC, x, y, xExtend, 0.0);
    }

    /// <summary>
    /// Draws nothing if no layers exist, for example after reMake and before the next ApplyRemake.
    /// </summary>
    public void paintMySelf(OZCDC pDC, double x, double y, double xExtend, double X_offset)
    {
        if (xrmbQ != null)
        {
            xrmbQ.paintShape(pDC, X_offset);
            xrmbQ.paintSelected(pDC);
        }
    }

    public void reMake()
    {
        needRemake = true;
        clearShapes();
    }

    public IChartCore copyMe(ChartProperty p)
    {
        return new ChartRootUnitShape(p, this);
    }

    public ChartProperty GetChartProperty()
    {
        return chartProperty;
    }

    /// <summary>
    /// Reads the rotation flag again and starts a new matrix, which drops any rotation collected so
    /// far, then marks the chart for rebuilding.
    /// </summary>
    public void reStyle()
    {
        if (rotationMatrix != null)
        {
            rotationMatrix = null;
        }
        rotate3D = chartProperty.X7Rq();
        if (rotate3D)
        {
            rotationMatrix = new ChartMatrix3D();
        }
        else
        {
            rotationMatrix = null;
        }
        reMake();
    }

    public bool IsR3D()
    {
        return rotate3D;
    }

    /// <summary>
    /// A size change needs a full rebuild, because painters and the rotation math read xhsQ.
    /// </summary>
    public void setWidthNHeight(double width, double height)
    {
        xhsQ.xGibQ = width;
        xhsQ.xHibQ = height;
        reMake();
    }

    public bool isRemake()
    {
        return needRemake;
    }

    /// <summary>
    /// The mouse position is narrowed from double to float, so a value read back may differ
    /// slightly.
    /// </summary>
    public void writeMe(CJDataOutputStream os, int version)
    {
        os.writeInt(model.getType());
        model.writeMe(os, version);
        zyuZ.writeFloat_CPP(os, (float)lastMouseX);
        zyuZ.writeFloat_CPP(os, (float)lastMouseY);
    }

    public OZDefaultChartModel getModel()
    {
        return model;
    }

    private void clearShapes()
    {
        removeShapes(bDeleted: false);
    }

    /// <summary>
    /// Drops the tooltip store and layers. Unless bDeleted is set, the property's link and tooltip
    /// usage flags are also reset.
    /// </summary>
    private void removeShapes(bool bDeleted)
    {
        if (tooltipStore != null)
        {
            tooltipStore = null;
        }
        if (xrmbQ != null)
        {
            xrmbQ = null;
        }
        if (chartProperty != null && !bDeleted)
        {
            chartProperty.SetUsedLink(false);
            chartProperty.SetUsedTooltip(false);
        }
    }

    private void createShapes()
    {
        xrmbQ = new ChartLayers(chartProperty.X7Rq());
        tooltipStore = new ChartToolTipStore();
    }

    /// <summary>
    /// The drawing context is stored on the property before the painter is built. Fresh layers and
    /// a fresh tooltip store are made so that nothing from an earlier build remains.
    /// </summary>
    private bool paintBasic(OZCDC pDC, double x, double y, double xExtend)
    {
        chartProperty.xFmbQ = pDC;
        clearShapes();
        createShapes();
        int chartType = chartProperty.XiDq();
        // Extra width xExtend reaches the layers only when none of XQRq, XzRq, X7Rq and XFRq is
        // set.
        if (!chartProperty.XQRq() && !chartProperty.XzRq() && !chartProperty.X7Rq() && !chartProperty.XFRq())
        {
            if (chartType <= 600 || chartType % 10 != 3 || ((chartType < 100 || chartType > 300) && chartType % 10 == 3 && (chartType >= 100 || (chartType % 10 != 6 && chartType % 10 != 7))))
            {
                xrmbQ.xBpbQ = xExtend;
            }
        }
        OZChart_basic painter = null;
        // XFRq wins over X7Rq, and both win over any chart type.
        if (chartProperty.XFRq())
        {
            painter = new zvjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
        }
        else if (chartProperty.X7Rq())
        {
            if (chartRect != null)
            {
                chartRect = null;
            }
            // The chart area runs from (x, y) to (x + width, y + height), cut to ints; for
            // example, x 10.7 with width 100 gives left 10 and right 110.
            chartRect = new IntRect((int)x, (int)y, (int)(x + xhsQ.xGibQ), (int)(y + xhsQ.xHibQ));
            painter = new zMjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
        }
        else
        {
            // Branch order matters: 49 and 40 are taken here before the wider "ends in 9" and
            // "ends in 0" rules below would take them.
            if (chartType == 49 || chartType == 449)
            {
                painter = new zzjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType < 100 && chartType % 10 == 9)
            {
                painter = new CombinationChartRenderer(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType > 500 && chartType % 10 == 9)
            {
                painter = new zFjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType == 8)
            {
                painter = new zOjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType == 508)
            {
                painter = new zHjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType == 40 || chartType == 440)
            {
                painter = new zJjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if ((chartType < 100 || chartType > 600) && (chartType % 10 == 0 || chartType % 10 == 5 || chartType % 10 == 2))
            {
                painter = new zIjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType >= 500 && (chartType % 10 == 0 || chartType % 10 == 5 || chartType % 10 == 2))
            {
                painter = new zGjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType > 600 && chartType % 10 == 3)
            {
                // Must come before the pie branch, since a type such as 603 also passes that
                // branch's test.
                painter = new GaugeChart(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if ((chartType < 100 || chartType > 300) && chartType % 10 == 3)
            {
                painter = new PieChartPainter(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType < 100 && (chartType % 10 == 6 || chartType % 10 == 7))
            {
                painter = new zNjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType == 444 || (chartType < 100 && chartType % 10 == 4 && chartProperty.XzRq()))
            {
                painter = new zxjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType < 100 && chartType % 10 == 4)
            {
                painter = new zwjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType > 500 && chartType % 10 == 4 && chartProperty.XzRq())
            {
                painter = new zDjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartType > 500 && chartType % 10 == 4)
            {
                painter = new zCjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else if (chartProperty.XQRq())
            {
                painter = new zEjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
            else
            {
                // Types up to 200 that do not end in 1 get no painter here; for example, 150 ends
                // up in this branch and returns false without drawing.
                if (chartType <= 200 && chartType % 10 != 1)
                {
                    return false;
                }
                painter = new zSjZ(pDC, model, chartProperty, xrmbQ, tooltipStore);
            }
        }
        if (painter != null)
        {
            painter.paintBasic(xhsQ);
            painter = null;
            return true;
        }
        return false;
    }

    /// <summary>
    /// The cached wrapper is reused while the host from chartProperty.xmjbQ.Xpkbq() is the same
    /// object; a different host gets a new OZChartRootUnitCmd.
    /// </summary>
    public object GetIDispatchImpl(bool bAddRef)
    {
        ScriptHost current = chartProperty.xmjbQ.Xpkbq();
        if (xpmbQ != null && xqmbQ != current)
        {
            xpmbQ = null;
        }
        if (xpmbQ == null)
        {
            xqmbQ = current;
            xpmbQ = new OZChartRootUnitCmd(this);
        }
        return xpmbQ;
    }
}
