/*
 * Holds keys for viewer-wide options, nearly all under "global.". N_FORCE_TO_USE_GIVEN_BSA is the
 * exception: its value, "force_to_use_given_bsa", carries no prefix. The O_ values "language" and
 * "resourcefile" equal the text after "global." in N_LANGUAGE and N_RESOURCEFILE.
 */
namespace oz.viewer.param
{
    class Global
    {
		public const string N_LANGUAGE="global.language";
		public const string N_RESOURCEFILE="global.resourcefile";
		public const string N_CONCATPAGE="global.concatpage";
		public const string N_EACHPAGENUMBERATCONCATPAGE="global.eachpagenumberatconcatpage";
		public const string N_STOPCHILDWHENERROR="global.stopchildwhenerror";
		public const string N_SHOWERRONCE="global.showerroronce";
		public const string N_FORCE_TO_USE_GIVEN_BSA="force_to_use_given_bsa";
		public const string N_TIMEZONE="global.timezone";
        /// <summary>
        /// The value is "global.pagesetup_unit", not "global.unit"; a lookup goes by the string.
        /// </summary>
        public const string N_UNIT = "global.pagesetup_unit";

		public const string N_INHERITPARAMETER="global.inheritparameter";
		
		//added for export.ozp
		public const string O_LANGUAGE="language";
		public const string O_RESOURCEFILE="resourcefile";

		public const string N_CONCATTHUMBNAIL="global.concatthumbnail";
		public const string N_CONTINUOUSPAGENUMBER_AT_CONCATTHUMBNAIL="global.continuouspagenumber_at_concatthumbnail";

		public const string N_ABOUT_PRODUCTNAME="global.about_productname";
		public const string N_ABOUT_PRODUCTICON="global.about_producticon";

		public const string N_USE_PREVIEW_PROGRESSBAR="global.use_preview_progressbar";

		/// <summary>
		/// The tail of this value uses underscores, "useeachprintopt_at_concatpage", unlike
		/// N_EACHPAGENUMBERATCONCATPAGE, whose tail has none.
		/// </summary>
		public const string N_USEEACHPRINTOPTATCONCATPAGE="global.useeachprintopt_at_concatpage";
		public const string N_REUSEDATAMODULETYPE="global.reusedatamoduletype";
		public const string N_ADDRESS_UPDATETYPE="global.address_updatetype";
		public const string N_EFORMDATAFILE="global.eformdatafile";
		public const string N_PROCESSORID="global.processorid";
        public const string N_CONCATPREVIEW="global.concatpreview"; //concatpreview mode
    }
}
