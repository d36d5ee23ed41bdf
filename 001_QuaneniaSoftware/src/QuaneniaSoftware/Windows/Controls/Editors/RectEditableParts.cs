using System;
namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// The values of a rectangle that can be edited. <see cref="Left"/> and <see cref="Top"/> are other names of <see cref="X"/> and <see cref="Y"/>.
	/// </summary>
	[Flags]
	public enum RectEditableParts {
		/// <summary>No value.</summary>
		None = 0,
		/// <summary>The x-coordinate of the top-left corner.</summary>
		X = 0x1,
		/// <summary>The y-coordinate of the top-left corner.</summary>
		Y = 0x2,
		/// <summary>The width.</summary>
		Width = 0x4,
		/// <summary>The height.</summary>
		Height = 0x8,
		/// <summary>Every value.</summary>
		All = X | Y | Width | Height,
		/// <summary>Same as <see cref="X"/>.</summary>
		Left = X,
		/// <summary>Same as <see cref="Y"/>.</summary>
		Top = Y
	}
}
