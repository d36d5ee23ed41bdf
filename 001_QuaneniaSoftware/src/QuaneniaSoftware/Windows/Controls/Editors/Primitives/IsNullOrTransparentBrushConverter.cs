using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Products.Editors;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

/// <summary>
/// Converts a value to whether it is null or a transparent color or brush.
/// </summary>
[ValueConversion(typeof(object), typeof(bool))]
public class IsNullOrTransparentBrushConverter : IValueConverter {

    /// <summary>
    /// Converts the specified value to an object of the specified destination type.
    /// </summary>
    /// <param name="value">A <see cref="Object" /> that represents the value to convert.</param>
    /// <param name="targetType">The <see cref="Type" /> of object that should be provided.</param>
    /// <param name="parameter">An optional parameter that is associated with the conversion.</param>
    /// <param name="culture">An optional <see cref="CultureInfo" /> object that contains the state of the person/culture that will be used for the conversion.</param>
    /// <returns>The converted value.</returns>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        Color targetColor;
        if (value is Color) {
            targetColor = (Color)value;
        } else if (value is UIColor) {
            UIColor uiColor = (UIColor)value;
            targetColor = uiColor.ToColor();
        } else {
            SolidColorBrush brush = value as SolidColorBrush;
            if (brush != null) targetColor = brush.Color;
            else if (value != null) targetColor = Colors.White;
            else return true;
        }
        
        if (targetColor.A == 0) return true;
        return false;
    }
    
    /// <summary>
    /// Converts a value.
    /// </summary>
    /// <param name="value">The value that is produced by the binding target.</param>
    /// <param name="targetType">The type to convert to.</param>
    /// <param name="parameter">The converter parameter to use.</param>
    /// <param name="culture">The culture to use in the converter.</param>
    /// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotSupportedException();
    }
}

}
