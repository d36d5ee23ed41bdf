/*
 * Splits ticker strings of the form content, separator, notice number into their two parts; both
 * helpers return an empty string for empty input.
 */
namespace DraraLio
{
	using System;

	public static class MessageHelper
	{
		public static string GetTickerContent(string data)
		{
			string str = string.Empty;
			if (data != "")
			{
				bool flag1 = data.Contains(GlobalConst.Ticker_Separator);
				if (flag1)
				{
					try
					{
						string str2 = data;
						string[] array = str2.Split(new string[1]
						{
							GlobalConst.Ticker_Separator
						}, StringSplitOptions.None);
						// For "Notice;!)@%;42", Split yields ["Notice", "42"], so this returns
						// "Notice".
						str = array[0];
					}
					catch
					{
					}
				}
				else
				{
					str = data;
			}
			}
			return str;
		}

		public static string GetTickerLinkNoticeNumer(string data)
		{
			string result = string.Empty;
			if (data != "")
			{
				bool flag1 = data.Contains(GlobalConst.Ticker_Separator);
				if (flag1)
				{
					try
					{
						string str = data;
						string[] array = str.Split(new string[1]
						{
							GlobalConst.Ticker_Separator
						}, StringSplitOptions.None);
						// With no text after the separator the result stays empty; any extra
						// separators leave the parts past index 1 ignored.
						if (!string.IsNullOrEmpty(array[1]))
						{
							result = array[1];
					}
				}
					catch
					{
				}
			}
		}
			return result;
		}
	}
}
