/*
 * Lists the keys for spreadsheet export options: N_ constants carry the "excel." prefix and O_
 * constants hold bare names. Most O_ values are "x" plus the text after "excel." in an N_ value,
 * so O_XOUTDIR "xoutdir" pairs with N_OUTDIR "excel.outdir". O_LOCKEXCELOPT, "lockexcelopt",
 * breaks that pattern, since N_LOCKEXCELOPT is "excel.lockopt". All members are const and are read
 * through the class name.
 */
namespace oz.viewer.param
{
    class Excel
    {
        public const string N_ARRANGESTYLE="excel.arrangestyle";
		public const string N_EXCEPTFIRSTPAGE="excel.exceptfirstpage";
		public const string N_SAVETOINTEGER="excel.savetointeger";
		public const string N_OUTDIR="excel.outdir";

		//added for export.ozp
		public const string O_XARRANGESTYLE="xarrangestyle";
		public const string O_XEXCEPTFIRSTPAGE="xexceptfirstpage";
		public const string O_XOUTDIR="xoutdir";

        public const string N_LOCKEXCELOPT="excel.lockopt";
        public const string N_MATCHMODE = "excel.matchmode";
        public const string N_MATCHSUBMODE = "excel.matchsubmode";
        /// <summary>
        /// This value differs from N_REMOVERANGES, "excel.removeranges", only by the trailing "s";
        /// the strings are distinct, so each names its own setting.
        /// </summary>
        public const string N_REMOVERANGE="excel.removerange";

        public const string N_SAVEFONT="excel.savefont";
		public const string N_SAVEFONTSIZE="excel.savefontsize";
        
        public const string O_LOCKEXCELOPT="lockexcelopt";
        public const string O_XMATCHMODE = "xmatchmode";
        public const string O_XMATCHSUBMODE = "xmatchsubmode";
        public const string O_XREMOVERANGE = "xremoverange";

        public const string N_NUMBERFORMAT = "excel.numberformat";
        public const string N_REMOVEOPTION = "excel.removeoption";
        public const string N_REMOVEBLANK = "excel.removeblank";

        public const string N_PATH="excel.path";
		public const string N_FILENAME="excel.filename";
		public const string N_SAVEMODE="excel.savemode";
        /// <summary>
        /// The value reads "excel.savenumbertype", not "applynumbertype"; a lookup goes by the
        /// string, not the constant name.
        /// </summary>
        public const string N_APPLYNUMBERTYPE = "excel.savenumbertype";

		public const string O_XFILENAME="xfilename";

        public const string N_DATAOUTMODE = "excel.dataoutmode";
        public const string N_AUTOSPLIT = "excel.autosplit";
        public const string N_FITCOLUMNWIDTH = "excel.fitcolumnwidth";
        public const string N_IGNORENEWLINE = "excel.ignorenewline";

        public const string O_XDATAOUTMODE = "xdataoutmode";
        public const string O_XAUTOSPLIT = "xautosplit";
        public const string O_XFITCOLUMNWIDTH = "xfitcolumnwidth"; 
                        
        public const string N_REMOVERANGES="excel.removeranges";
		public const string N_AUTOFIT="excel.autofit";
		public const string N_AUTOFITWIDTH="excel.autofitwidth";
		public const string N_AUTOFITHEIGHT="excel.autofitheight";		
		public const string N_MINIMUM_CELLWIDTH="excel.minimum_cellwidth";
		public const string N_MINIMUM_CELLHEIGHT="excel.minimum_cellheight";
		public const string N_SAVEBYHTML="excel.savebyhtml";
		public const string N_SAVELINKURL="excel.savelinkurl";
		public const string N_SAVETOGENERAL="excel.savetogeneral";
		/// <summary>
		/// This key shares the "convertedimagedpi" suffix with the image DPI keys of Export, HWP,
		/// HWP97, Html and Mht, each under its own prefix.
		/// </summary>
		public const string N_IMAGE_DPI="excel.convertedimagedpi";
		public const string N_USEEXCELMARGIN="excel.use_excel_margin";
		public const string N_USEDEFAULTCOLORPALETTE="excel.use_default_color_palette";
		public const string N_SHOWGRIDLINES="excel.showgridlines";
		public const string N_SHRINKTOFIT="excel.shrinktofit";
		public const string N_SAVE_NUMBERFORMATSTRING_TO_EMPTY="excel.save_numberformatstring_to_empty";
		public const string N_INSERT_HORIZONTAL_PAGEBREAKS="excel.insert_horizontal_pagebreaks";
		/// <summary>
		/// This key has the same suffix as the largebundle keys in Export, Html and Mht, but the
		/// "excel." prefix makes it a distinct string.
		/// </summary>
		public const string N_LARGEBUNDLE="excel.largebundle";
		public const string N_ZOOM="excel.zoom";
		public const string N_FREEZEPANES_ROW="excel.freezepanes_row";
		public const string N_FREEZEPANES_COLUMN="excel.freezepanes_column";                
        
    }
}
