using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>Represents a part to display a day of week value.</summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeDayOfWeekPart : DateTimePartBase, ISpinnable {
		private static readonly string[] abbreviatedDayNames;
		private static readonly string[] dayNames;

		/// <summary>Initializes type information for the <see cref="DateTimeDayOfWeekPart"/> type.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DateTimeDayOfWeekPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeDayOfWeekPart), new FrameworkPropertyMetadata(typeof(DateTimeDayOfWeekPart)));

			var list = new List<string>();
			list.AddRange(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames);
			for (var index = list.Count - 1; index >= 0; index--) {
				if (string.IsNullOrEmpty(list[index]))
					list.RemoveAt(index);
			}
			abbreviatedDayNames = list.ToArray();

			list.Clear();
			list.AddRange(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DayNames);
			for (var index = list.Count - 1; index >= 0; index--) {
				if (string.IsNullOrEmpty(list[index]))
					list.RemoveAt(index);
			}
			dayNames = list.ToArray();
		}

		/// <summary>
		/// Gets a value indicating whether the value can be decremented.
		/// </summary>
		/// <value>
		/// <c>true</c> if the value can be decremented; otherwise, <c>false</c>.
		/// </value>
		public bool CanDecrement {
			get {
				var newValue = this.GetPreviousValue();
				return ((!DisplayValue.HasValue) || (newValue != DisplayValue.Value));
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value can be incremented.
		/// </summary>
		/// <value>
		/// <c>true</c> if the value can be incremented; otherwise, <c>false</c>.
		/// </value>
		public bool CanIncrement {
			get {
				var newValue = this.GetNextValue();
				return ((!DisplayValue.HasValue) || (newValue != DisplayValue.Value));
			}
		}

		/// <summary>
		/// Decrement the value.
		/// </summary>
		public void Decrement() {
			DisplayValue = this.GetPreviousValue();
			CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Increment the value.
		/// </summary>
		public void Increment() {
			DisplayValue = this.GetNextValue();
			CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		private DateTime? GetPreviousValue() {
			if (!DisplayValue.HasValue)
				return EffectiveValue;

			if (SpinBehavior == SpinBehavior.Wrap)
				return this.Range(DisplayValue.Value.AddDays(-1d));

			if (DisplayValue.Value.DayOfWeek == DayOfWeek.Sunday) {
				if (SpinBehavior == SpinBehavior.NoWrap)
					return DisplayValue;

				return GetDayOfWeek(DayOfWeek.Saturday);
			}

			var value = DisplayValue.Value.DayOfWeek - 1;
			var dayOfWeek = GetDayOfWeek(value);
			if (dayOfWeek != DisplayValue.Value)
				return dayOfWeek;

			if ((SpinBehavior != SpinBehavior.NoWrap) && (Minimum.HasValue) && (dayOfWeek == Minimum.Value))
				return GetDayOfWeek(DayOfWeek.Saturday);

			return DisplayValue;
		}

		private DateTime GetDayOfWeek(DayOfWeek dayOfWeek) {
			var currentDateTime = this.EffectiveValue.Value;
			var targetDay = (int)dayOfWeek;
			if (dayOfWeek < System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek)
				targetDay += 7;
			var currentDay = (int)currentDateTime.DayOfWeek;
			if (currentDateTime.DayOfWeek < System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek)
				currentDay += 7;
			return this.Range(currentDateTime.AddDays(MathHelper.Range(targetDay - currentDay, -6, 6)));
		}

		private DateTime? GetNextValue() {
			if (!DisplayValue.HasValue)
				return EffectiveValue;

			if (SpinBehavior == SpinBehavior.Wrap)
				return this.Range(DisplayValue.Value.AddDays(1d));

			if (DisplayValue.Value.DayOfWeek == DayOfWeek.Saturday) {
				if (SpinBehavior == SpinBehavior.NoWrap)
					return DisplayValue;

				return this.GetDayOfWeek(DayOfWeek.Sunday);
			}

			var dayOfWeek = GetDayOfWeek(DisplayValue.Value.DayOfWeek + 1);
			if (dayOfWeek != DisplayValue.Value)
				return dayOfWeek;

			if ((SpinBehavior != SpinBehavior.NoWrap) && (Maximum.HasValue) && (dayOfWeek == Maximum.Value))
				return GetDayOfWeek(DayOfWeek.Sunday);

			return DisplayValue;
		}

		/// <summary>
		/// Gets an enumeration of abbreviated day names.
		/// </summary>
		/// <value>An <see cref="IEnumerable{T}"/> containing the day names.</value>
		public static IEnumerable<string> AbbreviatedDayNames {
			get { return abbreviatedDayNames; }
		}

		/// <summary>
		/// Overridable handling for coercing the <see cref="Format"/> property value.
		/// </summary>
		/// <param name="value">The input value, if any.</param>
		/// <returns>
		/// The valid value.  If no valid value could be derived, return <c>null</c>.
		/// </returns>
		protected override string CoerceFormat(string value) {
			if ((value != null) && (value.StartsWith(global::Module.ConvertText("", 9), StringComparison.Ordinal)))
				return global::Module.ConvertText("", 9);
			return global::Module.ConvertText("", 9);
		}

		/// <summary>
		/// Gets an enumeration of day names.
		/// </summary>
		/// <value>An <see cref="IEnumerable{T}"/> containing the day names.</value>
		public static IEnumerable<string> DayNames {
			get { return dayNames; }
		}

		/// <summary>
		/// Attempts to get the effective value.
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">The output value, if any.</param>
		/// <returns>
		///   <c>true</c> if the value was parsed; otherwise, <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			value = null;
			if (string.IsNullOrEmpty(stringValue))
				return IsNullAllowed;

			if (abbreviatedDayNames != null) {
				for (var index = 0; index < abbreviatedDayNames.Length; index++) {
					if (abbreviatedDayNames[index].Equals(stringValue, StringComparison.CurrentCultureIgnoreCase)) {
						value = this.GetDayOfWeek((DayOfWeek)index);
						return true;
					}
				}
			}
			if (dayNames != null) {
				for (var index = 0; index < dayNames.Length; index++) {
					if (dayNames[index].Equals(stringValue, StringComparison.CurrentCultureIgnoreCase)) {
						value = this.GetDayOfWeek((DayOfWeek)index);
						return true;
					}
				}
			}
			return false;
		}

	}

}
