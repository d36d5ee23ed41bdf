namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Defines the default type of the series on the XAxis in OlapGridControls.
	/// </summary>
	public enum OlapXAxisDefaultSeries
	{
		/// <summary>
		/// The series kinds that can be chosen as the X-axis default.
		/// </summary>
		AreaSeries,
		ColumnSeries,
		LineSeries,
		PointSeries,
		StepAreaSeries,
		StepLineSeries,
		WaterfallSeries
	}
}
