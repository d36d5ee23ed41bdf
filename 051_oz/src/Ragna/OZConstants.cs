/*
 * Defines a flat table of string keys, plus two boolean text values, for other code to share by
 * referring to members instead of retyping text. Almost every member is a compile-time constant
 * whose text equals its identifier. Several store different casing than the identifier shows, and
 * the last two are static fields rather than constants. There are no methods, no instance state
 * and no call order: callers read a member through the class name and compare or index with its
 * text. Default C# string equality is ordinal and case-sensitive, so the exact casing of each
 * value matters wherever it is matched.
 */
namespace Ragna
{
    /// <summary>
    /// Declared with no access modifier, so the class is internal to its assembly. Const members
    /// are implicitly static, so every member here is read through the class name and no instance
    /// is ever needed.
    /// </summary>
    class OZConstants
    {
        /// <summary>
        /// These two hold lower-case text. bool.ToString() yields "True" and "False", so an ordinal
        /// comparison between that output and these values fails unless one side is lower-cased or
        /// the comparison ignores case. bool.Parse accepts either casing.
        /// </summary>
        public const string TRUESTRING = "true";
        public const string FASLESTRING = "false";
        /// <summary>
        /// From here the value is the identifier's own text in upper case. A const is substituted
        /// into each use at compile time, so the compiled caller holds the literal text itself
        /// rather than a reference to this class.
        /// </summary>
        public const string ORIENTATION = "ORIENTATION";
        public const string PAPERHEIGHT = "PAPERHEIGHT";
        public const string PAPERWIDTH = "PAPERWIDTH";
        public const string LEFTMARGIN = "LEFTMARGIN";
        public const string TOPMARGIN = "TOPMARGIN";
        public const string BOTTOMMARGIN = "BOTTOMMARGIN";
        public const string RIGHTMARGIN = "RIGHTMARGIN";
        public const string PAPERSIZE = "PAPERSIZE";
        public const string REPORT_SCRIPT_OPTION = "REPORT_SCRIPT_OPTION";
        public const string REPORT_PREVIEW_OPTION = "REPORT_PREVIEW_OPTION";
        public const string IGNORENULLDATA = "IGNORENULLDATA";
        public const string USERVERSION = "USERVERSION";
        public const string RESERVED_KEY = "xPNQ";
        /// <summary>
        /// MAPMODE also occurs inside SCRIPTBYMAPMODE. A Contains or EndsWith test for "MAPMODE" is
        /// true for both keys, so only whole-string equality tells them apart.
        /// </summary>
        public const string MAPMODE = "MAPMODE";
        /// <summary>
        /// The identifier is upper case but the stored text is "DisplayDPI". An ordinal match
        /// against "DISPLAYDPI" fails; only the constant, or a case-insensitive comparison, finds
        /// it.
        /// </summary>
        public const string DISPLAYDPI = "DisplayDPI";
        public const string SCRIPTBYMAPMODE = "SCRIPTBYMAPMODE";
        /// <summary>
        /// This run of six keys stores mixed-case text under upper-case identifiers. For example,
        /// INPUTVERTRULE holds "InputVertRule", so text written as "INPUTVERTRULE" does not match
        /// ordinally. Take the value from the constant, not from its name.
        /// </summary>
        public const string INPUTVERTRULE = "InputVertRule";
        public const string INPUTVERTALIGN = "InputVertAlign";
        public const string INPUTTEXTEXVERTALIGN = "InputTextExVertAlign";
        public const string INPUTBOXMULTILINERULE = "InputBoxMultiLineRule";
        public const string BUTTONFLATSTYLEMOUSEOVER = "ButtonFlatStyleMouseOver";
        public const string TABLEBINDANDSHRINK = "TableBindAndShrink";
        /// <summary>
        /// "BOOKBIND" is a shared prefix of both keys here. A StartsWith test on "BOOKBIND" accepts
        /// either one, so it cannot pick out a single key.
        /// </summary>
        public const string BOOKBINDMARGIN = "BOOKBINDMARGIN";
        public const string BOOKBINDING = "BOOKBINDING";
        public const string REPORTTYPE = "REPORTTYPE";
        public const string SCREENTOOL = "SCREENTOOL";
        /// <summary>
        /// NAME, SRC and STYLE are short words that also sit inside longer keys. For example,
        /// "NAME" appears in FONTNAME, DATASOURCENAME and SUBREPORTNAME. A substring search for
        /// them will hit many other keys, so equality is the only exact match.
        /// </summary>
        public const string NAME = "NAME";
        public const string SRC = "SRC";
        public const string STYLE = "STYLE";
        public const string PAGEBORDER = "PAGEBORDER";
        public const string TABCOUNT = "TABCOUNT";
        /// <summary>
        /// One freeze-pane key per side, in the order left, top, right, bottom. Each is the side
        /// word followed by "FREEZEPANESIZE".
        /// </summary>
        public const string LEFTFREEZEPANESIZE = "LEFTFREEZEPANESIZE";
        public const string TOPFREEZEPANESIZE = "TOPFREEZEPANESIZE";
        public const string RIGHTFREEZEPANESIZE = "RIGHTFREEZEPANESIZE";
        public const string BOTTOMFREEZEPANESIZE = "BOTTOMFREEZEPANESIZE";
        /// <summary>
        /// The three GROUPINGFIELD keys share the prefix "GROUPINGFIELD". GROUPINGFIELDSORTOPTIONS
        /// and GROUPINGFIELDSORTSTATES share the longer prefix "GROUPINGFIELDSORT", so prefix tests
        /// cannot separate them.
        /// </summary>
        public const string SUBDATALIST = "SUBDATALIST";
        public const string UMDFIELDLIST = "UMDFIELDLIST";
        public const string GROUPINGFIELDLIST = "GROUPINGFIELDLIST";
        public const string GROUPINGFIELDSORTOPTIONS = "GROUPINGFIELDSORTOPTIONS";
        public const string GROUPINGFIELDSORTSTATES = "GROUPINGFIELDSORTSTATES";
        /// <summary>
        /// FRAMECOLOR is the exact prefix of the four side variants below it. "FRAMECOLOR" + "LEFT"
        /// gives "FRAMECOLORLEFT", equal to FRAMECOLORLEFT. The same concatenation works for TOP,
        /// RIGHT and BOTTOM, while the bare key stays distinct.
        /// </summary>
        public const string FGCOLOR = "FGCOLOR";
        public const string BGCOLOR = "BGCOLOR";
        public const string FRAMECOLOR = "FRAMECOLOR";
        public const string FRAMECOLORLEFT = "FRAMECOLORLEFT";
        public const string FRAMECOLORRIGHT = "FRAMECOLORRIGHT";
        public const string FRAMECOLORTOP = "FRAMECOLORTOP";
        public const string FRAMECOLORBOTTOM = "FRAMECOLORBOTTOM";
        /// <summary>
        /// LEFT and TOP also open LEFTMARGIN, TOPMARGIN and the freeze-pane keys. A
        /// StartsWith("LEFT") test therefore matches far more than this one key.
        /// </summary>
        public const string LEFT = "LEFT";
        public const string TOP = "TOP";
        public const string WIDTH = "WIDTH";
        public const string HEIGHT = "HEIGHT";
        /// <summary>
        /// DRAW, DASH and DASHOFFSET each take the four side words as a suffix, listed bottom, top,
        /// left, right. For example, "DASHOFFSET" + "RIGHT" equals DASHOFFSETRIGHT. Because "DASH"
        /// is itself a prefix of "DASHOFFSET", a StartsWith("DASH") test matches all eight DASH
        /// keys.
        /// </summary>
        public const string DRAWBOTTOM = "DRAWBOTTOM";
        public const string DRAWTOP = "DRAWTOP";
        public const string DRAWLEFT = "DRAWLEFT";
        public const string DRAWRIGHT = "DRAWRIGHT";
        public const string DASHBOTTOM = "DASHBOTTOM";
        public const string DASHTOP = "DASHTOP";
        public const string DASHLEFT = "DASHLEFT";
        public const string DASHRIGHT = "DASHRIGHT";
        public const string DASHOFFSETBOTTOM = "DASHOFFSETBOTTOM";
        public const string DASHOFFSETTOP = "DASHOFFSETTOP";
        public const string DASHOFFSETLEFT = "DASHOFFSETLEFT";
        public const string DASHOFFSETRIGHT = "DASHOFFSETRIGHT";
        /// <summary>
        /// The four corner keys put the vertical word before the horizontal one. "RADIUS" + "TOP" +
        /// "LEFT" gives RADIUSTOPLEFT, while "RADIUSLEFTTOP" matches no member.
        /// </summary>
        public const string RADIUSTOPLEFT = "RADIUSTOPLEFT";
        public const string RADIUSTOPRIGHT = "RADIUSTOPRIGHT";
        public const string RADIUSBOTTOMRIGHT = "RADIUSBOTTOMRIGHT";
        public const string RADIUSBOTTOMLEFT = "RADIUSBOTTOMLEFT";
        public const string TRANSPARENT = "TRANSPARENT";
        /// <summary>
        /// TOOLTIPTEXT and the later TOOLTIP differ only by the trailing "TEXT". An ordinal
        /// equality test keeps them apart, but TOOLTIP is a prefix of TOOLTIPTEXT.
        /// </summary>
        public const string TOOLTIPTEXT = "TOOLTIPTEXT";
        public const string ALTERNATIVETEXT = "ALTERNATIVETEXT";
        public const string MULTISCREENINPUTTYPE = "MULTISCREENINPUTTYPE";
        public const string BANDTYPE = "BANDTYPE";
        public const string PARENT = "PARENT";
        public const string FORCENEWPAGE = "FORCENEWPAGE";
        public const string TOPDOWN = "TOPDOWN";
        public const string FIRSTPAGESKIP = "FIRSTPAGESKIP";
        public const string LASTPAGESKIP = "LASTPAGESKIP";
        public const string IGNORENEWPAGE = "IGNORENEWPAGE";
        public const string REPEATNUM = "REPEATNUM";
        public const string PAGEENDSTOP = "PAGEENDSTOP";
        public const string HEADERDUMMY = "HEADERDUMMY";
        public const string FOOTERDUMMY = "FOOTERDUMMY";
        public const string DATASUBBAND = "DATASUBBAND";
        public const string FIXEDGROUPHEADER = "FIXEDGROUPHEADER";
        public const string CONNECTEDBANDNAME = "CONNECTEDBANDNAME";
        public const string BACKBAND = "BACKBAND";
        public const string COUNT = "COUNT";
        public const string MASTER = "MASTER";
        public const string DATASOURCENAME = "DATASOURCENAME";
        public const string FIXEDTITLE = "FIXEDTITLE";
        public const string FORCENEWPAGEBYPIVOT = "FORCENEWPAGEBYPIVOT";
        public const string FIXEDMASTER = "FIXEDMASTER";
        public const string SHOWLINK = "SHOWLINK";
        /// <summary>
        /// VALIGN and HALIGN are separate strings from the later H_ALIGNMENT. The underscore and
        /// the longer word mean "HALIGN" never equals "H_ALIGNMENT" under any casing rule.
        /// </summary>
        public const string VALIGN = "VALIGN";
        public const string HALIGN = "HALIGN";
        public const string AUTOSIZE = "AUTOSIZE";
        public const string AUTOSMALLER = "AUTOSMALLER";
        public const string RIGHTRELATED = "RIGHTRELATED";
        public const string DOWNRELATED = "DOWNRELATED";
        public const string WORDWRAP = "WORDWRAP";
        public const string WRAPSPACE = "WRAPSPACE";
        public const string NOFRAME = "NOFRAME";
        public const string FONTNAME = "FONTNAME";
        public const string FONTSIZE = "FONTSIZE";
        public const string FONTSTYLE = "FONTSTYLE";
        /// <summary>
        /// STRETCH is a substring of FONTSTRETCH here and of HSTRETCH, VSTRETCH and STRETCHTYPE
        /// further down. Only whole-string comparison singles it out.
        /// </summary>
        public const string CLIP = "CLIP";
        public const string EFFECT = "EFFECT";
        public const string SPACING = "SPACING";
        public const string FONTSTRETCH = "FONTSTRETCH";
        public const string STRETCH = "STRETCH";
        public const string FORMAT = "FORMAT";
        public const string SEPERATOR = "SEPERATOR";
        public const string DATASETNAME = "DATASETNAME";
        public const string COLNAME = "COLNAME";
        public const string SCRIPTCODE = "SCRIPTCODE";
        public const string CRLFTOLF = "CRLFTOLF";
        public const string WEAKCOPY = "WEAKCOPY";
        public const string ANDSYMBOL = "ANDSYMBOL";
        public const string EXP = "EXP";
        public const string THICKNESS = "THICKNESS";
        public const string LINETYPE = "LINETYPE";
        /// <summary>
        /// ROUND holds "ROUND", and the later Round holds "Round". The two differ only in case, so
        /// any lookup that ignores case treats them as the same key, and a case-insensitive
        /// dictionary keeps a single entry for both.
        /// </summary>
        public const string ROUND = "ROUND";
        public const string ARROWTYPE = "ARROWTYPE";
        public const string ARROWARROWSIZE = "ARROWARROWSIZE";
        public const string ARROWDIRECT = "ARROWDIRECT";
        public const string LINEDASHTYPE = "LINEDASHTYPE";
        /// <summary>
        /// Each of TEXTPOSITION, TEXTGAP, SCALE, RATIO, MARGIONS and CAPTION has a partner further
        /// down whose text is the same word with "_2D" appended. A lookup of the plain key never
        /// returns the partner, and the reverse is also true.
        /// </summary>
        public const string TEXTPOSITION = "TEXTPOSITION";
        public const string TEXTGAP = "TEXTGAP";
        public const string DATAPOSITION = "DATAPOSITION";
        public const string DATAGAP = "DATAGAP";
        public const string H_ALIGNMENT = "H_ALIGNMENT";
        public const string SCALE = "SCALE";
        public const string RATIO = "RATIO";
        public const string MARGIONS = "MARGIONS";
        public const string CAPTION = "CAPTION";
        /// <summary>
        /// The "_2D" family mirrors the plain keys above. Appending "_2D" to the plain value
        /// reproduces each of these. For example, "SCALE" + "_2D" equals SCALE_2D.
        /// </summary>
        public const string TEXTPOSITION_2D = "TEXTPOSITION_2D";
        public const string TEXTGAP_2D = "TEXTGAP_2D";
        public const string SCALE_2D = "SCALE_2D";
        public const string RATIO_2D = "RATIO_2D";
        public const string MARGIONS_2D = "MARGIONS_2D";
        /// <summary>
        /// Both keys share the prefix "BARCODE_" and have no "_2D" partner in this table.
        /// </summary>
        public const string BARCODE_ROTATION = "BARCODE_ROTATION";
        public const string BARCODE_ERROROPTION = "BARCODE_ERROROPTION";
        public const string CAPTION_2D = "CAPTION_2D";
        public const string USERCLASSNAME = "USERCLASSNAME";
        public const string CHECKINMASTER = "CHECKINMASTER";
        public const string PRTYPE = "PRTYPE";
        public const string FROMTYPE = "FROMTYPE";
        public const string TOTYPE = "TOTYPE";
        public const string FROMDATE = "FROMDATE";
        public const string TODATE = "TODATE";
        public const string PRENUM = "PRENUM";
        public const string POSTNUM = "POSTNUM";
        /// <summary>
        /// Keys from here through SUNDAYORDER are plain upper-case words. PLAN and RESULT appear as
        /// paired prefixes, as in PLANSTARTFIELD and RESULTSTARTFIELD, so swapping the leading word
        /// maps one key to its partner.
        /// </summary>
        public const string CRITICALFIELD = "CRITICALFIELD";
        public const string LEVELFIELD = "LEVELFIELD";
        public const string USEINDENT = "USEINDENT";
        public const string INDENTGAP = "INDENTGAP";
        public const string INDENTLIST = "INDENTLIST";
        public const string FIXEDTABLE = "FIXEDTABLE";
        public const string FIXEDTABLEVIRTUAL = "FIXEDTABLEVIRTUAL";
        public const string TABLEPROTECTION = "TABLEPROTECTION";
        public const string PLANSTARTFIELD = "PLANSTARTFIELD";
        public const string PLANENDFIELD = "PLANENDFIELD";
        public const string RESULTSTARTFIELD = "RESULTSTARTFIELD";
        public const string RESULTENDFIELD = "RESULTENDFIELD";
        public const string PLANLABELTYPE = "PLANLABELTYPE";
        public const string RESULTLABELTYPE = "RESULTLABELTYPE";
        public const string SELLABEL = "SELLABEL";
        public const string ISPLANTYPE = "ISPLANTYPE";
        public const string TIMETYPE = "TIMETYPE";
        public const string PRBARTYPE = "PRBARTYPE";
        public const string PLANBARTYPE = "PLANBARTYPE";
        public const string RESULTBARTYPE = "RESULTBARTYPE";
        /// <summary>
        /// TODAY, SUNDAY and SATURDAY each have a SHOW key with the day as a suffix, and TYPE and
        /// COLOR keys with the day as a prefix. For example, TODAY gives SHOWTODAY, TODAYTYPE and
        /// TODAYCOLOR. Code that builds keys by concatenation must follow this placement.
        /// </summary>
        public const string SHOWPLANLABEL = "SHOWPLANLABEL";
        public const string SHOWRESULTLABEL = "SHOWRESULTLABEL";
        public const string SHOWTODAY = "SHOWTODAY";
        public const string SHOWSUNDAY = "SHOWSUNDAY";
        public const string SHOWSATURDAY = "SHOWSATURDAY";
        public const string SUNDAYORDER = "SUNDAYORDER";
        public const string PLANLABELFIELD = "PLANLABELFIELD";
        public const string RESULTLABELFIELD = "RESULTLABELFIELD";
        public const string TODAYTYPE = "TODAYTYPE";
        public const string SUNDAYTYPE = "SUNDAYTYPE";
        public const string SATURDAYTYPE = "SATURDAYTYPE";
        public const string TODAYCOLOR = "TODAYCOLOR";
        public const string SUNDAYCOLOR = "SUNDAYCOLOR";
        public const string SATURDAYCOLOR = "SATURDAYCOLOR";
        public const string PLANBARCOLOR = "PLANBARCOLOR";
        public const string RESULTBARCOLOR = "RESULTBARCOLOR";
        public const string PRIORLABELNAME = "PRIORLABELNAME";
        public const string FIXEDNEWPAGE = "FIXEDNEWPAGE";
        public const string GROUPINGRULE = "GROUPINGRULE";
        public const string DISTINCTCOLUMN = "DISTINCTCOLUMN";
        public const string CONDITIONCOLUMN = "CONDITIONCOLUMN";
        public const string SUBREPORTNAME = "SUBREPORTNAME";
        public const string GRID = "GRID";
        public const string LEGEND = "LEGEND";
        public const string TITLE = "TITLE";
        public const string PATTERN = "PATTERN";
        /// <summary>
        /// The second Y-axis keys add a bare "2" suffix, as in "YAXISMIN" + "2" giving YAXISMIN2.
        /// NUMTICKSX further down has no "2" partner.
        /// </summary>
        public const string NUMTICKSY = "NUMTICKSY";
        public const string NUMTICKSY2 = "NUMTICKSY2";
        public const string YAXISMIN = "YAXISMIN";
        public const string YAXISMIN2 = "YAXISMIN2";
        public const string YAXISMAX = "YAXISMAX";
        public const string YAXISMAX2 = "YAXISMAX2";

