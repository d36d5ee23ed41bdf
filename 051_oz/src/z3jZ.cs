/*
 * Builds a 3D box shape with one four-vertex group per X column and per Z row, added after the
 * base eight vertices, along with the axis labels that go with those groups. The constructor
 * places the vertices and copies title, column and row labels from the templates in xlmbQ.xTzbQ,
 * walking each model depth. paintShape draws the box and the major and minor ticks on the groups.
 * paintData_2 positions the labels from the coordinate array xuobQ and either paints them or,
 * given no device, collects them so findCompByPos can hit-test them. It reads the label lists by a
 * running index, so its walk must match the constructor's.
 */
using oz.client.util;

internal class z3jZ : Box3DShape
{
	/// <summary>
	/// Vertex layout: the base box takes indices 0 to 7, column group i takes 8 + 4i to 11 + 4i,
	/// and row group i starts at 8 + 4*Xcount + 4i. The tick and label code below index the groups
	/// by this layout.
	/// </summary>
	public z3jZ(string name, string name2, Box3D R, int Zcount, double ZIncrement, int Xcount, double XIncrement, OZChartModel1 model, double XInsets, bool bAdditionalX)
		: base(name, 8 + Xcount * 4 + Zcount * 4, R)
	{
		xNmbQ = model;

		// When XMSq() is true, row groups are placed in reverse depth order: with Zcount 3 and
		// ZIncrement 10, row 0 gets z = -xLrbQ - 20 and row 2 gets -xLrbQ.
		bool bRowColSwitched = xlmbQ.XMSq();

		xZobQ = R.xYrQ;
		xYobQ = XInsets;

		xSobQ = Xcount;
		xTobQ = Zcount;
		xUnbQ = XIncrement;
		x1obQ = bAdditionalX;

		double gapL = xlmbQ.getGapL();

		for (int i = 0; i < Xcount; i++)
		{
			// Each column sits a third of XIncrement into its slot; gapL 5, XIncrement 30 and i 2
			// give xMrQ + 75.
			double left = R.xMrQ + gapL + XIncrement * i + XIncrement / 3;
			// The four vertices form a rectangle in the plane x = left, in the order (low y, back
			// z), (low y, front z), (high y, front z), (high y, back z). Label code reads vertex 2
			// of each group.
			addVert(left, R.xKrbQ, -R.xLrbQ - R.xeQ);
			addVert(left, R.xKrbQ, -R.xLrbQ);
			addVert(left, R.xKrbQ + R.xYrQ, -R.xLrbQ);
			addVert(left, R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
		}

		for (int i = 0; i < Zcount; i++)
		{
			double depthZ = bRowColSwitched
				? -R.xLrbQ - ZIncrement * (Zcount - 1 - i)
				: -R.xLrbQ - ZIncrement * i;

			addVert(R.xMrQ, R.xKrbQ, depthZ);
			addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, depthZ);
			addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, depthZ);
			addVert(R.xMrQ, R.xKrbQ + R.xYrQ, depthZ);
		}

		xLobQ = xlmbQ.X6Pq();

		if (xlmbQ.XlSq())
		{
			xWobQ = xlmbQ.xTzbQ.get(2).copyLabel();
			xWobQ.setCaption(name);
			xWobQ.autoSizeOffSet(R.xFmbQ, 51);
		}
		else
		{
			xWobQ = null;
		}

		if (xlmbQ.XmSq())
		{
			xXobQ = xlmbQ.xTzbQ.get(3).copyLabel();
			xXobQ.setCaption(name2);
			xXobQ.autoSizeOffSet(R.xFmbQ, 51);
			xXobQ.setWidth(R.xMrbQ);
		}
		else
		{
			xXobQ = null;
		}

