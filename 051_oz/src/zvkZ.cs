/*
 * Two horizontal bar cells. zvkZ places a bar's data label at the bar's vertical middle. ztkZ adds
 * black error whiskers that run along x from the bar's end to each error position, with short
 * vertical caps.
 */
using System;
using oz.client.util;
internal class zvkZ: OZColumnTypeCell
{ 
	public zvkZ(int i, zbjZ r, int c, int patternIndex, ChartProperty p, ChartDataPoint t, int labelPos) : base(i, r, c, patternIndex, p, t, labelPos)
	{
		xdqbQ = 2;
	}
	
	public override void initLabelPos() {
		if(xGobQ == null) return;
		// The label goes at the bar's horizontal middle, at its xCibQ edge, or otherwise at its
		// xDibQ edge, always at mid-height. Both position tests receive !xAobQ.
		if(xlmbQ.isCenter_DataPos(xGobQ.getLabelPos(), !xAobQ)) {
			initBarLabelPos((xcqbQ.xCibQ + xcqbQ.xDibQ) / 2 , (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2 , false);
		}
		else if(xlmbQ.isBottom_DataPos(xGobQ.getLabelPos(), !xAobQ)) {
			initBarLabelPos(xcqbQ.xCibQ , (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2 , false);
		}
		else {//bDC, bRT
			initBarLabelPos(xcqbQ.xDibQ , (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2 , false);
		}
	}
	public override int getChartType() {
		return 	x7lbQ;
	}	
}

internal class ztkZ: zvkZ
{
	protected double x7pbQ;		//TEr
	protected double x8pbQ;		//BEr
	
	public ztkZ(int i, zbjZ r, double tEr_pos, double bEr_pos, int c, int patternIndex, ChartProperty p, ChartDataPoint t, int labelPos):base(i, r, c, patternIndex, p, t, labelPos)
	{
		x7pbQ = tEr_pos;
		x8pbQ = bEr_pos;
		
	}
	
	public override void paintShape(OZCDC pDC) {
		if(!XaGq()) return;
		if(xZ3Q == -268435456) return;
		if(!x9pbQ) return;
		base.paintShape(pDC);
		
		double margin = (double)(xlmbQ.XfPq()+1);
		
		double mid_Y= (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2;
		int color = zyuZ.RGB(0, 0, 0);
		
		if (!Double.IsNaN(x7pbQ)) {
			// A whisker starts at xCibQ when xAobQ is set and at xDibQ otherwise. NaN skips a
			// whisker, and each cap spans margin above and below mid_Y.
			drawThickLine(pDC, xAobQ ? xcqbQ.xCibQ : xcqbQ.xDibQ, mid_Y, x7pbQ, mid_Y, color, 1);
			drawThickLine(pDC,x7pbQ, mid_Y - margin, x7pbQ, mid_Y + margin, color, 1);
		}
		if (!Double.IsNaN(x8pbQ)) {
			drawThickLine(pDC, xAobQ ? xcqbQ.xCibQ : xcqbQ.xDibQ, mid_Y, x8pbQ, mid_Y, color, 1);
			drawThickLine(pDC,x8pbQ, mid_Y - margin, x8pbQ, mid_Y + margin, color, 1);
		}
	}

	/// <summary>
	/// Whisker positions here are x coordinates, so only the x shift applies, unlike ErrorBarColumnCell.
	/// </summary>
	public override void Offset(double x, double y) {
		base.Offset(x, y);
		x7pbQ += x;
		x8pbQ += x;
	}
}
