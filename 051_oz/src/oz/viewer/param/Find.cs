/*
 * Holds the string keys under the "find." prefix for search options such as direction and case
 * matching.
 */
using System;

namespace oz.viewer.param
{
	class Find
	{
		public const String N_WHAT = "find.what";	// 検索対象の文字列
		public const String N_DIRECTION = "find.direction";
		public const String N_MATCHWHOLEWORD = "find.matchwholeword";// 検索対象文字列と単語が完全に一致する場合のみ検索を行うか
		public const String N_MATCHCASE = "find.matchcase";// 検索時に大文字と小文字を区別するか
	}
}
