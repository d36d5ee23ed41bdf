/*
 * Holds the string keys for rectangle-shape parameters under the "rectangle." prefix, with
 * movable, changeable, tooltip, visibility, print and export keys that mirror the line group.
 */
using System;

namespace oz.viewer.param
{
	class Rectangle
	{
		public const String N_FILLCOLOR= "rectangle.fillcolor";			// 塗りつぶし色
		public const String N_TRANSPARENT= "rectangle.transparent";		// 塗りつぶしの透明度
		public const String N_BORDERCOLOR= "rectangle.bordercolor";		// ボーダーの色
		public const String N_BORDERTHICKNESS= "rectangle.borderthickness";// ボーダーの太さ
		public const String N_ROUNDINGVALUE= "rectangle.roundingvalue";// 四角の角を丸める時の角の半径
		public const String N_MOVABLE= "rectangle.movable";// 四角の移動の可否
		public const String N_CHANGEABLE= "rectangle.changeable";// 描画の変更(サイズ変更)の可否
		public const String N_TOOLTIPTEXT= "rectangle.tooltiptext";// ツールチップの文字
		public const String N_MULTISCREENVISIBILITY= "rectangle.multiscreen_visible_type";// 多画面時の表示状態
		public const String N_PRINTABLE= "rectangle.printable";// プリント制御
		/// <summary>
		/// As with the line keys, N_EXPORTABLE's text is "exportoption" and
		/// N_MULTISCREENVISIBILITY's is "multiscreen_visible_type".
		/// </summary>
		public const String N_EXPORTABLE= "rectangle.exportoption";// エクスポートの制御
	}
}
