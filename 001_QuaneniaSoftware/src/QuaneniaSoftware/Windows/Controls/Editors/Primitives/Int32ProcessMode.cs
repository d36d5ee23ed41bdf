namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// How an integer is written and read.
	/// </summary>
	public enum Int32ProcessMode {
		/// <summary>As a decimal number.</summary>
		Integer,
		/// <summary>As a hexadecimal number.</summary>
		Hexadecimal,
		/// <summary>As a percentage.</summary>
		Percentage
	}
}
