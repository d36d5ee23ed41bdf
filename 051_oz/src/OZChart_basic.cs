/*
 * Lays out and builds the shared parts of a chart: the top and bottom titles, a legend on one of
 * four sides, tick marks, and axis ranges for numbers and dates. Work runs in two passes over the
 * same fields. XjGq, XhGq and calLegend measure text and grow the margins of xGmbQ, recording
 * heights, widths and legendTree. drawTitle, drawBottomTitle and drawLegend then read those values
 * to place copied labels, lines and OZLegendShape objects into the lists of xrmbQ, so the
 * measuring calls must come first. calcRange, calUpper, calLower and the date variants snap axis
 * bounds onto round steps.
 */
using System;
using oz.client.util;

/// <summary> 차트 베이직 클래스.
/// 차트의 타이틀, 레전드, 축 범위 계산과 공통 그리기를 담당한다.
/// </summary>
class OZChart_basic
{
	/// <summary>
	/// Y축 라벨 최소 폭
	/// </summary>
	protected const int MIN_YLABELWIDTH = 2;

	/// <summary> 레전드 들여쓰기 폭이며 차트 종류 번호를 구분하는 단위.
	/// </summary>
	private const int BASE_UNIT = 10;

	/// <summary>
	/// Field numbers passed to Calendar.get and Calendar.set in the date methods. The year case
	/// sets FIELD_MONTH to 0 together with FIELD_DATE 1 to reach the start of a year, so month
	/// values here count from 0.
	/// </summary>
	private const int FIELD_YEAR = 1;
	private const int FIELD_MONTH = 2;
	private const int FIELD_DATE = 5;
	private const int FIELD_DAY_OF_WEEK = 7;
	private const int FIELD_HOUR_OF_DAY = 11;
	private const int FIELD_MINUTE = 12;
	private const int FIELD_SECOND = 13;
	private const int FIELD_MILLISECOND = 14;

	/// <summary>
	/// 차트 옵션 값을 정하는 객체
	/// </summary>
	protected ChartProperty xlmbQ;


	/* 아래에 bm으로 시작하는 것은 Boundary Management 약자이다. */
	/// <summary>
	/// 차트에 그릴 라벨, 눈금, 레전드 정보를 가지고 있는 객체
	/// </summary>
	protected ChartLayers xrmbQ;

	/// <summary>
	/// Y축 라벨 정보를 가지고 있는 객체
	/// </summary>
	protected ChartToolTipStore xEmbQ;

	/// <summary>
	/// 그리기 대상
	/// </summary>
	protected OZCDC xFmbQ;

	/// <summary>
	/// 차트의 출력 영역.
	/// </summary>
	protected zbjZ xGmbQ;
	
	/// <summary>
	/// 차트의 타이틀 높이
	/// </summary>
	protected double _dTitleHeight;

	/// <summary>
	/// 차트의 하단 타이틀 높이
	/// </summary>
	protected double _dBottomHeight;

	/// <summary>
	/// 레전드가 차지하는 폭 또는 높이
	/// </summary>
	protected double _dLegendHeight;

	/// <summary>
	/// 세로 레전드의 폭
	/// </summary>
	protected double _dLegendW;

    /// <summary>
    /// 위쪽 타이틀과 레전드 사이의 여유폭
    /// </summary>
    protected double xImbQ;


    /// <summary>
    /// OZDefaultChartModel의 getColTree, getRowTree 함수로 나온 객체를 가지고 있다.
    /// 차트의 Legend를 그리기 위해 사용된다.
    /// </summary>
	private OZChartTreeNode legendTree;

	/// <summary>
	/// 가로 레전드의 최대 폭.
	/// </summary>
	private double _xMaxLabelWidth;

	/// <summary>
	/// 차트 모델 객체
	/// </summary>
	private OZDefaultChartModel aChartModel;

	/// <summary> 차트 모델 및 기타 요소를 차트에 설정한다.
	///
	/// @param pDC 그리기 대상
	/// @param m 차트 모델
	/// @param p 차트 옵션
	/// @param s 라벨, 눈금, 레전드 정보 객체
	/// @param t Y축 라벨 정보 객체
	/// </summary>
	public OZChart_basic (OZCDC pDC,
		OZDefaultChartModel m,
		ChartProperty p,
		ChartLayers s,
		ChartToolTipStore t)
	{
		// Only stores references and zeroes the measured sizes. xGmbQ is not assigned here, so it
		// must hold an area before XjGq, XhGq, calLegend or any draw method reads or grows its
		// edges.
		aChartModel = m;
		xlmbQ = p;
		xrmbQ = s;
		xEmbQ = t;
		_dTitleHeight = 0.0;
		_dBottomHeight = 0.0;
		_dLegendHeight = 0.0;
		_dLegendW = 0.0;
		_xMaxLabelWidth = 0.0;
		xFmbQ = pDC;

		// legendTree stays null until calLegend picks a tree. drawLegend returns early while it is
		// null, so calling drawLegend without calLegend draws no legend.
		legendTree = null;
		xImbQ = 0;
	}
	/// <summary>
	/// 차트 종류 번호로 행 트리를 레전드로 사용하는지 판단한다.
	/// </summary>
	/// <returns>행 트리를 레전드로 사용하는 여부</returns>
	protected bool IsTitle()
	{
		// Subtypes 100 to 300 inclusive never qualify; outside that band, a subtype whose last
		// decimal digit is 3 does. Example: 13 and 313 give true, while 103 and 12 give false.
		int subType = xlmbQ.XiDq();
		return (subType < 100 || subType > 300) && subType % BASE_UNIT == 3;
	}

