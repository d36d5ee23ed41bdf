/*
 * Holds chart appearance settings: axis and tick colors, line dash, gap and thickness values,
 * margins, gaps, titles, packed grid values and data-label options. Each value lives in a private
 * field with a named setter and an odd-named getter. Most setters store their argument as given;
 * the period, thickness, gap and legend-position setters replace out-of-range input with a fixed
 * value. Grid setters split one int into four fields with shifts and the mask xcwbQ, and matching
 * getters pack them back. Predicates classify the value from XiDq by its tens digit or numeric
 * range, and the custom-style methods parse entries of the xCDbQ list with zyuZ._ttoi.
 */
using System.Windows;

internal partial class ChartProperty
{
	public void setBack3DAxisLineThick(double n)
	{
		this.xVCbQ = n;
	}

	/// <summary>
	/// Returns the value stored by setBack3DAxisLineThick, with no clamping, so a negative
	/// thickness comes back unchanged.
	/// </summary>
	public double XnNq()
	{
		return this.xVCbQ;
	}

	public void setBack3DAxisTransparent(bool b)
	{
		this.xWCbQ = b;
	}

	public bool XCRq()
	{
		return this.xWCbQ;
	}

	public void setBack3DAxisFaceColor(int color)
	{
		this.xXCbQ = color;
	}

	public int XlNq()
	{
		return this.xXCbQ;
	}

	/// <summary>
	/// Returns the color written by setZMainTickColor; the getter comes before its setter here, as
	/// in several pairs below.
	/// </summary>
	public int XqRq()
	{
		return this.xFCbQ;
	}

	public void setZMainTickColor(int color)
	{
		this.xFCbQ = color;
	}

	public int XvRq()
	{
		return this.xGCbQ;
	}

	public void setZSubTickColor(int color)
	{
		this.xGCbQ = color;
	}

	public int X5Nq()
	{
		return this.xHCbQ;
	}

	public void setFillPatternColor(int color)
	{
		this.xHCbQ = color;
	}

	public int XBQq()
	{
		return this.xuCbQ;
	}

	public void setYAxisColor(int color)
	{
		this.xuCbQ = color;
	}

	public void setYAxisLineDash(double n)
	{
		this.xvCbQ = n;
	}

	public double XCQq()
	{
		return this.xvCbQ;
	}

	public void setYAxisLineGap(double n)
	{
		this.xwCbQ = n;
	}

	public double XDQq()
	{
		return this.xwCbQ;
	}

	public void setYAxisLineThick(double n)
	{
		this.xxCbQ = n;
	}

	public double XEQq()
	{
		return this.xxCbQ;
	}

	public void setLeft3DAxisLineColor(int color)
	{
		this.xICbQ = color;
	}

	public int XpOq()
	{
		return this.xICbQ;
	}

	public void setLeft3DAxisLineThick(double n)
	{
		this.xJCbQ = n;
	}

	public double XqOq()
	{
		return this.xJCbQ;
	}

	public void setLeft3DAxisTransparent(bool b)
	{
		this.xKCbQ = b;
	}

	public bool XSRq()
	{
		return this.xKCbQ;
	}

	public void setLeft3DAxisFaceColor(int color)
	{
		this.xLCbQ = color;
	}

	public int XoOq()
	{
		return this.xLCbQ;
	}

	public void setRight3DAxisLineColor(int color)
	{
		this.xMCbQ = color;
	}

	public int XmPq()
	{
		return this.xMCbQ;
	}

	public void setRight3DAxisLineThick(double n)
	{
		this.xNCbQ = n;
	}

	public double XnPq()
	{
		return this.xNCbQ;
	}

	public void setRight3DAxisTransparent(bool b)
	{
		this.xOCbQ = b;
	}

	public bool XaSq()
	{
		return this.xOCbQ;
	}

	public void setRight3DAxisFaceColor(int color)
	{
		this.xPCbQ = color;
	}

	public int XlPq()
	{
		return this.xPCbQ;
	}

	public void setShowYMainTick(bool show)
	{
		this.xkAbQ = show;
	}

	public bool XvSq()
	{
		return this.xkAbQ;
	}

	public void setShowYSubTick(bool show)
	{
		this.xlAbQ = show;
	}

	public bool XwSq()
	{
		return this.xlAbQ;
	}

	public void setShowYLabel(bool show)
	{
		this.xHAbQ = show;
	}

	public bool XtSq()
	{
		return this.xHAbQ;
	}

	public void setShowYLabel2(bool show)
	{
		this.xIAbQ = show;
	}

	public bool XuSq()
	{
		return this.xIAbQ;
	}

	public void setXDoubleBind(bool b)
	{
		this.xoAbQ = b;
	}

	public bool XPSq()
	{
		return this.xoAbQ;
	}

	public void setXRemainCut(bool b)
	{
		this.xpAbQ = b;
	}

	public bool XSSq()
	{
		return this.xpAbQ;
	}

	public void setFigure(bool b)
	{
		this.xqAbQ = b;
	}

	public bool XMRq()
	{
		return this.xqAbQ;
	}

	public void setTransparent(bool b)
	{
		this.xrAbQ = b;
	}

	public bool isTransparent()
	{
		return this.xrAbQ;
	}

	public void setGradient(bool b)
	{
		this.xsAbQ = b;
	}

	public bool XPRq()
	{
		return this.xsAbQ;
	}

	public int XtMq()
	{
		return this.xtAbQ;
	}

	public void setGradientType(int b)
	{
		this.xtAbQ = b;
	}

	public void setOutLine(bool b)
	{
		this.xuAbQ = b;
	}

	public bool X3Rq()
	{
		return this.xuAbQ;
	}

	public int XHNq()
	{
		return this.xxAbQ;
	}

