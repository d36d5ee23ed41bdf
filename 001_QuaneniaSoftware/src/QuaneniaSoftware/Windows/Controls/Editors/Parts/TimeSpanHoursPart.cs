using System;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents an editable part that represents the hours component of a time span.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanHoursPart : TimeSpanPartBase, ISpinnable {

		private string numberDisplayFormat;

		/// <summary>
		/// Identifies the <see cref="MinDigits"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinDigitsProperty = TimeSpanSecondsPart.MinDigitsProperty.AddOwner(typeof(TimeSpanHoursPart), new FrameworkPropertyMetadata(1, OnNumberDisplayFormatChanged));
		
		/// <summary>
		/// Initializes static members of the <see cref="TimeSpanHoursPart"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TimeSpanHoursPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanHoursPart), new FrameworkPropertyMetadata(typeof(TimeSpanHoursPart)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeSpanHoursPart"/> class.
		/// </summary>
		public TimeSpanHoursPart() {
			this.Mask = "h";
			UpdateNumberDisplayFormat();
		}

		/// <summary>
		/// Gets a value indicating whether the value can be decremented.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// True if the value can be decremented; otherwise, false.
		/// </returns>
		public bool CanDecrement {
			get {
				TimeSpan? resultingValue = this.GetDecrementedValue();
				if (resultingValue == null)
					return true;
				if (DisplayValue == null)
					return true;
				return (resultingValue.Value != DisplayValue.Value);
			}
		}

		/// <summary>
		/// Gets a value indicating whether the value can be incremented.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// True if the value can be incremented; otherwise, false.
		/// </returns>
		public bool CanIncrement {
			get {
				TimeSpan? resultingValue = this.GetIncrementedValue();
				if (resultingValue == null)
					return true;
				if (DisplayValue == null)
					return true;
				return (resultingValue.Value != DisplayValue.Value);
			}
		}

		/// <summary>
		/// Decrements the value.
		/// </summary>
		public void Decrement() {
			this.DisplayValue = this.GetDecrementedValue();
			CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Increments the value.
		/// </summary>
		public void Increment() {
			this.DisplayValue = this.GetIncrementedValue();
			CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Returns a decremented value, based on the spin behavior.
		/// </summary>
		/// <returns>A decremented value.</returns>
		private TimeSpan? GetDecrementedValue() {
			if (this.DisplayValue == null)
				return this.EffectiveValue;
			if (QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.Wrap == this.SpinBehavior)
				return this.Range(TimeSpanHelper.AddHoursPreservingSign(this.DisplayValue.Value, -1));
			if (this.DisplayValue.Value.Hours == 0) {
				if (QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap == this.SpinBehavior)
					return this.DisplayValue;
				return this.GetDateTimeAtHour(23);
			}

			TimeSpan value = this.GetDateTimeAtHour(Math.Abs(this.DisplayValue.Value.Hours) - 1);
			if (value != this.DisplayValue)
				return value;
			if ((QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap != this.SpinBehavior) &&
				(value == this.Minimum)) {
				return this.GetDateTimeAtHour(23);
			}

			return this.DisplayValue;
		}

		/// <summary>
		/// Returns an incremented value, based on the spin behavior.
		/// </summary>
		/// <returns>An incremented value.</returns>
		private TimeSpan? GetIncrementedValue() {
			if (this.DisplayValue == null)
				return this.EffectiveValue;
			if (QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.Wrap == this.SpinBehavior)
				return this.Range(TimeSpanHelper.AddHoursPreservingSign(this.DisplayValue.Value, 1));
			if (this.DisplayValue.Value.Hours == 23) {
				if (QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap == this.SpinBehavior)
					return this.DisplayValue;
				return this.GetDateTimeAtHour(0);
			}

			TimeSpan value = this.GetDateTimeAtHour(Math.Abs(this.DisplayValue.Value.Hours) + 1);
			if (value != this.DisplayValue)
				return value;
			if ((QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap != this.SpinBehavior) &&
				(value == this.Maximum)) {
				return this.GetDateTimeAtHour(0);
			}

			return this.DisplayValue;
		}

		/// <summary>
		/// Returns a <see cref="TimeSpan"/> instance with the hours set to a specified value.
		/// </summary>
		/// <param name="hour">The hour.</param>
		/// <returns>A TimeSpan instance.</returns>
		private TimeSpan GetDateTimeAtHour(int hour) {
			TimeSpan displayValue = this.EffectiveValue.Value;
			int change = QuaneniaSoftware.Windows.Data.MathHelper.Range(hour, 0, 23) - Math.Abs(displayValue.Hours);
			return this.Range(TimeSpanHelper.AddHoursPreservingSign(displayValue, (displayValue.Ticks < 0) ? -change : change));
		}

		/// <summary>
		/// Called when the <see cref="MinDigits"/> property value changes.
		/// </summary>
		/// <param name="d">The dependency object.</param>
		/// <param name="e">The event arguments.</param>
		private static void OnNumberDisplayFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TimeSpanHoursPart part = d as TimeSpanHoursPart;
			if (part != null)
				part.UpdateNumberDisplayFormat();
		}

		/// <summary>
		/// Returns a value indicating whether the specified string is a valid integer.
		/// </summary>
		/// <param name="s">The string.</param>
		/// <param name="value">Returns the resulting value, if parseable.</param>
		/// <returns>
		/// True if the string is a valid integer; otherwise, false.
		/// </returns>
		private static bool IsIntegerValid(string s, out int value) {
			if ((int.TryParse(s, out value)) &&
				(value >= 0) &&
				(value <= 23)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Updates the string used to format the number.
		/// </summary>
		private void UpdateNumberDisplayFormat() {
			this.numberDisplayFormat = string.Format(System.Globalization.CultureInfo.InvariantCulture, "D{0:N0}", Math.Min(this.MinDigits, 2));
			this.BeginStringValueUpdate();
			try {
				this.StringValue = GetString(this.DisplayValue);
			}
			finally {
				EndStringValueUpdate();
			}
		}

		/// <summary>
		/// Gets the string representation for the specified value.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>The string.</returns>
		protected sealed override string GetString(TimeSpan? value) {
			if (value == null)
				return null;
			return Math.Abs(value.Value.Hours).ToString(this.numberDisplayFormat, System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Returns a value indicating whether the specified text is valid.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns>
		/// <c>True</c> if the text is valid (and parseable); otherwise <c>false</c>.
		/// </returns>
		protected override bool IsValidText(string text) {
			if (String.IsNullOrEmpty(text))
				return true;
			int value;
			return IsIntegerValid(text, out value);
		}

		/// <summary>
		/// Gets or sets the minimum digits to display for the hours when the value is single-digit.
		/// </summary>
		/// <value></value>
		public int MinDigits {
			get {
				return (int)GetValue(MinDigitsProperty);
			}
			set {
				SetValue(MinDigitsProperty, value);
			}
		}

		/// <summary>
		/// Attempts to get the effective (resulting) value based on the latest string value.
		/// </summary>
		/// <param name="stringValue">The string value to process.</param>
		/// <param name="value">When the method returns, contains the <see cref="TimeSpan"/> value parsed using the <paramref name="stringValue"/> and the control's current state.</param>
		/// <returns>
		/// True if the value was successfully parsed; otherwise, false.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
		protected override bool TryGetEffectiveValue(string stringValue, out TimeSpan? value) {
			value = null;

			// If empty, always return a null value
			if (String.IsNullOrEmpty(stringValue))
				return IsNullAllowed;

			// Verify that the value is a valid integer
			int resultingHour;
			if (!IsIntegerValid(stringValue, out resultingHour))
				return false;

			// Return the processed value
			value = GetDateTimeAtHour(resultingHour);
			return true;
		}

	}

}