		if (xlmbQ.XySq())
		{
			OZChartLabel template = xlmbQ.xTzbQ.get(10).copyLabel();
			if (xlmbQ.XRSq())
			{
				template.setInclined(-45);
			}
			else if (xlmbQ.XZSq())
			{
				template.applyWordWrap(true);
			}

			xUobQ = new OZList<OZChartLabel>();

			// Labels go on column 0 and every iStep-th column after it. iStepSum starts at iStep
			// and grows by iStep after each match past column 0, so iStep 3 over 10 columns picks
			// 0, 3, 6 and 9.
			int iStep = xlmbQ.X5Oq();
			int depthCountCol = model.getDepthCountCol();

			for (int depth = 0; depth < depthCountCol; depth++)
			{
				// setDepthCol changes the model's current depth, so it is reset to 0 after the
				// loop.
				model.setDepthCol(depth);

				if (!model.isVisibleDepthCol())
				{
					continue;
				}

				int columnCount = model.getColumnCount();
				int iStepSum = iStep;

				for (int col = 0; col < columnCount; col++)
				{
					if (col == 0 || col == iStepSum)
					{
						int height = model.getHeight(col);

						OZChartLabel label = template.copyLabel();
						// The width covers height label slots of iStep columns each, at two thirds
						// of XIncrement per column; XIncrement 30, height 1 and iStep 2 give 40.
						label.setWidth(XIncrement * height * iStep * 2.0 / 3.0);
						label.setCaption(model.getColumnName(col));
						label.setKey(model.getColumnName3(col));
						label.autoSizeOffSet(R.xFmbQ, 51);

						// With several column depths each depth's labels take that depth's own
						// height from labelYInsets. With only one depth they take the whole
						// XInsets.
						if (depthCountCol > 1)
						{
							label.setHeight(model.labelYInsets().get(depth));
						}
						else
						{
							label.setHeight(XInsets);
						}

						xUobQ.Add(label);

						if (col != 0)
						{
							iStepSum += iStep;
						}
					}
				}
			}

			model.setDepthCol(0);
		}
		else
		{
			xUobQ = null;
		}

