using System;
namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// The coordinates of a point that can be edited.
	/// </summary>
	[Flags]
	public enum PointEditableParts {
		/// <summary>No coordinate.</summary>
		None = 0,
		/// <summary>The x-coordinate.</summary>
		X = 0x1,
		/// <summary>The y-coordinate.</summary>
		Y = 0x2,
		/// <summary>Both coordinates.</summary>
		All = X | Y
	}
}
