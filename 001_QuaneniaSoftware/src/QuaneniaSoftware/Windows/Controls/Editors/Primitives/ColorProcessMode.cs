namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// How a colour channel is written and read.
	/// </summary>
	public enum ColorProcessMode {
		/// <summary>As a decimal number from 0 to 255.</summary>
		Default,
		/// <summary>As a hexadecimal number.</summary>
		Hexadecimal,
		/// <summary>As a percentage.</summary>
		Percentage,
		/// <summary>As the fraction of the full channel.</summary>
		RawName
	}
}
