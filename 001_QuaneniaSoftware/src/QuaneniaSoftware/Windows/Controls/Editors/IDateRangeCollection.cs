using System;
using System.Collections.Generic;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Represents a collection of dates kept as ordered ranges of days.
	/// </summary>
	public interface IDateRangeCollection : ICollection<DateRange> {

		/// <summary>Gets the range at the specified index.</summary>
		DateRange this[int index] { get; }

		/// <summary>Gets every day of the collection in ascending order.</summary>
		IEnumerable<DateTime> Days { get; }

		/// <summary>Adds the day of the specified date.</summary>
		void Add(DateTime date);

		/// <summary>Adds the days of the specified dates.</summary>
		void AddRange(IEnumerable<DateTime> dates);

		/// <summary>Adds the days of the specified ranges.</summary>
		void AddRange(IEnumerable<DateRange> ranges);

		/// <summary>Returns whether the collection contains the day of the specified date.</summary>
		bool Contains(DateTime date);

		/// <summary>Returns the index of the range that contains the day of the specified date, or -1.</summary>
		int IndexOf(DateTime date);

		/// <summary>Returns the index of the range that contains every day of the specified range, or -1.</summary>
		int IndexOf(DateRange range);

		/// <summary>Removes the day of the specified date; returns whether it was in the collection.</summary>
		bool Remove(DateTime date);

		/// <summary>Removes the range at the specified index.</summary>
		void RemoveAt(int index);

		/// <summary>Removes the days of the specified dates; returns whether any was in the collection.</summary>
		bool RemoveRange(IEnumerable<DateTime> dates);

		/// <summary>Removes the days of the specified ranges; returns whether any was in the collection.</summary>
		bool RemoveRange(IEnumerable<DateRange> ranges);
	}
}
