/*
 * Reads one chart setting, chosen by a string key, and returns it as a plain object. getAttr first
 * narrows the search by the key's first character into one of six ranges, then tests the key
 * against a fixed list for that range. Each match calls one getter of the class. Depending on the
 * key, the result comes back as is, wrapped in zwxZ or zvxZ, passed through zyuZ.RGBtoi first, or
 * turned into a string, where sentinel values become "" or "MIN"/"MAX". Keys that match nothing
 * return zyuZ.xT5cQ.
 */
using System;

partial class ChartProperty
{
/// <summary>
/// Returns the value for name, or zyuZ.xT5cQ when no branch matches. The range is chosen by
/// comparing raw character codes, so it is case-sensitive: "legendPos" and "LEGEND" are searched in
/// different ranges. The declared return type is object, so each caller must know, key by key,
/// which shape comes back: a raw getter result, a zwxZ, a zvxZ or a string.
/// </summary>
public virtual System.Object getAttr(String name)
{
      // First range: keys whose first character code is below 'O' (79), which covers uppercase 'A'
      // to 'N' and also digits. For "GAP_L", 'G' is 71, and 71 < 79 sends it here. A new key must
      // be listed in the range its first character falls in. A key listed in the wrong range is
      // never reached and reads as zyuZ.xT5cQ.
      if (JavaStringMethods.charAt(name, 0) < 'O')
      {
		// The table keys return XTFq() called on the object each getter gives back, not that
		// object itself.
		if (JavaStringMethods.equals(name, "COLOR_TABLE"))
		{
			return XINq().XTFq();
		}
		if (JavaStringMethods.equals(name, "LINE_TABLE"))
		{
			return X8Mq().XTFq();
		}
		if (JavaStringMethods.equals(name, "AREA_TABLE"))
		{
			return X8Mq().XTFq();
		}
		if (JavaStringMethods.equals(name, "MARK_TABLE"))
		{
			return XJOq().XTFq();
		}
		if (JavaStringMethods.equals(name, "LEGEND"))
		{
			return XfSq();
		}
		// Tick counts are wrapped in zwxZ, while the graph border keys just below use zvxZ. The
		// wrapper is chosen per key, so a caller that unwraps must follow the same per-key choice.
		if (JavaStringMethods.equals(name, "NUMTICKSX"))
		{
			return new zwxZ(XSOq());
		}
		if (JavaStringMethods.equals(name, "NUMTICKSY"))
		{
			return new zwxZ(XTOq());
		}
		if (JavaStringMethods.equals(name, "NUMTICKSY2"))
		{
			return new zwxZ(XUOq());
		}
		if (JavaStringMethods.equals(name, "GRAPHBORDERL"))
		{
			return new zvxZ(XsOq());
		}
		if (JavaStringMethods.equals(name, "GRAPHBORDERT"))
		{
			return new zvxZ(XKPq());
		}
		if (JavaStringMethods.equals(name, "GRAPHBORDERB"))
		{
			return new zvxZ(XzNq());
		}
		if (JavaStringMethods.equals(name, "GRAPHBORDERR"))
		{
			return new zvxZ(XoPq());
		}
		// Flag-style keys such as FillBackground return the getter's result directly, with no
		// wrapper.
		if (JavaStringMethods.equals(name, "FillBackground"))
		{
			return XNRq();
		}
		// The check keys come in three pairs: with the _X suffix, bare, and with the 2 suffix.
		// Each key reads its own getter and wraps the result in zwxZ.
		if (JavaStringMethods.equals(name, "MAX_CHECK_X"))
		{
			return new zwxZ(XMOq());
		}
		if (JavaStringMethods.equals(name, "MIN_CHECK_X"))
		{
			return new zwxZ(XROq());
		}
		if (JavaStringMethods.equals(name, "MAX_CHECK"))
		{
			return new zwxZ(XKOq());
		}
		if (JavaStringMethods.equals(name, "MIN_CHECK"))
		{
			return new zwxZ(XPOq());
		}
		if (JavaStringMethods.equals(name, "MAX_CHECK2"))
		{
			return new zwxZ(XLOq());
		}
		if (JavaStringMethods.equals(name, "MIN_CHECK2"))
		{
			return new zwxZ(XQOq());
		}
		// GAP_L and GAP_R read through getGapL and getGapR. Just below, GAP_BAR wraps its value in
		// zwxZ and GAP_INNERBAR uses zvxZ.
		if (JavaStringMethods.equals(name, "GAP_L"))
		{
			return new zvxZ(getGapL());
		}
		if (JavaStringMethods.equals(name, "GAP_R"))
		{
			return new zvxZ(getGapR());
		}
		if (JavaStringMethods.equals(name, "GAP_BAR"))
		{
			return new zwxZ(X6Nq());
		}
		if (JavaStringMethods.equals(name, "GAP_INNERBAR"))
		{
			return new zvxZ(X8Nq());
		}
		if (JavaStringMethods.equals(name, "AxisThick"))
		{
			return new zvxZ(XkNq());
		}
		if (JavaStringMethods.equals(name, "DataString_Pos"))
		{
			return new zwxZ(X2Nq());
		}
		if (JavaStringMethods.equals(name, "DataString_LineThick"))
		{
			return new zvxZ(X1Nq());
		}
		// Colour keys pass the getter's value through zyuZ.RGBtoi and then wrap it in zwxZ. Every
		// key in this method that calls RGBtoi follows this same two-step shape.
		if (JavaStringMethods.equals(name, "DataString_LineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XXNq()));
		}
		if (JavaStringMethods.equals(name, "DataString_LineLength"))
		{
			return new zvxZ(XZNq());
		}
		if (JavaStringMethods.equals(name, "DataString_LineGap"))
		{
			return new zvxZ(XYNq());
		}
		// DataString_LineAutoColor, DataLabelSeparator and DataLabelPercentageFormat return the
		// getter result unwrapped, unlike the keys around them.
		if (JavaStringMethods.equals(name, "DataString_LineAutoColor"))
		{
			return XJRq();
		}
		if (JavaStringMethods.equals(name, "DataToShowOnDataLabel"))
		{
			return new zwxZ(X4Nq());
		}
		if (JavaStringMethods.equals(name, "DataLabelSeparator"))
		{
			return XWNq();
		}
		if (JavaStringMethods.equals(name, "DataLabelPercentageFormat"))
		{
			return XVNq();
		}
		if (JavaStringMethods.equals(name, "GapFromPieToSideLabel"))
		{
			return new zvxZ(X7Nq());
		}
		// GridThick and GridThickZ are wrapped in zwxZ, but the three GridThickOrigin keys use
		// zvxZ.
		if (JavaStringMethods.equals(name, "GridThick"))
		{
			return new zwxZ(XxPq());
		}
		if (JavaStringMethods.equals(name, "GridThickZ"))
		{
			return new zwxZ(XHPq());
		}
		if (JavaStringMethods.equals(name, "GridThickOriginX"))
		{
			return new zvxZ(XzPq());
		}
		if (JavaStringMethods.equals(name, "GridThickOriginL"))
		{
			return new zvxZ(XCPq());
		}
		if (JavaStringMethods.equals(name, "GridThickOriginR"))
		{
			return new zvxZ(XDPq());
		}
		// LegendRect_show, _descending and _transparent return raw getter values. Thickness,
		// rounding and the shadow sizes use zvxZ, and the three colours go through RGBtoi into
		// zwxZ.
		if (JavaStringMethods.equals(name, "LegendRect_show"))
		{
			return XDOq();
		}
		if (JavaStringMethods.equals(name, "LegendRect_descending"))
		{
			return XxOq();
		}
		if (JavaStringMethods.equals(name, "LegendRect_transparent"))
		{
			return XFOq();
		}
		if (JavaStringMethods.equals(name, "LegendRect_thick"))
		{
			return new zvxZ(XEOq());
		}
		if (JavaStringMethods.equals(name, "LegendRect_round"))
		{
			return new zvxZ(XzOq());
		}
		if (JavaStringMethods.equals(name, "LegendRect_FrameColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XyOq()));
		}
		if (JavaStringMethods.equals(name, "LegendRect_BGColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XwOq()));
		}
		if (JavaStringMethods.equals(name, "LegendRect_ShadowColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XAOq()));
		}
		if (JavaStringMethods.equals(name, "LegendRect_ShadowHorzThick"))
		{
			return new zvxZ(XBOq());
		}
		if (JavaStringMethods.equals(name, "LegendRect_ShadowVertThick"))
		{
			return new zvxZ(XCOq());
		}
		if (JavaStringMethods.equals(name, "Legend_UseSymbolWidth"))
		{
			return XuOq();
		}
		if (JavaStringMethods.equals(name, "Legend_SymbolWidth"))
		{
			return new zvxZ(XtOq());
		}
		if (JavaStringMethods.equals(name, "LegendLabel_FitWidth"))
		{
			return XTRq();
		}
		// The log-axis keys return their getter values unwrapped.
		if (JavaStringMethods.equals(name, "LogXAxis"))
		{
			return XVRq();
		}
		if (JavaStringMethods.equals(name, "LogYAxisLeft"))
		{
			return XWRq();
		}
		if (JavaStringMethods.equals(name, "LogYAxisRight"))
		{
			return XXRq();
		}
		// ANGLE_OPT, ANGLE_START and ANGLE_ARC read the same three getters as GAUGE_ANGLE_OPT,
		// GAUGE_ANGLE_START and GAUGE_ANGLE_ARC further down. Each pair therefore returns equal
		// values, and changing one of those getters affects both key names.
		if (JavaStringMethods.equals(name, "ANGLE_OPT"))
		{
			return new zwxZ(X9Nq());
		}
		if (JavaStringMethods.equals(name, "ANGLE_START"))
		{
			return new zwxZ(XiOq());
		}
		if (JavaStringMethods.equals(name, "ANGLE_ARC"))
		{
			return new zwxZ(XaOq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_OPT"))
		{
			return new zwxZ(XgOq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_BAR_TYPE"))
		{
			return new zwxZ(XdOq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_BAR_POS"))
		{
			return new zwxZ(XcOq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_AXIS_LABEL_POS"))
		{
			return new zwxZ(XbOq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_DATA_LABEL_POS"))
		{
			return new zwxZ(XfOq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_PIN_THICK"))
		{
			return new zwxZ(XhOq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_CENTER_TYPE"))
		{
			return new zwxZ(XeOq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_AXIS_THICK"))
		{
			return new zwxZ(XjOq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_DIR_REVERSE"))
		{
			return XORq();
		}
		if (JavaStringMethods.equals(name, "GAUGE_ANGLE_OPT"))
		{
			return new zwxZ(X9Nq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_ANGLE_START"))
		{
			return new zwxZ(XiOq());
		}
		if (JavaStringMethods.equals(name, "GAUGE_ANGLE_ARC"))
		{
			return new zwxZ(XaOq());
		}
		if (JavaStringMethods.equals(name, "AUTO_AXIS_VALUE"))
		{
			return new zwxZ(XaNq());
		}
		if (JavaStringMethods.equals(name, "CHART_TO_LEGEND_GAP"))
		{
			return new zvxZ(XFNq());
		}
		if (JavaStringMethods.equals(name, "DRAW_XLABEL_ON_ORIGIN"))
		{
			return XKRq();
		}
		if (JavaStringMethods.equals(name, "DRAW_YLABEL_ON_ORIGIN"))
		{
			return XLRq();
		}
		if (JavaStringMethods.equals(name, "AreaFigureColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(X5Nq()));
		}
		if (JavaStringMethods.equals(name, "HorizontalAxisLabel2Stair"))
		{
			return XRRq();
		}
		// Each 3D axis wall has four keys: Left here, Bottom and Back below, and Right in the
		// second range. They are a line colour through RGBtoi into zwxZ, a line thickness in zvxZ,
		// a raw transparency value, and a face colour through RGBtoi. The Right3D keys start with
		// 'R', so they sit in the 'O' to 'W' range rather than next to the others.
		if (JavaStringMethods.equals(name, "Left3DAxisLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XpOq()));
		}
		if (JavaStringMethods.equals(name, "Left3DAxisLineThick"))
		{
			return new zvxZ(XqOq());
		}
		if (JavaStringMethods.equals(name, "Left3DAxisTransparent"))
		{
			return XSRq();
		}
		if (JavaStringMethods.equals(name, "Left3DAxisFaceColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XoOq()));
		}
		if (JavaStringMethods.equals(name, "Bottom3DAxisLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XxNq()));
		}
		if (JavaStringMethods.equals(name, "Bottom3DAxisLineThick"))
		{
			return new zvxZ(XyNq());
		}
		if (JavaStringMethods.equals(name, "Bottom3DAxisTransparent"))
		{
			return XERq();
		}
		if (JavaStringMethods.equals(name, "Bottom3DAxisFaceColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XwNq()));
		}
		if (JavaStringMethods.equals(name, "Back3DAxisLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XmNq()));
		}
		if (JavaStringMethods.equals(name, "Back3DAxisLineThick"))
		{
			return new zvxZ(XnNq());
		}
		if (JavaStringMethods.equals(name, "Back3DAxisTransparent"))
		{
			return XCRq();
		}
		if (JavaStringMethods.equals(name, "Back3DAxisFaceColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XlNq()));
		}
		// BaseValues, like the table keys, returns XTFq() of its getter's result.
		if (JavaStringMethods.equals(name, "BaseValues"))
		{
			return XtNq().XTFq();
		}
		// Reached by any key in this range that failed every test above. Every range ends the same
		// way, so an unknown key yields zyuZ.xT5cQ.
		return zyuZ.xT5cQ;
      }
      else if (JavaStringMethods.charAt(name, 0) < 'X')
      {
		if (JavaStringMethods.equals(name, "SCRIPTCODE_LINK"))
		{
			return XIOq();
		}
		if (JavaStringMethods.equals(name, "STYLE"))
		{
			return new zwxZ(XiDq());
		}
		// TITLE calls getTitle. TOOLTIP wraps XIPq in zvxZ, while STYLE above wraps XiDq in zwxZ.
		if (JavaStringMethods.equals(name, "TITLE"))
		{
			return getTitle();
		}
		if (JavaStringMethods.equals(name, "TOOLTIP"))
		{
			return new zvxZ(XIPq());
		}
		if (JavaStringMethods.equals(name, "TooltipSameAsDataLabel"))
		{
			return XBSq();
		}
		if (JavaStringMethods.equals(name, "VBindType"))
		{
			return XKSq();
		}
		if (JavaStringMethods.equals(name, "Round"))
		{
			return XbSq();
		}
		if (JavaStringMethods.equals(name, "UnUseDataString"))
		{
			return XNPq();
		}
		if (JavaStringMethods.equals(name, "UnUseLegendString"))
		{
			return XQPq();
		}
		// The PIE_ option, arrangement, position, axis, angle and arc keys are all wrapped in
		// zwxZ, while PIE_REVERSE and PIE_DIR_REVERSE return raw values.
		if (JavaStringMethods.equals(name, "PIE_OPT"))
		{
			return new zwxZ(X9Oq());
		}
		if (JavaStringMethods.equals(name, "PIE_ARRANGE"))
		{
			return new zwxZ(X9Mq());
		}
		if (JavaStringMethods.equals(name, "PIE_SUB_TITLE_POS"))
		{
			return new zwxZ(XgPq());
		}
		if (JavaStringMethods.equals(name, "PIE_AXIS_THICK"))
		{
			return new zwxZ(XcPq());
		}
		if (JavaStringMethods.equals(name, "PIE_REVERSE"))
		{
			return XORq();
		}
		if (JavaStringMethods.equals(name, "PIE_DIR_REVERSE"))
		{
			return X5Rq();
		}
		if (JavaStringMethods.equals(name, "PIE_ANGLE_OPT"))
		{
			return new zwxZ(X6Oq());
		}
		if (JavaStringMethods.equals(name, "PIE_ANGLE_START"))
		{
			return new zwxZ(XbPq());
		}
		if (JavaStringMethods.equals(name, "PIE_ANGLE_ARC"))
		{
			return new zwxZ(X7Oq());
		}
		if (JavaStringMethods.equals(name, "RADIANT_OPT"))
		{
			return new zwxZ(XkPq());
		}
		if (JavaStringMethods.equals(name, "RADIANT_START_ANGLE"))
		{
			return new zwxZ(XiPq());
		}
		if (JavaStringMethods.equals(name, "PieSplitPercent"))
		{
			return new zwxZ(XaPq());
		}
		// The series line colour goes through RGBtoi into zwxZ, and its thickness, dash and gap
		// use zvxZ.
		if (JavaStringMethods.equals(name, "SeriesLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XsPq()));
		}
		if (JavaStringMethods.equals(name, "SeriesLine_Thick"))
		{
			return new zvxZ(XvPq());
		}
		if (JavaStringMethods.equals(name, "SeriesLine_Dash"))
		{
			return new zvxZ(XtPq());
		}
		if (JavaStringMethods.equals(name, "SeriesLine_Gap"))
		{
			return new zvxZ(XuPq());
		}
		if (JavaStringMethods.equals(name, "Right3DAxisLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XmPq()));
		}
		if (JavaStringMethods.equals(name, "Right3DAxisLineThick"))
		{
			return new zvxZ(XnPq());
		}
		if (JavaStringMethods.equals(name, "Right3DAxisTransparent"))
		{
			return XaSq();
		}
		if (JavaStringMethods.equals(name, "Right3DAxisFaceColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XlPq()));
		}
		return zyuZ.xT5cQ;
      }
      else if (JavaStringMethods.charAt(name, 0) < 'a')
      {
		// Axis bounds come back as a string, not a wrapper. A minimum is compared with xNzbQ and a
		// maximum with xOzbQ. On a match the key reads as the empty string; otherwise it reads as
		// zyuZ.valueOf of the number.
		if (JavaStringMethods.equals(name, "YAXISMIN2"))
		{
			double d = XIQq();
			if (d == xNzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		if (JavaStringMethods.equals(name, "YAXISMAX2"))
		{
			double d = XGQq();
			if (d == xOzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		if (JavaStringMethods.equals(name, "YAXISMIN"))
		{
			double d = XHQq();
			if (d == xNzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		if (JavaStringMethods.equals(name, "YAXISMAX"))
		{
			double d = XFQq();
			if (d == xOzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		// The X axis bounds follow the same rule as the Y bounds: XAXISMIN is tested against xNzbQ
		// and XAXISMAX against xOzbQ.
		if (JavaStringMethods.equals(name, "XAXISMIN"))
		{
			double d = XbQq();
			if (d == xNzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		if (JavaStringMethods.equals(name, "XAXISMAX"))
		{
			double d = XaQq();
			if (d == xOzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		// The X binding and cut keys return raw getter values.
		if (JavaStringMethods.equals(name, "XDoubleBind"))
		{
			return XPSq();
		}
		if (JavaStringMethods.equals(name, "XRemainCut"))
		{
			return XSSq();
		}
		if (JavaStringMethods.equals(name, "XBindType1"))
		{
			return XNSq();
		}
		if (JavaStringMethods.equals(name, "XBindType2"))
		{
			return XOSq();
		}
		// XGrid_Dash, ZGrid_Dash and YGrid_Dash are wrapped in zwxZ, while the origin dash and gap
		// keys for each grid use zvxZ.
		if (JavaStringMethods.equals(name, "XGrid_Dash"))
		{
			return new zwxZ(XhQq());
		}
		if (JavaStringMethods.equals(name, "XGridOrigin_Dash"))
		{
			return new zvxZ(XrQq());
		}
		if (JavaStringMethods.equals(name, "XGridOrigin_Gap"))
		{
			return new zvxZ(XsQq());
		}
		if (JavaStringMethods.equals(name, "ZGrid_Dash"))
		{
			return new zwxZ(XnRq());
		}
		if (JavaStringMethods.equals(name, "YGrid_Dash"))
		{
			return new zwxZ(XUQq());
		}
		if (JavaStringMethods.equals(name, "YGridOriginL_Dash"))
		{
			return new zvxZ(X3Qq());
		}
		if (JavaStringMethods.equals(name, "YGridOriginR_Dash"))
		{
			return new zvxZ(X6Qq());
		}
		if (JavaStringMethods.equals(name, "YGridOriginL_Gap"))
		{
			return new zvxZ(X4Qq());
		}
		if (JavaStringMethods.equals(name, "YGridOriginR_Gap"))
		{
			return new zvxZ(X7Qq());
		}
		if (JavaStringMethods.equals(name, "X_VALUE_TYPE"))
		{
			return new zwxZ(XzQq());
		}
		// XTREE and YTREE return raw values, while their _COUNT keys wrap the counts in zwxZ.
		if (JavaStringMethods.equals(name, "XTREE"))
		{
			return XISq();
		}
		if (JavaStringMethods.equals(name, "YTREE"))
		{
			return XJSq();
		}
		if (JavaStringMethods.equals(name, "XTREE_COUNT"))
		{
			return new zwxZ(XKNq());
		}
		if (JavaStringMethods.equals(name, "YTREE_COUNT"))
		{
			return new zwxZ(XLNq());
		}
		// Like COLOR_TABLE, this key returns XTFq() of its getter's result rather than the object
		// itself.
		if (JavaStringMethods.equals(name, "YGird_COLOR_TABLE"))
		{
			return XmOq().XTFq();
		}
		if (JavaStringMethods.equals(name, "YCrossBetweenX"))
		{
			return new zwxZ(XRQq());
		}
		if (JavaStringMethods.equals(name, "XAxisApplyWordWrap"))
		{
			return XLSq();
		}
		if (JavaStringMethods.equals(name, "ZAxisApplyWordWrap"))
		{
			return XZSq();
		}
		// The base line keys come in three sets of four: X, left Y and right Y. Each set has a
		// colour through RGBtoi into zwxZ, then dash, gap and thickness in zvxZ.
		if (JavaStringMethods.equals(name, "XBaseLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XcQq()));
		}
		if (JavaStringMethods.equals(name, "XBaseLineDash"))
		{
			return new zvxZ(XdQq());
		}
		if (JavaStringMethods.equals(name, "XBaseLineGap"))
		{
			return new zvxZ(XeQq());
		}
		if (JavaStringMethods.equals(name, "XBaseLineThick"))
		{
			return new zvxZ(XfQq());
		}
		if (JavaStringMethods.equals(name, "YBaseLineColor_L"))
		{
			return new zwxZ(zyuZ.RGBtoi(XJQq()));
		}
		if (JavaStringMethods.equals(name, "YBaseLineDash_L"))
		{
			return new zvxZ(XKQq());
		}
		if (JavaStringMethods.equals(name, "YBaseLineGap_L"))
		{
			return new zvxZ(XLQq());
		}
		if (JavaStringMethods.equals(name, "YBaseLineThick_L"))
		{
			return new zvxZ(XMQq());
		}
		// Like YBaseLineColor_L, this colour is passed through RGBtoi before wrapping.
		if (JavaStringMethods.equals(name, "YBaseLineColor_R"))
		{
			return new zwxZ(zyuZ.RGBtoi(XNQq()));
		}
		if (JavaStringMethods.equals(name, "YBaseLineDash_R"))
		{
			return new zvxZ(XOQq());
		}
		if (JavaStringMethods.equals(name, "YBaseLineGap_R"))
		{
			return new zvxZ(XPQq());
		}
		if (JavaStringMethods.equals(name, "YBaseLineThick_R"))
		{
			return new zvxZ(XQQq());
		}
		return zyuZ.xT5cQ;
      }
      else if (JavaStringMethods.charAt(name, 0) < 'o')
      {
		if (JavaStringMethods.equals(name, "figure"))
		{
			return XMRq();
		}
		if (JavaStringMethods.equals(name, "bottomTitle"))
		{
			return XANq();
		}
		if (JavaStringMethods.equals(name, "legendTitle"))
		{
			return XGOq();
		}
		if (JavaStringMethods.equals(name, "backgroundColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XuNq()));
		}
		if (JavaStringMethods.equals(name, "legendPos"))
		{
			return new zwxZ(XvOq());
		}
		if (JavaStringMethods.equals(name, "chartVertGap"))
		{
			return new zvxZ(XGNq());
		}
		if (JavaStringMethods.equals(name, "chartHoriGap"))
		{
			return new zvxZ(XDNq());
		}
		if (JavaStringMethods.equals(name, "maxSeriesNum"))
		{
			return new zwxZ(XOOq());
		}
		if (JavaStringMethods.equals(name, "maxRowsNum"))
		{
			return new zwxZ(XNOq());
		}
		if (JavaStringMethods.equals(name, "barThickness"))
		{
			return new zvxZ(XpNq());
		}
		if (JavaStringMethods.equals(name, "captionField"))
		{
			return XBNq();
		}
		if (JavaStringMethods.equals(name, "custom_bar_type"))
		{
			return new zwxZ(XPNq());
		}
		if (JavaStringMethods.equals(name, "lineThicknew"))
		{
			return new zvxZ(XmJq());
		}
		if (JavaStringMethods.equals(name, "bind_Type"))
		{
			return new zwxZ(XvNq());
		}
		if (JavaStringMethods.equals(name, "customStyle"))
		{
			return XRNq();
		}
		if (JavaStringMethods.equals(name, "barThick"))
		{
			return new zvxZ(XoNq());
		}
		if (JavaStringMethods.equals(name, "barTransparent"))
		{
			// barTransparent reads isTransparent rather than an X-named getter, and returns the
			// result unwrapped.
			return isTransparent();
		}
		if (JavaStringMethods.equals(name, "barGradient"))
		{
			return XPRq();
		}
		if (JavaStringMethods.equals(name, "barGradientType"))
		{
			return new zwxZ(XtMq());
		}
		if (JavaStringMethods.equals(name, "barOutLine"))
		{
			return X3Rq();
		}
		if (JavaStringMethods.equals(name, "barGradientColorDepth"))
		{
			return new zwxZ(XkOq());
		}
		if (JavaStringMethods.equals(name, "barOutLineColorDepth"))
		{
			return new zwxZ(XYOq());
		}
		if (JavaStringMethods.equals(name, "barBackgroundAlpha"))
		{
			return new zwxZ(XHNq());
		}
		// The baseLine keys map both sentinels to words. A value equal to xNzbQ reads as "MIN", a
		// value equal to xOzbQ reads as "MAX", and any other value becomes its number as a string.
		// The xNzbQ test runs first, so it wins if both tests could match.
		if (JavaStringMethods.equals(name, "baseLine_X"))
		{
			var d = XsNq();
			if (d == xNzbQ)
			{
				return "MIN";
			}
			if (d == xOzbQ)
			{
				return "MAX";
			}
			return Convert.ToString(d);
		}
		if (JavaStringMethods.equals(name, "baseLine_L"))
		{
			var d = XqNq();
			if (d == xNzbQ)
			{
				return "MIN";
			}
			if (d == xOzbQ)
			{
				return "MAX";
			}
			return Convert.ToString(d);
		}
		if (JavaStringMethods.equals(name, "baseLine_R"))
		{
			var d = XrNq();
			if (d == xNzbQ)
			{
				return "MIN";
			}
			if (d == xOzbQ)
			{
				return "MAX";
			}
			return zyuZ.valueOf(d);
		}
		return zyuZ.xT5cQ;
      }
      else if (JavaStringMethods.charAt(name, 0) < 'x')
      {
		if (JavaStringMethods.equals(name, "pointThick"))
		{
			return new zvxZ(XfPq());
		}
		// The origin keys use the same MIN/MAX mapping as the baseLine keys and format any other
		// value with zyuZ.valueOf.
		if (JavaStringMethods.equals(name, "origin_X"))
		{
			var d = XXOq();
			if (d == xNzbQ)
			{
				return "MIN";
			}
			if (d == xOzbQ)
			{
				return "MAX";
			}
			return zyuZ.valueOf(d);
		}
		if (JavaStringMethods.equals(name, "origin_L"))
		{
			var d = XVOq();
			if (d == xNzbQ)
			{
				return "MIN";
			}
			if (d == xOzbQ)
			{
				return "MAX";
			}
			return zyuZ.valueOf(d);
		}
		if (JavaStringMethods.equals(name, "origin_R"))
		{
			var d = XWOq();
			if (d == xNzbQ)
			{
				return "MIN";
			}
			if (d == xOzbQ)
			{
				return "MAX";
			}
			return zyuZ.valueOf(d);
		}
		// raderGridType and every show key in this range return raw getter values, with no
		// wrapper.
		if (JavaStringMethods.equals(name, "raderGridType"))
		{
			return XhPq();
		}
		if (JavaStringMethods.equals(name, "showChartTitle"))
		{
			return XdSq();
		}
		if (JavaStringMethods.equals(name, "showLegendTitle"))
		{
			return XgSq();
		}
		if (JavaStringMethods.equals(name, "showXAxis"))
		{
			return XkSq();
		}
		if (JavaStringMethods.equals(name, "showOppositeXAxis"))
		{
			return XhSq();
		}
		if (JavaStringMethods.equals(name, "showYAxis"))
		{
			return XqSq();
		}
		if (JavaStringMethods.equals(name, "showOppositeYAxis"))
		{
			return XiSq();
		}
		if (JavaStringMethods.equals(name, "showXMainTick"))
		{
			return XoSq();
		}
		if (JavaStringMethods.equals(name, "showXSubTick"))
		{
			return XpSq();
		}
		if (JavaStringMethods.equals(name, "showXLabel"))
		{
			return XnSq();
		}
		if (JavaStringMethods.equals(name, "showYMainTick"))
		{
			return XvSq();
		}
		if (JavaStringMethods.equals(name, "showYSubTick"))
		{
			return XwSq();
		}
		if (JavaStringMethods.equals(name, "showYLabel"))
		{
			return XtSq();
		}
		if (JavaStringMethods.equals(name, "showYRightLabel"))
		{
			return XuSq();
		}
		if (JavaStringMethods.equals(name, "showZAxis"))
		{
			return XxSq();
		}
		if (JavaStringMethods.equals(name, "showZMainTick"))
		{
			return XzSq();
		}
		if (JavaStringMethods.equals(name, "showZSubTick"))
		{
			return XASq();
		}
		if (JavaStringMethods.equals(name, "showBottomTitle"))
		{
			return XcSq();
		}
		// The pie gaps are wrapped in zvxZ, while pieXYRatioPercent further down uses zwxZ.
		if (JavaStringMethods.equals(name, "pieVertGap"))
		{
			return new zvxZ(XdPq());
		}
		if (JavaStringMethods.equals(name, "pieHoriGap"))
		{
			return new zvxZ(X8Oq());
		}
		// The value field and value option keys return their getter results unwrapped.
		if (JavaStringMethods.equals(name, "valueField"))
		{
			return XRPq();
		}
		if (JavaStringMethods.equals(name, "valueField_R"))
		{
			return XSPq();
		}
		if (JavaStringMethods.equals(name, "valueField_W"))
		{
			return XTPq();
		}
		if (JavaStringMethods.equals(name, "valueOption"))
		{
			return XZPq();
		}
		if (JavaStringMethods.equals(name, "valueOption_W"))
		{
			return X2Pq();
		}
		if (JavaStringMethods.equals(name, "showData"))
		{
			return XeSq();
		}
		// Two spellings select each period getter: "period" and "periodx" both read X3Oq,
		// "period2" and "periody" read X4Oq, and "period3" and "periodz" read X5Oq. The sub-period
		// keys have one spelling each.
		if (JavaStringMethods.equals(name, "period") || JavaStringMethods.equals(name, "periodx"))
		{
			return new zwxZ(X3Oq());
		}
		if (JavaStringMethods.equals(name, "period2") || JavaStringMethods.equals(name, "periody"))
		{
			return new zwxZ(X4Oq());
		}
		if (JavaStringMethods.equals(name, "period3") || JavaStringMethods.equals(name, "periodz"))
		{
			return new zwxZ(X5Oq());
		}
		if (JavaStringMethods.equals(name, "periodsubx"))
		{
			return new zwxZ(XZOq());
		}
		if (JavaStringMethods.equals(name, "periodsuby"))
		{
			return new zwxZ(X1Oq());
		}
		if (JavaStringMethods.equals(name, "periodsubz"))
		{
			return new zwxZ(X2Oq());
		}
		if (JavaStringMethods.equals(name, "showXAxisTitle"))
		{
			return XlSq();
		}
		if (JavaStringMethods.equals(name, "showXAxisTitle2"))
		{
			return XmSq();
		}
		if (JavaStringMethods.equals(name, "showYAxisTitle"))
		{
			return XrSq();
		}
		if (JavaStringMethods.equals(name, "showYAxisTitle2"))
		{
			return XsSq();
		}
		if (JavaStringMethods.equals(name, "showZLabel"))
		{
			return XySq();
		}
		if (JavaStringMethods.equals(name, "showSeriesLine"))
		{
			return XjSq();
		}
		if (JavaStringMethods.equals(name, "pieXYRatioPercent"))
		{
			return new zwxZ(XePq());
		}
		return zyuZ.xT5cQ;
      }
      // The sixth range has no explicit test. Control falls through to here when the first
      // character is 'x' (120) or above, which covers the lowercase 'x', 'y' and 'z' keys. This
      // range is a single if/else-if chain rather than separate ifs, but both forms stop at the
      // first match because every branch returns.
      if (JavaStringMethods.equals(name, "xGap"))
      {
	  // The gap keys compare only with xNzbQ. They return "" on a match and zyuZ.valueOf of the
	  // value otherwise; there is no xOzbQ case here.
	  double xgap = XgQq();
	  if (xgap == xNzbQ)
	  {
	  	return "";
	  }
	  return zyuZ.valueOf(xgap);
      }
      else if (JavaStringMethods.equals(name, "yGap_L"))
      {
	  double xgap = XSQq();
	  if (xgap == xNzbQ)
	  {
	  	return "";
	  }
	  return zyuZ.valueOf(xgap);
      }
      else if (JavaStringMethods.equals(name, "yGap_R"))
      {
	  double xgap = XTQq();
	  if (xgap == xNzbQ)
	  {
	  	return "";
	  }
	  return zyuZ.valueOf(xgap);
      }
      else if (JavaStringMethods.equals(name, "xItemTitle"))
      {
          return XkQq();
      }
      else if (JavaStringMethods.equals(name, "xItemTitle2"))
      {
          return XlQq();
      }
      else if (JavaStringMethods.equals(name, "ySeriesTitle"))
      {
          return XbRq();
      }
      else if (JavaStringMethods.equals(name, "ySeriesTitle2"))
      {
          return XcRq();
      }
      else if (JavaStringMethods.equals(name, "ySeriesTitle3"))
      {
          return XdRq();
      }
      else if (JavaStringMethods.equals(name, "ySeriesTitle4"))
      {
          return XeRq();
      }
      else if (JavaStringMethods.equals(name, "xAxisColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(X6Pq()));
      }
      else if (JavaStringMethods.equals(name, "xAxisLineDash"))
      {
          return new zvxZ(X7Pq());
      }
      else if (JavaStringMethods.equals(name, "xAxisLineGap"))
      {
          return new zvxZ(X8Pq());
      }
      else if (JavaStringMethods.equals(name, "xAxisLineThick"))
      {
          return new zvxZ(X9Pq());
      }
      else if (JavaStringMethods.equals(name, "xMainTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XoQq()));
      }
      else if (JavaStringMethods.equals(name, "xSubTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XwQq()));
      }
      else if (JavaStringMethods.equals(name, "xOriginTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XtQq()));
      }
      else if (JavaStringMethods.equals(name, "yAxisColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XBQq()));
      }
      else if (JavaStringMethods.equals(name, "yAxisLineDash"))
      {
          return new zvxZ(XCQq());
      }
      else if (JavaStringMethods.equals(name, "yAxisLineGap"))
      {
          return new zvxZ(XDQq());
      }
      else if (JavaStringMethods.equals(name, "yAxisLineThick"))
      {
          return new zvxZ(XEQq());
      }
      else if (JavaStringMethods.equals(name, "yMainTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XZQq()));
      }
      else if (JavaStringMethods.equals(name, "ySubTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XhRq()));
      }
      else if (JavaStringMethods.equals(name, "yOriginLTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(X5Qq()));
      }
      else if (JavaStringMethods.equals(name, "yOriginRTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(X8Qq()));
      }
      else if (JavaStringMethods.equals(name, "zMainTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XqRq()));
      }
      else if (JavaStringMethods.equals(name, "zSubTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XvRq()));
      }
      else if (JavaStringMethods.equals(name, "xItemField"))
      {
          return XiQq();
      }
      else if (JavaStringMethods.equals(name, "ySeriesField"))
      {
          return X9Qq();
      }
      else if (JavaStringMethods.equals(name, "xMainTickType"))
      {
          return new zwxZ(XqQq());
      }
      else if (JavaStringMethods.equals(name, "xSubTickType"))
      {
          return new zwxZ(XyQq());
      }
      else if (JavaStringMethods.equals(name, "yMainTickType"))
      {
          return new zwxZ(X2Qq());
      }
      else if (JavaStringMethods.equals(name, "ySubTickType"))
      {
          return new zwxZ(XjRq());
      }
      else if (JavaStringMethods.equals(name, "zMainTickType"))
      {
          return new zwxZ(XsRq());
      }
      else if (JavaStringMethods.equals(name, "zSubTickType"))
      {
          return new zwxZ(XxRq());
      }
      else if (JavaStringMethods.equals(name, "xMainTickLength"))
      {
          return new zvxZ(XpQq());
      }
      else if (JavaStringMethods.equals(name, "xSubTickLength"))
      {
          return new zvxZ(XxQq());
      }
      else if (JavaStringMethods.equals(name, "yMainTickLength"))
      {
          return new zvxZ(X1Qq());
      }
      else if (JavaStringMethods.equals(name, "ySubTickLength"))
      {
          return new zvxZ(XiRq());
      }
      else if (JavaStringMethods.equals(name, "zMainTickLength"))
      {
          return new zvxZ(XrRq());
      }
      else if (JavaStringMethods.equals(name, "zSubTickLength"))
      {
          return new zvxZ(XwRq());
      }
      else if (JavaStringMethods.equals(name, "yUpperErrorField"))
      {
          return XkRq();
      }
      else if (JavaStringMethods.equals(name, "yLowerErrorField"))
      {
          return XVQq();
      }
      else if (JavaStringMethods.equals(name, "xLabelInclined"))
      {
          return XRSq();
      }
      else if (JavaStringMethods.equals(name, "yLeftLabelInclined"))
      {
          return XWSq();
      }
      else if (JavaStringMethods.equals(name, "yRightLabelInclined"))
      {
          return XXSq();
      }
      else if (JavaStringMethods.equals(name, "zLabelInclined"))
      {
          return X2Sq();
      }
      // Any key starting at 'x' or above that is not listed above, including the empty string if
      // JavaStringMethods.charAt lets it through, ends here.
      return zyuZ.xT5cQ;
}
}
