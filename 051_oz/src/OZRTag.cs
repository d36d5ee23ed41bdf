/// <summary>
/// Maps report and form tag names to integer codes. getTagCode upper-cases the tag, then, under one
/// static lock, either returns the code already cached for that spelling or computes it with
/// s_getOZRTagCode and caches the result, -1 included. s_getOZRTagCode tests the tag against the
/// constants below one at a time and returns the code of the first match, or -1 when nothing
/// matches. Several tags share a code (all the database-kind tags give 2, for instance), so a code
/// does not identify a single tag. The tag passed in must not be null, since ToUpper is called on
/// it before any lookup.
/// </summary>
internal class OZRTag {

	/// <summary>
	/// Top-level and form tags. Each constant's value equals its name, except for the three
	/// hyphenated database kinds further down. HOTSPRING gives 1, VERSION 0, OZBAND 3 and ONESHAPE
	/// 390. The form entries from OZFORMPARAMS to FORMCALCULATEFIELD give codes between 904 and
	/// 918, apart from OZEXTENDDATA, which gives 223.
	/// </summary>
	public const string HOTSPRING = "HOTSPRING";
	public const string VERSION = "VERSION";
	public const string ONESHAPE = "ONESHAPE";
	public const string OZBAND = "OZBAND";
	public const string OZFORMPARAMS = "OZFORMPARAMS";
	public const string OZFORMPARAM = "OZFORMPARAM";
	public const string OZFORMCALCULATEDPARAM = "OZFORMCALCULATEDPARAM";
	public const string OZDATASERVICE = "OZDATASERVICE";
	public const string OZEXTENDDATA = "OZEXTENDDATA";
	public const string OZODILIST = "OZODILIST";
	public const string OZODIITEM = "OZODIITEM";
	public const string OZFORMSET = "OZFORMSET";
	public const string OZCSVITEM = "OZCSVITEM";
	public const string OZXMLITEM = "OZXMLITEM";
	public const string OZJSONITEM = "OZJSONITEM";
	public const string OZFXITEM = "OZFXITEM";
	public const string OZFXSET = "OZFXSET";
	public const string FORMCALCULATEFIELD = "FORMCALCULATEFIELD";

	/// <summary>
	/// Band kinds: OZBACKBAND gives 33, OZVIRTUALBAND 34 and OZSUBREPORTBAND 35, while OZDATABAND
	/// gives 4. OZFOREBAND, declared further down, gives 36.
	/// </summary>
	public const string OZBACKBAND = "OZBACKBAND";
	public const string OZVIRTUALBAND = "OZVIRTUALBAND";
	public const string OZDATABAND = "OZDATABAND";
	public const string OZSUBREPORTBAND = "OZSUBREPORTBAND";

	/// <summary>
	/// Field kinds: DATAFIELD gives 205 and PARAMFIELD 206, while the CSV, XML and JSON variants
	/// give 222, 228 and 229.
	/// </summary>
	public const string DATAFIELD = "DATAFIELD";
	public const string CSVDATAFIELD = "CSVDATAFIELD";
	public const string XMLDATAFIELD = "XMLDATAFIELD";
	public const string JSONDATAFIELD = "JSONDATAFIELD";
	public const string PARAMFIELD = "PARAMFIELD";

	/// <summary>
	/// OZDATAMODULE gives 211. IGNORENULLDATA gives 900, and no other tag maps to that code.
	/// </summary>
	public const string OZDATAMODULE = "OZDATAMODULE";
	public const string IGNORENULLDATA = "IGNORENULLDATA";

	/// <summary>
	/// OZREPORT gives 1, the same code as HOTSPRING. DBINFO gives 2, which every database-kind tag
	/// also returns. The two font tags give 901 and 902.
	/// </summary>
	public const string OZREPORT = "OZREPORT";
	public const string OZFONTDESC = "OZFONTDESC";
	public const string OZFONTFAMILY = "OZFONTFAMILY";
	public const string DBINFO = "DBINFO";

