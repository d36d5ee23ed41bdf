/// <summary>
/// One series of a radar chart: its outline runs through the segments between its points (the
/// first segment, from the centre, is not drawn) and closes back to the first point; the points
/// are its children.
/// </summary>
internal class RadarSeriesShape : LineSeriesShape
{
	public RadarSeriesShape(int i, OZList<zbjZ> r, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP) : base(i, r, c, p, pChild, colP)
	{
	}

	public override int getChartType()
	{
		return xQlbQ;
	}
}