	/// <summary> 가로 레전드를 그린다.
	/// </summary>
	protected void drawLegendRow(OZSize d, double lnHeight, bool isTop)
	{
		// Nodes come from grabDescendantNode with the reverse flag XxOq(). An empty list, or a
		// single node with empty text, leaves nothing to draw.
		OZList<OZChartTreeNode> nodes = legendTree.grabDescendantNode(xlmbQ.XxOq());
		if (nodes.length() < 1 || (nodes.length() == 1 && JavaStringMethods.length(nodes.GetAt(0).getData()) == 0))
		{
			return ;
		}

		// colors starts with black and each visible series appends its own color, so the list
		// always holds one more entry than the visible series.
		OZList<int> colors = new OZList<int>();
		colors.Add(zyuZ.RGB(0, 0, 0));
		OZList<OZChartTreeNode> legendNodes = new OZList<OZChartTreeNode>();
		// nSeriesCount counts every descendant node, including hidden series and group nodes, not
		// only the entries kept below.
		int nSeriesCount = nodes.length();

		OZChartTreeNode curNode;
		int awDepth;
		int nSeriesIndex = 0;

		// 역순일 경우 마지막 시리즈부터 시작한다.
		if (xlmbQ.XxOq())
		{
			// With XxOq() set the series index counts down, starting at the number of
			// child-depth-1 nodes minus one; for example, 4 such nodes give indexes 3, 2, 1, 0 in
			// order.
			for (int i = 0; i < nodes.length(); i++)
			{
				if (nodes.GetAt(i).getChildDepth() == 1)
				{
					nSeriesIndex ++;
				}
			}
			nSeriesIndex --;
		}

		// Only child-depth-1 nodes use up a series index. A series for which isUseLegendString is
		// false is dropped along with its color, while deeper group nodes are always kept and
		// serve as headers.
		for (int i = 0; i < nodes.length(); i++)
		{
			curNode = nodes.GetAt(i);
			awDepth = curNode.getChildDepth();
			if (awDepth == 1)
			{
				bool bNotNull = xlmbQ.isUseLegendString(nSeriesIndex);
				if (bNotNull)
				{
					colors.Add(xlmbQ.getSeriesColor(nSeriesIndex));
				}

				if (xlmbQ.XxOq())
				{
					nSeriesIndex --;
				}
				else
				{
					nSeriesIndex ++;
				}

				if (!bNotNull)
				{
					continue;
				}
			}
			legendNodes.Add(curNode);
		}
		nodes = null;

		OZList<zbjZ> shapes = new OZList<zbjZ>();
		string legendTitle = IsTitle() ? aChartModel.getLegendTitle_Pie() : aChartModel.getLegendTitle();
		// The legend title width is measured with label style 11 and reserved only when XgSq() is
		// on; otherwise the row layout treats it as 0.
		double ls_Width_2 = getLabelWidth(11, legendTitle);
		if (!xlmbQ.XgSq())
		{
			ls_Width_2 = 0;
		}

		// The symbol is half a line high, but at least 2; for example, lnHeight 13 gives 6. Its
		// width starts out equal to that. It is replaced by XtOq() when XuOq() is set, unless the
		// subtype ends in 2, or tripled for line figures and non-2 point figures when XMRq() is
		// set.
		int nSymbolSize = zyuZ.__max((int) (lnHeight / 2), 2);
		int nCircle_Diameter = nSymbolSize;
		int awChartType = xlmbQ.XiDq();
		if (xlmbQ.XuOq())
		{
			if (awChartType % BASE_UNIT != 2)
			{
				nCircle_Diameter = (int) xlmbQ.XtOq();
			}
		}
		else if (xlmbQ.XMRq())
		{
			if (xlmbQ.isLineFigure(awChartType) || (xlmbQ.isPointFigure(awChartType) && awChartType % BASE_UNIT != 2))
			{
				nCircle_Diameter *= 3;
			}
		}

		// The row block is centred in the chart width, shifted right by the title width. Example:
		// width 400, block 200 and title 40 give a centre of 120 and a left edge of 122. A block
		// wider than the chart falls back to a left edge of 2.
		double awCenter = (d.xGibQ - _xMaxLabelWidth + ls_Width_2) / 2;
		double legendLeft = awCenter < 0 ? 2 : awCenter + 2;
		// A top legend sits above the plot's top edge xEibQ by the legend height plus the xImbQ
		// gap. A bottom legend starts below d.xHibQ - xFibQ, the plot's bottom edge, plus the
		// XFNq() spacing.
		double legendTop = isTop ? xGmbQ.xEibQ - _dLegendHeight - xImbQ : d.xHibQ - xGmbQ.xFibQ + 2 + xlmbQ.XFNq();
		// legendBounds leaves out the trailing XFNq() spacing that calLegend folded into
		// _dLegendHeight. It becomes the first entry in shapes.
		zbjZ legendBounds = new zbjZ(legendLeft, legendTop, legendLeft + _xMaxLabelWidth, legendTop + _dLegendHeight - xlmbQ.XFNq());
		shapes.Add(new zbjZ(legendBounds));

		double awRow = 0;
		// Indent is (awChildDepth - child depth) * 10, so nodes nearer the root get less. With
		// root child depth 3, a depth-2 group gets 0 and its depth-1 entries get 10.
		double awChildDepth = legendTree.getChildDepth() - 1;
		double awWidth = 0;
		double maxWidth = 0;
		OZChartLabel oTemp;

		// With XTRq() on, every entry uses the widest entry's width (label + symbol + 4), which
		// gives equal-width cells.
		if (xlmbQ.XTRq())
		{
			for (int i = 0; i < legendNodes.GetCount(); i++)
			{
				curNode = legendNodes.GetAt(i);
				if (curNode.getChildDepth() < 2)
				{
					double itemWidth = getLabelWidth(8, curNode.getData()) + nCircle_Diameter + 4;
					maxWidth = zyuZ.__max(maxWidth, itemWidth);
				}
			}
		}

		for (int i = 0; i < legendNodes.length(); i++)
		{
			curNode = legendNodes.GetAt(i);
			oTemp = xlmbQ.xTzbQ.get(8).copyLabel();
			oTemp.setCaption(curNode.getData());
			oTemp.setKey(curNode.getAllData());
			oTemp.autoSizeOffSet(xFmbQ, 51);
			awDepth = curNode.getChildDepth();
			double awIndent = (awChildDepth - awDepth) * 10;

			// A group header takes its own row at its indent, with no symbol. Setting awWidth to
			// -1 makes the next entry start a new row.
			if (awDepth >= 2)
			{
				oTemp.setLeft(legendLeft + awIndent);
				oTemp.setTop(legendTop + awRow * lnHeight);
				xrmbQ.xnpbQ.Add(oTemp);
				awRow ++;
				awWidth = -1;
				continue;
			}

			double temp;
			if (xlmbQ.XTRq())
			{
				temp = maxWidth;
			}
			else
			{
				temp = getLabelWidth(8, curNode.getData()) + nCircle_Diameter + 4;
			}

			// isLastNode marks the last sibling in drawing order: index 0 of the parent when
			// reversed, the last child otherwise. Finishing a sibling group advances the row.
			bool isLastNode = curNode == curNode.getParent().elementAt2TreeNode(xlmbQ.XxOq() ? 0 : curNode.getParent().getCount() - 1);
			double awItemLeft;
			// awWidth is the width already used in the current row, or -1 when the row is empty.
			// An entry that would pass _xMaxLabelWidth wraps to a new row. Example: with limit
			// 200, used 150 and entry 60 wraps; used 120 and entry 60 is placed at 120 plus the
			// indent.
			if (awWidth < 0)
			{
				awItemLeft = legendLeft + awIndent;
			}
			else if (awWidth + temp > _xMaxLabelWidth)
			{
				awRow ++;
				awItemLeft = legendLeft + awIndent;
			}
			else
			{
				awItemLeft = legendLeft + awWidth + awIndent;
			}

			double awItemTop = legendTop + awRow * lnHeight;
			double awSymbolTop = awItemTop + (lnHeight - nSymbolSize) / 2;
			// The label starts after the symbol and a 4-unit gap. The symbol box is inset 2 from
			// the item's left edge and centred vertically in the line.
			oTemp.setLeft(awItemLeft + nCircle_Diameter + 4);
			oTemp.setTop(awItemTop);
			shapes.Add(new zbjZ(awItemLeft + 2, awSymbolTop, awItemLeft + 2 + nCircle_Diameter, awSymbolTop + nSymbolSize));

			// When an entry alone is wider than the limit, it keeps its own row: awWidth returns
			// to -1, and the row advances unless the entry ends its group. A wrapped entry starts
			// the new row's width.
			if (awWidth < 0)
			{
				if (temp > _xMaxLabelWidth)
				{
					awWidth = -1;
					if (!isLastNode)
					{
						awRow ++;
					}
				}
				else
				{
					awWidth = temp;
				}
			}
			else if (awWidth + temp > _xMaxLabelWidth)
			{
				awWidth = temp;
			}
			else
			{
				awWidth += temp;
			}

			if (isLastNode)
			{
				awRow ++;
			}
			xrmbQ.xnpbQ.Add(oTemp);
		}
		legendNodes.RemoveAll();
		legendNodes = null;

		// The title sits left of legendBounds, in the ls_Width_2 space reserved by the centring
		// above. Its height spans all rows used, lnHeight * awRow.
		if (xlmbQ.XgSq())
		{
			oTemp = xlmbQ.xTzbQ.get(11).copyLabel();
			oTemp.setCaption(legendTitle);
			oTemp.autoSizeOffSet(xFmbQ, 51);
			oTemp.setLeft(legendBounds.xCibQ - ls_Width_2);
			oTemp.setTop(legendBounds.xEibQ);
			oTemp.setHeight(lnHeight * awRow);
			xrmbQ.xhpbQ.Add(oTemp);
		}
		// shapes and colors line up one to one: the outer box goes with black, then one symbol box
		// goes with each visible series.
		xrmbQ.xqpbQ.Add(new OZLegendShape(colors, shapes, xlmbQ, nSeriesCount, nSymbolSize));
	}

