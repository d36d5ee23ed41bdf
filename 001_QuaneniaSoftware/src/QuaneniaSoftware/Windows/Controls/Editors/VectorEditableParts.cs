using System;
namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// The components of a vector that can be edited.
	/// </summary>
	[Flags]
	public enum VectorEditableParts {
		/// <summary>No component.</summary>
		None = 0,
		/// <summary>The x-component.</summary>
		X = 0x1,
		/// <summary>The y-component.</summary>
		Y = 0x2,
		/// <summary>Both components.</summary>
		All = X | Y
	}
}
