/*
 * WPF converter that reformats a digit string by a code given as the parameter: account numbers
 * with dashes, year-month, time, date, and "0" shown as a blank. ConvertBack strips the dashes or
 * colons again for the account, year-month and time codes. Any other code, and any non-string
 * value, passes through unchanged.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCW.TLIB
{
    public class StringToFromattedStringConverter : IValueConverter
    {
        public static StringToFromattedStringConverter Instance = new StringToFromattedStringConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Non-string values, null included, are returned as they came.
            if (value is string && value != null)
            {

                switch (parameter as string)
                {
                    case "AC":
                        // Existing dashes are removed first, and fewer than 7 digits gives "". The
                        // last six digits are split 4 + 2 and the rest goes in front, so
                        // "12345678901" becomes "12345-6789-01".
                        string strAcBr = (value as string).Replace(@"-", @"");
                        if (strAcBr.Length < 7) return string.Empty;
                        return strAcBr.Substring(0, strAcBr.Length - 6) + "-" + strAcBr.Substring(strAcBr.Length - 6, 4) + "-" + strAcBr.Substring(strAcBr.Length - 2, 2);
                    // Gives the same layout as AC.
                    case "AC642":
                        string strAcBr64_2 = (value as string).Replace(@"-", @"");
                        if (strAcBr64_2.Length < 7) return string.Empty;
                        return strAcBr64_2.Substring(0, strAcBr64_2.Length - 6) + "-" + strAcBr64_2.Substring(strAcBr64_2.Length - 6, 4) + "-" + strAcBr64_2.Substring(strAcBr64_2.Length - 2, 2);
                    // The last four digits are split off and the rest goes in front, so "12345678"
                    // becomes "1234-5678".
                    case "AC64":
                        string strAcBr64 = (value as string).Replace(@"-", @"");
                        if (strAcBr64.Length < 7) return string.Empty;
                        return strAcBr64.Substring(0, strAcBr64.Length - 4) + "-" + strAcBr64.Substring(strAcBr64.Length - 4);
                    // Joins the first four and the last two characters, so input shorter than four
                    // characters makes Substring throw.
                    case "YYYYMM":
                        string origin = (value as string);
                        origin = origin.Substring(0, 4) + "-" + origin.Substring(origin.Length - 2, 2);
                        return origin;
                    // Needs at least six characters; "hhmmss" becomes "hh:mm:ss".
                    case "HHMMSS":
                        string originHHMMSS = (value as string);
                        originHHMMSS =  originHHMMSS.Substring(0, 2) + ":" + originHHMMSS.Substring(2, 2) + ":" +  originHHMMSS.Substring(4, 2);
                        return originHHMMSS;
                    // Only text of exactly eight characters is split as yyyy-MM-dd; any other
                    // length gives "".
                    case "YYYYMMDD":
                        string originDay = (value as string);
                        originDay = originDay.Length == 8
                                           ? originDay.Substring(0, 4) + "-" +
                                             originDay.Substring(originDay.Length - 4, 2) + "-" +
                                             originDay.Substring(originDay.Length - 2, 2)
                                           : "";
                        return originDay;
                    // Only the exact text "0" becomes blank; "00" or " 0" stay as they are.
                    case "ZeroToNull":
                        string originDay1 = (value as string);
                        return "0".Equals(originDay1) ? "" : originDay1;
                    default:
                        return (string)value;
                }
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string && value != null)
            {
                // YYYYMMDD and ZeroToNull have no case here, so their text is returned unchanged,
                // dashes included.
                string returnStr = parameter as string;
                if (returnStr != null)
                    switch (returnStr)
                    {
                        case "AC":
                            return (value as string).Replace(@"-", @"");
                        case "AC642":
                            return (value as string).Replace(@"-", @"");
                        case "AC64":
                            return (value as string).Replace(@"-", @"");
                        case "YYYYMM":
                            return (value as string).Replace(@"-", @"");
                        case "HHMMSS":
                            return (value as string).Replace(@":", @"");
                    }
                return (string)value;
            }
            return value;
        }
    }
}
