using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts{
	/// <summary>
	/// Represents a month part that is a sub-part of a Calendar.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeMonthPart: DateTimePartBase, ISpinnable{
		
		// Private Members
		private static readonly string[] abbreviatedMonthNames;
		private static readonly string[] monthNames;
		
		// Static Members
		
		/// <summary>
		/// Initializes the <see cref="DateTimeMonthPart"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DateTimeMonthPart(){
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeMonthPart), new FrameworkPropertyMetadata(typeof(DateTimeMonthPart)));
			
			// Build Up Abbreviated Names
			List<string> strings = new List<string>();
			strings.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedMonthNames);
			for (int i = strings.Count - 1; i >= 0; i--){
				if (string.IsNullOrEmpty(strings[i])){
					strings.RemoveAt(i);
				}
			}
			abbreviatedMonthNames = strings.ToArray();
			
			// Build Up Names
			strings.Clear();
			strings.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.MonthNames);
			for (int i = strings.Count - 1; i >= 0; i--){
				if (string.IsNullOrEmpty(strings[i])){
					strings.RemoveAt(i);
				}
			}
			monthNames = strings.ToArray();
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeMonthPart"/> class.
		/// </summary>
		public DateTimeMonthPart():base(){
			this.Mask = "MMMM";
		}


		#region ISpinnable Interface
		
		/// <summary>
		/// Gets whether the spinner can be decremented.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the spinner can execute the <see cref="Decrement"/> method; otherwise, <see langword="false"/>.   Returns <see langword="true"/> by default.
		/// </value>
		public bool CanDecrement{
			get{
				if (!this.DisplayValue.HasValue) return true;
				DateTime? currentValue = this.GetDecrementedValue();
				if (!currentValue.HasValue) return true;
				return (currentValue.Value != this.DisplayValue.Value);
			}
		}
		
		/// <summary>
		/// Gets whether the spinner can be incremented.
		/// </summary>
		/// <value>
		/// <see langword="true"/> if the spinner can execute the <see cref="Increment"/> method; otherwise, <see langword="false"/>.  Returns <see langword="true"/> by default.
		/// </value>
		public bool CanIncrement{
			get{
				if (!this.DisplayValue.HasValue) return true;
				DateTime? currentValue = this.GetIncrementedValue();
				if (!currentValue.HasValue) return true;
				return (currentValue.Value != this.DisplayValue.Value);
			}
		}
		
		/// <summary>
		/// Decrements the spinner.
		/// </summary>
		public void Decrement(){
			this.DisplayValue = this.GetDecrementedValue();
			
			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}
		
		/// <summary>
		/// Increments the spinner.
		/// </summary>
		public void Increment(){
			this.DisplayValue = this.GetIncrementedValue();
			
			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}


		/// <summary>
		/// Gets the decremented value.
		/// </summary>
		/// <returns>The decremented value.</returns>
		private DateTime? GetDecrementedValue(){
			if (!this.DisplayValue.HasValue)
				return this.EffectiveValue;
			
			// Carry over to the next larger increment
			if (this.SpinBehavior == SpinBehavior.Wrap)
				return new DateTime?(this.Range(this.DisplayValue.Value.AddMonths(-1)));
			
			DateTime displayValue = this.DisplayValue.Value;
			
			if (1 == displayValue.Month){
				// If this is the first month, either stop or loop around to the last month
				if (this.SpinBehavior == SpinBehavior.Default) return this.DisplayValue;
				return new DateTime?(this.GetDateTimeForMonth(this.GetNumberOfMonths()));
			}
			else{
				// Get date for month, looping around once the minimum value is reached
				DateTime dateTime = this.GetDateTimeForMonth(displayValue.Month - 1);
				if (dateTime != this.DisplayValue) return new DateTime?(dateTime);
				if (this.SpinBehavior == SpinBehavior.Default) return this.DisplayValue;
				if (dateTime == this.Minimum) return new DateTime?(this.GetDateTimeForMonth(this.GetNumberOfMonths()));
				return this.DisplayValue;
			}
		}

		/// <summary>
		/// Gets the effective value moved to the specified month, kept within the allowed range.
		/// </summary>
		/// <param name="month">The month to use.</param>
		/// <returns>The resulting <see cref="DateTime"/>.</returns>
		private DateTime GetDateTimeForMonth(int month){
			DateTime effectiveValue = this.EffectiveValue.Value;
			return this.Range(effectiveValue.AddMonths(MathHelper.Range(month, 1, GetNumberOfMonths(effectiveValue)) - effectiveValue.Month));
		}
		
		/// <summary>
		/// Gets the incremented value.
		/// </summary>
		/// <returns>The incremented value.</returns>
		private DateTime? GetIncrementedValue(){
			if (!this.DisplayValue.HasValue)
				return this.EffectiveValue;
			
			// Carry over to the next larger increment
			if (this.SpinBehavior == SpinBehavior.Wrap)
				return new DateTime?(this.Range(this.DisplayValue.Value.AddMonths(1)));
			
			DateTime displayValue = this.DisplayValue.Value;
			
			if (this.GetNumberOfMonths() == displayValue.Month){
				// If this is the last month, either stop or loop around to the first month
				if (this.SpinBehavior == SpinBehavior.Default) return this.DisplayValue;
				return new DateTime?(this.GetDateTimeForMonth(1));
			}
			else{
				// Get date for month, looping around once the maximum value is reached
				DateTime dateTime = this.GetDateTimeForMonth(displayValue.Month + 1);
				if (dateTime != this.DisplayValue) return new DateTime?(dateTime);
				if (this.SpinBehavior == SpinBehavior.Default) return this.DisplayValue;
				if (dateTime == this.Maximum) return new DateTime?(this.GetDateTimeForMonth(1));
				return this.DisplayValue;
			}
		}
		
		/// <summary>
		/// Returns the suggested number of months to use in spinner operations based on the effective value.
		/// </summary>
		private int GetNumberOfMonths(){
			if (this.DisplayValue.HasValue) return GetNumberOfMonths(this.DisplayValue.Value);
			else return GetNumberOfMonths(this.EffectiveValue.Value);
		}
		
		/// <summary>
		/// Returns the suggested number of months to use in spinner operations based on the specified date.
		/// </summary>
		/// <param name="date">The date for which to determine the number of months with which to work.</param>
		private static int GetNumberOfMonths(DateTime date){
			return CultureInfo.InvariantCulture.Calendar.GetMonthsInYear(date.Year);
		}
		#endregion

		#region Static Helpers

		/// <summary>
		/// Determines whether the specified string can be converted into a month.
		/// </summary>
		/// <param name="text">The string to convert.</param>
		/// <param name="result">When this method returns, contains the month number.</param>
		/// <returns>The result.</returns>
		private bool IsNumStringValid(string text, out int result){
			// Try to parse as a number first
			if (int.TryParse(text, out result)){
				// Normalize the month if possible
				if (result < 1) return false;
				return result <= this.GetNumberOfMonths();
			}

			// Have the calendar parse the input if the above did not work
			DateTime tmp;
			if (DateTime.TryParseExact(text, new string[]{"m", "mm", "MMM", "MMMM"}, CultureInfo.CurrentCulture.DateTimeFormat, DateTimeStyles.AllowWhiteSpaces, out tmp)){
				result = tmp.Month;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Gets this month part's abbreviated month names.
		/// </summary>
		/// <value>A collection of strings representing the abbreviated month names.</value>
		public static IEnumerable<string> AbbreviatedMonthNames{
			get{
				return abbreviatedMonthNames;
			}
		}

		/// <summary>
		/// Gets this month part's month names.
		/// </summary>
		/// <value>A collection of strings representing the month names.</value>
		public static IEnumerable<string> MonthNames{
			get{
				return monthNames;
			}
		}
		#endregion

		#region DateTimePartBase Overrides

		/// <summary>
		/// When implemented in a derived class, gets a properly coerced format for the format specified.
		/// </summary>
		/// <param name="value">The format value to coerce.</param>
		protected override string CoerceFormat(string value){
			if (("MMMM" == value) ||
				("MMM" == value) ||
				("MM" == value)) return value;

			// A lone "M" would be read as the standard month/day format
			return "%M";
		}
		
		/// <summary>
		/// When overridden in a derived class, gets whether the specified <see cref="string"/> is a valid value for the part.
		/// </summary>
		/// <param name="text">The text to validate.</param>
		protected override bool IsValidText(string text){
			if (string.IsNullOrEmpty(text)) return true;
			if ("m" == text) return true;
			if ("mm" == text) return false;
			
			int result;
			return this.IsNumStringValid(text, out result);
		}
	
		/// <summary>
		/// When implemented in a derived class, attempts to get the effective <see cref="DateTime"/> value as the part currently represents it.
		/// </summary>
		/// <param name="stringValue">The value to parse.</param>
		/// <param name="value">When this method returns, contains the <see cref="DateTime"/> value.</param>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value){
			value = new DateTime?();
			
			// Check for an empty value
			if (string.IsNullOrEmpty(stringValue)){
				return this.IsNullAllowed;
			}

			int result;
			if (!this.IsNumStringValid(stringValue, out result)) return false;
			
			// Return the setting
			value = this.GetDateTimeForMonth(result);
			return true;
		}
		
		#endregion

	}
}
