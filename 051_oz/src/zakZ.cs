/// <summary>
/// A cell whose box faces draw nothing, and which no point or rectangle test ever selects.
/// </summary>
internal class zakZ : zdkZ
{
public zakZ(ChartDataPoint contents, Box3D R, double data) : base(contents, R, data)
{
}

public override OZChartItem contains(double x, double y)
{
	return null;
}

public override bool checkInRect(zbjZ rect)
{
	return false;
}

protected override void paintDetail(OZCDC pDC, int face, bool bAlpha)
{
}
}