        /// <summary>
        /// The four GRAPHBORDER keys end in a single letter, L, T, B or R, rather than the full
        /// side words used by FRAMECOLOR and DRAW.
        /// </summary>
        public const string GRAPHBORDERL = "GRAPHBORDERL";

        public const string GRAPHBORDERT = "GRAPHBORDERT";
        public const string GRAPHBORDERB = "GRAPHBORDERB";
        public const string GRAPHBORDERR = "GRAPHBORDERR";
        /// <summary>
        /// From here most identifiers and values are camelCase and equal to each other exactly,
        /// including the lower-case first letter. "showChartTitle" and "ShowChartTitle" are
        /// different keys under ordinal comparison.
        /// </summary>
        public const string showChartTitle = "showChartTitle";
        public const string showXAxis = "showXAxis";
        public const string showYAxis = "showYAxis";
        public const string showOppositeXAxis = "showOppositeXAxis";
        public const string showOppositeYAxis = "showOppositeYAxis";
        /// <summary>
        /// These three use Pascal case with the side written in full at the end. LogXAxis has no
        /// side word, and LogYAxisLeft and LogYAxisRight are the only two Y entries.
        /// </summary>
        public const string LogYAxisLeft = "LogYAxisLeft";
        public const string LogYAxisRight = "LogYAxisRight";
        public const string LogXAxis = "LogXAxis";
        public const string showXMainTick = "showXMainTick";
        public const string showXSubTick = "showXSubTick";
        public const string showXLabel = "showXLabel";
        public const string XAxisApplyWordWrap = "XAxisApplyWordWrap";
        public const string showYMainTick = "showYMainTick";
        public const string showYSubTick = "showYSubTick";
        public const string showYLabel = "showYLabel";

