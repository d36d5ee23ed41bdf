using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Keeps a set of days as ordered ranges that neither overlap nor touch: adding a day next to a range extends the
	/// range, removing a day inside a range splits it. Changes are reported as a reset, deferred between
	/// <see cref="BeginUpdate"/> and <see cref="EndUpdate"/>.
	/// </summary>
	internal class DateRangeList : IDateRangeCollection, INotifyCollectionChanged, INotifyPropertyChanged {
		private readonly List<DateRange> ranges = new List<DateRange>();
		private int updateCount;
		private bool isChangePending;

		/// <summary>Initializes a new, empty instance of the <see cref="DateRangeList"/> class.</summary>
		public DateRangeList() {
		}

		/// <summary>Initializes a new instance of the <see cref="DateRangeList"/> class with the days of the specified ranges.</summary>
		public DateRangeList(IEnumerable<DateRange> ranges) {
			if (ranges == null) return;
			foreach (DateRange range in ranges)
				this.AddCore(range.Normalize());
			this.IsDirty = false;
		}

		/// <summary>Occurs when the days change.</summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		/// <summary>Occurs when the number of ranges or their contents change.</summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Gets the number of ranges.</summary>
		public int Count {
			get { return this.ranges.Count; }
		}

		/// <summary>Gets the number of days.</summary>
		public int DayCount {
			get {
				int count = 0;
				foreach (DateRange range in this.ranges)
					count += range.Count;
				return count;
			}
		}

		/// <summary>Gets every day in ascending order.</summary>
		public IEnumerable<DateTime> Days {
			get {
				foreach (DateRange range in this.ranges.ToArray()) {
					foreach (DateTime day in range)
						yield return day;
				}
			}
		}

		/// <summary>Gets whether the days changed since the list was made or the last update began.</summary>
		public bool IsDirty { get; private set; }

		/// <summary>Gets whether the list is read-only; it is not.</summary>
		public bool IsReadOnly {
			get { return false; }
		}

		/// <summary>Gets the range at the specified index.</summary>
		public DateRange this[int index] {
			get { return this.ranges[index]; }
		}

		/// <summary>Adds the days of the specified range.</summary>
		public void Add(DateRange item) {
			if (this.AddCore(item.Normalize()))
				this.OnChanged();
		}

		/// <summary>Adds the day of the specified date.</summary>
		public void Add(DateTime date) {
			this.Add(DateRange.FromRange(date, date));
		}

		/// <summary>Adds the days of the specified ranges.</summary>
		public void AddRange(IEnumerable<DateRange> items) {
			if (items == null) return;
			bool changed = false;
			foreach (DateRange item in new List<DateRange>(items))
				changed |= this.AddCore(item.Normalize());
			if (changed)
				this.OnChanged();
		}

		/// <summary>Adds the days of the specified dates.</summary>
		public void AddRange(IEnumerable<DateTime> dates) {
			if (dates == null) return;
			bool changed = false;
			foreach (DateTime date in new List<DateTime>(dates))
				changed |= this.AddCore(DateRange.FromRange(date, date));
			if (changed)
				this.OnChanged();
		}

		/// <summary>Defers change notifications until the matching <see cref="EndUpdate"/>; the first call clears <see cref="IsDirty"/>.</summary>
		public void BeginUpdate() {
			if (this.updateCount == 0)
				this.IsDirty = false;
			this.updateCount++;
		}

		/// <summary>Ends a deferral; when the last one ends after changes, the changes are reported.</summary>
		public void EndUpdate() {
			if (this.updateCount == 0) return;
			this.updateCount--;
			if ((this.updateCount == 0) && this.isChangePending) {
				this.isChangePending = false;
				this.RaiseChanged();
			}
		}

		/// <summary>Removes every day.</summary>
		public void Clear() {
			if (this.ranges.Count == 0) return;
			this.ranges.Clear();
			this.OnChanged();
		}

		/// <summary>Returns whether every day of the specified range is in the list.</summary>
		public bool Contains(DateRange item) {
			return this.IndexOf(item) != -1;
		}

		/// <summary>Returns whether the day of the specified date is in the list.</summary>
		public bool Contains(DateTime date) {
			return this.IndexOf(date) != -1;
		}

		/// <summary>Copies the ranges to an array.</summary>
		public void CopyTo(DateRange[] array, int arrayIndex) {
			this.ranges.CopyTo(array, arrayIndex);
		}

		/// <summary>Returns the ranges in ascending order.</summary>
		public IEnumerator<DateRange> GetEnumerator() {
			return this.ranges.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}

		/// <summary>Returns the index of the range that contains the day of the specified date, or -1.</summary>
		public int IndexOf(DateTime date) {
			return this.IndexOf(DateRange.FromRange(date, date));
		}

		/// <summary>Returns the index of the range that contains every day of the specified range, or -1.</summary>
		public int IndexOf(DateRange item) {
			for (int index = 0; index < this.ranges.Count; index++) {
				if (this.ranges[index].Contains(item))
					return index;
			}
			return -1;
		}

		/// <summary>Removes the days of the specified range; returns whether any was in the list.</summary>
		public bool Remove(DateRange item) {
			if (!this.RemoveCore(item.Normalize()))
				return false;
			this.OnChanged();
			return true;
		}

		/// <summary>Removes the day of the specified date; returns whether it was in the list.</summary>
		public bool Remove(DateTime date) {
			return this.Remove(DateRange.FromRange(date, date));
		}

		/// <summary>Removes the range at the specified index.</summary>
		public void RemoveAt(int index) {
			this.ranges.RemoveAt(index);
			this.OnChanged();
		}

		/// <summary>Removes the days of the specified dates; returns whether any was in the list.</summary>
		public bool RemoveRange(IEnumerable<DateTime> dates) {
			if (dates == null) return false;
			bool changed = false;
			foreach (DateTime date in new List<DateTime>(dates))
				changed |= this.RemoveCore(DateRange.FromRange(date, date));
			if (changed)
				this.OnChanged();
			return changed;
		}

		/// <summary>Removes the days of the specified ranges; returns whether any was in the list.</summary>
		public bool RemoveRange(IEnumerable<DateRange> items) {
			if (items == null) return false;
			bool changed = false;
			foreach (DateRange item in new List<DateRange>(items))
				changed |= this.RemoveCore(item.Normalize());
			if (changed)
				this.OnChanged();
			return changed;
		}

		/// <summary>Returns the ranges, separated by commas.</summary>
		public override string ToString() {
			return string.Join(", ", this.ranges);
		}

		private bool AddCore(DateRange range) {
			if (this.Contains(range))
				return false;
			DateTime first = range.FirstDate;
			DateTime last = range.LastDate;
			int index = 0;
			while (index < this.ranges.Count) {
				DateRange current = this.ranges[index];
				if ((current.LastDate < first) && ((first - current.LastDate).TotalDays > 1)) {
					index++;
					continue;
				}
				if ((current.FirstDate > last) && ((current.FirstDate - last).TotalDays > 1))
					break;

				// The range overlaps or touches the current one: take it in
				if (current.FirstDate < first) first = current.FirstDate;
				if (current.LastDate > last) last = current.LastDate;
				this.ranges.RemoveAt(index);
			}
			this.ranges.Insert(index, DateRange.FromRange(first, last));
			return true;
		}

		private bool RemoveCore(DateRange range) {
			bool changed = false;
			for (int index = this.ranges.Count - 1; index >= 0; index--) {
				DateRange current = this.ranges[index];
				if (!current.IntersectsWith(range))
					continue;
				changed = true;
				this.ranges.RemoveAt(index);
				if (current.LastDate > range.LastDate)
					this.ranges.Insert(index, DateRange.FromRange(range.LastDate.AddDays(1), current.LastDate));
				if (current.FirstDate < range.FirstDate)
					this.ranges.Insert(index, DateRange.FromRange(current.FirstDate, range.FirstDate.AddDays(-1)));
			}
			return changed;
		}

		private void OnChanged() {
			this.IsDirty = true;
			if (this.updateCount > 0)
				this.isChangePending = true;
			else
				this.RaiseChanged();
		}

		private void RaiseChanged() {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null) {
				propertyChanged(this, new PropertyChangedEventArgs("Count"));
				propertyChanged(this, new PropertyChangedEventArgs("Item[]"));
			}
			NotifyCollectionChangedEventHandler collectionChanged = this.CollectionChanged;
			if (collectionChanged != null)
				collectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
	}
}
