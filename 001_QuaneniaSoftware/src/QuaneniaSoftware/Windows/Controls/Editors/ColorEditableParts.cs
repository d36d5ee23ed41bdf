using System;
namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// The channels of a colour that can be edited. The names ending in Component are other names of the same channels.
	/// </summary>
	[Flags]
	public enum ColorEditableParts {
		/// <summary>No channel.</summary>
		None = 0,
		/// <summary>The alpha channel.</summary>
		Alpha = 0x1,
		/// <summary>The red channel.</summary>
		Red = 0x2,
		/// <summary>The green channel.</summary>
		Green = 0x4,
		/// <summary>The blue channel.</summary>
		Blue = 0x8,
		/// <summary>The colour channels.</summary>
		AllButAlpha = Red | Green | Blue,
		/// <summary>Every channel.</summary>
		All = Alpha | Red | Green | Blue,
		/// <summary>Same as <see cref="Alpha"/>.</summary>
		AlphaComponent = Alpha,
		/// <summary>Same as <see cref="Red"/>.</summary>
		RedComponent = Red,
		/// <summary>Same as <see cref="Green"/>.</summary>
		GreenComponent = Green,
		/// <summary>Same as <see cref="Blue"/>.</summary>
		BlueComponent = Blue
	}
}
