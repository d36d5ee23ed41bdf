/*
 * Static helpers for writing PDF content: formatting numbers with at most three decimals into char
 * or byte buffers, escaping name and literal-string characters, combining transformation matrices,
 * ordering rectangle edges, mapping between code pages and charset numbers, and comparing font
 * style bits. The methods share no mutable state, only constant tables, and can be called in any
 * order.
 */
using System;


internal class PdfUtil
{
	/// <summary>
	/// Takes the text after the last dot: "a.b.txt" gives "txt", "name." gives "", and a name
	/// without a dot gives "".
	/// </summary>
	public static string ExtractFileExt(string p_strName)
	{
		// Determine the Extension string
		int i = p_strName.LastIndexOf('.');
		if (i == -1)
		{
			return "";
		}
		string Ext = p_strName.Substring(i + 1);
		return Ext;
	}

	public static string IntToStr(int value)
	{
		return zyuZ.valueOf(value);
	}

	/// <summary>
	/// The 50-char buffer holds the sign, integer digits, point, three decimals and the terminator
	/// written past the returned length.
	/// </summary>
	public static string FormatFloat(double value)
	{
		char[] buffer = new char[50];
		int ret = _optimized_formatFloat(buffer, value, 3);
		return new string(buffer, 0, ret);
	}

	/// <summary>
	/// Indexed by digit position; the last entry, 10^9, is the largest power of ten an int can
	/// hold.
	/// </summary>
	private static readonly int[] POWERS_OF_TEN = new int[] {1, 10, 100, 1000, 10000, 100000, 1000000, 10000000, 100000000, 1000000000};

	public static int FormatFloat(byte[] buffer, double value)
	{
		return _optimized_formatFloat(buffer, value, 3);
	}

	/// <summary>
	/// Returns 0 for zero or negative input, so the formatter adds a lone '0' itself when no
	/// integer digit was written.
	/// </summary>
	private static int countLength(int n)
	{

		int len = 0;
		while (n > 0)
		{
			n /= 10;
			len++;
		}
		return len;
	}

	/// <summary>
	/// Splits n into integer and rounded thousandths. For 3.25, i = 3 and frac = 250, giving
	/// "3.25": the digit loop stops once the remaining digits are zero. For 1.9996, frac rounds to
	/// 1000, which carries into i, giving "2" with no point. For -0.25, the sign is written, then
	/// '0' is added because no integer digits exist, giving "-0.25".
	/// </summary>
	private static int _optimized_formatFloat(char[] buffer, double n, int count)
	{
		int ptr = 0;

		if (n < 0)
		{
			n = System.Math.Abs(n);
			buffer[ptr++] = '-';
		}

		int i = (int)(n);
		int frac = (int)((n - i) * POWERS_OF_TEN[count] + 0.5);

		if (frac >= POWERS_OF_TEN[count])
		{
			i++;
			frac -= POWERS_OF_TEN[count];
		}
		int j;
		for (j = countLength(i) - 1; j >= 0; j--)
		{
			buffer[ptr++] = (char)(i / POWERS_OF_TEN[j] % 10 + '0');
		}

		if (ptr == 0 || (buffer[0] == '-' && ptr == 1))
		{
			buffer[ptr++] = '0';
		}

		if (frac % POWERS_OF_TEN[count] > 0L)
		{
			buffer[ptr++] = '.';

			for (j = count - 1; j >= 0; j--)
			{
				buffer[ptr++] = (char)(frac / POWERS_OF_TEN[j] % 10 + '0');
				if (frac % POWERS_OF_TEN[j] == 0)
				{
					break;
				}
			}
		}

		// The terminator is written at ptr but not counted, so the buffer needs one slot beyond
		// the returned length.
		buffer[ptr] = '\0';
		return ptr;
	}

	/// <summary>
	/// Same algorithm as the char overload, writing ASCII bytes so callers can copy digits straight
	/// into output.
	/// </summary>
	private static int _optimized_formatFloat(byte[] buffer, double n, int count)
	{
		int ptr = 0;

		if (n < 0)
		{
			n = System.Math.Abs(n);
			buffer[ptr++] = (byte)'-';
		}

		int i = (int)(n);
		int frac = (int)((n - i) * POWERS_OF_TEN[count] + 0.5);

		if (frac >= POWERS_OF_TEN[count])
		{
			i++;
			frac -= POWERS_OF_TEN[count];
		}
		int j;
		for (j = countLength(i) - 1; j >= 0; j--)
		{
			buffer[ptr++] = (byte)(i / POWERS_OF_TEN[j] % 10 + '0');
		}

		if (ptr == 0 || (buffer[0] == '-' && ptr == 1))
		{
			buffer[ptr++] = (byte)'0';
		}

		if (frac % POWERS_OF_TEN[count] > 0L)
		{
			buffer[ptr++] = (byte)'.';

			for (j = count - 1; j >= 0; j--)
			{
				buffer[ptr++] = (byte)(frac / POWERS_OF_TEN[j] % 10 + '0');
				if (frac % POWERS_OF_TEN[j] == 0)
				{
					break;
				}
			}
		}

		buffer[ptr] = (byte)'\0';
		return ptr;
	}

