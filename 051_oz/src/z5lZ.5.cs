using System;

partial class z5lZ
{
/// <summary>
/// Returns the current value of the chart setting named by name. Keys are case-sensitive: "xGap"
/// and "XGAP" fall into different branches. The result is a boxed value, text, a flag or a table.
/// Any key not matched returns zyuZ.xT5cQ.
/// </summary>
public virtual System.Object getAttr(String name)
{
      // The first character routes the lookup to one bucket: below 'O', then 'O'..'W', 'X'..'`',
      // 'a'..'n', 'o'..'w', and 'x' and above. A new key must go into the bucket its first
      // character falls in, or it is never reached. For example, "origin_X" starts with 'o' and so
      // is only tested in the 'o'..'w' bucket.
      if (zYuZ.charAt(name, 0) < 'O')
      {
		// Table-valued keys return XTFq() of the owning object, not the object itself.
		if (zYuZ.equals(name, "COLOR_TABLE"))
		{
			return XINq().XTFq();
		}
		if (zYuZ.equals(name, "LINE_TABLE"))
		{
			return X8Mq().XTFq();
		}
		// AREA_TABLE and LINE_TABLE both read X8Mq(), so they return the same table.
		if (zYuZ.equals(name, "AREA_TABLE"))
		{
			return X8Mq().XTFq();
		}
		if (zYuZ.equals(name, "MARK_TABLE"))
		{
			return XJOq().XTFq();
		}
		if (zYuZ.equals(name, "LEGEND"))
		{
			return XfSq();
		}
		// Integer-valued settings are wrapped in zwxZ and measure-like settings in zvxZ. A caller
		// that unwraps the result has to expect the wrapper type used for that key.
		if (zYuZ.equals(name, "NUMTICKSX"))
		{
			return new zwxZ(XSOq());
		}
		if (zYuZ.equals(name, "NUMTICKSY"))
		{
			return new zwxZ(XTOq());
		}
		if (zYuZ.equals(name, "NUMTICKSY2"))
		{
			return new zwxZ(XUOq());
		}
		if (zYuZ.equals(name, "GRAPHBORDERL"))
		{
			return new zvxZ(XsOq());
		}
		if (zYuZ.equals(name, "GRAPHBORDERT"))
		{
			return new zvxZ(XKPq());
		}
		if (zYuZ.equals(name, "GRAPHBORDERB"))
		{
			return new zvxZ(XzNq());
		}
		if (zYuZ.equals(name, "GRAPHBORDERR"))
		{
			return new zvxZ(XoPq());
		}
		if (zYuZ.equals(name, "FillBackground"))
		{
			return XNRq();
		}
		if (zYuZ.equals(name, "MAX_CHECK_X"))
		{
			return new zwxZ(XMOq());
		}
		if (zYuZ.equals(name, "MIN_CHECK_X"))
		{
			return new zwxZ(XROq());
		}
		if (zYuZ.equals(name, "MAX_CHECK"))
		{
			return new zwxZ(XKOq());
		}
		if (zYuZ.equals(name, "MIN_CHECK"))
		{
			return new zwxZ(XPOq());
		}
		if (zYuZ.equals(name, "MAX_CHECK2"))
		{
			return new zwxZ(XLOq());
		}
		if (zYuZ.equals(name, "MIN_CHECK2"))
		{
			return new zwxZ(XQOq());
		}
		if (zYuZ.equals(name, "GAP_L"))
		{
			return new zvxZ(getGapL());
		}
		if (zYuZ.equals(name, "GAP_R"))
		{
			return new zvxZ(getGapR());
		}
		if (zYuZ.equals(name, "GAP_BAR"))
		{
			return new zwxZ(X6Nq());
		}
		if (zYuZ.equals(name, "GAP_INNERBAR"))
		{
			return new zvxZ(X8Nq());
		}
		if (zYuZ.equals(name, "AxisThick"))
		{
			return new zvxZ(XkNq());
		}
		if (zYuZ.equals(name, "DataString_Pos"))
		{
			return new zwxZ(X2Nq());
		}
		if (zYuZ.equals(name, "DataString_LineThick"))
		{
			return new zvxZ(X1Nq());
		}
		// Colour settings are passed through zyuZ.RGBtoi before wrapping, so the caller gets the
		// integer form rather than the stored colour.
		if (zYuZ.equals(name, "DataString_LineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XXNq()));
		}
		if (zYuZ.equals(name, "DataString_LineLength"))
		{
			return new zvxZ(XZNq());
		}
		if (zYuZ.equals(name, "DataString_LineGap"))
		{
			return new zvxZ(XYNq());
		}
		if (zYuZ.equals(name, "DataString_LineAutoColor"))
		{
			return XJRq();
		}
		if (zYuZ.equals(name, "DataToShowOnDataLabel"))
		{
			return new zwxZ(X4Nq());
		}
		if (zYuZ.equals(name, "DataLabelSeparator"))
		{
			return XWNq();
		}
		if (zYuZ.equals(name, "DataLabelPercentageFormat"))
		{
			return XVNq();
		}
		if (zYuZ.equals(name, "GapFromPieToSideLabel"))
		{
			return new zvxZ(X7Nq());
		}
		if (zYuZ.equals(name, "GridThick"))
		{
			return new zwxZ(XxPq());
		}
		if (zYuZ.equals(name, "GridThickZ"))
		{
			return new zwxZ(XHPq());
		}
		if (zYuZ.equals(name, "GridThickOriginX"))
		{
			return new zvxZ(XzPq());
		}
		if (zYuZ.equals(name, "GridThickOriginL"))
		{
			return new zvxZ(XCPq());
		}
		if (zYuZ.equals(name, "GridThickOriginR"))
		{
			return new zvxZ(XDPq());
		}
		if (zYuZ.equals(name, "LegendRect_show"))
		{
			return XDOq();
		}
		if (zYuZ.equals(name, "LegendRect_descending"))
		{
			return XxOq();
		}
		if (zYuZ.equals(name, "LegendRect_transparent"))
		{
			return XFOq();
		}
		if (zYuZ.equals(name, "LegendRect_thick"))
		{
			return new zvxZ(XEOq());
		}
		if (zYuZ.equals(name, "LegendRect_round"))
		{
			return new zvxZ(XzOq());
		}
		if (zYuZ.equals(name, "LegendRect_FrameColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XyOq()));
		}
		if (zYuZ.equals(name, "LegendRect_BGColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XwOq()));
		}
		if (zYuZ.equals(name, "LegendRect_ShadowColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XAOq()));
		}
		if (zYuZ.equals(name, "LegendRect_ShadowHorzThick"))
		{
			return new zvxZ(XBOq());
		}
		if (zYuZ.equals(name, "LegendRect_ShadowVertThick"))
		{
			return new zvxZ(XCOq());
		}
		if (zYuZ.equals(name, "Legend_UseSymbolWidth"))
		{
			return XuOq();
		}
		if (zYuZ.equals(name, "Legend_SymbolWidth"))
		{
			return new zvxZ(XtOq());
		}
		if (zYuZ.equals(name, "LegendLabel_FitWidth"))
		{
			return XTRq();
		}
		if (zYuZ.equals(name, "LogXAxis"))
		{
			return XVRq();
		}
		if (zYuZ.equals(name, "LogYAxisLeft"))
		{
			return XWRq();
		}
		if (zYuZ.equals(name, "LogYAxisRight"))
		{
			return XXRq();
		}
		if (zYuZ.equals(name, "ANGLE_OPT"))
		{
			return new zwxZ(X9Nq());
		}
		if (zYuZ.equals(name, "ANGLE_START"))
		{
			return new zwxZ(XiOq());
		}
		if (zYuZ.equals(name, "ANGLE_ARC"))
		{
			return new zwxZ(XaOq());
		}
		if (zYuZ.equals(name, "GAUGE_OPT"))
		{
			return new zwxZ(XgOq());
		}
		if (zYuZ.equals(name, "GAUGE_BAR_TYPE"))
		{
			return new zwxZ(XdOq());
		}
		if (zYuZ.equals(name, "GAUGE_BAR_POS"))
		{
			return new zwxZ(XcOq());
		}
		if (zYuZ.equals(name, "GAUGE_AXIS_LABEL_POS"))
		{
			return new zwxZ(XbOq());
		}
		if (zYuZ.equals(name, "GAUGE_DATA_LABEL_POS"))
		{
			return new zwxZ(XfOq());
		}
		if (zYuZ.equals(name, "GAUGE_PIN_THICK"))
		{
			return new zwxZ(XhOq());
		}
		if (zYuZ.equals(name, "GAUGE_CENTER_TYPE"))
		{
			return new zwxZ(XeOq());
		}
		if (zYuZ.equals(name, "GAUGE_AXIS_THICK"))
		{
			return new zwxZ(XjOq());
		}
		if (zYuZ.equals(name, "GAUGE_DIR_REVERSE"))
		{
			return XORq();
		}
		// The GAUGE_ANGLE_* keys read the same getters as the ANGLE_* keys above. Each pair
		// therefore always returns the same value.
		if (zYuZ.equals(name, "GAUGE_ANGLE_OPT"))
		{
			return new zwxZ(X9Nq());
		}
		if (zYuZ.equals(name, "GAUGE_ANGLE_START"))
		{
			return new zwxZ(XiOq());
		}
		if (zYuZ.equals(name, "GAUGE_ANGLE_ARC"))
		{
			return new zwxZ(XaOq());
		}
		if (zYuZ.equals(name, "AUTO_AXIS_VALUE"))
		{
			return new zwxZ(XaNq());
		}
		if (zYuZ.equals(name, "CHART_TO_LEGEND_GAP"))
		{
			return new zvxZ(XFNq());
		}
		if (zYuZ.equals(name, "DRAW_XLABEL_ON_ORIGIN"))
		{
			return XKRq();
		}
		if (zYuZ.equals(name, "DRAW_YLABEL_ON_ORIGIN"))
		{
			return XLRq();
		}
		if (zYuZ.equals(name, "AreaFigureColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(X5Nq()));
		}
		if (zYuZ.equals(name, "HorizontalAxisLabel2Stair"))
		{
			return XRRq();
		}
		if (zYuZ.equals(name, "Left3DAxisLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XpOq()));
		}
		if (zYuZ.equals(name, "Left3DAxisLineThick"))
		{
			return new zvxZ(XqOq());
		}
		if (zYuZ.equals(name, "Left3DAxisTransparent"))
		{
			return XSRq();
		}
		if (zYuZ.equals(name, "Left3DAxisFaceColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XoOq()));
		}
		if (zYuZ.equals(name, "Bottom3DAxisLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XxNq()));
		}
		if (zYuZ.equals(name, "Bottom3DAxisLineThick"))
		{
			return new zvxZ(XyNq());
		}
		if (zYuZ.equals(name, "Bottom3DAxisTransparent"))
		{
			return XERq();
		}
		if (zYuZ.equals(name, "Bottom3DAxisFaceColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XwNq()));
		}
		if (zYuZ.equals(name, "Back3DAxisLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XmNq()));
		}
		if (zYuZ.equals(name, "Back3DAxisLineThick"))
		{
			return new zvxZ(XnNq());
		}
		if (zYuZ.equals(name, "Back3DAxisTransparent"))
		{
			return XCRq();
		}
		if (zYuZ.equals(name, "Back3DAxisFaceColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XlNq()));
		}
		if (zYuZ.equals(name, "BaseValues"))
		{
			return XtNq().XTFq();
		}
		// This is reached by any key starting below 'O' that is not listed in this bucket.
		return zyuZ.xT5cQ;
      }
      else if (zYuZ.charAt(name, 0) < 'X')
      {
		if (zYuZ.equals(name, "SCRIPTCODE_LINK"))
		{
			return XIOq();
		}
		if (zYuZ.equals(name, "STYLE"))
		{
			return new zwxZ(XiDq());
		}
		if (zYuZ.equals(name, "TITLE"))
		{
			return getTitle();
		}
		if (zYuZ.equals(name, "TOOLTIP"))
		{
			return new zvxZ(XIPq());
		}
		if (zYuZ.equals(name, "TooltipSameAsDataLabel"))
		{
			return XBSq();
		}
		if (zYuZ.equals(name, "VBindType"))
		{
			return XKSq();
		}
		if (zYuZ.equals(name, "Round"))
		{
			return XbSq();
		}
		if (zYuZ.equals(name, "UnUseDataString"))
		{
			return XNPq();
		}
		if (zYuZ.equals(name, "UnUseLegendString"))
		{
			return XQPq();
		}
		if (zYuZ.equals(name, "PIE_OPT"))
		{
			return new zwxZ(X9Oq());
		}
		if (zYuZ.equals(name, "PIE_ARRANGE"))
		{
			return new zwxZ(X9Mq());
		}
		if (zYuZ.equals(name, "PIE_SUB_TITLE_POS"))
		{
			return new zwxZ(XgPq());
		}
		if (zYuZ.equals(name, "PIE_AXIS_THICK"))
		{
			return new zwxZ(XcPq());
		}
		// PIE_REVERSE reads XORq(), the same getter as GAUGE_DIR_REVERSE.
		if (zYuZ.equals(name, "PIE_REVERSE"))
		{
			return XORq();
		}
		if (zYuZ.equals(name, "PIE_DIR_REVERSE"))
		{
			return X5Rq();
		}
		if (zYuZ.equals(name, "PIE_ANGLE_OPT"))
		{
			return new zwxZ(X6Oq());
		}
		if (zYuZ.equals(name, "PIE_ANGLE_START"))
		{
			return new zwxZ(XbPq());
		}
		if (zYuZ.equals(name, "PIE_ANGLE_ARC"))
		{
			return new zwxZ(X7Oq());
		}
		if (zYuZ.equals(name, "RADIANT_OPT"))
		{
			return new zwxZ(XkPq());
		}
		if (zYuZ.equals(name, "RADIANT_START_ANGLE"))
		{
			return new zwxZ(XiPq());
		}
		if (zYuZ.equals(name, "PieSplitPercent"))
		{
			return new zwxZ(XaPq());
		}
		if (zYuZ.equals(name, "SeriesLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XsPq()));
		}
		if (zYuZ.equals(name, "SeriesLine_Thick"))
		{
			return new zvxZ(XvPq());
		}
		if (zYuZ.equals(name, "SeriesLine_Dash"))
		{
			return new zvxZ(XtPq());
		}
		if (zYuZ.equals(name, "SeriesLine_Gap"))
		{
			return new zvxZ(XuPq());
		}
		if (zYuZ.equals(name, "Right3DAxisLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XmPq()));
		}
		if (zYuZ.equals(name, "Right3DAxisLineThick"))
		{
			return new zvxZ(XnPq());
		}
		if (zYuZ.equals(name, "Right3DAxisTransparent"))
		{
			return XaSq();
		}
		if (zYuZ.equals(name, "Right3DAxisFaceColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XlPq()));
		}
		return zyuZ.xT5cQ;
      }
      else if (zYuZ.charAt(name, 0) < 'a')
      {
		if (zYuZ.equals(name, "YAXISMIN2"))
		{
			// An axis minimum equal to xNzbQ, or a maximum equal to xOzbQ, is reported as "". Any
			// other value is converted to text by zyuZ.valueOf. The minimums compare only against
			// xNzbQ and the maximums only against xOzbQ.
			double d = XIQq();
			if (d == xNzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		if (zYuZ.equals(name, "YAXISMAX2"))
		{
			double d = XGQq();
			if (d == xOzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		if (zYuZ.equals(name, "YAXISMIN"))
		{
			double d = XHQq();
			if (d == xNzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		if (zYuZ.equals(name, "YAXISMAX"))
		{
			double d = XFQq();
			if (d == xOzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		if (zYuZ.equals(name, "XAXISMIN"))
		{
			double d = XbQq();
			if (d == xNzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		if (zYuZ.equals(name, "XAXISMAX"))
		{
			double d = XaQq();
			if (d == xOzbQ)
			{
				return "";
			}
			return zyuZ.valueOf(d);
		}
		if (zYuZ.equals(name, "XDoubleBind"))
		{
			return XPSq();
		}
		if (zYuZ.equals(name, "XRemainCut"))
		{
			return XSSq();
		}
		if (zYuZ.equals(name, "XBindType1"))
		{
			return XNSq();
		}
		if (zYuZ.equals(name, "XBindType2"))
		{
			return XOSq();
		}
		if (zYuZ.equals(name, "XGrid_Dash"))
		{
			return new zwxZ(XhQq());
		}
		if (zYuZ.equals(name, "XGridOrigin_Dash"))
		{
			return new zvxZ(XrQq());
		}
		if (zYuZ.equals(name, "XGridOrigin_Gap"))
		{
			return new zvxZ(XsQq());
		}
		if (zYuZ.equals(name, "ZGrid_Dash"))
		{
			return new zwxZ(XnRq());
		}
		if (zYuZ.equals(name, "YGrid_Dash"))
		{
			return new zwxZ(XUQq());
		}
		if (zYuZ.equals(name, "YGridOriginL_Dash"))
		{
			return new zvxZ(X3Qq());
		}
		if (zYuZ.equals(name, "YGridOriginR_Dash"))
		{
			return new zvxZ(X6Qq());
		}
		if (zYuZ.equals(name, "YGridOriginL_Gap"))
		{
			return new zvxZ(X4Qq());
		}
		if (zYuZ.equals(name, "YGridOriginR_Gap"))
		{
			return new zvxZ(X7Qq());
		}
		// X_VALUE_TYPE begins with 'X', so it belongs in this bucket even though it is spelled
		// differently from the other X keys.
		if (zYuZ.equals(name, "X_VALUE_TYPE"))
		{
			return new zwxZ(XzQq());
		}
		if (zYuZ.equals(name, "XTREE"))
		{
			return XISq();
		}
		if (zYuZ.equals(name, "YTREE"))
		{
			return XJSq();
		}
		if (zYuZ.equals(name, "XTREE_COUNT"))
		{
			return new zwxZ(XKNq());
		}
		if (zYuZ.equals(name, "YTREE_COUNT"))
		{
			return new zwxZ(XLNq());
		}
		// The key is matched exactly as spelled here, "YGird_COLOR_TABLE". A caller using any
		// other spelling gets zyuZ.xT5cQ.
		if (zYuZ.equals(name, "YGird_COLOR_TABLE"))
		{
			return XmOq().XTFq();
		}
		if (zYuZ.equals(name, "YCrossBetweenX"))
		{
			return new zwxZ(XRQq());
		}
		if (zYuZ.equals(name, "XAxisApplyWordWrap"))
		{
			return XLSq();
		}
		if (zYuZ.equals(name, "ZAxisApplyWordWrap"))
		{
			return XZSq();
		}
		if (zYuZ.equals(name, "XBaseLineColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XcQq()));
		}
		if (zYuZ.equals(name, "XBaseLineDash"))
		{
			return new zvxZ(XdQq());
		}
		if (zYuZ.equals(name, "XBaseLineGap"))
		{
			return new zvxZ(XeQq());
		}
		if (zYuZ.equals(name, "XBaseLineThick"))
		{
			return new zvxZ(XfQq());
		}
		if (zYuZ.equals(name, "YBaseLineColor_L"))
		{
			return new zwxZ(zyuZ.RGBtoi(XJQq()));
		}
		if (zYuZ.equals(name, "YBaseLineDash_L"))
		{
			return new zvxZ(XKQq());
		}
		if (zYuZ.equals(name, "YBaseLineGap_L"))
		{
			return new zvxZ(XLQq());
		}
		if (zYuZ.equals(name, "YBaseLineThick_L"))
		{
			return new zvxZ(XMQq());
		}
		// Like YBaseLineColor_L, this colour is passed through RGBtoi before wrapping.
		if (zYuZ.equals(name, "YBaseLineColor_R"))
		{
			return new zwxZ(zyuZ.RGBtoi(XNQq()));
		}
		if (zYuZ.equals(name, "YBaseLineDash_R"))
		{
			return new zvxZ(XOQq());
		}
		if (zYuZ.equals(name, "YBaseLineGap_R"))
		{
			return new zvxZ(XPQq());
		}
		if (zYuZ.equals(name, "YBaseLineThick_R"))
		{
			return new zvxZ(XQQq());
		}
		return zyuZ.xT5cQ;
      }
      else if (zYuZ.charAt(name, 0) < 'o')
      {
		if (zYuZ.equals(name, "figure"))
		{
			return XMRq();
		}
		if (zYuZ.equals(name, "bottomTitle"))
		{
			return XANq();
		}
		if (zYuZ.equals(name, "legendTitle"))
		{
			return XGOq();
		}
		if (zYuZ.equals(name, "backgroundColor"))
		{
			return new zwxZ(zyuZ.RGBtoi(XuNq()));
		}
		if (zYuZ.equals(name, "legendPos"))
		{
			return new zwxZ(XvOq());
		}
		if (zYuZ.equals(name, "chartVertGap"))
		{
			return new zvxZ(XGNq());
		}
		if (zYuZ.equals(name, "chartHoriGap"))
		{
			return new zvxZ(XDNq());
		}
		if (zYuZ.equals(name, "maxSeriesNum"))
		{
			return new zwxZ(XOOq());
		}
		if (zYuZ.equals(name, "maxRowsNum"))
		{
			return new zwxZ(XNOq());
		}
		if (zYuZ.equals(name, "barThickness"))
		{
			return new zvxZ(XpNq());
		}
		if (zYuZ.equals(name, "captionField"))
		{
			return XBNq();
		}
		if (zYuZ.equals(name, "custom_bar_type"))
		{
			return new zwxZ(XPNq());
		}
		if (zYuZ.equals(name, "lineThicknew"))
		{
			return new zvxZ(XmJq());
		}
		if (zYuZ.equals(name, "bind_Type"))
		{
			return new zwxZ(XvNq());
		}
		if (zYuZ.equals(name, "customStyle"))
		{
			return XRNq();
		}
		if (zYuZ.equals(name, "barThick"))
		{
			return new zvxZ(XoNq());
		}
		// barTransparent is the only key in this bucket whose value comes from isTransparent()
		// rather than a dedicated getter.
		if (zYuZ.equals(name, "barTransparent"))
		{
			return isTransparent();
		}
		if (zYuZ.equals(name, "barGradient"))
		{
			return XPRq();
		}
		if (zYuZ.equals(name, "barGradientType"))
		{
			return new zwxZ(XtMq());
		}
		if (zYuZ.equals(name, "barOutLine"))
		{
			return X3Rq();
		}
		if (zYuZ.equals(name, "barGradientColorDepth"))
		{
			return new zwxZ(XkOq());
		}
		if (zYuZ.equals(name, "barOutLineColorDepth"))
		{
			return new zwxZ(XYOq());
		}
		if (zYuZ.equals(name, "barBackgroundAlpha"))
		{
			return new zwxZ(XHNq());
		}
		// A base line set to xNzbQ is reported as "MIN" and one set to xOzbQ as "MAX". Any other
		// value becomes its number as text, so callers must accept both the words and numeric
		// strings.
		if (zYuZ.equals(name, "baseLine_X"))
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
			// baseLine_X and baseLine_L format the number with Convert.ToString, while baseLine_R
			// uses zyuZ.valueOf. The text for the same number can therefore differ between them.
			return Convert.ToString(d);
		}
		if (zYuZ.equals(name, "baseLine_L"))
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
		if (zYuZ.equals(name, "baseLine_R"))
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
      else if (zYuZ.charAt(name, 0) < 'x')
      {
		if (zYuZ.equals(name, "pointThick"))
		{
			return new zvxZ(XfPq());
		}
		// The origins follow the same MIN/MAX rule as the base lines: xNzbQ gives "MIN", xOzbQ
		// gives "MAX", and any other value goes through zyuZ.valueOf.
		if (zYuZ.equals(name, "origin_X"))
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
		if (zYuZ.equals(name, "origin_L"))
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
		if (zYuZ.equals(name, "origin_R"))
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
		if (zYuZ.equals(name, "raderGridType"))
		{
			return XhPq();
		}
		if (zYuZ.equals(name, "showChartTitle"))
		{
			return XdSq();
		}
		if (zYuZ.equals(name, "showLegendTitle"))
		{
			return XgSq();
		}
		if (zYuZ.equals(name, "showXAxis"))
		{
			return XkSq();
		}
		if (zYuZ.equals(name, "showOppositeXAxis"))
		{
			return XhSq();
		}
		if (zYuZ.equals(name, "showYAxis"))
		{
			return XqSq();
		}
		if (zYuZ.equals(name, "showOppositeYAxis"))
		{
			return XiSq();
		}
		if (zYuZ.equals(name, "showXMainTick"))
		{
			return XoSq();
		}
		if (zYuZ.equals(name, "showXSubTick"))
		{
			return XpSq();
		}
		if (zYuZ.equals(name, "showXLabel"))
		{
			return XnSq();
		}
		if (zYuZ.equals(name, "showYMainTick"))
		{
			return XvSq();
		}
		if (zYuZ.equals(name, "showYSubTick"))
		{
			return XwSq();
		}
		if (zYuZ.equals(name, "showYLabel"))
		{
			return XtSq();
		}
		if (zYuZ.equals(name, "showYRightLabel"))
		{
			return XuSq();
		}
		if (zYuZ.equals(name, "showZAxis"))
		{
			return XxSq();
		}
		if (zYuZ.equals(name, "showZMainTick"))
		{
			return XzSq();
		}
		if (zYuZ.equals(name, "showZSubTick"))
		{
			return XASq();
		}
		if (zYuZ.equals(name, "showBottomTitle"))
		{
			return XcSq();
		}
		if (zYuZ.equals(name, "pieVertGap"))
		{
			return new zvxZ(XdPq());
		}
		if (zYuZ.equals(name, "pieHoriGap"))
		{
			return new zvxZ(X8Oq());
		}
		if (zYuZ.equals(name, "valueField"))
		{
			return XRPq();
		}
		if (zYuZ.equals(name, "valueField_R"))
		{
			return XSPq();
		}
		if (zYuZ.equals(name, "valueField_W"))
		{
			return XTPq();
		}
		if (zYuZ.equals(name, "valueOption"))
		{
			return XZPq();
		}
		if (zYuZ.equals(name, "valueOption_W"))
		{
			return X2Pq();
		}
		if (zYuZ.equals(name, "showData"))
		{
			return XeSq();
		}
		// "period" and "periodx" are aliases for the same value. Likewise "period2"/"periody" and
		// "period3"/"periodz" each read one getter.
		if (zYuZ.equals(name, "period") || zYuZ.equals(name, "periodx"))
		{
			return new zwxZ(X3Oq());
		}
		if (zYuZ.equals(name, "period2") || zYuZ.equals(name, "periody"))
		{
			return new zwxZ(X4Oq());
		}
		if (zYuZ.equals(name, "period3") || zYuZ.equals(name, "periodz"))
		{
			return new zwxZ(X5Oq());
		}
		if (zYuZ.equals(name, "periodsubx"))
		{
			return new zwxZ(XZOq());
		}
		if (zYuZ.equals(name, "periodsuby"))
		{
			return new zwxZ(X1Oq());
		}
		if (zYuZ.equals(name, "periodsubz"))
		{
			return new zwxZ(X2Oq());
		}
		if (zYuZ.equals(name, "showXAxisTitle"))
		{
			return XlSq();
		}
		if (zYuZ.equals(name, "showXAxisTitle2"))
		{
			return XmSq();
		}
		if (zYuZ.equals(name, "showYAxisTitle"))
		{
			return XrSq();
		}
		if (zYuZ.equals(name, "showYAxisTitle2"))
		{
			return XsSq();
		}
		if (zYuZ.equals(name, "showZLabel"))
		{
			return XySq();
		}
		if (zYuZ.equals(name, "showSeriesLine"))
		{
			return XjSq();
		}
		if (zYuZ.equals(name, "pieXYRatioPercent"))
		{
			return new zwxZ(XePq());
		}
		return zyuZ.xT5cQ;
      }
      // This is reached only when the first character is 'x' or above, so only the keys below,
      // which all begin with 'x', 'y' or 'z', can match here.
      if (zYuZ.equals(name, "xGap"))
      {
	  // Unlike the axis limits, each gap compares only against xNzbQ. A value equal to xNzbQ gives
	  // "" and any other value, including xOzbQ, is returned as text.
	  double xgap = XgQq();
	  if (xgap == xNzbQ)
	  {
	  	return "";
	  }
	  return zyuZ.valueOf(xgap);
      }
      else if (zYuZ.equals(name, "yGap_L"))
      {
	  double xgap = XSQq();
	  if (xgap == xNzbQ)
	  {
	  	return "";
	  }
	  return zyuZ.valueOf(xgap);
      }
      else if (zYuZ.equals(name, "yGap_R"))
      {
	  double xgap = XTQq();
	  if (xgap == xNzbQ)
	  {
	  	return "";
	  }
	  return zyuZ.valueOf(xgap);
      }
      else if (zYuZ.equals(name, "xItemTitle"))
      {
          return XkQq();
      }
      else if (zYuZ.equals(name, "xItemTitle2"))
      {
          return XlQq();
      }
      else if (zYuZ.equals(name, "ySeriesTitle"))
      {
          return XbRq();
      }
      else if (zYuZ.equals(name, "ySeriesTitle2"))
      {
          return XcRq();
      }
      else if (zYuZ.equals(name, "ySeriesTitle3"))
      {
          return XdRq();
      }
      else if (zYuZ.equals(name, "ySeriesTitle4"))
      {
          return XeRq();
      }
      else if (zYuZ.equals(name, "xAxisColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(X6Pq()));
      }
      else if (zYuZ.equals(name, "xAxisLineDash"))
      {
          return new zvxZ(X7Pq());
      }
      else if (zYuZ.equals(name, "xAxisLineGap"))
      {
          return new zvxZ(X8Pq());
      }
      else if (zYuZ.equals(name, "xAxisLineThick"))
      {
          return new zvxZ(X9Pq());
      }
      else if (zYuZ.equals(name, "xMainTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XoQq()));
      }
      else if (zYuZ.equals(name, "xSubTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XwQq()));
      }
      else if (zYuZ.equals(name, "xOriginTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XtQq()));
      }
      else if (zYuZ.equals(name, "yAxisColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XBQq()));
      }
      else if (zYuZ.equals(name, "yAxisLineDash"))
      {
          return new zvxZ(XCQq());
      }
      else if (zYuZ.equals(name, "yAxisLineGap"))
      {
          return new zvxZ(XDQq());
      }
      else if (zYuZ.equals(name, "yAxisLineThick"))
      {
          return new zvxZ(XEQq());
      }
      else if (zYuZ.equals(name, "yMainTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XZQq()));
      }
      else if (zYuZ.equals(name, "ySubTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XhRq()));
      }
      else if (zYuZ.equals(name, "yOriginLTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(X5Qq()));
      }
      else if (zYuZ.equals(name, "yOriginRTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(X8Qq()));
      }
      else if (zYuZ.equals(name, "zMainTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XqRq()));
      }
      else if (zYuZ.equals(name, "zSubTickColor"))
      {
          return new zwxZ(zyuZ.RGBtoi(XvRq()));
      }
      else if (zYuZ.equals(name, "xItemField"))
      {
          return XiQq();
      }
      else if (zYuZ.equals(name, "ySeriesField"))
      {
          return X9Qq();
      }
      else if (zYuZ.equals(name, "xMainTickType"))
      {
          return new zwxZ(XqQq());
      }
      else if (zYuZ.equals(name, "xSubTickType"))
      {
          return new zwxZ(XyQq());
      }
      else if (zYuZ.equals(name, "yMainTickType"))
      {
          return new zwxZ(X2Qq());
      }
      else if (zYuZ.equals(name, "ySubTickType"))
      {
          return new zwxZ(XjRq());
      }
      else if (zYuZ.equals(name, "zMainTickType"))
      {
          return new zwxZ(XsRq());
      }
      else if (zYuZ.equals(name, "zSubTickType"))
      {
          return new zwxZ(XxRq());
      }
      else if (zYuZ.equals(name, "xMainTickLength"))
      {
          return new zvxZ(XpQq());
      }
      else if (zYuZ.equals(name, "xSubTickLength"))
      {
          return new zvxZ(XxQq());
      }
      else if (zYuZ.equals(name, "yMainTickLength"))
      {
          return new zvxZ(X1Qq());
      }
      else if (zYuZ.equals(name, "ySubTickLength"))
      {
          return new zvxZ(XiRq());
      }
      else if (zYuZ.equals(name, "zMainTickLength"))
      {
          return new zvxZ(XrRq());
      }
      else if (zYuZ.equals(name, "zSubTickLength"))
      {
          return new zvxZ(XwRq());
      }
      else if (zYuZ.equals(name, "yUpperErrorField"))
      {
          return XkRq();
      }
      else if (zYuZ.equals(name, "yLowerErrorField"))
      {
          return XVQq();
      }
      else if (zYuZ.equals(name, "xLabelInclined"))
      {
          return XRSq();
      }
      else if (zYuZ.equals(name, "yLeftLabelInclined"))
      {
          return XWSq();
      }
      else if (zYuZ.equals(name, "yRightLabelInclined"))
      {
          return XXSq();
      }
      else if (zYuZ.equals(name, "zLabelInclined"))
      {
          return X2Sq();
      }
      // Any key starting at 'x' or above that is not listed above, including the empty string if
      // zYuZ.charAt lets it through, ends here.
      return zyuZ.xT5cQ;
}
}
