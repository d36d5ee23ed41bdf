using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts{
	/// <summary>
	/// Represents a minute part that is a sub-part of a Calendar.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeMinutePart: DateTimePartBase, ISpinnable{
		
		// Static Members
		
		/// <summary>
		/// Initializes the <see cref="DateTimeMinutePart"/> class.
		/// </summary>
		static DateTimeMinutePart(){
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeMinutePart), new FrameworkPropertyMetadata(typeof(DateTimeMinutePart)));
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeMinutePart"/> class.
		/// </summary>
		public DateTimeMinutePart():base(){
			this.Mask = "mm";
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
				return new DateTime?(this.Range(this.DisplayValue.Value.AddMinutes(-1)));
			
			DateTime displayValue = this.DisplayValue.Value;
			
			if (displayValue.Minute == 0){
				// If this is the first minute, either stop or loop around to the last minute
				if (this.SpinBehavior == SpinBehavior.Default) return this.DisplayValue;
				return new DateTime?(this.GetDateTimeForMinute(59));
			}
			else{
				// Get date for minute, looping around once the minimum value is reached
				DateTime dateTime = this.GetDateTimeForMinute(displayValue.Minute - 1);
				if (dateTime != this.DisplayValue) return new DateTime?(dateTime);
				if (this.SpinBehavior == SpinBehavior.Default) return this.DisplayValue;
				if (dateTime == this.Minimum) return new DateTime?(this.GetDateTimeForMinute(59));
				return this.DisplayValue;
			}
		}

		/// <summary>
		/// Gets the effective value moved to the specified minute, kept within the allowed range.
		/// </summary>
		/// <param name="minute">The minute to use.</param>
		/// <returns>The resulting <see cref="DateTime"/>.</returns>
		private DateTime GetDateTimeForMinute(int minute){
			DateTime effectiveValue = this.EffectiveValue.Value;
			return this.Range(effectiveValue.AddMinutes(MathHelper.Range(minute, 0, 59) - effectiveValue.Minute));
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
				return new DateTime?(this.Range(this.DisplayValue.Value.AddMinutes(1)));
			
			DateTime displayValue = this.DisplayValue.Value;
			
			if (59 == displayValue.Minute){
				// If this is the last minute, either stop or loop around to the first minute
				if (this.SpinBehavior == SpinBehavior.Default) return this.DisplayValue;
				return new DateTime?(this.GetDateTimeForMinute(0));
			}
			else{
				// Get date for minute, looping around once the maximum value is reached
				DateTime dateTime = this.GetDateTimeForMinute(displayValue.Minute + 1);
				if (dateTime != this.DisplayValue) return new DateTime?(dateTime);
				if (this.SpinBehavior == SpinBehavior.Default) return this.DisplayValue;
				if (dateTime == this.Maximum) return new DateTime?(this.GetDateTimeForMinute(0));
				return this.DisplayValue;
			}
		}
		
		#endregion

		#region Static Helpers

		/// <summary>
		/// Try to convert a string to a valid num.
		/// </summary>
		/// <param name="text">The string to convert.</param>
		/// <param name="resultN">When this method returns, contains the parsed number.</param>
		/// <returns><see langword="true"/> if the string is a valid minute; otherwise, <see langword="false"/>.</returns>
		private static bool IsNumStringValid(string text, out int resultN){
			if (!int.TryParse(text, out resultN)) return false;
			if (resultN < 0) return false;
			return resultN <= 59;
		}
		#endregion

		#region DateTimePartBase Overrides

		/// <summary>
		/// When implemented in a derived class, gets a properly coerced format for the format specified.
		/// </summary>
		/// <param name="value">The format value to coerce.</param>
		/// <returns>The coerced format.</returns>
		protected override string CoerceFormat(string value){
			if ((value == null) || (value.StartsWith("mm", StringComparison.Ordinal))) return "mm";

			// A lone "m" would be read as the standard month/day format
			return "%m";
		}
		
		/// <summary>
		/// When overridden in a derived class, gets whether the specified <see cref="string"/> is a valid value for the part.
		/// </summary>
		/// <param name="text">The text to validate.</param>
		/// <returns>
		/// <see langword="true"/> if the text is valid; otherwise, <see langword="false"/>.
		/// </returns>
		protected override bool IsValidText(string text){
			if (string.IsNullOrEmpty(text)) return true;
			
			int num;
			return IsNumStringValid(text, out num);
		}
		
		/// <summary>
		/// When implemented in a derived class, attempts to get the effective <see cref="DateTime"/> value as the part currently represents it.
		/// </summary>
		/// <param name="stringValue">The value to parse.</param>
		/// <param name="value">When this method returns, contains the <see cref="DateTime"/> value.</param>
		/// <returns>
		/// <see langword="true"/> if a <see cref="DateTime"/> value is defined; otherwise, <see langword="false"/>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value){
			value = new DateTime?();
			
			// Check for an empty value
			if (string.IsNullOrEmpty(stringValue)){
				return this.IsNullAllowed;
			}

			int num;
			if (!DateTimeMinutePart.IsNumStringValid(stringValue, out num)) return false;
			
			// Return the setting
			value = this.GetDateTimeForMinute(num);
			return true;
		}
		
		#endregion

	}
}
