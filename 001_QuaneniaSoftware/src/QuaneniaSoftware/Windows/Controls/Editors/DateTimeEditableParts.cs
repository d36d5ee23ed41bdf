using System;
namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// The parts of a <see cref="System.DateTime"/> that can be edited.
	/// </summary>
	[Flags]
	public enum DateTimeEditableParts {
		/// <summary>No part.</summary>
		None = 0,
		/// <summary>The year.</summary>
		Year = 0x001,
		/// <summary>The month.</summary>
		Month = 0x002,
		/// <summary>The day.</summary>
		Day = 0x004,
		/// <summary>The day of the week.</summary>
		DayOfWeek = 0x008,
		/// <summary>The hour.</summary>
		Hour = 0x010,
		/// <summary>The minute.</summary>
		Minute = 0x020,
		/// <summary>The second.</summary>
		Second = 0x040,
		/// <summary>The fraction of the second.</summary>
		Ticks = 0x080,
		/// <summary>The AM/PM designator.</summary>
		AMPMDesignator = 0x100,
		/// <summary>The date and time parts.</summary>
		DateAndTime = Year | Month | Day | DayOfWeek | Hour | Minute | Second | Ticks | AMPMDesignator,
		/// <summary>Every part.</summary>
		All = DateAndTime
	}
}
