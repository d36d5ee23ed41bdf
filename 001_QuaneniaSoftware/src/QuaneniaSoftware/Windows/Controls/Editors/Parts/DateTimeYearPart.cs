using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using System.Globalization;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class DateTimeYearPart : DateTimePartBase, ISpinnable {

        /// <summary>
        /// Initializes the <see cref="DateTimeYearPart"/> class.
        /// </summary>
        static DateTimeYearPart() {
			// Register our metadata with the DefaultStyleKeyProperty and specify our class type
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeYearPart), new FrameworkPropertyMetadata(typeof(DateTimeYearPart)));
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="DateTimeYearPart"/> class.
        /// </summary>
		public DateTimeYearPart() {
			Initialize();
		}

		/// <summary>
		/// Gets whether the <see cref="Decrement"/> method will have an affect.
		/// </summary>
		public bool CanDecrement {
			get {
				DateTime? val = DisplayValue;
				if (val == null)
					return true;

				DateTime? valueOrMinimum = GetValueOrDefaultMinimum();
				return ((valueOrMinimum == null) || (valueOrMinimum.Value.Year != val.Value.Year));
			}
		}

		/// <summary>
		/// Gets whether the <see cref="Increment"/> method will have an affect.
		/// </summary>
		public bool CanIncrement {
			get {
				DateTime? val = DisplayValue;
				if (val == null)
					return true;

				DateTime? valueOrMaximum = GetValueOrDefaultMaximum();
				return ((valueOrMaximum == null) || (valueOrMaximum.Value.Year != val.Value.Year));
			}
		}

		/// <summary>
		/// Decrements the value.
		/// </summary>
		public void Decrement() {
			DisplayValue = GetValueOrDefaultMinimum();
			CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Increments the value.
		/// </summary>
		public void Increment() {
			DisplayValue = GetValueOrDefaultMaximum();
			CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Returns the datetime one year before the current value, wrapping to the maximum year when allowed.
		/// </summary>
		/// <returns>
		/// The datetime to use when decrementing the current value.
		/// </returns>
		private DateTime? GetValueOrDefaultMinimum() {
			DateTime? val = DisplayValue;
			if (val == null)
				return EffectiveValue;

			DateTime min = (Minimum != null ? Minimum.Value : DateTime.MinValue);
			if (min.Year != DisplayValue.Value.Year)
				return GetValueInYear(DisplayValue.Value.Year - 1);
			else if (SpinBehavior == SpinBehavior.Normal)
				return DisplayValue;

			DateTime max = (Maximum != null ? Maximum.Value : DateTime.MaxValue);
			return GetValueInYear(max.Year);
		}

		/// <summary>
		/// Gets the effective datetime moved into a given year.
		/// </summary>
		/// <param name="year">The year.</param>
		/// <returns>
		/// The effective datetime moved into a given year, kept within range.
		/// </returns>
		private DateTime GetValueInYear(int year) {
			DateTime baseValue = EffectiveValue.Value;
			return Range(baseValue.AddYears(MathHelper.Range(year, DateTime.MinValue.Year, DateTime.MaxValue.Year) - baseValue.Year));
		}

		/// <summary>
		/// Returns the datetime one year after the current value, wrapping to the minimum year when allowed.
		/// </summary>
		/// <returns>
		/// The datetime to use when incrementing the current value.
		/// </returns>
		private DateTime? GetValueOrDefaultMaximum() {
			DateTime? val = DisplayValue;
			if (val == null)
				return EffectiveValue;

			DateTime max = (Maximum != null ? Maximum.Value : DateTime.MaxValue);
			if (max.Year != DisplayValue.Value.Year)
				return GetValueInYear(DisplayValue.Value.Year + 1);
			else if (SpinBehavior == SpinBehavior.Normal)
				return DisplayValue;

			DateTime min = (Minimum != null ? Minimum.Value : DateTime.MinValue);
			return GetValueInYear(min.Year);
		}

		/// <summary>
		/// Returns true if the text is a valid year.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="year">A variable to receive the year.</param>
		/// <returns>
		/// true if the text is a valid year; otherwise, false.
		/// </returns>
		private static bool IsValidYear(string text, out int year) {
			if ((text != null) && (int.TryParse(text, out year))) {
				if (text.Length <= 2)
					year = CultureInfo.CurrentCulture.DateTimeFormat.Calendar.ToFourDigitYear(year);

				if (year < DateTime.MinValue.Year)
					return false;
				else if (year > DateTime.MaxValue.Year)
					return false;

				return true;
			}
			else {
				year = 0;
				return false;
			}
		}

		/// <summary>
		/// Updates the mask using the current format.
		/// </summary>
		private void Initialize() {
			int digits = 0;
			string format = Format;
			if (format != null) {
				if ((format == "YY") || (format == "y"))
					digits = 2;
				else if ((format == "Y") || (format == "YYYY"))
					digits = 4;
				else
					digits = 5;
			}
			Mask = string.Format(CultureInfo.InvariantCulture, "0000", digits);

			BeginStringValueUpdate();
			try {
				StringValue = GetString(DisplayValue);
			}
			finally {
				EndStringValueUpdate();
			}
		}

        /// <summary>
        /// Handles coercion of the <see cref="DateTimeYearPart.Format" /> property value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// The newly coerced value.
        /// </returns>
		protected override string CoerceFormat(string value) {
			if (value == null)
				return "yyyy";
			else if ((value == "y") || (value == "YY"))
				return "YY";
			else if (value == "Y")
				return "Y";
			else if (value == "YYYY")
				return "YYYY";
			else if (value.StartsWith("y", StringComparison.Ordinal))
				return "yyyy";
            return "yyyy";
		}

		/// <summary>
		/// Returns the string representation of a date.
		/// </summary>
		/// <param name="value">The date value.</param>
		/// <returns>
		/// The string representation of a date.
		/// </returns>
		protected sealed override string GetString(DateTime? value) {
            return base.GetString(value);
		}

        /// <summary>
        /// Returns whether the specified text is valid for input into the part.
        /// </summary>
        /// <param name="text">The text to validate.</param>
        /// <returns>
        /// true if the specified text is valid for input into the part; otherwise, false.
        /// </returns>
        protected override bool IsValidText(string text) {
			if (string.IsNullOrEmpty(text)) return true;
            int year;
            return IsValidYear(text, out year);
        }

        /// <summary>
        /// Called when the format has changed.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
		protected override void OnFormatChanged(string oldValue, string newValue) {
			base.OnFormatChanged(oldValue, newValue);

			Initialize();
		}

		/// <summary>
		/// Returns whether the specified string value can be converted to a value.
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">When this method returns, contains the value that <paramref name="stringValue"/> was converted to, if the conversion succeeded; or <see langword="null"/> if the conversion failed.</param>
		/// <returns>
		/// true if the specified string value can be converted to a value; otherwise, false.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			int year;
			value = null;
			if ((stringValue == null) || (string.IsNullOrEmpty(stringValue))) {
				return IsNullAllowed;
			}
			else if (!IsValidYear(stringValue, out year)) {
				return false;
			}

			value = GetValueInYear(year);
			return true;
		}
	}
}
