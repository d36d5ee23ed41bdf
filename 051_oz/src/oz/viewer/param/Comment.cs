/*
 * Names the parameter keys for the comment tools, each prefixed with "comment.": pen, highlight
 * pen, eraser and selected pen, their thickness, colour and transparency, the comment mode and its
 * hiding, background, clear confirmation, button sets and trigger interval.
 */
namespace oz.viewer.param
{
	internal class Comment
	{
		public const string N_ALL = "comment.all";
		public const string N_CLEAR = "comment.clear";
		public const string N_PEN = "comment.pen";

		// [OZ7-939] magic pen
		//add start
		public const string N_HIGHLIGHTPEN = "comment.highlightpen";
		public const string N_ERASER = "comment.eraser";
		public const string N_SELECTEDPEN = "comment.selectedpen";
		//add end 

		public const string N_PENTHICK = "comment.pen_thick";
		public const string N_PENCOLOR = "comment.pen_color";
		// [OZ7-939] magic pen
		//add start
		public const string N_HIGHLIGHTPENTHICK = "comment.highlightpen_thick";
		public const string N_HIGHLIGHTPENCOLOR = "comment.highlightpen_color";
		public const string N_HIGHLIGHTPENTRANSPARENCY = "comment.highlightpen_transparency";	
		//add end
		public const string N_MODE = "comment.mode";
		public const string N_HIDEATINPUTMODE = "comment.hideatinputmode";
		public const string N_AUTOHIDE = "comment.autohide";
		public const string N_BGCOLOR = "comment.bgcolor";
		public const string N_BGTRANSPARENCY = "comment.bgtransparency";
		public const string N_CONFIRMCLEAR = "comment.confirmclear";
		/// <summary>
		/// The key drops the pen prefix of the constant name: it is "comment.sizebuttons", and
		/// N_PENCOLORBUTTONS is "comment.colorbuttons".
		/// </summary>
		public const string N_PENSIZEBUTTONS = "comment.sizebuttons";
		public const string N_PENCOLORBUTTONS = "comment.colorbuttons";
		public const string N_TRIGGERCOMMANDINTERVAL = "comment.triggercommandinterval";
		/// <summary>
		/// Plural key, separate from the single-colour key N_PENCOLOR.
		/// </summary>
		public const string N_PENCOLORS = "comment.pen_colors";

		// [OZ7-939] magic pen
		public const string N_HIGHLIGHTPENCOLORS = "comment.highlightpen_colors";			//add
	}
}
