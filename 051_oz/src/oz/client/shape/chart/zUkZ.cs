/*
 * Series shape that only changes the type code: it reports xUlbQ, so GetIDispatchImpl gives it an
 * OZChartPyramid3DCmd, and the shorter constructor passes true for bDeleteChild.
 */
global using zUkZ = oz.client.shape.chart.zUkZ;

namespace oz.client.shape.chart {
	/// <summary>
	/// 회전형 바차트( 차트 а?item 정보를 가짐 )
	/// </summary>
	internal class zUkZ : ChartSeriesShape {		
		public zUkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP)
			: this(i, c, p, pChild, colP, true) {
		}

		public zUkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild)
			: base(i, c, p, pChild, colP, bDeleteChild) {
		}

		public override int getChartType() {
			return ChartShape.xUlbQ;
		}

	}
}