	/// <summary>
	/// The byte argument widens into the int field xxAbQ, so XHNq returns a value from 0 to 255
	/// when the value was set here.
	/// </summary>
	public void setColorAlpha(byte a)
	{
		this.xxAbQ = a;
	}

	public int XePq()
	{
		return this.xyAbQ;
	}

	public void setPieXYRatioPercent(int b)
	{
		this.xyAbQ = b;
	}

	public int XkOq()
	{
		return this.xvAbQ;
	}

	public void setGradientColorDepth(int b)
	{
		this.xvAbQ = b;
	}

	public int XYOq()
	{
		return this.xwAbQ;
	}

	public void setOutLineColorDepth(int b)
	{
		this.xwAbQ = b;
	}

	public int XZQq()
	{
		return this.xyCbQ;
	}

	public void setYMainTickColor(int color)
	{
		this.xyCbQ = color;
	}

	public int XhRq()
	{
		return this.xzCbQ;
	}

	public void setYSubTickColor(int color)
	{
		this.xzCbQ = color;
	}

	public int XtQq()
	{
		return this.xsCbQ;
	}

	public void setXOriginTickColor(int color)
	{
		this.xsCbQ = color;
	}

	public int X5Qq()
	{
		return this.xACbQ;
	}

	public void setYOriginLTickColor(int color)
	{
		this.xACbQ = color;
	}

	public int X8Qq()
	{
		return this.xBelneLorQ;
	}

	public void setYOriginRTickColor(int color)
	{
		this.xBelneLorQ = color;
	}

	public int XcQq()
	{
		return this.xtCbQ;
	}

	public void setXBaseLineColor(int color)
	{
		this.xtCbQ = color;
	}

	public int XJQq()
	{
		return this.xCCbQ;
	}

	public void setYBaseLineLColor(int color)
	{
		this.xCCbQ = color;
	}

	public int XNQq()
	{
		return this.xDCbQ;
	}

	public void setYBaseLineRColor(int color)
	{
		this.xDCbQ = color;
	}

	public int XvOq()
	{
		return this.xRAbQ;
	}

	public void setFillBackground(bool fill)
	{
		this.xeCbQ = fill;
	}

	public bool XNRq()
	{
		return this.xeCbQ;
	}

	public int XuNq()
	{
		return this.xlCbQ;
	}

	public void setBGColorColor(int color)
	{
		this.xlCbQ = color;
	}

	/// <summary>
	/// Builds a new zbjZ from xGmbQ on each call, so the caller never receives the stored xGmbQ
	/// object itself.
	/// </summary>
	public zbjZ getMargin()
	{
		return new zbjZ(this.xGmbQ);
	}

	/// <summary>
	/// Stores a new zbjZ built from rect, not rect itself, so the caller keeps its own object
	/// separate from xGmbQ.
	/// </summary>
	public void setMargin(zbjZ rect)
	{
		this.xGmbQ = new zbjZ(rect);
	}

	/// <summary>
	/// The four per-side margin getters and setters read and write fields of xGmbQ in place, so
	/// they change the object that the next getMargin call copies from.
	/// </summary>
	public double XsOq()
	{
		return this.xGmbQ.xCibQ;
	}

	public void setLeftMargin(double margin)
	{
		this.xGmbQ.xCibQ = margin;
	}

	public double XoPq()
	{
		return this.xGmbQ.xDibQ;
	}

	public void setRightMargin(double margin)
	{
		this.xGmbQ.xDibQ = margin;
	}

	public double XKPq()
	{
		return this.xGmbQ.xEibQ;
	}

	public void setTopMargin(double margin)
	{
		this.xGmbQ.xEibQ = margin;
	}

	public double XzNq()
	{
		return this.xGmbQ.xFibQ;
	}

	public void setBottomMargin(double margin)
	{
		this.xGmbQ.xFibQ = margin;
	}

	public double X8Oq()
	{
		return this.xTAbQ;
	}

	public void setPieHoriGap(double gap)
	{
		this.xTAbQ = gap;
	}

	public double XdPq()
	{
		return this.xSAbQ;
	}

	public void setPieVertGap(double gap)
	{
		this.xSAbQ = gap;
	}

	public double XDNq()
	{
		return this.xVAbQ;
	}

	public void setChartHoriGap(double gap)
	{
		this.xVAbQ = gap;
	}

	public double XGNq()
	{
		return this.xUAbQ;
	}

	public void setChartVertGap(double gap)
	{
		this.xUAbQ = gap;
	}

	public double XpNq()
	{
		return this.xWAbQ;
	}

	public void setBarThickness(double thick)
	{
		this.xWAbQ = thick;
	}

	/// <summary>
	/// X3Oq through X2Oq return the periods set by setPeriodX, setPeriodY, setPeriodZ and their Sub
	/// forms. When set through those methods, each is at least 1.
	/// </summary>
	public int X3Oq()
	{
		return this.xfBbQ;
	}

	public int X4Oq()
	{
		return this.xgBbQ;
	}

	public int X5Oq()
	{
		return this.xhBbQ;
	}

	public int XZOq()
	{
		return this.xiBbQ;
	}

	public int X1Oq()
	{
		return this.xjBbQ;
	}

	public int X2Oq()
	{
		return this.xkBbQ;
	}

	/// <summary>
	/// XmJq, XfPq and XoNq return the values from setLineThick, setPointThick and setBarThick,
	/// which never store a negative number.
	/// </summary>
	public double XmJq()
	{
		return this.xlBbQ;
	}

	public double XfPq()
	{
		return this.xmBbQ;
	}

	public double XoNq()
	{
		return this.xnBbQ;
	}

	public void setBind_Type(int type)
	{
		this.xpBbQ = type;
	}

	public int XvNq()
	{
		return this.xpBbQ;
	}

	/// <summary>
	/// Reads xcBbQ from setCustomBarType, a single int that the xCDbQ list used by the custom-style
	/// counters below does not affect.
	/// </summary>
	public int XPNq()
	{
		return this.xcBbQ;
	}

