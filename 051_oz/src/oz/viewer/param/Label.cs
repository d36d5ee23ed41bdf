/*
 * Defines keys for font, border, fill, text layout and editing options, all under the "memo."
 * prefix despite the class name, so Label.N_CAPTION reads "memo.caption". Border settings come in
 * sets of four, one per side, for line, dash, dash offset and colour. Corner radius has one key
 * per corner.
 */
namespace oz.viewer.param
{
    class Label
    {
        public const string N_FONT_NAME="memo.fontname";
		public const string N_FONT_SIZE="memo.fontsize";
		public const string N_FONT_STYLE="memo.fontstyle";
        /// <summary>
        /// The value "memo.fontstyleex" adds "ex" to the N_FONT_STYLE key, and the two are separate
        /// entries.
        /// </summary>
        public const string N_FONT_EX_STYLE = "memo.fontstyleex";
        public const string N_FONT_COLOR="memo.fontcolor";
		public const string N_BORDER_COLOR="memo.bordercolor";
		public const string N_FILL_COLOR="memo.fillcolor";
		public const string N_LEFT_LINE="memo.leftline";
		public const string N_RIGHT_LINE="memo.rightline";
		public const string N_TOP_LINE="memo.topline";
		public const string N_BOTTOM_LINE="memo.bottomline";

		public const string N_LEFT_LINE_DASH="memo.leftlinedash";
		public const string N_RIGHT_LINE_DASH="memo.rightlinedash";
		public const string N_TOP_LINE_DASH="memo.toplinedash";
		public const string N_BOTTOM_LINE_DASH="memo.bottomlinedash";

		public const string N_LEFT_LINE_DASHOFFSET="memo.leftlinedashoffset";
        public const string N_RIGHT_LINE_DASHOFFSET = "memo.rightlinedashoffset";
        public const string N_TOP_LINE_DASHOFFSET = "memo.toplinedashoffset";
        public const string N_BOTTOM_LINE_DASHOFFSET = "memo.bottomlinedashoffset";

        /// <summary>
        /// These per-side colour keys are distinct from the single N_BORDER_COLOR key,
        /// "memo.bordercolor", above.
        /// </summary>
        public const string N_LEFTBORDER_COLOR="memo.leftbordercolor";
		public const string N_TOPBORDER_COLOR="memo.topbordercolor";
        public const string N_RIGHTBORDER_COLOR = "memo.rightbordercolor";
        public const string N_BOTTOMBORDER_COLOR = "memo.bottombordercolor";

        public const string N_CAPTION="memo.caption";
		public const string N_WORDWRAP="memo.wordwrap";
        public const string N_WORDWRAPTYPE = "memo.wordwraptype";
		public const string N_CLIP="memo.clip";
		public const string N_SPACING="memo.spacing";
		public const string N_WRAPSPACE="memo.wrapspace";
		public const string N_EFFECT="memo.effect";		
		public const string N_STRETCH="memo.stretch";
		public const string N_HSTRETCH="memo.hstretch";
		public const string N_VSTRETCH="memo.vstretch";		
		public const string N_HALIGN="memo.halign";
		public const string N_VALIGN="memo.valign";
		public const string N_TEXTINDENT="memo.textindent";
		public const string N_MOVABLE="memo.movable";
		public const string N_EDITABLE="memo.editable";
		public const string N_CHANGEABLE="memo.changeable";
		public const string N_PRINTABLE="memo.printable";
		/// <summary>
		/// The constant name says exportable, but the value is "memo.exportoption"; a lookup uses
		/// the value.
		/// </summary>
		public const string N_EXPORTABLE="memo.exportoption";
		public const string N_USEGRADIENT="memo.usegradient";
		public const string N_GRADIENTCOLOR="memo.gradientcolor";
		public const string N_GRADIENTTYPE="memo.gradienttype";
		public const string N_TRANSPARENT="memo.transparent";
		public const string N_BACKGROUNDALPHA="memo.backgroundalpha";
		/// <summary>
		/// These four values keep a capital I, as in "memo.leftInternalmargin", so an ordinal match
		/// needs the same casing.
		/// </summary>
		public const string N_LEFTINTERNALMARGIN="memo.leftInternalmargin";
		public const string N_TOPINTERNALMARGIN="memo.topInternalmargin";
		public const string N_RIGHTINTERNALMARGIN="memo.rightInternalmargin";
		public const string N_BOTTOMINTERNALMARGIN="memo.bottomInternalmargin";
		public const string N_FONTSTRETCH="memo.fontstretch";
		/// <summary>
		/// The corner keys put the corner first and use underscores, as in
		/// "memo.topleft_border_radius", unlike the side keys above.
		/// </summary>
		public const string N_TOPLEFTBORDERRADIUS="memo.topleft_border_radius";
		public const string N_TOPRIGHTBORDERRADIUS="memo.topright_border_radius";
		public const string N_BOTTOMRIGHTBORDERRADIUS="memo.bottomright_border_radius";
		public const string N_BOTTOMLEFTBORDERRADIUS="memo.bottomleft_border_radius";
		public const string N_TEXTROTATION="memo.text_rotation";

        /// <summary>
        /// The value is "memo.multiscreen_visible_type", which does not match the constant's
        /// spelling.
        /// </summary>
        public const string N_MULTISCREENVISIBILITY = "memo.multiscreen_visible_type";
    }
}
