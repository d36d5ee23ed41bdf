// The 3D chart builder's right value axis.
using System;

internal class NumberAxisShape : Box3DShape
{
	/// <summary>
	/// Number of linear tick intervals (Ycount); the linear layout has Ycount + 1 tick quads and
	/// paint code uses Ycount + 1 as the index of the origin label and origin quad.
	/// </summary>
	protected int m_LayoutLevelsNum;

	/// <summary>
	/// Tick labels in the same order as the tick quads, so label n belongs to the quad starting at
	/// vertex 8 + n * 4; null unless built in the constructor.
	/// </summary>
	protected OZList<OZChartLabel> m_vZTick;

	protected OZChartLabel m_OtherYLabel;

	protected OZChartLabel m_OtherY2Label;

	/// <summary>
	/// m_dXInsets is read only in paintData, to shift the second axis caption horizontally.
	/// </summary>
	protected double m_dXInsets;

	protected double m_dXInsets2;

	/// <summary>
	/// Width of a tick quad along x (R.xMrbQ); each tick label's width is YInsets2 minus this
	/// value.
	/// </summary>
	protected double m_dTick;

	protected bool m_bShowOppositeYAxis;

	protected bool m_bLogYAxisRight;

	/// <summary>
	/// The value range is kept so paintShape and paintData can repeat the decade arithmetic of the
	/// constructor and find the same vertex and label indexes.
	/// </summary>
	protected double m_dMax;

	protected double m_dMin;

