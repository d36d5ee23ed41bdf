/*
 * Holds the parameter keys for xlsx output in two groups: N_ constants carry the "xlsx." prefix,
 * while O_ constants are bare names. Several O_ names pair with an N_ key by adding a leading x,
 * for example N_ARRANGESTYLE "xlsx.arrangestyle" and O_XARRANGESTYLE "xarrangestyle".
 */
using System;

namespace oz.viewer.param
{
	/// <summary>
	/// Excel出力(xlsx)に関するパラメータ<br>
	/// 
	/// </summary>
	class Xlsx
	{
		public const String N_ARRANGESTYLE="xlsx.arrangestyle";
		public const String N_EXCEPTFIRSTPAGE="xlsx.exceptfirstpage";
		public const String N_SAVETOINTEGER="xlsx.savetointeger";
		public const String N_OUTDIR="xlsx.outdir";
		/// <summary>
		/// O_ values have no dot or prefix, so they cannot collide with the "xlsx." keys above.
		/// </summary>
		public const String O_XARRANGESTYLE="xarrangestyle";
		public const String O_XEXCEPTFIRSTPAGE="xexceptfirstpage";
		public const String O_XOUTDIR="xoutdir";
		/// <summary>
		/// The N_ key here is "xlsx.lockopt", while the matching O_LOCKEXCELOPT below is
		/// "lockexcelopt" with no leading x, which breaks the pattern of the other O_ names.
		/// </summary>
		public const String N_LOCKEXCELOPT= "xlsx.lockopt";
		public const String N_MATCHMODE= "xlsx.matchmode";
		public const String N_MATCHSUBMODE= "xlsx.matchsubmode";
		public const String N_REMOVERANGE= "xlsx.removerange";
		public const String N_SAVEFONT= "xlsx.savefont";
		public const String N_SAVEFONTSIZE= "xlsx.savefontsize";
		public const String O_LOCKEXCELOPT= "lockexcelopt";
		public const String O_XMATCHMODE= "xmatchmode";
		public const String O_XMATCHSUBMODE= "xmatchsubmode";
		public const String O_XREMOVERANGE= "xremoverange";
		public const String N_NUMBERFORMAT= "xlsx.numberformat";
		public const String N_REMOVEOPTION= "xlsx.removeoption";
		public const String N_REMOVEBLANK= "xlsx.removeblank";
		public const String N_PATH= "xlsx.path";
		public const String N_FILENAME= "xlsx.filename";
		public const String N_SAVEMODE= "xlsx.savemode";
		/// <summary>
		/// The key is "xlsx.savenumbertype"; the constant name does not match its text.
		/// </summary>
		public const String N_APPLYNUMBERTYPE="xlsx.savenumbertype";
		public const String O_XFILENAME= "xfilename";
		public const String N_DATAOUTMODE= "xlsx.dataoutmode";
		public const String N_AUTOSPLIT= "xlsx.autosplit";
		public const String N_FITCOLUMNWIDTH="xlsx.fitcolumnwidth";
		public const String N_IGNORENEWLINE="xlsx.ignorenewline";
		public const String O_XDATAOUTMODE= "xdataoutmode";
		public const String O_XAUTOSPLIT= "xautosplit";
		public const String O_XFITCOLUMNWIDTH="xfitcolumnwidth";
		/// <summary>
		/// N_REMOVERANGES differs from N_REMOVERANGE only by the trailing s, and each is a separate
		/// key.
		/// </summary>
		public const String N_REMOVERANGES= "xlsx.removeranges";
		public const String N_AUTOFIT= "xlsx.autofit";
		public const String N_AUTOFITWIDTH= "xlsx.autofitwidth";
		public const String N_AUTOFITHEIGHT= "xlsx.autofitheight";
		/// <summary>
		/// The minimum cell size keys put an underscore before cellwidth and cellheight, unlike the
		/// autofit keys above.
		/// </summary>
		public const String N_MINIMUM_CELLWIDTH="xlsx.minimum_cellwidth";
		public const String N_MINIMUM_CELLHEIGHT="xlsx.minimum_cellheight";
		public const String N_SAVEBYHTML= "xlsx.savebyhtml";
		public const String N_SAVELINKURL="xlsx.savelinkurl";
		public const String N_SAVETOGENERAL="xlsx.savetogeneral";
		/// <summary>
		/// The key text is "convertedimagedpi", not "image_dpi".
		/// </summary>
		public const String N_IMAGE_DPI="xlsx.convertedimagedpi";
		public const String N_USEEXCELMARGIN= "xlsx.use_excel_margin";
		public const String N_USEDEFAULTCOLORPALETTE="xlsx.use_default_color_palette";
		public const String N_SHOWGRIDLINES="xlsx.showgridlines";
		public const String N_SHRINKTOFIT="xlsx.shrinktofit";
		public const String N_SAVE_NUMBERFORMATSTRING_TO_EMPTY="xlsx.save_numberformatstring_to_empty";
		public const String N_INSERT_HORIZONTAL_PAGEBREAKS="xlsx.insert_horizontal_pagebreaks";
		public const String N_LARGEBUNDLE="xlsx.largebundle";		
		/// <summary>
		/// The three password-related keys only name parameters; no value is stored here.
		/// </summary>
		public const String N_OPENPASSWORD="xlsx.openpassword";
		public const String N_MODIFYPASSWORD="xlsx.modifypassword";
		public const String N_MODIFYPASSWORD_USERNAME="xlsx.modifypassword_username";
		/// <summary>
		/// The freezepanes keys split row and column into separate parameters.
		/// </summary>
		public const String N_ZOOM="xlsx.zoom";
		public const String N_FREEZEPANES_ROW="xlsx.freezepanes_row";
		public const String N_FREEZEPANES_COLUMN="xlsx.freezepanes_column";
		public const String N_BGIMAGE_PATH="xlsx.bgimage_path";
	}
}
