/*
 * Static helpers for export: a position comparator for cells, a classifier of number-like strings
 * that uses the current culture's separators, and pass-through calls to OZXmlUtil and zyuZ.
 * ISNumber returns 0 for empty or rejected text and otherwise a code from 1 to 10 that tells which
 * form was accepted.
 */
using System;

internal class zusZ
{
	public const double xHccQ = 1.338;
	public const double xIccQ = 1.338;
	public const int xLMcQ = 125;

	private zusZ()
	{
	}

	/// <summary>
	/// Y座標、X座標の順に位置を比較する。
	/// </summary>
	/// <returns>1:srcが後ろ -1:srcが前 0:同じ位置</returns>
	public static int PositionCompare2(ExportSheetCell src, ExportSheetCell dest)
	{
		// Orders cells by xKbbQ and then by xJbbQ; for example, (xKbbQ 10, xJbbQ 5) against (10,
		// 7) gives -1. A NaN value fails every comparison and falls through to the final 0.
		if (src.xKbbQ > dest.xKbbQ)
		{
			return 1;
		}
		else if (src.xKbbQ < dest.xKbbQ)
		{
			return - 1;
		}
		else if (src.xKbbQ == dest.xKbbQ)
		{
			if (src.xJbbQ > dest.xJbbQ)
			{
				return 1;
			}
			else if (src.xJbbQ < dest.xJbbQ)
			{
				return - 1;
			}
			else if (src.xJbbQ == dest.xJbbQ)
			{
				return 0;
			}
		}
		return 0;
	}
	
	/// <summary>
	/// Both separators are read once when the type is initialised, so a culture change made after
	/// that is not seen.
	/// </summary>
	public static readonly string xJccQ = zyuZ.valueOf(LocaleInfoHelper.getGroupingSeparator(System.Globalization.CultureInfo.CurrentCulture));
	public static readonly string xKccQ = zyuZ.valueOf(LocaleInfoHelper.getDecimalSeparator(System.Globalization.CultureInfo.CurrentCulture));
	
	/// <summary>
	/// Codes: 5 for zeros only, 10 for a decimal separator among zeros only, 1 plain, 2 grouped, 3
	/// negative, 4 negative grouped, 6 decimal, 7 grouped decimal, 8 negative decimal, 9 negative
	/// grouped decimal. For example, with ',' and '.' as separators, "1,234.5" returns 7, "-12"
	/// returns 3 and "000" returns 5.
	/// </summary>
	public static int ISNumber(string str)
	{
		string s = "";
		bool bDot = false, bGroup = false, isNegative = false;
		
		str = str.Trim();
		s = str;
		
		if (JavaStringMethods.length(s) == 0)
			return 0;
		s = s.Replace("0", "");
		if (JavaStringMethods.length(s) == 0)
			return 5;
		if (JavaStringMethods.equals(s, xKccQ))
			return 10;
		
		s = str;//素の入力文字列
		if (JavaStringMethods.charAt(s, 0) == '-')
		{
			isNegative = true;
			s = zyuZ.substr(s, 1);
			s = zyuZ.TrimLeft(s);
			if (JavaStringMethods.length(s) == 0)
				return 0;
		}
		// A leading zero is accepted only when the decimal separator follows it, so "012" gives 0
		// and "0.5" gives 6.
		if (JavaStringMethods.charAt(s, 0) == '0' && !JavaStringMethods.equals(zyuZ.valueOf(JavaStringMethods.charAt(s, 1)), xKccQ))
		{
			return 0;
		}
		
		int integerCount = 0;//次の桁区切りまでの桁数
		// A first group separator at index 0, or after more than three leading digits, rejects the
		// text; for example, "12345,678" gives 0.
		if (s.IndexOf(xJccQ, 0) == 0 || s.IndexOf(xJccQ, 0) > 3)
		{
			return 0;
		}
		if (s.IndexOf(xJccQ, 0) > 0 && s.IndexOf(xJccQ, 0) <= 3)
		{
			bGroup = true;
			integerCount = s.IndexOf(xJccQ, 0);
		}
		if (!bGroup)
			integerCount = 0;
		
		char ch;
		int len = JavaStringMethods.length(s);
		bool EEmarkChecked = false;
		for (int i = 0; i < len; i++)
		{
			ch = JavaStringMethods.charAt(s, i);
			if (ch >= '0' && ch <= '9')
			{
				// integerCount counts down the digits still expected before the next group
				// separator; it must be 0 each time a separator or the decimal point is reached.
				if (bGroup && !bDot)
					integerCount--;
			}
			else if (ch == JavaStringMethods.charAt(xKccQ, 0))
			{
				if (bDot || EEmarkChecked)
					return 0;//'.'は唯一でtrue
				if (bGroup && integerCount != 0)
					return 0;//"1,234,"のような場合False
				bDot = true;
			}
			else if (ch == JavaStringMethods.charAt(xJccQ, 0))
			{
				if (bDot || EEmarkChecked)
					return 0;//','は'.'の前で、唯一でtrue
				if (bGroup)
					if (integerCount == 0)
						integerCount = 3;//最初の","
					else
						return 0;
			}
			else if (i != 0 && ch == 'E' || ch == 'e')
			{
				if (EEmarkChecked)
					return 0;//'E'が1つのみtrue
				if (bGroup && integerCount != 0)
					return 0;
				i++;//Eの次の文字
				if (i >= JavaStringMethods.length(s))
					return 0;//"1.23E"のような場合False
				ch = JavaStringMethods.charAt(s, i);
				if (ch != '+' && ch != '-' && (ch < '0' || ch > '9'))
					return 0;
				// The whole trimmed input is parsed, and the exponent form is accepted only if the
				// value falls inside the magnitude bounds checked on the next line.
				double dd = zyuZ._ttof(str);
				if ((isNegative && dd <= -2.2251E-308 && dd >= -9.99999999999999E+307) || (!isNegative && dd <= 9.99999999999999E+307 && dd >= 2.229E-308))
				{
					//指数表現を数値に含める
					EEmarkChecked = true;
					// The character after the E has already been checked, so the loop's own
					// increment steps past it.
					continue;
				}
				else return 0;
			}
			else
			{
				return 0;
			}
		}
		// Rejects a final digit group that is not complete, such as "1,23".
		if (bGroup && !EEmarkChecked && integerCount != 0)
			return 0;
		//ここまで、数字か. か符号だけ
		if (bDot)
		{
			if (bGroup)
			{
				if (isNegative)
					return 9;
			}
			if (bGroup && !isNegative)
				return 7;
			if (!bGroup)
			{
				if (isNegative)
					return 8;
			}
			return 6;
		}
		if (bGroup)
		{
			if (isNegative)
				return 4;
		}
		if (bGroup && !isNegative)
			return 2;
		if (!bGroup)
		{
			if (isNegative)
				return 3;
		}
		return 1;
	}
	
	/// <summary>
	/// 入力された文字列に含まれる予約語を変換する
	/// </summary>
	public static string convertREF(string s)
	{
		// Passes the string straight to OZXmlUtil.convertREF.
		return OZXmlUtil.convertREF(s);
	}

	public static string imgEncCopy(string orgUrl)
	{
		return zyuZ.imgEncCopy(orgUrl);
	}

	public static string imgEncCopy(byte[] b)
	{
		return zyuZ.imgEncCopy(b);
	}
}
