/*
 * Reformats a string for display according to a parameter keyword. Keywords split account numbers
 * with dashes, split dates and times, or map codes to fixed labels. Non-string values pass through
 * unchanged both ways. An unknown or null keyword returns the text as it is. ConvertBack strips
 * separators only for the account, YYYYMM and HHMMSS keywords.
 */
using System;
using System.Windows.Data;

namespace JALDETRO.SAFE.BCS.TLIB
{   
    public class StringToFromattedStringConverter : IValueConverter
    {
        public static StringToFromattedStringConverter Instance = new StringToFromattedStringConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string && value != null)
            {
                string castValue;

                string runType = parameter as string;
                switch (runType)
                {
                    case "AC":
                        // Existing dashes are removed first, so text that is already formatted is
                        // split again the same way. The last six characters are split into four
                        // and two. For example, "1234567890" becomes "1234-5678-90", and "1234567"
                        // becomes "1-2345-67".
                        castValue = (value as string).Replace("-", "");
                        if (castValue.Length < 7)
                            return string.Empty;
                        return castValue.Substring(0, castValue.Length - 6) + "-" + castValue.Substring(castValue.Length - 6, 4) + "-" + castValue.Substring(castValue.Length - 2, 2);

                    // Produces the same output as "AC".
                    case "AC642":
                        castValue = (value as string).Replace("-", "");
                        if (castValue.Length < 7)
                            return string.Empty;
                        return castValue.Substring(0, castValue.Length - 6) + "-" + castValue.Substring(castValue.Length - 6, 4) + "-" + castValue.Substring(castValue.Length - 2, 2);

                    // The last four characters become the second group. For example, "1234567890"
                    // becomes "123456-7890". Fewer than seven characters after removing dashes
                    // give an empty string.
                    case "AC64":
                        castValue = (value as string).Replace("-", "");
                        if (castValue.Length < 7)
                            return string.Empty;
                        return castValue.Substring(0, castValue.Length - 4) + "-" + castValue.Substring(castValue.Length - 4);

                    case "YYYYMM":
                        castValue = value as String;

                        // Takes the first four characters and the last two. Text shorter than four
                        // characters makes Substring throw ArgumentOutOfRangeException.
                        castValue = castValue.Substring(0, 4) + "-" + castValue.Substring(castValue.Length - 2, 2);

                        return castValue;

                    case "HHMMSS":
                        castValue = value as string;
                        // For example, "093015" becomes "09:30:15". Text shorter than six
                        // characters throws ArgumentOutOfRangeException.
                        castValue = castValue.Substring(0, 2) + ":" + castValue.Substring(2, 2) + ":" + castValue.Substring(4, 2);
                        return castValue;

                    case "FU_CHGTYPE":
                        // Only the exact strings "1" and "2" map to the two labels; any other code
                        // shows "error".
                        if ("1".Equals(value))
                            return "계좌개설";
                        else if ("2".Equals(value))
                            return "계좌폐지";
                        else
                            return "error";

                    case "REPO_APLI_EXPRT_DT":
                        string tempYMD = value as string;

                        // The exact value 99991231 and "0" (after trimming) both become empty.
                        // Other eight-character values become "dddd-dd-dd", and values of any
                        // other length are returned unchanged.
                        if ("99991231".Equals(tempYMD))
                            tempYMD = string.Empty;
                        else
                        {
                            if ("0".Equals(tempYMD.Trim()))
                            {
                                tempYMD = string.Empty;
                            }
                            else if (tempYMD.Length == 8)
                            {
                                tempYMD = tempYMD.Substring(0, 4) + "-" + tempYMD.Substring(tempYMD.Length - 4, 2) + "-" + tempYMD.Substring(tempYMD.Length - 2, 2);
                            }
                        }
                        return tempYMD;

                    case "YYYYMMDD":
                        string castValueTemp = value as string;

                        // Unlike REPO_APLI_EXPRT_DT, any length other than eight gives an empty
                        // string rather than the original text.
                        if (castValueTemp.Length == 8)
                            castValueTemp = castValueTemp.Substring(0, 4) + "-" + castValueTemp.Substring(castValueTemp.Length - 4, 2) + "-" + castValueTemp.Substring(castValueTemp.Length - 2, 2);
                        else
                            castValueTemp = "";

                        return castValueTemp;

                    case "ZeroToNull":
                        string castValueZeroToNull = value as string;

                        // Only the exact text "0" is blanked; "00" or " 0" pass through unchanged.
                        if ("0".Equals(castValueZeroToNull))
                            return "";
                        else
                            return castValueZeroToNull;

                    case "REPO99005V":
                        string castValueREPO99005V = value as string;

                        // Null or empty text gives blank. "08" or "20" gives one fixed label, and
                        // every other code gives the other label.
                        if (string.IsNullOrEmpty(castValueREPO99005V))
                            return "";
                        else if ("08".Equals(castValueREPO99005V) || "20".Equals(castValueREPO99005V))
                            return "처리";
                        else
                            return "미처리";

                    default:
                        // A null parameter also lands here, because parameter as string yields
                        // null and the switch sends it to default.
                        return (string)value;
                }

            }
            else
                return value;
        }

        /// <summary>
        /// Strips dashes or colons for the reversible keywords; for example, "1234-5678-90" returns
        /// "1234567890". Every other keyword returns the displayed text as it is, so a formatted
        /// date goes back with its dashes.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string && value != null)
            {
                string runType = parameter as string;
                switch (runType)
                {
                    case "AC":
                        return (value as string).Replace("-", "");

                    case "AC642":
                        return (value as string).Replace("-", "");

                    case "AC64":
                        return (value as string).Replace("-", "");

                    case "YYYYMM":
                        return (value as string).Replace("-", "");

                    case "HHMMSS":
                        return (value as string).Replace(":", "");

                    default:
                        return (value as string);
                }
            }
            else
                return value;
        }
    }
}
