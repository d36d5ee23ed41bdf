// The 3D chart builder's unlabelled copy of the numeric depth-first X axis.
using System;
using oz.client.util;

/// <summary>
/// Builds and draws the grid lines of a 3D chart box's X–Z planes. Each line is a quad of four
/// vertices, added in this order: one per X category, then the Z lines (calendar, log or linear),
/// then the origin and baseline quads. paintShape walks the same order in steps of four, so any
/// change to how many quads the constructor adds must be matched there.
/// </summary>
internal class XZAxisGridShape : Box3DShape
{
	/// <summary>
	/// The counts and the log flag and bounds are kept so that paintShape can rebuild the vertex
	/// indexes the constructor produced, including redoing the log decade walk.
	/// </summary>
	protected int xCount;

	protected int zCount;

	protected double xInsets;

	protected double gridHeight;

	protected OZChartModel1 chartModel;

	protected bool logXAxis;

	protected long hMax;

	protected long hMin;

	public XZAxisGridShape(string name, string name2, Box3D R, int Zcount, double ZIncrement, int Xcount, double XIncrement, double HIncre, long Hmin, long Hmax, double origin, double baseLine_X, double XInsets, OZChartModel1 model, int numY_X, bool m_bLogXAxis)
		: base(name, 16 + Xcount * 4 + Zcount * 4, R)
	{
		chartModel = model;
		// When reversed, Z depths are measured back from Hmax instead of forward from Hmin, so the
		// largest value sits at the front.
		bool reversed = xlmbQ.XMSq();
		gridHeight = R.xYrQ;
		xInsets = XInsets;
		xCount = Xcount;
		zCount = Zcount;
		logXAxis = m_bLogXAxis;
		hMax = Hmax;
		hMin = Hmin;
		double gapLeft = xlmbQ.getGapL();
		int index;
		// Each X line sits a third of the way into its category slot after the left gap; with gap
		// 5, XIncrement 30 and index 2 it lands at 5 + 60 + 10 = 75 past xMrQ. The quad is a
		// vertical wall at that x, xeQ deep and xYrQ high.
		for (index = 0; index < Xcount; index++)
		{
			addVert(R.xMrQ + gapLeft + XIncrement * (double)index + XIncrement / 3.0, R.xKrbQ, (0.0 - R.xLrbQ) - R.xeQ);
			addVert(R.xMrQ + gapLeft + XIncrement * (double)index + XIncrement / 3.0, R.xKrbQ, 0.0 - R.xLrbQ);
			addVert(R.xMrQ + gapLeft + XIncrement * (double)index + XIncrement / 3.0, R.xKrbQ + R.xYrQ, 0.0 - R.xLrbQ);
			addVert(R.xMrQ + gapLeft + XIncrement * (double)index + XIncrement / 3.0, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - R.xeQ);
		}
		// For this axis kind, Z lines follow calendar steps rather than even spacing, so their
		// depths can be uneven.
		if (xlmbQ.XzQq() == 3)
		{
			Calendar cal = new Calendar(xlmbQ.xUzbQ);
			// The cursor starts at Hmin and advances one XgQq() unit per line. Depth is the
			// distance from Hmin (or Hmax) divided by HIncre times ZIncrement; with Hmin 0, xDate
			// 200, HIncre 100 and ZIncrement 40, the depth is 80.
			cal.setTime(Hmin);
			for (index = 0; index < Zcount; index++)
			{
				double xDate = cal.getTime();
				if (reversed)
				{
					// A Z quad is a wall at fixed depth, spanning width xMrbQ and height xYrQ.
					addVert(R.xMrQ, R.xKrbQ, (0.0 - R.xLrbQ) - (double)(Hmax - xDate) / HIncre * ZIncrement);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, (0.0 - R.xLrbQ) - (double)(Hmax - xDate) / HIncre * ZIncrement);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - (double)(Hmax - xDate) / HIncre * ZIncrement);
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - (double)(Hmax - xDate) / HIncre * ZIncrement);
				}
				else
				{
					addVert(R.xMrQ, R.xKrbQ, (0.0 - R.xLrbQ) - (double)(xDate - Hmin) / HIncre * ZIncrement);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, (0.0 - R.xLrbQ) - (double)(xDate - Hmin) / HIncre * ZIncrement);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - (double)(xDate - Hmin) / HIncre * ZIncrement);
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - (double)(xDate - Hmin) / HIncre * ZIncrement);
				}
				cal.calXDate((int)xlmbQ.XgQq(), 1);
			}
			cal = null;
		}
		else if (m_bLogXAxis)
		{
			// decades counts the whole-power steps inside the range. With Hmin 3 and Hmax 5000 it
			// is floor(3.70) − ceil(0.48) = 2, so the loop below visits 10, 100 and 1000. A
			// non-positive Hmin gives 0.
			double decades = Hmin > 0L ? Math.Floor(Math.Log10(Hmax)) - Math.Ceiling(Math.Log10(Hmin)) : 0.0;
			double power = Math.Pow(10.0, Math.Ceiling(Math.Log10(Hmin)) - 1.0);
			int factor;
			// Leading minor lines cover 2..9 times power, keeping only those from Hmin to Hmax.
			// With Hmin=3 that gives the seven lines 3 to 9.
			for (factor = 2; factor <= 9; factor++)
			{
				if (!((double)Hmin > power * (double)factor) && !((double)Hmax < power * (double)factor))
				{
					double position;
					// Position is the value's share of the log range times the full depth
					// ZIncrement*numY_X. With Hmin 1, Hmax 1000, value 10, ZIncrement 20 and
					// numY_X 3, that is 1/3 * 60 = 20. Negative offsets and an empty range clamp
					// to 0, and non-positive bounds pin the line to the near or far end.
					if (Hmax > 0L && power * (double)factor > 0.0 && Hmin > 0L)
					{
						double logOffset = ((!reversed) ? (Math.Log10(power * (double)factor) - Math.Log10(Hmin)) : (Math.Log10(Hmax) - Math.Log10(power * (double)factor)));
						if (logOffset < 0.0)
						{
							position = 0.0;
						}
						else
						{
							double logRange = Math.Log10(Hmax) - Math.Log10(Hmin);
							if (logRange <= 0.0)
							{
								position = 0.0;
							}
							else
							{
								position = logOffset / logRange * (ZIncrement * (double)numY_X);
							}
						}
					}
					else
					{
						position = ((!reversed) ? 0.0 : (ZIncrement * (double)numY_X));
					}
					double offset = position;
					addVert(R.xMrQ, R.xKrbQ, (0.0 - R.xLrbQ) - offset);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, (0.0 - R.xLrbQ) - offset);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - offset);
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - offset);
				}
			}
			// Each decade adds one major quad at the power of ten, then eight minor quads at 2..9
			// times it, except after the last decade.
			for (index = 0; (double)index <= decades; index++)
			{
				power = Math.Pow(10.0, Math.Ceiling(Math.Log10(Hmin)) + (double)index);
				double offset;
				if (Hmax > 0L && power > 0.0 && Hmin > 0L)
				{
					double logOffset = ((!reversed) ? (Math.Log10(power) - Math.Log10(Hmin)) : (Math.Log10(Hmax) - Math.Log10(power)));
					if (logOffset < 0.0)
					{
						offset = 0.0;
					}
					else
					{
						double logRange = Math.Log10(Hmax) - Math.Log10(Hmin);
						if (logRange <= 0.0)
						{
							offset = 0.0;
						}
						else
						{
							offset = logOffset / logRange * (ZIncrement * (double)numY_X);
						}
					}
				}
				else
				{
					offset = ((!reversed) ? 0.0 : (ZIncrement * (double)numY_X));
				}
				addVert(R.xMrQ, R.xKrbQ, (0.0 - R.xLrbQ) - offset);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, (0.0 - R.xLrbQ) - offset);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - offset);
				addVert(R.xMrQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - offset);
				// Skipping the minors after the last decade keeps them from running past Hmax; the
				// trailing block below adds only those that fit.
				if (!((double)index >= decades))
				{
					for (factor = 2; factor <= 9; factor++)
					{
						double position;
						if (Hmax > 0L && power * (double)factor > 0.0 && Hmin > 0L)
						{
							double logOffset = ((!reversed) ? (Math.Log10(power * (double)factor) - Math.Log10(Hmin)) : (Math.Log10(Hmax) - Math.Log10(power * (double)factor)));
							if (logOffset < 0.0)
							{
								position = 0.0;
							}
							else
							{
								double logRange = Math.Log10(Hmax) - Math.Log10(Hmin);
								if (logRange <= 0.0)
								{
									position = 0.0;
								}
								else
								{
									position = logOffset / logRange * (ZIncrement * (double)numY_X);
								}
							}
						}
						else
						{
							position = ((!reversed) ? 0.0 : (ZIncrement * (double)numY_X));
						}
						offset = position;
						addVert(R.xMrQ, R.xKrbQ, (0.0 - R.xLrbQ) - offset);
						addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, (0.0 - R.xLrbQ) - offset);
						addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - offset);
						addVert(R.xMrQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - offset);
					}
				}
			}
			// power still holds the last decade's value here. With Hmax 5000 and power 1000, this
			// adds 2000, 3000, 4000 and 5000, leaving out 6000..9000.
			if (decades > 0.0)
			{
				for (factor = 2; factor <= 9; factor++)
				{
					if (!((double)Hmax < power * (double)factor))
					{
						double position;
						if (Hmax > 0L && power * (double)factor > 0.0 && Hmin > 0L)
						{
							double logOffset = ((!reversed) ? (Math.Log10(power * (double)factor) - Math.Log10(Hmin)) : (Math.Log10(Hmax) - Math.Log10(power * (double)factor)));
							if (logOffset < 0.0)
							{
								position = 0.0;
							}
							else
							{
								double logRange = Math.Log10(Hmax) - Math.Log10(Hmin);
								if (logRange <= 0.0)
								{
									position = 0.0;
								}
								else
								{
									position = logOffset / logRange * (ZIncrement * (double)numY_X);
								}
							}
						}
						else
						{
							position = ((!reversed) ? 0.0 : (ZIncrement * (double)numY_X));
						}
						double offset = position;
						addVert(R.xMrQ, R.xKrbQ, (0.0 - R.xLrbQ) - offset);
						addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, (0.0 - R.xLrbQ) - offset);
						addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - offset);
						addVert(R.xMrQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - offset);
					}
				}
			}
		}
		else
		{
			// Linear mode spaces Zcount lines ZIncrement apart. When reversed, index 0 lands at
			// the deepest spot, (Zcount−1)*ZIncrement, so values still read from the far end.
			for (index = 0; index < Zcount; index++)
			{
				if (reversed)
				{
					addVert(R.xMrQ, R.xKrbQ, (0.0 - R.xLrbQ) - ZIncrement * (double)(Zcount - 1 - index));
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, (0.0 - R.xLrbQ) - ZIncrement * (double)(Zcount - 1 - index));
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - ZIncrement * (double)(Zcount - 1 - index));
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - ZIncrement * (double)(Zcount - 1 - index));
				}
				else
				{
					addVert(R.xMrQ, R.xKrbQ, (0.0 - R.xLrbQ) - ZIncrement * (double)index);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, (0.0 - R.xLrbQ) - ZIncrement * (double)index);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - ZIncrement * (double)index);
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - ZIncrement * (double)index);
				}
			}
		}
		// The origin and baseline quads are always the last eight vertices, added after whichever
		// Z branch ran, and paintShape draws them by position.
		double originOffset = 0.0;
		double baseLineOffset = 0.0;
		if (reversed)
		{
			if (m_bLogXAxis)
			{
				originOffset = (Hmax - origin) / HIncre * ZIncrement * (double)numY_X;
				baseLineOffset = (Hmax - baseLine_X) / HIncre * ZIncrement * (double)numY_X;
			}
			else
			{
				originOffset = (Hmax - origin) / HIncre * ZIncrement;
				baseLineOffset = (Hmax - baseLine_X) / HIncre * ZIncrement;
			}
		}
		else if (m_bLogXAxis)
		{
			originOffset = (origin - Hmin) / HIncre * ZIncrement * (double)numY_X;
			baseLineOffset = (baseLine_X - Hmin) / HIncre * ZIncrement;
		}
		else
		{
			originOffset = (origin - Hmin) / HIncre * ZIncrement;
			baseLineOffset = (baseLine_X - Hmin) / HIncre * ZIncrement;
		}
		// The first four vertices are the origin quad and the next four the baseline quad; this
		// order matches the two dashed calls at the end of paintShape.
		addVert(R.xMrQ, R.xKrbQ, (0.0 - R.xLrbQ) - originOffset);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, (0.0 - R.xLrbQ) - originOffset);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - originOffset);
		addVert(R.xMrQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - originOffset);
		addVert(R.xMrQ, R.xKrbQ, (0.0 - R.xLrbQ) - baseLineOffset);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, (0.0 - R.xLrbQ) - baseLineOffset);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - baseLineOffset);
		addVert(R.xMrQ, R.xKrbQ + R.xYrQ, (0.0 - R.xLrbQ) - baseLineOffset);
		xLobQ = xlmbQ.X6Pq();
	}

	/// <summary>
	/// Nothing is drawn in the data pass; the grid is drawn only through paintShape.
	/// </summary>
	public override void paintData(OZCDC pDC)
	{
	}

	/// <summary>
	/// The early return skips all drawing, and the box faces are drawn only when XkSq allows. The
	/// tick lines below are drawn on top of them.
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
		int majorStep = xlmbQ.X5Oq();
		int minorStep = xlmbQ.X2Oq();
		int minorCounter = 0;
		int nextMajor = majorStep;
		// Tick indexes start at 8 because the first vertex this shape's constructor adds has that
		// index, and the X quads come first.
		int baseIndex = 8;
		// The first line, and every majorStep-th one after it, is major; among the rest, every
		// minorStep-th is minor and the others are skipped. With majorStep 4 and minorStep 2,
		// majors fall at i = 1, 5, 9 and minors at i = 3 and 7.
		for (int i = 1; i < xCount + 1; i++)
		{
			if (i == 1 || i - 1 == nextMajor)
			{
				if (xlmbQ.XzSq())
				{
					paintAxisTick(pDC, baseIndex + (i - 1) * 4, xlmbQ.XqRq());
				}
				if (i != 1)
				{
					nextMajor += majorStep;
				}
				// Resetting the counter makes the minor spacing count from each major line, not
				// from the start of the axis.
				minorCounter = 0;
			}
			else
			{
				if ((minorCounter + 1) % minorStep == 0)
				{
					minorCounter++;
					if (xlmbQ.XASq())
					{
						paintAxisTick(pDC, baseIndex + (i - 1) * 4, xlmbQ.XvRq());
					}
					continue;
				}
				minorCounter++;
			}
		}
		// The Z quads begin right after the xCount X quads.
		baseIndex = 8 + xCount * 4;
		if (logXAxis)
		{
			double decades = hMin > 0L ? Math.Floor(Math.Log10(hMax)) - Math.Ceiling(Math.Log10(hMin)) : 0.0;
			double power = Math.Pow(10.0, Math.Ceiling(Math.Log10(hMin)) - 1.0);
			// tickIndex must advance exactly as the constructor added quads. It is incremented
			// even when drawing is off, so later quads still hit their own vertices.
			int tickIndex = 0;
			for (int j = 2; j <= 9; j++)
			{
				if (!((double)hMin > power * (double)j) && !((double)hMax < power * (double)j))
				{
					if (xlmbQ.XpSq())
					{
						paintAxisTick(pDC, baseIndex + tickIndex * 4, xlmbQ.XwQq());
					}
					tickIndex++;
				}
			}
			for (int j = 0; (double)j <= decades; j++)
			{
				power = Math.Pow(10.0, Math.Ceiling(Math.Log10(hMin)) + (double)j);
				if (xlmbQ.XoSq())
				{
					paintAxisTick(pDC, baseIndex + tickIndex * 4, xZ3Q);
				}
				tickIndex++;
				// This mirrors the constructor's rule: no minor quads follow the last decade.
				if ((double)j < decades)
				{
					for (int factor = 2; factor <= 9; factor++)
					{
						if (xlmbQ.XpSq())
						{
							paintAxisTick(pDC, baseIndex + tickIndex * 4, xlmbQ.XwQq());
						}
						tickIndex++;
					}
				}
			}
			// Nothing after the trailing minors needs an index, so stopping early when they are
			// not drawn is harmless.
			if (!(decades > 0.0) || !xlmbQ.XpSq())
			{
				return;
			}
			// The same Hmax cut as the constructor's trailing block picks which trailing quads
			// exist, so the indexes line up.
			for (int factor = 2; factor <= 9; factor++)
			{
				if (!((double)hMax < power * (double)factor))
				{
					paintAxisTick(pDC, baseIndex + tickIndex * 4, xlmbQ.XwQq());
					tickIndex++;
				}
			}
			return;
		}
		// The Z axis uses its own major step but shares the minor step with the X axis.
		majorStep = xlmbQ.X3Oq();
		minorStep = xlmbQ.X2Oq();
		minorCounter = 0;
		nextMajor = majorStep;
		for (int i = 1; i < zCount + 1; i++)
		{
			if (i == 1 || i - 1 == nextMajor)
			{
				if (xlmbQ.XoSq())
				{
					paintAxisTick(pDC, baseIndex + (i - 1) * 4, xZ3Q);
				}
				if (i != 1)
				{
					nextMajor += majorStep;
				}
				minorCounter = 0;
			}
			else
			{
				if ((minorCounter + 1) % minorStep == 0)
				{
					minorCounter++;
					if (xlmbQ.XpSq())
					{
						paintAxisTick(pDC, baseIndex + (i - 1) * 4, xlmbQ.XwQq());
					}
					continue;
				}
				minorCounter++;
			}
		}
		// The origin quad sits right after the zCount Z quads and the baseline quad after it. Each
		// is drawn with its own dash style values.
		if (xlmbQ.XoSq())
		{
			paintAxisDashTick(pDC, baseIndex + zCount * 4, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ.XtQq());
			paintAxisDashTick(pDC, baseIndex + (zCount + 1) * 4, xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ.XcQq());
		}
	}
}