	public void setCustomBarType(int i)
	{
		this.xcBbQ = i;
	}

	public void setShowData(bool show)
	{
		this.xLAbQ = show;
	}

	public bool XeSq()
	{
		return this.xLAbQ;
	}

	public int XMOq()
	{
		return this.xXAbQ;
	}

	public void setMaxCheckX(int s)
	{
		this.xXAbQ = s;
	}

	public int XROq()
	{
		return this.xYAbQ;
	}

	public void setMinCheckX(int s)
	{
		this.xYAbQ = s;
	}

	public int XKOq()
	{
		return this.xZAbQ;
	}

	public void setMaxCheck(int s)
	{
		this.xZAbQ = s;
	}

	public int XPOq()
	{
		return this.x1AbQ;
	}

	public void setMinCheck(int s)
	{
		this.x1AbQ = s;
	}

	public int XLOq()
	{
		return this.x2AbQ;
	}

	public void setMaxCheck2(int s)
	{
		this.x2AbQ = s;
	}

	public int XQOq()
	{
		return this.x3AbQ;
	}

	public void setMinCheck2(int s)
	{
		this.x3AbQ = s;
	}

	/// <summary>
	/// These three getters return the gaps from setXGap, setYGap_L and setYGap_R. Those setters
	/// replace zero or negative input with xNzbQ.
	/// </summary>
	public double XgQq()
	{
		return this.x4AbQ;
	}

	public double XSQq()
	{
		return this.x5AbQ;
	}

	public double XTQq()
	{
		return this.x6AbQ;
	}

	/// <summary>
	/// True when the x gap equals xNzbQ. setXGap stores that value for any non-positive input, so
	/// this reports either the fallback or an explicit request for that same value.
	/// </summary>
	public bool X1Rq()
	{
		return this.x4AbQ == this.xNzbQ;
	}

	public bool XYRq()
	{
		return this.x5AbQ == this.xNzbQ;
	}

	public bool XZRq()
	{
		return this.x6AbQ == this.xNzbQ;
	}

	public double XXOq()
	{
		return this.x9AbQ;
	}

	public void setOrigin_X(double i)
	{
		this.x9AbQ = i;
	}

	public double XVOq()
	{
		return this.x7AbQ;
	}

	public void setOrigin_L(double i)
	{
		this.x7AbQ = i;
	}

	public double XWOq()
	{
		return this.x8AbQ;
	}

	public void setOrigin_R(double i)
	{
		this.x8AbQ = i;
	}

	public double XsNq()
	{
		return this.xOnbQ;
	}

	public void setBaseLine_X(double i)
	{
		this.xOnbQ = i;
	}

	public double XqNq()
	{
		return this.xKnbQ;
	}

	public void setBaseLine_L(double i)
	{
		this.xKnbQ = i;
	}

	public double XrNq()
	{
		return this.xLnbQ;
	}

	public void setBaseLine_R(double i)
	{
		this.xLnbQ = i;
	}

	public bool XbSq()
	{
		return this.xdCbQ;
	}

	public void setRound(bool b)
	{
		this.xdCbQ = b;
	}

	public double XIPq()
	{
		return this.xqBbQ;
	}

	public void setToolTipThick(double t)
	{
		this.xqBbQ = t;
	}

	public void setCustomCompatibilityYCrossBetweenX(bool i)
	{
		this.xrBbQ = i;
	}

	public bool XHRq()
	{
		return this.xrBbQ;
	}

	/// <summary>
	/// True only for a strictly positive tooltip thickness. XJPq below still turns anything under
	/// 1.0 into 5.0, so a value of 0.5 makes this true while XJPq returns 5.0.
	/// </summary>
	public bool XHSq()
	{
		return this.xqBbQ > 0.0;
	}

	public int XqQq()
	{
		return this.x2zbQ;
	}

	public void setXMainTickType(int i)
	{
		this.x2zbQ = i;
	}

	public int XyQq()
	{
		return this.x3zbQ;
	}

	public void setXSubTickType(int i)
	{
		this.x3zbQ = i;
	}

	public int X2Qq()
	{
		return this.x4zbQ;
	}

	public void setYMainTickType(int i)
	{
		this.x4zbQ = i;
	}

	public int XjRq()
	{
		return this.x5zbQ;
	}

	public void setYSubTickType(int i)
	{
		this.x5zbQ = i;
	}

	public int XsRq()
	{
		return this.x6zbQ;
	}

	public void setZMainTickType(int i)
	{
		this.x6zbQ = i;
	}

	public int XxRq()
	{
		return this.x7zbQ;
	}

	public void setZSubTickType(int i)
	{
		this.x7zbQ = i;
	}

	public double XpQq()
	{
		return this.xVDbQ;
	}

	public void setXMainTickLength(double i)
	{
		this.xVDbQ = i;
	}

	public double XxQq()
	{
		return this.xWDbQ;
	}

	public void setXSubTickLength(double i)
	{
		this.xWDbQ = i;
	}

	public double X1Qq()
	{
		return this.xXDbQ;
	}

	public void setYMainTickLength(double i)
	{
		this.xXDbQ = i;
	}

	public double XiRq()
	{
		return this.xYDbQ;
	}

	public void setYSubTickLength(double i)
	{
		this.xYDbQ = i;
	}

	public double XrRq()
	{
		return this.xZDbQ;
	}

	public void setZMainTickLength(double i)
	{
		this.xZDbQ = i;
	}

	public double XwRq()
	{
		return this.x1DbQ;
	}

	public void setZSubTickLength(double i)
	{
		this.x1DbQ = i;
	}

	public double getGapL()
	{
		return this.xdBbQ;
	}

	public void setGapL(double i)
	{
		this.xdBbQ = i;
	}

	public double getGapR()
	{
		return this.xeBbQ;
	}

