using System;
using System.Globalization;
using oz.viewer.error;

namespace oz.viewer.util
{
    /// <summary>
    /// Conversions between parameter text and values: numbers, booleans and "r,g,b" colours.
    /// </summary>
    internal class Convertor
    {
        public static string IntToString(int n)
        {
            return n.ToString(CultureInfo.InvariantCulture);
        }

        public static string IntToString(long n)
        {
            return n.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A length given in document units: written as the nearest whole number.
        /// </summary>
        public static string IntToString(double d)
        {
            return IntToString((long)Math.Round(d, MidpointRounding.AwayFromZero));
        }

        public static string FloatToString(float f)
        {
            return f.ToString(CultureInfo.InvariantCulture);
        }

        public static string FloatToString(double d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads an integer written in decimal, with an optional sign and blanks around it.
        /// Any other text throws OZCException (CONVERTOR_STRTOINT_NULL for null,
        /// CONVERTOR_STRTOINT otherwise).
        /// </summary>
        public static int strToInt(string str)
        {
            if (str == null)
            {
                throw new OZCException(OZCMessage.GetExceptionMsg(OZCMessage.CONVERTOR_STRTOINT_NULL), OZCMessage.CONVERTOR_STRTOINT_NULL, "null");
            }
            int n;
            if (!int.TryParse(str.Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out n))
            {
                throw new OZCException(OZCMessage.GetExceptionMsg(OZCMessage.CONVERTOR_STRTOINT), OZCMessage.CONVERTOR_STRTOINT, str);
            }
            return n;
        }

        /// <summary>
        /// "true" or "false" (any case, blanks around ignored); any other text gives bDefault.
        /// </summary>
        public static bool ToBool(string str, bool bDefault)
        {
            if (str == null)
            {
                return bDefault;
            }
            string s = str.Trim();
            if (string.Compare(s, "true", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            if (string.Compare(s, "false", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return false;
            }
            return bDefault;
        }

        /// <summary>
        /// Classifies the text as a number: 1 an integer, 3 a negative integer, 0 a number with a
        /// decimal part (either sign), -1 not a number.
        /// </summary>
        public static int ISNumber(string str)
        {
            if (str == null)
            {
                return -1;
            }
            string s = str.Trim();
            int i = 0;
            bool minus = false;
            if (i < s.Length && (s[i] == '-' || s[i] == '+'))
            {
                minus = s[i] == '-';
                i++;
            }
            int intDigits = 0;
            while (i < s.Length && char.IsDigit(s[i]))
            {
                i++;
                intDigits++;
            }
            if (i == s.Length)
            {
                if (intDigits == 0)
                {
                    return -1;
                }
                return minus ? 3 : 1;
            }
            if (s[i] != '.')
            {
                return -1;
            }
            i++;
            int decDigits = 0;
            while (i < s.Length && char.IsDigit(s[i]))
            {
                i++;
                decDigits++;
            }
            if (i != s.Length || intDigits + decDigits == 0)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Reads a colour given as "r,g,b" (each 0 to 255) and returns it as RGB(r, g, b), red in
        /// the low byte. nSuccess is 1 when the text is such a colour, else 0 and the result is 0.
        /// </summary>
        public static int GetRGB(string str, out int nSuccess)
        {
            nSuccess = 0;
            if (str == null)
            {
                return 0;
            }
            string[] parts = str.Trim().Split(',');
            if (parts.Length != 3)
            {
                return 0;
            }
            int[] rgb = new int[3];
            for (int i = 0; i < 3; i++)
            {
                if (!int.TryParse(parts[i].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out rgb[i]) || rgb[i] > 255)
                {
                    return 0;
                }
            }
            nSuccess = 1;
            return rgb[0] | (rgb[1] << 8) | (rgb[2] << 16);
        }

        /// <summary>
        /// Drops a trailing unit (such as " mm" or " %") from a coordinate text and trims it.
        /// </summary>
        public static string TrimCoordinateUnitString(string str, string unit)
        {
            if (str == null)
            {
                return "";
            }
            string s = str.Trim();
            string u = unit == null ? "" : unit.Trim();
            if (u.Length > 0 && s.EndsWith(u, StringComparison.OrdinalIgnoreCase))
            {
                s = s.Substring(0, s.Length - u.Length).Trim();
            }
            return s;
        }
    }
}