	/// <summary> 세로 레전드를 그린다.
	/// </summary>
	protected void drawLegendCol(OZSize d, double lnHeight, bool isLeft, bool haveXAxis)
	{
		// Filtering and series indexing below follow the same rules as drawLegendRow.
		OZList<OZChartTreeNode> nodes = legendTree.grabDescendantNode(xlmbQ.XxOq());
		if (nodes.length() < 1 || (nodes.length() == 1 && JavaStringMethods.length(nodes.GetAt(0).getData()) == 0))
		{
			return ;
		}

		string legendTitle = IsTitle() ? aChartModel.getLegendTitle_Pie() : aChartModel.getLegendTitle();

		// awLength is the vertical room for a column: chart height, minus the top margin and the
		// subclass inset. It also loses the bottom margin when that inset is under 1, and one
		// title line when XgSq() shows a title.
		double awLength = d.xHibQ;      // 차트의 높이
		awLength -= xGmbQ.xEibQ;
		double awYInsets = getLabelXInsets_Col_Legend(isLeft, haveXAxis);
		if (awYInsets < 1)
		{
			awLength -= xGmbQ.xFibQ;
		}
		awLength -= awYInsets;
		if (xlmbQ.XgSq())
		{
			awLength -= getLabelHeight(11, "A");
		}

		int awRow = (int) zyuZ._round(awLength) / (int) zyuZ._round(lnHeight);
		if (awRow <= 0)
		{
			return ;
		}

		OZList<int> colors = new OZList<int>();
		colors.Add(zyuZ.RGB(0, 0, 0));
		OZList<OZChartTreeNode> legendNodes = new OZList<OZChartTreeNode>();
		int nSeriesCount = nodes.length();

		OZChartTreeNode curNode;
		int awDepth;
		int nSeriesIndex = 0;

		// 역순일 경우 마지막 시리즈부터 시작한다.
		if (xlmbQ.XxOq())
		{
			for (int i = 0; i < nodes.length(); i++)
			{
				if (nodes.GetAt(i).getChildDepth() == 1)
				{
					nSeriesIndex ++;
				}
			}
			nSeriesIndex --;
		}

		for (int i = 0; i < nodes.length(); i++)
		{
			curNode = nodes.GetAt(i);
			awDepth = curNode.getChildDepth();
			if (awDepth == 1)
			{
				bool bNotNull = xlmbQ.isUseLegendString(nSeriesIndex);
				if (bNotNull)
				{
					colors.Add(xlmbQ.getSeriesColor(nSeriesIndex));
				}

				if (xlmbQ.XxOq())
				{
					nSeriesIndex --;
				}
				else
				{
					nSeriesIndex ++;
				}

				if (!bNotNull)
				{
					continue;
				}
			}
			legendNodes.Add(curNode);
		}
		nodes = null;

		// The block is centred vertically in the room using at most awRow lines, then moved down
		// by the title height. Example: room 200 and 5 entries of height 13 put the top (200 - 65)
		// / 2 = 67.5 below xEibQ.
		double legendTop = xGmbQ.xEibQ + (awLength - zyuZ.__min(legendNodes.length(), awRow) * lnHeight) / 2 + (xlmbQ.XgSq() ? getLabelHeight(11, "A") : 0);
		double legendBottom = legendTop + zyuZ.__min(legendNodes.length(), awRow) * lnHeight;
		zbjZ legendBounds;
		// For side legends, _dLegendHeight holds the legend width set by calLegend. A left legend
		// ends at the plot's left edge xCibQ; a right one starts just past the right margin xDibQ,
		// measured from d.xGibQ.
		if (isLeft)
		{
			legendBounds = new zbjZ(xGmbQ.xCibQ - _dLegendHeight + 2, legendTop, xGmbQ.xCibQ - xlmbQ.XFNq(), legendBottom);
		}
		else
		{
			legendBounds = new zbjZ(d.xGibQ - xGmbQ.xDibQ + 2 + xlmbQ.XFNq(), legendTop, d.xGibQ - xGmbQ.xDibQ + _dLegendHeight, legendBottom);
		}

		int nSymbolSize = zyuZ.__max((int) (lnHeight / 2), 2);
		int nCircle_Diameter = nSymbolSize;
		int awChartType = xlmbQ.XiDq();
		if (xlmbQ.XuOq())
		{
			if (awChartType % BASE_UNIT != 2)
			{
				nCircle_Diameter = (int) xlmbQ.XtOq();
			}
		}
		else if (xlmbQ.XMRq())
		{
			if (xlmbQ.isLineFigure(awChartType) || (xlmbQ.isPointFigure(awChartType) && awChartType % BASE_UNIT != 2))
			{
				nCircle_Diameter *= 3;
			}
		}

		OZList<zbjZ> shapes = new OZList<zbjZ>();
		shapes.Add(new zbjZ(legendBounds));

		OZChartLabel oTemp;
		// The title is placed directly above legendBounds and stretched to its width.
		if (xlmbQ.XgSq())
		{
			oTemp = xlmbQ.xTzbQ.get(11).copyLabel();
			oTemp.setCaption(legendTitle);
			oTemp.autoSizeOffSet(xFmbQ, 51);
			oTemp.setLeft(legendBounds.xCibQ);
			oTemp.setTop(legendBounds.xEibQ - oTemp.getHeight());
			oTemp.setWidth(legendBounds.XaEq());
			xrmbQ.xhpbQ.Add(oTemp);
		}

		int awChildDepth = legendTree.getChildDepth() - 1;
		double awWidth = 0;
		double awX = legendBounds.xCibQ + 2;
		double awY = legendTop;
		int nCount = 0;
		double maxWidth = 0;

		// With XTRq() on, one width serves every column: the widest of indent + label + 4 for
		// group nodes, or indent + label + symbol + 6 for series.
		if (xlmbQ.XTRq())
		{
			for (int i = 0; i < legendNodes.GetCount(); i++)
			{
				curNode = legendNodes.GetAt(i);
				awDepth = curNode.getChildDepth();
				oTemp = xlmbQ.xTzbQ.get(8).copyLabel();
				oTemp.setCaption(curNode.getData());
				oTemp.setKey(curNode.getAllData());
				oTemp.autoSizeOffSet(xFmbQ, 51);
				maxWidth = zyuZ.__max((awChildDepth - awDepth) * BASE_UNIT + oTemp.getWidth() + (awDepth > 1 ? 4 : (nCircle_Diameter + 6)), maxWidth);
			}
		}

		for (int i = 0; i < legendNodes.length(); i++)
		{
			curNode = legendNodes.GetAt(i);
			awDepth = curNode.getChildDepth();

			// 한 열이 다 차면 다음 열로 넘어간다.
			if (nCount % awRow == 0)
			{
				awY = legendTop;
				awX += awWidth;
				awWidth = 0;
			}

			oTemp = xlmbQ.xTzbQ.get(8).copyLabel();
			oTemp.setCaption(curNode.getData());
			oTemp.setKey(curNode.getAllData());
			oTemp.autoSizeOffSet(xFmbQ, 51);

			if (xlmbQ.XTRq())
			{
				awWidth = maxWidth;
			}
			else
			{
				awWidth = zyuZ.__max((awChildDepth - awDepth) * BASE_UNIT + oTemp.getWidth() + (awDepth > 1 ? 4 : (nCircle_Diameter + 6)), awWidth);
			}

			// Series labels start symbol width + 2 past the indented left edge. Only child-depth-1
			// nodes get a symbol box, so group nodes add none to shapes.
			double awItemLeft = awX + (awChildDepth - awDepth) * BASE_UNIT;
			oTemp.setLeft(awItemLeft + (awDepth > 1 ? 0 : (nCircle_Diameter + 2)));
			oTemp.setTop(awY);
			xrmbQ.xnpbQ.Add(oTemp);

			if (awDepth == 1)
			{
				double awSymbolTop = awY + (lnHeight - nSymbolSize) / 2;
				shapes.Add(new zbjZ(awItemLeft, awSymbolTop, awItemLeft + nCircle_Diameter, awSymbolTop + nSymbolSize));
			}

			awY += lnHeight;
			nCount ++;
		}
		legendNodes.RemoveAll();
		legendNodes = null;

		xrmbQ.xqpbQ.Add(new OZLegendShape(colors, shapes, xlmbQ, nSeriesCount, nSymbolSize));
	}

	/// <summary>
	/// 지정한 종류의 라벨에 문자열을 넣었을 때의 높이
	/// </summary>
	protected double getLabelHeight(int type, string s)
	{
		// Measures on the label returned by xTzbQ.get(type) directly rather than on a copyLabel()
		// result, so that label keeps the last measured caption.
		OZChartLabel awLabel = xlmbQ.xTzbQ.get(type);
		awLabel.setCaption(s);
		awLabel.autoSizeOffSet(xFmbQ, 51);
		return awLabel.getHeight();
	}

	/// <summary>
	/// 지정한 종류의 라벨에 문자열을 넣었을 때의 폭
	/// </summary>
	protected double getLabelWidth(int type, string s)
	{
		OZChartLabel awLabel = xlmbQ.xTzbQ.get(type);
		awLabel.setCaption(s);
		awLabel.autoSizeOffSet(xFmbQ, 51);
		return awLabel.getWidth();
	}

	/// <summary>
	/// 값을 10의 n승 단위로 올림한다.
	/// </summary>
	protected double calUpper(double value, int n)
	{
		// For n > 0 the value rounds up to a multiple of 10^n. For n < 0 the step is 10^(n+1), so
		// n = -1 rounds to ones and n = -2 to tenths, while n = 0 returns the value unchanged.
		// Examples: calUpper(123, 1) = 130, calUpper(1.23, -2) = 1.3, calUpper(-123, 1) = -120.
		// For values at or below zero, the int cast truncates toward zero, which also rounds
		// upward.
		if (n == 0)
		{
			return value;
		}

		double ns;
		if (value > 0)
		{
			if (n < 0)
			{
				n++;
				ns = System.Math.Pow(10, -1 * n);
				if ((value * ns) % 1 == 0)
				{
					return value;
				}
				value = ((int) (value * ns) + 1) / ns;
			}
			else
			{
				ns = System.Math.Pow(10, n);
				if (value % ns == 0)
				{
					return value;
				}
				value = ((int) (value / ns) + 1) * ns;
			}
		}
		else if (n < 0)
		{
			n++;
			ns = System.Math.Pow(10, -1 * n);
			value = (int) (value * ns) / ns;
		}
		else
		{
			ns = System.Math.Pow(10, n);
			value = (int) (value / ns) * ns;
		}
		return value;
	}

