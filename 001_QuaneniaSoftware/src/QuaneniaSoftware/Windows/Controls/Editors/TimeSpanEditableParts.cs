using System;
namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// The parts of a <see cref="System.TimeSpan"/> that can be edited.
	/// </summary>
	[Flags]
	public enum TimeSpanEditableParts {
		/// <summary>No part.</summary>
		None = 0,
		/// <summary>The sign.</summary>
		Sign = 0x01,
		/// <summary>The days.</summary>
		Days = 0x02,
		/// <summary>The hours.</summary>
		Hours = 0x04,
		/// <summary>The minutes.</summary>
		Minutes = 0x08,
		/// <summary>The seconds.</summary>
		Seconds = 0x10,
		/// <summary>The milliseconds.</summary>
		Milliseconds = 0x20,
		/// <summary>The fraction of the second.</summary>
		Ticks = 0x40,
		/// <summary>Every part.</summary>
		All = 0x7F
	}
}
