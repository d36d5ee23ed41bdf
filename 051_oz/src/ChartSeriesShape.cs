/*
 * Wraps one series' child shapes in an OZChartItemList and forwards painting, data painting,
 * selection painting and hit testing to that list. Forwarding happens only when the list is
 * non-null and xKqbQ is true; otherwise nothing is drawn, and hit tests return null or false.
 */
using oz.client.util;
using oz.client.shape.cmd;
internal class ChartSeriesShape: ChartDataShape
{
	public bool xKqbQ;
	public OZChartItemList xLqbQ;
	
	public ChartPosition xMqbQ;
	/// <summary>
	/// Passes true for xKqbQ, so the children are painted and hit-tested.
	/// </summary>
	public ChartSeriesShape(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP):this(i, c, p, pChild, colP, true) {
		
	}
	
	public ChartSeriesShape(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild):base(i, c, p)
	{
		xLqbQ = pChild;
		xMqbQ = colP;
		xKqbQ = bDeleteChild;
	
		if(xLqbQ != null) {
			OZList<OZChartItem> comps = xLqbQ.XeGq();
			// Every child is cast to ChartShape, so a list item of another type throws
			// InvalidCastException here.
			for(int x=comps.length()-1;x>-1;x--)
			  ((ChartShape) comps.get(x)).SetChartOwner(this);
		}
	}
	
	/// <summary>
	/// The key is whatever xMqbQ writes into str when given the fixed string argument, so xMqbQ
	/// must not be null.
	/// </summary>
	public override string getKey() {
		string str = string.Empty;
		xMqbQ.toString(ref str, "#%$oz*&^");
		return str;
	}
	
	public override void paintShape(OZCDC pDC) {
		if(!XaGq()) 
			return;
			
		if(xLqbQ != null && xKqbQ ) {
			xLqbQ.paintShape(pDC);
		}
	}
	
	public override OZChartItem contains(double X, double Y) {
		if(!XaGq()) 
			return null;
			
		if(xLqbQ != null && xKqbQ) {
			return xLqbQ.findCompByPos(X, Y);
		}
		return null;		
	}
	
	public override OZChartItem containsLabel(double X, double Y) {
		if(!XaGq()) 
			return null;
		
		if(xLqbQ != null && xKqbQ) {
			return  xLqbQ.findLabelByPos(X, Y);
		}
		return null;
	}
	
	public override bool checkInRect(zbjZ rect) {
		if(!XaGq()) 
			return false;
			
		return xLqbQ != null && xKqbQ && xLqbQ.checkAllInRect(rect);
	}
	
	public override void paintData(OZCDC pDC) {
		if(!XaGq()) 
			return;
		
		if(xLqbQ != null && xKqbQ) {
			xLqbQ.paintData(pDC);
		}
	}

	//for selecting items
	public override void paintSelected(OZCDC pDC) {
		if(xLqbQ != null && xKqbQ) {
			xLqbQ.paintSelected(pDC);
		}
	}
}
