#define CODE_ANALYSIS

using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	/// <summary>
	/// Represents a base class for color component parts.
	/// It offers a base implementation of a numeric display which offers functions for spinning and supports multiple component types/ranges.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class ColorComponentPartBase : RangeTypeSpecificPartBase<Nullable<Color>>, ISpinnable {

		private ColorProcessMode processMode;

		/// <summary>
		/// Identifies the <see cref="ColorComponentPartBase.Format"/> dependency property.
		/// </summary>
		/// <returns>The identifier for the <see cref="ColorComponentPartBase.Format"/> dependency property.</returns>
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(ColorComponentPartBase),
			new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnFormatChanged)), new ValidateValueCallback(FormatIsValid));

		/// <summary>
		/// Initializes a new instance of the <see cref="ColorComponentPartBase"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected ColorComponentPartBase() => this.UpdateFormatSpecifics();

		/// <summary>
		/// Gets the part's effective part maximum value.
		/// </summary>
		/// <value>The part's effective part maximum value.</value>
		protected abstract byte EffectivePartMaximum { get; }

		/// <summary>
		/// Gets the part's effective part minimum value.
		/// </summary>
		/// <value>The part's effective part minimum value.</value>
		protected abstract byte EffectivePartMinimum { get; }

		/// <summary>
		/// Returns the current component value from the specified color.
		/// </summary>
		/// <param name="color">A <see cref="Color"/> containing the component value to get.</param>
		/// <returns>A <see cref="Byte"/> that contains the component value, a value between 0 and 255.</returns>
		protected abstract byte GetPartValue(Color color);

		/// <summary>
		/// Sets the current component value to the specified color.
		/// </summary>
		/// <param name="color">A <see cref="Color"/> value indicating the current color which the component value will be based upon.</param>
		/// <param name="value">A <see cref="Byte"/> value indicating the part value to use, a value between 0 and 255.</param>
		/// <returns>The <see cref="Color"/> resulting from setting the part value.</returns>
		protected abstract Color SetPartValue(Color color, byte value);

		/// <summary>
		/// Occurs when the value of the <see cref="ColorComponentPartBase.Format"/> property changes.
		/// </summary>
		/// <param name="oldValue">The old <see cref="ColorComponentPartBase.Format"/> value.</param>
		/// <param name="newValue">The new <see cref="ColorComponentPartBase.Format"/> value.</param>
		protected virtual void OnFormatChanged(string oldValue, string newValue) => this.UpdateFormatSpecifics();

		/// <summary>
		/// Returns the string equivalent based on the specified value.
		/// </summary>
		/// <param name="value">The value to which the string will be based.</param>
		/// <returns>The string equivalent to the specified value.</returns>
		protected override string GetString(Nullable<Color> value) {
			if (!value.HasValue)
				return null;
			else
				return this.GetString(this.GetPartValue(value.Value));
		}

		/// <summary>
		/// Tries to get the effective value based on the specified string.
		/// </summary>
		/// <param name="stringValue">A <see cref="String"/> containing the value to get from.</param>
		/// <param name="value">When this method has returned, contains the effective value that could be converted from the specified string.</param>
		/// <returns>Returns <c>true</c> if the effective value could be converted from the specified string; otherwise, <c>false</c>.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out Nullable<Color> value) {
			value = null;
			if (string.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;

			if (ColorHelper.TryParseChannel(stringValue, this.processMode, out byte newValue)) {
				Nullable<Color> effectiveValue = this.EffectiveValue;
				if (effectiveValue.HasValue) {
					value = this.SetPartValue(effectiveValue.Value, newValue);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Determines whether the part's value can be decremented.
		/// </summary>
		/// <value><see langword="true"/> if the part's value can be decremented; otherwise, <see langword="false"/>.</value>
		public bool CanDecrement {
			get {
				if (this.SpinBehavior == SpinBehavior.NoWrap)
					if (!this.DisplayValue.HasValue)
						return true;
					else
						return this.EffectivePartMinimum != this.GetPartValue(this.DisplayValue.Value);
				else
					return true;
			}
		}

		/// <summary>
		/// Determines whether the part's value can be incremented.
		/// </summary>
		/// <value><see langword="true"/> if the part's value can be incremented; otherwise, <see langword="false"/>.</value>
		public bool CanIncrement {
			get {
				if (this.SpinBehavior == SpinBehavior.NoWrap)
					if (!this.DisplayValue.HasValue)
						return true;
					else
						return this.EffectivePartMaximum != this.GetPartValue(this.DisplayValue.Value);
				else
					return true;
			}
		}

		/// <summary>
		/// Decreases the <see cref="NumericDisplayPartBase{T}.DisplayValue"/>, with the spin behavior applied.
		/// </summary>
		public void Decrement() {
			// Get the display value
			Nullable<Color> originalDisplayValue = this.DisplayValue;
			if (originalDisplayValue == null)
				this.DisplayValue = this.EffectiveValue;
			else {
				Color color = originalDisplayValue.Value;
				byte currentValue = this.GetPartValue(color);

				if (this.processMode != ColorProcessMode.RawName) {
					currentValue = ColorHelper.SpinDown(currentValue, this.EffectivePartMinimum, this.EffectivePartMaximum, this.SpinBehavior);
				} else {
					double incDecValue = DoubleHelper.SpinDown(((double)currentValue) / (double)byte.MaxValue, this.EffectivePartMinimum / (double)byte.MaxValue, this.EffectivePartMaximum / (double)byte.MaxValue, /* Step Size */ 0.01, this.SpinBehavior);
					currentValue = (byte)(byte.MaxValue * (Math.Round(incDecValue * 100, MidpointRounding.AwayFromZero) / 100));
				}

				this.DisplayValue = new Nullable<Color>(this.SetPartValue(color, currentValue));
			}

			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Increases the <see cref="NumericDisplayPartBase{T}.DisplayValue"/>, with the spin behavior applied.
		/// </summary>
		public void Increment() {
			// Get the display value
			Nullable<Color> originalDisplayValue = this.DisplayValue;
			if (originalDisplayValue == null)
				this.DisplayValue = this.EffectiveValue;
			else {
				Color color = originalDisplayValue.Value;
				byte currentValue = this.GetPartValue(color);

				if (this.processMode != ColorProcessMode.RawName) {
					currentValue = ColorHelper.SpinUp(currentValue, this.EffectivePartMinimum, this.EffectivePartMaximum, this.SpinBehavior);
				} else {
					double incDecValue = DoubleHelper.SpinUp(((double)currentValue) / (double)byte.MaxValue, this.EffectivePartMinimum / (double)byte.MaxValue, this.EffectivePartMaximum / (double)byte.MaxValue, /* Step Size */ 0.01, this.SpinBehavior);
					currentValue = (byte)(byte.MaxValue * (Math.Round(incDecValue * 100, MidpointRounding.AwayFromZero) / 100));
				}

				this.DisplayValue = new Nullable<Color>(this.SetPartValue(color, currentValue));
			}

			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Gets a string equivalent for the specified part value.
		/// </summary>
		/// <param name="partValue">The part value to convert.</param>
		/// <returns>A string equivalent for the specified part value.</returns>
		private string GetString(byte partValue) => ColorHelper.FormatChannel(partValue, this.Format, this.processMode);

		/// <summary>
		/// Occurs when the value of the <see cref="ColorComponentPartBase.Format"/> property changes.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value.</param>
		/// <param name="e">Event data that is issued by any event that tracks changes to the effective value of this property.</param>
		private static void OnFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
			(d as ColorComponentPartBase)?.OnFormatChanged((string)e.OldValue, (string)e.NewValue);

		/// <summary>
		/// Updates format specifics.
		/// </summary>
		private void UpdateFormatSpecifics() {
			ColorHelper.ParseFormat(this.Format, out string mask, out this.processMode);
			this.Mask = mask;

			this.BeginStringValueUpdate();
			try {
				this.StringValue = this.GetString(this.DisplayValue);
			} finally {
				this.EndStringValueUpdate();
			}
		}

		/// <summary>
		/// Validates whether the specified value is valid.
		/// </summary>
		/// <param name="value">The <see cref="Object"/> to check.</param>
		/// <returns>A Boolean value indicating whether the specified value is valid.</returns>
		private static bool FormatIsValid(object value) => ColorHelper.IsDelimiter(value as string);

		/// <summary>
		/// Gets or sets the display format.
		/// </summary>
		/// <value>One or more single-character letters:
		/// H for hex values
		/// R for Red
		/// G for Green
		/// B for Blue
		/// A for Alpha
		/// A length of two for all single letter formatted values indicates that the string length should be padded to include at lease two characters e.g. Hb would display 09 for a value of 9.
		/// N for names, overrides any other H, A, R, G, or B values given.
		/// </value>
		public string Format {
			get => (string)this.GetValue(FormatProperty);
			set => this.SetValue(FormatProperty, value);
		}
	}
}
