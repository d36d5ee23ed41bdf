/*
 * Defines the string keys under which viewer settings are named, as const fields grouped in two
 * holder classes. Applet holds three families of keys: ones prefixed "viewer.", ones prefixed
 * "applet.", and a short unprefixed set. Bankbook holds two keys prefixed "bankbook.". Neither
 * class has state or methods, so code elsewhere only reads these names. Because C# const values
 * are compiled into every use as literals, editing a value changes the key at every reference at
 * once.
 */
using System;

namespace oz.viewer.param
{
	/// <summary>
	/// Only constants live here, so no instance is needed to use them; fields are read as
	/// Applet.V_ZOOM and so on. The field prefixes V_, N_ and O_ match key text that starts with
	/// "viewer.", starts with "applet.", or has no prefix.
	/// </summary>
	internal class Applet
	{
		/// <summary>
		/// The V_ family: every value here starts with "viewer." followed by a lower-case suffix.
		/// The suffix does not always repeat the field name, so search by the string when tracing
		/// where a key is read.
		/// </summary>
		public const String V_ISFRAME             = "viewer.isframe";
		public const String V_MODE                = "viewer.mode";
		public const String V_USESTATUSBAR        = "viewer.usestatusbar";
		public const String V_PREVIEWPRINT        = "viewer.previewprint";
		public const String V_LARGEBUNDLE         = "viewer.largebundle";
		public const String V_BGCOLOR             = "viewer.bgcolor";
		public const String V_BGIMAGE             = "viewer.bgimage";
		public const String V_CONFIGFROMFILE      = "viewer.configfromfile";
		public const String V_CONFIGMODE          = "viewer.configmode";
		public const String V_ALLOWMULTIFRAME     = "viewer.allowmultiframe";
		public const String V_JUSTINSTALL         = "viewer.justinstall";
		public const String V_SHOWTREE            = "viewer.showtree";
		/// <summary>
		/// These four position and size keys have suffixes that match the field names exactly. Each
		/// has an "applet." twin in N_FRAMEX through N_FRAMEHEIGHT and an unprefixed twin in
		/// O_FRAMEX through O_FRAMEHEIGHT.
		/// </summary>
		public const String V_FRAMEX              = "viewer.framex";
		public const String V_FRAMEY              = "viewer.framey";
		public const String V_FRAMEWIDTH          = "viewer.framewidth";
		public const String V_FRAMEHEIGHT         = "viewer.frameheight";
		public const String V_SMARTFRAMESIZE      = "viewer.smartframesize";
		public const String V_DLLDOWN             = "viewer.dlldown";
		public const String V_DLLURL              = "viewer.dllurl";
		public const String V_ISMULTIDOC          = "viewer.ismultidoc";
		public const String V_USEPROGRESSBAR      = "viewer.useprogressbar";
		/// <summary>
		/// V_ZOOM has an "applet." twin in N_ZOOM, but V_ZOOMMIN and V_ZOOMMAX do not. Their key
		/// text puts min and max before zoom ("viewer.minzoom", "viewer.maxzoom"), the reverse of
		/// the field names.
		/// </summary>
		public const String V_ZOOM                = "viewer.zoom";         
		public const String V_ZOOMMIN             = "viewer.minzoom";         
		public const String V_ZOOMMAX             = "viewer.maxzoom";         
		public const String V_ISMULTIDOCASSUB     = "viewer.ismultidocassub";
		public const String V_CHILDCOUNT          = "viewer.childcount";
		public const String V_POSTCOMMAND         = "viewer.postcommand";         
		/// <summary>
		/// The plain margin* keys here and the addmargin* keys below are two sets of four distinct
		/// strings, so a value stored under one is not found under the other.
		/// </summary>
		public const String V_MARGINLEFT          = "viewer.marginleft";                
		public const String V_MARGINRIGHT         = "viewer.marginright";                
		public const String V_MARGINTOP           = "viewer.margintop";                
		public const String V_MARGINBOTTOM        = "viewer.marginbottom";
		public const String V_ADDMARGINLEFT       = "viewer.addmarginleft";                
		public const String V_ADDMARGINRIGHT      = "viewer.addmarginright";                
		public const String V_ADDMARGINTOP        = "viewer.addmargintop";                
		public const String V_ADDMARGINBOTTOM     = "viewer.addmarginbottom";
		public const String V_USEEDITMODE         = "viewer.useeditmode";
		public const String V_EDITMODECOLOR       = "viewer.editmodecolor";
		public const String V_PROGRESSCOMMAND     = "viewer.progresscommand";
		public const String V_USEOUTBORDER        = "viewer.useoutborder";
		public const String V_USEINBORDER         = "viewer.useinborder";
		/// <summary>
		/// The field name drops the IS that the key text "viewer.isnetscape" keeps.
		/// </summary>
		public const String V_NETSCAPE            = "viewer.isnetscape";
		public const String V_SHOWTAB             = "viewer.showtab";
		public const String V_SHOW_ERROR_MESSAGE  = "viewer.showerrormessage";
		public const String V_PRINTCOMAND         = "viewer.printcommand";
		public const String V_EXPORTCOMMAND       = "viewer.exportcommand";
		public const String V_KILLPROCESS         = "viewer.killprocess";
		public const String V_USECURRENTREPORT    = "viewer.usecurrentreport";
		public const String V_LAUNCH              = "viewer.launch";
		public const String V_GETINFORMATION      = "viewer.getinformation";
		public const String V_EMPTYFRAME          = "viewer.emptyframe";
		public const String V_EXTENDHANGUL        = "viewer.extendhangul";
		public const String V_MOVEPAGE            = "viewer.movepage";
		/// <summary>
		/// Of these four silent keys, only this one has no N_ twin. The three ozscript_ keys below
		/// reappear with the "applet." prefix as N_SCRIPTSTRSILENT, N_SCRIPTDATESILENT and
		/// N_SCRIPTNODATASETSILENT.
		/// </summary>
		public const String V_LABELDATASILENT     = "viewer.label_dataopr_silent";
		public const String V_SCRIPTSTRSILENT     = "viewer.ozscript_stropr_silent";
		public const String V_SCRIPTDATESILENT    = "viewer.ozscript_dateopr_silent";
		public const String V_SCRIPTNODATASETSILENT = "viewer.ozscript_nodatasetopr_silent";
		/// <summary>
		/// The field name and key text differ here: the key spells out ozcal_add_string_to_number,
		/// the same suffix N_ADDSTRINGCAL uses.
		/// </summary>
		public const String V_ADDSTRINGCAL        = "viewer.ozcal_add_string_to_number";
		public const String V_COMPATIBILITY       = "viewer.compatibility";
		public const String V_SCRIPTNUMTOSTRTRIM  = "viewer.ozscript_number_to_string_trim";
		public const String V_FRAMEICON           = "viewer.frameicon";
		public const String V_USEIMAGEPROGRESSBAR = "viewer.useimageprogressbar";
		public const String V_IMAGEPROGRESSBARPATH= "viewer.imageprogressbar_imagepath";
		public const String V_SCROLLTOTOP_AT_PAGEMOVED = "viewer.scrolltotop_at_pagemoved";
		public const String V_USESAVEASIMAGEMENU = "viewer.usesaveasimagemenu";
		public const String V_USESAVETABLEASPNGMENU = "viewer.usesavetableaspngmenu";
		public const String V_USESAVETABLEASHTMLMENU = "viewer.usesavetableashtmlmenu";
		public const String V_SHOWTHUMBNAIL       = "viewer.showthumbnail";
		public const String V_THUMBNAILVIEWSIZE   = "viewer.thumbnailviewsize";
		/// <summary>
		/// From here on, key suffixes often contain underscores, unlike most earlier ones, so copy
		/// them exactly rather than rebuilding them from field names.
		/// </summary>
		public const String V_THUMBNAILSECTION_MAKERULE = "viewer.thumbnailsection_makerule";
		public const String V_IGNORE_DISABLE_COLOR_INPUTCOMPONENT = "viewer.ignore_disable_color_inputcomponent";
		public const String V_ZOOMBYDOUBLETAP_PRINTSIZE = "viewer.zoombydoubletap_printsize";
		public const String V_RESTORE_PREVIOUSZOOM_DOUBLETAP = "viewer.restore_previouszoom_doubletap";
		public const String V_USE_TEXTSELECTMENU = "viewer.usetextselectmenu";
		public const String V_AUTOHIDETHUMBNAIL = "viewer.autohidethumbnail";
		public const String V_EXTERNAL_FUNCTIONS = "viewer.external_functions";
		public const String V_EXTERNAL_FUNCTIONS_PATH = "viewer.external_functions_path";
		/// <summary>
		/// V_SHOWFRAMEMODE maps to "viewer.frameshowmode", with the words in the other order.
		/// </summary>
		public const String V_SHOWFRAMEMODE = "viewer.frameshowmode";
		public const String V_EXTERNAL_REPLACESCRIPT_PATH = "viewer.external_replacescript_path";
		public const String V_ACCESSIBLE_PAGECONTENTS = "viewer.accessible_pagecontents";
		public const String V_STYLEJSON = "viewer.stylejson";
		public const String V_OZRESOURCE_LANGUAGE = "viewer.ozresource_language";
		public const String V_USE_PREVIEW_THREAD = "viewer.use_preview_thread";
		public const String V_CLOSEFRAME = "viewer.closeframe";
		public const String V_EXTERNALEVENTSHIM = "viewer.externaleventshim";
		public const String V_POSTENDBINDSHIM = "viewer.postendbindshim";
		public const String V_PAGENAVIGATE_BY_PREV_NEXT = "viewer.pagenavigate_by_prev_next";
		/// <summary>
		/// V_OLD_AUTOSCROLL and V_AUTOSCROLL further down differ only by underscores:
		/// "viewer.pagenavigatebyscroll" here against "viewer.pagenavigate_by_scroll" there. They
		/// are therefore two separate keys.
		/// </summary>
		public const String V_OLD_AUTOSCROLL = "viewer.pagenavigatebyscroll";
		/// <summary>
		/// The four thumbnailsection_font* keys share one prefix and differ only in the last word:
		/// fontname, fontsize, fontstyle and fontcolor.
		/// </summary>
		public const String V_THUMBNAILSECTION_FONTNAME = "viewer.thumbnailsection_fontname";
		public const String V_THUMBNAILSECTION_FONTSIZE = "viewer.thumbnailsection_fontsize";
		public const String V_THUMBNAILSECTION_FONTSTYLE = "viewer.thumbnailsection_fontstyle";
		public const String V_THUMBNAILSECTION_FONTCOLOR = "viewer.thumbnailsection_fontcolor";
		public const String V_HIDETHUMBNAIL = "viewer.hidethumbnail";
		public const String V_RESOURCEFILE        = "viewer.resourcefile"; 
		public const String V_ID                  = "viewer.id";
		public const String V_PARENTID            = "viewer.parentid"; 
		/// <summary>
		/// The field is named V_MULTIDOFOCUS while its key is "viewer.focus_doc_index"; the field
		/// name and key text share no words in order.
		/// </summary>
		public const String V_MULTIDOFOCUS        = "viewer.focus_doc_index";
		public const String V_ERRORCOMMAND        = "viewer.errorcommand"; 
		public const String V_EXITCOMMAND         = "viewer.exitcommand";
		/// <summary>
		/// V_ALL maps to "viewer.totalparam" and V_ALLSEPARATOR to "viewer.totalparamseparator".
		/// The second key begins with the whole text of the first, so matching keys by prefix
		/// rather than by equality would find both under the first.
		/// </summary>
		public const String V_ALL                 = "viewer.totalparam";
		public const String V_ALLSEPARATOR        = "viewer.totalparamseparator";
		public const String V_VIEWMODE            = "viewer.viewmode";
		public const String V_OFFSETTOTALPAGE     = "viewer.offsettotalpage";
		public const String V_OFFSETSTARTPAGE     = "viewer.offsetstartpage";
		public const String V_MAILCOMMAND         = "viewer.mailcommand";
		public const String V_LINKCOMMAND         = "viewer.linkcommand";
		public const String V_USERMESSAGE         = "viewer.usermessage";
		public const String V_USERLINKURL         = "viewer.usermessagelinkurl";
		public const String V_USERLINKTARGET      = "viewer.usermessagelinktarget";
		public const String V_USERACTIONCOMMAND   = "viewer.useractioncommand";
		public const String V_PREVIEWSTOP         = "viewer.previewstop";
		public const String V_TREEVIEWTITLE       = "viewer.treeviewtitle";
		public const String V_TREEVIEWSIZE        = "viewer.treeviewsize";
		public const String V_FRAMETITLE          = "viewer.frametitle";
		/// <summary>
		/// V_FRAMETITLE_CONCAT's key is "viewer.frametitleconcat", without the underscore the field
		/// name has. It also begins with the full text of V_FRAMETITLE.
		/// </summary>
		public const String V_FRAMETITLE_CONCAT   = "viewer.frametitleconcat";
		public const String V_KILLIMEPROCESS      = "viewer.killimeprocess";
		public const String V_SETIME_RESTARTTIME  = "viewer.setime_restarttime";
		public const String V_PAPERORIENTATION    = "viewer.paper_orientation";
		public const String V_AUTOSCROLL          = "viewer.pagenavigate_by_scroll";
		public const String V_AUTOADJUSTMARGIN    = "viewer.autoadjustmargin";
		public const String V_BANKBOOKPRINTCOMMAND= "viewer.bankbookprintcommand";
		public const String V_DISPLAYDPI          = "viewer.displaydpi"; 
		public const String V_EXTERNALMODULE      = "viewer.externalmodule"; 
		public const String V_EXTRAPARAM          = "viewer.extraparam"; 
		public const String V_POINTUPTOCLABEL     = "viewer.pointuptoclabel"; 
		public const String V_FONTDPI             = "viewer.fontdpi"; 
		public const String V_PAGEDISPLAY         = "viewer.pagedisplay"; 
		public const String V_SHOWPAGEMARGIN      = "viewer.showpagemargin";
		public const String V_PAGEHORIZONTALALIGNMENT = "viewer.pagehorizontalalignment";
		public const String V_PAGEVERTICALALIGNMENT = "viewer.pageverticalalignment";
		public const String V_SHOWCONTINUOUSPAGEGAP = "viewer.showcontinuouspagegap"; 
		public const String V_IGNOREBACKGROUNDBAND = "viewer.ignorebackgroundband";
		public const String V_IGNOREFOREGROUNDBAND = "viewer.ignoreforegroundband";
		public const String V_IGNOREBACKGROUNDALPHA = "viewer.ignorebackgroundalpha";
		public const String V_FOREGROUNDIMAGEURL = "viewer.foregroundimageurl";
		public const String V_FOREGROUNDIMAGEALIGN = "viewer.foregroundimagealign"; 
		public const String V_FOREGROUNDIMAGEEXPORTOPTION = "viewer.foregroundimageexportoption";
		public const String V_PAGECHANGECOMMAND   = "viewer.pagechangecommand";
		/// <summary>
		/// V_PAGEBINDCOMMAND's key carries an extra word: "viewer.pagebindcommandinterval".
		/// </summary>
		public const String V_PAGEBINDCOMMAND	  = "viewer.pagebindcommandinterval";
		public const String V_REPORTCHANGECOMMAND = "viewer.reportchangecommand";
		public const String V_ZOOMBYMOUSE         = "viewer.zoombymouse"; 
		public const String V_HIDEHORIZONTALSCROLL = "viewer.hidehorizontalscroll";
		public const String V_ZOOMBYDOUBLETAP     = "viewer.zoombydoubletap"; 
		public const String V_USE_FIXMASTER_AT_HORIZONTAL_BINDING = "viewer.use_fixmaster_at_horizontal_binding";
		public const String V_CLOSETREE_AT_AUTOHIDE = "viewer.closetree_at_autohide";
		public const String V_PREVIEWDISTURBVALUE = "viewer.preview_disturb_value";
		/// <summary>
		/// This suffix starts with digits ("128floatingpoint"); with the V_ prefix in front, the
		/// field name is still a valid identifier.
		/// </summary>
		public const String V_128FLOATINGPOINT = "viewer.128floatingpoint";