	public void setGapR(double i)
	{
		this.xeBbQ = i;
	}

	public double XkNq()
	{
		return this.xZobQ;
	}

	public void setAxisThick(double i)
	{
		this.xZobQ = i;
	}

	/// <summary>
	/// The bar gap is an int in xaBbQ, while the inner-bar gap is a double in xbBbQ, each set by
	/// the matching setter below.
	/// </summary>
	public int X6Nq()
	{
		return this.xaBbQ;
	}

	public double X8Nq()
	{
		return this.xbBbQ;
	}

	public void setGapBar(int i)
	{
		this.xaBbQ = i;
	}

	public void setGapInnerBar(double i)
	{
		this.xbBbQ = i;
	}

	/// <summary>
	/// Splits xGrid into four fields. Bits at shift xvvbQ go to xtBbQ, bits at xpvbQ to xsBbQ, bits
	/// from 8 up to xvBbQ and the lowest bits to xuBbQ, each cut by the mask xcwbQ. The int results
	/// are stored in double fields.
	/// </summary>
	public void setXGrid(int xGrid)
	{
		this.xtBbQ = xGrid >> this.xvvbQ & this.xcwbQ;
		this.xsBbQ = xGrid >> this.xpvbQ & this.xcwbQ;
		this.xvBbQ = xGrid >> 8 & this.xcwbQ;
		this.xuBbQ = (xGrid & this.xcwbQ);
	}

	/// <summary>
	/// Reverses setXGrid using XmQq, XnQq, XuQq and XvQq, which return xtBbQ, xsBbQ, xvBbQ and
	/// xuBbQ. Each double is cast to int first, which truncates toward zero, so a value of 2.7 set
	/// by setXMainGrid1 packs as 2.
	/// </summary>
	public int XhQq()
	{
		return ((int)this.XmQq() & this.xcwbQ) << this.xvvbQ | ((int)this.XnQq() & this.xcwbQ) << this.xpvbQ | ((int)this.XuQq() & this.xcwbQ) << 8 | ((int)this.XvQq() & this.xcwbQ);
	}

	/// <summary>
	/// Same layout as setXGrid, filling the y-grid fields. XUQq packs them back through XXQq, XYQq,
	/// XfRq and XgRq, which read these same four fields.
	/// </summary>
	public void setYGrid(int yGrid)
	{
		this.xxBbQ = yGrid >> this.xvvbQ & this.xcwbQ;
		this.xwBbQ = yGrid >> this.xpvbQ & this.xcwbQ;
		this.xzBbQ = yGrid >> 8 & this.xcwbQ;
		this.xyBbQ = (yGrid & this.xcwbQ);
	}

	public int XUQq()
	{
		return ((int)this.XXQq() & this.xcwbQ) << this.xvvbQ | ((int)this.XYQq() & this.xcwbQ) << this.xpvbQ | ((int)this.XfRq() & this.xcwbQ) << 8 | ((int)this.XgRq() & this.xcwbQ);
	}

	/// <summary>
	/// Same layout again for the z-grid fields. XoRq and XpRq near the end of the class return
	/// xBBbQ and xABbQ, the two upper slots.
	/// </summary>
	public void setZGrid(int zGrid)
	{
		this.xBBbQ = zGrid >> this.xvvbQ & this.xcwbQ;
		this.xABbQ = zGrid >> this.xpvbQ & this.xcwbQ;
		this.xDBbQ = zGrid >> 8 & this.xcwbQ;
		this.xCBbQ = (zGrid & this.xcwbQ);
	}

	public int XnRq()
	{
		return ((int)this.XoRq() & this.xcwbQ) << this.xvvbQ | ((int)this.XpRq() & this.xcwbQ) << this.xpvbQ | ((int)this.XtRq() & this.xcwbQ) << 8 | ((int)this.XuRq() & this.xcwbQ);
	}

	/// <summary>
	/// Same four-way split of thickGrid into xEBbQ, xFBbQ, xGBbQ and xHBbQ.
	/// </summary>
	public void setThickGrid(int thickGrid)
	{
		this.xEBbQ = thickGrid >> this.xvvbQ & this.xcwbQ;
		this.xFBbQ = thickGrid >> this.xpvbQ & this.xcwbQ;
		this.xGBbQ = thickGrid >> 8 & this.xcwbQ;
		this.xHBbQ = (thickGrid & this.xcwbQ);
	}

	public int XxPq()
	{
		return ((int)this.XyPq() & this.xcwbQ) << this.xvvbQ | ((int)this.XAPq() & this.xcwbQ) << this.xpvbQ | ((int)this.XBPq() & this.xcwbQ) << 8 | ((int)this.XEPq() & this.xcwbQ);
	}

	/// <summary>
	/// Only the two upper slots are unpacked; bits at shift 8 and below are ignored.
	/// </summary>
	public void setThickGridZ(int thickGridZ)
	{
		this.xIBbQ = thickGridZ >> this.xvvbQ & this.xcwbQ;
		this.xJBbQ = thickGridZ >> this.xpvbQ & this.xcwbQ;
	}

	/// <summary>
	/// Packs the two values from XFPq and XGPq into the upper slots, then ORs in xdwbQ and 1. The
	/// lowest bit of the result is therefore always set, whatever was stored.
	/// </summary>
	public int XHPq()
	{
		return ((int)this.XFPq() & this.xcwbQ) << this.xvvbQ | ((int)this.XGPq() & this.xcwbQ) << this.xpvbQ | this.xdwbQ | 1;
	}

	public int X2Nq()
	{
		return this.x3BbQ;
	}

	public void setDataStringPos(int pos)
	{
		this.x3BbQ = pos;
	}

	public double X1Nq()
	{
		return this.x4BbQ;
	}

	public void setDataLinkLineThick(double v)
	{
		this.x4BbQ = v;
	}