	/// <summary>
	/// 값을 10의 n승 단위로 내림한다.
	/// </summary>
	protected double calLower(double value, int n)
	{
		// Mirror of calUpper. Values above zero are truncated, and values at or below zero step
		// one unit further down unless already on a multiple. Examples: calLower(127, 1) = 120 and
		// calLower(-127, 1) = -130.
		if (n == 0)
		{
			return value;
		}

		double ns;
		if (value > 0)
		{
			if (n < 0)
			{
				n++;
				ns = System.Math.Pow(10, -1 * n);
				value = (int) (value * ns) / ns;
			}
			else
			{
				ns = System.Math.Pow(10, n);
				value = (int) (value / ns) * ns;
			}
		}
		else if (n < 0)
		{
			n++;
			ns = System.Math.Pow(10, -1 * n);
			if ((value * ns) % 1 == 0)
			{
				return value;
			}
			value = ((int) (value * ns) - 1) / ns;
		}
		else
		{
			ns = System.Math.Pow(10, n);
			if (value % ns == 0)
			{
				return value;
			}
			value = ((int) (value / ns) - 1) * ns;
		}
		return value;
	}

	/// <summary>차트 GridLine을 그릴때 필요한 정보 계산
	/// 
	/// </summary>
	/// <param name="dMax">계산된 최대값</param>
	/// <param name="dMin">계산된 최소값</param>
	/// <param name="dGap">그리드 간격</param>
	/// <param name="nCount">Gridline의 갯수를 나타낸다.</param>
	protected void calcRange(int nMask, double dMax_i, double dMin_i, double dGap_i,
		ref double dMax, ref double dMin, ref double dGap, ref int nCount)
	{
		// In nMask, bit 1 stretches the max to whole gaps, bit 2 picks the minimum automatically,
		// and bit 4 derives the gap and count from the span instead of dGap_i. An all-zero input
		// gives all-zero results.
		if (dMax_i == 0 && dMin_i == 0)
		{
			dMax = 0;
			dMin = 0;
			dGap = 0;
			nCount = 0;

			return;
		}

		else if (dMax_i <= 0 && dMin_i <= 0)
		{
			// A range entirely at or below zero is mirrored: it is solved for the negated range,
			// then the results are negated and swapped. For example, max -10 and min -50 run as
			// max 50 and min 10.
			calcRange(nMask, -1 * dMin_i, -1 * dMax_i, dGap_i, ref dMax, ref dMin, ref dGap, ref nCount);

			double dTemp = dMax;
			dMax = -1 * dMin;
			dMin = -1 * dTemp;

			return;
		}

		// A negative data min is kept here; the auto-negative step further down then lowers it to
		// a gap boundary.
		if (dMin_i < 0)
		{
			/* 최소값이 음수일 경우 */
			dMin = dMin_i;
		}

		else if ((nMask & 2) != 0)
		{
			/* Auto Min */
			if (dMax_i == dMin_i || dMin_i == 0 || (dMax_i / dMin_i) > 1.2)
			{
				// The auto min falls to 0 when the max is more than 1.2 times the min, when both
				// are equal, or when the min is 0.
				dMin = 0;
			}
			else
			{
				// Otherwise the min drops below the data by half the spread, minus 1. Example: max
				// 110 and min 100 give (300 - 110) / 2 - 1 = 94. Without bit 4 this is then
				// floored to a multiple of dGap_i.
				dMin = ((dMin_i*3) - dMax_i) / 2 - 1;
				if ((nMask & 4) == 0) {
					dMin = dMin - (dMin % dGap_i);
				}
			}
		}
		else
		{
			/* Manual Min */
			dMin = dMin_i;
		}

		dMax = dMax_i;

		if ((nMask & 4) != 0)
		{
			// Bit 4 first rounds the span up to a round value according to its leading digit.
			// ns_Len is its power of ten; for example, span 340 gives 2. A leading digit of 1
			// rounds up at the next lower place, 2 to 4 rounds to a multiple of 5·10^(ns_Len-1),
			// and 5 to 9 rounds to the next 10^ns_Len. So 340 becomes 350 and 1234 becomes 1300.
			double temp = dMax - dMin;
			double awValue = System.Math.Log10(temp);
			int ns_Len = (awValue > 0)? ((int) awValue) : ((int) awValue - 1);
			double ns;
			int awErr;
			if (ns_Len > 0)
			{
				ns = System.Math.Pow(10, ns_Len);
				awErr = (int) (temp / ns);
				if (awErr < 2)
				{
					// For spans 10 to 99 with leading digit 1, only the fraction is rounded up;
					// for example, 14.2 becomes 15.
					if (ns_Len == 1)
					{
						if (temp != (int) temp)
						{
							temp = (int) temp + 1;
						}
					}
					else
					{
						temp = calUpper(temp, ns_Len - 1);
					}
				}
				else if (awErr < 5)
				{
					ns = System.Math.Pow(10, ns_Len - 1) * 5;
					if (temp % ns != 0)
					{
						temp = ((int) (temp / ns) + 1) * ns;
					}
				}
				else
				{
					temp = calUpper(temp, ns_Len);
				}
			}
			else
			{
				// Spans under 10 take the fractional branch, where ns scales the span so its
				// leading digit becomes an integer. Example: span 0.34 gives ns_Len -1, ns 10 and
				// leading digit 3, and stays 0.34 because 34 is whole.
				ns = System.Math.Pow(10, -1 * ns_Len);
				awErr = (int) (temp * ns);
				if (awErr < 2)
				{
					temp = calUpper(temp, ns_Len - 2);
				}
				else if (awErr < 5)
				{
					ns = System.Math.Pow(10, - 1 * (ns_Len - 1));
					if ((temp * ns) % 1 != 0)
					{
						temp = ((int) (temp * ns / 5) + 1) / ns * 5;
					}
				}
				else
				{
					temp = calUpper(temp, ns_Len - 1);
				}
			}

			// Next, the tick count is chosen. The span is scaled to two significant digits
			// (awErr), which is tested against 8, 7, 9, 6 and 10 in that order; if none divides
			// it, one unit at that scale is added and the test repeats. Example: span 350 gives
			// awErr 35, which 7 divides, so the result is 7 gaps of 50.
			awValue = System.Math.Log10(temp);
			ns_Len = (awValue > 0)? ((int) awValue) : ((int) awValue - 1);
		
			if (ns_Len > 0)
			{
				ns = System.Math.Pow(10, ns_Len - 1);
				awErr = (int) (temp / ns);
				nCount = -1;
				while (nCount < 0)
				{
					for (int i = 1; i < 4; i++)
					{
						if (awErr % (7 + i) == 0)
						{
							nCount = 7 + i;
							dGap = temp / nCount;
							break;
						}
						else if (i < 3 && awErr % (8 - i) == 0)
						{
							nCount = 8 - i;
							dGap = temp / nCount;
							break;
						}
					} // for

					if (nCount < 0)
					{
						awErr++;
						temp += ns;
					}
				} // end while
			}
			else
			{
				ns = System.Math.Pow(10, - 1 * (ns_Len - 1));
				awErr = (int) (temp * ns);
				nCount = -1;
				while (nCount < 0)
				{
					for (int i = 1; i < 4; i++)
					{
						if (awErr % (7 + i) == 0)
						{
							nCount = 7 + i;
							dGap = temp / nCount;
							break;
						}
						else if (i < 3 && awErr % (8 - i) == 0)
						{
							nCount = 8 - i;
							dGap = temp / nCount;
							break;
						}
					} // for 

					if (nCount < 0)
					{
						awErr++;
						temp += 1 / ns;
					}
				} // end while
			}

			/* 음수 체크 */
			if (!(dMin_i < 0) && (nMask & 2) != 0)
			{
				// With auto min and no negative data, the min is floored to a multiple of the new
				// gap; for example, min 94 with gap 5 becomes 90.
				dMin = dMin - (dMin % dGap);
			}
		}
		else
		{
			// With a fixed gap, the count is the number of whole gaps in the span, at least 1; for
			// example, span 95 with gap 10 gives 9.
			dGap = dGap_i;
			nCount = (int) ((dMax - dMin) / dGap);
			nCount = (1 > nCount)? 1 : nCount;
		}

		/* 음수 자동 체크 */
		if (dMin_i < 0 && (nMask & 2) != 0)
		{
			// Auto negative min moves down to the next multiple of the gap, or a full gap further
			// when already on one: -23 becomes -30, and so does -20. One more gap is counted when
			// the data min lies within about 24% of a gap above that; with gap 10, -28 adds one
			// and -23 does not.
			dMin = dMin - (dGap - (-1 * dMin % dGap));
			if (dMin_i < dMin + dGap && (dGap / (dMin + dGap - dMin_i)) < 1.3125)
			{
				nCount = nCount + 1;
			}
		}

		if ((nMask & 1) != 0)
		{
			// Bit 1 sets the max to the min plus whole gaps. If the data max lies within about 24%
			// of a gap below that, one more gap is added. Example: min 0 and 7 gaps of 50 give
			// 350; data max 340 is 10 below it, so the max becomes 400.
			dMax = dMin + (nCount * dGap);
			if (dMax_i > (dMax - dGap) && (dGap / (dMax_i - (dMax - dGap))) < 1.3125)
			{
				nCount = nCount + 1;
				dMax = dMin + (nCount * dGap);
			}
		}
		else
		{
			// Without bit 1, a max within 1% of a gap of the grid snaps onto it. Otherwise, with
			// auto min, the min shifts down so the grid ends exactly at dMax, adding a gap when
			// the grid fell short.
			if (System.Math.Abs(dMax - (dMin + (nCount * dGap))) < dGap / 100)
			{
				dMax = dMin + (nCount * dGap);
			}
			else if ((nMask & 2) != 0)
			{
				if (dMin + (nCount * dGap) < dMax)
				{
					dMin = dMin - (dGap + (dMin + (nCount * dGap)) - dMax);
					nCount = nCount + 1;
				}
				else
				{
					dMin = dMin - (dMin + (nCount * dGap) - dMax);
				}
			}
		}
	}

