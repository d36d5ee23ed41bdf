	/// <summary>
	/// Tooltip hit area for one data point: both hit tests go to an EllipseRegion built once from r
	/// in the constructor.
	/// </summary>
	internal class zzkZ : zykZ
	{
		protected EllipseRegion toolTipRegion;

		public zzkZ(ChartDataPoint c, zbjZ r)
			: base(c)
		{
			toolTipRegion = new EllipseRegion(r);
		}

		public override bool containsToolTip(double X, double Y)
		{
			return toolTipRegion.contains(X, Y);
		}

		public override bool checkToolTipInRect(zbjZ rect)
		{
			return toolTipRegion.checkInRect(rect);
		}
	}
