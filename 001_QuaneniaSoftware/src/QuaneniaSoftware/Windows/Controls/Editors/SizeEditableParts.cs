using System;
namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// The dimensions of a size that can be edited.
	/// </summary>
	[Flags]
	public enum SizeEditableParts {
		/// <summary>No dimension.</summary>
		None = 0,
		/// <summary>The width.</summary>
		Width = 0x1,
		/// <summary>The height.</summary>
		Height = 0x2,
		/// <summary>Both dimensions.</summary>
		All = Width | Height
	}
}