	/// <summary>
	/// Replaces p_T with the row-vector affine product S × T of the six fields. The copy is needed
	/// because later lines read T's old values after earlier lines have overwritten p_T. The
	/// translation terms add T's own translation after transforming S's through T.
	/// </summary>
	public static void MultiplyCTM(PdfMatrix p_T, PdfMatrix p_S)
	{
		PdfMatrix TX = new PdfMatrix();

		// First, we assign the current CTM to a
		// temp variable
		TX.xYbQ = p_T.xYbQ;
		TX.xZbQ = p_T.xZbQ;
		TX.x7bQ = p_T.x7bQ;
		TX.xxrQ = p_T.xxrQ;
		TX.xT3Q = p_T.xT3Q;
		TX.xU3Q = p_T.xU3Q;

		p_T.xYbQ = p_S.xYbQ * TX.xYbQ + p_S.xZbQ * TX.x7bQ;
		p_T.xZbQ = p_S.xYbQ * TX.xZbQ + p_S.xZbQ * TX.xxrQ;
		p_T.x7bQ = p_S.x7bQ * TX.xYbQ + p_S.xxrQ * TX.x7bQ;
		p_T.xxrQ = p_S.x7bQ * TX.xZbQ + p_S.xxrQ * TX.xxrQ;

		p_T.xT3Q = p_S.xT3Q * TX.xYbQ + p_S.xU3Q * TX.x7bQ + TX.xT3Q;
		p_T.xU3Q = p_S.xT3Q * TX.xZbQ + p_S.xU3Q * TX.xxrQ + TX.xU3Q;
	}

	/// <summary>
	/// Each listed delimiter, space, '%' and '#' becomes '#' plus two uppercase hex digits, so ' '
	/// becomes "#20" and '#' becomes "#23". '#' must be escaped too, as it starts every escape.
	/// </summary>
	public static string EscapeNameObject(string fontName)
	{
		string newEscapedFontName = "";
		int len = JavaStringMethods.length(fontName);
		try
		{
			for (int i = 0; i < len; i++)
			{
				char ch = JavaStringMethods.charAt(fontName, i);
				if (ch == '(' || ch == ')' || ch == '<' || ch == '>' || ch == '[' || ch == ']' || ch == '{' || ch == '}' || ch == '/' || ch == '%' || ch == ' ' || ch == '#')
				{
					newEscapedFontName += "#";
					newEscapedFontName += JavaStringMethods.charAt(HEX_DIGITS, ch >> 4);
					newEscapedFontName += JavaStringMethods.charAt(HEX_DIGITS, ch & 0x0f);
				}
				else
				{
					newEscapedFontName += ch;
				}
			}
		}
		catch (Exception)
		{
		}
		return newEscapedFontName;
	}

	public const string HEX_DIGITS = "0123456789ABCDEF";

	/// <summary>
	/// Backslash-escapes parentheses, backslash and carriage return for a literal string, so "a(b)"
	/// becomes "a\(b\)". Line feeds and other characters pass through unchanged.
	/// </summary>
	public static string EscapeSpecialChar(string p_strTextStr)
	{
		string OutputStr = "";
		for (int i = 0; i < JavaStringMethods.length(p_strTextStr); i++)
		{
			switch (JavaStringMethods.charAt(p_strTextStr, i))
			{
				case '(':
					OutputStr += "\\(";
					break;
				case ')':
					OutputStr += "\\)";
					break;
				case '\\':
					OutputStr += "\\\\";
					break;
				case '\r':
					OutputStr += "\\r";
					break;
				default:
					OutputStr += JavaStringMethods.charAt(p_strTextStr, i);
					break;
			}
		}
		return OutputStr;
	}

	/// <summary>
	/// Each pair is a backslash followed by the escaped character; carriage return is written as
	/// backslash and 'r'.
	/// </summary>
	private static readonly byte[] ESCAPED_LEFT_PAREN = new byte[] {0x5C, 0x28};
	private static readonly byte[] ESCAPED_RIGHT_PAREN = new byte[] {0x5C, 0x29};
	private static readonly byte[] ESCAPED_BACKSLASH = new byte[] {0x5C, 0x5C};
	private static readonly byte[] ESCAPED_CR = new byte[] {0x5C, 0x72};

	/// <summary>
	/// Byte form of EscapeSpecialChar; it returns null only if the byte stream throws an
	/// IOException.
	/// </summary>
	public static byte[] EscapeSpecialChar2(byte[] p_strTextStr)
	{
		try
		{
			java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();
			for (int i = 0; i < p_strTextStr.Length; i++)
			{
				switch (p_strTextStr[i])
				{
					case 0x28: // '('
						output.write(ESCAPED_LEFT_PAREN);
						break;
					case 0x29: // ')'
						output.write(ESCAPED_RIGHT_PAREN);
						break;
					case 0x5C: // '\\'
						output.write(ESCAPED_BACKSLASH);
						break;
					case 0x0D: // '\r'
						output.write(ESCAPED_CR);
						break;
					default:
						output.write(p_strTextStr[i]);
						break;
				}
			}
			return output.toByteArray();
		}
		catch (java.io.IOException)
		{
			return null;
		}
	}

