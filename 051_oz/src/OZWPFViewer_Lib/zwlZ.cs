namespace OZWPFViewer_Lib
{
	/// <summary>
	/// Line type error bar
	/// </summary>
	internal class zwlZ : AreaPointMarker
	{
		/// <summary>
		/// Position of the end of the upper error bar
		/// </summary>
		private double topErrorPos;
		/// <summary>
		/// Position of the end of the lower error bar
		/// </summary>
		private double bottomErrorPos;
		/// <summary>
		/// Creates the error bar shape of one data point
		/// </summary>
		/// <param name="i">series index</param>
		/// <param name="r">line segment ending at the data point</param>
		/// <param name="tEr_pos">upper error bar position</param>
		/// <param name="bEr_pos">lower error bar position</param>
		/// <param name="o">base position</param>
		/// <param name="c">series color</param>
		/// <param name="p">chart common information</param>
		/// <param name="t">tooltip data label</param>
		/// <param name="labelPos">data label position</param>
		public zwlZ(int i, 
		zbjZ r, 
		double tEr_pos, 
		double bEr_pos,
		double o, 
		int c, 
		ChartProperty p, 
		ChartDataPoint t, 
		int labelPos) : base(i, null, o, c, p, t, labelPos)
		{
			// The segment is kept even when null; the hit box below is only built when a segment
			// exists.
			xcqbQ = r;
			if (r != null)
			{
				double size = xlmbQ.XJPq();
				// A square hit box centred on the segment's end point, sized by the shared shape
				// size.
				xlqbQ = new EllipseRegion(r.xDibQ, r.xFibQ, size, size);
			}
			topErrorPos = tEr_pos;
			bottomErrorPos = bEr_pos;
		}
		public override void paintShape(OZCDC pDC)
		{
			base.paintShape(pDC);
			// The cap extends one unit beyond the shape half-size on each side of the point.
			double capHalf = xlmbQ.XfPq() + 1.0;
			// NaN marks a missing upper error, so no bar or cap is drawn.
			if (!double.IsNaN(topErrorPos))
			{
				// Positions are horizontal here: the bar runs from the point along x to the error
				// end, and the cap is a short vertical tick there.
				drawThickLine(pDC, xlqbQ.xT3Q, xlqbQ.xU3Q, topErrorPos, xlqbQ.xU3Q, xlmbQ.getSeriesColor(xHQ), 1.0);
				drawThickLine(pDC, topErrorPos, xlqbQ.xU3Q - capHalf, topErrorPos, xlqbQ.xU3Q + capHalf, xlmbQ.getSeriesColor(xHQ), 1.0);
			}
			if (!double.IsNaN(bottomErrorPos))
			{
				drawThickLine(pDC, xlqbQ.xT3Q, xlqbQ.xU3Q, bottomErrorPos, xlqbQ.xU3Q, xlmbQ.getSeriesColor(xHQ), 1.0);
				drawThickLine(pDC, bottomErrorPos, xlqbQ.xU3Q - capHalf, bottomErrorPos, xlqbQ.xU3Q + capHalf, xlmbQ.getSeriesColor(xHQ), 1.0);
			}
		}
		public override void Offset(double x, double y)
		{
			base.Offset(x, y);
			// Error ends are absolute x positions, so they must move with the shape or the bars
			// detach from the point.
			topErrorPos += x;
			bottomErrorPos += x;
		}
	}
}
