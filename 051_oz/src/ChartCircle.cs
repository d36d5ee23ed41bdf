/*
 * Paints a circle of radius r around (x, y) with a round pen of width th and color c. It returns
 * without drawing when XaGq() is false, when the color is -268435456, or when the width or radius
 * is not positive.
 */
using oz.client.util;
internal class ChartCircle: ChartShape
{
	private double x2qbQ;
	private double x3qbQ;
	private double x4qbQ;
	private int xZ3Q;
	private double x5qbQ;
	private double x6qbQ;
	private double x5pbQ;
	
	public ChartCircle(double x, double y, double r, int c,double da, double ga, double th, ChartProperty p):base(p) {
		x2qbQ = x;
		x3qbQ = y;
		x4qbQ = r;

		xZ3Q = c;
		x5qbQ = da;
		x6qbQ = ga;
		x5pbQ = th;
	}
	
	public override void paintShape(OZCDC pDC) {
		if(!XaGq()) 
			return;
		if(xZ3Q == -268435456) 
			return;
		if(x5pbQ <= 0 || x4qbQ <= 0) return;
		
		
		LinePen pN = pDC.CreateRoundPen(x5pbQ, xZ3Q);
		if(pN == null) return;
		
		FillBrush old_brush = pDC.SelectBrush(null);
		LinePen old_pen = pDC.SelectPen(pN);
		
		// With radius 5 at (20, 10), the plain branch passes the box (15, 5, 25, 15). EllipseDash
		// is taken only when both da and ga are positive, and it gets the centre and radius
		// instead.
		if(x6qbQ > 0 && x5qbQ > 0) {
			pDC.EllipseDash(x2qbQ, x3qbQ, x4qbQ, x5qbQ, x6qbQ);
		}else {
			pDC.Ellipse(x2qbQ - x4qbQ, x3qbQ - x4qbQ, x2qbQ + x4qbQ, x3qbQ + x4qbQ);
		}
		
		pDC.SelectBrush(old_brush);
		pDC.SelectPen(old_pen);
	}
}
