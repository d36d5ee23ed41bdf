/*
 * Adds nothing to ChartSeriesShape except its chart type, ChartShape.xTlbQ; the global alias lets
 * every file of the project name this class without its namespace.
 */
global using Cone3DSeriesShape = oz.client.shape.chart.Cone3DSeriesShape;

namespace oz.client.shape.chart {
	/// <summary>
	/// 회전형 차트( 체적, 차트 а?item 정보를 가짐 )
	/// </summary>
	internal class Cone3DSeriesShape : ChartSeriesShape {		
		/// <summary>
		/// Passes true as bDeleteChild to the six-argument constructor.
		/// </summary>
		public Cone3DSeriesShape(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP)
			: this(i, c, p, pChild, colP, true) {
		}

		public Cone3DSeriesShape(int i, int c, ChartProperty p, OZChartItemList pChild, ChartPosition colP, bool bDeleteChild)
			: base(i, c, p, pChild, colP, bDeleteChild) {
		}

		public override int getChartType() {
			return ChartShape.xTlbQ;
		}

	}
}
