/*
 * Paints the base column cell, then adds black error whiskers after guards on XaGq(), the color
 * -268435456 and x9pbQ. Each whisker is a vertical line at the bar's horizontal middle, running
 * from the bar's end to the error y position, with a horizontal cap there.
 */
using System;
using oz.client.util;
internal class ErrorBarColumnCell: OZColumnTypeCell
{ 
	protected double x7pbQ;		//TEr
	protected double x8pbQ;		//BEr
	
	public ErrorBarColumnCell(int i, zbjZ r, double tEr_pos, double bEr_pos, int c, int patternIndex, ChartProperty p, ChartDataPoint t, int labelPos):base(i, r, c, patternIndex, p, t, labelPos)
	{
		x7pbQ = tEr_pos;
		x8pbQ = bEr_pos;
	}
	
	public override void paintShape(OZCDC pDC) {
		if(!XaGq()) return;
		if(xZ3Q == -268435456) return;
		if(!x9pbQ) return;
		
		base.paintShape(pDC);
		
		// For a bar spanning x 10 to 30, with XfPq() returning 3, mid_X is 20 and each cap runs
		// from 16 to 24.
		double margin = (double)(xlmbQ.XfPq()+1);
		
		double mid_X = (xcqbQ.xCibQ + xcqbQ.xDibQ) / 2;
		int color = zyuZ.RGB(0, 0, 0);
		
		// A NaN position skips that whisker, so either one can be drawn alone.
		if (!Double.IsNaN(x7pbQ)) {
			drawThickLine(pDC,mid_X, xAobQ ?xcqbQ.xFibQ:xcqbQ.xEibQ, mid_X , x7pbQ, color, 1);
			drawThickLine(pDC,mid_X - margin, x7pbQ, mid_X + margin, x7pbQ, color, 1);
		}

		if (!Double.IsNaN(x8pbQ)) {
			drawThickLine(pDC,mid_X, xAobQ ?xcqbQ.xFibQ:xcqbQ.xEibQ, mid_X , x8pbQ, color, 1);
			drawThickLine(pDC,mid_X - margin, x8pbQ, mid_X + margin, x8pbQ, color, 1);
		}
	}

	public override void Offset(double x, double y) {
		base.Offset(x, y);
		// The error positions are y coordinates, so only the vertical shift applies to them.
		x7pbQ += y;
		x8pbQ += y;
	}
}
