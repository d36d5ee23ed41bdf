using System;

namespace oz.viewer.param
{
	/// <summary>
	/// opz出力に関するパラメータ
	/// </summary>
	class opz
	{
		/// <summary>
		/// This opz class name is lower case, unlike the other parameter classes.
		/// </summary>
		public const String N_PATH="opz.path";			// 出力先パス
		public const String N_FILENAME="opz.filename";		// 出力ファイル名
	}
}
