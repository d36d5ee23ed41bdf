namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// When an indicator is shown.
	/// </summary>
	public enum IndicatorVisibility {
		/// <summary>Never.</summary>
		Never,
		/// <summary>While the control has the keyboard focus.</summary>
		FocusedOnly,
		/// <summary>Always.</summary>
		Always
	}
}
