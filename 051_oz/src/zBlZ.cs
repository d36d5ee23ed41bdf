/// <summary>
/// A box in the chart's 3D space: the corner (x, y, z), the width, height and depth, with the
/// colour, the chart properties and the device the shapes built on it use.
/// </summary>
internal class zBlZ
{
	public double xMrQ;
	public double xKrbQ;
	public double xLrbQ;
	public double xMrbQ;
	public double xYrQ;
	public double xeQ;
	public int xZ3Q;
	public z5lZ xlmbQ;
	public zzhZ xFmbQ;

	public zBlZ()
	{
	}

	public void make(double x, double y, double z, double width, double height, double depth)
	{
		xMrQ = x;
		xKrbQ = y;
		xLrbQ = z;
		xMrbQ = width;
		xYrQ = height;
		xeQ = depth;
	}

	public void make(double x, double y, double z, double width, double height, double depth, int color, z5lZ p, zzhZ pDC)
	{
		make(x, y, z, width, height, depth);
		xZ3Q = color;
		xlmbQ = p;
		xFmbQ = pDC;
	}
}
