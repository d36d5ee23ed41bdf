namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Defines the OLAP axis source used to read pie items from.
	/// </summary>
	public enum OlapAxisSource
	{
		/// <summary>
		/// Rows, the default, makes one pie per row leaf with column leaves as slices; Columns does
		/// the reverse.
		/// </summary>
		Columns,
		Rows
	}
}
