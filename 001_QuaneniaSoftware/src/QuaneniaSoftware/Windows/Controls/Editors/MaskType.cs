namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// The syntax of the mask of a <see cref="MaskedTextBox"/>.
	/// </summary>
	public enum MaskType {
		/// <summary>A regular expression.</summary>
		Regex,
		/// <summary>A wildcard pattern, turned into a regular expression.</summary>
		Wildcard
	}
}