	/// <summary>
	/// OZQUERY gives 201, a code it shares with SQLDATASOURCE. OZSIDEBAND gives 5, and OZLINE,
	/// OZRECT and OZCIRCLE give 301 to 303.
	/// </summary>
	public const string OZQUERY = "OZQUERY";
	public const string OZSIDEBAND = "OZSIDEBAND";
	public const string OZLINE = "OZLINE";
	public const string OZRECT = "OZRECT";
	public const string OZCIRCLE = "OZCIRCLE";
	public const string OZTABLELABEL = "OZTABLELABEL";
	/// <summary>
	/// Crosstab tags: OZCROSSTAB gives 401 and OZCROSSTAB2 406. Their shapes give 402 to 405, plus
	/// OZGROUPVALUESHAPE at 407. The pivot containers give 411 and 412, and the single pivots give
	/// 421 to 423, with the summary pivot at 422 and the value pivot at 423.
	/// </summary>
	public const string OZCROSSTAB = "OZCROSSTAB";
	public const string OZCROSSTAB2 = "OZCROSSTAB2";
	public const string OZCTMAINTITLESHAPE = "OZCTMAINTITLESHAPE";
	public const string OZCTTITLESHAPE = "OZCTTITLESHAPE";
	public const string OZCTVALUESHAPE = "OZCTVALUESHAPE";
	public const string OZCTVALUETITLESHAPE = "OZCTVALUETITLESHAPE";
	public const string OZGROUPVALUESHAPE = "OZGROUPVALUESHAPE";
	public const string OZCTPIVOTS = "OZCTPIVOTS";
	public const string OZCTGROUPPIVOT = "OZCTGROUPPIVOT";
	public const string OZCTVALUEPIVOTS = "OZCTVALUEPIVOTS";
	public const string OZCTVALUEPIVOT = "OZCTVALUEPIVOT";
	public const string OZCTSUMMARYPIVOT = "OZCTSUMMARYPIVOT";
	/// <summary>
	/// Chart and group tags: CHARTLABEL gives 750, OZCHART 501, OZGROUP 511, OZGROUPTEXT 513,
	/// OZTABLE 514 and OZGROUP2 515. OZGROUPLABEL2 sits in the label range at 314.
	/// </summary>
	public const string CHARTLABEL = "CHARTLABEL";
	public const string OZCHART = "OZCHART";
	public const string OZGROUP = "OZGROUP";
	public const string OZGROUP2 = "OZGROUP2";
	public const string OZTABLE = "OZTABLE";
	public const string OZGROUPLABEL2 = "OZGROUPLABEL2";
	public const string OZGROUPTEXT = "OZGROUPTEXT";
	/// <summary>
	/// OZEXPANDER and OZDATAEXPANDER give 701 and 702. OZGROUP3 and its parts, from GROUPBASIS to
	/// GPFOOTER, give 601 to 607 in declaration order.
	/// </summary>
	public const string OZEXPANDER = "OZEXPANDER";
	public const string OZDATAEXPANDER = "OZDATAEXPANDER";
	public const string OZGROUP3 = "OZGROUP3";
	public const string GROUPBASIS = "GROUPBASIS";
	public const string GBODY = "GBODY";
	public const string GHEADER = "GHEADER";
	public const string GFOOTER = "GFOOTER";
	public const string GPHEADER = "GPHEADER";
	public const string GPFOOTER = "GPFOOTER";
	/// <summary>
	/// OZNOTE gives 316, OZARROW 320 and OZREGION 705.
	/// </summary>
	public const string OZNOTE = "OZNOTE";
	public const string OZARROW = "OZARROW";
	public const string OZREGION = "OZREGION";

	/// <summary>
	/// REPORTINFO gives 101 and OZPARAMETERSTORE 212. OZPARAMETERSET gives 202, which is also the
	/// code for PARAMETERSOURCE.
	/// </summary>
	public const string REPORTINFO = "REPORTINFO";
	public const string OZPARAMETERSET = "OZPARAMETERSET";
	public const string OZPARAMETERSTORE = "OZPARAMETERSTORE";

	/// <summary>
	/// DEFAULTLABEL and BASICLABEL give 104 and 105. The seven OZ database kinds all give 2, the
	/// DBINFO code; this includes OZMS-SQL, OZUNI-SQL and OZUSER-DEFINED, whose values hold hyphens
	/// where their names hold underscores.
	/// </summary>
	public const string DEFAULTLABEL = "DEFAULTLABEL";
	public const string BASICLABEL = "BASICLABEL";
	public const string OZORACLE = "OZORACLE";
	public const string OZSYBASE = "OZSYBASE";
	public const string OZINFORMIX = "OZINFORMIX";
	public const string OZODBC = "OZODBC";
	public const string OZMS_SQL = "OZMS-SQL";
	public const string OZUNI_SQL = "OZUNI-SQL";
	public const string OZUSER_DEFINED = "OZUSER-DEFINED";
	/// <summary>
	/// Label and image shapes give 304 to 313 and 315: OZLABEL 304, OZFORMATLABEL 305, OZDATALABEL
	/// 306, OZIMAGEDATALABEL 307, OZDBURLIMAGE 308, OZBARCODE 309, OZPARAMLABEL 310, OZSYSTEMLABEL
	/// 311, OZIMAGE 312, OZEXPLABEL 313 and OZBARCODE2 315. OZGROUPLABEL is the exception and gives
	/// 512.
	/// </summary>
	public const string OZDATALABEL = "OZDATALABEL";
	public const string OZIMAGE = "OZIMAGE";
	public const string OZFORMATLABEL = "OZFORMATLABEL";
	public const string OZGROUPLABEL = "OZGROUPLABEL";
	public const string OZEXPLABEL = "OZEXPLABEL";
	public const string OZBARCODE = "OZBARCODE";
	public const string OZBARCODE2 = "OZBARCODE2";
	public const string OZDBURLIMAGE = "OZDBURLIMAGE";
	public const string OZLABEL = "OZLABEL";
	public const string OZIMAGEDATALABEL = "OZIMAGEDATALABEL";
	public const string OZPARAMLABEL = "OZPARAMLABEL";
	public const string OZSYSTEMLABEL = "OZSYSTEMLABEL";