	public int XXNq()
	{
		return this.x5BbQ;
	}

	public void setDataLinkLineColor(int v)
	{
		this.x5BbQ = v;
	}

	public double XZNq()
	{
		return this.x6BbQ;
	}

	public void setDataLinkLineLength(double v)
	{
		this.x6BbQ = v;
	}

	public double XYNq()
	{
		return this.x7BbQ;
	}

	public void setDataLinkLineGap(double v)
	{
		this.x7BbQ = v;
	}

	public double X7Nq()
	{
		return this.x8BbQ;
	}

	public void setGapFromPieToSideLabel(double v)
	{
		this.x8BbQ = v;
	}

	public int X4Nq()
	{
		return this.x9BbQ;
	}

	public void setDataToShowOnDataLabel(int v)
	{
		this.x9BbQ = v;
	}

	public string XWNq()
	{
		return this.xaCbQ;
	}

	public void setDataLabelSeparator(string v)
	{
		this.xaCbQ = v;
	}

	public bool XBSq()
	{
		return this.xXqbQ;
	}

	public void setTooltipSameAsDataLabel(bool b)
	{
		this.xXqbQ = b;
	}

	public string XVNq()
	{
		return this.xbCbQ;
	}

	public void setDataLabelPercentageFormat(string v)
	{
		this.xbCbQ = v;
	}

	/// <summary>
	/// Falls back to def only when the stored position is zero. For example, with x3BbQ at 0 and
	/// def of 4 it returns 4, and with x3BbQ at 2 it returns 2.
	/// </summary>
	public int getDataStringPos2(int def)
	{
		if (this.x3BbQ != 0)
		{
			return this.x3BbQ;
		}
		return def;
	}

	public bool X8Rq()
	{
		return this.xiCbQ;
	}

	public void setReverse_UnUseData(bool b)
	{
		this.xiCbQ = b;
	}

	public bool XJRq()
	{
		return this.xkCbQ;
	}

	public void setDataLinkLineAutoColor(bool b)
	{
		this.xkCbQ = b;
	}

	public bool X9Rq()
	{
		return this.xjCbQ;
	}

	public void setReverse_UnUseLegend(bool b)
	{
		this.xjCbQ = b;
	}

	/// <summary>
	/// The chart-title pair goes through getTitle and setTitle, so it shares xWobQ with them;
	/// writing through either pair changes what both return.
	/// </summary>
	public string XENq()
	{
		return this.getTitle();
	}

	public void setChartTitle(string title)
	{
		this.setTitle(title);
	}

	public string XANq()
	{
		return this.x5CbQ;
	}

	public void setBottomTitle(string title)
	{
		this.x5CbQ = title;
	}

	public string XGOq()
	{
		return this.x6CbQ;
	}

	public void setLegendTitle(string title)
	{
		this.x6CbQ = title;
	}

	public string XkQq()
	{
		return this.xYCbQ;
	}

	public void setXItemTitle(string title)
	{
		this.xYCbQ = title;
	}

	public string XlQq()
	{
		return this.xZCbQ;
	}

	public void setXItemTitle2(string title)
	{
		this.xZCbQ = title;
	}

	public string XbRq()
	{
		return this.x1CbQ;
	}

	public void setYSeriesTitle(string title)
	{
		this.x1CbQ = title;
	}

	public string XcRq()
	{
		return this.x2CbQ;
	}

	public void setYSeriesTitle2(string title)
	{
		this.x2CbQ = title;
	}

	public string XdRq()
	{
		return this.x3CbQ;
	}

	public void setYSeriesTitle3(string title)
	{
		this.x3CbQ = title;
	}

	public string XeRq()
	{
		return this.x4CbQ;
	}

	public void setYSeriesTitle4(string title)
	{
		this.x4CbQ = title;
	}

	public string XIOq()
	{
		return this.x7CbQ;
	}

	public void setLinkScript(string s)
	{
		this.x7CbQ = s;
	}

	public string getTitle()
	{
		return this.xWobQ;
	}

	public void setTitle(string s)
	{
		this.xWobQ = s;
	}

	/// <summary>
	/// Any nonzero t, including negative values, turns the flag on; only 0 turns it off.
	/// </summary>
	public void setUseXTree(int t)
	{
		if (t == 0)
		{
			this.x9CbQ = false;
			return;
		}
		this.x9CbQ = true;
	}

	public bool XISq()
	{
		return this.x9CbQ;
	}

	/// <summary>
	/// Same rule as setUseXTree: only 0 clears the flag.
	/// </summary>
	public void setUseYTree(int t)
	{
		if (t == 0)
		{
			this.xaDbQ = false;
			return;
		}
		this.xaDbQ = true;
	}

	public bool XJSq()
	{
		return this.xaDbQ;
	}

	public int XKNq()
	{
		return this.xbDbQ;
	}

	public void setCountXTree(int i)
	{
		this.xbDbQ = i;
	}

	public int XLNq()
	{
		return this.xcDbQ;
	}

	public void setCountYTree(int i)
	{
		this.xcDbQ = i;
	}

	/// <summary>
	/// Classifies by the value from XiDq divided by 10 with integer division. For example, 515
	/// gives 51 and returns true, while 152 gives 15 and returns false.
	/// </summary>
	public bool XARq()
	{
		int a = this.XiDq() / 10;
		switch (a)
		{
		case 1:
		case 5:
		case 21:
		case 25:
		case 51:
		case 55:
			return true;
		default:
			return false;
		}
	}

	/// <summary>
	/// Same tens-digit scheme with groups 2, 6, 22, 26, 52 and 56. For example, 262 gives 26 and
	/// returns true.
	/// </summary>
	public bool X4Rq()
	{
		int a = this.XiDq() / 10;
		switch (a)
		{
		case 2:
		case 6:
		case 22:
		case 26:
		case 52:
		case 56:
			return true;
		default:
			return false;
		}
	}

