namespace @virtual
{
	internal class zzkZ : zykZ
	{
		/// <summary>
		/// Tooltip hit-testing goes through this region, built from the rectangle passed to the
		/// constructor.
		/// </summary>
		protected @virtual.znlZ toolTipRegion;

		public zzkZ(@virtual.zYkZ c, @virtual.zbjZ r)
			: base(c)
		{
			toolTipRegion = new @virtual.znlZ(r);
		}

		public override bool containsToolTip(double X, double Y)
		{
			return toolTipRegion.contains(X, Y);
		}

		public override bool checkToolTipInRect(@virtual.zbjZ rect)
		{
			return toolTipRegion.checkInRect(rect);
		}
	}
}
