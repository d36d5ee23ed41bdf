/*
 * Multi-binding converter whose output depends on a parameter keyword; only "REPO06011" is
 * handled. For that keyword it looks at the first two bound values and returns either a single
 * space or the literal text "{double:-16.0}". Any other parameter gives "Check Parameter", a null
 * values array gives an error string, and ConvertBack returns null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{
    public class CustomIMultiValueConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values != null)
            {
                string tranTpcd;

                string strParam = parameter as string;
                if (strParam != null)
                {
                    switch (strParam)
                    {
                        case "REPO06011":
                            tranTpcd = values[0] != null ? values[0].ToString() : null;
                            // Reads values[1], so at least two bound values are required. The
                            // second must be a boxed Int64; an int or a decimal falls through to "
                            // ".
                            if (!(values[1] is Int64))
                            {
                                return " ";
                            }

                            // An unresolved binding delivers DependencyProperty.UnsetValue, whose
                            // text form is this string, so it is treated like an empty value.
                            if (string.IsNullOrEmpty(tranTpcd) || "{DependencyProperty.UnsetValue}".Equals(tranTpcd))
                            {
                                return " ";
                            }
                            // With values ("T01", 5L) the result is " ". With ("B01", 5L) the code
                            // reaches the final return and gives "{double:-16.0}".
                            if ("T".Equals(tranTpcd.Substring(0, 1)))
                            {
                                return " ";
                            }

                            return "{double:-16.0}";
                    } 
                }
                return "Check Parameter"; 
            }
            else
            {
                return "error : values is null";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
