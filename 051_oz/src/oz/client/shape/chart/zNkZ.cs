global using zNkZ = oz.client.shape.chart.zNkZ;

namespace oz.client.shape.chart {
	/// <summary>
	/// 회전형 차트( 체적, 차트 а?item 정보를 가짐 )
	/// </summary>
	internal class zNkZ : ChartSeriesShape {		
		public zNkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP)
			: this(i, c, p, pChild, colP, true) {
		}

		public zNkZ(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild)
			: base(i, c, p, pChild, colP, bDeleteChild) {
		}

		public override int getChartType() {
			// Reports the 3D cone column type.
			return ChartShape.xTlbQ;
		}

	}
}
