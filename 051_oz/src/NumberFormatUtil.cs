/*
 * Checks whether a string is a number under the locale's thousand and decimal separators, and
 * sorts format-pattern strings into text or number kinds. It also holds small export helpers:
 * escaping, Base64 encoding, ordering cells by position, trimming trailing commas from format
 * codes, and converting column letters to and from numbers. The two separator fields are filled by
 * the static constructor before any static member is used. ISNumber reads them on every call, so
 * changing them at runtime changes its results. ISNumber returns one of the private integer codes
 * below, with zero meaning rejected, and QuickSort reorders its list in place through
 * PositionCompare.
 */
using System;

internal class NumberFormatUtil
{
    public const double UnitScale = 1.27;
    /// <summary>
    /// Evaluates to 1.0 * 720 / 540 = 1.333..., since 3.0 / 3 is the double 1.0 and the rest of the
    /// division is done in double.
    /// </summary>
    public const double DpiScale = 3.0 / 3 * 720 / 540;
    /// <summary>
    /// ISNumber compares each character against the first character of this field, and uses its
    /// position in the input to check digit grouping.
    /// </summary>
    public static String ThousandSeparator;
    public static String DecimalSeparator;

    /// <summary>
    /// Result codes of ISNumber; num_empty (0) means rejected. The others record whether a sign, a
    /// thousand separator or a decimal separator was seen: with ',' and '.', '-1.5' gives num_minus
    /// and '1,234.5' gives date_num_sep.
    /// </summary>
    private const int num_empty = 0;
    private const int plus = 1;
    private const int date_num = 2;
    private const int minus = 3;
    private const int date_num_minus = 4;
    private const int num_0 = 5;
    private const int num = 6;
    private const int date_num_sep = 7;
    private const int num_minus = 8;
    private const int date_num_sep_minus = 9;
    private const int num_0_DOT_EQUALS_0 = 10;

