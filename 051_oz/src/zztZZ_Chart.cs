partial class ChartProperty
{
	/// <summary>
	/// Returns the packed option word that setRadiantOpt and the reverse and label-position setters
	/// write.
	/// </summary>
	public int XkPq()
	{
		return xyDbQ;
	}
	/// <summary>
	/// Stores i as given. If bit 2 of i is set, it rebuilds the word: X reverse is kept in bit 1,
	/// bit 3 is forced on, xpvbQ is OR-ed in, Z reverse is kept in bit 5 and the label position is
	/// kept from bit 6 up.
	/// </summary>
	public void setRadiantOpt(int i)
	{
		xyDbQ = i;
		if ((xyDbQ >> 2 & 1) == 1)
		{
			// The flag getters read the word that was just stored from i. So, apart from bit 3,
			// the rebuilt word keeps what i itself held in bits 1, 5 and 6 upward.
			xyDbQ = (XMSq() ? 1 : 0) << 1 | 8 | xpvbQ | (X1Sq() ? 1 : 0) << 5 | (XjPq() & xovbQ) << 6;
		}
	}
	/// <summary>
	/// Bit 1 holds X reverse, bit 3 Y-left reverse, bit 4 Y-right reverse and bit 5 Z reverse. The
	/// label position starts at bit 6.
	/// </summary>
	public bool XMSq()
	{
		return (xyDbQ >> 1 & 1) == 1;
	}
	/// <summary>
	/// Each setter in this group rebuilds the whole word from the current flags with one field
	/// replaced. Bits 0 and 2, and any other bit not listed, are cleared. With Y-left already on
	/// and a label position of 0, passing true gives 2 | 8 = 10.
	/// </summary>
	public void setXAxisReverse(bool i)
	{
		xyDbQ = (i ? 1 : 0) << 1 | (XUSq() ? 1 : 0) << 3 | (XVSq() ? 1 : 0) << 4 | (X1Sq() ? 1 : 0) << 5 | (XjPq() & xovbQ) << 6;
	}
	public bool XUSq()
	{
		return (xyDbQ >> 3 & 1) == 1;
	}
	public void setYAxisLeftReverse(bool i)
	{
		xyDbQ = (XMSq() ? 1 : 0) << 1 | (i ? 1 : 0) << 3 | (XVSq() ? 1 : 0) << 4 | (X1Sq() ? 1 : 0) << 5 | (XjPq() & xovbQ) << 6;
	}
	public bool XVSq()
	{
		return (xyDbQ >> 4 & 1) == 1;
	}
	public void setYAxisRightReverse(bool i)
	{
		xyDbQ = (XMSq() ? 1 : 0) << 1 | (XUSq() ? 1 : 0) << 3 | (i ? 1 : 0) << 4 | (X1Sq() ? 1 : 0) << 5 | (XjPq() & xovbQ) << 6;
	}
	public bool X1Sq()
	{
		return (xyDbQ >> 5 & 1) == 1;
	}
	public void setZAxisReverse(bool i)
	{
		xyDbQ = (XMSq() ? 1 : 0) << 1 | (XUSq() ? 1 : 0) << 3 | (XVSq() ? 1 : 0) << 4 | (i ? 1 : 0) << 5 | (XjPq() & xovbQ) << 6;
	}
	/// <summary>
	/// Reads the label position as the bits from 6 up, masked by xovbQ.
	/// </summary>
	public int XjPq()
	{
		return xyDbQ >> 6 & xovbQ;
	}
	/// <summary>
	/// i is masked by xovbQ before the shift, so any bits outside that mask are dropped.
	/// </summary>
	public void setRadiantAxisLabelPos(int i)
	{
		xyDbQ = (XMSq() ? 1 : 0) << 1 | (XUSq() ? 1 : 0) << 3 | (XVSq() ? 1 : 0) << 4 | (X1Sq() ? 1 : 0) << 5 | (i & xovbQ) << 6;
	}
	/// <summary>
	/// The options from here on are kept in separate fields. Their setters store the value as
	/// given, with no range check.
	/// </summary>
	public int XRQq()
	{
		return xoBbQ;
	}
	public void setYCrossBetweenX(int i)
	{
		xoBbQ = i;
	}
	public void setHorizontalAxisLabel2Stair(bool i)
	{
		xUDbQ = i;
	}
	public bool XRRq()
	{
		return xUDbQ;
	}
	public void setShowEmptyChart(bool i)
	{
		xVubQ = i;
	}
	public bool XDMq()
	{
		return xVubQ;
	}
	public void setXAxisApplyWordWrap(bool i)
	{
		xRDbQ = i;
	}
	public bool XLSq()
	{
		return xRDbQ;
	}
	public void setZAxisApplyWordWrap(bool i)
	{
		xSDbQ = i;
	}
	public bool XZSq()
	{
		return xSDbQ;
	}
	public int XaPq()
	{
		return xTDbQ;
	}
	public void setPieSplitPercent(int i)
	{
		xTDbQ = i;
	}
	public void setLogYAxisLeft(bool i)
	{
		xXnbQ = i;
	}
	/// <summary>
	/// XWRq, XXRq and XVRq return the log-scale flags for the left Y, right Y and X axes, in that
	/// order.
	/// </summary>
	public bool XWRq()
	{
		return xXnbQ;
	}
	public void setLogYAxisRight(bool i)
	{
		xYnbQ = i;
	}
	public bool XXRq()
	{
		return xYnbQ;
	}
	public void setLogXAxis(bool i)
	{
		xsnbQ = i;
	}
	public bool XVRq()
	{
		return xsnbQ;
	}
	public bool XESq()
	{
		return xVzbQ;
	}
	public void SetUsedLink(bool b)
	{
		xVzbQ = b;
	}
	public bool XFSq()
	{
		return xWzbQ;
	}
	public void SetUsedTooltip(bool b)
	{
		xWzbQ = b;
	}
	public void setCurveType(int i)
	{
		x8DbQ = i;
	}
	public int XMNq()
	{
		return x8DbQ;
	}
	public void setRadarGridType(int i)
	{
		x9DbQ = i;
	}
	public int XhPq()
	{
		return x9DbQ;
	}
	public void setRadarStartAngle(int i)
	{
		xaEbQ = i;
	}
	public int XiPq()
	{
		return xaEbQ;
	}
	public double XrOq()
	{
		return x7DbQ;
	}
	public void setLeftAxisMinPosition(double i)
	{
		x7DbQ = i;
	}
}
/// <summary>
/// Groups the chart's drawable items into fixed lists, plus two optional 3D scenes, and paints and
/// hit-tests them in a fixed order. When xBpbQ is positive, most lists are clipped to one of two
/// rectangles and shifted horizontally.
/// </summary>
class ChartLayers
{
	public OZChartItemList xhpbQ = new OZChartItemList();
	public OZChartItemList xipbQ = new OZChartItemList();
	public OZChartItemList xjpbQ = new OZChartItemList();
	public OZChartItemList xkpbQ = new OZChartItemList();
	public OZChartItemList xlpbQ = new OZChartItemList();
	public OZChartItemList xmpbQ = new OZChartItemList();
	public OZChartItemList xnpbQ = new OZChartItemList();
	public OZChartItemList xopbQ = new OZChartItemList();
	public OZChartItemList xppbQ = new OZChartItemList();
	public OZChartItemList xqpbQ = new OZChartItemList();
	public OZChartItemList xrpbQ = new OZChartItemList();
	public OZChartItemList xspbQ = new OZChartItemList();
	public OZChartItemList xtpbQ = new OZChartItemList();
	public OZChartItemList xupbQ = new OZChartItemList();
	public OZChartItemList xvpbQ = new OZChartItemList();
	public const int xfpbQ = 20;
	public const int xgpbQ = 10;
	/// <summary>
	/// These are the items drawn by paintSelected.
	/// </summary>
	public OZList<OZChartItem> xwpbQ = new OZList<OZChartItem>();
	/// <summary>
	/// Passed to both 3D scene paint calls, with 0.85 set by the constructor.
	/// </summary>
	public double xxpbQ;
	public ChartMatrix3D xypbQ;
	public Scene3D xzpbQ;
	public Scene3D xApbQ;
	/// <summary>
	/// A value above 0 turns on the clip-and-offset path in paintShape and the shifted X in the hit
	/// tests. It is 0 after construction.
	/// </summary>
	public double xBpbQ;
	/// <summary>
	/// Each clip rectangle is copied into a new zbjZ from these two rectangles' fields on every
	/// paint.
	/// </summary>
	public zbjZ xCpbQ = new zbjZ();
	public zbjZ xDpbQ = new zbjZ();
	private bool xEpbQ;
	/// <summary>
	/// The matrix and both scenes exist only when isR3D is true, and every use of them is guarded
	/// by xEpbQ. The matrix is rotated by yrot(-20) and then by xrot(10).
	/// </summary>
	public ChartLayers(bool isR3D)
	{
		this.xBpbQ = 0;
		this.xEpbQ = isR3D;
		this.xxpbQ = 0.85;
		if (isR3D)
		{
			this.xypbQ = new ChartMatrix3D();
			this.xypbQ.yrot(-20);
			this.xypbQ.xrot(10);
			this.xzpbQ = new Scene3D();
			this.xApbQ = new Scene3D();
		}
		else
		{
			this.xypbQ = null;
			this.xzpbQ = null;
			this.xApbQ = null;
		}
	}
	public OZChartItem findCompByPos(double X, double Y)
	{
		return this.findCompByPos(X, Y, 0);
	}
	/// <summary>
	/// Returns the first hit. The 3D scenes are searched first: xzpbQ is painted last and searched
	/// first. Then nine lists are searched in a fixed order. xqpbQ, xrpbQ, xspbQ, xtpbQ, xupbQ and
	/// xvpbQ are never searched.
	/// </summary>
	public OZChartItem findCompByPos(double X, double Y, double X_offset)
	{
		OZChartItem value = null;
		if (this.xEpbQ)
		{
			value = this.xzpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xApbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
		}
		// In offset mode, X - X_offset is passed to every list except xjpbQ, xppbQ and xopbQ,
		// which get the unshifted X.
		if (this.xBpbQ > 0)
		{
			value = this.xhpbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xipbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xlpbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xmpbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xkpbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xjpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xnpbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xppbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xopbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
		}
		else
		{
			value = this.xhpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xipbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xlpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xmpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xkpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xjpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xnpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xppbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xopbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
		}
		return null;
	}
	public OZChartItem findLabelByPos(double X, double Y)
	{
		return this.findLabelByPos(X, Y, 0);
	}
	/// <summary>
	/// Follows the same order and offsets as findCompByPos. Label lookup is used only on xzpbQ,
	/// xppbQ and xopbQ, while xApbQ and the other lists still use the component lookup.
	/// </summary>
	public OZChartItem findLabelByPos(double X, double Y, double X_offset)
	{
		OZChartItem value = null;
		if (this.xEpbQ)
		{
			value = this.xzpbQ.findLabelByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xApbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
		}
		if (this.xBpbQ > 0)
		{
			value = this.xhpbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xipbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xlpbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xmpbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xkpbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xjpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xnpbQ.findCompByPos(X - X_offset, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xppbQ.findLabelByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xopbQ.findLabelByPos(X, Y);
			if (value != null)
			{
				return value;
			}
		}
		else
		{
			value = this.xhpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xipbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xlpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xmpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xkpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xjpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xnpbQ.findCompByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xppbQ.findLabelByPos(X, Y);
			if (value != null)
			{
				return value;
			}
			value = this.xopbQ.findLabelByPos(X, Y);
			if (value != null)
			{
				return value;
			}
		}
		return null;
	}
	public void paintShape(OZCDC pDC)
	{
		this.paintShape(pDC, 0);
	}
	/// <summary>
	/// All shapes are painted before any data, so data draws over every shape layer.
	/// </summary>
	public void paintShape(OZCDC pDC, double X_offset)
	{
		if (this.xBpbQ > 0)
		{
			this.xqpbQ.paintShape(pDC);
			// Each SelectClipRect and OffsetWindowOrg(-X_offset) pair is undone right after, by
			// OffsetWindowOrg(X_offset) and a null clip. Without that, later lists would draw
			// shifted or clipped.
			zbjZ rc1 = new zbjZ(this.xCpbQ.xCibQ, this.xCpbQ.xEibQ, this.xCpbQ.xDibQ, this.xCpbQ.xFibQ);
			pDC.SelectClipRect(rc1);
			pDC.OffsetWindowOrg(-X_offset, 0);
			this.xrpbQ.paintShape(pDC);
			pDC.OffsetWindowOrg(X_offset, 0);
			pDC.SelectClipRect(null);
			zbjZ rc2 = new zbjZ(this.xDpbQ.xCibQ, this.xDpbQ.xEibQ, this.xDpbQ.xDibQ, this.xDpbQ.xFibQ);
			pDC.SelectClipRect(rc2);
			pDC.OffsetWindowOrg(-X_offset, 0);
			this.xopbQ.paintShape(pDC);
			this.xppbQ.paintShape(pDC);
			pDC.OffsetWindowOrg(X_offset, 0);
			pDC.SelectClipRect(null);
			this.xspbQ.paintShape(pDC);
			this.xtpbQ.paintShape(pDC);
			zbjZ rc1_2 = new zbjZ(this.xCpbQ.xCibQ, this.xCpbQ.xEibQ, this.xCpbQ.xDibQ, this.xCpbQ.xFibQ);
			pDC.SelectClipRect(rc1_2);
			pDC.OffsetWindowOrg(-X_offset, 0);
			this.xvpbQ.paintShape(pDC);
			this.xupbQ.paintShape(pDC);
			pDC.OffsetWindowOrg(X_offset, 0);
			pDC.SelectClipRect(null);
			zbjZ rc1_3 = new zbjZ(this.xCpbQ.xCibQ, this.xCpbQ.xEibQ, this.xCpbQ.xDibQ, this.xCpbQ.xFibQ);
			pDC.SelectClipRect(rc1_3);
			pDC.OffsetWindowOrg(-X_offset, 0);
			this.xrpbQ.paintData(pDC);
			pDC.OffsetWindowOrg(X_offset, 0);
			pDC.SelectClipRect(null);
			zbjZ rc2_2 = new zbjZ(this.xDpbQ.xCibQ, this.xDpbQ.xEibQ, this.xDpbQ.xDibQ, this.xDpbQ.xFibQ);
			pDC.SelectClipRect(rc2_2);
			pDC.OffsetWindowOrg(-X_offset, 0);
			this.xjpbQ.paintData(pDC);
			pDC.OffsetWindowOrg(X_offset, 0);
			pDC.SelectClipRect(null);
			// These lists are drawn with neither clip nor offset.
			this.xkpbQ.paintData(pDC);
			this.xmpbQ.paintData(pDC);
			this.xlpbQ.paintData(pDC);
			this.xnpbQ.paintData(pDC);
			this.xqpbQ.paintData(pDC);
			this.xipbQ.paintData(pDC);
			this.xhpbQ.paintData(pDC);
			zbjZ rc2_3 = new zbjZ(this.xDpbQ.xCibQ, this.xDpbQ.xEibQ, this.xDpbQ.xDibQ, this.xDpbQ.xFibQ);
			pDC.SelectClipRect(rc2_3);
			pDC.OffsetWindowOrg(-X_offset, 0);
			this.xopbQ.paintData(pDC);
			this.xppbQ.paintData(pDC);
			pDC.OffsetWindowOrg(X_offset, 0);
			pDC.SelectClipRect(null);
		}
		else
		{
			// Without offsetting, the same lists are drawn in a close order and X_offset is
			// ignored.
			this.xqpbQ.paintShape(pDC);
			this.xrpbQ.paintShape(pDC);
			this.xopbQ.paintShape(pDC);
			this.xppbQ.paintShape(pDC);
			this.xvpbQ.paintShape(pDC);
			this.xspbQ.paintShape(pDC);
			this.xtpbQ.paintShape(pDC);
			this.xupbQ.paintShape(pDC);
			this.xrpbQ.paintData(pDC);
			this.xjpbQ.paintData(pDC);
			this.xkpbQ.paintData(pDC);
			this.xmpbQ.paintData(pDC);
			this.xlpbQ.paintData(pDC);
			this.xnpbQ.paintData(pDC);
			this.xqpbQ.paintData(pDC);
			this.xipbQ.paintData(pDC);
			this.xhpbQ.paintData(pDC);
			this.xopbQ.paintData(pDC);
			this.xppbQ.paintData(pDC);
		}
		// The 3D scenes are painted after every list, xApbQ first, so they draw on top.
		if (this.xEpbQ)
		{
			this.xApbQ.paint(pDC, this.xypbQ, this.xxpbQ);
			this.xzpbQ.paint(pDC, this.xypbQ, this.xxpbQ);
		}
	}
	/// <summary>
	/// Does nothing when no item is selected. Otherwise it draws each item with a pen created from
	/// 3 and mid-grey, using a null brush.
	/// </summary>
	public void paintSelected(OZCDC pDC)
	{
		if (this.xwpbQ.GetCount() < 1)
		{
			return;
		}
		LinePen pen = pDC.CreatePen(3, zyuZ.RGB(128, 128, 128));
		// The values returned by SelectBrush and SelectPen are selected again at the end, so the
		// caller's drawing state comes back after the loop.
		FillBrush brush = pDC.SelectBrush(null);
		LinePen oldpen = pDC.SelectPen(pen);
		for (int i = 0; i < this.xwpbQ.GetCount(); i++)
		{
			this.xwpbQ.get(i).paintSelected(pDC);
		}
		pDC.SelectBrush(brush);
		pDC.SelectPen(oldpen);
	}
	public bool IsR3D()
	{
		return this.xEpbQ;
	}
}
/// <summary>
/// Keeps the tooltip regions in insertion order and answers point and rectangle queries. When
/// entries overlap, the most recently added one wins.
/// </summary>
class ChartToolTipStore
{
	/// <summary>
	/// The list stays null until the first insert or add, and XKIq sets it back to null. Each query
	/// treats null as having no entries.
	/// </summary>
	private OZList<IChartToolTip> xEmbQ;
	public ChartToolTipStore()
	{
	}
	public void insertToolTip(int nIndex, IChartToolTip tooltip)
	{
		if (this.xEmbQ == null)
		{
			this.xEmbQ = new OZList<IChartToolTip>();
		}
		this.xEmbQ.InsertAt(nIndex, tooltip);
	}
	public void addToolTip(IChartToolTip tooltip)
	{
		if (this.xEmbQ == null)
		{
			this.xEmbQ = new OZList<IChartToolTip>();
		}
		this.xEmbQ.Add(tooltip);
	}
	public void XKIq()
	{
		this.xEmbQ = null;
	}
	public string getToolTip(double X, double Y)
	{
		if (this.xEmbQ == null)
		{
			return "";
		}
		// Searches from the last entry to the first, so a later entry that covers the point
		// shadows earlier ones.
		for (int i = this.xEmbQ.length() - 1; i > -1; i--)
		{
			IChartToolTip tooltip = this.xEmbQ.get(i);
			if (tooltip.containsToolTip(X, Y))
			{
				return tooltip.getToolTip();
			}
		}
		return "";
	}
	public ChartDataPoint getData(double X, double Y)
	{
		if (this.xEmbQ == null)
		{
			return null;
		}
		for (int i = this.xEmbQ.length() - 1; i > -1; i--)
		{
			IChartToolTip tooltip = this.xEmbQ.get(i);
			if (tooltip.containsToolTip(X, Y))
			{
				return tooltip.getData();
			}
		}
		return null;
	}
	/// <summary>
	/// Appends matches to arr in reverse insertion order without clearing it first, so results from
	/// several stores can gather in one list.
	/// </summary>
	public void getTooltipDataInRect(zbjZ rect, OZList<IChartToolTip> arr)
	{
		if (this.xEmbQ == null)
		{
			return;
		}
		for (int i = this.xEmbQ.length() - 1; i > -1; i--)
		{
			IChartToolTip tooltip = this.xEmbQ.get(i);
			if (tooltip.checkToolTipInRect(rect))
			{
				arr.Add(tooltip);
			}
		}
	}
	public void XIIq()
	{
		if (this.xEmbQ == null)
		{
			return;
		}
		// Sorts the list in place by getAVG in ascending order. Every entry must be a Shape3D, or the
		// cast throws.
		this.insertSort(0, this.xEmbQ.length() - 1, this.xEmbQ);
	}
	/// <summary>
	/// Insertion sort on the range left..right. An entry shifts left past any neighbour whose
	/// getAVG is greater than or equal to its own. For avg values 3,1,2, the steps give 1,3,2 and
	/// then 1,2,3. With equal values, the later entry ends up before the earlier ones.
	/// </summary>
	private void insertSort(int left, int right, OZList<IChartToolTip> tooltips)
	{
		for (int i = left + 1; i <= right; i++)
		{
			IChartToolTip value = tooltips.GetAt(i);
			double avg = ((Shape3D)value).getAVG();
			int j;
			for (j = i; j > left && ((Shape3D)tooltips.GetAt(j - 1)).getAVG() >= avg; j--)
			{
				tooltips.SetAt(j, tooltips.GetAt(j - 1));
			}
			tooltips.SetAt(j, value);
		}
	}
}