	/// <summary>
	/// OZTABLESTATIC gives 820, next to OZTABLELABEL at 810, while OZTTLABEL gives 520.
	/// </summary>
	public const string OZTABLESTATIC = "OZTABLESTATIC";
	public const string OZTTLABEL = "OZTTLABEL";

	/// <summary>
	/// Input controls give 531 to 544 and input filters give 551 to 558, with OZICINPUTFILTERROOT
	/// at 551. The codes do not follow declaration order; for example, OZICRADIOBUTTONGROUP gives
	/// 540, OZICRADIOBUTTONGROUPROOT 542 and OZICTOGGLEBUTTON 543.
	/// </summary>
	public const string OZICBUTTON = "OZICBUTTON";
	public const string OZICRADIOBUTTON = "OZICRADIOBUTTON";
	public const string OZICRADIOBUTTONGROUP = "OZICRADIOBUTTONGROUP";
	public const string OZICRADIOBUTTONGROUPROOT = "OZICRADIOBUTTONGROUPROOT";
	public const string OZICINPUTFILTERROOT = "OZICINPUTFILTERROOT";
	public const string OZICNUMBERTEXTFILTER = "OZICNUMBERTEXTFILTER";
	public const string OZICSTRINGTEXTFILTER = "OZICSTRINGTEXTFILTER";
	public const string OZICBARCODESCANFILTER = "OZICBARCODESCANFILTER";
	public const string OZICIMAGEFILTER = "OZICIMAGEFILTER";
	public const string OZICIDSCANFILTER = "OZICIDSCANFILTER";
	public const string OZICSEALSCANFILTER = "OZICSEALSCANFILTER";
	public const string OZICNFCSCANFILTER = "OZICNFCSCANFILTER";
	public const string OZICCHECKBOX = "OZICCHECKBOX";
	public const string OZICTEXTBOX = "OZICTEXTBOX";
	public const string OZICLISTBOX = "OZICLISTBOX";
	public const string OZICSIGNPAD = "OZICSIGNPAD";
	public const string OZICVOICERECORDER = "OZICVOICERECORDER";
	public const string OZICDATETIMEPICKER = "OZICDATETIMEPICKER";
	public const string OZICNUMERICUPDOWN = "OZICNUMERICUPDOWN";
	public const string OZICIMAGEPICKER = "OZICIMAGEPICKER";
	public const string OZICTOGGLEBUTTON = "OZICTOGGLEBUTTON";
	public const string OZICVIDEOPLAYER = "OZICVIDEOPLAYER";

	/// <summary>
	/// The table variants of the input controls give 561 to 573, skipping 570. Button through
	/// numeric up-down take 561 to 569, then the image picker takes 571, the toggle button 572 and
	/// the video player 573.
	/// </summary>
	public const string OZTABLEBUTTON = "OZTABLEBUTTON";
	public const string OZTABLERADIOBUTTON = "OZTABLERADIOBUTTON";
	public const string OZTABLECHECKBOX = "OZTABLECHECKBOX";
	public const string OZTABLETEXTBOX = "OZTABLETEXTBOX";
	public const string OZTABLELISTBOX = "OZTABLELISTBOX";
	public const string OZTABLESIGNPAD = "OZTABLESIGNPAD";
	public const string OZTABLEVOICERECORDER = "OZTABLEVOICERECORDER";
	public const string OZTABLEDATETIMEPICKER = "OZTABLEDATETIMEPICKER";
	public const string OZTABLENUMERICUPDOWN = "OZTABLENUMERICUPDOWN";
	public const string OZTABLEIMAGEPICKER = "OZTABLEIMAGEPICKER";
	public const string OZTABLETOGGLEBUTTON = "OZTABLETOGGLEBUTTON";
	public const string OZTABLEVIDEOPLAYER = "OZTABLEVIDEOPLAYER";

	/// <summary>
	/// OZFORMIDINFO gives 919 and OZFORMID gives 921, with EVENT between them at 920.
	/// </summary>
	public const string OZFORMIDINFO = "OZFORMIDINFO";
	public const string OZFORMID = "OZFORMID";

	/// <summary>
	/// CALCULATEFIELD gives 209, a different code from FORMCALCULATEFIELD at 910.
	/// </summary>
	public const string CALCULATEFIELD = "CALCULATEFIELD";

	/// <summary>
	/// User-defined and shadow data tags: OZUDSTORE gives 207, OZUDSET 208, OZSHADOWDATAGROUP 210
	/// and OZSHADOWDATASET 213.
	/// </summary>
	public const string OZUDSTORE = "OZUDSTORE";
	public const string OZUDSET = "OZUDSET";
	public const string OZSHADOWDATAGROUP = "OZSHADOWDATAGROUP";
	public const string OZSHADOWDATASET = "OZSHADOWDATASET";

