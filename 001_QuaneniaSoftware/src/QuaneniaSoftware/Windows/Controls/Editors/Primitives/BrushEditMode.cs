namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// What a <see cref="BrushEditor"/> edits.
	/// </summary>
	public enum BrushEditMode {
		/// <summary>No brush.</summary>
		NoBrush,
		/// <summary>A solid colour brush.</summary>
		SolidColorBrush
	}
}
