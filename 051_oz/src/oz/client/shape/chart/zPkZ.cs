/*
 * Series shape that only changes the type code: it reports xVlbQ, so GetIDispatchImpl gives it an
 * OZChartCylinder3DCmd, and the shorter constructor passes true for bDeleteChild.
 */
global using zPkZ = oz.client.shape.chart.zPkZ;

namespace oz.client.shape.chart {
	/// <summary>
	/// 회전형 도넛차트( 3D추가 요소,  char item 정보를 가짐 )
	/// </summary>
	internal class zPkZ : ChartSeriesShape {
		public zPkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP)
			: this(i, c, p, pChild, colP, true) {
		}

		public zPkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild)
			: base(i, c, p, pChild, colP, bDeleteChild) {
		}

		public override int getChartType() {
			return ChartShape.xVlbQ;
		}
	}
}
