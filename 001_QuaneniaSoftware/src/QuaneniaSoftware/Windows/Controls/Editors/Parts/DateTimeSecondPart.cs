using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;
using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents an <see cref="IDateTimePart"/> that displays the seconds of a date or time value.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeSecondPart : DateTimePartBase, ISpinnable {

		/// <summary>
		/// Initializes the <see cref="DateTimeSecondPart"/> class.
		/// </summary>
		static DateTimeSecondPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeSecondPart), new FrameworkPropertyMetadata(typeof(DateTimeSecondPart)));
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeSecondPart"/> class.
		/// </summary>
		public DateTimeSecondPart()
			: base() {
			this.Mask = "09";
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="Decrement"/> method can currently be executed.
		/// </summary>
		/// <value><see langword="true"/> if the <see cref="Decrement"/> method can currently be executed; otherwise, <see langword="false"/>.</value>
		public bool CanDecrement {
			get {
				var displayValue = this.DisplayValue;
				var targetDate = this.GetDateForDecrement();
				if ((displayValue.HasValue) && (targetDate.HasValue)) return (targetDate.Value != displayValue.Value);
				return true;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="Increment"/> method can currently be executed.
		/// </summary>
		/// <value><see langword="true"/> if the <see cref="Increment"/> method can currently be executed; otherwise, <see langword="false"/>.</value>
		public bool CanIncrement {
			get {
				var displayValue = this.DisplayValue;
				var targetDate = this.GetDateForIncrement();
				if ((displayValue.HasValue) && (targetDate.HasValue)) return (targetDate.Value != displayValue.Value);
				return true;
			}
		}

		/// <summary>
		/// Decrements the value of the object.
		/// </summary>
		public void Decrement() {
			this.DisplayValue = this.GetDateForDecrement();
			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}
		
		/// <summary>
		/// Increments the value of the object.
		/// </summary>
		public void Increment() {
			this.DisplayValue = this.GetDateForIncrement();
			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}
		
		/// <summary>
		/// Gets the resultant date time if the value is currently decremented.
		/// </summary>
		private DateTime? GetDateForDecrement() {
			var nullableDisplayValue = this.DisplayValue;
			if (nullableDisplayValue == null) return this.EffectiveValue;

			var displayValue = nullableDisplayValue.Value;
			if (this.SpinBehavior == SpinBehavior.Wrap)
				return this.Range(displayValue.AddSeconds(-1));

			if (displayValue.Second != 0) {
				var dateToSet = this.SetSeconds(displayValue.Second - 1);

				// Determine if the value changed (i.e. not stuck at minimum value)
				if (dateToSet != this.DisplayValue) return dateToSet;
				if (this.SpinBehavior == SpinBehavior.NoWrap) return this.DisplayValue;

				var range = this.Minimum;
				if (range.HasValue && (dateToSet == range.Value)) return this.SetSeconds(59);
				return this.DisplayValue;
			}

			if (this.SpinBehavior == SpinBehavior.NoWrap) return this.DisplayValue;
			return this.SetSeconds(59);
		}
		
		/// <summary>
		/// Gets the resultant date time if the value is currently incremented.
		/// </summary>
		private DateTime? GetDateForIncrement() {
			var nullableDisplayValue = this.DisplayValue;
			if (nullableDisplayValue == null) return this.EffectiveValue;

			var displayValue = nullableDisplayValue.Value;
			if (this.SpinBehavior == SpinBehavior.Wrap)
				return this.Range(displayValue.AddSeconds(1));

			if (displayValue.Second != 59) {
				var dateToSet = this.SetSeconds(displayValue.Second + 1);

				// Determine if the value changed (i.e. not stuck at maximum value)
				if (dateToSet != this.DisplayValue) return dateToSet;
				if (this.SpinBehavior == SpinBehavior.NoWrap) return this.DisplayValue;

				var range = this.Maximum;
				if (range.HasValue && (dateToSet == range.Value)) return this.SetSeconds(0);
				return this.DisplayValue;
			}

			if (this.SpinBehavior == SpinBehavior.NoWrap) return this.DisplayValue;
			return this.SetSeconds(0);
		}

		/// <summary>
		/// Sets the value of the seconds part.
		/// </summary>
		/// <param name="seconds">The seconds.</param>
		private DateTime SetSeconds(int seconds) {
			var value = this.EffectiveValue.Value;
			return this.Range(value.AddSeconds(MathHelper.Range(seconds, 0, 59) - value.Second));
		}

		/// <summary>
		/// Tries to parse the specified <see cref="string"/> representation of seconds.
		/// </summary>
		/// <param name="stringValue">The <see cref="string"/> value.</param>
		/// <param name="seconds">The parsed seconds value.</param>
		/// <returns><see langword="true"/> if the <see cref="string"/> represents a valid seconds value; otherwise, <see langword="false"/>.</returns>
		private static bool ParseValue(string stringValue, out int seconds) {
			return
				(int.TryParse(stringValue, out seconds)) &&
				((seconds >= 0) && (seconds <= 59));
		}

		/// <summary>
		/// Coerces the format of the part.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced mask.</returns>
		protected override string CoerceFormat(string? value) {
			if ((value == null) || (value.StartsWith("ss", StringComparison.Ordinal)))
				return "ss";
			// A lone "s" would be read as the standard sortable format
			return "%s";
		}

		/// <summary>
		/// Determines whether the specified <see cref="string"/> value is valid.
		/// </summary>
		/// <param name="text">The <see cref="string"/> value.</param>
		/// <returns>
		/// <see langword="true"/> if the <see cref="string"/> value is valid; otherwise, <see langword="false"/>.
		/// </returns>
		/// <remarks>
		/// The base class version always returns <see langword="true"/>.
		/// Derived classes will override with part-specific logic.
		/// </remarks>
		protected override bool IsValidText(string? text) {
			if (String.IsNullOrEmpty(text)) return true;

			// Validate the text
			return ParseValue(text, out _);
		}
		
		/// <summary>
		/// Attempts to convert a <see cref="string"/> value to a typed value.
		/// </summary>
		/// <param name="stringValue">The <see cref="string"/> value to convert.</param>
		/// <param name="value">The typed value that is returned.</param>
		/// <returns>A value indicating if the conversion was successful.</returns>
		protected override bool TryGetEffectiveValue(string? stringValue, out DateTime? value) {
			if (String.IsNullOrEmpty(stringValue)) {
				value = null;
				return this.IsNullAllowed;
			}

			if (!ParseValue(stringValue, out int seconds)) {
				value = null;
				return false;
			}
			
			value = this.SetSeconds(seconds);
			return true;
		}
	}
}
