internal partial class OZCChartProperty
{
  /// <summary>
  /// Style codes for chart types. In the 0–99 range the last digit gives the base shape: 0 line, 1
  /// bar, 2 point, 3 pie, 4 area, 5 line without points, 6 radiant, 7 radiant without points, 8
  /// step and 9 custom. The tens digit gives the variant: 0 plain, 10 accumulative, 20 percent, 40
  /// 3D (bundle for bars), 50 3D accumulative, 60 3D percent, 70 3D bar and 90 rotational 3D. For
  /// example, STYLE_VBAR_3D_PERCENT is 60 + 1 = 61. Renumbering a constant changes what the two
  /// lookup maps return for it.
  /// </summary>
  public const int STYLE_VLINE = 0;
  public const int STYLE_VBAR = 1;
  public const int STYLE_VPOINT = 2;
  public const int STYLE_PIE = 3;
  public const int STYLE_VAREA = 4;
  public const int STYLE_VLINE_NOPOINT = 5;
  /// <summary>
  /// Radiant styles use shape digits 6 and 7, with and without points. The same pair shows up again
  /// at 16/17 and 26/27.
  /// </summary>
  public const int STYLE_RADIANT = 6;
  public const int STYLE_RADIANT_NOPOINT = 7;
  public const int STYLE_VSTEP = 8;
  public const int STYLE_VCUSTOM = 9;
  /// <summary>
  /// Accumulative codes are the base shape plus 10, so VLINE 0 becomes 10 and VAREA 4 becomes 14.
  /// There is no 13 or 18, so this table has no accumulative pie and no accumulative step.
  /// </summary>
  public const int STYLE_VLINE_ACCUMULATIVE = 10;
  public const int STYLE_VBAR_ACCUMULATIVE = 11;
  public const int STYLE_VPOINT_ACCUMULATIVE = 12;
  public const int STYLE_VAREA_ACCUMULATIVE = 14;
  public const int STYLE_VLINE_ACCUMULATIVE_NOPOINT = 15;
  public const int STYLE_RADIANT_ACCUMULATIVE = 16;
  public const int STYLE_RADIANT_ACCUMULATIVE_NOPOINT = 17;
  public const int STYLE_VCUSTOM_ACCUMULATIVE = 19;
  /// <summary>
  /// Percent codes add 20 to the base shape, so VBAR 1 becomes 21. As with the accumulative codes,
  /// 23 and 28 are left out, so pie and step have no percent form.
  /// </summary>
  public const int STYLE_VLINE_PERCENT = 20;
  public const int STYLE_VBAR_PERCENT = 21;
  public const int STYLE_VPOINT_PERCENT = 22;
  public const int STYLE_VAREA_PERCENT = 24;
  public const int STYLE_VLINE_PERCENT_NOPOINT = 25;
  public const int STYLE_RADIANT_PERCENT = 26;
  public const int STYLE_RADIANT_PERCENT_NOPOINT = 27;
  public const int STYLE_VCUSTOM_PERCENT = 29;
  /// <summary>
  /// The 40s add 3D to line, bar bundle, pie, area and custom (40, 41, 43, 44, 49). The 50s and 60s
  /// give 3D accumulative and 3D percent for bar and area only (51, 54, 61, 64). A plain 3D bar
  /// that is not bundled has its own code, 71.
  /// </summary>
  public const int STYLE_VLINE_3D = 40;
  public const int STYLE_VBAR_3D_BUNDLE = 41;
  public const int STYLE_PIE_3D = 43;
  public const int STYLE_VAREA_3D = 44;
  public const int STYLE_VCUSTOM_3D = 49;
  public const int STYLE_VBAR_3D_ACCUMULATIVE = 51;
  public const int STYLE_VAREA_3D_ACCUMULATIVE = 54;
  public const int STYLE_VBAR_3D_PERCENT = 61;
  public const int STYLE_VAREA_3D_PERCENT = 64;
  public const int STYLE_VBAR_3D = 71;
  public const int STYLE_VLINE_ROTATIONAL_3D = 90;
  public const int STYLE_VBAR_ROTATIONAL_3D = 91;
  public const int STYLE_VAREA_ROTATIONAL_3D = 94;
  /// <summary>
  /// The STYLE_CODE_ constants carry only their number in the name. No string constant is paired
  /// with them, and the static constructor registers none of them. So neither s_styleNames nor
  /// s_styleCodes has an entry for 93, 100, 101, 105, 282, 284, 286, 393, 482, 484 or 486.
  /// </summary>
  public const int STYLE_CODE_93 = 93;
  /// <summary>
  /// 101 is declared before 100. Declaration order has no effect on the values or on the maps.
  /// </summary>
  public const int STYLE_CODE_101 = 101;
  public const int STYLE_CODE_100 = 100;
  public const int STYLE_CODE_105 = 105;
  /// <summary>
  /// The 200 range uses the tens digit for the variant: 00 bundle or plain, 10 accumulative, 20
  /// percent. Its last digit follows a different shape set: 1 horizontal bar, 2 vertical cylinder,
  /// 3 horizontal cylinder. So 211 is HBAR_ACCUMULATIVE and 212 is VCYLINDER_ACCUMULATIVE, even
  /// though 11 and 12 mean bar and point in the 0–99 range.
  /// </summary>
  public const int STYLE_HBAR_BUNDLE = 201;
  public const int STYLE_HBAR_ACCUMULATIVE = 211;
  public const int STYLE_HBAR_PERCENT = 221;
  public const int STYLE_VCYLINDER = 202;
  public const int STYLE_VCYLINDER_ACCUMULATIVE = 212;
  public const int STYLE_VCYLINDER_PERCENT = 222;
  public const int STYLE_HCYLINDER = 203;
  public const int STYLE_HCYLINDER_ACCUMULATIVE = 213;
  public const int STYLE_HCYLINDER_PERCENT = 223;
  /// <summary>
  /// 3D shapes in the 200 range use tens 40 for bundle, 50 for accumulative, 60 for percent and 70
  /// for plain 3D. The last digit is 1 HBar, 2 VCylinder, 3 HCylinder, 4 VCone, 5 HCone, 6 VPyramid
  /// and 7 HPyramid. For example, 266 = 200 + 60 + 6 is the percent vertical pyramid.
  /// </summary>
  public const int STYLE_HBAR_3D_BUNDLE = 241;
  public const int STYLE_VCYLINDER_3D_BUNDLE = 242;
  public const int STYLE_HCYLINDER_3D_BUNDLE = 243;
  public const int STYLE_VCONE_3D_BUNDLE = 244;
  public const int STYLE_HCONE_3D_BUNDLE = 245;
  public const int STYLE_VPYRAMID_3D_BUNDLE = 246;
  public const int STYLE_HPYRAMID_3D_BUNDLE = 247;
  /// <summary>
  /// The accumulative set 251–257 uses the same shape digits as the bundle set 241–247, with 10
  /// added.
  /// </summary>
  public const int STYLE_HBAR_3D_ACCUMULATIVE = 251;
  public const int STYLE_VCYLINDER_3D_ACCUMULATIVE = 252;
  public const int STYLE_HCYLINDER_3D_ACCUMULATIVE = 253;
  public const int STYLE_VCONE_3D_ACCUMULATIVE = 254;
  public const int STYLE_HCONE_3D_ACCUMULATIVE = 255;
  public const int STYLE_VPYRAMID_3D_ACCUMULATIVE = 256;
  public const int STYLE_HPYRAMID_3D_ACCUMULATIVE = 257;
  /// <summary>
  /// The percent set 261–267 is the bundle set plus 20, matching the +10/+20 step used in the 0–99
  /// range.
  /// </summary>
  public const int STYLE_HBAR_3D_PERCENT = 261;
  public const int STYLE_VCYLINDER_3D_PERCENT = 262;
  public const int STYLE_HCYLINDER_3D_PERCENT = 263;
  public const int STYLE_VCONE_3D_PERCENT = 264;
  public const int STYLE_HCONE_3D_PERCENT = 265;
  public const int STYLE_VPYRAMID_3D_PERCENT = 266;
  public const int STYLE_HPYRAMID_3D_PERCENT = 267;
  /// <summary>
  /// Only the vertical cylinder, cone and pyramid have a plain 3D code (272, 274, 276). No 27x code
  /// exists for the horizontal shapes or for the bar, which instead uses 71.
  /// </summary>
  public const int STYLE_VCYLINDER_3D = 272;
  public const int STYLE_VCONE_3D = 274;
  public const int STYLE_VPYRAMID_3D = 276;
  /// <summary>
  /// 282, 284 and 286 sit just above the plain 3D codes 272/274/276 and are not registered in
  /// either map.
  /// </summary>
  public const int STYLE_CODE_282 = 282;
  public const int STYLE_CODE_284 = 284;
  public const int STYLE_CODE_286 = 286;
  /// <summary>
  /// Split pies add 300 to the pie codes: 3 + 300 = 303, and the 3D pie 43 + 300 = 343.
  /// </summary>
  public const int STYLE_PIE_SPLIT = 303;
  public const int STYLE_PIE_SPLIT_3D = 343;
  public const int STYLE_CODE_393 = 393;
  /// <summary>
  /// Z-wise codes add 400 to the matching 3D code in the 0–99 range (40 → 440, 44 → 444, 49 → 449,
  /// 71 → 471). They add 200 to the matching plain 3D code in the 200 range (272 → 472, 274 → 474,
  /// 276 → 476).
  /// </summary>
  public const int STYLE_VLINE_3D_ZWISE = 440;
  public const int STYLE_VAREA_3D_ZWISE = 444;
  public const int STYLE_VCUSTOM_3D_ZWISE = 449;
  public const int STYLE_VBAR_3D_ZWISE = 471;
  public const int STYLE_VCYLINDER_3D_ZWISE = 472;
  public const int STYLE_VCONE_3D_ZWISE = 474;
  public const int STYLE_VPYRAMID_3D_ZWISE = 476;
  /// <summary>
  /// Rotational Z-wise codes follow the same +400 rule: 90 → 490, 91 → 491, 94 → 494.
  /// </summary>
  public const int STYLE_VLINE_ROTATIONAL_3D_ZWISE = 490;
  public const int STYLE_VBAR_ROTATIONAL_3D_ZWISE = 491;
  public const int STYLE_VAREA_ROTATIONAL_3D_ZWISE = 494;
  public const int STYLE_CODE_482 = 482;
  public const int STYLE_CODE_484 = 484;
  public const int STYLE_CODE_486 = 486;
  /// <summary>
  /// Horizontal line, point, area, step and custom codes are the vertical code plus 500. For
  /// example, VAREA 4 → HAREA 504 and VAREA_3D_PERCENT 64 → HAREA_3D_PERCENT 564. HAREA is declared
  /// before HLINE, which does not affect any value.
  /// </summary>
  public const int STYLE_HAREA = 504;
  public const int STYLE_HLINE = 500;
  public const int STYLE_HPOINT = 502;
  public const int STYLE_HLINE_NOPOINT = 505;
  public const int STYLE_HSTEP = 508;
  public const int STYLE_HCUSTOM = 509;
  /// <summary>
  /// Accumulative and percent horizontal codes keep the +10 and +20 steps: 510–519 and 520–529.
  /// There are no horizontal bar or pie codes in this 500 block.
  /// </summary>
  public const int STYLE_HLINE_ACCUMULATIVE = 510;
  public const int STYLE_HPOINT_ACCUMULATIVE = 512;
  public const int STYLE_HAREA_ACCUMULATIVE = 514;
  public const int STYLE_HLINE_ACCUMULATIVE_NOPOINT = 515;
  public const int STYLE_HCUSTOM_ACCUMULATIVE = 519;
  public const int STYLE_HLINE_PERCENT = 520;
  public const int STYLE_HPOINT_PERCENT = 522;
  public const int STYLE_HAREA_PERCENT = 524;
  public const int STYLE_HLINE_PERCENT_NOPOINT = 525;
  public const int STYLE_HCUSTOM_PERCENT = 529;
  /// <summary>
  /// Only the area shape has 3D accumulative and 3D percent horizontal forms here (554, 564). No
  /// other 3D code appears in the 500 range.
  /// </summary>
  public const int STYLE_HAREA_3D_ACCUMULATIVE = 554;
  public const int STYLE_HAREA_3D_PERCENT = 564;
  /// <summary>
  /// Gauge and scatter styles are in the 600 range. The scatter codes 610, 612 and 615 end in the
  /// same digits as the line, point and no-point line codes 0, 2 and 5.
  /// </summary>
  public const int STYLE_GAUGE = 603;
  public const int STYLE_VSCATTER = 612;
  public const int STYLE_VSCATTER_LINE = 610;
  public const int STYLE_VSCATTER_LINE_NOPOINT = 615;
  /// <summary>
  /// Axis scale types start at 1. A zero-initialized int field therefore matches none of them.
  /// </summary>
  public const int SCALE_TYPE_NONE = 1;
  public const int SCALE_TYPE_LINEAR = 2;
  public const int SCALE_TYPE_LOG = 3;
  public const int SCALE_TYPE_LOG10 = 4;
  public const int SCALE_TYPE_DATE = 5;
  /// <summary>
  /// Tilt settings run 0 to 10 with no gaps. SCALE_TILT_XYZ sits at 9, between X45Y0 and X315Y0.
  /// </summary>
  public const int SCALE_TILT_X0Y315 = 0;
  public const int SCALE_TILT_X0Y270 = 1;
  public const int SCALE_TILT_X0Y225 = 2;
  public const int SCALE_TILT_X0Y180 = 3;
  public const int SCALE_TILT_X0Y135 = 4;
  public const int SCALE_TILT_X0Y90 = 5;
  public const int SCALE_TILT_X0Y45 = 6;
  public const int SCALE_TILT_X0Y0 = 7;
  public const int SCALE_TILT_X45Y0 = 8;
  public const int SCALE_TILT_XYZ = 9;
  public const int SCALE_TILT_X315Y0 = 10;
  /// <summary>
  /// Major date intervals run from 0 (YEAR) to 5 (SECOND), largest unit first.
  /// </summary>
  public const int AX_MAJOR_INTERVAL_TYPE_YEAR = 0;
  public const int AX_MAJOR_INTERVAL_TYPE_MONTH = 1;
  public const int AX_MAJOR_INTERVAL_TYPE_DAY = 2;
  public const int AX_MAJOR_INTERVAL_TYPE_HOUR = 3;
  public const int AX_MAJOR_INTERVAL_TYPE_MINUTE = 4;
  public const int AX_MAJOR_INTERVAL_TYPE_SECOND = 5;
  /// <summary>
  /// The minor table has its own numbering, with DEFAULT at 0, so the same unit has a different
  /// value in each table. DAY is 2 as a major interval but 1 as a minor one. Do not pass a constant
  /// from one table where the other is expected.
  /// </summary>
  public const int AX_MINOR_INTERVAL_TYPE_DEFAULT = 0;
  public const int AX_MINOR_INTERVAL_TYPE_DAY = 1;
  public const int AX_MINOR_INTERVAL_TYPE_HOUR = 2;
  public const int AX_MINOR_INTERVAL_TYPE_MINUTE = 3;
  public const int AX_MINOR_INTERVAL_TYPE_SECOND = 4;
  /// <summary>
  /// Column calculation kinds are ints 0–3. The lowercase strings below name the same four kinds,
  /// but unlike the chart styles, no map between the int and string forms is built here.
  /// </summary>
  public const int CLM_CALCULATION_TYPE_MAX = 0;
  public const int CLM_CALCULATION_TYPE_MIN = 1;
  public const int CLM_CALCULATION_TYPE_SUM = 2;
  public const int CLM_CALCULATION_TYPE_AVG = 3;
  /// <summary>
  /// These tokens are all lowercase, unlike the mixed-case style names that follow. Any comparison
  /// against them depends on exact spelling.
  /// </summary>
  public const string CLM_CALCULATION_TYPE_MAX_STRING = "max";
  public const string CLM_CALCULATION_TYPE_MIN_STRING = "min";
  public const string CLM_CALCULATION_TYPE_SUM_STRING = "sum";
  public const string CLM_CALCULATION_TYPE_AVG_STRING = "avg";
  /// <summary>
  /// Each style name here is paired in the static constructor with the STYLE_ int of the same
  /// prefix, for example "VBar_3D_Percent" with 61. Names use mixed case and underscores, and
  /// s_styleCodes is keyed by these exact strings.
  /// </summary>
  public const string STYLE_VLINE_STRING = "VLine";
  public const string STYLE_VBAR_STRING = "VBar";
  public const string STYLE_VPOINT_STRING = "VPoint";
  public const string STYLE_PIE_STRING = "Pie";
  public const string STYLE_VAREA_STRING = "VArea";
  public const string STYLE_VLINE_NOPOINT_STRING = "VLine_NoPoint";
  public const string STYLE_RADIANT_STRING = "Radiant";
  public const string STYLE_RADIANT_NOPOINT_STRING = "Radiant_NoPoint";
  public const string STYLE_VSTEP_STRING = "VStep";
  public const string STYLE_VCUSTOM_STRING = "VCustom";
  public const string STYLE_VLINE_ACCUMULATIVE_STRING = "VLine_Accumulative";
  public const string STYLE_VBAR_ACCUMULATIVE_STRING = "VBar_Accumulative";
  public const string STYLE_VPOINT_ACCUMULATIVE_STRING = "VPoint_Accumulative";
  public const string STYLE_VAREA_ACCUMULATIVE_STRING = "VArea_Accumulative";
  public const string STYLE_VLINE_ACCUMULATIVE_NOPOINT_STRING = "VLine_Accumulative_NoPoint";
  public const string STYLE_RADIANT_ACCUMULATIVE_STRING = "Radiant_Accumulative";
  public const string STYLE_RADIANT_ACCUMULATIVE_NOPOINT_STRING = "Radiant_Accumulative_NoPoint";
  public const string STYLE_VCUSTOM_ACCUMULATIVE_STRING = "VCustom_Accumulative";
  public const string STYLE_VLINE_PERCENT_STRING = "VLine_Percent";
  public const string STYLE_VBAR_PERCENT_STRING = "VBar_Percent";
  public const string STYLE_VPOINT_PERCENT_STRING = "VPoint_Percent";
  public const string STYLE_VAREA_PERCENT_STRING = "VArea_Percent";
  public const string STYLE_VLINE_PERCENT_NOPOINT_STRING = "VLine_Percent_NoPoint";
  public const string STYLE_RADIANT_PERCENT_STRING = "Radiant_Percent";
  public const string STYLE_RADIANT_PERCENT_NOPOINT_STRING = "Radiant_Percent_NoPoint";
  public const string STYLE_VCUSTOM_PERCENT_STRING = "VCustom_Percent";
  public const string STYLE_VLINE_3D_STRING = "VLine_3D";
  public const string STYLE_VBAR_3D_BUNDLE_STRING = "VBar_3D_Bundle";
  public const string STYLE_PIE_3D_STRING = "Pie_3D";
  public const string STYLE_VAREA_3D_STRING = "VArea_3D";
  public const string STYLE_VBAR_3D_ACCUMULATIVE_STRING = "VBar_3D_Accumulative";
  public const string STYLE_VAREA_3D_ACCUMULATIVE_STRING = "VArea_3D_Accumulative";
  public const string STYLE_VBAR_3D_PERCENT_STRING = "VBar_3D_Percent";
  public const string STYLE_VAREA_3D_PERCENT_STRING = "VArea_3D_Percent";
  public const string STYLE_VBAR_3D_STRING = "VBar_3D";
  public const string STYLE_VCUSTOM_3D_STRING = "VCustom_3D";
  public const string STYLE_VLINE_ROTATIONAL_3D_STRING = "VLine_Rotational_3D";
  public const string STYLE_VBAR_ROTATIONAL_3D_STRING = "VBar_Rotational_3D";
  public const string STYLE_VAREA_ROTATIONAL_3D_STRING = "VArea_Rotational_3D";
  /// <summary>
  /// The 200-range names keep the shape words (HBar, VCylinder, Cone, Pyramid) instead of a code.
  /// The name alone does not show the 200 offset.
  /// </summary>
  public const string STYLE_HBAR_BUNDLE_STRING = "HBar_Bundle";
  public const string STYLE_HBAR_ACCUMULATIVE_STRING = "HBar_Accumulative";
  public const string STYLE_HBAR_PERCENT_STRING = "HBar_Percent";
  public const string STYLE_VCYLINDER_STRING = "VCylinder";
  public const string STYLE_VCYLINDER_ACCUMULATIVE_STRING = "VCylinder_Accumulative";
  public const string STYLE_VCYLINDER_PERCENT_STRING = "VCylinder_Percent";
  public const string STYLE_HCYLINDER_STRING = "HCylinder";
  public const string STYLE_HCYLINDER_ACCUMULATIVE_STRING = "HCylinder_Accumulative";
  public const string STYLE_HCYLINDER_PERCENT_STRING = "HCylinder_Percent";
  public const string STYLE_HBAR_3D_BUNDLE_STRING = "HBar_3D_Bundle";
  public const string STYLE_VCYLINDER_3D_BUNDLE_STRING = "VCylinder_3D_Bundle";
  public const string STYLE_HCYLINDER_3D_BUNDLE_STRING = "HCylinder_3D_Bundle";
  public const string STYLE_VCONE_3D_BUNDLE_STRING = "VCone_3D_Bundle";
  public const string STYLE_HCONE_3D_BUNDLE_STRING = "HCone_3D_Bundle";
  public const string STYLE_VPYRAMID_3D_BUNDLE_STRING = "VPyramid_3D_Bundle";
  public const string STYLE_HPYRAMID_3D_BUNDLE_STRING = "HPyramid_3D_Bundle";
  public const string STYLE_HBAR_3D_ACCUMULATIVE_STRING = "HBar_3D_Accumulative";
  public const string STYLE_VCYLINDER_3D_ACCUMULATIVE_STRING = "VCylinder_3D_Accumulative";
  public const string STYLE_HCYLINDER_3D_ACCUMULATIVE_STRING = "HCylinder_3D_Accumulative";
  public const string STYLE_VCONE_3D_ACCUMULATIVE_STRING = "VCone_3D_Accumulative";
  public const string STYLE_HCONE_3D_ACCUMULATIVE_STRING = "HCone_3D_Accumulative";
  public const string STYLE_VPYRAMID_3D_ACCUMULATIVE_STRING = "VPyramid_3D_Accumulative";
  public const string STYLE_HPYRAMID_3D_ACCUMULATIVE_STRING = "HPyramid_3D_Accumulative";
  public const string STYLE_HBAR_3D_PERCENT_STRING = "HBar_3D_Percent";
  public const string STYLE_VCYLINDER_3D_PERCENT_STRING = "VCylinder_3D_Percent";
  public const string STYLE_HCYLINDER_3D_PERCENT_STRING = "HCylinder_3D_Percent";
  public const string STYLE_VCONE_3D_PERCENT_STRING = "VCone_3D_Percent";
  public const string STYLE_HCONE_3D_PERCENT_STRING = "HCone_3D_Percent";
  public const string STYLE_VPYRAMID_3D_PERCENT_STRING = "VPyramid_3D_Percent";
  public const string STYLE_HPYRAMID_3D_PERCENT_STRING = "HPyramid_3D_Percent";
  public const string STYLE_VCYLINDER_3D_STRING = "VCylinder_3D";
  public const string STYLE_VCONE_3D_STRING = "VCone_3D";
  public const string STYLE_VPYRAMID_3D_STRING = "VPyramid_3D";
  public const string STYLE_PIE_SPLIT_STRING = "Pie_Split";
  public const string STYLE_PIE_SPLIT_3D_STRING = "Pie_Split_3D";
  public const string STYLE_VLINE_3D_ZWISE_STRING = "VLine_3D_Zwise";
  public const string STYLE_VAREA_3D_ZWISE_STRING = "VArea_3D_Zwise";
  public const string STYLE_VBAR_3D_ZWISE_STRING = "VBar_3D_Zwise";
  public const string STYLE_VCYLINDER_3D_ZWISE_STRING = "VCylinder_3D_Zwise";
  public const string STYLE_VCONE_3D_ZWISE_STRING = "VCone_3D_Zwise";
  public const string STYLE_VPYRAMID_3D_ZWISE_STRING = "VPyramid_3D_Zwise";
  public const string STYLE_VCUSTOM_3D_ZWISE_STRING = "VCustom_3D_Zwise";
  public const string STYLE_VLINE_ROTATIONAL_3D_ZWISE_STRING = "VLine_Rotational_3D_Zwise";
  public const string STYLE_VBAR_ROTATIONAL_3D_ZWISE_STRING = "VBar_Rotational_3D_Zwise";
  public const string STYLE_VAREA_ROTATIONAL_3D_ZWISE_STRING = "VArea_Rotational_3D_Zwise";
  public const string STYLE_HAREA_STRING = "HArea";
  public const string STYLE_HLINE_STRING = "HLine";
  public const string STYLE_HPOINT_STRING = "HPoint";
  public const string STYLE_HLINE_NOPOINT_STRING = "HLine_NoPoint";
  public const string STYLE_HSTEP_STRING = "HStep";
  public const string STYLE_HCUSTOM_STRING = "HCustom";
  public const string STYLE_HLINE_ACCUMULATIVE_STRING = "HLine_Accumulative";
  public const string STYLE_HPOINT_ACCUMULATIVE_STRING = "HPoint_Accumulative";
  public const string STYLE_HAREA_ACCUMULATIVE_STRING = "HArea_Accumulative";
  public const string STYLE_HLINE_ACCUMULATIVE_NOPOINT_STRING = "HLine_Accumulative_NoPoint";
  public const string STYLE_HCUSTOM_ACCUMULATIVE_STRING = "HCustom_Accumulative";
  public const string STYLE_HLINE_PERCENT_STRING = "HLine_Percent";
  public const string STYLE_HPOINT_PERCENT_STRING = "HPoint_Percent";
  public const string STYLE_HAREA_PERCENT_STRING = "HArea_Percent";
  public const string STYLE_HLINE_PERCENT_NOPOINT_STRING = "HLine_Percent_NoPoint";
  public const string STYLE_HCUSTOM_PERCENT_STRING = "HCustom_Percent";
  public const string STYLE_HAREA_3D_ACCUMULATIVE_STRING = "HArea_3D_Accumulative";
  public const string STYLE_HAREA_3D_PERCENT_STRING = "HArea_3D_Percent";
  public const string STYLE_GAUGE_STRING = "Gauge";
  public const string STYLE_VSCATTER_STRING = "VScatter";
  public const string STYLE_VSCATTER_LINE_STRING = "VScatter_Line";
  public const string STYLE_VSCATTER_LINE_NOPOINT_STRING = "VScatter_Line_NoPoint";
  /// <summary>
  /// Legend positions run 0 to 13, plus OVERLAY at 20. OVERLAY is declared before LEFT_FIX, but its
  /// value is outside the 0–13 run, so a range test over 0..13 would not cover it.
  /// </summary>
  public const int LEGEND_POS_LEFT_TOP = 0;
  public const int LEGEND_POS_LEFT_MIDDLE = 1;
  public const int LEGEND_POS_LEFT_BOTTOM = 2;
  public const int LEGEND_POS_CENTER_BOTTOM = 3;
  public const int LEGEND_POS_AUTO_RIGHT = 4;
  public const int LEGEND_POS_RIGHT_TOP = 5;
  public const int LEGEND_POS_RIGHT_MIDDLE = 6;
  public const int LEGEND_POS_RIGHT_BOTTOM = 7;
  public const int LEGEND_POS_CENTER_TOP = 8;
  public const int LEGEND_POS_AUTO_LEFT = 9;
  public const int LEGEND_POS_CENTER_LEFT = 10;
  public const int LEGEND_POS_CENTER_RIGHT = 11;
  public const int LEGEND_POS_RIGHT_FIX = 12;
  public const int LEGEND_POS_OVERLAY = 20;
  public const int LEGEND_POS_LEFT_FIX = 13;
  /// <summary>
  /// Legend tilt values start at 1, unlike SCALE_TILT, which starts at 0.
  /// </summary>
  public const int LEGEND_POSITION_TILT_X90Y270 = 1;
  public const int LEGEND_POSITION_TILT_X90Y90 = 2;
  public const int LEGEND_POSITION_TILT_X90Y0 = 3;
  public const int LEGEND_POSITION_TILT_X0Y0 = 4;
  /// <summary>
  /// Scale direction is 1 or 2, so 0 names no direction.
  /// </summary>
  public const int SCALE_DIRECTION_HORIZONTAL = 1;
  public const int SCALE_DIRECTION_VERTICAL = 2;
  /// <summary>
  /// Grid scale line kinds are numbered 1 to 3.
  /// </summary>
  public const int GRID_GS_SCALE_LINE_TYPE_KIND = 1;
  public const int GRID_GS_SCALE_LINE_TYPE_BOTH = 2;
  public const int GRID_GS_SCALE_LINE_TYPE_NONE = 3;
  /// <summary>
  /// Value types start at 1, while the display modes below start at 0. The two tables must not be
  /// mixed.
  /// </summary>
  public const int SCALE_VALUE_TYPE_NORMAL = 1;
  public const int SCALE_VALUE_TYPE_PERCENT = 2;
  public const int SCALE_VALUE_TYPE_PERMIL = 3;
  /// <summary>
  /// BOTH is 0, which is also the default of an unassigned int field.
  /// </summary>
  public const int SCALE_VALUE_DISPLAY_BOTH = 0;
  public const int SCALE_VALUE_DISPLAY_HORIZONTAL = 1;
  public const int SCALE_VALUE_DISPLAY_NONE = 2;
  /// <summary>
  /// NO_VALUE and ERROR_VALUE are fixed doubles that differ only in sign. Both are whole numbers
  /// far below 2^53, so they are stored exactly and an == comparison matches them reliably. A test
  /// such as value &lt; 0 cannot tell ERROR_VALUE apart from an ordinary negative number.
  /// </summary>
  public const double NO_VALUE = 365441351.0;
  public const double ERROR_VALUE = -365441351.0;
  /// <summary>
  /// Figure mode is 1 for automatic and 2 for manual. 0 is neither.
  /// </summary>
  public const int FIG_AUTO = 1;
  public const int FIG_MANUAL = 2;
  /// <summary>
  /// Marker side is 0 for left and 1 for right.
  /// </summary>
  public const int MARKER_POS_LEFT = 0;
  public const int MARKER_POS_RIGHT = 1;
  /// <summary>
  /// Render state is reached through an OZThreadLocalParameter wrapper rather than a plain
  /// OZCChartRenderState field. The field is public, so other code can read or replace the wrapper
  /// itself.
  /// </summary>
  public OZThreadLocalParameter<OZCChartRenderState> m_localState;
  /// <summary>
  /// The full name ties the field to oz.client.util.TimeZone, keeping it apart from System.TimeZone
  /// when System is imported.
  /// </summary>
  public oz.client.util.TimeZone m_timeZone;
  public OZCChartDefaultColor m_defaultColor;
  /// <summary>
  /// The private fields from here on carry numbered names by type: m_flagN is bool, m_numberN is
  /// int, m_amountN is double and m_textN is string. None has an initializer, so each starts as
  /// false, 0, 0.0 or null for a new instance until something assigns it.
  /// </summary>
  private bool m_flag1;
  private bool m_flag2;
  private int m_number1;
  private int m_number2;
  private int m_number3;
  private int m_number4;
  private int m_number5;
  private int m_number6;
  private int m_number7;
  private int m_number8;
  private int m_number9;
  private int m_number10;
  /// <summary>
  /// As doubles without initializers, these start at 0.0, not at NO_VALUE. Code that relies on the
  /// sentinel must assign it explicitly.
  /// </summary>
  private double m_amount1;
  private double m_amount2;
  private double m_amount3;
  private double m_amount4;
  private double m_amount5;
  private double m_amount6;
  private bool m_flag3;
  private bool m_flag4;
  private bool m_flag5;
  private bool m_flag6;
  private bool m_flag7;
  private bool m_flag8;
  private bool m_flag9;
  private bool m_flag10;
  private bool m_flag11;
  private bool m_flag12;
  private bool m_flag13;
  private bool m_flag14;
  private bool m_flag15;
  private bool m_flag16;
  private bool m_flag17;
  private bool m_flag18;
  private bool m_flag19;
  private bool m_flag20;
  private bool m_flag21;
  private int m_number11;
  private bool m_flag22;
  private int m_number12;
  private int m_number13;
  private int m_number14;
  private int m_number15;
  private bool m_flag23;
  private bool m_flag24;
  private bool m_flag25;
  private bool m_flag26;
  private bool m_flag27;
  private bool m_flag28;
  private bool m_flag29;
  private bool m_flag30;
  private bool m_flag31;
  private bool m_flag32;
  private bool m_flag33;
  private bool m_flag34;
  private bool m_flag35;
  private bool m_flag36;
  private bool m_flag37;
  private bool m_flag38;
  private bool m_flag39;
  private int m_number16;
  private int m_number17;
  private int m_number18;
  private double m_amount7;
  private double m_amount8;
  private double m_amount9;
  private double m_amount10;
  private double m_amount11;
  private int m_number19;
  private int m_number20;
  private int m_number21;
  private int m_number22;
  private int m_number23;
  private int m_number24;
  private double m_amount12;
  private double m_amount13;
  private double m_amount14;
  private double m_amount15;
  private double m_amount16;
  private double m_amount17;
  private double m_amount18;
  private double m_amount19;
  private double m_amount20;
  private int m_number25;
  private double m_amount21;
  private int m_number26;
  private double m_amount22;
  private double m_amount23;
  private double m_amount24;
  private int m_number27;
  private int m_number28;
  private int m_number29;
  private int m_number30;
  private int m_number31;
  private int m_number32;
  private double m_amount25;
  private double m_amount26;
  private double m_amount27;
  private int m_number33;
  private int m_number34;
  private double m_amount28;
  private bool m_flag40;
  private double m_amount29;
  private double m_amount30;
  private double m_amount31;
  private double m_amount32;
  private double m_amount33;
  private double m_amount34;
  private double m_amount35;
  private double m_amount36;
  private double m_amount37;
  private double m_amount38;
  private double m_amount39;
  private double m_amount40;
  private double m_amount41;
  private double m_amount42;
  private double m_amount43;
  private double m_amount44;
  private double m_amount45;
  private double m_amount46;
  private double m_amount47;
  private double m_amount48;
  private double m_amount49;
  private double m_amount50;
  private double m_amount51;
  private double m_amount52;
  private double m_amount53;
  private double m_amount54;
  private double m_amount55;
  private double m_amount56;
  private double m_amount57;
  private double m_amount58;
  private double m_amount59;
  private double m_amount60;
  private double m_amount61;
  private double m_amount62;
  private double m_amount63;
  private double m_amount64;
  private int m_number35;
  private double m_amount65;
  private int m_number36;
  private double m_amount66;
  private double m_amount67;
  private double m_amount68;
  private int m_number37;
  /// <summary>
  /// Both text fields start as null.
  /// </summary>
  private string m_text1;
  private bool m_flag41;
  private string m_text2;
  private int m_number38;
  private bool m_flag42;
  private bool m_flag43;
  private bool m_flag44;
  private bool m_flag45;
  private bool m_flag46;
  private bool m_flag47;
  private bool m_flag48;
  private bool m_flag49;
  private int m_number39;
  private int m_number40;
  private double m_amount69;
  private double m_amount70;
  private double m_amount71;
  private int m_number41;
  private int m_number42;
  private int m_number43;
  private int m_number44;
  private int m_number45;
  private double m_amount72;
  private double m_amount73;
  private double m_amount74;
  private int m_number46;
  private int m_number47;
  private int m_number48;
  private int m_number49;
  private int m_number50;
  private int m_number51;
  private int m_number52;
  private int m_number53;
  private int m_number54;
  private int m_number55;
  private int m_number56;
  private double m_amount75;
  private bool m_flag50;
  private int m_number57;
  private int m_number58;
  private double m_amount76;
  private bool m_flag51;
  private int m_number59;
  private int m_number60;
  private double m_amount77;
  private bool m_flag52;
  private int m_number61;
  private int m_number62;
  private double m_amount78;
  private bool m_flag53;
  private int m_number63;
  private bool m_flag54;
  private bool m_flag55;
  private int m_number64;
  private int m_number65;
  private bool m_flag56;
  private bool m_flag57;
  private bool m_flag58;
  private double m_amount79;
  private double m_amount80;
  private int m_number66;
  private int m_number67;
  private int m_number68;
  private double m_amount81;
  private double m_amount82;
  private bool m_flag59;
  private double m_amount83;
  private bool m_flag60;
  private int m_number69;
  private int m_number70;
  private int m_number71;
  private int m_number72;
  private int m_number73;
  private int m_number74;
  private bool m_flag61;
  private bool m_flag62;
  private int m_number75;
  private int m_number76;
  private double m_amount84;
  private int m_number77;
  /// <summary>
  /// Fourteen string slots are held in OZThreadLocalParameter wrappers. The wrapper references
  /// start null, so calling a member on one before it is created throws NullReferenceException.
  /// </summary>
  private OZThreadLocalParameter<string> m_localText1;
  private OZThreadLocalParameter<string> m_localText2;
  private OZThreadLocalParameter<string> m_localText3;
  private OZThreadLocalParameter<string> m_localText4;
  private OZThreadLocalParameter<string> m_localText5;
  private OZThreadLocalParameter<string> m_localText6;
  private OZThreadLocalParameter<string> m_localText7;
  private OZThreadLocalParameter<string> m_localText8;
  private OZThreadLocalParameter<string> m_localText9;
  private OZThreadLocalParameter<string> m_localText10;
  private OZThreadLocalParameter<string> m_localText11;
  private OZThreadLocalParameter<string> m_localText12;
  private OZThreadLocalParameter<string> m_localText13;
  private OZThreadLocalParameter<string> m_localText14;
  private bool m_flag63;
  private bool m_flag64;
  private int m_number78;
  private bool m_flag65;
  private bool m_flag66;
  private double m_amount85;
  private double m_amount86;
  private double m_amount87;
  private double m_amount88;
  private double m_amount89;
  private double m_amount90;
  private bool m_flag67;
  private int m_number79;
  private double m_amount91;
  private double m_amount92;
  private double m_amount93;
  private double m_amount94;
  private int m_number80;
  private int m_number81;
  private int m_number82;
  /// <summary>
  /// Lookup from style code to its string name, filled by the static constructor. readonly only
  /// fixes the reference; because the field is public, other code can still put entries into the
  /// map.
  /// </summary>
  public static readonly OZIntHashMap<string> s_styleNames;
  /// <summary>
  /// Reverse lookup from style name to code. Together with s_styleNames it gives a round trip, for
  /// example 61 → "VBar_3D_Percent" → 61, for every style registered below.
  /// </summary>
  public static readonly OZHashMap<string, int> s_styleCodes;
  public ChartBase m_template;
  /// <summary>
  /// Registers one style in both directions, code to name and name to code. This keeps the two maps
  /// mirror images as long as every style goes through this helper. It uses the static maps, so it
  /// can only run after the static constructor has assigned them; calling it earlier would throw
  /// NullReferenceException.
  /// </summary>
  private static void MACRO_OZCChartProperty_Style_Init(int i_type, string s_type) {
    OZCChartProperty.s_styleNames.put(i_type, s_type);
    OZCChartProperty.s_styleCodes.put(s_type, i_type);
  }
  /// <summary>
  /// Static constructor that builds both maps and then registers 106 named styles. It runs once,
  /// before an instance is created or a static field such as s_styleNames is first touched. Reading
  /// a const such as STYLE_VBAR does not trigger it, because consts are compiled into the caller.
  /// </summary>
  static OZCChartProperty() {
    // Both maps must be created before the first registration call, because the helper puts into
    // them.
    OZCChartProperty.s_styleNames = new OZIntHashMap<string>();
    OZCChartProperty.s_styleCodes = new OZHashMap<string, int>();
    // To add a style, declare its int and string constants and add one call here. A style left out
    // of this list is unknown to both maps, as the STYLE_CODE_ values are.
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VLINE, STYLE_VLINE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VBAR, STYLE_VBAR_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VPOINT, STYLE_VPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_PIE, STYLE_PIE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VAREA, STYLE_VAREA_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VLINE_NOPOINT, STYLE_VLINE_NOPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_RADIANT, STYLE_RADIANT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_RADIANT_NOPOINT, STYLE_RADIANT_NOPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VSTEP, STYLE_VSTEP_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCUSTOM, STYLE_VCUSTOM_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VLINE_ACCUMULATIVE, STYLE_VLINE_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VBAR_ACCUMULATIVE, STYLE_VBAR_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VPOINT_ACCUMULATIVE, STYLE_VPOINT_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VAREA_ACCUMULATIVE, STYLE_VAREA_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VLINE_ACCUMULATIVE_NOPOINT, STYLE_VLINE_ACCUMULATIVE_NOPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_RADIANT_ACCUMULATIVE, STYLE_RADIANT_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_RADIANT_ACCUMULATIVE_NOPOINT, STYLE_RADIANT_ACCUMULATIVE_NOPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCUSTOM_ACCUMULATIVE, STYLE_VCUSTOM_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VLINE_PERCENT, STYLE_VLINE_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VBAR_PERCENT, STYLE_VBAR_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VPOINT_PERCENT, STYLE_VPOINT_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VAREA_PERCENT, STYLE_VAREA_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VLINE_PERCENT_NOPOINT, STYLE_VLINE_PERCENT_NOPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_RADIANT_PERCENT, STYLE_RADIANT_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_RADIANT_PERCENT_NOPOINT, STYLE_RADIANT_PERCENT_NOPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCUSTOM_PERCENT, STYLE_VCUSTOM_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VLINE_3D, STYLE_VLINE_3D_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VBAR_3D_BUNDLE, STYLE_VBAR_3D_BUNDLE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_PIE_3D, STYLE_PIE_3D_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VAREA_3D, STYLE_VAREA_3D_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VBAR_3D_ACCUMULATIVE, STYLE_VBAR_3D_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VAREA_3D_ACCUMULATIVE, STYLE_VAREA_3D_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VBAR_3D_PERCENT, STYLE_VBAR_3D_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VAREA_3D_PERCENT, STYLE_VAREA_3D_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VBAR_3D, STYLE_VBAR_3D_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCUSTOM_3D, STYLE_VCUSTOM_3D_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VLINE_ROTATIONAL_3D, STYLE_VLINE_ROTATIONAL_3D_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VBAR_ROTATIONAL_3D, STYLE_VBAR_ROTATIONAL_3D_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VAREA_ROTATIONAL_3D, STYLE_VAREA_ROTATIONAL_3D_STRING);
    // The 200-range styles are registered from here. Their codes come from the constants, so
    // registration order does not change which name each code maps to.
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HBAR_BUNDLE, STYLE_HBAR_BUNDLE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HBAR_ACCUMULATIVE, STYLE_HBAR_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HBAR_PERCENT, STYLE_HBAR_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCYLINDER, STYLE_VCYLINDER_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCYLINDER_ACCUMULATIVE, STYLE_VCYLINDER_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCYLINDER_PERCENT, STYLE_VCYLINDER_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCYLINDER, STYLE_HCYLINDER_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCYLINDER_ACCUMULATIVE, STYLE_HCYLINDER_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCYLINDER_PERCENT, STYLE_HCYLINDER_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HBAR_3D_BUNDLE, STYLE_HBAR_3D_BUNDLE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCYLINDER_3D_BUNDLE, STYLE_VCYLINDER_3D_BUNDLE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCYLINDER_3D_BUNDLE, STYLE_HCYLINDER_3D_BUNDLE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCONE_3D_BUNDLE, STYLE_VCONE_3D_BUNDLE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCONE_3D_BUNDLE, STYLE_HCONE_3D_BUNDLE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VPYRAMID_3D_BUNDLE, STYLE_VPYRAMID_3D_BUNDLE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HPYRAMID_3D_BUNDLE, STYLE_HPYRAMID_3D_BUNDLE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HBAR_3D_ACCUMULATIVE, STYLE_HBAR_3D_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCYLINDER_3D_ACCUMULATIVE, STYLE_VCYLINDER_3D_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCYLINDER_3D_ACCUMULATIVE, STYLE_HCYLINDER_3D_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCONE_3D_ACCUMULATIVE, STYLE_VCONE_3D_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCONE_3D_ACCUMULATIVE, STYLE_HCONE_3D_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VPYRAMID_3D_ACCUMULATIVE, STYLE_VPYRAMID_3D_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HPYRAMID_3D_ACCUMULATIVE, STYLE_HPYRAMID_3D_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HBAR_3D_PERCENT, STYLE_HBAR_3D_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCYLINDER_3D_PERCENT, STYLE_VCYLINDER_3D_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCYLINDER_3D_PERCENT, STYLE_HCYLINDER_3D_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCONE_3D_PERCENT, STYLE_VCONE_3D_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCONE_3D_PERCENT, STYLE_HCONE_3D_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VPYRAMID_3D_PERCENT, STYLE_VPYRAMID_3D_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HPYRAMID_3D_PERCENT, STYLE_HPYRAMID_3D_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCYLINDER_3D, STYLE_VCYLINDER_3D_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCONE_3D, STYLE_VCONE_3D_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VPYRAMID_3D, STYLE_VPYRAMID_3D_STRING);
    // Split pies, Z-wise styles and the 500-range horizontal styles follow. Each still takes one
    // call.
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_PIE_SPLIT, STYLE_PIE_SPLIT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_PIE_SPLIT_3D, STYLE_PIE_SPLIT_3D_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VLINE_3D_ZWISE, STYLE_VLINE_3D_ZWISE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VAREA_3D_ZWISE, STYLE_VAREA_3D_ZWISE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VBAR_3D_ZWISE, STYLE_VBAR_3D_ZWISE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCYLINDER_3D_ZWISE, STYLE_VCYLINDER_3D_ZWISE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCONE_3D_ZWISE, STYLE_VCONE_3D_ZWISE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VPYRAMID_3D_ZWISE, STYLE_VPYRAMID_3D_ZWISE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VCUSTOM_3D_ZWISE, STYLE_VCUSTOM_3D_ZWISE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VLINE_ROTATIONAL_3D_ZWISE, STYLE_VLINE_ROTATIONAL_3D_ZWISE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VBAR_ROTATIONAL_3D_ZWISE, STYLE_VBAR_ROTATIONAL_3D_ZWISE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VAREA_ROTATIONAL_3D_ZWISE, STYLE_VAREA_ROTATIONAL_3D_ZWISE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HAREA, STYLE_HAREA_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HLINE, STYLE_HLINE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HPOINT, STYLE_HPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HLINE_NOPOINT, STYLE_HLINE_NOPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HSTEP, STYLE_HSTEP_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCUSTOM, STYLE_HCUSTOM_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HLINE_ACCUMULATIVE, STYLE_HLINE_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HPOINT_ACCUMULATIVE, STYLE_HPOINT_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HAREA_ACCUMULATIVE, STYLE_HAREA_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HLINE_ACCUMULATIVE_NOPOINT, STYLE_HLINE_ACCUMULATIVE_NOPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCUSTOM_ACCUMULATIVE, STYLE_HCUSTOM_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HLINE_PERCENT, STYLE_HLINE_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HPOINT_PERCENT, STYLE_HPOINT_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HAREA_PERCENT, STYLE_HAREA_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HLINE_PERCENT_NOPOINT, STYLE_HLINE_PERCENT_NOPOINT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HCUSTOM_PERCENT, STYLE_HCUSTOM_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HAREA_3D_ACCUMULATIVE, STYLE_HAREA_3D_ACCUMULATIVE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_HAREA_3D_PERCENT, STYLE_HAREA_3D_PERCENT_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_GAUGE, STYLE_GAUGE_STRING);
    // VSCATTER_LINE is registered before VSCATTER. Since their codes and names differ, swapping
    // the calls would not change the map contents.
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VSCATTER_LINE, STYLE_VSCATTER_LINE_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VSCATTER, STYLE_VSCATTER_STRING);
    OZCChartProperty.MACRO_OZCChartProperty_Style_Init(STYLE_VSCATTER_LINE_NOPOINT, STYLE_VSCATTER_LINE_NOPOINT_STRING);
  }
  /// <summary>
  /// Shortcut constructor that forwards the template and time zone to the three-argument overload,
  /// with no ReportLoader. The cast gives the null literal the type ReportLoader, so overload
  /// resolution picks that overload even if another three-parameter constructor takes a different
  /// reference type.
  /// </summary>
  public OZCChartProperty(ChartBase template, oz.client.util.TimeZone tz) 
    : 
    this(template, tz, (ReportLoader) null) {
  }
}
