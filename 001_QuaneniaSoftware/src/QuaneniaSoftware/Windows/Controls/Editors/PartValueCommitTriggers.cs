using System;
namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// The changes of a part that commit its displayed value to its value right away.
	/// </summary>
	[Flags]
	public enum PartValueCommitTriggers {
		/// <summary>Only focus leaving the part's focus scope or the Enter key commits.</summary>
		None = 0,
		/// <summary>Editing the text commits.</summary>
		StringValueChange = 1,
		/// <summary>Spinning commits.</summary>
		SpinnerChange = 2
	}
}
