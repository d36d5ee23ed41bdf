namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// How a number is written and read. <see cref="Percentage"/> is another name of <see cref="Percent"/>.
	/// </summary>
	public enum DoubleProcessMode {
		/// <summary>As the number.</summary>
		Double,
		/// <summary>As a percentage of the number.</summary>
		Percent,
		/// <summary>Same as <see cref="Percent"/>.</summary>
		Percentage = Percent
	}
}
