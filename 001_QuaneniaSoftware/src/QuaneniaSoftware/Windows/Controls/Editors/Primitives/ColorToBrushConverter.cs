namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
    using System;
	using System.Windows.Media;
	using System.Windows.Data;
	using System.Globalization;

    /// <summary>
    /// Represents a converter that converts <see cref="Color"/> to <see cref="Brush" /> and vice versa.
    /// </summary>
	[ValueConversion(typeof(Color), typeof(Brush))]
	public class ColorToBrushConverter : IValueConverter
	{
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// An <see cref="Object"/> representing a converted value of the underlying source value.
        /// </returns>
        /// <remarks>
        /// <see cref="ColorToBrushConverter.Convert"/> accepts an <see cref="Object"/> instance as a Color and returns a
        /// <see cref="Brush"/> for that color. If the value is not a color, null is returned.
        /// </remarks>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture) {
            if (!(value is Color))
                return null;
            return BrushHelper.CreateFrozenBrush((Color)value);
        }
        
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// An <see cref="Object"/> representing a converted value of the underlying source value.
        /// </returns>
        /// <remarks>
        /// <see cref="ColorToBrushConverter.ConvertBack"/> accepts an <see cref="Object"/> instance as a <see cref="Brush"/>-derived
        /// object and returns the color value of that object of type <see cref="Color"/>. If a color cannot be found for the brush,
        /// a transparent color will be returned.
        /// </remarks>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture) {
            Brush brush = value as Brush;
            if (brush != null) {
                Color color;
                if (BrushHelper.TryGetBrushColor(brush, out color))
                    return color;
            }
            return Colors.Transparent;
        }
	}
}
