/*
 * Names the parameter keys for arrow items: line style, arrow head, whether the item can be moved
 * or changed, its tooltip, multi-screen visibility and print or export options. Every key is
 * prefixed with "arrow.".
 */
namespace oz.viewer.param
{
	internal class Arrow
	{
		public const string N_LINEDASH = "arrow.linedash";
		public const string N_LINETHICKNESS = "arrow.linethickness";
		public const string N_LINETYPE = "arrow.linetype";
		public const string N_LINECOLOR = "arrow.linecolor";
		public const string N_ARROWTYPE = "arrow.arrowtype";
		public const string N_ARROWSIZE = "arrow.arrowsize";
		public const string N_ARROWSHAPE = "arrow.arrowshape";
		public const string N_MOVABLE = "arrow.movable";
		public const string N_CHANGEABLE = "arrow.changeable";
		public const string N_TOOLTIPTEXT = "arrow.tooltiptext";
		public const string N_MULTISCREENVISIBILITY = "arrow.multiscreen_visible_type";
		public const string N_PRINTABLE = "arrow.printable";
		public const string N_EXPORTABLE = "arrow.exportoption";
	}
}