	/// <summary>차트 타이틀이 차지하는 영역을 잡는다.
	/// </summary>
	protected void XjGq()
	{
		// The title height is 0 when XdSq() is off or the title is empty. It is stored and added
		// to the top margin xEibQ, and drawTitle later places the title back above that edge.
		double dHeight_title;
		if (xlmbQ.XdSq() && (JavaStringMethods.length(aChartModel.getTitle()) != 0))
		{
			dHeight_title = getLabelHeight(0, aChartModel.getTitle());	
		}
		else
		{
			dHeight_title = 0;
		}

		_dTitleHeight = dHeight_title;
		xGmbQ.xEibQ += _dTitleHeight;
	} // XjGq()

	/// <summary>
	/// 차트의 여백 중 하단 타이틀 부분을 설정한다.
	/// </summary>
	protected void XhGq()
	{
		// The bottom margin always grows by at least 2, plus the measured bottom title height when
		// that title is shown.
		double dHeight_title;
		if (xlmbQ.XcSq() && (JavaStringMethods.length(aChartModel.getBottomTitle()) != 0))
		{
			dHeight_title = getLabelHeight(1, aChartModel.getBottomTitle()) + 2;
		}
		else
		{
			dHeight_title = 2;
		}

		_dBottomHeight = dHeight_title;
		xGmbQ.xFibQ += _dBottomHeight;
	} // XhGq()

	/// <summary>
	/// 차트 타이틀을 그린다.
	/// </summary>
	/// <param name="d">차트 크기</param>
	protected void drawTitle(OZSize d)
	{
		// The label is placed upward from xEibQ, which by now includes the title, the xImbQ gap
		// and, for a top legend (XvOq() == 2), the legend height, so the title ends up above the
		// legend.
		if (xlmbQ.XdSq() && JavaStringMethods.length(aChartModel.getTitle()) > 0)
		{
			OZChartLabel oTemp;

			oTemp = xlmbQ.xTzbQ.get(0).copyLabel();
			oTemp.setCaption(aChartModel.getTitle());
			oTemp.autoSizeOffSet(xFmbQ, 51);
			if (xlmbQ.XvOq() == 2)
			{
				oTemp.setLeft(1);
				oTemp.setTop(xGmbQ.xEibQ - oTemp.getHeight() - xImbQ - _dLegendHeight);
			}
			else
			{
				oTemp.setLeft(1);
				oTemp.setTop(xGmbQ.xEibQ - oTemp.getHeight() - xImbQ);
			}
			oTemp.setWidth(d.xGibQ - 1);
			xrmbQ.xhpbQ.Add(oTemp);
			
			/* 라벨 키는 항상 OZ_TopTitle로 저장한다. */
			oTemp.setKey("OZ_TopTitle");
		}
	} // drawTitle()

	/// <summary>
	/// 차트의 하단 타이틀을 그린다.
	/// </summary>
	protected void drawBottomTitle(OZSize d)
	{
		if (xlmbQ.XcSq() && JavaStringMethods.length(aChartModel.getBottomTitle()) > 0)
		{
			OZChartLabel oTemp;

			oTemp = xlmbQ.xTzbQ.get(1).copyLabel();
			oTemp.setCaption(aChartModel.getBottomTitle());
			oTemp.autoSizeOffSet(xFmbQ, 51);
			// With a bottom legend (XvOq() == 4) the title sits below the legend's height;
			// otherwise it starts 2 below the plot's bottom edge.
			if (xlmbQ.XvOq() == 4)
			{
				oTemp.setLeft(1);
				oTemp.setTop(d.xHibQ - xGmbQ.xFibQ + _dLegendHeight + 2);
			}
			else
			{
				oTemp.setLeft(1);
				oTemp.setTop(d.xHibQ - xGmbQ.xFibQ + 2);
			}
			oTemp.setWidth(d.xGibQ - 1);
			xrmbQ.xhpbQ.Add(oTemp);
			
			/* 라벨 키는 항상 OZ_BottomTitle로 저장한다. */
			oTemp.setKey("OZ_BottomTitle");
		}
	} // drawBottomTitle()

	/// <summary>
	/// 차트 레전드를 그린다.
	/// </summary>
	/// <param name="d">차트 크기</param>
	protected void drawLegend(OZSize d, bool haveXAxis)
	{
		// Nothing is drawn when XfSq() is off or when calLegend left legendTree null.
		if (!xlmbQ.XfSq())
		{
			return ;
		}
		// 각 범례의 Height
		double ls_Height = getLabelHeight(8, "A");

		if (legendTree == null)
		{
			return ;
		}

		// 3 and 1 draw a column on the right and left, 2 and 4 draw a row on top and bottom, and
		// any other value draws nothing. ls_Height, one style-8 line, is the pitch.
		if (xlmbQ.XvOq() == 3)
		{
			drawLegendCol(d, ls_Height, false, haveXAxis);
		}
		else if (xlmbQ.XvOq() == 1)
		{
			drawLegendCol(d, ls_Height, true, haveXAxis);
		}
		else if (xlmbQ.XvOq() == 2)
		{
			drawLegendRow(d, ls_Height, true);
		}
		else if (xlmbQ.XvOq() == 4)
		{
			drawLegendRow(d, ls_Height, false);
		}
	} // drawLegend()

