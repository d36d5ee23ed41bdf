/*
 * Holds the string keys for line-shape parameters, each prefixed with "line."; the constants carry
 * no behaviour.
 */
using System;

namespace oz.viewer.param
{
	class Line
	{
		public const String N_LINEDASH= "line.linedash";			// 線の線種
		public const String N_LINETHICKNESS= "line.linethickness";			// 線の太さ
		public const String N_LINETYPE= "line.linetype";					// 線の種類
		public const String N_LINECOLOR= "line.linecolor";				// 線の色
		public const String N_MOVABLE= "line.movable";					// 線の移動の可否
		public const String N_CHANGEABLE= "line.changeable";				// 描画の変更(サイズ変更)の可否
		public const String N_TOOLTIPTEXT= "line.tooltiptext";			// ツールチップの文字
		public const String N_DASHTYPE= "line.dashtype";					// 線の属性
		/// <summary>
		/// The key text is "multiscreen_visible_type", not the constant name, so lookups must use
		/// the value.
		/// </summary>
		public const String N_MULTISCREENVISIBILITY= "line.multiscreen_visible_type";// 多画面時の表示状態
		public const String N_PRINTABLE= "line.printable";								// プリント制御
		/// <summary>
		/// N_EXPORTABLE maps to the key "line.exportoption".
		/// </summary>
		public const String N_EXPORTABLE= "line.exportoption";						// エクスポートの制御
	}
}