    public static int ISNumber(String str)
    {
        String strTemp = "";

        bool bHasDecimalPointChar = false;
        bool bHasSignChar = false;
        bool bHasDateSeperator = false;

        str = zyuZ.Trim(str);

        strTemp = str;

        if (JavaStringMethods.length(strTemp) == 0)
        {
            return num_empty;
        }
        // Removing every '0' catches all-zero text: '000' returns num_0 and '0.00' leaves only the
        // decimal separator, giving num_0_DOT_EQUALS_0. This runs before the sign is stripped, so
        // '-0' is not caught here.
        strTemp = zyuZ.Replace(strTemp, "0", "");
        if (JavaStringMethods.length(strTemp) == 0)
        {
            return num_0;
        }
        if (JavaStringMethods.equals(strTemp, DecimalSeparator))
        {
            return num_0_DOT_EQUALS_0;
        }
        // Only a leading '-' is stripped; a leading '+' later reaches the final else branch in the
        // loop and returns num_empty.
        strTemp = str;
        if (JavaStringMethods.charAt(strTemp, 0) == '-')
        {
            bHasSignChar = true;
            strTemp = zyuZ.substr(strTemp, 1);
            strTemp = zyuZ.TrimLeft(strTemp);
            if (JavaStringMethods.length(strTemp) == 0)
            {
                return num_empty;
            }
        }

        // A leading zero must be followed by the decimal separator: '0.5' passes, while '012' and
        // the lone '0' left from '-0' return num_empty.
        if (JavaStringMethods.charAt(strTemp, 0) == '0' && (JavaStringMethods.length(strTemp) == 1 || !JavaStringMethods.equals(zyuZ.valueOf(JavaStringMethods.charAt(strTemp, 1)), DecimalSeparator)))
        {
            return num_empty;
        }

        int nPos = 0;
        // IndexOf gives -1 when there is no thousand separator, which passes both tests. A
        // separator at index 0, or past index 3 as in '1234,567', is rejected because the first
        // group holds one to three digits.
        if (strTemp.IndexOf(ThousandSeparator, 0) == 0 || strTemp.IndexOf(ThousandSeparator, 0) > 3)
        {
            return num_empty;
        }
        if (strTemp.IndexOf(ThousandSeparator, 0) > 0 && strTemp.IndexOf(ThousandSeparator, 0) <= 3)
        {
            // nPos starts as the count of digits before the first separator, for example 1 for
            // '1,234'. The loop counts it down per integer digit and requires 0 at each separator
            // and at the decimal point.
            bHasDateSeperator = true;
            nPos = (strTemp.IndexOf(ThousandSeparator, 0));
            String strWork = strTemp;

            int arrSeperator = zyuZ.replaceAll(strWork, ThousandSeparator, ThousandSeparator).Split(JavaStringMethods.charAt(ThousandSeparator, 0)).Length + 1;
            if (arrSeperator == 1)
            {
                int nFindDot = strWork.IndexOf(DecimalSeparator);
                if (nFindDot > 0)
                {
                    strWork = JavaStringMethods.substring(strWork, 0, nFindDot);
                }
                strWork = JavaStringMethods.substring(strWork, nPos + 1, JavaStringMethods.length(strWork));
                if (JavaStringMethods.length(strWork) != 3)
                {
                    return num_empty;
                }
                if (JavaStringMethods.charAt(strWork, 0) < '0' || JavaStringMethods.charAt(strWork, 0) > '9' || JavaStringMethods.charAt(strWork, 1) < '0' || JavaStringMethods.charAt(strWork, 1) > '9' || JavaStringMethods.charAt(strWork, 1) < '0' || JavaStringMethods.charAt(strWork, 1) > '9')
                {
                    return num_empty;
                }
            }
        }
        if (!bHasDateSeperator)
        {
            nPos = 0;
        }
        // Once an exponent has been read, any later decimal or thousand separator returns
        // num_empty.
        bool bEx = false;
        int nLen = JavaStringMethods.length(strTemp);
        char ch;
        for (int i = 0; i < nLen; i++)
        {
            ch = JavaStringMethods.charAt(strTemp, i);
            if (ch >= '0' && ch <= '9')
            {
                // Digits after the decimal point are not grouped, so they leave nPos alone. For
                // '1,234.5': '1' takes nPos from 1 to 0, ',' resets it to 3, '234' brings it back
                // to 0, '.' is accepted at 0, and '5' is skipped.
                if (bHasDateSeperator && !bHasDecimalPointChar)
                {
                    nPos--;
                }
            }
            else if (ch == JavaStringMethods.charAt(DecimalSeparator, 0))
            {
                if (bHasDecimalPointChar || bEx)
                {
                    return num_empty;
                }
                if (bHasDateSeperator)
                {
                    if (nPos != 0)
                    {
                        return num_empty;
                    }
                }
                bHasDecimalPointChar = true;
            }
            else if (ch == JavaStringMethods.charAt(ThousandSeparator, 0))
            {
                if (bHasDecimalPointChar || bEx)
                {
                    return num_empty;
                }
                if (bHasDateSeperator)
                {
                    // A separator is valid only after a full group, when nPos is 0. '12,34' passes
                    // its separator but ends with nPos 1 and is rejected after the loop.
                    if (nPos == 0)
                    {
                        nPos = 3;
                    }
                    else
                    {
                        return num_empty;
                    }
                }
            }
            else if (i != 0 && (ch == 'E' || ch == 'e'))
            {
                if (bEx)
                {
                    return num_empty;
                }
                i++;
                if (i >= JavaStringMethods.length(strTemp))
                {
                    return num_empty;
                }

                ch = JavaStringMethods.charAt(strTemp, i);
                if (ch != '+' && ch != '-' && (ch < '0' || ch > '9'))
                {
                    return num_empty;
                }

                // The value zyuZ._ttof gives for the whole text must lie between 2.229e-308 and
                // 9.99999999999999e+307 for unsigned text. With a leading '-', it must lie between
                // -9.99999999999999e+307 and -2.2251e-308.
                double temp = zyuZ._ttof(str);
                if ((bHasSignChar && (temp <= -2.2251e-308) && (temp >= -9.99999999999999e+307)) || (!bHasSignChar && temp <= 9.99999999999999e+307 && temp >= 2.229e-308))
                {
                    bEx = true;
                }
                else
                {
                    return num_empty;
                }
            }
            else
            {
                return num_empty;
            }
        }

        // Integer digits still owed after the last separator mean the final group had fewer than
        // three digits.
        if (bHasDateSeperator)
        {
            if (nPos > 0)
            {
                return num_empty;
            }
        }

        // With a decimal point, the code is date_num_sep_minus or date_num_sep when a separator
        // was seen, otherwise num_minus or num, chosen by sign. Without one, it is date_num_minus
        // or date_num with a separator, minus for a sign alone, and plus otherwise.
        if (bHasDecimalPointChar)
        {
            if (bHasDateSeperator)
            {
                if (bHasSignChar)
                {
                    return date_num_sep_minus;
                }
            }
            if (bHasDateSeperator && !bHasSignChar)
            {
                return date_num_sep;
            }
            if (!bHasDateSeperator)
            {
                if (bHasSignChar)
                {
                    return num_minus;
                }
            }
            return num;
        }
        if (bHasDateSeperator)
        {
            if (bHasSignChar)
            {
                return date_num_minus;
            }
        }
        if (bHasDateSeperator && !bHasSignChar)
        {
            return date_num;
        }
        if (!bHasDateSeperator)
        {
            if (bHasSignChar)
            {
                return minus;
            }
        }

        return plus;
    }