	/// <summary>
	/// Store, set and statement tags give 214 to 221 in declaration order, except OZJSONSET, which
	/// gives 227.
	/// </summary>
	public const string OZHTTPSTORE = "OZHTTPSTORE";
	public const string OZFILESTORE = "OZFILESTORE";
	public const string OZXMLSET = "OZXMLSET";
	public const string OZCSVSET = "OZCSVSET";
	public const string OZJSONSET = "OZJSONSET";
	public const string OZSDMSET = "OZSDMSET";
	public const string OZPIVOTINGSET = "OZPIVOTINGSET";
	public const string OZHTTPSTATEMENT = "OZHTTPSTATEMENT";
	public const string OZFILESTATEMENT = "OZFILESTATEMENT";

	/// <summary>
	/// The Gantt tags give 801 to 806 in declaration order.
	/// </summary>
	public const string OZGANTT = "OZGANTT";
	public const string OZGTBAR = "OZGTBAR";
	public const string OZGANTTLABEL = "OZGANTTLABEL";
	public const string OZGTBARTITLE = "OZGTBARTITLE";
	public const string GTPLANLABEL = "GTPLANLABEL";
	public const string GTRESULTLABEL = "GTRESULTLABEL";

	/// <summary>
	/// SQLDATASOURCE gives 201 like OZQUERY, URLDATASOURCE 203 and TXTDATASOURCE 204. The four
	/// plain database names give 2, the same as their OZ-prefixed forms. TD and TR give 252 and
	/// 253.
	/// </summary>
	public const string SQLDATASOURCE = "SQLDATASOURCE";
	public const string URLDATASOURCE = "URLDATASOURCE";
	public const string TXTDATASOURCE = "TXTDATASOURCE";
	public const string ORACLE = "ORACLE";
	public const string SYBASE = "SYBASE";
	public const string INFORMIX = "INFORMIX";
	public const string ODBC = "ODBC";
	public const string TD = "TD";
	public const string TR = "TR";

	/// <summary>
	/// STARTSQLSTRING and ENDSQLSTRING give 102 and 103. PARAMETERSOURCE gives 202, the same as
	/// OZPARAMETERSET.
	/// </summary>
	public const string STARTSQLSTRING = "STARTSQLSTRING";
	public const string ENDSQLSTRING = "ENDSQLSTRING";
	public const string PARAMETERSOURCE = "PARAMETERSOURCE";

	/// <summary>
	/// OZGRIDINFO gives 911 and EVENT gives 920.
	/// </summary>
	public const string OZGRIDINFO = "OZGRIDINFO";
	public const string EVENT = "EVENT";

	/// <summary>
	/// The parameter toolbar tags give 930 to 932: the combo box 930, the text box 931 and the
	/// container OZPARAMETERTOOLBARS 932.
	/// </summary>
	public const string OZPARAMETERTOOLBARS = "OZPARAMETERTOOLBARS";
	public const string OZPARAMETERTOOLBARCOMBOBOX = "OZPARAMETERTOOLBARCOMBOBOX";
	public const string OZPARAMETERTOOLBARTEXTBOX = "OZPARAMETERTOOLBARTEXTBOX";

	/// <summary>
	/// OZGROUPBAND, OZGROUPHEADERBAND and OZGROUPFOOTERBAND give 933 to 935. OZFOREBAND gives 36,
	/// next to the other band codes.
	/// </summary>
	public const string OZGROUPBAND = "OZGROUPBAND";
	public const string OZGROUPHEADERBAND = "OZGROUPHEADERBAND";
	public const string OZGROUPFOOTERBAND = "OZGROUPFOOTERBAND";
	public const string OZFOREBAND = "OZFOREBAND";

	/// <summary>
	/// OZRESOURCES and OZRESOURCE give 941 and 942. OZEXTENDEDDATA gives 223, the same code as
	/// OZEXTENDDATA, so the two spellings cannot be told apart by their code.
	/// </summary>
	public const string OZRESOURCES = "OZRESOURCES";
	public const string OZRESOURCE = "OZRESOURCE";
	public const string OZEXTENDEDDATA = "OZEXTENDEDDATA";

	/// <summary>
	/// The join tags OZJOINSET, JOINDATAFIELD and JOINKEY give 224 to 226.
	/// </summary>
	public const string OZJOINSET = "OZJOINSET";
	public const string JOINDATAFIELD = "JOINDATAFIELD";
	public const string JOINKEY = "JOINKEY";

	/// <summary>
	/// The PDF document and page tags give 936 and 937.
	/// </summary>
	public const string OZPDFDOCUMENT = "OZPDFDOCUMENT";
	public const string OZPDFPAGE = "OZPDFPAGE";

