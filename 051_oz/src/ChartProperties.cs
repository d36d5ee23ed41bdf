/*
 * Maps chart attribute name and value strings onto the chart's setters. setAttr first picks one of
 * six groups by comparing the name's first character against 'O', 'X', 'a', 'o' and 'x'. It then
 * walks that group's chain of exact name matches. A matched branch either converts the string
 * through conv (integer, float, or color built from an integer), lower-cases it and tests it
 * against "true", or passes it on as text or to a list's setList. Several names write more than
 * one setter, or share a setter with another name, so when attributes are applied one after
 * another the last write decides the stored value. The method returns true for a handled name and
 * false for any other name.
 */
using System;
using str = JavaStringMethods;
using conv = zyuZ;

internal partial class ChartProperty {
    // Chart Layout
    // Color Table
    // Line Table
    // Area Table
    // Mark Table
    // Legend
    // Number of X Ticks
    // Number of Y Ticks
    // Number of Y2 Ticks
    // Graph Border Left
    // Graph Border Top
    // Graph Border Bottom
    // Graph Border Right
    // Fill Background
    // Maximum Check X
    // Minimum Check X
    // Maximum Check
    // Minimum Check
    // Maximum Check2
    // Minimum Check2
    public Boolean setAttr(String name, String v) {
        // The first-character split only narrows the search, so a new name must go into the group
        // whose range holds its first character, or no branch can ever see it. For example,
        // "legend" falls into the a–n group and returns false, because only "LEGEND" is handled,
        // and it is handled here. Digits and other characters below 'A' also land in this group,
        // and since every name here starts with a letter from A to N, such names return false.
        if (str.charAt(name, 0) < 'O') {
            if (str.equals(name, "COLOR_TABLE")) {
                // The table attributes hand the raw string to setList on the object each accessor
                // returns. Any splitting or parsing of the list happens there, not in this method.
                XINq().setList(v);
            } else if (str.equals(name, "LINE_TABLE")) {
                XHOq().setList(v);
            } else if (str.equals(name, "AREA_TABLE")) {
                X8Mq().setList(v);
            } else if (str.equals(name, "MARK_TABLE")) {
                XJOq().setList(v);
            } else if (str.equals(name, "LEGEND")) {
                // Only a value that lower-cases to exactly "true" gives true, so "TRUE" and "True"
                // count, while "1", "yes", " true" with a space, or an empty string all give
                // false. Every boolean branch below uses this same test. Each one calls
                // v.ToLower(), so a null v throws NullReferenceException in these branches.
                setShowLegend((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "NUMTICKSX")) {
                // Tick counts go through conv._ttoi as integers, while the graph borders just
                // below go through conv._ttof as floats. Nothing here checks the converted number
                // before it reaches the setter, so the setter receives whatever the converter
                // returns for non-numeric text.
                setNumXTicks(conv._ttoi(v));
            } else if (str.equals(name, "NUMTICKSY")) {
                setNumYTicks(conv._ttoi(v));
            } else if (str.equals(name, "NUMTICKSY2")) {
                setNumYTicks2(conv._ttoi(v));
            } else if (str.equals(name, "GRAPHBORDERL")) {
                setLeftMargin(conv._ttof(v));
            } else if (str.equals(name, "GRAPHBORDERT")) {
                setTopMargin(conv._ttof(v));
            } else if (str.equals(name, "GRAPHBORDERB")) {
                setBottomMargin(conv._ttof(v));
            } else if (str.equals(name, "GRAPHBORDERR")) {
                setRightMargin(conv._ttof(v));
            } else if (str.equals(name, "FillBackground")) {
                // "FillBackground" is matched in this group because 'F' sorts below 'O'. The
                // grouping follows character codes, not the upper-case or mixed-case style of a
                // name.
                setFillBackground((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "MAX_CHECK_X")) {
                setMaxCheckX(conv._ttoi(v));
            } else if (str.equals(name, "MIN_CHECK_X")) {
                setMinCheckX(conv._ttoi(v));
            } else if (str.equals(name, "MAX_CHECK")) {
                setMaxCheck(conv._ttoi(v));
            } else if (str.equals(name, "MIN_CHECK")) {
                setMinCheck(conv._ttoi(v));
            } else if (str.equals(name, "MAX_CHECK2")) {
                setMaxCheck2(conv._ttoi(v));
            } else if (str.equals(name, "MIN_CHECK2")) {
                setMinCheck2(conv._ttoi(v));
            } else if (str.equals(name, "BaseValues")) {
                // BaseValues works like the tables above: the raw string goes to the setList of
                // the object XtNq() returns.
                XtNq().setList(v);
            } else if (str.equals(name, "GAP_L")) {
                setGapL(conv._ttof(v));
            } else if (str.equals(name, "GAP_R")) {
                setGapR(conv._ttof(v));
            } else if (str.equals(name, "GAP_BAR")) {
                // GAP_BAR is parsed as an integer, while GAP_L, GAP_R and GAP_INNERBAR are parsed
                // as floats. A fractional GAP_BAR is therefore handled by conv._ttoi and is not
                // rounded here.
                setGapBar(conv._ttoi(v));
            } else if (str.equals(name, "GAP_INNERBAR")) {
                setGapInnerBar(conv._ttof(v));
            } else if (str.equals(name, "AxisThick")) {
                setAxisThick(conv._ttof(v));
            } else if (str.equals(name, "DataString_Pos")) {
                // The DataString_* attributes feed setters named setDataStringPos and
                // setDataLink*, so a search by the attribute name alone will not find the
                // line-related setters.
                setDataStringPos(conv._ttoi(v));
            } else if (str.equals(name, "DataString_LineThick")) {
                setDataLinkLineThick(conv._ttof(v));
            } else if (str.equals(name, "DataString_LineColor")) {
                // Color attributes are parsed as one integer first and then turned into a color by
                // conv.itoRGB. The string is never read as a color name or a hex literal here.
                setDataLinkLineColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "DataString_LineLength")) {
                setDataLinkLineLength(conv._ttof(v));
            } else if (str.equals(name, "DataString_LineGap")) {
                setDataLinkLineGap(conv._ttof(v));
            } else if (str.equals(name, "DataString_LineAutoColor")) {
                setDataLinkLineAutoColor((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "DataToShowOnDataLabel")) {
                setDataToShowOnDataLabel(conv._ttoi(v));
            } else if (str.equals(name, "DataLabelSeparator")) {
                setDataLabelSeparator(v);
            } else if (str.equals(name, "DataLabelPercentageFormat")) {
                setDataLabelPercentageFormat(v);
            } else if (str.equals(name, "GapFromPieToSideLabel")) {
                setGapFromPieToSideLabel(conv._ttof(v));
            } else if (str.equals(name, "GridThick")) {
                // GridThick and GridThickZ are parsed as integers, while the per-axis main, sub
                // and origin grid thicknesses are parsed as floats.
                setThickGrid(conv._ttoi(v));
            } else if (str.equals(name, "GridThick_X_Main")) {
                setThickGrid_X_Main(conv._ttof(v));
            } else if (str.equals(name, "GridThick_X_Sub")) {
                setThickGrid_X_Sub(conv._ttof(v));
            } else if (str.equals(name, "GridThick_Y_Main")) {
                setThickGrid_Y_Main(conv._ttof(v));
            } else if (str.equals(name, "GridThick_Y_Sub")) {
                setThickGrid_Y_Sub(conv._ttof(v));
            } else if (str.equals(name, "GridThick_Z_Main")) {
                setThickGrid_Z_Main(conv._ttof(v));
            } else if (str.equals(name, "GridThick_Z_Sub")) {
                setThickGrid_Z_Sub(conv._ttof(v));
            } else if (str.equals(name, "GridThickZ")) {
                setThickGridZ(conv._ttoi(v));
            } else if (str.equals(name, "GridThickOriginX")) {
                setThickGrid_X_Origin(conv._ttof(v));
            } else if (str.equals(name, "GridThickOriginL")) {
                setThickGrid_Y_OriginL(conv._ttof(v));
            } else if (str.equals(name, "GridThickOriginR")) {
                setThickGrid_Y_OriginR(conv._ttof(v));
            } else if (str.equals(name, "LegendRect_show")) {
                setLegendRect_show((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "LegendRect_descending")) {
                setLegendRect_descending((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "LegendRect_transparent")) {
                setLegendRect_transparent((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "LegendRect_thick")) {
                setLegendRect_thick(conv._ttof(v));
            } else if (str.equals(name, "LegendRect_round")) {
                setLegendRect_round(conv._ttof(v));
            } else if (str.equals(name, "LegendRect_FrameColor")) {
                setLegendRect_FrameColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "LegendRect_BGColor")) {
                setLegendRect_BGColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "LegendRect_ShadowColor")) {
                setLegendRect_ShadowColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "LegendRect_ShadowHorzThick")) {
                setLegendRect_ShadowHorzThick(conv._ttof(v));
            } else if (str.equals(name, "LegendRect_ShadowVertThick")) {
                setLegendRect_ShadowVertThick(conv._ttof(v));
            } else if (str.equals(name, "Legend_UseSymbolWidth")) {
                setLegend_UseSymbolWidth((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "Legend_SymbolWidth")) {
                setLegend_SymbolWidth(conv._ttof(v));
            } else if (str.equals(name, "LegendLabel_FitWidth")) {
                setLegendLabel_FitWidth((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "LogXAxis")) {
                setLogXAxis((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "LogYAxisLeft")) {
                setLogYAxisLeft((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "LogYAxisRight")) {
                setLogYAxisRight((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "ANGLE_OPT")) {
                // ANGLE_OPT feeds both chart kinds. The gauge gets the value unchanged. The pie
                // keeps the low 16 bits as they are, while the angle field starting at xpvbQ
                // is converted from the gauge angle convention to the pie one with (450 - a) % 360
                // and then cut back to 16 bits.
                setGaugeAngleOpt(conv._ttoi(v));
                // Worked numbers for the converted angle field: a gauge angle of 0 becomes (450 -
                // 0) % 360 = 90, 90 becomes 0, and 180 becomes 270. C#'s % keeps the sign of its
                // left operand, so a field above 450 gives a negative remainder. For example, 500
                // gives -50, which & 65535 turns into 65486 before the shift.
                setPieAngleOpt((conv._ttoi(v) & 65535) | ((((450 - (conv._ttoi(v) >> xpvbQ)) % 360) & 65535) << xpvbQ));
            } else if (str.equals(name, "ANGLE_START")) {
                // The gauge keeps the start angle as given, while the pie gets the same (450 - a)
                // % 360 conversion as the ANGLE_OPT field, without the mask. So 0 gives 90, 90
                // gives 0, and 270 gives 180.
                setGaugeStartAngle(conv._ttoi(v));
                setPieStartAngle((450 - conv._ttoi(v)) % 360);
            } else if (str.equals(name, "ANGLE_ARC")) {
                // The arc goes to both charts unchanged. Only the start position is converted
                // between the two angle conventions.
                setGaugeArcAngle(conv._ttoi(v));
                setPieArcAngle(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_OPT")) {
                setGaugeOpt(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_BAR_TYPE")) {
                setGaugeBarType(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_BAR_POS")) {
                setGaugeBarPos(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_AXIS_LABEL_POS")) {
                setGaugeAxisLabelPos(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_DATA_LABEL_POS")) {
                setGaugeDataLabelPos(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_PIN_THICK")) {
                setGaugePinThick(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_CENTER_TYPE")) {
                setGaugeCenterType(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_AXIS_THICK")) {
                // GAUGE_AXIS_THICK writes the same setter as the gauge half of PIE_OPT. Whichever
                // of the two is applied later decides the gauge thickness.
                setGaugeThick(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_DIR_REVERSE")) {
                // setGaugeReverse is also written by PIE_REVERSE in the next group, so the later
                // of the two attributes wins.
                setGaugeReverse((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "GAUGE_ANGLE_OPT")) {
                // The GAUGE_ANGLE_* names write only the gauge side, with no conversion. Applied
                // after ANGLE_OPT, ANGLE_START or ANGLE_ARC, they replace the gauge value those
                // set and leave the pie value alone.
                setGaugeAngleOpt(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_ANGLE_START")) {
                setGaugeStartAngle(conv._ttoi(v));
            } else if (str.equals(name, "GAUGE_ANGLE_ARC")) {
                setGaugeArcAngle(conv._ttoi(v));
            } else if (str.equals(name, "AUTO_AXIS_VALUE")) {
                setAutoAxisValue(conv._ttoi(v));
            } else if (str.equals(name, "CHART_TO_LEGEND_GAP")) {
                setChartToLegendGap(conv._ttof(v));
            } else if (str.equals(name, "DRAW_XLABEL_ON_ORIGIN")) {
                setDrawXLabelOnOrigin((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "DRAW_YLABEL_ON_ORIGIN")) {
                setDrawYLabelOnOrigin((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "AreaFigureColor")) {
                // AreaFigureColor is stored through setFillPatternColor.
                setFillPatternColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "HorizontalAxisLabel2Stair")) {
                setHorizontalAxisLabel2Stair((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "Left3DAxisLineColor")) {
                // Only the Left, Bottom and Back 3D axis settings are matched here. The
                // Right3DAxis* names start with 'R', which is not below 'O', so they are matched
                // in the next group.
                setLeft3DAxisLineColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "Left3DAxisLineThick")) {
                setLeft3DAxisLineThick(conv._ttof(v));
            } else if (str.equals(name, "Left3DAxisTransparent")) {
                setLeft3DAxisTransparent((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "Left3DAxisFaceColor")) {
                setLeft3DAxisFaceColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "Bottom3DAxisLineColor")) {
                setBottom3DAxisLineColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "Bottom3DAxisLineThick")) {
                setBottom3DAxisLineThick(conv._ttof(v));
            } else if (str.equals(name, "Bottom3DAxisTransparent")) {
                setBottom3DAxisTransparent((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "Bottom3DAxisFaceColor")) {
                setBottom3DAxisFaceColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "Back3DAxisLineColor")) {
                setBack3DAxisLineColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "Back3DAxisLineThick")) {
                setBack3DAxisLineThick(conv._ttof(v));
            } else if (str.equals(name, "Back3DAxisTransparent")) {
                setBack3DAxisTransparent((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "Back3DAxisFaceColor")) {
                setBack3DAxisFaceColor(conv.itoRGB(conv._ttoi(v)));
            } else {
                // An unmatched name in this group returns before any setter runs, so the chart
                // state is left unchanged.
                return false;
            }
        }  else if (str.charAt(name, 0) < 'X') {
            // This group takes names whose first character is 'O' through 'W', which here means
            // names starting with P, R, S, T, U and V.
            if (str.equals(name, "SCRIPTCODE_LINK")) {
                // SCRIPTCODE_LINK, TITLE and the UnUse* strings are passed through as text with no
                // conversion.
                setLinkScript(v);
            } else if (str.equals(name, "STYLE")) {
                setStyle(conv._ttoi(v));
            } else if (str.equals(name, "TITLE")) {
                setTitle(v);
            } else if (str.equals(name, "TOOLTIP")) {
                // TOOLTIP is read as a float thickness for setToolTipThick. The separate
                // TooltipSameAsDataLabel name is the boolean.
                setToolTipThick(conv._ttof(v));
            } else if (str.equals(name, "TooltipSameAsDataLabel")) {
                setTooltipSameAsDataLabel((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "VBindType")) {
                setVBindType((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "Round")) {
                setRound((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "UnUseDataString")) {
                setUnUseDataString(v);
            } else if (str.equals(name, "UnUseLegendString")) {
                setUnUseLegendString(v);
            } else if (str.equals(name, "PIE_OPT")) {
                // PIE_OPT writes three values from one integer. The whole value is stored as the
                // pie option. The field starting at bit 8, masked by xcwbQ, is p.
                setPieOpt(conv._ttoi(v));
                int p = (conv._ttoi(v) >> 8) & xcwbQ;
                // Pie thickness and gauge thickness are complementary. If p is 5, the pie gets
                // xPvbQ - 5 and the gauge gets 5. A later PIE_AXIS_THICK or
                // GAUGE_AXIS_THICK overrides the matching half.
                setPieThick(xPvbQ - p);
                setGaugeThick(p);
            } else if (str.equals(name, "PIE_ARRANGE")) {
                setArrangePie(conv._ttoi(v));
            } else if (str.equals(name, "PIE_SUB_TITLE_POS")) {
                setPosPieSubTitle(conv._ttoi(v));
            } else if (str.equals(name, "PIE_AXIS_THICK")) {
                // PIE_AXIS_THICK replaces the pie half that PIE_OPT derived, leaving the gauge
                // thickness as PIE_OPT set it.
                setPieThick(conv._ttoi(v));
            } else if (str.equals(name, "PIE_REVERSE")) {
                // The two sides get opposite values. "true" sets gauge reverse to true and pie
                // reverse to false, while any other value sets gauge reverse to false and pie
                // reverse to true.
                setGaugeReverse((v.ToLower() == "true")? true: false);
                setPieReverse((v.ToLower() == "true")? false: true);
            } else if (str.equals(name, "PIE_DIR_REVERSE")) {
                // PIE_DIR_REVERSE sets pie reverse with no inversion, so "true" here gives true.
                // If it comes after PIE_REVERSE, it replaces the pie half that PIE_REVERSE set.
                setPieReverse((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "PIE_ANGLE_OPT")) {
                // The PIE_ANGLE_* values are stored as given, without the (450 - a) % 360
                // conversion that ANGLE_START applies, and the gauge side is not touched.
                setPieAngleOpt(conv._ttoi(v));
            } else if (str.equals(name, "PIE_ANGLE_START")) {
                setPieStartAngle(conv._ttoi(v));
            } else if (str.equals(name, "PIE_ANGLE_ARC")) {
                setPieArcAngle(conv._ttoi(v));
            } else if (str.equals(name, "RADIANT_OPT")) {
                setRadiantOpt(conv._ttoi(v));
            } else if (str.equals(name, "RADIANT_START_ANGLE")) {
                // RADIANT_START_ANGLE goes to setRadarStartAngle as a plain integer, with no angle
                // conversion.
                setRadarStartAngle(conv._ttoi(v));
            } else if (str.equals(name, "PieSplitPercent")) {
                // PieSplitPercent is parsed as an integer; no range check on the percentage is
                // made here.
                setPieSplitPercent(conv._ttoi(v));
            } else if (str.equals(name, "SeriesLineColor")) {
                setSeriesLineColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "SeriesLine_Thick")) {
                setSeriesLineThick(conv._ttof(v));
            } else if (str.equals(name, "SeriesLine_Dash")) {
                setSeriesLineDash(conv._ttof(v));
            } else if (str.equals(name, "SeriesLine_Gap")) {
                setSeriesLineGap(conv._ttof(v));
            } else if (str.equals(name, "Right3DAxisLineColor")) {
                setRight3DAxisLineColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "Right3DAxisLineThick")) {
                setRight3DAxisLineThick(conv._ttof(v));
            } else if (str.equals(name, "Right3DAxisTransparent")) {
                setRight3DAxisTransparent((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "Right3DAxisFaceColor")) {
                setRight3DAxisFaceColor(conv.itoRGB(conv._ttoi(v)));
            } else {
                // An unmatched name in the P–W range returns false without touching any setter.
                return false;
            }
        } else if (str.charAt(name, 0) < 'a') {
            // This group covers first characters from 'X' up to the backtick, and every name in it
            // starts with X, Y or Z.
            if (str.equals(name, "YAXISMIN2")) {
                // An empty value is a request to clear the axis bound, so it stores the
                // xNzbQ sentinel instead of parsing. Only the exact empty string is
                // caught here; whitespace goes through conv._ttof.
                if (v == "") {
                    setYAxisMin2(xNzbQ);
                } else {
                    setYAxisMin2(conv._ttof(v));
                }
            } else if (str.equals(name, "YAXISMAX2")) {
                // Clearing a maximum uses xOzbQ, the counterpart sentinel to the
                // minimum's.
                if (v == "") {
                    setYAxisMax2(xOzbQ);
                } else {
                    setYAxisMax2(conv._ttof(v));
                }
            } else if (str.equals(name, "YAXISMIN")) {
                // The primary Y and X bounds use the same pair of values: an empty string stores
                // xNzbQ for a minimum and xOzbQ for a maximum. Each of the six bound names can
                // therefore be reset on its own by sending an empty value.
                if (v == "") {
                    setYAxisMin(xNzbQ);
                } else {
                    setYAxisMin(conv._ttof(v));
                }
            } else if (str.equals(name, "YAXISMAX")) {
                if (v == "") {
                    setYAxisMax(xOzbQ);
                } else {
                    setYAxisMax(conv._ttof(v));
                }
            } else if (str.equals(name, "XAXISMIN")) {
                if (v == "") {
                    setXAxisMin(xNzbQ);
                } else {
                    setXAxisMin(conv._ttof(v));
                }
            } else if (str.equals(name, "XAXISMAX")) {
                if (v == "") {
                    setXAxisMax(xOzbQ);
                } else {
                    setXAxisMax(conv._ttof(v));
                }
            } else if (str.equals(name, "XDoubleBind")) {
                setXDoubleBind((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "XRemainCut")) {
                setXRemainCut((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "XBindType1")) {
                setXBindType1((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "XBindType2")) {
                setXBindType2((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "XGrid_Dash")) {
                // The *Grid_Dash names are integers passed to setXGrid, setZGrid or setYGrid. The
                // Main/Sub Dash and Gap names are floats: a Dash goes to the *Grid1 setter and a
                // Gap goes to the *Grid2 setter.
                setXGrid(conv._ttoi(v));
            } else if (str.equals(name, "XGrid_Main_Dash")) {
                setXMainGrid1(conv._ttof(v));
            } else if (str.equals(name, "XGrid_Main_Gap")) {
                setXMainGrid2(conv._ttof(v));
            } else if (str.equals(name, "XGrid_Sub_Dash")) {
                setXSubGrid1(conv._ttof(v));
            } else if (str.equals(name, "XGrid_Sub_Gap")) {
                setXSubGrid2(conv._ttof(v));
            } else if (str.equals(name, "XGridOrigin_Dash")) {
                setXOriginDash(conv._ttof(v));
            } else if (str.equals(name, "XGridOrigin_Gap")) {
                setXOriginGap(conv._ttof(v));
            } else if (str.equals(name, "ZGrid_Dash")) {
                setZGrid(conv._ttoi(v));
            } else if (str.equals(name, "ZGrid_Main_Dash")) {
                setZMainGrid1(conv._ttof(v));
            } else if (str.equals(name, "ZGrid_Main_Gap")) {
                setZMainGrid2(conv._ttof(v));
            } else if (str.equals(name, "ZGrid_Sub_Dash")) {
                setZSubGrid1(conv._ttof(v));
            } else if (str.equals(name, "ZGrid_Sub_Gap")) {
                setZSubGrid2(conv._ttof(v));
            } else if (str.equals(name, "YGrid_Dash")) {
                setYGrid(conv._ttoi(v));
            } else if (str.equals(name, "YGrid_Main_Dash")) {
                setYMainGrid1(conv._ttof(v));
            } else if (str.equals(name, "YGrid_Main_Gap")) {
                setYMainGrid2(conv._ttof(v));
            } else if (str.equals(name, "YGrid_Sub_Dash")) {
                setYSubGrid1(conv._ttof(v));
            } else if (str.equals(name, "YGrid_Sub_Gap")) {
                setYSubGrid2(conv._ttof(v));
            } else if (str.equals(name, "YGridOriginL_Dash")) {
                // The Y origin grid has separate left and right dash and gap values, and the L or
                // R in the attribute name picks the setter.
                setYOriginLDash(conv._ttof(v));
            } else if (str.equals(name, "YGridOriginR_Dash")) {
                setYOriginRDash(conv._ttof(v));
            } else if (str.equals(name, "YGridOriginL_Gap")) {
                setYOriginLGap(conv._ttof(v));
            } else if (str.equals(name, "YGridOriginR_Gap")) {
                setYOriginRGap(conv._ttof(v));
            } else if (str.equals(name, "X_VALUE_TYPE")) {
                setXValueType(conv._ttoi(v));
            } else if (str.equals(name, "XTREE")) {
                // XTREE and YTREE pass the integer 1 or 0 rather than a bool, using the same
                // "true" test as the boolean branches.
                setUseXTree((v.ToLower() == "true")? 1: 0);
            } else if (str.equals(name, "YTREE")) {
                setUseYTree((v.ToLower() == "true")? 1: 0);
            } else if (str.equals(name, "XTREE_COUNT")) {
                setCountXTree(conv._ttoi(v));
            } else if (str.equals(name, "YTREE_COUNT")) {
                setCountYTree(conv._ttoi(v));
            } else if (str.equals(name, "YGird_COLOR_TABLE")) {
                // YGird_COLOR_TABLE is another list attribute, and its raw string goes to setList
                // on the object XmOq() returns.
                XmOq().setList(v);
            } else if (str.equals(name, "YCrossBetweenX")) {
                setYCrossBetweenX(conv._ttoi(v));
            } else if (str.equals(name, "XAxisApplyWordWrap")) {
                setXAxisApplyWordWrap((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "ZAxisApplyWordWrap")) {
                setZAxisApplyWordWrap((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "XBaseLineColor")) {
                // Base lines come in three sets of color, dash, gap and thickness: X, left Y
                // (suffix _L) and right Y (suffix _R), which map to the YBaseLineL* and
                // YBaseLineR* setters.
                setXBaseLineColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "XBaseLineDash")) {
                setXBaseLineDash(conv._ttof(v));
            } else if (str.equals(name, "XBaseLineGap")) {
                setXBaseLineGap(conv._ttof(v));
            } else if (str.equals(name, "XBaseLineThick")) {
                setXBaseLineThick(conv._ttof(v));
            } else if (str.equals(name, "YBaseLineColor_L")) {
                setYBaseLineLColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "YBaseLineDash_L")) {
                setYBaseLineLDash(conv._ttof(v));
            } else if (str.equals(name, "YBaseLineGap_L")) {
                setYBaseLineLGap(conv._ttof(v));
            } else if (str.equals(name, "YBaseLineThick_L")) {
                setYBaseLineLThick(conv._ttof(v));
            } else if (str.equals(name, "YBaseLineColor_R")) {
                setYBaseLineRColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "YBaseLineDash_R")) {
                setYBaseLineRDash(conv._ttof(v));
            } else if (str.equals(name, "YBaseLineGap_R")) {
                setYBaseLineRGap(conv._ttof(v));
            } else if (str.equals(name, "YBaseLineThick_R")) {
                setYBaseLineRThick(conv._ttof(v));
            } else {
                // An unmatched name in the X–Z range returns false with no state change.
                return false;
            }
        } else if (str.charAt(name, 0) < 'o') {
            // This group takes names starting with a lowercase letter from 'a' to 'n'.
            if (str.equals(name, "figure")) {
                setFigure((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "bottomTitle")) {
                setBottomTitle(v);
            } else if (str.equals(name, "legendTitle")) {
                setLegendTitle(v);
            } else if (str.equals(name, "backgroundColor")) {
                // backgroundColor is stored through setBGColorColor, and lineThicknew further down
                // goes to setLineThick, so the attribute and setter names differ here.
                setBGColorColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "legendPos")) {
                setLegendPos(conv._ttoi(v));
            } else if (str.equals(name, "chartVertGap")) {
                setChartVertGap(conv._ttof(v));
            } else if (str.equals(name, "chartHoriGap")) {
                setChartHoriGap(conv._ttof(v));
            } else if (str.equals(name, "maxSeriesNum")) {
                setMaxSeriesNum(conv._ttoi(v));
            } else if (str.equals(name, "maxRowsNum")) {
                setMaxRowsNum(conv._ttoi(v));
            } else if (str.equals(name, "barThickness")) {
                setBarThickness(conv._ttof(v));
            } else if (str.equals(name, "captionField")) {
                setCaptionField(v);
            } else if (str.equals(name, "custom_bar_type")) {
                setCustomBarType(conv._ttoi(v));
            } else if (str.equals(name, "lineThicknew")) {
                setLineThick(conv._ttof(v));
            } else if (str.equals(name, "bind_Type")) {
                setBind_Type(conv._ttoi(v));
            } else if (str.equals(name, "customStyle")) {
                setCustomStyle(v);
            } else if (str.equals(name, "barThick")) {
                setBarThick(conv._ttof(v));
            } else if (str.equals(name, "barTransparent")) {
                // The bar* booleans map to setTransparent, setGradient and setOutLine, whose names
                // have no "bar" prefix.
                setTransparent((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "barGradient")) {
                setGradient((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "barGradientType")) {
                setGradientType(conv._ttoi(v));
            } else if (str.equals(name, "barOutLine")) {
                setOutLine((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "barGradientColorDepth")) {
                setGradientColorDepth(conv._ttoi(v));
            } else if (str.equals(name, "barOutLineColorDepth")) {
                setOutLineColorDepth(conv._ttoi(v));
            } else if (str.equals(name, "barBackgroundAlpha")) {
                // The integer is cast to byte in C#'s default unchecked context, so only the low 8
                // bits survive. For example, 255 stays 255, 256 becomes 0, 300 becomes 44, and -1
                // becomes 255.
                setColorAlpha((byte)conv._ttoi(v));
            } else if (str.equals(name, "baseLine_X")) {
                // Only the exact, case-sensitive strings "MIN" and "MAX" select xNzbQ and xOzbQ;
                // "min" or "Max" go through conv._ttof like any number. Unlike the axis bounds, an
                // empty string gets no special handling here and is also sent to conv._ttof.
                if (v == "MIN") {
                    setBaseLine_X(xNzbQ);
                } else if (v == "MAX") {
                    setBaseLine_X(xOzbQ);
                } else {
                    setBaseLine_X(conv._ttof(v));
                }
            } else if (str.equals(name, "baseLine_L")) {
                if (v == "MIN") {
                    setBaseLine_L(xNzbQ);
                } else if (v == "MAX") {
                    setBaseLine_L(xOzbQ);
                } else {
                    setBaseLine_L(conv._ttof(v));
                }
            } else if (str.equals(name, "baseLine_R")) {
                if (v == "MIN") {
                    setBaseLine_R(xNzbQ);
                } else if (v == "MAX") {
                    setBaseLine_R(xOzbQ);
                } else {
                    setBaseLine_R(conv._ttof(v));
                }
            } else {
                // An unmatched name in the a–n range returns false.
                return false;
            }
        } else if (str.charAt(name, 0) < 'x') {
            // This group takes lowercase first letters from 'o' to 'w'.
            if (str.equals(name, "pointThick")) {
                setPointThick(conv._ttof(v));
            } else if (str.equals(name, "origin_X")) {
                // The origin_* names use the same "MIN"/"MAX" rule as baseLine_*: the exact text
                // picks a value, and anything else, including an empty string, is parsed as a
                // float.
                if (v == "MIN") {
                    setOrigin_X(xNzbQ);
                } else if (v == "MAX") {
                    setOrigin_X(xOzbQ);
                } else {
                    setOrigin_X(conv._ttof(v));
                }
            } else if (str.equals(name, "origin_L")) {
                if (v == "MIN") {
                    setOrigin_L(xNzbQ);
                } else if (v == "MAX") {
                    setOrigin_L(xOzbQ);
                } else {
                    setOrigin_L(conv._ttof(v));
                }
            } else if (str.equals(name, "origin_R")) {
                if (v == "MIN") {
                    setOrigin_R(xNzbQ);
                } else if (v == "MAX") {
                    setOrigin_R(xOzbQ);
                } else {
                    setOrigin_R(conv._ttof(v));
                }
            } else if (str.equals(name, "radarGridType")) {
                setRadarGridType(conv._ttoi(v));
            } else if (str.equals(name, "showChartTitle")) {
                setShowChartTitle((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showLegendTitle")) {
                setShowLegendTitle((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showXAxis")) {
                setShowXAxis((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showOppositeXAxis")) {
                setShowOppositeXAxis((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showYAxis")) {
                setShowYAxis((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showOppositeYAxis")) {
                setShowOppositeYAxis((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showXMainTick")) {
                setShowXMainTick((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showXSubTick")) {
                setShowXSubTick((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showXLabel")) {
                setShowXLabel((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showYMainTick")) {
                setShowYMainTick((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showYSubTick")) {
                setShowYSubTick((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showYLabel")) {
                setShowYLabel((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showYRightLabel")) {
                // showYRightLabel is stored through setShowYLabel2.
                setShowYLabel2((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showZAxis")) {
                setShowZAxis((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showZMainTick")) {
                setShowZMainTick((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showZSubTick")) {
                setShowZSubTick((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showBottomTitle")) {
                setShowBottomTitle((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "pieVertGap")) {
                setPieVertGap(conv._ttof(v));
            } else if (str.equals(name, "pieHoriGap")) {
                setPieHoriGap(conv._ttof(v));
            } else if (str.equals(name, "valueField")) {
                setValueField(v);
            } else if (str.equals(name, "valueField_R")) {
                setValueField_R(v);
            } else if (str.equals(name, "valueField_W")) {
                setValueField_W(v);
            } else if (str.equals(name, "valueOption")) {
                setValueOption(v);
            } else if (str.equals(name, "valueOption_W")) {
                setValueOption_W(v);
            } else if (str.equals(name, "showData")) {
                setShowData((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "period") || str.equals(name, "periodx")) {
                setPeriodX(conv._ttoi(v));
            } else if (str.equals(name, "period2") || str.equals(name, "periody")) {
                setPeriodY(conv._ttoi(v));
            } else if (str.equals(name, "period3") || str.equals(name, "periodz")) {
                setPeriodZ(conv._ttoi(v));
            } else if (str.equals(name, "periodsubx")) {
                // The periodsub* names have no aliases; only the x, y and z spellings are matched.
                setPeriodSubX(conv._ttoi(v));
            } else if (str.equals(name, "periodsuby")) {
                setPeriodSubY(conv._ttoi(v));
            } else if (str.equals(name, "periodsubz")) {
                setPeriodSubZ(conv._ttoi(v));
            } else if (str.equals(name, "showXAxisTitle")) {
                setShowXAxisTitle((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showXAxisTitle2")) {
                setShowXAxisTitle2((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showYAxisTitle")) {
                setShowYAxisTitle((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showYAxisTitle2")) {
                setShowYAxisTitle2((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showZLabel")) {
                setShowZLabel((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "showSeriesLine")) {
                setShowSeriesLine((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "pieXYRatioPercent")) {
                // pieXYRatioPercent is parsed as an integer and passed on unchecked.
                setPieXYRatioPercent(conv._ttoi(v));
            } else {
                // An unmatched name in the o–w range returns false.
                return false;
            }
        } else {
            // This final group catches every first character from 'x' upward, including 'y', 'z',
            // the symbols after them and any non-ASCII letter, but only names starting with x, y
            // or z can match.
            if (str.equals(name, "xGap")) {
                // An empty gap clears the value with xNzbQ, the same sentinel the axis
                // minimums use.
                if (v == "") {
                    setXGap(xNzbQ);
                } else {
                    setXGap(conv._ttof(v));
                }
            } else if (str.equals(name, "yGap_L")) {
                // yGap_L and yGap_R follow the xGap rule: an empty string stores xNzbQ, and any
                // other text is parsed as a float.
                if (v == "") {
                    setYGap_L(xNzbQ);
                } else {
                    setYGap_L(conv._ttof(v));
                }
            } else if (str.equals(name, "yGap_R")) {
                if (v == "") {
                    setYGap_R(xNzbQ);
                } else {
                    setYGap_R(conv._ttof(v));
                }
            } else if (str.equals(name, "xItemTitle")) {
                // Item and series titles and field names are passed through as raw text.
                setXItemTitle(v);
            } else if (str.equals(name, "xItemTitle2")) {
                setXItemTitle2(v);
            } else if (str.equals(name, "ySeriesTitle")) {
                setYSeriesTitle(v);
            } else if (str.equals(name, "ySeriesTitle2")) {
                setYSeriesTitle2(v);
            } else if (str.equals(name, "ySeriesTitle3")) {
                setYSeriesTitle3(v);
            } else if (str.equals(name, "ySeriesTitle4")) {
                setYSeriesTitle4(v);
            } else if (str.equals(name, "xAxisColor")) {
                // Axis line settings follow one pattern per axis: color from an integer through
                // itoRGB, and float dash, gap and thickness.
                setXAxisColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "xAxisLineDash")) {
                setXAxisLineDash(conv._ttof(v));
            } else if (str.equals(name, "xAxisLineGap")) {
                setXAxisLineGap(conv._ttof(v));
            } else if (str.equals(name, "xAxisLineThick")) {
                setXAxisLineThick(conv._ttof(v));
            } else if (str.equals(name, "xMainTickColor")) {
                setXMainTickColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "xSubTickColor")) {
                setXSubTickColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "xOriginTickColor")) {
                setXOriginTickColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "yAxisColor")) {
                setYAxisColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "yAxisLineThick")) {
                setYAxisLineThick(conv._ttof(v));
            } else if (str.equals(name, "yAxisLineDash")) {
                setYAxisLineDash(conv._ttof(v));
            } else if (str.equals(name, "yAxisLineGap")) {
                setYAxisLineGap(conv._ttof(v));
            } else if (str.equals(name, "yMainTickColor")) {
                setYMainTickColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "ySubTickColor")) {
                setYSubTickColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "yOriginLTickColor")) {
                setYOriginLTickColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "yOriginRTickColor")) {
                setYOriginRTickColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "zMainTickColor")) {
                setZMainTickColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "zSubTickColor")) {
                setZSubTickColor(conv.itoRGB(conv._ttoi(v)));
            } else if (str.equals(name, "xItemField")) {
                setXItemField(v);
            } else if (str.equals(name, "ySeriesField")) {
                setYSeriesField(v);
            } else if (str.equals(name, "xMainTickType")) {
                // Tick types are integers and tick lengths are floats, for both the main and sub
                // ticks of each of the X, Y and Z axes.
                setXMainTickType(conv._ttoi(v));
            } else if (str.equals(name, "xMainTickLength")) {
                setXMainTickLength(conv._ttof(v));
            } else if (str.equals(name, "xSubTickType")) {
                setXSubTickType(conv._ttoi(v));
            } else if (str.equals(name, "xSubTickLength")) {
                setXSubTickLength(conv._ttof(v));
            } else if (str.equals(name, "yMainTickType")) {
                setYMainTickType(conv._ttoi(v));
            } else if (str.equals(name, "yMainTickLength")) {
                setYMainTickLength(conv._ttof(v));
            } else if (str.equals(name, "ySubTickType")) {
                setYSubTickType(conv._ttoi(v));
            } else if (str.equals(name, "ySubTickLength")) {
                setYSubTickLength(conv._ttof(v));
            } else if (str.equals(name, "zMainTickType")) {
                setZMainTickType(conv._ttoi(v));
            } else if (str.equals(name, "zMainTickLength")) {
                setZMainTickLength(conv._ttof(v));
            } else if (str.equals(name, "zSubTickType")) {
                setZSubTickType(conv._ttoi(v));
            } else if (str.equals(name, "zSubTickLength")) {
                setZSubTickLength(conv._ttof(v));
            } else if (str.equals(name, "yUpperErrorField")) {
                // The error field names are stored as text; they are not resolved or checked here.
                setYUpperErrorField(v);
            } else if (str.equals(name, "yLowerErrorField")) {
                setYLowerErrorField(v);
            } else if (str.equals(name, "xLabelInclined")) {
                // The *LabelInclined flags use the same lower-cased "true" test, for the X, left
                // Y, right Y and Z labels.
                setXLabelInclined((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "yLeftLabelInclined")) {
                setYLeftLabelInclined((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "yRightLabelInclined")) {
                setYRightLabelInclined((v.ToLower() == "true")? true: false);
            } else if (str.equals(name, "zLabelInclined")) {
                setZLabelInclined((v.ToLower() == "true")? true: false);
            } else {
                // An unmatched name in the last group returns false.
                return false;
            }

        }
        // Reaching this line means some branch matched the name and ran its setters. The result is
        // true whatever number the converters produced from the value.
        return true;
    }
}
