/*
 * Holds the "gif." keys for GIF image output: path, file name, zoom and comment saving.
 */
using System;

namespace oz.viewer.param
{
	/// <summary>
	/// 画像出力(gif)に関するパラメータ
	/// </summary>
	class Gif
	{
		public const String N_PATH="gif.path";
		public const String N_FILENAME="gif.filename";
		public const String N_ZOOM="gif.zoom";
		public const String N_SAVECOMMENT="gif.savecomment";
	}
}
