	/// <summary>
	/// Paints a filled mark at each stored point of one series, unless XaGq() is false or the color
	/// is the 0xf0000000 value. With useRectSize, each zbjZ gives a center and half-sizes (xCibQ
	/// plus or minus xDibQ, xEibQ plus or minus xFibQ) for an oval. Otherwise every point uses
	/// radius XfPq() + 1 and is drawn as the series mark when XMRq() is set, or as a circle
	/// otherwise; e.g. XfPq() 3 gives radius 4 and mark size 8.
	/// </summary>
	internal class zllZ : ChartDataShape
	{
		/// <summary>
		/// Looked up once from the series index in the constructor.
		/// </summary>
		protected int seriesMark;

		protected OZList<zbjZ> points;

		protected bool useRectSize;

		public zllZ(int i, OZList<zbjZ> r, bool w, int c, ChartProperty p)
			: base(i, c, p)
		{
			points = r;
			xHQ = i;
			useRectSize = w;
			seriesMark = xlmbQ.getSeriesMark(xHQ);
		}

		public override void paintShape(OZCDC pDC)
		{
			if (!XaGq())
			{
				return;
			}
			if (xZ3Q == unchecked((int)(0xf0000000)))
			{
				return;
			}
			zbjZ rect;
			zbjZ bounds;
			int idx;
			if (useRectSize)
			{
				for (idx = 0; idx < points.length(); idx++)
				{
					rect = points.@get(idx);
					bounds = new zbjZ(rect.xCibQ - rect.xDibQ, rect.xEibQ - rect.xFibQ, rect.xCibQ + rect.xDibQ, rect.xEibQ + rect.xFibQ);
					fillOval(pDC, bounds,
						xZ3Q, xZ3Q);
				}
			}
			else
			{
				double radius;
				if (xlmbQ.XMRq())
				{
					radius = xlmbQ.XfPq() + 1;
					for (idx = 0; idx < points.length(); idx++)
					{
						rect = points.@get(idx);
						MarkDrawer.drawMark(pDC, seriesMark, rect.xCibQ, rect.xEibQ, radius * 2, true, xZ3Q
							, xZ3Q);
					}
				}
				else
				{
					radius = xlmbQ.XfPq() + 1;
					for (idx = 0; idx < points.length(); idx++)
					{
						rect = points.@get(idx);
						bounds = new zbjZ(rect.xCibQ - radius, rect.xEibQ - radius, rect.xCibQ + radius, rect.xEibQ + radius);
						fillOval(pDC, bounds,
							xZ3Q, xZ3Q);
					}
				}
			}
		}
	}
