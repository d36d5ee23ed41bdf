using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>
	/// Represents a collection of <see cref="DateRange" /> objects.
	/// </summary>
	public class DateRangeCollection : IDateRangeCollection, INotifyCollectionChanged, INotifyPropertyChanged {
		
		private int suspendChangingCount;
		private DateRangeList dictionary;
		private DateRangeList undoDictionary;
		private FilterDateRangesHandler filterDateRangesCallback;

		private event EventHandler<DateRangeCollectionChangedEventArgs> collectionChanged;
		private event EventHandler<DateRangeCollectionChangingEventArgs> collectionChanging;
		private event NotifyCollectionChangedEventHandler collectionChanged2;
		private event PropertyChangedEventHandler propertyChanged;

		/// <summary>
		/// Initializes a new instance of the <see cref="DateRangeCollection" /> class.
		/// </summary>
		public DateRangeCollection() {
			this.dictionary = new DateRangeList();
			this.dictionary.CollectionChanged += new NotifyCollectionChangedEventHandler(this.dictionary_CollectionChanged);
			this.dictionary.PropertyChanged += new PropertyChangedEventHandler(this.dictionary_PropertyChanged);
		}

		/// <summary>
		/// Occurs when the collection has been changed internally.
		/// </summary>
		internal event EventHandler<DateRangeCollectionChangedEventArgs> InternalCollectionChanged {
			// Synchronized accessors lock on this instance when subscribers are added or removed.
			// Raising the events takes no lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				collectionChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				collectionChanged -= value;
			}
		}

		/// <summary>
		/// Occurs when the collection is about to be changed.
		/// </summary>
		internal event EventHandler<DateRangeCollectionChangingEventArgs> InternalCollectionChanging {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				collectionChanging += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				collectionChanging -= value;
			}
		}

		#region DateRangeCollectionEditor Methods and Properties

		/// <summary>
		/// Applies the filter callback to the date ranges of this collection.
		/// </summary>
		internal void ApplyFilter() {
			if (this.FilterDateRangesCallback != null) {
				// An empty list has nothing to filter, so no batch is opened. An empty batch would
				// also end as a rollback.
				if ((this.dictionary != null) && (this.dictionary.Count > 0)) {
					// Changes the filter makes are collected into one batch, and EndUpdate runs
					// the filter once more on commit.
					this.BeginUpdate();
					try {
						this.FilterDateRangesCallback(this.dictionary);
					}
					finally {
						this.EndUpdate();
					}
				}
			}
		}

		internal delegate void FilterDateRangesHandler(DateRangeList ranges);

		/// <summary>
		/// Gets or sets a delegate reference to a callback used to filter ranges.
		/// </summary>
		internal FilterDateRangesHandler FilterDateRangesCallback {
			get {
				return this.filterDateRangesCallback;
			}
			set {
				this.filterDateRangesCallback = value;
			}
		}
		
		/// <summary>
		/// Fires the <see cref="InternalCollectionChanged" /> event.
		/// </summary>
		/// <param name="e">A <see cref="DateRangeCollectionChangedEventArgs" /> that contains the event data.</param>
		private void OnInternalCollectionChanged(DateRangeCollectionChangedEventArgs e) {
			if (this.collectionChanged != null) {
				// Internal change notifications are held back while a batch is open. Only the
				// final commit in EndUpdate reaches listeners.
				if (!this.IsPropertyChangeSuspended == true) {
					this.collectionChanged(this, e);
				}
			}
		}

		/// <summary>
		/// Fires the <see cref="InternalCollectionChanging" /> event.
		/// </summary>
		/// <param name="e">A <see cref="DateRangeCollectionChangingEventArgs" /> that contains the event data.</param>
		private void OnInternalCollectionChanging(DateRangeCollectionChangingEventArgs e) {
			if (this.collectionChanging != null) {
				// The changing event is likewise raised only outside a batch. EndUpdate raises it
				// once the count is back to zero.
				if (!this.IsPropertyChangeSuspended == true) {
					this.collectionChanging(this, e);
				}
			}
		}

		/// <summary>
		/// Provides an optimized way to add to the collection.
		/// </summary>
		/// <param name="items">The items to add.</param>
		/// <param name="maxCount">The maximum number of days to add.  Specify -1 for no limit.</param>
		/// <param name="filterEventFired">Whether the filter has already been applied to the items.</param>
		private void ModifyHelper(IEnumerable<DateRange> items, int maxCount, bool filterEventFired) {
			int modifiedMaximumCount = maxCount;
			// A limit of zero adds nothing and does not even open a batch.
			if (modifiedMaximumCount == 0) return;

			// The batch covers every exit, including the early returns inside the try. Each
			// addition is committed, or vetoed, as one change.
			this.BeginUpdate();
			try {
				DateRangeList filterDictionary = null;
				// The filter runs on a scratch copy of the incoming items, not on this collection.
				// Callers that filtered already pass filterEventFired = true so it runs only once.
				if ((this.FilterDateRangesCallback != null) && (!filterEventFired)) {
					filterDictionary = new DateRangeList();
					filterDictionary.AddRange(items);
					this.FilterDateRangesCallback(filterDictionary);
				}

				// A negative limit adds everything in one call: the filtered copy when there is
				// one, otherwise the raw items.
				if (modifiedMaximumCount < 0) {
					this.dictionary.AddRange(filterDictionary ?? items);
					return;
				}

				// With a limit, each day counts on its own. Days already present, or removed by
				// the filter, do not use up the limit. Example: limit 3, a five-day range whose
				// second day is already present adds days 1, 3 and 4.
				foreach (DateRange range in items) {
					foreach (DateTime date in range) {
						if (this.dictionary.Contains(date))
							continue;
						if ((filterDictionary != null) && (!filterDictionary.Contains(date)))
							continue;

						this.dictionary.Add(date);
						modifiedMaximumCount--;
						if (modifiedMaximumCount == 0) return;
					}
				}
			}
			finally {
				this.EndUpdate();
			}
		}

		/// <summary>
		/// Adds the filtered days of the specified ranges, or removes them when all of them are already contained.
		/// </summary>
		/// <param name="items">The items to add.</param>
		/// <param name="maxCount">The maximum number of days to add.  Specify -1 for no limit.</param>
		internal void AddRangeCore(IEnumerable<DateRange> items, int maxCount) {
			if (items == null) return;

			// The items are copied first, so the filter never changes the caller's collection.
			DateRangeList filterDictionary = new DateRangeList(items);
			if (this.FilterDateRangesCallback != null) {
				this.FilterDateRangesCallback(filterDictionary);
			}

			// If the filter rejects every day, the collection stays as it is and no batch is
			// opened.
			if (filterDictionary.Count == 0) return;

			// Removal and re-add happen in one batch, so listeners see only the net difference.
			this.BeginUpdate();
			try {
				bool requiresAdd = false;
				// This toggles the days. Each filtered day is removed, and one absent day is
				// enough to force an add. Example: the collection holds Mon and Tue and the range
				// is Mon..Wed. Wed is missing, so all three are removed and then Mon..Wed is added
				// back, up to maxCount. If Mon..Wed were all present, they would simply stay
				// removed.
				foreach (DateTime date in filterDictionary.Days) {
					if (!this.dictionary.Remove(date)) {
						requiresAdd = true;
					}
				}

				if (requiresAdd) {
					// The days were filtered above, so ModifyHelper is told to skip its own filter
					// pass.
					this.ModifyHelper(filterDictionary, maxCount, true);
				}
			}
			finally {
				this.EndUpdate();
			}
		}

		#endregion DateRangeCollectionEditor Methods and Properties

		#region IDateRangeCollection Members

		/// <summary>
		/// Adds a <see cref="DateRange" /> to the end of the collection.
		/// </summary>
		/// <param name="item">The object to be added to the end of the DateRange. The value can be null.</param>
		public void Add(DateRange item) {
			this.Add(item, -1);
		}

		/// <summary>
		/// Adds a <see cref="DateRange" /> to the end of the collection if the current count of the collection is different from the set maximum count.
		/// </summary>
		/// <param name="item">The object to be added to the end of the DateRange. The value can be null.</param>
		/// <param name="maxCount">The maximum number of days to add.  Specify -1 for no limit.</param>
		public void Add(DateRange item, int maxCount) {
			// A single range is routed through AddRange, so the filter and the day limit apply the
			// same way as for many ranges.
			this.AddRange(new DateRange[] {item}, maxCount);
		}

		/// <summary>
		/// Removes all date ranges from the collection.
		/// </summary>
		public void Clear() {
			// Clear goes through a batch, so a changing listener can still veto it. Clearing an
			// already empty collection ends as a no-op rollback.
			this.BeginUpdate();
			try {
				this.dictionary.Clear();
			}
			finally {
				this.EndUpdate();
			}
		}

		/// <summary>
		/// Copies all the <see cref="DateRange" /> objects in this collection to a compatible one-dimensional <see cref="Array" />, starting at the specified index of the target array.
		/// </summary>
		/// <param name="array">The one-dimensional <see cref="Array" /> that is the destination of the <see cref="DateRange" /> objects copied from collection. The <see cref="Array" /> must have zero-based indexing.</param>
		/// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
		public void CopyTo(DateRange[] array, int arrayIndex) {
			this.dictionary.CopyTo(array, arrayIndex);
		}

		/// <summary>
		/// Determines whether a <see cref="DateRange" /> is in the collection.
		/// </summary>
		/// <param name="item">The DateRange to locate. The value can be null.</param>
		/// <returns>
		/// true if item is found in the collection; otherwise, false.
		/// </returns>
		public bool Contains(DateRange item) {
			return this.dictionary.Contains(item);
		}

		/// <summary>
		/// Gets the number of <see cref="DateRange" /> objects that are contained in the collection.
		/// </summary>
		/// <value>
		/// The number of <see cref="DateRange" /> objects that are contained in the collection.
		/// </value>
		public int Count {
			get { return this.dictionary.Count;}
		}

		/// <summary>
		/// Gets a value indicating whether the collection is read-only.
		/// </summary>
		/// <value>
		/// true if the collection is read-only; otherwise, false.
		/// </value>
		public bool IsReadOnly {
			get { return false; }
		}

		/// <summary>
		/// Removes a <see cref="DateRange" /> from the collection.
		/// </summary>
		/// <param name="item">The DateRange to remove from the collection. The value can be null.</param>
		/// <returns>true if the DateRange is found and removed; otherwise, false.</returns>
		public bool Remove(DateRange item) {
			bool result = false;
			this.BeginUpdate();
			try {
				result = this.dictionary.Remove(item);
			}
			finally {
				// The result is true only when the item was removed and the batch committed. A
				// veto or rollback gives false, even if the underlying Remove succeeded.
				result &= this.EndUpdate();
			}
			return result;
		}

		/// <summary>
		/// Adds the specified date to the collection.
		/// </summary>
		/// <param name="item">The DateTime for which to add the range.</param>
		public void Add(DateTime item) {
			this.Add(DateRange.FromRange(item, item));
		}

		/// <summary>
		/// Adds the elements of the specified <see cref="IEnumerable{DateTime}" /> to the end of the <see cref="IDateRangeCollection" />.
		/// </summary>
		/// <param name="items">The <see cref="IEnumerable{DateTime}" /> whose elements should be added to the end of the <see cref="IDateRangeCollection" />.</param>
		public void AddRange(IEnumerable<DateTime> items) {
			DateRangeList temp = new DateRangeList();
			temp.AddRange(items);
			// The dates are merged into ranges first, then added with no limit through the usual
			// filtered path.
			this.AddRange((IEnumerable<DateRange>)temp);
		}

		/// <summary>
		/// Adds the elements of the specified <see cref="IEnumerable{DateRange}" /> to the end of the <see cref="DateRangeCollection" />.
		/// </summary>
		/// <param name="items">The <see cref="IEnumerable{DateRange}" /> whose elements should be added to the end of the <see cref="DateRange" />. The collection itself cannot be null, but it can contain elements that are null.</param>
		public void AddRange(IEnumerable<DateRange> items) {
			this.AddRange(items, -1);
		}

		/// <summary>
		/// Determines whether the specified date is in the collection.
		/// </summary>
		/// <param name="item">The DateTime to locate.</param>
		/// <returns>true if the date is found in the collection; otherwise, false.</returns>
		public bool Contains(DateTime item) {
			return this.dictionary.Contains(item);
		}

		/// <summary>
		/// Gets an in-order <see cref="IEnumerable{DateTime}" /> of the dates in this collection.
		/// </summary>
		public IEnumerable<DateTime> Days {
			get {
				return dictionary.Days;
			}
		}

		/// <summary>
		/// Searches for the specified item and returns the zero-based index of the first occurrence within the entire collection.
		/// </summary>
		/// <param name="item">The DateTime to locate.</param>
		/// <returns>
		/// The zero-based index of the first occurrence of item within the entire collection, if found; otherwise, –1.
		/// </returns>
		public int IndexOf(DateTime item) {
			return this.dictionary.IndexOf(item);
		}

		/// <summary>
		/// Searches for the specified item and returns the zero-based index of the first occurrence within the entire collection.
		/// </summary>
		/// <param name="item">The DateRange to locate. The value can be null.</param>
		/// <returns>
		/// The zero-based index of the first occurrence of item within the entire collection, if found; otherwise, –1.
		/// </returns>
		public int IndexOf(DateRange item) {
			return this.dictionary.IndexOf(item);
		}

		/// <summary>
		/// Gets a value indicating whether this instance is dirty.
		/// </summary>
		public bool IsDirty {
			get { return this.dictionary.IsDirty; }
		}

		/// <summary>
		/// Gets whether change events are being suspended.
		/// </summary>
		/// <value>
		/// true if change events are being suspended; otherwise, false.
		/// </value>
		public bool IsPropertyChangeSuspended {
			get {
				return (this.suspendChangingCount > 0);
			}
		}

		/// <summary>
		/// Called when the collection is changed.
		/// </summary>
		/// <param name="e">A <see cref="NotifyCollectionChangedEventArgs" /> that contains the event data.</param>
		protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			if (this.collectionChanged2 != null) {
				// Forwarded list notifications are dropped while a batch is open. Listeners rely
				// on the commit to learn about the net change.
				if (!this.IsPropertyChangeSuspended == true) {
					this.collectionChanged2(this, e);
				}
			}
		}

		/// <summary>
		/// Called when a property is changed.
		/// </summary>
		/// <param name="e">A <see cref="PropertyChangedEventArgs" /> that contains the event data.</param>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
			if (this.propertyChanged != null) {
				if (!this.IsPropertyChangeSuspended == true) {
					this.propertyChanged(this, e);
				}
			}
		}

		/// <summary>
		/// Removes the specified date from the collection.
		/// </summary>
		/// <param name="item">The DateTime to remove from the collection.</param>
		/// <returns>true if the DateTime is found and removed; otherwise, false.</returns>
		public bool Remove(DateTime item) {
			bool result = false;
			this.BeginUpdate();
			try {
				result = this.dictionary.Remove(item);
			}
			finally {
				// The result is false when the date was absent or when the batch was rolled back
				// or vetoed.
				result &= this.EndUpdate();
			}
			return result;
		}

		/// <summary>
		/// Removes the <see cref="DateRange" /> item at the specified index.
		/// </summary>
		/// <param name="index">The index of the DateRange item to remove.</param>
		public void RemoveAt(int index) {
			// Removal by index is batched like the other edits, so it can be vetoed and is
			// reported as one change.
			this.BeginUpdate();
			try {
				this.dictionary.RemoveAt(index);
			}
			finally {
				this.EndUpdate();
			}
		}

		/// <summary>
		/// Removes the specified dates from the collection.
		/// </summary>
		/// <param name="items">The items to remove.</param>
		/// <returns>true if the collection was changed; otherwise, false.</returns>
		public bool RemoveRange(IEnumerable<DateTime> items) {
			bool result = false;
			this.BeginUpdate();
			try {
				result = this.dictionary.RemoveRange(items);
			}
			finally {
				// The result is false when nothing matched or when a changing listener cancelled
				// the batch.
				result &= this.EndUpdate();
			}
			return result;
		}
		
		/// <summary>
		/// Removes the specified ranges from the collection.
		/// </summary>
		/// <param name="items">The items to remove.</param>
		/// <returns>true if the collection was changed; otherwise, false.</returns>
		public bool RemoveRange(IEnumerable<DateRange> items) {
			bool result = false;
			this.BeginUpdate();
			try {
				result = this.dictionary.RemoveRange(items);
			}
			finally {
				// The result is false when nothing matched or when a changing listener cancelled
				// the batch.
				result &= this.EndUpdate();
			}
			return result;
		}

		/// <summary>
		/// Gets the <see cref="DateRange" /> object at the specified index.
		/// </summary>
		public DateRange this[int index] {
			get { return this.dictionary[index]; }
		}

		#region IEnumerable Members

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>A <see cref="IEnumerator" />{<see cref="DateRange" />} that can be used to iterate through the collection.</returns>
		public IEnumerator<DateRange> GetEnumerator() {
			return this.dictionary.GetEnumerator();
		}

		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>
		/// An <see cref="IEnumerator" /> object that can be used to iterate through the collection.
		/// </returns>
		IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}

		#endregion

		#endregion

		#region INotifyCollectionChanged Members

		/// <summary>
		/// Occurs when the items list of the collection has changed, or the collection is reset.
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged {
			// The public CollectionChanged is backed by a separate delegate from the internal
			// changed event, and each is raised on its own path.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				collectionChanged2 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				collectionChanged2 -= value;
			}
		}

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				propertyChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				propertyChanged -= value;
			}
		}

		#endregion

		#region Implicit Members

		
		/// <summary>
		/// Occurs on change events raised by the underlying list.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">A <see cref="NotifyCollectionChangedEventArgs" /> that contains the event data.</param>
		private void dictionary_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			this.OnCollectionChanged(e);
		}
		private void dictionary_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			this.OnPropertyChanged(e);
		}
		
		#endregion
		
		#region Methods

		/// <summary>
		/// Adds a range of dates to the collection if the current count of the collection is different to the set maximum count.
		/// </summary>
		/// <param name="startDate">The lower bound, inclusive.</param>
		/// <param name="endDate">The upper bound, inclusive.</param>
		/// <param name="maxCount">The maximum number of days to add.  Specify -1 for no limit.</param>
		public void Add(DateTime startDate, DateTime endDate, int maxCount) {
			Add(DateRange.FromRange(startDate, endDate), maxCount);
		}

		/// <summary>
		/// Adds the elements of the specified collection of <see cref="DateRange" /> items to the end of the <see cref="DateRangeCollection" />.
		/// </summary>
		/// <param name="items">The collection whose elements should be added to the end of the <see cref="DateRangeCollection" />. The collection itself cannot be null, but it can contain elements that are null.</param>
		/// <param name="maxCount">The maximum number of days to add.  Specify -1 for no limit.</param>
		public void AddRange(IEnumerable<DateRange> items, int maxCount) {
			this.ModifyHelper(items, maxCount, false);
		}

		/// <summary>
		/// Initializes the collection for modification.
		/// </summary>
		public void BeginUpdate() {
			if (this.suspendChangingCount == 0) {
				// The live list becomes the rollback snapshot. It keeps its change handlers, so a
				// rollback can put it back without rewiring.
				this.undoDictionary = this.dictionary;
				// Edits in the batch go to this copy. It has no handlers attached until commit, so
				// listeners see no intermediate edits.
				this.dictionary = new DateRangeList(this.undoDictionary);
				this.dictionary.BeginUpdate();
			}
			// Only the outermost BeginUpdate swaps in a working copy; nested calls just deepen the
			// count. Capping at int.MaxValue - 1 keeps the increment from overflowing into a
			// negative count, which would end suspension early.
			this.suspendChangingCount = Math.Min(int.MaxValue - 1, this.suspendChangingCount + 1);
		}

		/// <summary>
		/// Gets the count of the days in this collection.
		/// </summary>
		public int DayCount {
			get {
				int count = 0;
				// This counts days, not ranges. Each range adds its own day count, so a three-day
				// range plus a single day gives 4, while Count gives 2.
				foreach (DateRange range in this.dictionary) {
					count += range.Count;
				}
				return count;
			}
		}

		/// <summary>
		/// Ends the edit.
		/// </summary>
		/// <returns>false if the changes were rolled back; otherwise, true.</returns>
		public bool EndUpdate() {
			return this.EndUpdate(true);
		}

		/// <summary>
		/// Ends the edit.
		/// </summary>
		/// <param name="commitChanges">if set to <c>true</c> changes are committed; otherwise they are rolled back.</param>
		/// <returns>false if the changes were rolled back; otherwise, true.</returns>
		public bool EndUpdate(bool commitChanges) {
			#region Validate state

			if (this.suspendChangingCount > 0) {
				this.suspendChangingCount = Math.Max(0, this.suspendChangingCount - 1);
				// An inner EndUpdate only closes one nesting level and reports success. Commit or
				// rollback happens only when the count returns to zero.
				if (this.suspendChangingCount > 0) return true;
			}
			else {
				// EndUpdate without a matching BeginUpdate does nothing and returns true.
				return true;
			}

			#endregion

			// A batch that changed nothing is handled as a rollback, so callers get false even
			// when they asked to commit. Remove and RemoveRange rely on this to return false when
			// nothing was removed.
			commitChanges &= this.dictionary.IsDirty;

			if (commitChanges == true) {
				DateRangeCollectionChangingEventArgs changingEventArgs = new DateRangeCollectionChangingEventArgs(this.undoDictionary, this.dictionary);
				// A changing listener can set Cancel to veto the whole batch. It sees the snapshot
				// as the old list and the working copy as the new one.
				this.OnInternalCollectionChanging(changingEventArgs);
				commitChanges = !changingEventArgs.Cancel;
			}

			if (commitChanges == false) {
				// Rollback reinstates the snapshot, which still holds its handlers. The working
				// copy is dropped, and its BeginUpdate is never ended.
				this.dictionary = this.undoDictionary;
				this.undoDictionary = null;
				return false;
			}
			
			// The snapshot is kept as the "old" value for the changed event after the field is
			// cleared.
			DateRangeList undo = this.undoDictionary;
			if (this.undoDictionary != null) {
				// Detach from the replaced list so it no longer forwards events into this
				// collection.
				this.undoDictionary.CollectionChanged -= new NotifyCollectionChangedEventHandler(this.dictionary_CollectionChanged);
				this.undoDictionary.PropertyChanged -= new PropertyChangedEventHandler(this.dictionary_PropertyChanged);
				this.undoDictionary = null;
			}

			// The filter runs on the committed list before handlers are attached. Its removals
			// raise no separate events and show up only in the net change reported below.
			if (this.FilterDateRangesCallback != null) {
				this.FilterDateRangesCallback(this.dictionary);
			}

			// Handlers are attached before the list's EndUpdate, so whatever that call raises for
			// the batch reaches this collection's listeners.
			this.dictionary.CollectionChanged += new NotifyCollectionChangedEventHandler(this.dictionary_CollectionChanged);
			this.dictionary.PropertyChanged += new PropertyChangedEventHandler(this.dictionary_PropertyChanged);
			this.dictionary.EndUpdate();

			DateRangeCollectionChangedEventArgs eventArgs = new DateRangeCollectionChangedEventArgs(undo, this.dictionary);
			// This runs after the suspend count is back to zero. The check in
			// OnInternalCollectionChanged lets it fire.
			this.OnInternalCollectionChanged(eventArgs);

			return true;
		}

		/// <summary>
		/// Creates a collection that encompasses all dates of the same month as the specified date with the specified <see cref="DayOfWeek" />.
		/// </summary>
		/// <param name="date">The specified date.</param>
		/// <param name="dayOfWeek">The day of week.</param>
		/// <returns>The collection of matching dates.</returns>
		public static IDateRangeCollection FromMonthAndDayOfWeek(DateTime date, DayOfWeek dayOfWeek) {
			DateRangeList result = new DateRangeList();
			// The month length comes from the Gregorian calendar, matching the date's year and
			// month. The current culture's calendar tests each day's weekday.
			int daysInMonth = DateTime.DaysInMonth(date.Year, date.Month);
			for (int day = 1; day <= daysInMonth; day++) {
				DateTime checkDay = new DateTime(date.Year, date.Month, day);
				if (CultureInfo.CurrentCulture.Calendar.GetDayOfWeek(checkDay) == dayOfWeek) {
					result.Add(checkDay);
				}
			}
			return result;
		}

		/// <summary>
		/// Creates a collection that encompasses all dates of the same month as the specified date with the specified week.
		/// </summary>
		/// <param name="date">The specified date.</param>
		/// <param name="week">The week.</param>
		/// <param name="calendarWeekRule">The calendar week rule.</param>
		/// <param name="firstDayOfWeek">The first day of week.</param>
		/// <returns>The collection of matching dates.</returns>
		public static IDateRangeCollection FromMonthAndWeek(DateTime date, int week, CalendarWeekRule calendarWeekRule, DayOfWeek firstDayOfWeek) {
			DateRangeList result = new DateRangeList();
			int daysInMonth = DateTime.DaysInMonth(date.Year, date.Month);
			for (int day = 1; day <= daysInMonth; day++) {
				DateTime checkDay = new DateTime(date.Year, date.Month, day);
				// The week number is a week of the year, not of the month. Only days of this month
				// that fall in that year week are returned. Example: week 1 with January input
				// returns at most the first few January days.
				if (CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(checkDay, calendarWeekRule, firstDayOfWeek) == week) {
					result.Add(checkDay);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns a <see cref="String" /> that represents the current <see cref="Object" />.
		/// </summary>
		/// <returns>
		/// A <see cref="String" /> that represents the current <see cref="Object" />.
		/// </returns>
		public override string ToString() {
			return this.dictionary.ToString();
		}

		#endregion
	}
}
