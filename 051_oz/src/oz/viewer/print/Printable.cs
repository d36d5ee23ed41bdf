namespace oz.viewer.print
{
	/// <summary>
	/// One sheet for the printer: drawn on demand, it hands back the canvas that holds it.
	/// </summary>
	interface Printable
	{
		System.Windows.Controls.Canvas print();
	}
}