    /// <summary>
    /// Empty text and 'STRING' are never text. Text means a 'date_' prefix in any case, a 'D_' or
    /// 'd_' prefix, or exactly '@'.
    /// </summary>
    public static Boolean IsTextFormat(String numberPattern)
    {
        if (JavaStringMethods.length(numberPattern) == 0 || JavaStringMethods.equals(numberPattern, "STRING"))
        {
            return false;
        }
        String lCase = numberPattern.ToLower();
        if (lCase.IndexOf("date_") == 0)
        {
            return true;
        }
        if (numberPattern.IndexOf("D_") == 0)
        {
            return true;
        }
        if (numberPattern.IndexOf("d_") == 0)
        {
            return true;
        }
        if (JavaStringMethods.equals(numberPattern, "@"))
        {
            return true;
        }
        return false;
    }
    public static Boolean IsNumberFormat(String numberPattern)
    {
        if (JavaStringMethods.length(numberPattern) == 0 || JavaStringMethods.equals(numberPattern, "STRING"))
        {
            return false;
        }
        String lCase = numberPattern.ToLower();
        if (lCase.IndexOf("date_") == 0)
        {
            return false;
        }
        if (numberPattern.IndexOf("D_") == 0)
        {
            return false;
        }
        if (numberPattern.IndexOf("d_") == 0)
        {
            return false;
        }
        if (numberPattern.IndexOf("@") == 0)
        {
            return false;
        }
        if (numberPattern.IndexOf("ceil_") == 0)
        {
            return false;
        }
        if (numberPattern.IndexOf("floor_") == 0)
        {
            return false;
        }
        if (numberPattern.IndexOf("mask_") == 0)
        {
            return false;
        }
        if (numberPattern.IndexOf("thousand/") == 0)
        {
            return false;
        }
        if (numberPattern.IndexOf("decimal/") == 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Runs once, before the first use of any static member, so both separators are set before
    /// ISNumber reads them.
    /// </summary>
    static NumberFormatUtil()
    {
        String strThousand = LocaleInfoHelper.GetLocaleInfo(LocaleInfoHelper.xMudQ, 15);

        ThousandSeparator = strThousand;

        String strInt = LocaleInfoHelper.GetLocaleInfo(LocaleInfoHelper.xMudQ, 14);

        DecimalSeparator = strInt;
    }

    /// <summary>
    /// The '=' escape runs after OZXmlUtil.convertREF, so every '=' in its output also becomes
    /// '=3D', the quoted-printable form of '='.
    /// </summary>
    public static String convertREF(String s)
    {
        s = OZXmlUtil.convertREF(s);
        s = zyuZ.Replace(s, "=", "=3D");
        return s;
    }

    /// <summary>
    /// Convert.ToBase64String throws ArgumentNullException when b is null.
    /// </summary>
    public static String imgEncCopy(byte[] b)
    {
        return System.Convert.ToBase64String(b);
    }


    /// <summary>
    /// Sorts src from left to right, both bounds inclusive, in ascending PositionCompare order. The
    /// first element is the pivot and leaves a hole. Scanning from the right, the first element
    /// smaller than the pivot fills the hole; scanning from the left, the first element not smaller
    /// fills the new hole, until the scans meet. Elements equal to the pivot end up on its right,
    /// and equal cells may change order.
    /// </summary>
    public static void QuickSort(OZList<ExportSheetCell> src, int left, int right)
    {
        int nOriLeft = left;
        int nOriRight = right;

        if (left >= right)
        {
            return;
        }

        ExportSheetCell temp = src.GetAt(left);
        ExportSheetCell pivot = temp;

        while (left < right)
        {
            while (PositionCompare(src.GetAt(right), pivot) >= 0 && left < right)
            {
                right--;
            }
            if (left != right)
            {
                src.SetAt(left, src.GetAt(right));
                left++;

                while (PositionCompare(src.GetAt(left), pivot) < 0 && left < right)
                {
                    left++;
                }

                if (left != right)
                {
                    src.SetAt(right, src.GetAt(left));
                    right--;
                }

            }
        }

        src.SetAt(left, temp);

        // If no element went left, src[nOriLeft] is the pivot and compares as 0, so that recursion
        // is skipped. If none went right, left equals nOriRight and the call gets an empty range
        // that returns at once.
        if (PositionCompare(src.GetAt(nOriLeft), pivot) < 0)
        {
            QuickSort(src, nOriLeft, left - 1);
        }
        if (PositionCompare(src.GetAt(nOriRight), pivot) >= 0)
        {
            QuickSort(src, left + 1, nOriRight);
        }
    }

    /// <summary>
    /// Orders by xKbbQ first and breaks ties with xJbbQ, returning 1, -1 or 0.
    /// </summary>
    private static int PositionCompare(ExportSheetCell src, ExportSheetCell dest)
    {
        if (src.xKbbQ > dest.xKbbQ)
        {
            return 1;
        }
        if (src.xKbbQ < dest.xKbbQ)
        {
            return -1;
        }
        if (src.xKbbQ == dest.xKbbQ)
        {
            if (src.xJbbQ > dest.xJbbQ)
            {
                return 1;
            }
            if (src.xJbbQ < dest.xJbbQ)
            {
                return -1;
            }
            if (src.xJbbQ == dest.xJbbQ)
            {
                return 0;
            }
        }
        return 0;
    }

    /// <summary>
    /// Drops trailing commas while the character before each is '0', '#' or another comma, or the
    /// string is a lone ','. '#,##0,,' becomes '#,##0', while 'abc,' stays unchanged.
    /// </summary>
    public static String ConvFormatLastComma(String s)
    {
        while (JavaStringMethods.length(s) > 0 && JavaStringMethods.charAt(s, JavaStringMethods.length(s) - 1) == ',' && ((JavaStringMethods.length(s) == 1) || ((JavaStringMethods.charAt(s, JavaStringMethods.length(s) - 2) == '0') || (JavaStringMethods.charAt(s, JavaStringMethods.length(s) - 2) == '#') || (JavaStringMethods.charAt(s, JavaStringMethods.length(s) - 2) == ','))))
        {
            s = JavaStringMethods.substring(s, 0, JavaStringMethods.length(s) - 1);
        }
        return s;
    }

    /// <summary>
    /// Reads one to three letters, in any case, as base 26 with 'A' = 1 and 'Z' = 26: 'AB' gives 2
    /// + 1*26 = 28, and 'ZZZ' gives 18278. Empty text gives 0; longer text or any non-letter gives
    /// -1.
    /// </summary>
    public static int ConvertColNameToColNumber(String strColName)
    {
        int nColumn = 0;
        int nLen = JavaStringMethods.length(strColName);
        if (nLen == 0)
        {
            return 0;
        }
        if (nLen > 3)
        {
            return -1;
        }
        try
        {
            strColName = strColName.ToUpper();
            for (int i = nLen; i > 0; i--)
            {
                char ch = JavaStringMethods.charAt(strColName, i - 1);
                if (ch < 'A' || ch > 'Z')
                {
                    return -1;
                }
                nColumn += (int)((ch - 64) * System.Math.Pow(26, (nLen - i)));
            }
        }
        catch (Exception)
        {
        }
        // If an exception was caught, the sum gathered before it is returned.
        return nColumn;
    }

    /// <summary>
    /// Zero-based: 0 gives the code for 'A' (64+1), and 26 gives a leading 64+1 followed by 65+0.
    /// Values from 27*26 up produce two leading codes from (nTen-1)/26 and (nTen-1)%26.
    /// </summary>
    public static String ConvertColNumberToColName(int nColNumber)
    {
        String strColName = "";
        String strChar = "";

        try
        {
            int nTen = nColNumber / 26;
            int nRemainder = nColNumber % 26;


            if ((nTen > 26))
            {
                strChar = JavaStringMethods.toString(64 + ((nTen - 1) / 26));
                strColName += strChar;
                strChar = JavaStringMethods.toString(65 + ((nTen - 1) % 26));
                strColName += strChar;
            }
            else if ((nTen > 0))
            {
                strChar = JavaStringMethods.toString(64 + nTen);
                strColName += strChar;
            }

            // The remainder code is always appended: 28 gives nTen 1 and remainder 2, so codes 65
            // and then 67. ConvertColNameToColNumber returns 1 for 'A', while this maps 0 to the
            // first code, so the two differ by one.
            strChar = JavaStringMethods.toString(65 + nRemainder);
            strColName += strChar;
        }
        catch (Exception)
        {
            strColName = "";
        }
        return strColName;
    }
}
