using System;
using System.Globalization;
using System.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>Represents a value converter that converts using delegates.</summary>
	internal class DelegateConverter : IValueConverter
	{
		// Fields
		private ConvertDelegate convert;
		/// <summary>
		/// Either field may stay null. Callbacks are read at each conversion, so replacing one
		/// affects later conversions.
		/// </summary>
		private ConvertDelegate convertBack;

		// Methods
		/// <summary>Converts a value using the convert callback.</summary>
		/// <param name="value">The value produced by the binding source.</param>
		/// <returns>A converted value. If the method returns null, the null reference is used.</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (this.ConvertCallback != null)
				return this.ConvertCallback.Invoke(value, targetType, parameter, culture);
			// No convert callback means the source-to-target direction is unsupported. A null
			// returned by a set callback is passed on as null and is not treated as unsupported.
			throw new NotSupportedException();
		}

		/// <summary>Converts a value back using the convert back callback.</summary>
		/// <param name="value">The value produced by the binding target.</param>
		/// <returns>A converted value. If the method returns null, the null reference is used.</returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (this.ConvertBackCallback != null)
				return this.ConvertBackCallback.Invoke(value, targetType, parameter, culture);
			// Reverse conversion needs its own callback. Setting only ConvertCallback still makes
			// every target-to-source update throw here.
			throw new NotSupportedException();
		}


		// Nested Types
		/// <summary>Represents the method that converts a value.</summary>
		/// <param name="value">The value to convert.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <returns>The converted value.</returns>
		public delegate object ConvertDelegate(object value, Type targetType, object parameter, CultureInfo culture);


		// Properties
		/// <summary>Gets or sets the convert callback.</summary>
		/// <value>The delegate used to convert a value.</value>
		public ConvertDelegate ConvertCallback
		{
			get => this.convert;
			set => this.convert = value;
		}

		/// <summary>Gets or sets the convert back callback.</summary>
		/// <value>The delegate used to convert a value back.</value>
		public ConvertDelegate ConvertBackCallback
		{
			get => this.convertBack;
			set => this.convertBack = value;
		}
	}
}
