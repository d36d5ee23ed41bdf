// Stand-in for the QuaneniaSoftware.Windows.Data part of the vendor's shared WPF framework
// (QuaneniaSoftware.Shared.Wpf30): range and validation helpers and the flag converter the editors in 001 use.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace QuaneniaSoftware.Windows.Data
{
    /// <summary>Numeric helpers.</summary>
    public static class MathHelper
    {
        /// <summary>Returns the value limited to the range from <paramref name="minimum"/> to <paramref name="maximum"/>.</summary>
        public static int Range(int value, int minimum, int maximum)
        {
            return Math.Max(minimum, Math.Min(value, maximum));
        }

        /// <summary>Returns the value limited to the range from <paramref name="minimum"/> to <paramref name="maximum"/>.</summary>
        public static double Range(double value, double minimum, double maximum)
        {
            return Math.Max(minimum, Math.Min(value, maximum));
        }
    }

    /// <summary>Value checks for dependency property validation callbacks.</summary>
    public static class ValidationHelper
    {
        /// <summary>Returns whether the value is a <see cref="double"/> from <paramref name="minimum"/> to <paramref name="maximum"/>.</summary>
        public static bool ValidateDoubleIsBetweenInclusive(object value, double minimum, double maximum)
        {
            return (value is double) && ((double)value >= minimum) && ((double)value <= maximum);
        }

        /// <summary>Returns whether the value is a <see cref="double"/> of zero or more.</summary>
        public static bool ValidateDoubleIsPositive(object value)
        {
            return (value is double) && ((double)value >= 0.0);
        }

        /// <summary>Returns whether the value is a <see cref="double"/> of zero or more, or NaN.</summary>
        public static bool ValidateDoubleIsPositiveOrNaN(object value)
        {
            return (value is double) && (double.IsNaN((double)value) || ((double)value >= 0.0));
        }

        /// <summary>Returns whether the value is an <see cref="int"/> from <paramref name="minimum"/> to <paramref name="maximum"/>.</summary>
        public static bool ValidateInt32IsBetweenInclusive(object value, int minimum, int maximum)
        {
            return (value is int) && ((int)value >= minimum) && ((int)value <= maximum);
        }

        /// <summary>Returns whether the value is an <see cref="int"/> of at least <paramref name="minimum"/>.</summary>
        public static bool ValidateInt32IsGreaterThanOrEqual(object value, int minimum)
        {
            return (value is int) && ((int)value >= minimum);
        }

        /// <summary>Returns whether the value is an <see cref="int"/> of zero or more.</summary>
        public static bool ValidateInt32IsPositive(object value)
        {
            return (value is int) && ((int)value >= 0);
        }
    }

    /// <summary>Converts a flags enumeration value to whether the flag given as the converter parameter is set in it.</summary>
    [ValueConversion(typeof(Enum), typeof(bool))]
    public class IsEnumFlagSetConverter : IValueConverter
    {
        private static IsEnumFlagSetConverter instance;

        /// <summary>Gets the shared instance.</summary>
        public static IsEnumFlagSetConverter Instance
        {
            get { return instance ?? (instance = new IsEnumFlagSetConverter()); }
        }

        /// <summary>Returns <c>true</c> when every bit of the parameter flag is set in the value; without two enumeration values, no value.</summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is Enum) || !(parameter is Enum))
                return DependencyProperty.UnsetValue;
            ulong flags = ToBits((Enum)value);
            ulong flag = ToBits((Enum)parameter);
            return (flags & flag) == flag;
        }

        private static ulong ToBits(Enum value)
        {
            TypeCode typeCode = value.GetTypeCode();
            if ((typeCode == TypeCode.UInt64) || (typeCode == TypeCode.UInt32) || (typeCode == TypeCode.UInt16) || (typeCode == TypeCode.Byte))
                return System.Convert.ToUInt64(value, CultureInfo.InvariantCulture);
            return unchecked((ulong)System.Convert.ToInt64(value, CultureInfo.InvariantCulture));
        }

        /// <summary>Not supported.</summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