	/// <summary>
	/// Swaps values in place so xCibQ ends up no greater than xDibQ and xEibQ no greater than
	/// xFibQ.
	/// </summary>
	public static void NormalizeRect(IntRect p_Rect)
	{
		int temp;

		if (p_Rect.xCibQ > p_Rect.xDibQ)
		{
			temp = p_Rect.xCibQ;
			p_Rect.xCibQ = p_Rect.xDibQ;
			p_Rect.xDibQ = temp;
		}
		if (p_Rect.xEibQ > p_Rect.xFibQ)
		{
			temp = p_Rect.xEibQ;
			p_Rect.xEibQ = p_Rect.xFibQ;
			p_Rect.xFibQ = temp;
		}
	}

	/// <summary>
	/// Left-pads with zeros up to len: (7, 3) gives "007", and (1234, 2) stays "1234".
	/// </summary>
	public static string IntToStrWithZero(int n, int len)
	{
		string str = zyuZ.valueOf(n);
		while (JavaStringMethods.length(str) < len)
		{
			str = "0" + str;
		}
		return str;
	}


	/// <summary>
	/// Only code page 1 and four others are recognised; every other code page yields charset 1.
	/// </summary>
	public static int GetCharSetFromCodePage(int nCodePage)
	{
		int nCharSet = 0;

		switch (nCodePage)
		{
			case 1:
				nCharSet = 255; //OEM_CHARSET;
				break;

			case 932:
				nCharSet = 128;
				break;

			case 950:
				nCharSet = 136;
				break;

			case 936:
				nCharSet = 134;
				break;

			case 949:
				nCharSet = 129;
				break;

			default:
				nCharSet = 1; //DEFAULT_CHARSET;
				break;
		}
		return nCharSet;
	}

	/// <summary>
	/// Not a full inverse of GetCharSetFromCodePage: charset 1 falls to the default and yields
	/// 1252, not 1.
	/// </summary>
	public static int GetCodePageFromCharSet(int nCharSet)
	{
		int nCodePage = 0;
		switch (nCharSet)
		{
			default:
				nCodePage = 1252;
				break;

			case 255: //OEM_CHARSET:
				nCodePage = 1;
				break;

			case 128://SHIFTJIS_CHARSET:
				nCodePage = 932;
				break;

			case 136://CHINESEBIG5_CHARSET:
				nCodePage = 950;
				break;

			case 134://GB2312_CHARSET:
				nCodePage = 936;
				break;

			case 129://HANGEUL_CHARSET:
				nCodePage = 949;
				break;

			case 238://EASTEUROPE_CHARSET:
				nCodePage = 1250;
				break;

			case 204://RUSSIAN_CHARSET:
				nCodePage = 1251;
				break;

			case 161://GREEK_CHARSET:
				nCodePage = 1253;
				break;

			case 162://TURKISH_CHARSET:
				nCodePage = 1254;
				break;

			case 177://HEBREW_CHARSET:
				nCodePage = 1255;
				break;

			case 178://ARABIC_CHARSET:
				nCodePage = 1256;
				break;

			case 186://BALTIC_CHARSET:
				nCodePage = 1257;
				break;

			case 163://VIETNAMESE_CHARSET:
				nCodePage = 1258;
				break;

			case 222://THAI_CHARSET:
				nCodePage = 874;
				break;
		}
		return nCodePage;
	}

	/// <summary>
	/// If the big-endian UTF-16 conversion throws, it falls back to the multibyte conversion.
	/// </summary>
	public static byte[] ToUnicode(string name)
	{
		byte[] data = null;
		try
		{
			data = JavaStringMethods.getBytes(name, "UnicodeBig");
		}
		catch (Exception)
		{
			data = zyuZ.StringToMBString(name);
		}
		return data;
	}

	/// <summary>
	/// Styles match when bit 0 and bit 1 agree. Otherwise, with an embedded font and
	/// bTryBoldItalic, bits of b the font cannot supply are dropped before comparing: a = 0 and b =
	/// 1 match when XfXbq returns false.
	/// </summary>
	public static bool CompareFontStyles(int a, int b, bool bTryBoldItalic, EmbeddedFontFamily p_embedFont)
	{
		if ((a & 0x01) == (b & 0x01) && (a & 0x02) == (b & 0x02))
		{
			return true;
		}
		if (p_embedFont != null)
		{
			if (bTryBoldItalic)
			{
				bool bBold = ((b & 0x01) != 0);
				if (bBold && !p_embedFont.XfXbq())
				{
					bBold = false;
				}
				bool bItalic = ((b & 0x02) != 0);
				if (bItalic && !p_embedFont.XhXbq())
				{
					bItalic = false;
				}
				if (((a & 0x01) != 0) == bBold && ((a & 0x02) != 0) == bItalic)
				{
					return true;
				}
			}
		}
		return false;
	}
}
