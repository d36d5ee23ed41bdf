using System;
using System.Globalization;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {

	/// <summary>
	/// Represents a part that accepts a <see cref="Nullable{T}"/> of <see cref="DateTime"/> value.
	/// </summary>
	public abstract class DateTimePartBase : RangeTypeSpecificPartBase<DateTime?> {

		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(nameof(Format), typeof(string), typeof(DateTimePartBase), new FrameworkPropertyMetadata(null, FormatProperty_Changed, FormatProperty_Coerce));
		
		/// <summary>
		/// Called when it is necessary to coerce a format value.
		/// </summary>
		/// <param name="obj">The dependency object that triggered the coercion.</param>
		/// <param name="baseValue">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		private static object FormatProperty_Coerce(DependencyObject obj, object baseValue) {
			var part = obj as DateTimePartBase;
			return (part != null) ? part.CoerceFormat(baseValue as string) : baseValue;
		}
		
		/// <summary>
		/// Called when the format has changed.
		/// </summary>
		/// <param name="obj">The dependency object that triggered the change.</param>
		/// <param name="e">The event arguments.</param>
		private static void FormatProperty_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			DateTimePartBase part = obj as DateTimePartBase;
			if (part != null)
				part.OnFormatChanged((string)e.OldValue, (string)e.NewValue);
		}
		
		/// <summary>
		/// Called when it is necessary to coerce a format value.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		protected virtual string CoerceFormat(string value) {
			return value;
		}
		
		/// <summary>
		/// Gets or sets the standard or custom format of the part string value.
		/// </summary>
		/// <value>A <see cref="String"/> that represents a standard or custom format.</value>
		/// <remarks>
		/// For more information about valid formats, see the FormatString property documentation.
		/// </remarks>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <inheritdoc />
		protected override string GetString(DateTime? value) {
			return value?.ToString(this.Format, CultureInfo.CurrentCulture);
		}
		
		/// <summary>
		/// Called when the format has changed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnFormatChanged(string oldValue, string newValue) {
			// Do nothing
		}
		
		/// <summary>
		/// Returns the value limited to the <see cref="RangeTypeSpecificPartBase{T}.Minimum"/> and <see cref="RangeTypeSpecificPartBase{T}.Maximum"/> values.
		/// </summary>
		/// <param name="value">The value to adjust.</param>
		/// <returns>The value limited to the <see cref="RangeTypeSpecificPartBase{T}.Minimum"/> and <see cref="RangeTypeSpecificPartBase{T}.Maximum"/> values.</returns>
		protected DateTime Range(DateTime value) {
			if (this.Minimum.HasValue && (value < this.Minimum.Value))
				return this.Minimum.Value;
			if (this.Maximum.HasValue && (value > this.Maximum.Value))
				return this.Maximum.Value;
			return value;
		}
	}
}