		/// <summary>
		/// The N_ family: values use the "applet." prefix, and most repeat the suffix of a V_ key,
		/// so the same setting text can appear under both prefixes.
		/// </summary>
		public const String N_ISFRAME             = "applet.isframe";
		public const String N_MODE                = "applet.mode";
		public const String N_USESTATUSBAR        = "applet.usestatusbar";
		public const String N_PREVIEWPRINT        = "applet.previewprint";
		public const String N_LARGEBUNDLE         = "applet.largebundle";
		public const String N_BGCOLOR             = "applet.bgcolor";
		public const String N_BGIMAGE             = "applet.bgimage";
		public const String N_CONFIGFROMFILE      = "applet.configfromfile";
		public const String N_CONFIGMODE          = "applet.configmode";
		public const String N_ALLOWMULTIFRAME     = "applet.allowmultiframe";
		public const String N_JUSTINSTALL         = "applet.justinstall";
		public const String N_SHOWTREE            = "applet.showtree";
		public const String N_FRAMEX              = "applet.framex";
		public const String N_FRAMEY              = "applet.framey";
		public const String N_FRAMEWIDTH          = "applet.framewidth";
		public const String N_FRAMEHEIGHT         = "applet.frameheight";
		public const String N_SMARTFRAMESIZE      = "applet.smartframesize";
		public const String N_DLLDOWN             = "applet.dlldown";
		public const String N_DLLURL              = "applet.dllurl";
		public const String N_ISMULTIDOC          = "applet.ismultidoc";
		public const String N_USEPROGRESSBAR      = "applet.useprogressbar";
		public const String N_ZOOM                = "applet.zoom";         
		public const String N_ISMULTIDOCASSUB     = "applet.ismultidocassub";
		public const String N_CHILDCOUNT          = "applet.childcount";
		/// <summary>
		/// N_CODEBASE is the one N_ field whose value has no "applet." prefix, and no V_ or O_
		/// field shares its text.
		/// </summary>
		public const String N_CODEBASE            = "codebase";
		public const String N_POSTCOMMAND         = "applet.postcommand";         
		public const String N_MARGINLEFT          = "applet.marginleft";                
		public const String N_MARGINRIGHT         = "applet.marginright";                
		public const String N_MARGINTOP           = "applet.margintop";                
		public const String N_MARGINBOTTOM        = "applet.marginbottom";
		public const String N_ADDMARGINLEFT       = "applet.addmarginleft";                
		public const String N_ADDMARGINRIGHT      = "applet.addmarginright";                
		public const String N_ADDMARGINTOP        = "applet.addmargintop";                
		public const String N_ADDMARGINBOTTOM     = "applet.addmarginbottom";
		public const String N_USEEDITMODE         = "applet.useeditmode";
		public const String N_EDITMODECOLOR       = "applet.editmodecolor";
		public const String N_PROGRESSCOMMAND     = "applet.progresscommand";
		public const String N_USEINBORDER         = "applet.useoutborder";
		public const String N_USEOUTBORDER        = "applet.useinborder";
		public const String N_SHOWTAB             = "applet.showtab";
		public const String N_SHOW_ERROR_MESSAGE  = "applet.showerrormessage";
		public const String N_PRINTCOMAND         = "applet.printcommand";
		public const String N_EXPORTCOMMAND       = "applet.exportcommand";
		public const String N_LAUNCH              = "applet.launch";
		public const String N_EXTENDHANGUL        = "applet.extendhangul";
		public const String N_MOVEPAGE            = "applet.movepage";
		public const String N_SCRIPTSTRSILENT     = "applet.ozscript_stropr_silent";
		public const String N_SCRIPTDATESILENT    = "applet.ozscript_dateopr_silent";
		public const String N_SCRIPTNODATASETSILENT = "applet.ozscript_nodatasetopr_silent";
		public const String N_ADDSTRINGCAL        = "applet.ozcal_add_string_to_number";
		/// <summary>
		/// N_RESOURCEFILE and N_KILLPROCESS end the N_ family; their suffixes match V_RESOURCEFILE
		/// and V_KILLPROCESS.
		/// </summary>
		public const String N_RESOURCEFILE        = "applet.resourcefile"; 
		public const String N_KILLPROCESS         = "applet.killprocess";