	/// <summary>
	/// 차트 레전드의 바운더리를 계산한다. 값만 계산할 뿐 그리지는 않는다.
	/// </summary>
	/// <param name="d">차트 크기</param>
	protected void calLegend(OZSize d, bool haveXAxis)
	{
		// When the legend is off, has no tree or is empty, only the width from
		// getXTitle_Width_Legend is added to the right margin xDibQ (when there is an X axis). All
		// three early exits leave the same layout.
		if (!xlmbQ.XfSq())
		{
			if (haveXAxis)
			{
				xGmbQ.xDibQ += getXTitle_Width_Legend();
			}
			return ;
		}

		// Subtypes chosen by IsTitle use the row tree as the legend and all others the column
		// tree. The draw methods read this same legendTree later.
		if (IsTitle())
		{
			// 행이 레전드가 되는 경우
			legendTree = aChartModel.getRowTree();
		}
		else
		{
			// 열이 레전드가 되는 경우
			legendTree = aChartModel.getColTree();
		}

		if (legendTree == null)
		{
			if (haveXAxis)
			{
				xGmbQ.xDibQ += getXTitle_Width_Legend();
			}
			return ;
		}


		OZList<OZChartTreeNode> nodes = legendTree.grabDescendantNode(xlmbQ.XxOq());
		if (nodes.GetCount() < 1 || (nodes.GetCount() == 1 && JavaStringMethods.length(nodes.GetAt(0).getData()) == 0))
		{
			if (haveXAxis)
			{
				xGmbQ.xDibQ += getXTitle_Width_Legend();
			}
			return ;
		}

        

        double ls_Height = getLabelHeight(8, "A");

		// Every position other than 2 and 4 is measured as a side column, including values that
		// drawLegend does not draw.
		bool isRightLegend = (xlmbQ.XvOq() !=2 && xlmbQ.XvOq() != 4);
		double awXTitle_add  = 0;
		if (haveXAxis)
		{
			awXTitle_add  = getXTitle_Width_Legend();
			xGmbQ.xDibQ += awXTitle_add ;
		}
		// The symbol width follows the same rules as in the draw methods, so measured and drawn
		// widths agree.
		int nCircle_Diameter =(int) zyuZ.__max(ls_Height/2, 2);

		int awChartType = xlmbQ.XiDq();
		if (xlmbQ.XuOq())
		{
			if (awChartType%BASE_UNIT != 2)
			{
				nCircle_Diameter = (int) xlmbQ.XtOq();

			}
		}
		else if (xlmbQ.XMRq())
		{
			if (xlmbQ.isLineFigure(awChartType) || (xlmbQ.isPointFigure(awChartType) && (awChartType%BASE_UNIT != 2)))
			{
				// 원 크기를 3배한다.
				nCircle_Diameter *= 3;
			}
		}


        double ls_Width_2 = getLabelWidth(11, (IsTitle())? aChartModel.getLegendTitle_Pie() : aChartModel.getLegendTitle());
        if (!xlmbQ.XgSq())
        {
            ls_Width_2 = 0;
        }

		int nCount = 0;
		double maxWidth = 0;
	
		if (isRightLegend)
		{
            // Repeats the room calculation of drawLegendCol, so both arrive at the same awRow.
            double awLength = d.xHibQ;      // 차트의 높이
            awLength -= xGmbQ.xEibQ;

            double awYInsets = getLabelXInsets_Col_Legend(xlmbQ.XvOq() == 1, haveXAxis);
            if (awYInsets < 1)
            {
                awLength -= xGmbQ.xFibQ;
            }

            awLength -= awYInsets;

            if (xlmbQ.XgSq())
            {
                awLength -= getLabelHeight(11, "A");
            }

            int awMod = (int) zyuZ._round(awLength);
			int awRow = awMod / (int) zyuZ._round(ls_Height);
			
			if (awRow <= 0)
			{
				return ;
			}

			int awNotNullCount =0;
			int awchildDepth = legendTree.getChildDepth() - 1;
			double awWidth   = 0;
			double awXInsets = 0;
			// Hidden series (isUseLegendString false) are skipped when measuring, while group
			// nodes are always measured.
			if (xlmbQ.XTRq())
			{
				for (int i = 0; i < nodes.GetCount(); i++) 
				{
					OZChartTreeNode awNode = nodes.GetAt(i);
					int awDepth = awNode.getChildDepth();
					
					if (awDepth == 1)
					{
						bool awIsNull = xlmbQ.isUseLegendString(awNotNullCount);
						awNotNullCount ++;
						if (!awIsNull)
						{
							continue;
						}
					}
					awXInsets = (awchildDepth - awDepth) * BASE_UNIT + getLabelWidth(8, awNode.getData()) + (awDepth > 1? 4 : (nCircle_Diameter+6));
					maxWidth = zyuZ.__max(awXInsets, maxWidth);
				}
			}
			
			awNotNullCount =0;
			for (int i = 0; i < nodes.GetCount(); i++) 
			{
				OZChartTreeNode curNode = nodes.GetAt(i);
				int awDepth = curNode.getChildDepth();

				if (awDepth == 1)
				{
					bool awIsNull = xlmbQ.isUseLegendString(awNotNullCount);
					awNotNullCount ++;
					if (!awIsNull)
					{
						continue;
					}
				}

				// Width is added up per column. When a column fills, every awRow entries, its
				// widest entry is added to _dLegendW, and the last column is added after the loop.
				// Example: 20 entries, awRow 15, column widths 80 and 60 give 140.
				if (nCount % awRow == 0)
				{
					_dLegendW += awWidth;
					awWidth = 0;
				}
                
				if (xlmbQ.XTRq())
				{
					awWidth = maxWidth;
				}
				else
				{
					awXInsets = (awchildDepth - awDepth) * BASE_UNIT + getLabelWidth(8, curNode.getData()) + (awDepth > 1? 4 : (nCircle_Diameter+6));
					awWidth = zyuZ.__max(awXInsets, awWidth);
				}

				nCount ++;
			}

			nodes.RemoveAll();
			nodes = null;
			
			_dLegendW += awWidth;

            // The column width is never less than the legend title width.
            _dLegendW = zyuZ.__max(_dLegendW, ls_Width_2);

			// For a right legend, the margin grows only by the part the legend needs beyond the
			// axis title width already added. Axis title 30 and legend 100 add 70 more; axis title
			// 120 and legend 100 add nothing, and _dLegendHeight becomes 120.
			if (xlmbQ.XvOq() == 3)
			{
				// 기본 레전드 여백이 더 크면 그냥 기본 레전드 여백을 사용하고 타이틀이 여백이 더 크면 타이틀에 맞춰 여백 조절
				if (haveXAxis)
				{
					if (awXTitle_add > _dLegendW)
					{
						_dLegendHeight = awXTitle_add;
					}
					else
					{
						_dLegendHeight = _dLegendW;
						xGmbQ.xDibQ += -1*awXTitle_add + _dLegendHeight;
					}
				}
				else
				{
					_dLegendHeight = _dLegendW;
					xGmbQ.xDibQ += _dLegendHeight;
				}
                // 레전드와 그래프 사이 간격
                xGmbQ.xDibQ += xlmbQ.XFNq();
			}
			else if (xlmbQ.XvOq() == 1)
			{
				// For a left legend, the left margin xCibQ grows by the legend width plus the
				// XFNq() spacing.
				_dLegendHeight = _dLegendW;
				xGmbQ.xCibQ += _dLegendHeight;
                // 레전드와 그래프 사이 간격
                xGmbQ.xCibQ += xlmbQ.XFNq();
			}
			
            // 레전드와 그래프 사이 간격
            _dLegendHeight += xlmbQ.XFNq();
            return ;
		}

		// Row measure uses the same wrapping as drawLegendRow, but against the full chart width
		// less the title width. It counts rows in awRow2 and keeps the widest row in
		// _xMaxLabelWidth, which drawLegendRow then uses as its wrap limit.
		int awRow2 =0;
		int awChildDepth = legendTree.getChildDepth() - 1;
		double awWidth2 = -1;

		OZChartTreeNode curNode2 = null;
		int awDepth2 = 0;
		bool bNotNull2;		// 레전드를 NULL 처리 여부
		int nNullIndex = 0;		// NULL 처리 index
		double awXInsets2 = 0;

		if (xlmbQ.XTRq())
		{
			for (int i = 0; i < nodes.GetCount(); i++) 
			{
				curNode2 = nodes.GetAt(i);
				awDepth2 = curNode2.getChildDepth();	
					
				if (awDepth2 < 2)
				{
					// Here XTRq() keeps only the widest label; symbol and gap are added per entry
					// below.
					awXInsets2 = getLabelWidth(8, curNode2.getData());
					maxWidth = zyuZ.__max(maxWidth, awXInsets2);
				}
			}
		}

		for (int i = 0; i < nodes.GetCount(); i++) 
		{
			curNode2 = nodes.GetAt(i);
			awDepth2 = curNode2.getChildDepth();
			double awLabelWidth = getLabelWidth(8, curNode2.getData());
				
			// 차트의 Legend가 수직 방향일 경우의 처리
			if (awDepth2 >= 2)
			{
				_xMaxLabelWidth = zyuZ.__max(_xMaxLabelWidth, awLabelWidth);
				awRow2 ++;
				awWidth2 = -1;
			}
			else // 차트의 Legend가 수평 방향일 경우의 처리
			{
				bNotNull2 = xlmbQ.isUseLegendString(nNullIndex);
				nNullIndex ++;

				// A hidden series still closes its row when it is the last sibling, recording the
				// row width reached so far.
				if (!bNotNull2)
				{
					if (curNode2 == curNode2.getParent().elementAt2TreeNode(xlmbQ.XxOq()?0:curNode2.getParent().getCount() - 1))
					{
						_xMaxLabelWidth = zyuZ.__max(_xMaxLabelWidth, awWidth2);
						awRow2 ++;
					}
					continue;
				}
				

				double temp = 0;
				if (xlmbQ.XTRq())
				{
					temp = maxWidth + nCircle_Diameter + 4;
				}
				else
				{
					temp = awLabelWidth + nCircle_Diameter + 4;
				}
				
				if (awWidth2 < 0)
				{
					// An entry alone wider than the room takes its own row. The indent counts once
					// per row, at the row start.
					if (temp > d.xGibQ - ls_Width_2)
					{
						_xMaxLabelWidth = zyuZ.__max(_xMaxLabelWidth, temp + (awChildDepth - awDepth2) * BASE_UNIT);
						
						if (curNode2 != curNode2.getParent().elementAt2TreeNode(xlmbQ.XxOq()?0:curNode2.getParent().getCount() - 1))
						{
							awRow2 ++;
						}
						awWidth2 = -1;
					}
					else
					{
						awWidth2 = temp + (awChildDepth - awDepth2) * BASE_UNIT;
					}
				}
				else if ((awWidth2 + temp) > d.xGibQ - ls_Width_2)
				{
					_xMaxLabelWidth = zyuZ.__max(_xMaxLabelWidth, awWidth2);
					awRow2 ++;
					 
					awWidth2 = temp + (awChildDepth - awDepth2) * BASE_UNIT;
				}
				else
				{
					awWidth2 += temp;
				}

				if (curNode2 == curNode2.getParent().elementAt2TreeNode(xlmbQ.XxOq()?0:curNode2.getParent().getCount() - 1))
				{
					_xMaxLabelWidth = zyuZ.__max(_xMaxLabelWidth, awWidth2);
					awRow2 ++;
				}
			}
		}
		nodes.RemoveAll();
		nodes = null;

		// Height is rows times line height; for example, 3 rows of 13 give 39. A top legend pushes
		// the top margin down and the others push the bottom margin up, each by that height plus
		// the XFNq() spacing, which is also folded into _dLegendHeight.
		_dLegendHeight = ls_Height * awRow2;

		if (xlmbQ.XvOq() == 2)
		{
			xGmbQ.xEibQ += _dLegendHeight;
			// 레전드와 그래프 사이 간격
			xGmbQ.xEibQ += xlmbQ.XFNq();
		}
		else
		{
			xGmbQ.xFibQ += _dLegendHeight;
            // 레전드와 그래프 사이 간격
            xGmbQ.xFibQ += xlmbQ.XFNq();
		}
	
		_dLegendHeight += xlmbQ.XFNq();
	}

