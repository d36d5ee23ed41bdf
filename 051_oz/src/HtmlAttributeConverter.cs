/*
 * Converts between the text of HTML-style table attributes and integer codes for colours, lengths
 * and sizes, alignments, rules and frames. Colour names go through a fixed map of sixteen web
 * colours to "#RRGGBB" text, hex pairs become numbers through htoi and go back to text through
 * itoh, and zyuZ packs and unpacks the red, green and blue parts. Most Parse methods have a
 * matching ...2String or ToString method that writes the code back as text, so a value can be read
 * in one form and written out in the other. Every member is static, and the only state they share
 * is the colour map and the hex pattern.
 */
using System.Text.RegularExpressions;
using System;
internal class HtmlAttributeConverter
    {
        /// <summary>
        /// A character's index in this string is its digit value, so itoh always writes lowercase
        /// digits.
        /// </summary>
        private const string HEXES = "0123456789abcdef";
        /// <summary>
        /// Reads the string as base 16: each character's index in HEXES is weighted by 16 to the
        /// power of its place from the right. A character not in HEXES adds nothing but still takes
        /// a place. Example: "1A" becomes "1a", giving 1×16 + 10 = 26.
        /// </summary>
        public static int htoi(string hexCode)
        {
            int result = 0;
            // Lowercased because HEXES holds only lowercase letters.
            string binCode = hexCode.ToLower();
            for (int i = 0; i < JavaStringMethods.length(binCode); ++i)
            {
                for (int j = 0; j < 16; ++j)
                {
                    if (JavaStringMethods.charAt(binCode,i) == JavaStringMethods.charAt(HEXES, j))
                    {
                        result += (int)(Math.Pow(16, JavaStringMethods.length(binCode) - i - 1) * j);
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Two-digit form, used for each colour channel.
        /// </summary>
        private static string itoh(int value)
        {
            return itoh(value, 2);
        }
        /// <summary>
        /// Builds digits from the least significant end by taking value mod 16 and dividing, then
        /// pads with '0' on the left up to minWidth. Example: 10 gives "a" and then "0a"; 0 gives
        /// no digits and pads to "00".
        /// </summary>
        private static string itoh(int value, int minWidth)
        {
            string result = ("");
            for (int v = value; v > 0; v /= 16)
            {
                result = JavaStringMethods.charAt(HEXES, v % 16) + result;
            }

            if (JavaStringMethods.length(result) < minWidth)
            {
                for (int i = JavaStringMethods.length(result); i < minWidth; ++i)
                {
                    result = JavaStringMethods.charAt(HEXES, 0) + result;
                }
            }

            return result;
        }

        /// <summary>
        /// Keys are uppercase names and values are uppercase hex text; both NormalizeColor and
        /// AbstractColor depend on that case.
        /// </summary>
        private static readonly JavaMap<string, string> mapWebColor = CreateWebColorMap();
        /// <summary>
        /// Matches a '#' followed by six hex digits anywhere in the string.
        /// </summary>
        private static readonly Regex hexCode = new Regex("\\#[0-9A-Fa-f]{6}(?=\\s*)");

        private static JavaMap<string, string> CreateWebColorMap()
        {
            JavaMap<string, string> map = new JavaMap<string, string>();
            map.put("BLACK","#000000");
            map.put("GREEN","#008000");
            map.put("SILVER","#C0C0C0");
            map.put("LIME","#00FF00");
            map.put("GRAY","#808080");
            map.put("OLIVE","#808000");
            map.put("WHITE","#FFFFFF");
            map.put("YELLOW","#FFFF00");
            map.put("MAROON","#800000");
            map.put("NAVY","#000080");
            map.put("RED","#FF0000");
            map.put("BLUE","#0000FF");
            map.put("PURPLE","#800080");
            map.put("TEAL","#008080");
            map.put("FUCHSIA","#FF00FF");
            map.put("AQUA","#00FFFF");
            return map;
        }

        /// <summary>
        /// A known name in any case, such as "red", returns the map's hex text "#FF0000"; any other
        /// string comes back as given.
        /// </summary>
        public static string NormalizeColor(string color)
        {
            string upperColor = color.ToUpper();
            if (mapWebColor.containsKey(upperColor))
            {
                return mapWebColor.@get(upperColor);
            }
            return color;
        }

        public static int ParseWebColor(string color)
        {
            int r = 0;
            int g = 0;
            int b = 0;
            // Names become hex first, so "Navy" and "#000080" parse alike.
            string v = NormalizeColor(color);
            if (hexCode.IsMatch(v))
            {
                // Takes characters 1–2, 3–4 and 5–6 as the channels, so the '#' must be the first
                // character. Example: "#C0C0C0" gives 192, 192, 192.
                r = htoi(zyuZ.substr(v, 1, 2));
                g = htoi(zyuZ.substr(v, 3, 2));
                b = htoi(zyuZ.substr(v, 5, 2));
            }
            // A string with no hex match packs as RGB(0, 0, 0).
            return zyuZ.RGB(r, g, b);
        }

        /// <summary>
        /// Reverse lookup of the colour map by value. The input is uppercased so that "#ff0000"
        /// from itoh matches "#FF0000" and returns "RED". With no match the input is returned
        /// unchanged, still lowercase.
        /// </summary>
        private static string AbstractColor(string color)
        {
            string upperColor = color.ToUpper();
            foreach (string key in mapWebColor.Keys)
            {
                if (JavaStringMethods.equals(mapWebColor.@get(key), upperColor))
                {
                    return key;
                }
            }
            return color;
        }

        /// <summary>
        /// Uses the same test ParseWebColor relies on, so false here means ParseWebColor yields
        /// RGB(0, 0, 0).
        /// </summary>
        public static bool IsMatchWebColor(string color)
        {
            string v = NormalizeColor(color);
            if (hexCode.IsMatch(v))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Writes each channel as two lowercase hex digits after '#', then replaces the result with
        /// a colour name when one matches. Example: RGB(0, 128, 0) gives "#008000" and then
        /// "GREEN"; RGB(1, 2, 3) stays "#010203".
        /// </summary>
        public static string ToWebColor(int color)
        {
            string result = "#";
            result += itoh(zyuZ.GetRValue(color));
            result += itoh(zyuZ.GetGValue(color));
            result += itoh(zyuZ.GetBValue(color));
            return AbstractColor(result);
        }

        public static string Float2String(double value)
        {
            // A value less than 0.001 above a whole number prints without a fraction, e.g. 12.0005
            // gives "12"; other values print as doubles.
            if (value - (int)value < 0.001)
            {
                return zyuZ.valueOf((int)value);
            }
            return zyuZ.valueOf(value);
        }

        /// <summary>
        /// The mode codes follow CognitionSizeMode: 2 is a plain length, 3 is a percent and 0 is a
        /// starred value; mode 1 and unknown modes give "". Lengths are multiplied by 4/3 to undo
        /// the 3/4 applied by ParseLength and ParseSize, e.g. 75 becomes "100".
        /// </summary>
        public static string SizeToString(int mode, double size)
        {
            switch (mode)
            {
                case 2:
                    return zyuZ.valueOf((int) Math.Round(size * 4.0/3));
                case 3:
                    return zyuZ.valueOf((int) size) + "%";
                case 0:
                    return zyuZ.valueOf((int) Math.Round(size * 4.0/3)) + "*";
            }
            return "";
        }


        /// <summary>
        /// Inverse of ParseRules; 0, which ParseRules returns for null or an unknown word, writes
        /// "".
        /// </summary>
        public static string TableRules2String(int rules)
        {
            switch (rules)
            {
                case 1:
                    return "none";
                case 2:
                    return "cols";
                case 3:
                    return "rows";
                case 4:
                    return "groups";
                case 5:
                    return "all";
            }
            return "";
        }

        /// <summary>
        /// Inverse of ParseFrame for each named frame; any other code, including the 15790095 that
        /// ParseFrame returns by default, writes "".
        /// </summary>
        public static string TableFrame2String(int frame)
        {
            switch (frame)
            {
                case 0:
                    return "void";
                case 1:
                    return "lhs";
                case 2:
                    return "above";
                case 4:
                    return "rhs";
                case 8:
                    return "below";
                case 5:
                    return "hsides";
                case 10:
                    return "vsides";
                case 15:
                    return "border";
                case 61455:
                    return "box";
            }
            return "";
        }

        /// <summary>
        /// Inverse of ParseHorizontalAlignment; -1, the unrecognised code, writes "".
        /// </summary>
        public static string HA2String(int align)
        {
            switch (align)
            {
                case 1:
                    return "left";
                case 2:
                    return "right";
                case 0:
                    return "center";
                case 4:
                    return "justify";
            }
            return "";
        }

        /// <summary>
        /// Inverse of ParseVerticalAlignment; any other code writes "".
        /// </summary>
        public static string VA2String(int align)
        {
            switch (align)
            {
                case 1:
                    return "top";
                case 0:
                    return "middle";
                case 2:
                    return "bottom";
            }
            return "";
        }

        /// <summary>
        /// Case-insensitive; -1 marks an unrecognised value.
        /// </summary>
        public static int ParseHorizontalAlignment(string str)
        {
            string rule = str.ToLower();
            if (JavaStringMethods.equals(rule, "left"))
            {
                return 1;
            }
            else if (JavaStringMethods.equals(rule, "right"))
            {
                return 2;
            }
            else if (JavaStringMethods.equals(rule, "center"))
            {
                return 0;
            }
            else if (JavaStringMethods.equals(rule, "justify"))
            {
                return 4;
            }
            return -1;
        }

        /// <summary>
        /// Case-insensitive; an unrecognised value returns 0, the same code as "middle".
        /// </summary>
        public static int ParseVerticalAlignment(string str)
        {
            string rule = str.ToLower();
            if (JavaStringMethods.equals(rule, "top"))
            {
                return 1;
            }
            else if (JavaStringMethods.equals(rule, "middle"))
            {
                return 0;
            }
            else if (JavaStringMethods.equals(rule, "bottom"))
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// Case-sensitive, unlike the alignment parsers; null or an unknown word returns 0.
        /// </summary>
        public static int ParseRules(string str)
        {
            if (str != null)
            {
                if (JavaStringMethods.equals(str, "all"))
                {
                    return 5;
                }
                else if (JavaStringMethods.equals(str, "none"))
                {
                    return 1;
                }
                else if (JavaStringMethods.equals(str, "cols"))
                {
                    return 2;
                }
                else if (JavaStringMethods.equals(str, "rows"))
                {
                    return 3;
                }
                else if (JavaStringMethods.equals(str, "groups"))
                {
                    return 4;
                }
            }
            return 0;
        }

        /// <summary>
        /// Case-sensitive; null or an unknown word returns 15790095, the value TableObject starts
        /// its frame with.
        /// </summary>
        public static int ParseFrame(string str)
        {
            if (str != null)
            {
                if (JavaStringMethods.equals(str, "void"))
                {
                    return 0;
                }
                else if (JavaStringMethods.equals(str, "above"))
                {
                    return 2;
                }
                else if (JavaStringMethods.equals(str, "below"))
                {
                    return 8;
                }
                else if (JavaStringMethods.equals(str, "border"))
                {
                    return 15;
                }
                else if (JavaStringMethods.equals(str, "box"))
                {
                    return 61455;
                }
                else if (JavaStringMethods.equals(str, "lhs"))
                {
                    return 1;
                }
                else if (JavaStringMethods.equals(str, "rhs"))
                {
                    return 4;
                }
                else if (JavaStringMethods.equals(str, "hsides"))
                {
                    return 5;
                }
                else if (JavaStringMethods.equals(str, "vsides"))
                {
                    return 10;
                }
            }
            return 15790095;
        }

        /// <summary>
        /// Chooses by the last character: "%" returns the number as it is, "*" scales it by 3/4,
        /// and anything else goes through ParseLength. str must not be empty, because the last
        /// character is read directly. Example: "40*" gives 30.
        /// </summary>
        public static double ParseSize(string str)
        {
            char lastChar = JavaStringMethods.charAt(str, JavaStringMethods.length(str) - 1);
            if (lastChar == '%')
            {
                return zyuZ._ttof(zyuZ.substr(str, 0, JavaStringMethods.length(str) - 1));
            }
            else if (lastChar == '*')
            {
                return zyuZ._ttof(zyuZ.substr(str, 0, JavaStringMethods.length(str) - 1)) * 3.0f / 4;
            }
            return ParseLength(str);
        }

        /// <summary>
        /// Reads the unit from the last two characters in any case: "pt" is kept, "px" is
        /// multiplied by 3/4, "cm" by 72/2.54, and a bare number is treated as pixels. Example:
        /// "2cm" gives 2 × 72 / 2.54 ≈ 56.69, and "12px" gives 9. A string of two characters or
        /// fewer skips the unit checks.
        /// </summary>
        public static double ParseLength(string str)
        {
            string v = str;
            v = v.Trim();
            int value;
            if (v.Length > 2 && zyuZ.CompareNoCase(JavaStringMethods.substring(v, v.Length - 2, v.Length), "pt") == 0) 
            {
                // The number is read through _ttoi into an int before any scaling.
                value = zyuZ._ttoi(JavaStringMethods.substring(v, 0, v.Length - 2));
                return value;
            }
            else if (v.Length > 2 && zyuZ.CompareNoCase(JavaStringMethods.substring(v, v.Length - 2, v.Length), "px") == 0)
            {
                value = zyuZ._ttoi(JavaStringMethods.substring(v, 0, v.Length - 2));
                return value * 3.0/4;
            }
            else if (v.Length > 2 && zyuZ.CompareNoCase(JavaStringMethods.substring(v, v.Length - 2, v.Length), "cm") == 0)
            {
                value = zyuZ._ttoi(JavaStringMethods.substring(v, 0, v.Length - 2));
                return value * 72 / 2.54;
            }
            value = zyuZ._ttoi(v);
            return value * 3.0 / 4;
        }

        /// <summary>
        /// Maps attribute text to the size mode codes that SizeToString and TableObject's wMode and
        /// hMode use: empty gives 1, a trailing "%" gives 3, a trailing "*" gives 0, and anything
        /// else gives 2.
        /// </summary>
        public static int CognitionSizeMode(string str)
        {
            if (JavaStringMethods.equals(str, ""))
            {
                return 1;
            }
            else if (JavaStringMethods.equals(zyuZ.substr(str, JavaStringMethods.length(str) - 1), "%"))
            {
                return 3;
            }
            else if (JavaStringMethods.equals(zyuZ.substr(str, JavaStringMethods.length(str) - 1), "*"))
            {
                return 0;
            }
            return 2;
        }
    }
