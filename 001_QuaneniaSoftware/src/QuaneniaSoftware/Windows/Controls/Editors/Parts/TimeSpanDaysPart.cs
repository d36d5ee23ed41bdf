using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a part of a <see cref="TimeSpanEditor"/> which edits the days of a <see cref="TimeSpan"/> value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanDaysPart : TimeSpanPartBase, ISpinnable {

		/// <summary>
		/// Identifies the <see cref="MinDigits"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinDigitsProperty = TimeSpanSecondsPart.MinDigitsProperty.AddOwner(typeof(TimeSpanDaysPart), new FrameworkPropertyMetadata(1, OnMinDigitsChanged));

		private String minDigitsFormatString;

		/// <summary>
		/// A static constructor to set up static properties.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TimeSpanDaysPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanDaysPart), new FrameworkPropertyMetadata(typeof(TimeSpanDaysPart)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeSpanDaysPart"/> class.
		/// </summary>
		public TimeSpanDaysPart() {
			Mask = global::Module.ConvertText("", 18);
			UpdateMask();
		}

		/// <summary>
		/// Gets whether spinner decrementing is allowed.
		/// </summary>
		/// <value>
		/// A Boolean value indicating whether spinner decrementing is allowed.
		/// </value>
		public Boolean CanDecrement {
			get {
				if (DisplayValue == null) return true;
				TimeSpan? currentValue = DecrementValue;
				if (currentValue == null) return true;
				return (currentValue.Value != DisplayValue.Value);
			}
		}
		
		/// <summary>
		/// Gets whether spinner incrementing is allowed.
		/// </summary>
		/// <value>
		/// A Boolean value indicating whether spinner incrementing is allowed.
		/// </value>
		public Boolean CanIncrement {
			get {
				if (DisplayValue == null) return true;
				TimeSpan? currentValue = IncrementValue;
				if (currentValue == null) return true;
				return (currentValue.Value != DisplayValue.Value);
			}
		}

		/// <summary>
		/// Decrements the value of the spinnable element.
		/// </summary>
		public void Decrement() {
			DisplayValue = DecrementValue;
			CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Determines whether the input is valid for this instance.
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <param name="number">The number representation of the value.</param>
		/// <returns>
		/// <c>True</c> if the value is valid; otherwise <c>False</c>.
		/// </returns>
		private static Boolean IsInputValid(String? value, out Int32 number) {
			if (Int32.TryParse(value, out number)) return (number >= 0);
			return false;
		}

		/// <summary>
		/// Increments the value of the spinnable element.
		/// </summary>
		public void Increment() {
			DisplayValue = IncrementValue;
			CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}
	
		/// <summary>
		/// Gets or sets the minimum number of digits to display.
		/// </summary>
		/// <value>
		/// An <see cref="Int32"/>.
		/// </value>
		/// <remarks>
		/// Use the <see cref="MinDigitsProperty"/> dependency property as the target of data binding
		/// <see cref="Binding"/> operations.
		/// </remarks>
		/// <filterpriority>1</filterpriority>
		public Int32 MinDigits {
			get { return (Int32)GetValue(MinDigitsProperty); }
			set { SetValue(MinDigitsProperty, value); }
		}

		/// <summary>
		/// Gets the value to decrement to.
		/// </summary>
		/// <returns>The value to decrement to.</returns>
		private TimeSpan? DecrementValue {
			get {
				if (DisplayValue == null) return EffectiveValue;
				if (SpinBehavior == SpinBehavior.Wrap) return Range(TimeSpanHelper.AddDaysPreservingSign(DisplayValue.Value, -1.0));
				TimeSpan value = DisplayValue.Value;
				if (value.Days != 0) {
					TimeSpan newValue = Range(Math.Abs(value.Days) - 1);
					if (newValue != DisplayValue) return newValue;
					if (SpinBehavior == SpinBehavior.NoWrap) return DisplayValue;
					if ((Minimum != null) && (newValue == Minimum.Value)) return Range(Int32.MaxValue);
					return DisplayValue;
				}
				if (SpinBehavior == SpinBehavior.NoWrap) return DisplayValue;
				return Range(Int32.MaxValue);
			}
		}

		/// <summary>
		/// Gets the value to increment to.
		/// </summary>
		/// <returns>The value to increment to.</returns>
		private TimeSpan? IncrementValue {
			get {
				if (DisplayValue == null) return EffectiveValue;
				if (SpinBehavior == SpinBehavior.Wrap) return Range(TimeSpanHelper.AddDaysPreservingSign(DisplayValue.Value, 1.0));
				TimeSpan value = DisplayValue.Value;
				if (value.Days != Int32.MaxValue) {
					TimeSpan newValue = Range(Math.Abs(value.Days) + 1);
					if (newValue != DisplayValue) return newValue;
					if (SpinBehavior == SpinBehavior.NoWrap) return DisplayValue;
					if ((Maximum != null) && (newValue == Maximum.Value)) return Range(0);
					return DisplayValue;
				}
				if (SpinBehavior == SpinBehavior.NoWrap) return DisplayValue;
				return Range(0);
			}
		}

		/// <summary>
		/// Adjusts the value to fit within the editable range, taking into account the original value.
		/// </summary>
		/// <param name="days">The days to snap into the range.</param>
		/// <returns>The adjusted value.</returns>
		private TimeSpan Range(Int32 days) {
			TimeSpan value = EffectiveValue!.Value;
			Int32 change = Math.Max(days, 0) - Math.Abs(value.Days);
			return Range(TimeSpanHelper.AddDaysPreservingSign(value, (value.Ticks < 0) ? -change : change));
		}
		
		/// <summary>
		/// Handles a change to the <see cref="MinDigitsProperty"/>.
		/// </summary>
		/// <param name="d">A <see cref="DependencyObject"/>.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/>.</param>
		private static void OnMinDigitsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TimeSpanDaysPart? part = d as TimeSpanDaysPart;
			if (part != null) part.UpdateMask();
		}

		/// <summary>
		/// Updates the mask used by the part.
		/// </summary>
		private void UpdateMask() {
			minDigitsFormatString = String.Format(CultureInfo.InvariantCulture, global::Module.ConvertText("", 14), MinDigits);
			BeginStringValueUpdate();
			try {
				StringValue = GetString(DisplayValue);
			}
			finally {
				EndStringValueUpdate();
			}
		}

		/// <summary>
		/// Returns a string that represents the specified value.
		/// </summary>
		/// <param name="value">The value to represent as a string.</param>
		/// <returns>A string that represents the specified value.</returns>
		protected sealed override String? GetString(TimeSpan? value) {
			if (value == null) return null;
			return Math.Abs(value.Value.Days).ToString(minDigitsFormatString, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Returns a Boolean value indicating whether the specified text is valid for the part.
		/// </summary>
		/// <param name="text">The text to check.</param>
		/// <returns>
		/// <c>True</c> if the specified text is valid for the part; otherwise, <c>false</c>.
		/// </returns>
		protected override Boolean IsValidText(String? text) {
			if (String.IsNullOrEmpty(text)) return true;
			Int32 number;
			return IsInputValid(text, out number);
		}

		/// <summary>
		/// Returns a Boolean value indicating whether an effective value could be determined for the specified string value.
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">The effective value.</param>
		/// <returns>
		/// A Boolean value indicating whether an effective value could be determined for the specified string value.
		/// </returns>
		protected override Boolean TryGetEffectiveValue(String? stringValue, out TimeSpan? value) {
			value = null;
			if (String.IsNullOrEmpty(stringValue)) return IsNullAllowed;
			Int32 number;
			if (IsInputValid(stringValue, out number)) {
				value = Range(number);
				return true;
			}
			return false;
		}
	}
}