        public const string showBottomTitle = "showBottomTitle";
        public const string showData = "showData";
        /// <summary>
        /// The numbered title keys start their suffix at 2. The unsuffixed key is the first of each
        /// series, so "ySeriesTitle" + n gives a member for n = 2, 3 or 4, but n = 1 gives
        /// "ySeriesTitle1", which is not defined here.
        /// </summary>
        public const string xItemTitle = "xItemTitle";
        public const string xItemTitle2 = "xItemTitle2";
        public const string ySeriesTitle = "ySeriesTitle";
        public const string ySeriesTitle2 = "ySeriesTitle2";
        public const string ySeriesTitle3 = "ySeriesTitle3";
        public const string ySeriesTitle4 = "ySeriesTitle4";
        public const string bottomTitle = "bottomTitle";
        /// <summary>
        /// The "2" suffix on showXAxisTitle2 and showYAxisTitle2 follows the same rule: the
        /// unsuffixed key is the first of the pair.
        /// </summary>
        public const string showXAxisTitle = "showXAxisTitle";
        public const string showXAxisTitle2 = "showXAxisTitle2";
        public const string showYAxisTitle = "showYAxisTitle";
        public const string showYAxisTitle2 = "showYAxisTitle2";
        /// <summary>
        /// These two keep upper case with underscores even among the camelCase keys around them, so
        /// their text must be matched exactly as written.
        /// </summary>
        public const string DRAW_XLABEL_ON_ORIGIN = "DRAW_XLABEL_ON_ORIGIN";
        public const string DRAW_YLABEL_ON_ORIGIN = "DRAW_YLABEL_ON_ORIGIN";
        public const string YCrossBetweenX = "YCrossBetweenX";
        public const string chartTitleColor = "chartTitleColor";
        public const string xMainTickColor = "xMainTickColor";
        public const string xSubTickColor = "xSubTickColor";
        public const string xLabelColor = "xLabelColor";
        public const string yMainTickColor = "yMainTickColor";
        public const string ySubTickColor = "ySubTickColor";
        public const string yLabelColor = "yLabelColor";
        public const string xItemTitleColor = "xItemTitleColor";
        public const string ySeriesTitleColor = "ySeriesTitleColor";
        public const string backgroundColor = "backgroundColor";
        /// <summary>
        /// Sixteen keys follow one grid: each of Left, Right, Bottom and Back is joined with
        /// "3DAxis" and one of LineColor, LineThick, Transparent or FaceColor. For example, "Back"
        /// + "3DAxis" + "FaceColor" equals Back3DAxisFaceColor.
        /// </summary>
        public const string Left3DAxisLineColor = "Left3DAxisLineColor";
        public const string Left3DAxisLineThick = "Left3DAxisLineThick";
        public const string Left3DAxisTransparent = "Left3DAxisTransparent";
        public const string Left3DAxisFaceColor = "Left3DAxisFaceColor";
        public const string Right3DAxisLineColor = "Right3DAxisLineColor";
        public const string Right3DAxisLineThick = "Right3DAxisLineThick";
        public const string Right3DAxisTransparent = "Right3DAxisTransparent";
        public const string Right3DAxisFaceColor = "Right3DAxisFaceColor";
        public const string Bottom3DAxisLineColor = "Bottom3DAxisLineColor";
        public const string Bottom3DAxisLineThick = "Bottom3DAxisLineThick";
        public const string Bottom3DAxisTransparent = "Bottom3DAxisTransparent";
        public const string Bottom3DAxisFaceColor = "Bottom3DAxisFaceColor";
        public const string Back3DAxisLineColor = "Back3DAxisLineColor";
        public const string Back3DAxisLineThick = "Back3DAxisLineThick";
        public const string Back3DAxisTransparent = "Back3DAxisTransparent";
        public const string Back3DAxisFaceColor = "Back3DAxisFaceColor";
        public const string bottomTitleColor = "bottomTitleColor";
        public const string dataColor = "dataColor";
        /// <summary>
        /// The X-axis line keys are "xAxis" plus Color, LineThick, LineDash or LineGap. The Y-axis
        /// set further down repeats this with a "yAxis" prefix.
        /// </summary>
        public const string xAxisColor = "xAxisColor";
        public const string xAxisLineThick = "xAxisLineThick";
        public const string xAxisLineDash = "xAxisLineDash";
        public const string xAxisLineGap = "xAxisLineGap";
        public const string AreaFigureColor = "AreaFigureColor";
        /// <summary>
        /// Twenty-four keys form eight triples: the element name, then "Font", then SIZE, NAME or
        /// STYLE in upper case. The eight names are chartTitle, xItemTitle, ySeriesTitle, yLabel,
        /// xLabel, legend, bottomTitle and data. For example, "legend" + "Font" + "SIZE" equals
        /// legendFontSIZE.
        /// </summary>
        public const string chartTitleFontSIZE = "chartTitleFontSIZE";
        public const string chartTitleFontNAME = "chartTitleFontNAME";
        public const string chartTitleFontSTYLE = "chartTitleFontSTYLE";
        public const string xItemTitleFontSIZE = "xItemTitleFontSIZE";
        public const string xItemTitleFontNAME = "xItemTitleFontNAME";
        public const string xItemTitleFontSTYLE = "xItemTitleFontSTYLE";
        public const string ySeriesTitleFontSIZE = "ySeriesTitleFontSIZE";
        public const string ySeriesTitleFontNAME = "ySeriesTitleFontNAME";
        public const string ySeriesTitleFontSTYLE = "ySeriesTitleFontSTYLE";
        public const string yLabelFontSIZE = "yLabelFontSIZE";
        public const string yLabelFontNAME = "yLabelFontNAME";
        public const string yLabelFontSTYLE = "yLabelFontSTYLE";
        public const string xLabelFontSIZE = "xLabelFontSIZE";
        public const string xLabelFontNAME = "xLabelFontNAME";
        public const string xLabelFontSTYLE = "xLabelFontSTYLE";
        public const string legendFontSIZE = "legendFontSIZE";
        public const string legendFontNAME = "legendFontNAME";
        public const string legendFontSTYLE = "legendFontSTYLE";
        public const string bottomTitleFontSIZE = "bottomTitleFontSIZE";
        public const string bottomTitleFontNAME = "bottomTitleFontNAME";
        public const string bottomTitleFontSTYLE = "bottomTitleFontSTYLE";
        public const string dataFontSIZE = "dataFontSIZE";
        public const string dataFontNAME = "dataFontNAME";
        public const string dataFontSTYLE = "dataFontSTYLE";
        public const string maxSeriesNum = "maxSeriesNum";
        public const string maxRowsNum = "maxRowsNum";
        public const string legendPos = "legendPos";
        public const string pieVertGap = "pieVertGap";
        public const string pieHoriGap = "pieHoriGap";
        /// <summary>
        /// Legend keys here use three styles: upper case with underscores, a "Legend_" prefix and a
        /// "LegendLabel_" prefix. Each must be matched in its own casing.
        /// </summary>
        public const string CHART_TO_LEGEND_GAP = "CHART_TO_LEGEND_GAP";
        public const string Legend_UseSymbolWidth = "Legend_UseSymbolWidth";
        public const string Legend_SymbolWidth = "Legend_SymbolWidth";
        public const string LegendLabel_FitWidth = "LegendLabel_FitWidth";
        /// <summary>
        /// valueField has a later partner valueField_R, which adds "_R". xItemField and
        /// ySeriesField have no such partner.
        /// </summary>
        public const string xItemField = "xItemField";
        public const string ySeriesField = "ySeriesField";
        public const string valueField = "valueField";
        public const string chartVertGap = "chartVertGap";
        public const string chartHoriGap = "chartHoriGap";
        public const string valueOption = "valueOption";
        /// <summary>
        /// barThickness and the later barThick are distinct strings, though barThick is a prefix of
        /// barThickness. The same holds for lineThick and lineThicknew.
        /// </summary>
        public const string barThickness = "barThickness";
        public const string use3DBar = "use3DBar";
        /// <summary>
        /// period takes bare numeric suffixes 2 and 3 with no "1". The "periodsub" keys add a
        /// lower-case axis letter instead.
        /// </summary>
        public const string period = "period";
        public const string period2 = "period2";
        public const string period3 = "period3";
        public const string periodsubx = "periodsubx";
        public const string periodsuby = "periodsuby";
        public const string periodsubz = "periodsubz";
        public const string lineThick = "lineThick";
        public const string XLabel_LineCnt = "XLabel_LineCnt";
        public const string bind_Type = "bind_Type";
        public const string customStyle = "customStyle";
        public const string XDoubleBind = "XDoubleBind";
        public const string XRemainCut = "XRemainCut";
        public const string GridThick = "GridThick";
        public const string XGrid_Dash = "XGrid_Dash";
        public const string xMainTickType = "xMainTickType";
        public const string xSubTickType = "xSubTickType";
        /// <summary>
        /// XTREE and XTREE_COUNT share a prefix. YTREE and YTREE_COUNT below repeat the pattern
        /// with Y.
        /// </summary>
        public const string XTREE = "XTREE";
        public const string XTREE_COUNT = "XTREE_COUNT";
        public const string XBindType1 = "XBindType1";
        public const string XBindType2 = "XBindType2";
        public const string xGap = "xGap";
        public const string NUMTICKSX = "NUMTICKSX";
        /// <summary>
        /// The X origin uses the suffix "_X", while the Y origins further down use "_L" and "_R"
        /// for the two vertical axes.
        /// </summary>
        public const string origin_X = "origin_X";
        public const string xOriginTickColor = "xOriginTickColor";
        public const string GridThickOriginX = "GridThickOriginX";
        /// <summary>
        /// XAXISMIN and XAXISMAX are upper case like YAXISMIN above. The X bound checks add "_X",
        /// while the Y bound checks use no suffix for the first axis and "2" for the second.
        /// </summary>
        public const string XAXISMIN = "XAXISMIN";
        public const string XAXISMAX = "XAXISMAX";
        public const string MIN_CHECK_X = "MIN_CHECK_X";
        public const string MAX_CHECK_X = "MAX_CHECK_X";
        public const string showYRightLabel = "showYRightLabel";
        public const string yAxisColor = "yAxisColor";
        public const string yAxisLineThick = "yAxisLineThick";
        public const string yAxisLineDash = "yAxisLineDash";
        public const string yAxisLineGap = "yAxisLineGap";
        public const string YGrid_Dash = "YGrid_Dash";
        public const string yMainTickType = "yMainTickType";
        public const string ySubTickType = "ySubTickType";
        /// <summary>
        /// yGap_L and yGap_R differ in prefix and case from the later GAP_L and GAP_R. All four are
        /// separate keys.
        /// </summary>
        public const string yGap_L = "yGap_L";
        public const string yGap_R = "yGap_R";
        public const string origin_L = "origin_L";
        public const string origin_R = "origin_R";
        public const string MIN_CHECK = "MIN_CHECK";
        public const string MIN_CHECK2 = "MIN_CHECK2";
        public const string MAX_CHECK = "MAX_CHECK";
        public const string MAX_CHECK2 = "MAX_CHECK2";
        /// <summary>
        /// The Z-axis keys reuse the X-axis naming with "Z" or "z" in place of the axis letter,
        /// keeping the same casing position. For example, showXMainTick becomes showZMainTick.
        /// </summary>
        public const string showZAxis = "showZAxis";
        public const string showZMainTick = "showZMainTick";
        public const string showZSubTick = "showZSubTick";
        public const string showZLabel = "showZLabel";
        public const string ZAxisApplyWordWrap = "ZAxisApplyWordWrap";
        public const string zMainTickColor = "zMainTickColor";
        public const string zSubTickColor = "zSubTickColor";
        public const string GridThickZ = "GridThickZ";
        public const string ZGrid_Dash = "ZGrid_Dash";
        public const string zMainTickType = "zMainTickType";
        public const string zSubTickType = "zSubTickType";
        public const string UnUseLegendString = "UnUseLegendString";
        public const string showLegendTitle = "showLegendTitle";
        public const string legendTitle = "legendTitle";
        /// <summary>
        /// Ten keys share the prefix "LegendRect_", followed by a mixed-case property word, so a
        /// StartsWith("LegendRect_") test selects exactly this block.
        /// </summary>
        public const string LegendRect_show = "LegendRect_show";
        public const string LegendRect_FrameColor = "LegendRect_FrameColor";
        public const string LegendRect_thick = "LegendRect_thick";
        public const string LegendRect_round = "LegendRect_round";
        public const string LegendRect_BGColor = "LegendRect_BGColor";
        public const string LegendRect_transparent = "LegendRect_transparent";
        public const string LegendRect_descending = "LegendRect_descending";
        public const string LegendRect_ShadowColor = "LegendRect_ShadowColor";
        public const string LegendRect_ShadowHorzThick = "LegendRect_ShadowHorzThick";
        public const string LegendRect_ShadowVertThick = "LegendRect_ShadowVertThick";
        public const string FillBackground = "FillBackground";
        public const string AxisThick = "AxisThick";
        /// <summary>
        /// The five "DataString_" keys follow the same prefix pattern. UnUseDataString sits beside
        /// them without the underscore form.
        /// </summary>
        public const string UnUseDataString = "UnUseDataString";
        public const string DataString_Pos = "DataString_Pos";
        public const string DataString_LineThick = "DataString_LineThick";
        public const string DataString_LineColor = "DataString_LineColor";
        public const string DataString_LineLength = "DataString_LineLength";
        public const string DataString_LineGap = "DataString_LineGap";
        /// <summary>
        /// barBackgroundAlpha ends with the text of the later BackgroundAlpha. An
        /// EndsWith("BackgroundAlpha") test matches both, but equality does not.
        /// </summary>
        public const string barBackgroundAlpha = "barBackgroundAlpha";
        public const string TOOLTIP = "TOOLTIP";
        public const string GAP_L = "GAP_L";
        public const string GAP_R = "GAP_R";
        public const string custom_bar_type = "custom_bar_type";
        /// <summary>
        /// Round holds "Round" and differs from ROUND only in case; see the note at ROUND.
        /// </summary>
        public const string Round = "Round";
        public const string HorizontalAxisLabel2Stair = "HorizontalAxisLabel2Stair";
        /// <summary>
        /// These four share the suffix "_TABLE" with different upper-case prefixes, so
        /// EndsWith("_TABLE") matches all of them.
        /// </summary>
        public const string COLOR_TABLE = "COLOR_TABLE";
        public const string LINE_TABLE = "LINE_TABLE";
        public const string AREA_TABLE = "AREA_TABLE";
        public const string MARK_TABLE = "MARK_TABLE";
        /// <summary>
        /// Pie keys appear in three casings: "PIE_" upper case, "pie" camelCase and "Pie" Pascal
        /// case. A case-sensitive prefix test on any one form misses the others.
        /// </summary>
        public const string PIE_ANGLE_OPT = "PIE_ANGLE_OPT";
        public const string pieXYRatioPercent = "pieXYRatioPercent";
        public const string PIE_AXIS_THICK = "PIE_AXIS_THICK";
        public const string PIE_SUB_TITLE_POS = "PIE_SUB_TITLE_POS";
        public const string PIE_ARRANGE = "PIE_ARRANGE";
        public const string PIE_DIR_REVERSE = "PIE_DIR_REVERSE";
        public const string PieSplitPercent = "PieSplitPercent";
        /// <summary>
        /// Six keys share the prefix "GAUGE_". GAUGE_DIR_REVERSE mirrors PIE_DIR_REVERSE with a
        /// different first word.
        /// </summary>
        public const string GAUGE_ANGLE_OPT = "GAUGE_ANGLE_OPT";
        public const string GAUGE_AXIS_THICK = "GAUGE_AXIS_THICK";
        public const string GAUGE_DATA_LABEL_POS = "GAUGE_DATA_LABEL_POS";
        public const string GAUGE_OPT = "GAUGE_OPT";
        public const string GAUGE_PIN_THICK = "GAUGE_PIN_THICK";
        public const string GAUGE_DIR_REVERSE = "GAUGE_DIR_REVERSE";
        public const string pointThick = "pointThick";
        public const string lineThicknew = "lineThicknew";
        public const string barThick = "barThick";
        public const string figure = "figure";
        public const string CHARTLABELTYPE = "CHARTLABELTYPE";
        public const string X_VALUE_TYPE = "X_VALUE_TYPE";
        public const string SCRIPTCODE_LINK = "SCRIPTCODE_LINK";
        public const string RangeLinkScript = "RangeLinkScript";
        public const string LabelLinkScript = "LabelLinkScript";
        /// <summary>
        /// GAP_BAR and GAP_INNERBAR share the prefix "GAP_" with GAP_L and GAP_R above.
        /// </summary>
        public const string GAP_BAR = "GAP_BAR";
        public const string GAP_INNERBAR = "GAP_INNERBAR";
        public const string valueField_R = "valueField_R";
        public const string captionField = "captionField"; 
        public const string yUpperErrorField = "yUpperErrorField";
        public const string yLowerErrorField = "yLowerErrorField";
        /// <summary>
        /// The origin-grid keys name the axis in different places. GridThickOriginX ends with the
        /// axis, while XGridOrigin_Dash starts with it and the left and right Y forms put L or R
        /// right after "Origin".
        /// </summary>
        public const string XGridOrigin_Dash = "XGridOrigin_Dash";
        public const string XGridOrigin_Gap = "XGridOrigin_Gap";
        public const string yOriginLTickColor = "yOriginLTickColor";
        public const string GridThickOriginL = "GridThickOriginL";
        public const string YGridOriginL_Dash = "YGridOriginL_Dash";
        public const string YGridOriginL_Gap = "YGridOriginL_Gap";
        public const string yOriginRTickColor = "yOriginRTickColor";
        public const string YGridOriginR_Dash = "YGridOriginR_Dash";
        public const string GridThickOriginR = "GridThickOriginR";
        public const string YGridOriginR_Gap = "YGridOriginR_Gap";
        public const string YTREE = "YTREE";
        public const string YTREE_COUNT = "YTREE_COUNT";
        public const string VBindType = "VBindType";
        /// <summary>
        /// Five of these six keys start with "barOutLine" or "barGradient", so barGradient is a
        /// prefix of barGradientType and barGradientColorDepth.
        /// </summary>
        public const string barTransparent = "barTransparent";
        public const string barGradient = "barGradient";
        public const string barGradientType = "barGradientType";
        public const string barGradientColorDepth = "barGradientColorDepth";
        public const string barOutLine = "barOutLine";
        public const string barOutLineColorDepth = "barOutLineColorDepth";
        public const string YGird_COLOR_TABLE = "YGird_COLOR_TABLE";
        public const string SHOWEMPTYCHART = "SHOWEMPTYCHART";
        public const string AUTO_AXIS_VALUE = "AUTO_AXIS_VALUE";
        /// <summary>
        /// The SeriesLine keys mix an underscore form, such as SeriesLine_Thick, with a
        /// run-together form, SeriesLineColor, and the toggle starts in lower case as
        /// showSeriesLine.
        /// </summary>
        public const string showSeriesLine = "showSeriesLine";
        public const string SeriesLineColor = "SeriesLineColor";
        public const string SeriesLine_Thick = "SeriesLine_Thick";
        public const string SeriesLine_Dash = "SeriesLine_Dash";
        public const string SeriesLine_Gap = "SeriesLine_Gap";
        /// <summary>
        /// Six tick-length keys combine x, y or z with MainTick or SubTick and "Length". For
        /// example, "z" + "SubTick" + "Length" equals zSubTickLength.
        /// </summary>
        public const string xMainTickLength = "xMainTickLength";
        public const string xSubTickLength = "xSubTickLength";
        public const string yMainTickLength = "yMainTickLength";
        public const string ySubTickLength = "ySubTickLength";
        public const string zMainTickLength = "zMainTickLength";
        public const string zSubTickLength = "zSubTickLength";
        /// <summary>
        /// The inclined-label keys name the Y axes with Left and Right inside the word rather than
        /// an "_L" or "_R" suffix.
        /// </summary>
        public const string xLabelInclined = "xLabelInclined";
        public const string yLeftLabelInclined = "yLeftLabelInclined";
        public const string yRightLabelInclined = "yRightLabelInclined";
        public const string zLabelInclined = "zLabelInclined";
        public const string RADIANT_OPT = "RADIANT_OPT";
        public const string radarGridType = "radarGridType";
        public const string RADIANT_START_ANGLE = "RADIANT_START_ANGLE";
        /// <summary>
        /// The three base-line groups have five keys each, but the axis marker moves. The X group
        /// puts "X" in front, as in XBaseLineColor, while the L and R groups append "_L" or "_R",
        /// as in YBaseLineColor_L. Key builders must follow each form.
        /// </summary>
        public const string baseLine_X = "baseLine_X";
        public const string XBaseLineColor = "XBaseLineColor";
        public const string XBaseLineDash = "XBaseLineDash";
        public const string XBaseLineGap = "XBaseLineGap";
        public const string XBaseLineThick = "XBaseLineThick";
        public const string baseLine_L = "baseLine_L";
        public const string YBaseLineColor_L = "YBaseLineColor_L";
        public const string YBaseLineDash_L = "YBaseLineDash_L";
        public const string YBaseLineGap_L = "YBaseLineGap_L";
        public const string YBaseLineThick_L = "YBaseLineThick_L";
        public const string baseLine_R = "baseLine_R";
        public const string YBaseLineColor_R = "YBaseLineColor_R";
        public const string YBaseLineDash_R = "YBaseLineDash_R";
        public const string YBaseLineGap_R = "YBaseLineGap_R";
        public const string YBaseLineThick_R = "YBaseLineThick_R";
        public const string DEPTH = "DEPTH";
        public const string AGGREGATION = "AGGREGATION";
        public const string DATASET = "DATASET";
        public const string LAYOUT = "LAYOUT";
        public const string SHOWTITLE = "SHOWTITLE";
        /// <summary>
        /// The count keys share the suffix "CNT", and ROWCELLCNT and COLCELLCNT begin with the same
        /// words as ROWCNT and COLCNT.
        /// </summary>
        public const string ROWCNT = "ROWCNT";
        public const string COLCNT = "COLCNT";
        public const string VALUECNT = "VALUECNT";
        public const string ROWCELLCNT = "ROWCELLCNT";
        public const string COLCELLCNT = "COLCELLCNT";
        public const string LEFTBASIS = "LEFTBASIS";
        public const string TOPBASIS = "TOPBASIS";
        public const string ISLIST = "ISLIST";
        public const string DUMMYCHK = "DUMMYCHK";
        public const string FIXEDPOSITION = "FIXEDPOSITION";
        public const string ROWPIVOTHEXTEND = "ROWPIVOTHEXTEND";
        public const string FITTORIGHTMARGIN = "FITTORIGHTMARGIN";
        public const string TYPE = "TYPE";
        public const string EXTERNALNAME = "EXTERNALNAME";
        /// <summary>
        /// The CSV keys all begin with "CSV", so StartsWith("CSV") selects exactly them. The four
        /// mode and data keys that interrupt the run do not share that prefix.
        /// </summary>
        public const string CSVCOLUMNSEPARATOR = "CSVCOLUMNSEPARATOR";
        public const string CSVROWSEPARATOR = "CSVROWSEPARATOR";
        public const string CSVCHARSET = "CSVCHARSET";
        public const string CSVNULLMARK = "CSVNULLMARK";
        public const string CSVERRORMARK = "CSVERRORMARK";
        public const string CSVENDMARK = "CSVENDMARK";
        public const string DESIGNMODE = "DESIGNMODE";
        public const string VIEWMODE = "VIEWMODE";
        public const string DESIGNDATA = "DESIGNDATA";
        public const string VIEWDATA = "VIEWDATA";
        public const string CSVFIELDNAMEINCLUDE = "CSVFIELDNAMEINCLUDE";
        public const string CSVFIELDTYPEINCLUDE = "CSVFIELDTYPEINCLUDE";
        public const string CSVFIELDDESCRIPTIONINCLUDE = "CSVFIELDDESCRIPTIONINCLUDE";
        public const string CSVIGNOREEMPTYROW = "CSVIGNOREEMPTYROW";
        public const string CSVQUOTEPROCESS = "CSVQUOTEPROCESS";
        public const string SCRIPTTYPE = "SCRIPTTYPE";
        public const string NEWPAGE = "NEWPAGE";
        public const string HEADERNAME = "HEADERNAME";
        public const string FOOTERNAME = "FOOTERNAME";
        public const string HEADERBANDNAME = "HEADERBANDNAME";
        public const string FOOTERBANDNAME = "FOOTERBANDNAME";
        /// <summary>
        /// ROWCOUNT differs from the earlier ROWCNT and COUNT. "COUNT" is a substring of ROWCOUNT
        /// and SHOWCOUNT, so only equality separates them.
        /// </summary>
        public const string ROWCOUNT = "ROWCOUNT";
        public const string ISFIXFORM = "ISFIXFORM";
        public const string SHOWCOUNT = "SHOWCOUNT";
        public const string HAVETITLE = "HAVETITLE";
        public const string FIXTITLE = "FIXTITLE";
        public const string AUTOSPLIT = "AUTOSPLIT";
        public const string GROUPING = "GROUPING";
        public const string TABLEINDEX = "TABLEINDEX";
        public const string TABLETITLEITEMS = "TABLETITLEITEMS";
        public const string TABLEFIELDITEMS = "TABLEFIELDITEMS";
        public const string TABLETITLES = "TABLETITLES";
        public const string EVENHEIGHTATGROUPING = "EVENHEIGHTATGROUPING";
        public const string EMPTYLABELTOPAGEEND = "EMPTYLABELTOPAGEEND";
        public const string TABLEFIXEDPOS = "TABLEFIXEDPOS";
        public const string EMPTYTABLEROWCOUNT = "EMPTYTABLEROWCOUNT";
        public const string FIELDNAME = "FIELDNAME";
        public const string SHOWDEVIDELINE = "SHOWDEVIDELINE";
        public const string PIVOT = "PIVOT";
        public const string ROW = "ROW";
        public const string COLUMN = "COLUMN";
        public const string VALUE = "VALUE";
        public const string ROWPRIORITY = "ROWPRIORITY";
        public const string GROUPID = "GROUPID";
        public const string SUMMARYID = "SUMMARYID";
        /// <summary>
        /// VISIBLE is the tail of ISVISIBLE. An EndsWith("VISIBLE") test matches both keys.
        /// </summary>
        public const string ISVISIBLE = "ISVISIBLE";
        public const string SORTTYPE = "SORTTYPE";
        public const string OMITSUM = "OMITSUM";
        public const string VISIBLE = "VISIBLE";
        public const string MOVABLE = "MOVABLE";
        public const string EDITABLE = "EDITABLE";
        public const string CHANGEABLE = "CHANGEABLE";
        public const string OUTER_LINE_TYPE = "OUTER_LINE_TYPE";
        public const string TitleType = "TitleType";
        public const string MERGECELL = "MERGECELL";
        /// <summary>
        /// ROWS and COLUMNS add an "S" to ROW and COLUMN above, which makes ROW a prefix of ROWS,
        /// ROWCNT and ROWPRIORITY.
        /// </summary>
        public const string ROWS = "ROWS";
        public const string COLUMNS = "COLUMNS";
        public const string ECLEVEL = "ECLEVEL";
        public const string MODE = "MODE";
        public const string TRUNCATED = "TRUNCATED";
        public const string XYRATIO = "XYRATIO";
        public const string XDIM = "XDIM";
        public const string PAINTTYPE = "PAINTTYPE";
        public const string DATATYPE = "DATATYPE";
        public const string PAINTALLOW = "PAINTALLOW";
        /// <summary>
        /// BackgroundAlpha and FrameDrawingMode are Pascal case, unlike the upper-case keys around
        /// them.
        /// </summary>
        public const string BackgroundAlpha = "BackgroundAlpha";
        public const string FrameDrawingMode = "FrameDrawingMode";
        public const string CHARSET = "CHARSET";
        /// <summary>
        /// APRINTSCALE_2D follows the same "_2D" suffix rule as the earlier TEXTPOSITION_2D family.
        /// </summary>
        public const string APRINTSCALE = "APRINTSCALE";
        public const string APRINTSCALE_2D = "APRINTSCALE_2D";
        /// <summary>
        /// The three "IMG_" keys share a prefix. IMG_CHANGEABLE further down also begins with it,
        /// while IMGSTYLE has no underscore and is not matched by StartsWith("IMG_").
        /// </summary>
        public const string IMGSTYLE = "IMGSTYLE";
        public const string IMG_USE_THREAD = "IMG_USE_THREAD";
        public const string IMG_DPI = "IMG_DPI";
        public const string BINDTYPE = "BINDTYPE";
        public const string HGAP = "HGAP";
        public const string VGAP = "VGAP";
        /// <summary>
        /// DASH and GAP are short keys that also appear inside many longer ones, such as DASHTOP
        /// and GAP_L. Only whole-string comparison picks them out.
        /// </summary>
        public const string DASH = "DASH";
        public const string GAP = "GAP";
        public const string IMG_CHANGEABLE = "IMG_CHANGEABLE";
        public const string NOPRINT = "NOPRINT";
        public const string PRINTONLY = "PRINTONLY";
        public const string ODINAME = "ODINAME";
        public const string NULLTYPE = "NULLTYPE";
        public const string BLANKTYPE = "BLANKTYPE";
        public const string PIVOTSUMMARYTYPE = "PIVOTSUMMARYTYPE";
        /// <summary>
        /// Barcode settings split by prefix: five "PDF417_" keys, three "QR_" keys and three "DM_"
        /// keys. Each prefix groups its own block exactly.
        /// </summary>
        public const string PDF417_ROWNUM = "PDF417_ROWNUM";
        public const string PDF417_COLNUM = "PDF417_COLNUM";
        public const string PDF417_ECC = "PDF417_ECC";
        public const string PDF417_XSCALE = "PDF417_XSCALE";
        public const string PDF417_YSCALE = "PDF417_YSCALE";
        public const string QR_ENCODING = "QR_ENCODING";
        public const string QR_ECC = "QR_ECC";
        public const string QR_MARGIN = "QR_MARGIN";
        public const string DM_ENCODING = "DM_ENCODING";
        public const string DM_MARGIN = "DM_MARGIN";
        public const string DM_GS1COMPATIBLE = "DM_GS1COMPATIBLE";
        /// <summary>
        /// GRADIENTCOLOR is the prefix of GRADIENTCOLOR1 and GRADIENTCOLOR2, and GRADIENT is the
        /// prefix of all five gradient keys, so a prefix test on either catches more than one key.
        /// </summary>
        public const string USEGRADIENT = "USEGRADIENT";
        public const string GRADIENTCOLOR = "GRADIENTCOLOR";
        public const string GRADIENTTYPE = "GRADIENTTYPE";
        public const string GRADIENT = "GRADIENT";
        public const string GRADIENTCOLOR1 = "GRADIENTCOLOR1";
        public const string GRADIENTCOLOR2 = "GRADIENTCOLOR2";
        /// <summary>
        /// HSTRETCH and VSTRETCH prepend one letter to STRETCH, and STRETCHTYPE appends "TYPE".
        /// </summary>
        public const string HSTRETCH = "HSTRETCH";
        public const string VSTRETCH = "VSTRETCH";
        public const string STRETCHTYPE = "STRETCHTYPE";
        public const string TOC_LEVEL = "TOC_LEVEL";
        public const string TEXTROTATION = "TEXTROTATION";
        public const string PROTOCOL = "PROTOCOL";
        public const string BUTTONTYPE = "BUTTONTYPE";
        public const string URL = "URL";
        public const string CHECKED = "CHECKED";
        public const string SELECTEDIDX = "SELECTEDIDX";
        public const string MAXIDX = "MAXIDX";
        public const string GROUPNAME = "GROUPNAME";
        public const string MULTILINE = "MULTILINE";
        /// <summary>
        /// The check and radio blocks use the same word pattern: CHECK or RADIO, then FRAMECOLOR,
        /// MARKCOLOR, FRAMESIZE or FRAMETHICK. The background-color variants of both appear at the
        /// end of the class as static fields.
        /// </summary>
        public const string CHECKHALIGN = "CHECKHALIGN";
        public const string RADIOHALIGN = "RADIOHALIGN";
        public const string CHECKFRAMECOLOR = "CHECKFRAMECOLOR";
        public const string CHECKFRAMESIZE = "CHECKFRAMESIZE";
        public const string CHECKFRAMETHICK = "CHECKFRAMETHICK";
        public const string CHECKMARKCOLOR = "CHECKMARKCOLOR";
        public const string RADIOFRAMECOLOR = "RADIOFRAMECOLOR";
        public const string RADIOMARKCOLOR = "RADIOMARKCOLOR";
        public const string RADIOFRAMESIZE = "RADIOFRAMESIZE";
        public const string RADIOFRAMETHICK = "RADIOFRAMETHICK";
        public const string SIGNTHICK = "SIGNTHICK";
        public const string SIGNCOLOR = "SIGNCOLOR";
        /// <summary>
        /// One click-margin key per side. Each is the side word followed by "CLICKMARGIN", so
        /// "RIGHT" + "CLICKMARGIN" equals RIGHTCLICKMARGIN.
        /// </summary>
        public const string LEFTCLICKMARGIN = "LEFTCLICKMARGIN";
        public const string TOPCLICKMARGIN = "TOPCLICKMARGIN";
        public const string RIGHTCLICKMARGIN = "RIGHTCLICKMARGIN";
        public const string BOTTOMCLICKMARGIN = "BOTTOMCLICKMARGIN";
        /// <summary>
        /// Each pair adds an "UN" prefix to its partner, so SIGNVALUE is the tail of UNSIGNVALUE
        /// and PICKVALUE is the tail of UNPICKVALUE. An EndsWith test matches both members of a
        /// pair.
        /// </summary>
        public const string SIGNVALUE = "SIGNVALUE";
        public const string UNSIGNVALUE = "UNSIGNVALUE";
        public const string PICKVALUE = "PICKVALUE";
        public const string UNPICKVALUE = "UNPICKVALUE";
        /// <summary>
        /// PREVFORMID and NEXTFORMID add a prefix to FORMID, which is therefore the tail of both.
        /// </summary>
        public const string FORMID = "FORMID";
        public const string PREVFORMID = "PREVFORMID";
        public const string NEXTFORMID = "NEXTFORMID";
        public const string TEXTMAPPINGID = "TEXTMAPPINGID";
        public const string RADIOUNCHECKABLE = "RADIOUNCHECKABLE";
        public const string MULTISELECTABLE = "MULTISELECTABLE";
        public const string CHECKSTYLE = "CHECKSTYLE";
        public const string SHOWPASSWORDCHAR = "SHOWPASSWORDCHAR";
        public const string KEYBOARDTYPE = "KEYBOARDTYPE";
        public const string RETURNKEYTYPE = "RETURNKEYTYPE";
        /// <summary>
        /// MINPRECISION and MAXPRECISION, like MINDATE and MAXDATE and MINVAL and MAXVAL below,
        /// differ only in their first three letters.
        /// </summary>
        public const string USETHOUSANSSEPARATOR = "USETHOUSANSSEPARATOR";
        public const string USENEGATIVESIGN = "USENEGATIVESIGN";
        public const string MINPRECISION = "MINPRECISION";
        public const string MAXPRECISION = "MAXPRECISION";
        public const string NUMFILTERPREFIX = "NUMFILTERPREFIX";
        public const string NUMFILTERSUFFIX = "NUMFILTERSUFFIX";
        /// <summary>
        /// ALLOWEMPTY is the exact prefix of ALLOWEMPTYVALUE, so a StartsWith test matches both.
        /// </summary>
        public const string ALLOWEMPTY = "ALLOWEMPTY";
        public const string ALLOWEMPTYVALUE = "ALLOWEMPTYVALUE";
        public const string TEXTFILTER = "TEXTFILTER";
        public const string SCRIPTBCE = "SCRIPTBCE";
        public const string IMAGEPICKMODE = "IMAGEPICKMODE";
        public const string FILTERFORMAT = "FILTERFORMAT";
        public const string FILTERPROMPTCHAR = "FILTERPROMPTCHAR";
        public const string FLATSTYLE = "FLATSTYLE";
        public const string REQUIRED = "REQUIRED";
        public const string VERSION = "VERSION";
        public const string DATE = "DATE";
        public const string EVENTTYPE = "EVENTTYPE";
        public const string BREAKPOINT = "BREAKPOINT";
        public const string EVENTVALUE = "EVENTVALUE";
        public const string ACTION = "ACTION";
        public const string TEXT = "TEXT";
        public const string PARAMTOOLBARWIDTH = "PARAMTOOLBARWIDTH";
        public const string SIGNIMGWIDTH = "SIGNIMGWIDTH";
        public const string SIGNIMGHEIGHT = "SIGNIMGHEIGHT";
        public const string SIGNIMGFORMAT = "SIGNIMGFORMAT";
        public const string GUIDELINESHAPE = "GUIDELINESHAPE";
        public const string MAXDATE = "MAXDATE";
        public const string MINDATE = "MINDATE";
        public const string INCREMENT = "INCREMENT";
        public const string MAXVAL = "MAXVAL";
        public const string MINVAL = "MINVAL";
        public const string SENDABLE = "SENDABLE";
        public const string ENABLE = "ENABLE";
        public const string NOTETOPMARGIN = "NOTETOPMARGIN";
        public const string NOTEBOTTOMMARGIN = "NOTEBOTTOMMARGIN";
        public const string WORDWRAPTYPE = "WORDWRAPTYPE";
        public const string AUTOFONTSIZE = "AUTOFONTSIZE";
        public const string FONTFAMILY = "FONTFAMILY";
        /// <summary>
        /// Several keys from here end in "FILTER": BARCODEFILTER, IMAGEFILTER, IDSCANFILTER,
        /// SEALSCANFILTER and NFCSCANFILTER, along with the earlier TEXTFILTER and FILTERFORMAT. An
        /// EndsWith("FILTER") test also includes the earlier TEXTFILTER.
        /// </summary>
        public const string EXPORT = "EXPORT";
        public const string SUMMRYTYPE = "SUMMRYTYPE";
        public const string TEXTINPUTMODE = "TEXTINPUTMODE";
        public const string BARCODEFILTER = "BARCODEFILTER";
        public const string BARCODESCANTYPE = "BARCODESCANTYPE";
        public const string IMAGEFILTER = "IMAGEFILTER";
        public const string MAXDPI = "MAXDPI";
        public const string JPGQUALITY = "JPGQUALITY";
        public const string IDSCANFILTER = "IDSCANFILTER";
        public const string IDINFO = "IDINFO";
        public const string CHOICETITLE = "CHOICETITLE";
        public const string CHOICEITEMS = "CHOICEITEMS";
        public const string SHOOTACTION = "SHOOTACTION";
        /// <summary>
        /// BaseValues is Pascal case amid upper-case keys, so "BASEVALUES" does not match it
        /// ordinally.
        /// </summary>
        public const string BaseValues = "BaseValues";
        public const string IMAGEPROCESSTYPE = "IMAGEPROCESSTYPE";
        public const string SEALSCANFILTER = "SEALSCANFILTER";

        /// <summary>
        /// NFCSCANFILTER and SEALSCANFILTER share the suffix "SCANFILTER" with IDSCANFILTER.
        /// </summary>
        public const string NFCSCANFILTER = "NFCSCANFILTER";
        
        /// <summary>
        /// Unlike the members above, this and the next member are static fields, not constants.
        /// They are read at run time rather than copied into callers, they can be reassigned by
        /// code in the assembly, and they cannot serve as switch case labels or attribute
        /// arguments.
        /// </summary>
        public static string CHECKFRAMEBGCOLOR = "CHECKFRAMEBGCOLOR";
        /// <summary>
        /// Matches CHECKFRAMEBGCOLOR with RADIO in place of CHECK. Because this is a static field,
        /// any reassignment is seen by every reader from that point on.
        /// </summary>
        public static string RADIOFRAMEBGCOLOR = "RADIOFRAMEBGCOLOR";
  
    }
}