	/* 아래 함수 getXTitle_Width_Legend, getLabelXInsets_Col_Legend 는 OZChart_basic 을 상속받아 실제 구현된다. */

	/// <summary> 레전드 여백을 구할 때 축 타이틀이 차지하는 폭
	/// </summary>
	protected virtual double getXTitle_Width_Legend()
	{
		// The base version returns NaN. calLegend adds this result to xDibQ whenever there is an X
		// axis, so a class that passes haveXAxis true needs an override that returns a number.
		return double.NaN;
	}


	/// <summary> 세로 레전드 영역에서 제외할 축 라벨 여백
	/// </summary>
	protected virtual double getLabelXInsets_Col_Legend(bool isLeft, bool haveXAxis)
	{
		// The result is subtracted from the vertical room in drawLegendCol and calLegend, and a
		// value under 1 also makes them subtract the bottom margin. The base version returns NaN.
		return double.NaN;
	}

	/// <summary> 위쪽 눈금선을 그린다.
	/// </summary>
	protected void drawThickT(int type, int nLength, int color, double X, double Y)
	{
		// Type 3 draws a tick crossing the point both ways (2·nLength long), 1 only toward larger
		// Y, and 2 only toward smaller Y; other types add nothing. Lines go to xtpbQ.
		if (type == 3)
		{
			xrmbQ.xtpbQ.Add(new ChartStraightLine(new zbjZ(X, Y - nLength, X, Y 
				+ nLength), color, xlmbQ));
		}
		else if(type == 1)
		{
			xrmbQ.xtpbQ.Add(new ChartStraightLine(new zbjZ(X, Y, X, Y + nLength), color, xlmbQ));
		}
		else  if(type == 2)
		{
			xrmbQ.xtpbQ.Add(new ChartStraightLine(new zbjZ(X, Y - nLength, X, Y), color, xlmbQ));
		}
	}
	
	/// <summary> 아래쪽 눈금선을 그린다.
	/// </summary>
	protected void drawThickB(int type, int nLength, int color, double X, double Y)
	{
		// Types 1 and 2 point the opposite way from drawThickT, and the lines go to xupbQ instead
		// of xtpbQ.
		if (type == 3)
		{
			xrmbQ.xupbQ.Add(new ChartStraightLine(new zbjZ(X, Y - nLength, X, Y + nLength), 
				color, xlmbQ));
		}
		else if(type == 1)
		{
			xrmbQ.xupbQ.Add(new ChartStraightLine(new zbjZ(X, Y - nLength, X, Y), color, xlmbQ));
		}
		else  if(type == 2)
		{
			xrmbQ.xupbQ.Add(new ChartStraightLine(new zbjZ(X, Y, X, Y + nLength), color, xlmbQ));
		}
	}
	
	/// <summary> 왼쪽 눈금선을 그린다.
	/// </summary>
	protected void drawThickL(int type, int nLength, int color, double X, double Y)
	{
		// Type 1 extends toward larger X and type 2 toward smaller X, both from the point; type 3
		// spans both sides.
		if (type == 3)
		{
			xrmbQ.xtpbQ.Add(new ChartStraightLine(new zbjZ(X - nLength, Y, X + nLength, Y), color, xlmbQ));
		}
		else if(type == 1)
		{
			xrmbQ.xtpbQ.Add(new ChartStraightLine(new zbjZ(X, Y, X + nLength, Y), color, xlmbQ));
		}
		else  if(type == 2)
		{
			xrmbQ.xtpbQ.Add(new ChartStraightLine(new zbjZ(X - nLength, Y, X, Y), color, xlmbQ));
		}
	}
	
	/// <summary> 오른쪽 눈금선을 그린다.
	/// </summary>
	protected void drawThickR(int type, int nLength, int color, double X, double Y)
	{
		// Types 1 and 2 point the opposite way from drawThickL; the lines also go to xtpbQ.
		if (type == 3)
		{
			xrmbQ.xtpbQ.Add(new ChartStraightLine(new zbjZ(X - nLength, Y, X + nLength, Y), 
				color, xlmbQ));
		}
		else if(type == 1)
		{
			xrmbQ.xtpbQ.Add(new ChartStraightLine(new zbjZ(X - nLength, Y, X, Y), color, xlmbQ));
		}
		else  if(type == 2)
		{
			xrmbQ.xtpbQ.Add(new ChartStraightLine(new zbjZ(X, Y, X + nLength, Y), color, xlmbQ));
		}
	}
			
	/// <summary>
	/// 날짜의 최대값 계산
	/// </summary>
	protected double calUpperDate(long value, int n)
	{
		// value is a millisecond time loaded into a Calendar built from xUzbQ. Each case truncates
		// it to the start of its period, returns value unchanged when it already sits on a
		// boundary, and otherwise returns the next boundary. Unknown units return value unchanged.
		Calendar awCalendar = new Calendar(xlmbQ.xUzbQ);
		awCalendar.setTime(value);
		double rawValue ;
					
		switch(n) 
		{
			case 101: //1년 단위.
                awCalendar.set(FIELD_MONTH, 0);
                awCalendar.set(FIELD_DATE, 1);
                awCalendar.set(FIELD_HOUR_OF_DAY, 0);
                awCalendar.set(FIELD_MINUTE, 0);
                awCalendar.set(FIELD_SECOND, 0);
                awCalendar.set(FIELD_MILLISECOND, 0);
				rawValue = awCalendar.getTime();
				if (value == rawValue) 
				{
					return value;
				}

				awCalendar.set(FIELD_YEAR, awCalendar.get(FIELD_YEAR) + 1);
				return awCalendar.getTime();
			// Boundaries fall on month index 3 of each year. Months 0 to 2 go to month 3 of the
			// same year; later months go to month 3 of the next year.
			case 104: //반기단위.
				int awChkCount = awCalendar.get(FIELD_MONTH);
                awCalendar.set(FIELD_MONTH, 3);
				awCalendar.set(FIELD_DATE, 1);				
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				rawValue = awCalendar.getTime();
				if (value == rawValue) 
				{
					return value;
				}
				if (awChkCount >= 3)
				{
					awCalendar.set(FIELD_YEAR, awCalendar.get(FIELD_YEAR) + 1);
				}
				return awCalendar.getTime();
			// Boundaries fall on month indexes 0 and 6. Other months advance 6 - month % 6 months;
			// for example, month 8 advances 4.
			case 103: //격반기(Half-Year) 단위.
                awCalendar.set(FIELD_DATE, 1);
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
                int awCnt = awCalendar.get(FIELD_MONTH);
				int awCheck = awCnt % 6;
				if (awCheck == 0)
				{
					rawValue = awCalendar.getTime();
					if (value == rawValue)
					{
						return value;
					}
				}
				awCalendar.incMonth(6 - awCheck);
				return awCalendar.getTime();
			
			// Months 0 to 2 go to month 3, months 3 to 8 go to month 9, and months 9 to 11 go to
			// month 3 of the next year.
			case 105: //분기 단위.
                int awMonthVal = awCalendar.get(FIELD_MONTH);
                awCalendar.set(FIELD_DATE, 1);
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				rawValue = awCalendar.getTime();
				if (value == rawValue) 
				{
					return value;
				}

				if (awMonthVal < 3)
				{
					awCalendar.set(FIELD_MONTH, 3);

				}
				else if(awMonthVal >= 3 && awMonthVal < 9)
				{
					awCalendar.set(FIELD_MONTH, 9);
				}
				else
				{
					awCalendar.set(FIELD_MONTH, 3);
					awCalendar.set(FIELD_YEAR, awCalendar.get(FIELD_YEAR) + 1);
				}

				return awCalendar.getTime();			
			// Boundaries fall every 3 months from month 0; other months advance 3 - month % 3
			// months.
			case 201: //격분기 단위.
                awCalendar.set(FIELD_DATE, 1);
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
                int awCntMonth = awCalendar.get(FIELD_MONTH);
				int awCheckMonth = awCntMonth % 3;
				if (awCheckMonth == 0)
				{
					rawValue = awCalendar.getTime();
					if (value == rawValue)
					{
						return value;
					}
				}
				awCalendar.incMonth(3 - awCheckMonth);
				return awCalendar.getTime();
			case 301: //월 단위.
                awCalendar.set(FIELD_DATE, 1);
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				rawValue = awCalendar.getTime();
				if (value == rawValue) 
				{
					return value;
				}
				awCalendar.incMonth(1);
				return awCalendar.getTime();
			// Weeks start where FIELD_DAY_OF_WEEK gives 1. Other days advance 7 - (day - 1) days;
			// for example, day 4 advances 4.
			case 401: //주 단위.
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				int oweek = awCalendar.get(FIELD_DAY_OF_WEEK);
				int calval = (oweek - 1) % 7;
				if (calval == 0) 
				{
					rawValue = awCalendar.getTime();
					if (value == rawValue)
					{
						return value;
					}
				}
				awCalendar.incDay(7 - calval); 
				return awCalendar.getTime();
			case 501: //일 단위.
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				rawValue = awCalendar.getTime();
				if (value == rawValue) 
				{
					return value;
				}
				awCalendar.incDay(1);
				return awCalendar.getTime();
			// Example: 10:15:30 truncates to 10:00 and returns 11:00.
			case 601: //시 단위.
                awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				rawValue = awCalendar.getTime();
				if (value == rawValue)
				{
					return value;
				}
				// The hour, minute and second cases step forward by one hour, minute or second.
				return rawValue + 3600000;
			case 701: //분 단위.
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				rawValue =awCalendar.getTime();
				if (value == rawValue) 
				{
					return value;
				}
				return rawValue + 60000;
			case 801: //초 단위.
                awCalendar.set(FIELD_MILLISECOND, 0);
				rawValue = awCalendar.getTime();
				if (value == rawValue) 
				{
					return value;
				}
				return rawValue + 1000;
			default :
				return value;
		}//switch_case
	}
	
