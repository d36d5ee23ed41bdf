using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;
using System.Globalization;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	/// <summary>
	/// Represents a double part primitive.
	/// </summary>
	public abstract class DoublePartBase<T> : RangeTypeSpecificPartBase<T> {

		private DoubleProcessMode processMode;

		/// <summary>
		/// Identifies the AllowInfinity dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty AllowInfinityProperty = DependencyProperty.Register("AllowInfinity", typeof(bool), typeof(DoublePartBase<T>), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnAllowInfinityChanged)));

		/// <summary>
		/// Identifies the AllowNaN dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty AllowNaNProperty = DependencyProperty.Register("AllowNaN", typeof(bool), typeof(DoublePartBase<T>), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnAllowNaNChanged)));

		/// <summary>
		/// Identifies the Format dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(
			"Format",
			typeof(string),
			typeof(DoublePartBase<T>),
			new FrameworkPropertyMetadata("0.00", new PropertyChangedCallback(OnFormatChanged)),
			new ValidateValueCallback(IsValidFormat)
		);

		/// <summary>
		/// Identifies the StepValue dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty StepValueProperty = DependencyProperty.Register("StepValue", typeof(double), typeof(DoublePartBase<T>), new FrameworkPropertyMetadata(double.NaN), ValidationHelper.ValidateDoubleIsPositiveOrNaN);

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> has been changed.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> container.</param>
		/// <param name="e">The event parameters.</param>
		private static void OnAllowInfinityChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			DoublePartBase<T> part = dependencyObject as DoublePartBase<T>;
			if (part != null)
				part.Initialize();
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> has been changed.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> container.</param>
		/// <param name="e">The event parameters.</param>
		private static void OnAllowNaNChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			DoublePartBase<T> part = dependencyObject as DoublePartBase<T>;
			if (part != null)
				part.Initialize();
		}

		/// <summary>
		/// Called when the value of the <see cref="DependencyProperty"/> has been changed.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> container.</param>
		/// <param name="e">The event parameters.</param>
		private static void OnFormatChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			DoublePartBase<T> part = dependencyObject as DoublePartBase<T>;
			if (part != null)
				part.Initialize();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DoublePartBase&lt;T&gt;"/> class.
		/// </summary>
		protected DoublePartBase() {
			Initialize();
		}

		/// <summary>
		/// Updates the mask and processing mode using the current settings.
		/// </summary>
		private void Initialize() {
			string mask;
			DoubleHelper.GetMask(Format, AllowNegativeValues, AllowNaN, AllowInfinity, out mask, out processMode);
			Mask = mask;

			BeginStringValueUpdate();
			try {
				StringValue = GetString(DisplayValue);
			}
			finally {
				EndStringValueUpdate();
			}
		}

		/// <summary>
		/// Gets or sets whether infinity is allowed.
		/// </summary>
		public bool AllowInfinity {
			get { return (bool)GetValue(AllowInfinityProperty); }
			set { SetValue(AllowInfinityProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether NaN is allowed.
		/// </summary>
		public bool AllowNaN {
			get { return (bool)GetValue(AllowNaNProperty); }
			set { SetValue(AllowNaNProperty, value); }
		}

		/// <summary>
		/// Gets whether negative values are allowed.
		/// </summary>
		/// <value>
		/// <c>true</c> if negative values are allowed; otherwise, <c>false</c>.
		/// </value>
		protected virtual bool AllowNegativeValues {
			get { return true; }
		}

		/// <summary>
		/// Returns the double using the current culture format.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>
		/// The double using the current culture format.
		/// </returns>
		protected string ConvertToString(double value) {
			return value.ToString(Format, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Gets or sets the format.
		/// </summary>
		public string Format {
			get { return (string)GetValue(FormatProperty); }
			set { SetValue(FormatProperty, value); }
		}

		/// <summary>
		/// Called when the <see cref="RangeTypeSpecificPartBase&lt;T&gt;.Maximum" /> property value has changed.
		/// </summary>
		/// <param name="oldValue">The old property value.</param>
		/// <param name="newValue">The new property value.</param>
		protected override void OnMaximumChanged(T oldValue, T newValue) {
			base.OnMaximumChanged(oldValue, newValue);

			Initialize();
		}

		/// <summary>
		/// Called when the <see cref="RangeTypeSpecificPartBase&lt;T&gt;.Minimum" /> property value has changed.
		/// </summary>
		/// <param name="oldValue">The old property value.</param>
		/// <param name="newValue">The new property value.</param>
		protected override void OnMinimumChanged(T oldValue, T newValue) {
			base.OnMinimumChanged(oldValue, newValue);

			Initialize();
		}

		/// <summary>
		/// Gets or sets the step value.
		/// </summary>
		public double StepValue {
			get { return (double)GetValue(StepValueProperty); }
			set { SetValue(StepValueProperty, value); }
		}

		/// <summary>
		/// Called when the format is being validated.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>
		/// <c>true</c> if the property value is valid; otherwise, <c>false</c>.
		/// </returns>
		private static bool IsValidFormat(object value) {
			string format = value as string;
			if (format == null)
				return DoubleHelper.IsValidFormat(null);

			return DoubleHelper.IsValidFormat(format);
		}

		/// <summary>
		/// Returns whether the specified string value can be converted to a value.
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">When this method returns, contains the value that <paramref name="stringValue"/> was converted to, if the conversion succeeded; or <see langword="null"/> if the conversion failed.</param>
		/// <returns>
		/// true if the specified string value can be converted to a value; otherwise, false.
		/// </returns>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		protected bool TryParse(string stringValue, out double value) {
			switch (processMode) {
				case DoubleProcessMode.Percentage:
					stringValue = stringValue.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
					if (!double.TryParse(stringValue, NumberStyles.Any, CultureInfo.CurrentCulture, out value))
						return false;

					value = value / 100d;
					return true;
				default:
					return double.TryParse(stringValue, NumberStyles.Any, CultureInfo.CurrentCulture, out value);
			}
		}
	}
}