		if (xlmbQ.XnSq())
		{
			xVobQ = new OZList<OZChartLabel>();

			int zcount = xlmbQ.X3Oq();
			int depthCountRow = model.getDepthCountRow();

			OZChartLabel template = xlmbQ.xTzbQ.get(6).copyLabel();
			if (xlmbQ.X2Sq())
			{
				template.setInclined(45);
			}
			else if (xlmbQ.XLSq())
			{
				template.applyWordWrap(false);
			}

			for (int depth = 0; depth < depthCountRow; depth++)
			{
				model.setDepthRow(depth);

				if (!model.isVisibleDepthRow())
				{
					continue;
				}

				model.first();

				int b;
				// The loop stops at the first non-positive value from next2. Each positive b
				// yields one label whose height spans getWidth(b) rows of ZIncrement.
				while ((b = model.next2(zcount)) > 0)
				{
					int width = model.getWidth(b);

					OZChartLabel label = template.copyLabel();
					label.setCaption(model.getRowName2());
					label.setKey(model.getRowName3());
					label.setHeight(ZIncrement * width);
					label.autoSizeOffSet(R.xFmbQ, 51);

					xVobQ.Add(label);
				}
			}

			model.setDepthRow(0);
		}
		else
		{
			xVobQ = null;
		}
	}

	/// <summary>
	/// Paints the labels straight to the device.
	/// </summary>
	public override void paintData(OZCDC pDC)
	{
		paintData_2(pDC, null);
	}

	/// <summary>
	/// With a device, labels and separators are painted. With pDC null, labels are added to shapes
	/// instead and separators are skipped, so shapes must not be null then.
	/// </summary>
	public void paintData_2(OZCDC pDC, OZList<OZChartLabel> shapes)
	{
		if (!XaGq())
		{
			return;
		}

		// xuobQ holds three values per vertex, so xuobQ[6] and xuobQ[7] are x and y of vertex 2,
		// and xuobQ[4] is y of vertex 1.
		if (xlmbQ.XlSq())
		{
			xWobQ.setLeft(xuobQ[6]);
			xWobQ.setTop((xuobQ[4] + xuobQ[7]) / 2.0 - xWobQ.getHeight() / 2.0);

			if (pDC != null)
			{
				xWobQ.paintData(pDC);
			}
			else
			{
				shapes.Add(xWobQ);
			}
		}

		if (xlmbQ.XmSq())
		{
			xXobQ.setLeft((xuobQ[6] + xuobQ[9]) / 2.0 - xXobQ.getWidth() / 2.0);
			// The bottom title is centred between vertices 2 and 3, moved down by xYobQ and up by
			// its own height.
			xXobQ.setTop((xuobQ[7] + xuobQ[10]) / 2.0 + xYobQ - xXobQ.getHeight());

			if (pDC != null)
			{
				xXobQ.paintData(pDC);
			}
			else
			{
				shapes.Add(xXobQ);
			}
		}

		if (xlmbQ.XySq())
		{
			int iStep = xlmbQ.X5Oq();
			double y = 0.0;
			int xTotalStep = 8;
			int depthCountCol = xNmbQ.getDepthCountCol();
			// labelIndex walks xUobQ in the order the constructor filled it. The depth and step
			// filters here must stay identical to the constructor's, or labels land on the wrong
			// columns or the index runs past the list.
			int labelIndex = 0;

			for (int depth = 0; depth < depthCountCol; depth++)
			{
				xNmbQ.setDepthCol(depth);

				if (!xNmbQ.isVisibleDepthCol())
				{
					if (depthCountCol > 1)
					{
						// Hidden depths still advance y, so each visible depth keeps its own band.
						y += xNmbQ.labelYInsets().get(depth);
					}
					continue;
				}

				int columnCount = xNmbQ.getColumnCount();
				int iStepSum = iStep;

				for (int j = 0; j < columnCount; j++)
				{
					if (j == 0 || j == iStepSum)
					{
						OZChartLabel label = xUobQ.GetAt(labelIndex);
						labelIndex++;

						int height = xNmbQ.getHeight(j);
						// Index of the x coordinate of vertex 2 of column j's tick group; ti*4*3
						// moves ti columns of 4 vertices with 3 coordinates each.
						int x = (xTotalStep + j * 4 + 2) * 3;

						// ti is how many columns the label spans beyond j, clamped to the last
						// column: iStep 2, height 3, j 4 and xSobQ 7 give ti 4, which is clamped
						// to 2.
						int ti = iStep * (height - 1);
						if (xSobQ - 1 < ti + j)
						{
							ti = xSobQ - 1 - j;
						}

						// With X2Sq() set, the label's right edge sits at the span's midpoint;
						// otherwise the label is centred on it.
						if (xlmbQ.X2Sq())
						{
							label.setLeft((xuobQ[x] + xuobQ[x + ti * 4 * 3]) / 2.0 - label.getWidth());
						}
						else
						{
							label.setLeft((xuobQ[x] + xuobQ[x + ti * 4 * 3] - label.getWidth()) / 2.0);
						}
						label.setTop(y + (xuobQ[x + 1] + xuobQ[x + ti * 4 * 3 + 1]) / 2.0 + 2.0);

						// Below the first depth, grey vertical separators span the previous
						// depth's inset. One sits midway between column j and up to iStep columns
						// before it. The other sits midway between the span end and up to
						// iStep*height columns after j.
						if (pDC != null && depth > 0)
						{
							double previousInset = xNmbQ.labelYInsets().get(depth - 1);

							int k = iStep;
							if (j - k < 0)
							{
								k = j;
							}
							drawThickLine(pDC,
								(xuobQ[x] + xuobQ[x - k * 4 * 3]) / 2.0,
								(xuobQ[x + 1] + xuobQ[x - k * 4 * 3 + 1]) / 2.0 + 2.0 + y - previousInset,
								(xuobQ[x] + xuobQ[x - k * 4 * 3]) / 2.0,
								(xuobQ[x + 1] + xuobQ[x - k * 4 * 3 + 1]) / 2.0 + 2.0 + y,
								zyuZ.RGB(192, 192, 192), 1.0);

							k = iStep * height;
							if (xSobQ - 1 < k + j)
							{
								k = xSobQ - 1 - j;
							}
							drawThickLine(pDC,
								(xuobQ[x + k * 4 * 3] + xuobQ[x + ti * 4 * 3]) / 2.0,
								(xuobQ[x + k * 4 * 3 + 1] + xuobQ[x + ti * 4 * 3 + 1]) / 2.0 + 2.0 + y - previousInset,
								(xuobQ[x + k * 4 * 3] + xuobQ[x + ti * 4 * 3]) / 2.0,
								(xuobQ[x + k * 4 * 3 + 1] + xuobQ[x + ti * 4 * 3 + 1]) / 2.0 + 2.0 + y,
								zyuZ.RGB(192, 192, 192), 1.0);
						}

						if (pDC != null)
						{
							label.paintData(pDC);
						}
						else
						{
							shapes.Add(label);
						}

						if (j != 0)
						{
							iStepSum += iStep;
						}
					}
				}

				if (depthCountCol > 1)
				{
					y += xNmbQ.labelYInsets().get(depth);
				}
			}

			xNmbQ.setDepthCol(0);
		}

		if (xlmbQ.XnSq())
		{
			int zcount = xlmbQ.X3Oq();
			double x = 0.0;
			// Row groups come after the base box and all column groups, so z is the x index of
			// vertex 1 of row group j.
			int xTotalStep = 8 + xSobQ * 4;
			int depthCountRow = xNmbQ.getDepthCountRow();
			int labelIndex = 0;

			for (int depth = 0; depth < depthCountRow; depth++)
			{
				xNmbQ.setDepthRow(depth);

				if (!xNmbQ.isVisibleDepthRow())
				{
					if (depthCountRow > 1)
					{
						x += xNmbQ.labelXInsets().get(depth);
					}
					continue;
				}

				xNmbQ.first();

				// j is the first row the current label covers, and it advances by that label's row
				// width.
				int j = 0;
				int b;
				while ((b = xNmbQ.next2(zcount)) > 0)
				{
					OZChartLabel label = xVobQ.GetAt(labelIndex);
					labelIndex++;

					int height = xNmbQ.getWidth(b);
					int z = (xTotalStep + j * 4 + 1) * 3;

					// The last decimal digit of XiDq() picks the separator style. A digit of 1, as
					// in 21, draws short lines at the span's two ends; any other digit draws
					// midpoint separators as for columns.
					bool bSingleLines = xlmbQ.XiDq() % 10 == 1;

					// With x1obQ set the span covers the full width; otherwise it is shortened by
					// b. Either way it is then clamped to the last row.
					int ti = x1obQ ? height : height - b;
					if (xTobQ - 1 < ti + j)
					{
						ti = xTobQ - 1 - j;
					}

					label.setLeft(x + (xuobQ[z] + xuobQ[z + ti * 4 * 3]) / 2.0 + 3.0);
					// With XRSq() set, the label's top aligns with the span's midpoint; otherwise
					// the label is centred vertically there.
					if (xlmbQ.XRSq())
					{
						label.setTop((xuobQ[z + 1] + xuobQ[z + ti * 4 * 3 + 1]) / 2.0);
					}
					else
					{
						label.setTop((xuobQ[z + 1] + xuobQ[z + ti * 4 * 3 + 1] - label.getHeight()) / 2.0);
					}

					if (pDC != null && depth > 0)
					{
						double previousInset = xNmbQ.labelXInsets().get(depth - 1);

						if (bSingleLines)
						{
							drawThickLine(pDC,
								x + xuobQ[z] + 3.0 - previousInset,
								xuobQ[z + 1],
								x + xuobQ[z] + 3.0,
								xuobQ[z + 1],
								zyuZ.RGB(192, 192, 192), 1.0);
							drawThickLine(pDC,
								x + xuobQ[z + ti * 4 * 3] + 3.0 - previousInset,
								xuobQ[z + ti * 4 * 3 + 1],
								x + xuobQ[z + ti * 4 * 3] + 3.0,
								xuobQ[z + ti * 4 * 3 + 1],
								zyuZ.RGB(192, 192, 192), 1.0);
						}
						else
						{
							int k = b;
							if (j - k < 0)
							{
								k = j;
							}
							drawThickLine(pDC,
								x + (xuobQ[z] + xuobQ[z - k * 4 * 3]) / 2.0 + 3.0 - previousInset,
								(xuobQ[z + 1] + xuobQ[z - k * 4 * 3 + 1]) / 2.0,
								x + (xuobQ[z] + xuobQ[z - k * 4 * 3]) / 2.0 + 3.0,
								(xuobQ[z + 1] + xuobQ[z - k * 4 * 3 + 1]) / 2.0,
								zyuZ.RGB(192, 192, 192), 1.0);

							k = height;
							if (xTobQ - 1 < k + j)
							{
								k = xTobQ - 1 - j;
							}
							drawThickLine(pDC,
								x + (xuobQ[z + k * 4 * 3] + xuobQ[z + ti * 4 * 3]) / 2.0 + 3.0 - previousInset,
								(xuobQ[z + k * 4 * 3 + 1] + xuobQ[z + ti * 4 * 3 + 1]) / 2.0,
								x + (xuobQ[z + k * 4 * 3] + xuobQ[z + ti * 4 * 3]) / 2.0 + 3.0,
								(xuobQ[z + k * 4 * 3 + 1] + xuobQ[z + ti * 4 * 3 + 1]) / 2.0,
								zyuZ.RGB(192, 192, 192), 1.0);
						}
					}

					if (pDC != null)
					{
						label.paintData(pDC);
					}
					else
					{
						shapes.Add(label);
					}

					j += height;
				}

				if (depthCountRow > 1)
				{
					x += xNmbQ.labelXInsets().get(depth);
				}
			}

			xNmbQ.setDepthRow(0);
		}
	}

	/// <summary>
	/// Lays the labels out without painting, then tests them from last to first, so the one added
	/// last wins where labels overlap.
	/// </summary>
	public override OZChartItem findCompByPos(double X, double Y)
	{
		OZList<OZChartLabel> shapes = new OZList<OZChartLabel>();
		paintData_2(null, shapes);

		for (int i = shapes.size() - 1; i > -1; i--)
		{
			OZChartItem comp = shapes.get(i).contains(X, Y);
			if (comp != null)
			{
				return comp;
			}
		}

		return null;
	}

	/// <summary>
	/// Major ticks go on group 0 and on every iStep-th group. Between them iStepTemp counts groups
	/// since the last major tick, and a minor tick is drawn when iStepTemp+1 is a multiple of
	/// iStepZero. With iStep 4 and iStepZero 2 the majors fall at 0 and 4 and a minor at 2.
	/// </summary>
	public override void paintShape(OZCDC pDC)
	{
		if (!XaGq())
		{
			return;
		}

		if (xlmbQ.XkSq())
		{
			base.paintShape(pDC);
		}

		int iStep = xlmbQ.X5Oq();
		int iStepZero = xlmbQ.X2Oq();

		int iStepTemp = 0;
		int iStepSum = iStep;

		int xTotalStep = 8;

		for (int i = 1; i < xSobQ + 1; i++)
		{
			if (i == 1 || (i - 1) == iStepSum)
			{
				if (xlmbQ.XzSq())
				{
					paintAxisTick(pDC, xTotalStep + (i - 1) * 4, xlmbQ.XqRq());
				}

				if (i != 1)
				{
					iStepSum += iStep;
				}
				iStepTemp = 0;
			}
			else if ((iStepTemp + 1) % iStepZero == 0)
			{
				iStepTemp++;

				if (xlmbQ.XASq())
				{
					paintAxisTick(pDC, xTotalStep + (i - 1) * 4, xlmbQ.XvRq());
				}
			}
			else
			{
				iStepTemp++;
			}
		}

		// Row groups use the same scheme with their own step settings, indexed past the column
		// groups.
		iStep = xlmbQ.X3Oq();
		iStepZero = xlmbQ.XZOq();

		iStepTemp = 0;
		iStepSum = iStep;

		xTotalStep = 8 + xSobQ * 4;

		for (int i = 1; i < xTobQ + 1; i++)
		{
			if (i == 1 || (i - 1) == iStepSum)
			{
				if (xlmbQ.XoSq())
				{
					paintAxisTick(pDC, xTotalStep + (i - 1) * 4, xZ3Q);
				}

				if (i != 1)
				{
					iStepSum += iStep;
				}
				iStepTemp = 0;
			}
			else if ((iStepTemp + 1) % iStepZero == 0)
			{
				iStepTemp++;

				if (xlmbQ.XpSq())
				{
					paintAxisTick(pDC, xTotalStep + (i - 1) * 4, xlmbQ.XwQq());
				}
			}
			else
			{
				iStepTemp++;
			}
		}
	}

	/// <summary>
	/// Null when XySq() was false at construction.
	/// </summary>
	public override OZList<OZChartLabel> GetXAxisLabels()
	{
		return xUobQ;
	}

	/// <summary>
	/// Null when XnSq() was false at construction.
	/// </summary>
	public override OZList<OZChartLabel> GetZAxisLabels()
	{
		return xVobQ;
	}

	public override OZChartLabel GetXAxisBottomTitleLabel()
	{
		return xXobQ;
	}

	public override OZChartLabel GetXAxisRightTitleLabel()
	{
		return xWobQ;
	}

	/// <summary>
	/// Column and row group counts; they bound the group indices used for ticks and label spans.
	/// </summary>
	protected int xSobQ;
	protected int xTobQ;

	protected OZList<OZChartLabel> xUobQ;
	protected OZList<OZChartLabel> xVobQ;
	protected OZChartLabel xWobQ;
	protected OZChartLabel xXobQ;

	/// <summary>
	/// xYobQ holds XInsets and shifts the bottom title down; xZobQ and xUnbQ keep R.xYrQ and
	/// XIncrement.
	/// </summary>
	protected double xYobQ;
	protected double xZobQ;
	protected double xUnbQ;

	protected OZChartModel1 xNmbQ;
	/// <summary>
	/// When true, row label spans are not shortened by the value from next2.
	/// </summary>
	protected bool x1obQ;
}
