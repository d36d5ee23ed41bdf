/*
 * Builds a 3D box shape with no labels: the base eight vertices plus one four-vertex group per X
 * column and per Z row. The constructor places the vertices, and paintShape optionally draws the
 * box, then major and minor ticks on the groups along both axes. paintData draws nothing.
 */
using oz.client.util;

internal class z9jZ : Box3DShape
{
	/// <summary>
	/// Column group i uses vertices 8 + 4i to 11 + 4i, and row group i starts at 8 + 4*Xcount + 4i;
	/// paintShape indexes ticks by this layout.
	/// </summary>
	public z9jZ(string name, string name2, Box3D R, int Zcount, double ZIncrement, int Xcount, double XIncrement, OZChartModel1 model, double XInsets, bool bAdditionalX)
		: base(name, 8 + Xcount * 4 + Zcount * 4, R)
	{
		xNmbQ = model;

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
			// Each column rectangle sits a third of XIncrement into its slot, spanning z from
			// -xLrbQ - xeQ to -xLrbQ.
			addVert(R.xMrQ + gapL + XIncrement * i + XIncrement / 3, R.xKrbQ, -R.xLrbQ - R.xeQ);
			addVert(R.xMrQ + gapL + XIncrement * i + XIncrement / 3, R.xKrbQ, -R.xLrbQ);
			addVert(R.xMrQ + gapL + XIncrement * i + XIncrement / 3, R.xKrbQ + R.xYrQ, -R.xLrbQ);
			addVert(R.xMrQ + gapL + XIncrement * i + XIncrement / 3, R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
		}


		for (int i = 0; i < Zcount; i++)
		{
			// When XMSq() is true, rows are laid out in reverse, so row 0 gets the most negative
			// z.
			if (bRowColSwitched)
			{
				addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - ZIncrement * (Zcount - 1 - i));
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - ZIncrement * (Zcount - 1 - i));
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ZIncrement * (Zcount - 1 - i));
				addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ZIncrement * (Zcount - 1 - i));
			}
			else
			{
				addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - ZIncrement * i);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - ZIncrement * i);
				addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ZIncrement * i);
				addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ZIncrement * i);
			}

		}

		xLobQ = xlmbQ.X6Pq();
	}

	public override void paintData(OZCDC pDC)
	{
	}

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

		// Ticks go on group 0 and on every iStep-th group, with minor ticks where iStepTemp+1 is a
		// multiple of iStepZero. With iStep 3 and iStepZero 1, groups 1 and 2 both get minor
		// ticks.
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
			else
			{
				if ((iStepTemp + 1) % iStepZero == 0)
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
		}

		iStep = xlmbQ.X3Oq();
		iStepZero = xlmbQ.XZOq();

		iStepTemp = 0;
		iStepSum = iStep;

		// Row tick indices start after the base box and all column groups.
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
			else
			{
				if ((iStepTemp + 1) % iStepZero == 0)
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
	}

	/// <summary>
	/// Column and row group counts, which bound the tick loops.
	/// </summary>
	protected int xSobQ;
	protected int xTobQ;

	protected double xYobQ;
	protected double xZobQ;
	protected double xUnbQ;

	protected OZChartModel1 xNmbQ;
	protected bool x1obQ;
}