	/// <summary>
	/// The range checks run in order and the first match returns true. For example, 75 gives 7,
	/// which falls in the open range 3 to 10, so the later checks are never reached.
	/// </summary>
	public bool XzRq()
	{
		int a = this.XiDq() / 10;
		if (a > 3 && a < 10)
		{
			return true;
		}
		if (a > 23 && a < this.xzvbQ)
		{
			return true;
		}
		if (a > this.xGvbQ && a < 57)
		{
			return true;
		}
		if (a == 34)
		{
			return true;
		}
		if (a > this.xAvbQ && a < 50)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// True for tens groups 9, 28, 39 and 48, or when the group equals xEvbQ.
	/// </summary>
	public bool X7Rq()
	{
		int a = this.XiDq() / 10;
		switch (a)
		{
		case 9:
		case 28:
		case 39:
		case 48:
			return true;
		default:
			return a == this.xEvbQ;
		}
	}

	/// <summary>
	/// True only when the XiDq value divided by xPvbQ with integer division is exactly 1.
	/// </summary>
	public bool XFRq()
	{
		int a = this.XiDq() / this.xPvbQ;
		return a == 1;
	}

	/// <summary>
	/// Only values from 200 to 300 inclusive can pass. Among them, the result is true when the
	/// quotient by xPvbQ is 5, or when the value is odd. For example, 213 / 2 * 2 is 212, which
	/// differs from 213, so the result is true.
	/// </summary>
	public bool XQRq()
	{
		int a = this.XiDq();
		if (a < 200 || a > 300)
		{
			return false;
		}
		if (a / this.xPvbQ == 5)
		{
			return true;
		}
		return a != a / 2 * 2;
	}

	/// <summary>
	/// Requires XAQq to return 1. Values strictly inside 200 to 300 or 400 to 600 pass at once, so
	/// the boundaries 200, 300, 400 and 600 fall through to the units-digit test. A units digit of
	/// 3, 6 or 7 rejects; any other value passes unless it equals xOvbQ.
	/// </summary>
	public bool XQSq()
	{
		if (this.XAQq() != 1)
		{
			return false;
		}
		if (this.XiDq() > 200 && this.XiDq() < 300)
		{
			return true;
		}
		if (this.XiDq() > 400 && this.XiDq() < 600)
		{
			return true;
		}
		int a = this.XiDq() % 10;
		switch (a)
		{
		case 3:
		case 6:
		case 7:
			return false;
		default:
			return this.XiDq() != this.xOvbQ;
		}
	}

	/// <summary>
	/// Works on the tens group s / 10. Below 3 or above 60, the result depends on the units digit:
	/// 12 gives true, while 13 and 18 give false. For groups 10 to 19 (s from 100 to 199) the
	/// result is false, and for groups 20 to 29 it is true.
	/// </summary>
	public bool isNonXItemType(int s)
	{
		int a = s / 10;
		if (a < 3 || a > 60)
		{
			int b = s % 10;
			return b != 3 && b != 8;
		}
		if (a > 3 && a < 10)
		{
			// Groups 4 through 9 pass unless s equals xCvbQ or xNvbQ exactly.
			int b = s;
			return b != this.xCvbQ && b != this.xNvbQ;
		}
		if (a >= 10 && a < 20)
		{
			return false;
		}
		if (a >= 20 && a < 30)
		{
			return true;
		}
		if (a >= this.xAvbQ && a < 60)
		{
			return s != this.xMwbQ;
		}
		return false;
	}

	/// <summary>
	/// Both bounds are exclusive: the value must be greater than 400 and less than xJwbQ.
	/// </summary>
	public bool XyRq()
	{
		return this.XiDq() > 400 && this.XiDq() < this.xJwbQ;
	}

	/// <summary>
	/// True when XAQq returns 1 and XFRq is false. XYSq below drops the XAQq condition.
	/// </summary>
	public bool XTSq()
	{
		if (this.XAQq() != 1)
		{
			return false;
		}
		return !this.XFRq();
	}

	public bool XYSq()
	{
		return !this.XFRq();
	}

	/// <summary>
	/// Wraps the series index by the list length, so with 5 colors series 7 uses index 2. C# keeps
	/// the sign of the remainder, so a negative series gives a negative index, and the list needs
	/// at least one entry.
	/// </summary>
	public int getSeriesColor(int series)
	{
		IntArray colors = this.xdpbQ.XLIq();
		return colors.get(series % colors.length());
	}

	public int getSeriesArea(int series)
	{
		IntArray colors = this.xIlbQ.XSFq();
		return colors.get(series % colors.length());
	}

	public int getSeriesMark(int series)
	{
		IntArray colors = this.xHpbQ.XPIq();
		return colors.get(series % colors.length());
	}

	/// <summary>
	/// Same wrapping as getSeriesColor, applied to the OZList of zajZ from xFpbQ.
	/// </summary>
	public zajZ getSeriesLine(int series)
	{
		OZList<zajZ> line = this.xFpbQ.XOIq();
		return line.get(series % line.length());
	}

	/// <summary>
	/// Accepts only 1 through 5. Any other value, including 0 and 6, stores 3, which XvOq then
	/// returns.
	/// </summary>
	public void setLegendPos(int pos)
	{
		if (0 < pos && pos < 6)
		{
			this.xRAbQ = pos;
			return;
		}
		this.xRAbQ = 3;
	}

	/// <summary>
	/// Values below 1, such as 0 or -2, are stored as 1. The five setters below follow the same
	/// rule.
	/// </summary>
	public void setPeriodX(int p)
	{
		if (p < 1)
		{
			this.xfBbQ = 1;
			return;
		}
		this.xfBbQ = p;
	}

	public void setPeriodY(int p)
	{
		if (p < 1)
		{
			this.xgBbQ = 1;
			return;
		}
		this.xgBbQ = p;
	}

	public void setPeriodZ(int p)
	{
		if (p < 1)
		{
			this.xhBbQ = 1;
			return;
		}
		this.xhBbQ = p;
	}

	public void setPeriodSubX(int p)
	{
		if (p < 1)
		{
			this.xiBbQ = 1;
			return;
		}
		this.xiBbQ = p;
	}

	public void setPeriodSubY(int p)
	{
		if (p < 1)
		{
			this.xjBbQ = 1;
			return;
		}
		this.xjBbQ = p;
	}

	public void setPeriodSubZ(int p)
	{
		if (p < 1)
		{
			this.xkBbQ = 1;
			return;
		}
		this.xkBbQ = p;
	}

	/// <summary>
	/// Negative values become 0.0. NaN is not less than 0.0, so it passes through and is stored.
	/// setPointThick and setBarThick behave the same way.
	/// </summary>
	public void setLineThick(double thick)
	{
		if (thick < 0.0)
		{
			this.xlBbQ = 0.0;
			return;
		}
		this.xlBbQ = thick;
	}

	public void setPointThick(double thick)
	{
		if (thick < 0.0)
		{
			this.xmBbQ = 0.0;
			return;
		}
		this.xmBbQ = thick;
	}

	public void setBarThick(double thick)
	{
		if (thick < 0.0)
		{
			this.xnBbQ = 0.0;
			return;
		}
		this.xnBbQ = thick;
	}

	/// <summary>
	/// Counts entries among the first max items of xCDbQ whose parsed value is 1. It stops at the
	/// list end, so a max larger than the list is safe, and it returns 0 for a null list or a max
	/// of 0 or less. For example, entries 1, 4, 1 with max 2 give 1.
	/// </summary>
	public int getCustomBarCnt(int max)
	{
		if (this.xCDbQ == null)
		{
			return 0;
		}
		int a = 0;
		for (int i = 0; i < max; i++)
		{
			if (i >= this.xCDbQ.length())
			{
				break;
			}
			if (zyuZ._ttoi(this.xCDbQ.get(i)) == 1)
			{
				a++;
			}
		}
		return a;
	}

	/// <summary>
	/// Same walk as getCustomBarCnt, but counts entries that parse to 4.
	/// </summary>
	public int getCustomAreaCnt(int max)
	{
		if (this.xCDbQ == null)
		{
			return 0;
		}
		int a = 0;
		for (int i = 0; i < max; i++)
		{
			if (i >= this.xCDbQ.length())
			{
				break;
			}
			if (zyuZ._ttoi(this.xCDbQ.get(i)) == 4)
			{
				a++;
			}
		}
		return a;
	}

	/// <summary>
	/// Same walk again, counting entries that parse to 8.
	/// </summary>
	public int getCustomStepCnt(int max)
	{
		if (this.xCDbQ == null)
		{
			return 0;
		}
		int a = 0;
		for (int i = 0; i < max; i++)
		{
			if (i >= this.xCDbQ.length())
			{
				break;
			}
			if (zyuZ._ttoi(this.xCDbQ.get(i)) == 8)
			{
				a++;
			}
		}
		return a;
	}

	/// <summary>
	/// Reads xCDbQ without a null branch, so the list must already be set. An index past the end
	/// yields xAvbQ when xXzbQ equals xEvbQ or xxwbQ, and 0 otherwise.
	/// </summary>
	public int getCustomStyle_ToClass(int i)
	{
		int a;
		if (i < this.xCDbQ.length())
		{
			a = zyuZ._ttoi(this.xCDbQ.get(i));
		}
		else if (this.xXzbQ == this.xEvbQ || this.xXzbQ == this.xxwbQ)
		{
			a = this.xAvbQ;
		}
		else
		{
			a = 0;
		}
		return a;
	}

	/// <summary>
	/// Maps the class from getCustomStyle_ToClass together with xXzbQ to a result. For example,
	/// class 1 with xXzbQ of 19 returns 11, and class 2 with 519 returns 12. Any pair not listed
	/// breaks out and returns 0, as do classes 4 and 8 when xXzbQ is 49 or 449.
	/// </summary>
	public int getCustomStyle_ToInt(int i)
	{
		int a = this.getCustomStyle_ToClass(i);
		switch (a)
		{
		// For xXzbQ of 9 or 509 the class itself is returned, and for 19 or 519 classes 0, 1 and 2
		// become 10, 11 and 12.
		case 0:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 9:
			case 509:
				return 0;
			case 19:
			case 519:
				return 10;
			case 29:
			case 529:
				return 20;
			case 49:
			case 449:
				return 0;
			}
			break;
		}
		case 5:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 9:
			case 509:
				return 5;
			case 19:
			case 519:
				return this.xovbQ;
			case 29:
			case 529:
				return this.xwvbQ;
			case 49:
			case 449:
				return 5;
			}
			break;
		}
		case 1:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 9:
			case 509:
				return 1;
			case 19:
			case 519:
				return 11;
			case 29:
			case 529:
				return this.xtvbQ;
			}
			break;
		}
		case 2:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 9:
			case 509:
				return 2;
			case 19:
			case 519:
				return 12;
			case 29:
			case 529:
				return this.xuvbQ;
			case 49:
			case 449:
				return 2;
			}
			break;
		}
		case 4:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 9:
			case 509:
				return 4;
			case 19:
			case 519:
				return 0;
			case 29:
			case 529:
				return 0;
			}
			break;
		}
		case 8:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 9:
			case 509:
				return 8;
			case 19:
			case 519:
				return 0;
			case 29:
			case 529:
				return 0;
			}
			break;
		}
		// Classes 40 and above answer only when xXzbQ is 49 or 449; for any other xXzbQ they fall
		// through and return 0.
		case 40:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 49:
				return this.xAvbQ;
			case 449:
				return this.xvwbQ;
			}
			break;
		}
		case 44:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 49:
				return this.xDvbQ;
			case 449:
				return this.xwwbQ;
			}
			break;
		}
		case 41:
		case 71:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 49:
				return this.xJvbQ;
			case 449:
				return this.xywbQ;
			}
			break;
		}
		case 242:
		case 272:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 49:
				return this.xmwbQ;
			case 449:
				return this.xzwbQ;
			}
			break;
		}
		case 244:
		case 274:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 49:
				return this.xnwbQ;
			case 449:
				return this.xAwbQ;
			}
			break;
		}
		case 246:
		case 276:
		{
			int type = this.xXzbQ;
			switch (type)
			{
			case 49:
				return this.xowbQ;
			case 449:
				return this.xBwbQ;
			}
			break;
		}
		}
		return 0;
	}

	/// <summary>
	/// Zero or negative input is replaced by xNzbQ, which X1Rq detects. NaN is not less than or
	/// equal to 0.0, so it is stored as given.
	/// </summary>
	public void setXGap(double i)
	{
		if (i <= 0.0)
		{
			i = this.xNzbQ;
		}
		this.x4AbQ = i;
	}

	public void setYGap_L(double i)
	{
		if (i <= 0.0)
		{
			i = this.xNzbQ;
		}
		this.x5AbQ = i;
	}

	public void setYGap_R(double i)
	{
		if (i <= 0.0)
		{
			i = this.xNzbQ;
		}
		this.x6AbQ = i;
	}

	/// <summary>
	/// Values under 1.0, including zero and negatives, are reported as 5.0; anything else is
	/// returned as stored.
	/// </summary>
	public double XJPq()
	{
		if (this.xqBbQ < 1.0)
		{
			return 5.0;
		}
		return this.xqBbQ;
	}

	public double XmQq()
	{
		return this.xtBbQ;
	}

	/// <summary>
	/// Writes the same field as the top slot of setXGrid, so a later setXGrid call overwrites this
	/// value.
	/// </summary>
	public void setXMainGrid1(double i)
	{
		this.xtBbQ = i;
	}

	public double XnQq()
	{
		return this.xsBbQ;
	}

	public void setXMainGrid2(double i)
	{
		this.xsBbQ = i;
	}

	public double XuQq()
	{
		return this.xvBbQ;
	}

	public void setXSubGrid1(double i)
	{
		this.xvBbQ = i;
	}

	public double XvQq()
	{
		return this.xuBbQ;
	}

	public void setXSubGrid2(double i)
	{
		this.xuBbQ = i;
	}

	public double XXQq()
	{
		return this.xxBbQ;
	}

	/// <summary>
	/// Writes the top y-grid slot that setYGrid fills and XUQq packs.
	/// </summary>
	public void setYMainGrid1(double i)
	{
		this.xxBbQ = i;
	}

	public double XYQq()
	{
		return this.xwBbQ;
	}

	public void setYMainGrid2(double i)
	{
		this.xwBbQ = i;
	}

	public double XfRq()
	{
		return this.xzBbQ;
	}

	public void setYSubGrid1(double i)
	{
		this.xzBbQ = i;
	}

	public double XgRq()
	{
		return this.xyBbQ;
	}

	public void setYSubGrid2(double i)
	{
		this.xyBbQ = i;
	}

	public double XrQq()
	{
		return this.xNBbQ;
	}

	public void setXOriginDash(double i)
	{
		this.xNBbQ = i;
	}

	public double X3Qq()
	{
		return this.xPBbQ;
	}

	public void setYOriginLDash(double i)
	{
		this.xPBbQ = i;
	}

	public double X6Qq()
	{
		return this.xRBbQ;
	}

	public void setYOriginRDash(double i)
	{
		this.xRBbQ = i;
	}

	public double XsQq()
	{
		return this.xOBbQ;
	}

	public void setXOriginGap(double i)
	{
		this.xOBbQ = i;
	}

	public double X4Qq()
	{
		return this.xQBbQ;
	}

	public void setYOriginLGap(double i)
	{
		this.xQBbQ = i;
	}

	/// <summary>
	/// The setter comes before its getter X7Qq here, reversing the order used by the neighbouring
	/// origin-gap pairs.
	/// </summary>
	public void setYOriginRGap(double i)
	{
		this.xSBbQ = i;
	}

	public double X7Qq()
	{
		return this.xSBbQ;
	}

	public double XdQq()
	{
		return this.xWBbQ;
	}

	public void setXBaseLineDash(double i)
	{
		this.xWBbQ = i;
	}

	public double XKQq()
	{
		return this.xYBbQ;
	}

	public void setYBaseLineLDash(double i)
	{
		this.xYBbQ = i;
	}

	public double XOQq()
	{
		return this.x1BbQ;
	}

	public void setYBaseLineRDash(double i)
	{
		this.x1BbQ = i;
	}

	public double XeQq()
	{
		return this.xXBbQ;
	}

	public void setXBaseLineGap(double i)
	{
		this.xXBbQ = i;
	}

	public double XLQq()
	{
		return this.xZBbQ;
	}

	public void setYBaseLineLGap(double i)
	{
		this.xZBbQ = i;
	}

	public double XPQq()
	{
		return this.x2BbQ;
	}

	public void setYBaseLineRGap(double i)
	{
		this.x2BbQ = i;
	}

	/// <summary>
	/// Returns the top z-grid slot written by setZMainGrid1 and by setZGrid from the bits at shift
	/// xvvbQ.
	/// </summary>
	public double XoRq()
	{
		return this.xBBbQ;
	}

	public void setZMainGrid1(double i)
	{
		this.xBBbQ = i;
	}

	/// <summary>
	/// Returns xABbQ, the z-grid slot that setZGrid fills from the bits at shift xpvbQ.
	/// </summary>
	public double XpRq()
	{
		return this.xABbQ;
	}
}
