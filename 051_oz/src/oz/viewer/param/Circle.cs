/*
 * Names the parameter keys for circle items, each prefixed with "circle.": fill, transparency and
 * border, move and change permissions, tooltip, multi-screen visibility and print and export
 * options.
 */
namespace oz.viewer.param
{
	internal class Circle
	{
		public const string N_FILLCOLOR = "circle.fillcolor";
		public const string N_TRANSPARENT = "circle.transparent";
		public const string N_BORDERCOLOR = "circle.bordercolor";
		public const string N_BORDERTHICKNESS = "circle.borderthickness";
		public const string N_MOVABLE = "circle.movable";
		public const string N_CHANGEABLE = "circle.changeable";
		public const string N_TOOLTIPTEXT = "circle.tooltiptext";
		public const string N_MULTISCREENVISIBILITY = "circle.multiscreen_visible_type";
		public const string N_PRINTABLE = "circle.printable";
		public const string N_EXPORTABLE = "circle.exportoption";
	}
}
