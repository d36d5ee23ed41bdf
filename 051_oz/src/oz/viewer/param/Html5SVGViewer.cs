/*
 * Holds the string keys for HTML5/SVG viewer parameters, each under the "html5svgviewer." prefix;
 * the key for N_EXPORT_ROOT_PATH is "exportpath", without "root".
 */
using System;

namespace oz.viewer.param
{
	/// <summary>
	/// HTML5/SVGビューワに関するパラメータ<br>
	/// 
	/// </summary>
	class Html5SVGViewer
	{
		public const String N_COMMAND="html5svgviewer.command";
		public const String N_ROOT_PATH= "html5svgviewer.rootpath";
		public const String N_DOC_INDEX= "html5svgviewer.docindex";
		public const String N_PAGE_INDEX= "html5svgviewer.pageindex";
		public const String N_EXPORT_ROOT_PATH= "html5svgviewer.exportpath";
	}
}
