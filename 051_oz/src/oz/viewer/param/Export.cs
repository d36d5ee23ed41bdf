/*
 * Names the keys for general export settings under the "export." prefix, plus four O_ keys with
 * bare values such as "exportformat" that do not repeat the text of any N_ value here. Keys for
 * output location, zip archives and the kinds of drawn items to save sit side by side. Each is a
 * const string read through the class name.
 */
namespace oz.viewer.param
{    
    class Export
    {
        public const string N_FORMAT="export.format";	
        public const string N_MODE="export.mode";	
		public const string N_LOCKCONTROLS="export.lockcontrols";
		public const string N_PATH="export.path";
		public const string N_FILENAME="export.filename";
		public const string N_CONFIRMSAVE="export.confirmsave";
		public const string N_ONLYDATA="export.onlydata";	
		public const string N_COMMAND="export.command";
		public const string N_APPLYFORMAT="export.applyformat";
		public const string N_LARGEBUNDLE="export.largebundle";
        public const string N_EXPORTBYPAGE="export.exportbypage";
		public const string N_EXECUTEFILE="export.executefile";
		public const string N_SAVEONEFILE="export.saveonefile";
        public const string N_USEDIALOGOPT="export.usedialogopt";
		public const string N_DISPLAYNAMES="export.displaynames";
		public const string N_PAGERANGE = "export.pagerange";
		/// <summary>
		/// N_PAGERANGE, "export.pagerange", and N_PAGES, "export.pages", are two distinct keys.
		/// </summary>
		public const string N_PAGES = "export.pages";		
		public const string N_DISPLAYTARGETS="export.displaytargets";
		public const string N_TARGET="export.target";
		public const string N_EXTERNALMOD="export.externalmodule";
        public const string N_SAVEMULTIDOC = "export.savemultidoc";                        
		public const string N_IMAGE_DPI="export.convertedimagedpi";
		public const string N_SILENTEXECUTE="export.silentexecute";
		public const string N_USEPROGRESSBAR="export.useprogressbar";
		public const string N_SAVELABEL="export.savelabel";	
		public const string N_SAVEIMAGE="export.saveimage";
		public const string N_SAVEBARCODE="export.savebarcode";		
		public const string N_SAVEPDF417="export.savepdf417";
		public const string N_SAVEQRBARCODE="export.saveqrbarcode";
		/// <summary>
		/// The value ends in "datamatrixbarcode", which is longer than the constant name, so a
		/// lookup must use the full string.
		/// </summary>
		public const string N_SAVEDATAMATRIX="export.savedatamatrixbarcode";		
		public const string N_SAVEHTML="export.savehtml";
		public const string N_SAVECHART="export.savechart";
		public const string N_SAVELINE="export.saveline";
		public const string N_SAVEARROW="export.savearrow";
		public const string N_SAVECIRCLE="export.savecircle";
		public const string N_SAVERECT="export.saverect";
        public const string N_UAC = "export.uac";
        public const string N_SHOWOVERWRITEMESSAGE="export.showoverwritemessage";
        public const string N_ENABLEGUL_IGNORELOCALE="export.enablegul_ignorelocale";
		public const string N_ENABLEHWP_IGNORELOCALE="export.enablehwp_ignorelocale";

		/// <summary>
		/// The zip keys all begin with "export.zip". N_ZIPFILENAME_PREFIX and N_ZIPFILENAME_POSTFIX
		/// extend "export.zipfilename" with "_prefix" and "_postfix", so each is a separate key
		/// from the plain file name.
		/// </summary>
		public const string N_ZIP="export.zip";
		public const string N_ZIPPASSWORD="export.zippassword";
		public const string N_ZIPPATH="export.zippath";
		public const string N_ZIPFILENAME="export.zipfilename";
		public const string N_ZIPFILENAME_PREFIX="export.zipfilename_prefix";
		public const string N_ZIPFILENAME_POSTFIX="export.zipfilename_postfix";
		
		/// <summary>
		/// The value repeats the constant name in lower case after "export.", underscores included.
		/// </summary>
		public const string N_PAGE_EXPORT_FILENAME_RULE = "export.page_export_filename_rule";


		public const string N_HIDECONTROLS="export.hidecontrols";
		
		//added for export.ozp
		public const string O_XDEFAULTFILEFORMAT="xdefaultfileformat";
		public const string O_LOCKEXPORT="lockexport";
		public const string O_EXPORTONLY="exportonly";
		public const string O_EXPORTFORMAT="exportformat";
    }
}
