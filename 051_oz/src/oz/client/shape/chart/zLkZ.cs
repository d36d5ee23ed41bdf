/*
 * Series shape that only changes the type code: it reports xRlbQ, so GetIDispatchImpl builds an
 * OZChartBar3DCmd for it, and the shorter constructor passes true for bDeleteChild.
 */
global using zLkZ = oz.client.shape.chart.zLkZ;

namespace oz.client.shape.chart {
	/// <summary>
	/// 평면차트 중 Rectangle Item 정보를 가짐
	/// </summary>
	internal class zLkZ : ChartSeriesShape {		
		public zLkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP)
			: this(i, c, p, pChild, colP, true) {
		}

		public zLkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild)
			: base(i, c, p, pChild, colP, bDeleteChild) {

		}	

		public override int getChartType() {
			return ChartShape.xRlbQ;
		}
	}
}
