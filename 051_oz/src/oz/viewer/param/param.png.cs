using System;

namespace oz.viewer.param
{
	/// <summary>
	/// png出力に関するパラメータ<br>
	/// 
	/// </summary>
	class Png
	{
		public const String N_PATH = "png.path";	// png出力時の出力先パス
		public const String N_FILENAME= "png.filename";	// png出力時の出力先ファイル名
		public const String N_ZOOM= "png.zoom"; // png出力時の表示倍率
		/// <summary>
		/// The value is only the key; the format of the comment output option is set elsewhere.
		/// </summary>
		public const String N_SAVECOMMENT= "png.savecomment";//  コメントの出力方式を指定します
	}
}
