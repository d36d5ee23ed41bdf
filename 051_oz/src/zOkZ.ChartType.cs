/// <summary>
/// A series shape that passes every argument to ChartSeriesShape, with bDeleteChild defaulting to
/// true, and reports xWlbQ as its chart type.
/// </summary>
internal class zOkZ : ChartSeriesShape {

	public zOkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP) : this(i, c, p, pChild, colP, true) {
	}

	public zOkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild) : 
            base(i, c, p, pChild, colP, bDeleteChild) {
	}

	public override int getChartType() {
		return xWlbQ;
	}

}