		/// <summary>
		/// The O_ family: bare keys with no dot or prefix. Each also appears after "viewer." in the
		/// V_ field of the same name suffix, for example O_DLLURL "dllurl" and V_DLLURL
		/// "viewer.dllurl".
		/// </summary>
		public const String O_ISFRAME             = "isframe";
		public const String O_PREVIEWPRINT        = "previewprint";
		public const String O_LARGEBUNDLE         = "largebundle";
		public const String O_BGCOLOR             = "bgcolor";
		public const String O_BGIMAGE             = "bgimage";
		public const String O_CONFIGFROMFILE      = "configfromfile";
		public const String O_CONFIGMODE          = "configmode";
		public const String O_ALLOWMULTIFRAME     = "allowmultiframe";
		public const String O_POSTCOMMAND         = "postcommand";
		/// <summary>
		/// Unlike the rest of the family, this value has a capital I ("justInstall"), while
		/// V_JUSTINSTALL and N_JUSTINSTALL end in all-lower-case "justinstall". A case-sensitive
		/// comparison treats them as different text.
		/// </summary>
		public const String O_JUSTINSTALL         = "justInstall";
		public const String O_SHOWTREE            = "showtree";
		public const String O_FRAMEX              = "framex";
		public const String O_FRAMEY              = "framey";
		public const String O_FRAMEWIDTH          = "framewidth";
		public const String O_FRAMEHEIGHT         = "frameheight";
		public const String O_SMARTFRAMESIZE      = "smartframesize";
		public const String O_ISMULTIDOC          = "ismultidoc";
		public const String O_DLLDOWN             = "dlldown";
		public const String O_DLLURL              = "dllurl";

		/// <summary>
		/// More V_ keys, placed after the O_ family. They use the same "viewer." prefix as the
		/// first group and have no N_ or O_ twins.
		/// </summary>
		public const String V_USEMENUBAR          = "viewer.usemenubar";
		public const String V_USETOOLBAR          = "viewer.usetoolbar";
		public const String V_USEPOPUPMENU        = "viewer.usepopupmenu";
		public const String V_SCREENTOOL          = "viewer.screentool";   
		public const String V_PLAINFONTSPACING    = "viewer.plainfontspacing";
		public const String V_ANTIALIASING        = "viewer.antialiasing";	
	}

	/// <summary>
	/// Holds the two keys under the "bankbook." prefix, kept apart from Applet. The fields use N_
	/// naming although their values do not start with "applet.".
	/// </summary>
	internal class Bankbook
	{
		public const String N_LINETHICK1		  = "bankbook.linethick1";                
		public const String N_LINETHICK2		  = "bankbook.linethick2";                
	}
}
