using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>Represents a day value.</summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeDayPart : DateTimePartBase, ISpinnable {

		/// <summary>
		/// Initializes type information for the <see cref="DateTimeDayPart"/> type.
		/// </summary>
		static DateTimeDayPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeDayPart), new FrameworkPropertyMetadata(typeof(DateTimeDayPart)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeDayPart"/> type.
		/// </summary>
		public DateTimeDayPart() {
			this.Initialize();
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

		/// <summary>
		/// Gets the number of days in the current month.
		/// </summary>
		/// <returns>The number of days.</returns>
		private int GetDaysInMonth() {
			if (DisplayValue.HasValue)
				return GetDaysInMonth(DisplayValue.Value);
			return GetDaysInMonth(EffectiveValue.Value);
		}

		private static int GetDaysInMonth(DateTime dateTime) {
			return DateTime.DaysInMonth(dateTime.Year, dateTime.Month);
		}

		private DateTime? GetPreviousValue() {
			if (!DisplayValue.HasValue)
				return EffectiveValue;

			if (SpinBehavior == SpinBehavior.Wrap)
				return Range(DisplayValue.Value.AddDays(-1d));

			if (DisplayValue.Value.Day == 1) {
				if (SpinBehavior == SpinBehavior.NoWrap)
					return DisplayValue;

				return this.GetValue(this.GetDaysInMonth());
			}

			var value = DisplayValue.Value.Day - 1;
			var currentValue = this.GetValue(value);
			if (currentValue != DisplayValue.Value)
				return currentValue;

			if ((SpinBehavior != SpinBehavior.NoWrap) && (Minimum.HasValue) && (currentValue == Minimum.Value))
				return GetValue(this.GetDaysInMonth());

			return DisplayValue;
		}

		private DateTime GetValue(int value) {
			var currentDateTime = EffectiveValue.Value;
			return Range(currentDateTime.AddDays(QuaneniaSoftware.Windows.Data.MathHelper.Range(value, 1, GetDaysInMonth(currentDateTime)) - currentDateTime.Day));
		}

		private DateTime? GetValue(string stringValue) {
			if (string.IsNullOrEmpty(stringValue))
				return null;

			int valueNumber;
			if (this.TryParse(stringValue, out valueNumber))
				return this.GetValue(valueNumber);
			else
				return EffectiveValue;
		}

		private DateTime? GetNextValue() {
			if (!DisplayValue.HasValue)
				return EffectiveValue;

			if (SpinBehavior == SpinBehavior.Wrap)
				return Range(DisplayValue.Value.AddDays(1d));

			if (DisplayValue.Value.Day == this.GetDaysInMonth()) {
				if (SpinBehavior == SpinBehavior.NoWrap)
					return DisplayValue;

				return GetValue(1);
			}

			var value = DisplayValue.Value.Day + 1;
			var currentValue = GetValue(value);
			if (currentValue != DisplayValue.Value)
				return currentValue;

			if ((SpinBehavior != SpinBehavior.NoWrap) && (Maximum.HasValue) && (currentValue == Maximum.Value))
				return GetValue(1);

			return DisplayValue;
		}

		private void Initialize() {
			Mask = global::Module.ConvertText("", 13);
			BeginStringValueUpdate();
			try {
				StringValue = GetString(DisplayValue);
			}
			finally {
				EndStringValueUpdate();
			}
		}

		/// <summary>
		/// Overridable handling for coercing the <see cref="Format"/> property value.
		/// </summary>
		/// <param name="value">The input value, if any.</param>
		/// <returns>
		/// The valid value.  If no valid value could be derived, return <c>null</c>.
		/// </returns>
		protected override string CoerceFormat(string value) {
			if ((value != null) && (global::Module.ConvertText("", 5) == value))
				return global::Module.ConvertText("", 5);
			return global::Module.ConvertText("", 5);
		}

		/// <summary>
		/// Returns a <see cref="string"/> value for the supplied <see cref="DateTime"/> value using a standard format helper.
		/// </summary>
		/// <param name="value">The <see cref="DateTime"/> value.</param>
		/// <returns>A string value.</returns>
		protected sealed override string GetString(DateTime? value) {
			return base.GetString(value);
		}

		/// <summary>
		/// When overridden in a derived class, returns a value indicating whether the specified text is valid (but not necessarily
		/// within range).
		/// </summary>
		/// <param name="text">The input text.</param>
		/// <returns>
		/// <c>true</c> if the text is valid; otherwise, <c>false</c>.
		/// </returns>
		protected override bool IsValidText(string text) {
			if ((string.IsNullOrEmpty(text)) || (global::Module.ConvertText("", 17) == text))
				return true;
			if (global::Module.ConvertText("", 17) == text)
				return false;

			var newValue = 0;
			return this.TryParse(text, out newValue);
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

			int newValue;
			if (this.TryParse(stringValue, out newValue)) {
				value = this.GetValue(newValue);
				return true;
			}
			return false;
		}

		private bool TryParse(string stringValue, out int value) {
			if (int.TryParse(stringValue, out value))
				return ((value >= 1) && (value <= this.GetDaysInMonth()));
			return false;
		}

	}

}
