/*
 * Derives a font family name and locale strings from the current culture, and builds a CultureInfo
 * from an underscore-joined name.
 */
using System;
using System.Globalization;
internal static class LocaleUtil
{
    public static string Xy3bq()
    {
        // The current culture's two-letter language is checked against ko, ja, zh and tw in that
        // order, and the first match returns a fixed font family name; any other language gets the
        // default.
        if (JavaStringMethods.equalsIgnoreCase((CultureInfo.CurrentCulture).TwoLetterISOLanguageName, "ko"))
        {
            return "굴림";
        }
        if (JavaStringMethods.equalsIgnoreCase((CultureInfo.CurrentCulture).TwoLetterISOLanguageName, "ja"))
        {
            return "ＭＳ 明朝";
        }
        if (JavaStringMethods.equalsIgnoreCase((CultureInfo.CurrentCulture).TwoLetterISOLanguageName, "zh"))
        {
            return "SimSun";
        }
        if (JavaStringMethods.equalsIgnoreCase((CultureInfo.CurrentCulture).TwoLetterISOLanguageName, "tw"))
        {
            return "MingLiU";
        }
        return "Arial";
    }

    public static string XA3bq()
    {
        // Joins language and region; for example, the culture "ko-KR" gives "ko_kr".
        return Xz3bq() + "_" + Xx3bq();
    }

    public static string Xx3bq()
    {
        // Takes the region part of a culture name such as "ko-KR", giving "kr"; a name with no
        // region part gives an empty string.
        string[] parts = CultureInfo.CurrentCulture.Name.Split(new char[] { '-' });
        // The loop starts at 1 to skip the language. For example, "zh-Hans-CN" skips "Hans" and
        // gives "cn", and "es-419" gives "419".
        for (int i = 1; i < parts.Length; i++)
        {
            if (parts[i].Length == 2 || (parts[i].Length == 3 && char.IsDigit(parts[i][0])))
            {
                return parts[i].ToLower();
            }
        }
        return "";
    }
    public static string Xz3bq()
    {
        return CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
    }

    public static CultureInfo getLocale(string strLanguage)
    {
        int index = 0;
        // For example, "ko_kr" becomes "ko-KR"; text without an underscore goes to CultureInfo
        // unchanged.
        if ((index = strLanguage.IndexOf("_")) != -1)
        {
            String strCountry = JavaStringMethods.substring(strLanguage, 0, index);
            String strSubCountry = strLanguage.Substring(index + 1);
            return new CultureInfo(strCountry.ToLower() + "-" + strSubCountry.ToUpper());
        }
        else
        {
            return new CultureInfo(strLanguage);
        }
    }
}
