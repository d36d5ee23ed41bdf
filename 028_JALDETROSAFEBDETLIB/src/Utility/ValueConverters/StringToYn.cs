/*
 * Converts between numeric flag codes and "Y"/"N" text for WPF bindings, where the parameter picks
 * the code pair: "01" maps 0/1 and "12" maps 1/2.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BDE.TLIB.Utility.ValueConverters
{
	public class StringToYn : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value != null)
			{
				// A parameter or value that is not a string makes these casts throw
				// InvalidCastException.
				if ("01".Equals((string)parameter))
				{
					if ("0".Equals((string)value))
					{
						return "N";
					}
					else if ("1".Equals((string)value))
					{
						return "Y";
					}
				}
				else if ("12".Equals((string)parameter))
				{
					if ("1".Equals((string)value))
					{
						return "N";
					}
					else if ("2".Equals((string)value))
					{
						return "Y";
					}
				}
			}
			// A null value, an unmatched value or an unknown parameter is returned as given, so
			// "3" with parameter "01" stays "3".
			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Maps in the reverse direction of Convert, so "Y" or "N" coming back become
			// the numeric code.
			if (value != null)
			{
				if ("01".Equals((string)parameter))
				{
					if ("N".Equals((string)value))
					{
						return "0";
					}
					else if ("Y".Equals((string)value))
					{
						return "1";
					}
				}
				else if ("12".Equals((string)parameter))
				{
					if ("N".Equals((string)value))
					{
						return "1";
					}
					else if ("Y".Equals((string)value))
					{
						return "2";
					}
				}
			}
			// Unmatched text passes back unchanged, so values neither direction maps survive a
			// round trip.
			return value;
		}
	}
}
