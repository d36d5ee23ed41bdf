using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	
	/// <summary>
	/// Provides a converter to a <see cref="SolidColorBrush" />.
	/// </summary>
	[ValueConversion(typeof(SolidColorBrush), typeof(SolidColorBrush))]
	[ValueConversion(typeof(UIColor), typeof(SolidColorBrush))]
  [ValueConversion(typeof(Color), typeof(SolidColorBrush))]
  public class CaretBrushConverter : IValueConverter {

		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="value">The value produced by the binding source.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>A converted value.  If the method returns <b>null</b>, the valid <b>null</b> value is used.</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			Color color = Colors.Transparent;

			if (value is Color) color = (Color)value;
			else if (value is UIColor) color = ((UIColor)value).ToColor();
      else {
        SolidColorBrush solidColorBrush = value as SolidColorBrush;
        if (solidColorBrush != null) color = solidColorBrush.Color;
      }

			if (Colors.Transparent == color) color = SystemColors.WindowColor;

			UIColor uiColor = UIColor.FromColorComplement(color, 255);
      return new SolidColorBrush(uiColor.ToColor());
		}
    
    /// <summary>
    /// Converts a value.
    /// </summary>
    /// <param name="value">The value that is produced by the binding target.</param>
    /// <param name="targetType">The type to convert to.</param>
    /// <param name="parameter">The converter parameter to use.</param>
    /// <param name="culture">The culture to use in the converter.</param>
    /// <returns>A converted value.  If the method returns <b>null</b>, the valid <b>null</b> value is used.</returns>
    /// <exception cref="NotSupportedException" />
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
      throw new NotSupportedException();
    }

  }

}
