using System;
namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// A set of days of the week.
	/// </summary>
	[Flags]
	public enum DaysOfWeek {
		/// <summary>No day.</summary>
		None = 0,
		/// <summary>Sunday.</summary>
		Sunday = 0x01,
		/// <summary>Monday.</summary>
		Monday = 0x02,
		/// <summary>Tuesday.</summary>
		Tuesday = 0x04,
		/// <summary>Wednesday.</summary>
		Wednesday = 0x08,
		/// <summary>Thursday.</summary>
		Thursday = 0x10,
		/// <summary>Friday.</summary>
		Friday = 0x20,
		/// <summary>Saturday.</summary>
		Saturday = 0x40,
		/// <summary>Every day.</summary>
		All = 0x7F
	}
}