	/// <summary>
	/// Adds four vertices per tick at a shared y, spanning x from R.xMrQ to R.xMrQ + R.xMrbQ and z
	/// from -R.xLrbQ - R.xeQ to -R.xLrbQ. It then adds one quad for origin and one for baseLine_Y,
	/// and copies labels from xlmbQ.xTzbQ. The reserved vertex count 8 + (Ycount + 1) * 4 + 8
	/// matches the linear layout.
	/// </summary>
	public NumberAxisShape(string name, string name2, Box3D R, int Ycount, double YIncrement, double VIncre, double Vmin, double Vmax, double origin, double baseLine_Y, double YInsets, double YInsets2, bool bShowOppositeYAxis, int numY, bool m_bLogYAxisRight)
		: base(name, 8 + (Ycount + 1) * 4 + 8, R)
	{
		// When XUSq() is true, every offset is measured down from Vmax instead of up from Vmin,
		// which flips the axis.
		bool reverseShape = xlmbQ.XUSq();
		m_dTick = R.xMrbQ;
		m_dXInsets = YInsets;
		m_dXInsets2 = YInsets2;
		m_LayoutLevelsNum = Ycount;
		m_bShowOppositeYAxis = bShowOppositeYAxis;
		// The parameter shadows the field of the same name, so the field is set through this.
		this.m_bLogYAxisRight = m_bLogYAxisRight;
		m_dMax = Vmax;
		m_dMin = Vmin;
		double decades = 0.0;
		if (m_bLogYAxisRight)
		{
			// Whole decades strictly inside the range, e.g. Vmin = 3, Vmax = 2000 gives
			// floor(3.30) - ceil(0.48) = 3 - 1 = 2.
			decades = System.Math.Floor(System.Math.Log10(Vmax)) - System.Math.Ceiling(System.Math.Log10(Vmin));
			// One decade below the first power of ten at or above Vmin; for Vmin = 3 this is 1, so
			// the loop visits 2..9 and keeps 3..9 as seven minor ticks.
			double num = System.Math.Pow(10.0, System.Math.Ceiling(System.Math.Log10(Vmin)) - 1.0);
			for (int i = 2; i <= 9; i++)
			{
				if (!(num * (double)i < Vmin))
				{
					double num5;
					if (Vmax > 0.0 && num * (double)i > 0.0 && Vmin > 0.0)
					{
						// Log-scale offset: the fraction of log10(Vmax) - log10(Vmin) covered,
						// times the axis height YIncrement * numY. For value 10 with Vmin = 3 and
						// Vmax = 2000 it is (1 - 0.477) / 2.824 ≈ 0.185 of the height.
						num5 = ((!reverseShape) ? (System.Math.Log10(num * (double)i) - System.Math.Log10(Vmin)) : (System.Math.Log10(Vmax) - System.Math.Log10(num * (double)i)));
						if (num5 < 0.0)
						{
							num5 = 0.0;
						}
						else
						{
							double num6 = System.Math.Log10(Vmax) - System.Math.Log10(Vmin);
							if (num6 > 0.0)
							{
								num5 = num5 / num6 * (YIncrement * (double)numY);
							}
							else
							{
								num5 = 0.0;
							}
						}
					}
					else
					{
						// A non-positive value has no logarithm, so the tick is pinned to offset
						// 0, or to the full height when reversed.
						num5 = ((!reverseShape) ? 0.0 : (YIncrement * (double)numY));
					}
					// Offsets are subtracted from R.xKrbQ + R.xYrQ, so offset 0 lies at that y.
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num5, 0.0 - R.xLrbQ - R.xeQ);
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num5, 0.0 - R.xLrbQ);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num5, 0.0 - R.xLrbQ);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num5, 0.0 - R.xLrbQ - R.xeQ);
				}
			}
			// Major tick at each power of ten 10^ceil(log10 Vmin) + j, for j from 0 through
			// decades; in the example these are 10, 100 and 1000.
			for (int j = 0; (double)j <= decades; j++)
			{
				num = System.Math.Pow(10.0, System.Math.Ceiling(System.Math.Log10(Vmin)) + (double)j);
				double num7;
				if (Vmax > 0.0 && num > 0.0 && Vmin > 0.0)
				{
					num7 = ((!reverseShape) ? (System.Math.Log10(num) - System.Math.Log10(Vmin)) : (System.Math.Log10(Vmax) - System.Math.Log10(num)));
					if (num7 < 0.0)
					{
						num7 = 0.0;
					}
					else
					{
						double num8 = System.Math.Log10(Vmax) - System.Math.Log10(Vmin);
						if (num8 > 0.0)
						{
							num7 = num7 / num8 * (YIncrement * (double)numY);
						}
						else
						{
							num7 = 0.0;
						}
					}
				}
				else
				{
					num7 = ((!reverseShape) ? 0.0 : (YIncrement * (double)numY));
				}
				addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num7, 0.0 - R.xLrbQ - R.xeQ);
				addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num7, 0.0 - R.xLrbQ);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num7, 0.0 - R.xLrbQ);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num7, 0.0 - R.xLrbQ - R.xeQ);
				// Minor ticks 2..9 times the power follow every decade but the last, e.g. 20..90
				// and 200..900.
				if ((double)j < decades)
				{
					for (int k = 2; k <= 9; k++)
					{
						double num10;
						if (Vmax > 0.0 && num * (double)k > 0.0 && Vmin > 0.0)
						{
							num10 = ((!reverseShape) ? (System.Math.Log10(num * (double)k) - System.Math.Log10(Vmin)) : (System.Math.Log10(Vmax) - System.Math.Log10(num * (double)k)));
							if (num10 < 0.0)
							{
								num10 = 0.0;
							}
							else
							{
								double num11 = System.Math.Log10(Vmax) - System.Math.Log10(Vmin);
								if (num11 > 0.0)
								{
									num10 = num10 / num11 * (YIncrement * (double)numY);
								}
								else
								{
									num10 = 0.0;
								}
							}
						}
						else
						{
							num10 = ((!reverseShape) ? 0.0 : (YIncrement * (double)numY));
						}
						addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num10, 0.0 - R.xLrbQ - R.xeQ);
						addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num10, 0.0 - R.xLrbQ);
						addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num10, 0.0 - R.xLrbQ);
						addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num10, 0.0 - R.xLrbQ - R.xeQ);
					}
				}
			}
			// After the loop num holds the last power (1000 in the example), and only multiples
			// not above Vmax are kept, so 2000 stays and 3000..9000 are dropped.
			if (decades > 0.0)
			{
				for (int l = 2; l <= 9; l++)
				{
					if (!(num * (double)l > Vmax))
					{
						double num13;
						if (Vmax > 0.0 && num * (double)l > 0.0 && Vmin > 0.0)
						{
							num13 = ((!reverseShape) ? (System.Math.Log10(num * (double)l) - System.Math.Log10(Vmin)) : (System.Math.Log10(Vmax) - System.Math.Log10(num * (double)l)));
							if (num13 < 0.0)
							{
								num13 = 0.0;
							}
							else
							{
								double num14 = System.Math.Log10(Vmax) - System.Math.Log10(Vmin);
								if (num14 > 0.0)
								{
									num13 = num13 / num14 * (YIncrement * (double)numY);
								}
								else
								{
									num13 = 0.0;
								}
							}
						}
						else
						{
							num13 = ((!reverseShape) ? 0.0 : (YIncrement * (double)numY));
						}
						addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num13, 0.0 - R.xLrbQ - R.xeQ);
						addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num13, 0.0 - R.xLrbQ);
						addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num13, 0.0 - R.xLrbQ);
						addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num13, 0.0 - R.xLrbQ - R.xeQ);
					}
				}
			}
		}
		else
		{
			// Linear layout: one quad every YIncrement, with level m placed at Ycount - m steps
			// when reversed.
			for (int m = 0; m < Ycount + 1; m++)
			{
				if (reverseShape)
				{
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ - YIncrement * (double)(Ycount - m), 0.0 - R.xLrbQ - R.xeQ);
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ - YIncrement * (double)(Ycount - m), 0.0 - R.xLrbQ);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - YIncrement * (double)(Ycount - m), 0.0 - R.xLrbQ);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - YIncrement * (double)(Ycount - m), 0.0 - R.xLrbQ - R.xeQ);
				}
				else
				{
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ - YIncrement * (double)m, 0.0 - R.xLrbQ - R.xeQ);
					addVert(R.xMrQ, R.xKrbQ + R.xYrQ - YIncrement * (double)m, 0.0 - R.xLrbQ);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - YIncrement * (double)m, 0.0 - R.xLrbQ);
					addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - YIncrement * (double)m, 0.0 - R.xLrbQ - R.xeQ);
				}
			}
		}
		// Linear offsets of origin and baseLine_Y, e.g. Vmin = 0, VIncre = 10, YIncrement = 20 and
		// origin = 25 give (25 - 0) / 10 * 20 = 50.
		double num15 = 0.0;
		double num16 = 0.0;
		if (reverseShape)
		{
			num15 = (Vmax - origin) / VIncre * YIncrement;
			num16 = (Vmax - baseLine_Y) / VIncre * YIncrement;
		}
		else
		{
			num15 = (origin - Vmin) / VIncre * YIncrement;
			num16 = (baseLine_Y - Vmin) / VIncre * YIncrement;
		}
		addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num15, 0.0 - R.xLrbQ - R.xeQ);
		addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num15, 0.0 - R.xLrbQ);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num15, 0.0 - R.xLrbQ);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num15, 0.0 - R.xLrbQ - R.xeQ);
		// num16 is reused afterwards as a scratch value for label captions, so the baseline offset
		// is gone once these vertices are added.
		addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num16, 0.0 - R.xLrbQ - R.xeQ);
		addVert(R.xMrQ, R.xKrbQ + R.xYrQ - num16, 0.0 - R.xLrbQ);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num16, 0.0 - R.xLrbQ);
		addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ - num16, 0.0 - R.xLrbQ - R.xeQ);
		xLobQ = xlmbQ.XBQq();
		// Each caption label is created only when its xlmbQ flag is set and the opposite axis is
		// not shown; otherwise it stays null and paintData must not reach it.
		if (xlmbQ.XrSq() && !bShowOppositeYAxis)
		{
			m_OtherYLabel = xlmbQ.xTzbQ.get(4).copyLabel();
			m_OtherYLabel.setCaption(name);
			m_OtherYLabel.autoSizeOffSet(R.xFmbQ, 51);
		}
		else
		{
			m_OtherYLabel = null;
		}
		if (xlmbQ.XsSq() && !bShowOppositeYAxis)
		{
			m_OtherY2Label = xlmbQ.xTzbQ.get(5).copyLabel();
			m_OtherY2Label.setCaption(name2);
			m_OtherY2Label.autoSizeOffSet(R.xFmbQ, 51);
			m_OtherY2Label.setHeight(R.xYrQ);
		}
		else
		{
			m_OtherY2Label = null;
		}
		if (xlmbQ.XuSq() && !bShowOppositeYAxis)
		{
			m_vZTick = new OZList<OZChartLabel>();
			OZChartLabel numberLabel = null;
			// Major-tick step, also used by paintData to choose which labels to draw.
			int num17 = xlmbQ.X4Oq();
			OZChartLabel numberLabel2 = xlmbQ.xTzbQ.get(12).copyLabel();
			if (xlmbQ.XXSq())
			{
				// Both branches give 45, so the inclination is 45 whatever the value of
				// reverseShape.
				numberLabel2.setInclined((int)(((!reverseShape) ? 45.0 : 45.0) % 90.0));
			}
			else
			{
				numberLabel2.applyWordWrap(false);
			}
			// Log-mode labels follow the vertex sequence one to one, so minor ticks get empty
			// captions and only powers of ten carry text.
			if (m_bLogYAxisRight)
			{
				// Each label is one decade tall; with no whole decade the full axis height is used
				// to avoid a division by zero.
				double height = YIncrement * (double)numY;
				if (decades != 0.0)
				{
					height /= decades;
				}
				numberLabel2.setHeight(height);
				num16 = System.Math.Pow(10.0, System.Math.Ceiling(System.Math.Log10(Vmin)) - 1.0);
				for (int n = 2; n <= 9; n++)
				{
					if (!(num16 * (double)n < Vmin))
					{
						numberLabel = numberLabel2.copyLabel();
						numberLabel.setCaption("");
						numberLabel.autoSizeOffSet(R.xFmbQ, 51);
						numberLabel.setWidth(YInsets2 - m_dTick);
						m_vZTick.Add(numberLabel);
					}
				}
				for (int num18 = 0; (double)num18 <= decades; num18++)
				{
					num16 = System.Math.Pow(10.0, System.Math.Ceiling(System.Math.Log10(Vmin)) + (double)num18);
					numberLabel = numberLabel2.copyLabel();
					if (!double.IsNaN(num16))
					{
						numberLabel.setCaption(zyuZ._toJavaString(num16));
					}
					else
					{
						numberLabel.setCaption("");
					}
					numberLabel.autoSizeOffSet(R.xFmbQ, 51);
					numberLabel.setWidth(YInsets2 - m_dTick);
					m_vZTick.Add(numberLabel);
					// The last power has no in-between minors; those above it are added after this
					// loop.
					if ((double)num18 >= decades)
					{
						continue;
					}
					for (int num19 = 2; num19 <= 9; num19++)
					{
						numberLabel = numberLabel2.copyLabel();
						numberLabel.setCaption("");
						numberLabel.autoSizeOffSet(R.xFmbQ, 51);
						numberLabel.setWidth(YInsets2 - m_dTick);
						m_vZTick.Add(numberLabel);
					}
				}
				// num16 now holds the last power, so this mirrors the upper minor tick loop of the
				// vertex code.
				if (decades > 0.0)
				{
					for (int num20 = 2; num20 <= 9; num20++)
					{
						if (!(num16 * (double)num20 > Vmax))
						{
							numberLabel = numberLabel2.copyLabel();
							numberLabel.setCaption("");
							numberLabel.autoSizeOffSet(R.xFmbQ, 51);
							numberLabel.setWidth(YInsets2 - m_dTick);
							m_vZTick.Add(numberLabel);
						}
					}
				}
			}
			else
			{
				// Each label spans one major step, X4Oq() intervals of YIncrement.
				numberLabel2.setHeight((double)num17 * YIncrement);
				for (int num21 = 0; num21 < Ycount + 1; num21++)
				{
					numberLabel = numberLabel2.copyLabel();
					// Caption values run VIncre * n + Vmin for n = 0..Ycount, matching the tick
					// quads.
					num16 = VIncre * (double)num21 + Vmin;
					if (!double.IsNaN(num16))
					{
						numberLabel.setCaption(zyuZ._toJavaString(num16));
					}
					else
					{
						numberLabel.setCaption("");
					}
					numberLabel.autoSizeOffSet(R.xFmbQ, 51);
					numberLabel.setWidth(YInsets2 - m_dTick);
					m_vZTick.Add(numberLabel);
				}
				// The extra label at index Ycount + 1 shows the origin value and pairs with the
				// origin quad.
				numberLabel = numberLabel2.copyLabel();
				numberLabel.setCaption(zyuZ._toJavaString(origin));
				numberLabel.autoSizeOffSet(R.xFmbQ, 51);
				numberLabel.setWidth(YInsets2 - m_dTick);
				m_vZTick.Add(numberLabel);
			}
			numberLabel2 = null;
		}
		else
		{
			m_vZTick = null;
		}
	}

	/// <summary>
	/// Positions each label from the projected coordinates in xuobQ, read at (vertex index) * 3 for
	/// x and one past it for y, before painting.
	/// </summary>
	public override void paintData(OZCDC pDC)
	{
		// Labels were never created when the opposite axis is shown, so nothing is drawn then.
		if (!XaGq() || m_bShowOppositeYAxis)
		{
			return;
		}
		if (xlmbQ.XrSq())
		{
			// The first caption is centred between the x values of vertices 0 and 1 and sits its
			// own height above vertex 0.
			m_OtherYLabel.setLeft((xuobQ[0] + xuobQ[3]) / 2.0 - m_OtherYLabel.getWidth() / 2.0);
			m_OtherYLabel.setTop(xuobQ[1] - m_OtherYLabel.getHeight());
			m_OtherYLabel.paintData(pDC);
		}
		if (xlmbQ.XsSq())
		{
			// The second caption is centred vertically between vertices 0 and 3.
			m_OtherY2Label.setLeft((xuobQ[0] + xuobQ[9]) / 2.0 + m_dXInsets - m_OtherY2Label.getWidth() - m_dTick + 2.0);
			m_OtherY2Label.setTop((xuobQ[1] + xuobQ[10]) / 2.0 - m_OtherY2Label.getHeight() / 2.0);
			m_OtherY2Label.paintData(pDC);
		}
		if (!xlmbQ.XuSq())
		{
			return;
		}
		// 27 = (8 + 0 * 4 + 1) * 3, the second vertex of the first tick quad, which is the anchor
		// for label 0.
		int i = 27;
		OZChartLabel numberLabel = m_vZTick.GetAt(0);
		numberLabel.setLeft(xuobQ[i] + 4.0);
		if (xlmbQ.XXSq())
		{
			// With inclined labels the bottom is aligned to the tick; otherwise the label is
			// centred on it.
			numberLabel.setTop(xuobQ[i + 1] - numberLabel.getHeight());
		}
		else
		{
			numberLabel.setTop(xuobQ[i + 1] - numberLabel.getHeight() / 2.0);
		}
		numberLabel.paintData(pDC);
		if (m_bLogYAxisRight)
		{
			double num = System.Math.Floor(System.Math.Log10(m_dMax)) - System.Math.Ceiling(System.Math.Log10(m_dMin));
			double num2 = System.Math.Pow(10.0, System.Math.Ceiling(System.Math.Log10(m_dMin)) - 1.0);
			// Count of the minor ticks kept below the first power of ten, so num3 becomes the
			// index of the first major label.
			int num3 = 0;
			for (int j = 2; j <= 9; j++)
			{
				if (!(num2 * (double)j < m_dMin))
				{
					num3++;
				}
			}
			// Runs decades + 1 times, once per power of ten, like the constructor loop.
			for (double num4 = 1.0; num4 <= num + 1.0; num4 += 1.0)
			{
				i = (8 + num3 * 4 + 1) * 3;
				numberLabel = m_vZTick.GetAt(num3);
				numberLabel.setLeft(xuobQ[i] + 4.0);
				if (xlmbQ.XXSq())
				{
					numberLabel.setTop(xuobQ[i + 1] - numberLabel.getHeight());
				}
				else
				{
					numberLabel.setTop(xuobQ[i + 1] - numberLabel.getHeight() / 2.0);
				}
				numberLabel.paintData(pDC);
				num3++;
				// After the last power nothing follows; otherwise the inner loop steps num3 past
				// the eight empty minor labels.
				if (!(num4 < num + 1.0))
				{
					continue;
				}
				for (int k = 2; k <= 9; k++)
				{
					num3++;
				}
			}
			return;
		}
		// Labels are drawn only at multiples of the major step; label 0 was drawn above.
		int num5 = xlmbQ.X4Oq();
		for (int l = num5; l < m_LayoutLevelsNum + 1; l += num5)
		{
			i = (8 + l * 4 + 1) * 3;
			numberLabel = m_vZTick.GetAt(l);
			numberLabel.setLeft(xuobQ[i] + 4.0);
			if (xlmbQ.XXSq())
			{
				numberLabel.setTop(xuobQ[i + 1] - numberLabel.getHeight());
			}
			else
			{
				numberLabel.setTop(xuobQ[i + 1] - numberLabel.getHeight() / 2.0);
			}
			numberLabel.paintData(pDC);
		}
		// The origin label sits on the origin quad, which follows the Ycount + 1 tick quads.
		i = (8 + (m_LayoutLevelsNum + 1) * 4 + 1) * 3;
		numberLabel = m_vZTick.GetAt(m_LayoutLevelsNum + 1);
		numberLabel.setLeft(xuobQ[i] + 4.0);
		if (xlmbQ.XXSq())
		{
			numberLabel.setTop(xuobQ[i + 1] - numberLabel.getHeight());
		}
		else
		{
			numberLabel.setTop(xuobQ[i + 1] - numberLabel.getHeight() / 2.0);
		}
		numberLabel.paintData(pDC);
	}

	/// <summary>
	/// Draws the box outline when XqSq() is true, then the tick marks. Major ticks use xZ3Q and
	/// minor ticks use xlmbQ.XhRq(), each gated by its own flag.
	/// </summary>
	public override void paintShape(OZCDC pDC)
	{
		if (!XaGq())
		{
			return;
		}
		if (xlmbQ.XqSq())
		{
			base.paintShape(pDC);
		}
		if (m_bLogYAxisRight)
		{
			double num = System.Math.Floor(System.Math.Log10(m_dMax)) - System.Math.Ceiling(System.Math.Log10(m_dMin));
			double num2 = System.Math.Pow(10.0, System.Math.Ceiling(System.Math.Log10(m_dMin)) - 1.0);
			// num3 walks through the tick quads in the same order in which the constructor added
			// them, so each quad starts at vertex 8 + num3 * 4.
			int num3 = 0;
			for (int i = 2; i <= 9; i++)
			{
				if (!(num2 * (double)i < m_dMin))
				{
					if (xlmbQ.XwSq())
					{
						paintAxisTick(pDC, 8 + num3 * 4, xlmbQ.XhRq());
					}
					num3++;
				}
			}
			for (double num4 = 0.0; num4 <= num; num4 += 1.0)
			{
				num2 = System.Math.Pow(10.0, System.Math.Ceiling(System.Math.Log10(m_dMin)) + num4);
				if (xlmbQ.XvSq())
				{
					paintAxisTick(pDC, 8 + num3 * 4, xZ3Q);
				}
				num3++;
				// Minor quads are counted only when they are drawn, so num3 moves past them only
				// when XwSq() is true.
				if (xlmbQ.XwSq() && num4 < num)
				{
					for (int j = 2; j <= 9; j++)
					{
						paintAxisTick(pDC, 8 + num3 * 4, xlmbQ.XhRq());
						num3++;
					}
				}
			}
			// Again only multiples up to m_dMax, matching the trailing minor quads of the
			// constructor.
			if (xlmbQ.XwSq() && num > 0.0)
			{
				for (int k = 2; k <= 9; k++)
				{
					if (!(num2 * (double)k > m_dMax))
					{
						paintAxisTick(pDC, 8 + num3 * 4, xlmbQ.XhRq());
						num3++;
					}
				}
			}
		}
		else
		{
			// Linear mode works in two layers: a major tick at each multiple of X4Oq(), and
			// between majors every X1Oq()-th level as a minor tick. With steps 4 and 2, levels 2
			// and 6 are minor and 4 and 8 are major.
			int axisTickLayout = xlmbQ.X4Oq();
			int xCmtzCaptionLayout = xlmbQ.X1Oq();
			int num5 = 0;
			int num6 = axisTickLayout;
			// Starts at level 1, so the quad at level 0 is never drawn as a tick here.
			for (int l = 1; l < m_LayoutLevelsNum + 1; l++)
			{
				if (l == num6)
				{
					if (xlmbQ.XvSq())
					{
						paintAxisTick(pDC, 8 + l * 4, xZ3Q);
					}
					num6 += axisTickLayout;
					// Resetting num5 makes the minor spacing count from the last major tick.
					num5 = 0;
				}
				else if ((num5 + 1) % xCmtzCaptionLayout == 0)
				{
					num5++;
					if (xlmbQ.XwSq())
					{
						paintAxisTick(pDC, 8 + l * 4, xlmbQ.XhRq());
					}
				}
				else
				{
					num5++;
				}
			}
			// Dashed ticks mark the origin quad and then the baseline quad, the two quads added
			// after the tick levels.
			if (xlmbQ.XvSq())
			{
				paintAxisDashTick(pDC, 8 + (m_LayoutLevelsNum + 1) * 4, xlmbQ.X3Qq(), xlmbQ.X4Qq(), xlmbQ.XCPq(), xlmbQ.X5Qq());
				paintAxisDashTick(pDC, 8 + (m_LayoutLevelsNum + 2) * 4, xlmbQ.XKQq(), xlmbQ.XLQq(), xlmbQ.XMQq(), xlmbQ.XJQq());
			}
		}
	}
}
