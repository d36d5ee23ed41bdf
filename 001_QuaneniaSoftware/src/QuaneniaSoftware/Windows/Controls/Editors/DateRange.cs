using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Represents a range of whole days from <see cref="FirstDate"/> to <see cref="LastDate"/>, both included.
	/// </summary>
	/// <remarks>A range made by <see cref="FromRange"/> keeps its ends in the order given; <see cref="Normalize"/> orders them.
	/// The days of a range, its count and its containment tests do not depend on that order.</remarks>
	public struct DateRange : IEnumerable<DateTime>, IEquatable<DateRange> {
		private readonly DateTime firstDate;
		private readonly DateTime lastDate;

		private DateRange(DateTime firstDate, DateTime lastDate) {
			this.firstDate = firstDate.Date;
			this.lastDate = lastDate.Date;
		}

		/// <summary>Gets the first day given for the range.</summary>
		public DateTime FirstDate {
			get { return this.firstDate; }
		}

		/// <summary>Gets the last day given for the range.</summary>
		public DateTime LastDate {
			get { return this.lastDate; }
		}

		/// <summary>Gets the number of days in the range.</summary>
		public int Count {
			get { return (int)(this.End - this.Start).TotalDays + 1; }
		}

		private DateTime Start {
			get { return (this.firstDate <= this.lastDate) ? this.firstDate : this.lastDate; }
		}

		private DateTime End {
			get { return (this.firstDate <= this.lastDate) ? this.lastDate : this.firstDate; }
		}

		/// <summary>Returns the range from one day to another.</summary>
		/// <param name="firstDate">The first day.</param>
		/// <param name="lastDate">The last day.</param>
		public static DateRange FromRange(DateTime firstDate, DateTime lastDate) {
			return new DateRange(firstDate, lastDate);
		}

		/// <summary>Returns the range of the decade that contains the specified day.</summary>
		public static DateRange FromDecade(DateTime date) {
			int firstYear = date.Year / 10 * 10;
			DateTime first = (firstYear < DateTime.MinValue.Year) ? DateTime.MinValue : new DateTime(firstYear, 1, 1);
			return new DateRange(first, new DateTime(Math.Min(firstYear + 9, DateTime.MaxValue.Year), 12, 31));
		}

		/// <summary>Returns the range of the month that contains the specified day.</summary>
		public static DateRange FromMonth(DateTime date) {
			return new DateRange(new DateTime(date.Year, date.Month, 1), new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month)));
		}

		/// <summary>Returns the range of the year that contains the specified day.</summary>
		public static DateRange FromYear(DateTime date) {
			return new DateRange(new DateTime(date.Year, 1, 1), new DateTime(date.Year, 12, 31));
		}

		/// <summary>Returns whether the range contains the day of the specified date.</summary>
		public bool Contains(DateTime date) {
			date = date.Date;
			return (this.Start <= date) && (date <= this.End);
		}

		/// <summary>Returns whether the range contains every day of another range.</summary>
		public bool Contains(DateRange range) {
			return (this.Start <= range.Start) && (range.End <= this.End);
		}

		/// <summary>Returns whether the range and another range have a day in common.</summary>
		public bool IntersectsWith(DateRange range) {
			return (this.Start <= range.End) && (range.Start <= this.End);
		}

		/// <summary>Returns the range with its first day not after its last day.</summary>
		public DateRange Normalize() {
			return new DateRange(this.Start, this.End);
		}

		/// <summary>Returns the days of the range in ascending order.</summary>
		public IEnumerator<DateTime> GetEnumerator() {
			DateTime end = this.End;
			for (DateTime day = this.Start; ; day = day.AddDays(1)) {
				yield return day;
				if (day >= end)
					yield break;
			}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}

		/// <summary>Returns whether another range has the same days.</summary>
		public bool Equals(DateRange other) {
			return (this.Start == other.Start) && (this.End == other.End);
		}

		/// <summary>Returns whether the object is a range with the same days.</summary>
		public override bool Equals(object obj) {
			return (obj is DateRange) && this.Equals((DateRange)obj);
		}

		/// <summary>Returns a hash code of the days of the range.</summary>
		public override int GetHashCode() {
			return this.Start.GetHashCode() ^ (this.End.GetHashCode() * 31);
		}

		/// <summary>Returns whether two ranges have the same days.</summary>
		public static bool operator ==(DateRange left, DateRange right) {
			return left.Equals(right);
		}

		/// <summary>Returns whether two ranges have different days.</summary>
		public static bool operator !=(DateRange left, DateRange right) {
			return !left.Equals(right);
		}

		/// <summary>Returns the range as its first and last day in the short date pattern.</summary>
		public override string ToString() {
			string first = this.Start.ToString("d", CultureInfo.CurrentCulture);
			return (this.Start == this.End) ? first : first + " - " + this.End.ToString("d", CultureInfo.CurrentCulture);
		}
	}
}