	/// <summary>
	/// Returns the code for a tag that matches a constant by testing the constants in turn, or -1
	/// when none matches; for example, "OZGROUP3" gives 601 and "OZFOO" gives -1. No two constants
	/// hold the same text, so under value comparison at most one test can succeed, and the order of
	/// the tests only changes how many comparisons run. It is reached through getTagCode, which
	/// upper-cases the tag first and caches the answer.
	/// </summary>
	private static int s_getOZRTagCode(string tag) {
		if (JavaStringMethods.equals(tag, HOTSPRING)) {
			return 1;
		}
		if (JavaStringMethods.equals(tag, VERSION)) {
			return 0;
		}
		if (JavaStringMethods.equals(tag, ONESHAPE)) {
			return 390;
		}
		if (JavaStringMethods.equals(tag, OZBAND)) {
			return 3;
		}
		if (JavaStringMethods.equals(tag, OZFORMPARAMS)) {
			return 904;
		}
		if (JavaStringMethods.equals(tag, OZFORMPARAM)) {
			return 905;
		}
		if (JavaStringMethods.equals(tag, OZRESOURCES)) {
			return 941;
		}
		if (JavaStringMethods.equals(tag, OZRESOURCE)) {
			return 942;
		}
		if (JavaStringMethods.equals(tag, OZFORMCALCULATEDPARAM)) {
			return 906;
		}
		if (JavaStringMethods.equals(tag, OZDATASERVICE)) {
			return 914;
		}
		if (JavaStringMethods.equals(tag, OZEXTENDEDDATA)) {
			return 223;
		}
		if (JavaStringMethods.equals(tag, OZODILIST)) {
			return 907;
		}
		if (JavaStringMethods.equals(tag, OZODIITEM)) {
			return 908;
		}
		if (JavaStringMethods.equals(tag, OZFORMSET)) {
			return 909;
		}
		if (JavaStringMethods.equals(tag, OZFXITEM)) {
			return 912;
		}
		if (JavaStringMethods.equals(tag, OZCSVITEM)) {
			return 915;
		}
		if (JavaStringMethods.equals(tag, OZXMLITEM)) {
			return 917;
		}
		if (JavaStringMethods.equals(tag, OZJSONITEM)) {
			return 918;
		}
		if (JavaStringMethods.equals(tag, OZFXSET)) {
			return 913;
		}
		if (JavaStringMethods.equals(tag, FORMCALCULATEFIELD)) {
			return 910;
		}
		if (JavaStringMethods.equals(tag, OZBACKBAND)) {
			return 33;
		}
		if (JavaStringMethods.equals(tag, OZFOREBAND)) {
			return 36;
		}
		if (JavaStringMethods.equals(tag, OZVIRTUALBAND)) {
			return 34;
		}
		if (JavaStringMethods.equals(tag, OZDATABAND)) {
			return 4;
		}
		if (JavaStringMethods.equals(tag, OZSUBREPORTBAND)) {
			return 35;
		}
		if (JavaStringMethods.equals(tag, DATAFIELD)) {
			return 205;
		}
		if (JavaStringMethods.equals(tag, CSVDATAFIELD)) {
			return 222;
		}
		if (JavaStringMethods.equals(tag, XMLDATAFIELD)) {
			return 228;
		}
		if (JavaStringMethods.equals(tag, JSONDATAFIELD)) {
			return 229;
		}
		if (JavaStringMethods.equals(tag, PARAMFIELD)) {
			return 206;
		}
		if (JavaStringMethods.equals(tag, OZDATAMODULE)) {
			return 211;
		}
		if (JavaStringMethods.equals(tag, IGNORENULLDATA)) {
			return 900;
		}
		// OZREPORT returns 1, the same code as HOTSPRING at the top of the chain.
		if (JavaStringMethods.equals(tag, OZREPORT)) {
			return 1;
		}
		if (JavaStringMethods.equals(tag, OZFONTDESC)) {
			return 901;
		}
		if (JavaStringMethods.equals(tag, OZFONTFAMILY)) {
			return 902;
		}
		if (JavaStringMethods.equals(tag, DBINFO)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, OZQUERY)) {
			return 201;
		}
		if (JavaStringMethods.equals(tag, OZSIDEBAND)) {
			return 5;
		}
		if (JavaStringMethods.equals(tag, OZLINE)) {
			return 301;
		}
		if (JavaStringMethods.equals(tag, OZRECT)) {
			return 302;
		}
		if (JavaStringMethods.equals(tag, OZCIRCLE)) {
			return 303;
		}
		if (JavaStringMethods.equals(tag, OZTABLELABEL)) {
			return 810;
		}
		if (JavaStringMethods.equals(tag, OZCROSSTAB)) {
			return 401;
		}
		if (JavaStringMethods.equals(tag, OZCROSSTAB2)) {
			return 406;
		}
		if (JavaStringMethods.equals(tag, OZCTMAINTITLESHAPE)) {
			return 405;
		}
		if (JavaStringMethods.equals(tag, OZCTTITLESHAPE)) {
			return 402;
		}
		if (JavaStringMethods.equals(tag, OZCTVALUESHAPE)) {
			return 403;
		}
		if (JavaStringMethods.equals(tag, OZCTVALUETITLESHAPE)) {
			return 404;
		}
		if (JavaStringMethods.equals(tag, OZGROUPVALUESHAPE)) {
			return 407;
		}
		if (JavaStringMethods.equals(tag, OZCTPIVOTS)) {
			return 411;
		}
		if (JavaStringMethods.equals(tag, OZCTGROUPPIVOT)) {
			return 421;
		}
		if (JavaStringMethods.equals(tag, OZCTVALUEPIVOTS)) {
			return 412;
		}
		if (JavaStringMethods.equals(tag, OZCTVALUEPIVOT)) {
			return 423;
		}
		if (JavaStringMethods.equals(tag, OZCTSUMMARYPIVOT)) {
			return 422;
		}
		if (JavaStringMethods.equals(tag, CHARTLABEL)) {
			return 750;
		}
		if (JavaStringMethods.equals(tag, OZCHART)) {
			return 501;
		}
		if (JavaStringMethods.equals(tag, OZGROUP)) {
			return 511;
		}
		if (JavaStringMethods.equals(tag, OZGROUP2)) {
			return 515;
		}
		if (JavaStringMethods.equals(tag, OZTABLE)) {
			return 514;
		}
		if (JavaStringMethods.equals(tag, OZGROUPLABEL2)) {
			return 314;
		}
		if (JavaStringMethods.equals(tag, OZGROUPTEXT)) {
			return 513;
		}
		if (JavaStringMethods.equals(tag, OZEXPANDER)) {
			return 701;
		}
		if (JavaStringMethods.equals(tag, OZDATAEXPANDER)) {
			return 702;
		}
		if (JavaStringMethods.equals(tag, OZGROUP3)) {
			return 601;
		}
		if (JavaStringMethods.equals(tag, GROUPBASIS)) {
			return 602;
		}
		if (JavaStringMethods.equals(tag, GBODY)) {
			return 603;
		}
		if (JavaStringMethods.equals(tag, GHEADER)) {
			return 604;
		}
		if (JavaStringMethods.equals(tag, GFOOTER)) {
			return 605;
		}
		if (JavaStringMethods.equals(tag, GPHEADER)) {
			return 606;
		}
		if (JavaStringMethods.equals(tag, GPFOOTER)) {
			return 607;
		}
		if (JavaStringMethods.equals(tag, OZNOTE)) {
			return 316;
		}
		if (JavaStringMethods.equals(tag, OZARROW)) {
			return 320;
		}
		if (JavaStringMethods.equals(tag, OZREGION)) {
			return 705;
		}
		if (JavaStringMethods.equals(tag, REPORTINFO)) {
			return 101;
		}
		if (JavaStringMethods.equals(tag, OZPARAMETERSET)) {
			return 202;
		}
		if (JavaStringMethods.equals(tag, OZPARAMETERSTORE)) {
			return 212;
		}
		if (JavaStringMethods.equals(tag, DEFAULTLABEL)) {
			return 104;
		}
		if (JavaStringMethods.equals(tag, BASICLABEL)) {
			return 105;
		}
		// Each of the seven OZ-prefixed database kinds returns 2, the code DBINFO also returns.
		if (JavaStringMethods.equals(tag, OZORACLE)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, OZSYBASE)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, OZINFORMIX)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, OZODBC)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, OZMS_SQL)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, OZUNI_SQL)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, OZUSER_DEFINED)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, OZDATALABEL)) {
			return 306;
		}
		if (JavaStringMethods.equals(tag, OZIMAGE)) {
			return 312;
		}
		if (JavaStringMethods.equals(tag, OZFORMATLABEL)) {
			return 305;
		}
		if (JavaStringMethods.equals(tag, OZGROUPLABEL)) {
			return 512;
		}
		if (JavaStringMethods.equals(tag, OZEXPLABEL)) {
			return 313;
		}
		if (JavaStringMethods.equals(tag, OZBARCODE)) {
			return 309;
		}
		if (JavaStringMethods.equals(tag, OZBARCODE2)) {
			return 315;
		}
		if (JavaStringMethods.equals(tag, OZDBURLIMAGE)) {
			return 308;
		}
		if (JavaStringMethods.equals(tag, OZLABEL)) {
			return 304;
		}
		if (JavaStringMethods.equals(tag, OZIMAGEDATALABEL)) {
			return 307;
		}
		if (JavaStringMethods.equals(tag, OZPARAMLABEL)) {
			return 310;
		}
		if (JavaStringMethods.equals(tag, OZSYSTEMLABEL)) {
			return 311;
		}
		if (JavaStringMethods.equals(tag, OZTABLESTATIC)) {
			return 820;
		}
		if (JavaStringMethods.equals(tag, OZTTLABEL)) {
			return 520;
		}
		if (JavaStringMethods.equals(tag, OZICBUTTON)) {
			return 531;
		}
		if (JavaStringMethods.equals(tag, OZICTOGGLEBUTTON)) {
			return 543;
		}
		if (JavaStringMethods.equals(tag, OZICRADIOBUTTON)) {
			return 532;
		}
		if (JavaStringMethods.equals(tag, OZICRADIOBUTTONGROUP)) {
			return 540;
		}
		if (JavaStringMethods.equals(tag, OZICRADIOBUTTONGROUPROOT)) {
			return 542;
		}
		if (JavaStringMethods.equals(tag, OZICNUMBERTEXTFILTER)) {
			return 552;
		}
		if (JavaStringMethods.equals(tag, OZICSTRINGTEXTFILTER)) {
			return 553;
		}
		if (JavaStringMethods.equals(tag, OZICBARCODESCANFILTER)) {
			return 554;
		}
		if (JavaStringMethods.equals(tag, OZICNFCSCANFILTER)) {
			return 558;
		}
		// These three checks use C#'s string == operator, which compares string contents
		// ordinally.
		if (tag == (OZICIMAGEFILTER)) {
			return 555;
		}
		if (tag == (OZICIDSCANFILTER)) {
			return 556;
		}
		if (tag == (OZICSEALSCANFILTER)) {
			return 557;
		}
		if (JavaStringMethods.equals(tag, OZICINPUTFILTERROOT)) {
			return 551;
		}
		if (JavaStringMethods.equals(tag, OZICCHECKBOX)) {
			return 533;
		}
		if (JavaStringMethods.equals(tag, OZICTEXTBOX)) {
			return 534;
		}
		if (JavaStringMethods.equals(tag, OZICLISTBOX)) {
			return 535;
		}
		if (JavaStringMethods.equals(tag, OZICSIGNPAD)) {
			return 536;
		}
		if (JavaStringMethods.equals(tag, OZICVOICERECORDER)) {
			return 537;
		}
		if (JavaStringMethods.equals(tag, OZICDATETIMEPICKER)) {
			return 538;
		}
		if (JavaStringMethods.equals(tag, OZICNUMERICUPDOWN)) {
			return 539;
		}
		if (JavaStringMethods.equals(tag, OZICIMAGEPICKER)) {
			return 541;
		}
		if (JavaStringMethods.equals(tag, OZICVIDEOPLAYER)) {
			return 544;
		}
		if (JavaStringMethods.equals(tag, OZTABLEBUTTON)) {
			return 561;
		}
		if (JavaStringMethods.equals(tag, OZTABLERADIOBUTTON)) {
			return 562;
		}
		if (JavaStringMethods.equals(tag, OZTABLECHECKBOX)) {
			return 563;
		}
		if (JavaStringMethods.equals(tag, OZTABLETEXTBOX)) {
			return 564;
		}
		if (JavaStringMethods.equals(tag, OZTABLELISTBOX)) {
			return 565;
		}
		if (JavaStringMethods.equals(tag, OZTABLESIGNPAD)) {
			return 566;
		}
		if (JavaStringMethods.equals(tag, OZTABLEVOICERECORDER)) {
			return 567;
		}
		if (JavaStringMethods.equals(tag, OZTABLEDATETIMEPICKER)) {
			return 568;
		}
		if (JavaStringMethods.equals(tag, OZTABLENUMERICUPDOWN)) {
			return 569;
		}
		if (JavaStringMethods.equals(tag, OZTABLEIMAGEPICKER)) {
			return 571;
		}
		if (JavaStringMethods.equals(tag, OZTABLETOGGLEBUTTON)) {
			return 572;
		}
		if (JavaStringMethods.equals(tag, OZTABLEVIDEOPLAYER)) {
			return 573;
		}
		if (JavaStringMethods.equals(tag, CALCULATEFIELD)) {
			return 209;
		}
		if (JavaStringMethods.equals(tag, OZUDSTORE)) {
			return 207;
		}
		if (JavaStringMethods.equals(tag, OZUDSET)) {
			return 208;
		}
		if (JavaStringMethods.equals(tag, OZSHADOWDATAGROUP)) {
			return 210;
		}
		if (JavaStringMethods.equals(tag, OZSHADOWDATASET)) {
			return 213;
		}
		if (JavaStringMethods.equals(tag, OZHTTPSTORE)) {
			return 214;
		}
		if (JavaStringMethods.equals(tag, OZFILESTORE)) {
			return 215;
		}
		if (JavaStringMethods.equals(tag, OZXMLSET)) {
			return 216;
		}
		if (JavaStringMethods.equals(tag, OZCSVSET)) {
			return 217;
		}
		if (JavaStringMethods.equals(tag, OZJSONSET)) {
			return 227;
		}
		if (JavaStringMethods.equals(tag, OZSDMSET)) {
			return 218;
		}
		if (JavaStringMethods.equals(tag, OZPIVOTINGSET)) {
			return 219;
		}
		if (JavaStringMethods.equals(tag, OZHTTPSTATEMENT)) {
			return 220;
		}
		if (JavaStringMethods.equals(tag, OZFILESTATEMENT)) {
			return 221;
		}
		if (JavaStringMethods.equals(tag, OZGANTT)) {
			return 801;
		}
		if (JavaStringMethods.equals(tag, OZGTBAR)) {
			return 802;
		}
		if (JavaStringMethods.equals(tag, OZGANTTLABEL)) {
			return 803;
		}
		if (JavaStringMethods.equals(tag, OZGTBARTITLE)) {
			return 804;
		}
		if (JavaStringMethods.equals(tag, GTPLANLABEL)) {
			return 805;
		}
		if (JavaStringMethods.equals(tag, GTRESULTLABEL)) {
			return 806;
		}
		// 201 is also returned for OZQUERY earlier in the chain.
		if (JavaStringMethods.equals(tag, SQLDATASOURCE)) {
			return 201;
		}
		if (JavaStringMethods.equals(tag, URLDATASOURCE)) {
			return 203;
		}
		if (JavaStringMethods.equals(tag, TXTDATASOURCE)) {
			return 204;
		}
		// The plain database names return 2, like the OZ-prefixed forms and DBINFO.
		if (JavaStringMethods.equals(tag, ORACLE)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, SYBASE)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, INFORMIX)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, ODBC)) {
			return 2;
		}
		if (JavaStringMethods.equals(tag, TD)) {
			return 252;
		}
		if (JavaStringMethods.equals(tag, TR)) {
			return 253;
		}
		if (JavaStringMethods.equals(tag, STARTSQLSTRING)) {
			return 102;
		}
		if (JavaStringMethods.equals(tag, ENDSQLSTRING)) {
			return 103;
		}
		// 202 is also returned for OZPARAMETERSET.
		if (JavaStringMethods.equals(tag, PARAMETERSOURCE)) {
			return 202;
		}
		if (JavaStringMethods.equals(tag, OZGRIDINFO)) {
			return 911;
		}
		if (JavaStringMethods.equals(tag, EVENT)) {
			return 920;
		}
		// These two checks also use the string == operator, which compares contents.
		if (tag == OZFORMIDINFO) {
			return 919;
		}
		if (tag == OZFORMID) {
			return 921;
		}
		if (JavaStringMethods.equals(tag, OZPARAMETERTOOLBARCOMBOBOX)) {
			return 930;
		}
		if (JavaStringMethods.equals(tag, OZPARAMETERTOOLBARTEXTBOX)) {
			return 931;
		}
		if (JavaStringMethods.equals(tag, OZPARAMETERTOOLBARS)) {
			return 932;
		}
		if (JavaStringMethods.equals(tag, OZGROUPBAND)) {
			return 933;
		}
		if (JavaStringMethods.equals(tag, OZGROUPHEADERBAND)) {
			return 934;
		}
		if (JavaStringMethods.equals(tag, OZGROUPFOOTERBAND)) {
			return 935;
		}
		// 223 is also returned for OZEXTENDEDDATA near the top of the chain.
		if (JavaStringMethods.equals(tag, OZEXTENDDATA)) {
			return 223;
		}
		if (JavaStringMethods.equals(tag, OZJOINSET)) {
			return 224;
		}
		if (JavaStringMethods.equals(tag, JOINDATAFIELD)) {
			return 225;
		}
		if (JavaStringMethods.equals(tag, JOINKEY)) {
			return 226;
		}
		if (JavaStringMethods.equals(tag, OZPDFDOCUMENT)) {
			return 936;
		}
		if (JavaStringMethods.equals(tag, OZPDFPAGE)) {
			return 937;
		}
		// Any text that matches none of the constants ends here. getTagCode caches this -1 just
		// like a real code.
		return -1;
	}

	/// <summary>
	/// Serializes every getTagCode call, so only one thread at a time reads or fills
	/// s_tagCodeCache.
	/// </summary>
	private static object s_lock = new object();

	/// <summary>
	/// Keyed by the upper-cased tag. It also holds -1 for unknown tags, so a repeated unknown tag
	/// is answered from the cache. Nothing in this class removes entries, so the map gains one
	/// entry for each distinct upper-cased tag it sees.
	/// </summary>
	private static readonly JavaMap<string, int> s_tagCodeCache = new JavaMap<string, int>();

	/// <summary>
	/// Upper-casing makes lookups case-insensitive, so "ozBand" and "OZBAND" both resolve to 3 and
	/// share one cache entry. A null tag throws on ToUpper before the cache is touched.
	/// </summary>
	public static int getTagCode(string tag) {
		int a;
		lock (s_lock) {
			tag = tag.ToUpper();
			if (s_tagCodeCache.TryGetValue(tag, out a)) {
				return a;
			}
			// This is the first time this spelling has been seen, so the code is computed once and
			// stored; later calls return from the cache without running the comparison chain.
			a = s_getOZRTagCode(tag);
			s_tagCodeCache.put(tag, a);
			return a;
		}
	}
}
