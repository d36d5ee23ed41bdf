namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents a part that can tell whether it holds edits not yet committed to its value.
	/// </summary>
	internal interface IPartStatus {

		/// <summary>Gets whether the part holds edits not yet committed to its value.</summary>
		bool HasPendingChanges { get; }
	}
}
