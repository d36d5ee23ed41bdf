/// <summary>
/// Holds process-wide locale settings fixed once by the static constructor, plus helpers for
/// hexadecimal strings and XML text escaping.
/// </summary>
class OZXmlUtil
{
	public const string xpKbQ = "STRING";

	private const string HexDigits = "0123456789abcdef";

	private static string systemLocale;

	private static string groupSeparator;

	private static string decimalSeparator;

	private static bool isCjkLanguage;

	private OZXmlUtil()
	{
	}

	/// <summary>
	/// Takes the locale from LocaleUtil and flags Korean, Japanese and Chinese cultures as CJK.
	/// Both separators end up fixed at "," and ".".
	/// </summary>
	static OZXmlUtil()
	{
		systemLocale = "";
		groupSeparator = ",";
		decimalSeparator = ".";
		isCjkLanguage = false;

		if (JavaStringMethods.length(systemLocale) < 1)
		{
			systemLocale = LocaleUtil.Xy3bq();
			string lang = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;

			if (JavaStringMethods.equals(lang, "ko") || JavaStringMethods.equals(lang, "ja")
				|| JavaStringMethods.equals(lang, "zh"))
			{
				isCjkLanguage = true;
			}

			// default decimal separator
			groupSeparator = ",";
			decimalSeparator = ".";

		}
	}

	/// <summary>
	/// Builds lowercase hex by prepending each remainder digit, then left-pads with '0' up to
	/// minWidth. Example: 255 with width 4 gives "ff", then "00ff". Zero or negative values produce
	/// no digits, only padding.
	/// </summary>
	public static string _itoh(int value, int minWidth)
	{
		string s = "";
        for (int i = value; i > 0; i /= 16)
        {
            s = JavaStringMethods.charAt(HexDigits, i % 16) + s;
        }

		if (JavaStringMethods.length(s) < minWidth)
		{
			for (int i = JavaStringMethods.length(s); i < minWidth; ++i)
			{
				s = JavaStringMethods.charAt(HexDigits, 0) + s;
			}
		}
		return s;
	}

	/// <summary>
	/// Escapes &amp;, &lt; and &gt; as entities and keeps tab, newline and carriage return. Every
	/// other character below space is dropped.
	/// </summary>
	public static string convertREF(string s)
	{
		TextBuilder pBuf = new TextBuilder();
		int pfnLen = JavaStringMethods.length(s), i;
		char c;
		for (i = 0; i < pfnLen; ++i)
		{
			c = JavaStringMethods.charAt(s, i);
            switch (c)
            {
                case '&':
                    pBuf.write("&amp;");
                    break;
                case '<':
                    pBuf.write("&lt;");
                    break;
                case '>':
                    pBuf.write("&gt;");
                    break;
                case '\t':
                    pBuf.writeChar(c);
                    break;
                case '\n':
                    pBuf.writeChar(c);
                    break;
                case '\r':
                    pBuf.writeChar(c);
                    break;
                default:
                    if (c >= ' ')
                    {
                        pBuf.writeChar(c);
                    }
                    break;
            }
		}
		return pBuf.XJnq();
	}

	public static string XVZq()
	{
		return systemLocale;
	}

	public static bool XXZq()
	{
		return isCjkLanguage;
	}

	public static string XUZq()
	{
		return decimalSeparator;
	}

	public static string XWZq()
	{
		return groupSeparator;
	}

	/// <summary>
	/// Delegates to zyuZ.replaceAll with the same arguments.
	/// </summary>
	public static string replace(string src, string mat, string dst)
	{
        return zyuZ.replaceAll(src, mat, dst);
	}
}