	/// <summary>
	/// 날짜의 최소값 계산
	/// </summary>
	protected double calLowerDate(long value, int n)
	{
		// Each case returns the start of the period containing value, or the previous boundary for
		// the grouped units, so the result is never after value.
		Calendar awCalendar = new Calendar(xlmbQ.xUzbQ);
		awCalendar.setTime(value);
		
		switch(n) 
		{
			case 101: //1년 단위.
                awCalendar.set(FIELD_MONTH, 0);
				awCalendar.set(FIELD_DATE, 1);
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				return awCalendar.getTime();
			// Months 0 to 2 go back to month 3 of the previous year; later months go to month 3 of
			// the same year.
			case 104: //반기단위.
                int awChkCount = awCalendar.get(FIELD_MONTH);
				awCalendar.set(FIELD_MONTH, 3);
				awCalendar.set(FIELD_DATE, 1);
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				if (awChkCount < 3)
				{
					awCalendar.set(FIELD_YEAR,awCalendar.get(FIELD_YEAR) - 1);
				}
				return awCalendar.getTime();
			case 103: //격반기(Half-Year) 단위.
                awCalendar.set(FIELD_DATE, 1);
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				int awCnt = awCalendar.get(FIELD_MONTH);
				int awCheck = awCnt % 6;
				if (awCheck == 0)
				{
					return awCalendar.getTime();
				}
				awCalendar.incMonth(-1 * awCheck);
				return awCalendar.getTime();
			// Months 0 to 2 go to month 9 of the previous year, months 3 to 8 to month 3, and
			// months 9 to 11 to month 9.
			case 105: //분기 단위.
                awCalendar.set(FIELD_DATE, 1);
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				int awMonthVal = awCalendar.get(FIELD_MONTH);
				if (awMonthVal < 3) 
				{
					awCalendar.set(FIELD_MONTH, 9);
					awCalendar.set(FIELD_YEAR,awCalendar.get(FIELD_YEAR) - 1);
				}
				else if(awMonthVal >= 3 && awMonthVal < 9)
				{
					awCalendar.set(FIELD_MONTH, 3);
				}
				else
				{
					awCalendar.set(FIELD_MONTH, 9);
				}
			
				return awCalendar.getTime();
			case 201: //격분기 단위.
                awCalendar.set(FIELD_DATE, 1);
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				int awCntMonth = awCalendar.get(FIELD_MONTH);
				int awCheckMonth = awCntMonth % 3;
				if (awCheckMonth == 0)
				{
					return awCalendar.getTime();
				}
				awCalendar.incMonth(-1 * awCheckMonth);
				return awCalendar.getTime();
			case 301: //월 단위.
                awCalendar.set(FIELD_DATE, 1);
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				return awCalendar.getTime();
			case 401: //주 단위.
				awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				// Steps back (day - 1) % 7 days to the day where FIELD_DAY_OF_WEEK gives 1.
				int oweek = awCalendar.get(FIELD_DAY_OF_WEEK);
				int calval = (oweek - 1) % 7;
				if (calval == 0) 
				{
					return awCalendar.getTime();
				}
				awCalendar.incDay(-1 * calval);
				return awCalendar.getTime();
			case 501: //일 단위.
                awCalendar.set(FIELD_HOUR_OF_DAY, 0);
				awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				return awCalendar.getTime();
			case 601: //시 단위.
                awCalendar.set(FIELD_MINUTE, 0);
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				return awCalendar.getTime();
			case 701: //분 단위.
				awCalendar.set(FIELD_SECOND, 0);
				awCalendar.set(FIELD_MILLISECOND, 0);
				return awCalendar.getTime();
			case 801: //초 단위.
                awCalendar.set(FIELD_MILLISECOND, 0);
				return awCalendar.getTime();
			default :
				return value;
		} //switch_case
	}
	
	/// <summary>
	/// 날짜의 차이를 계산한다.
	/// </summary>
	protected int getDateGap(double d, long max, long min)
	{		
		// Only a whole-number d is handled; any other d returns 0. A calendar starting at min is
		// stepped forward by calXDate with unit XgQq() and amount 1, and each step that does not
		// pass max is counted, with the loop stopping after at most 501.
		int awErr = (int) d;
		int nIncI = 0 ;
		if (awErr == d) 
		{
			Calendar awCalender = new Calendar(xlmbQ.xUzbQ);
			awCalender.setTime(min); // min 값을 계산기에 input

			Calendar awMaxCalender = new Calendar(xlmbQ.xUzbQ);
			awMaxCalender.setTime(max); // max 값을 계산기에 input
			
			while (true) 
			{
				awCalender.calXDate((int) xlmbQ.XgQq(), 1);

				if(awMaxCalender.before(awCalender) || nIncI > 500) break;
				nIncI++;
			}				
		}
		return nIncI;
	}
	
	/// <summary>
	/// 기본 값을 무조건 Override 하도록 바운더리 획득 시 사용한다.
	/// </summary>
	protected virtual double getGapL()
	{
		// Virtual, so a subclass can supply a different left gap than the one stored in xlmbQ.
		return xlmbQ.getGapL();
	}
	
	/// <summary>
	/// 기본 값을 무조건 Override 하도록 바운더리 획득 시 사용한다.
	/// </summary>
	protected virtual double getGapR()
	{
		return xlmbQ.getGapR();
	}
	
	/// <summary> 기본 값을 무조건 OverRide하도록 바운더리 획득 시 사용.
	/// </summary>
	public virtual void paintBasic(OZSize d)
	{
	}

	/// <summary>
	/// 값 이하의 가장 큰 10의 거듭제곱 (0 이하는 그대로)
	/// </summary>
	public static double floor_4log(double d) 
	{
		// Example: 345 gives 100 and 0.05 gives 0.01. Zero and negative values are returned
		// unchanged, because log10 is undefined there.
		if (d <= 0) 
		{
			return d;
		}

		d = Math.Pow(10, Math.Floor(Math.Log10(d)));
		return d;
	}
	
	/// <summary>
	/// 값 이상의 가장 작은 10의 거듭제곱 (0 이하는 그대로)
	/// </summary>
	public static double ceil_4log(double d) 
	{
		// Example: 345 gives 1000, and an exact power such as 100 stays 100. Zero and negative
		// values are returned unchanged.
		if (d <= 0) 
		{
			return d;
		}

		d = Math.Pow(10, Math.Ceiling(Math.Log10(d)));
		return d;
	}
}
