/*
 * Exposes chart, axis, legend-shadow, data-label and 3D-axis settings as get/set pairs over
 * m_pComp, which is handled as an OZPageChart or else cast to OZChartComponent. Getters return
 * false, 0 or "" when m_pComp is null. Most setters first call the report's
 * ThrowJSEventExcuteDeny(832) or ThrowJSEventExcuteAllow(26) before changing anything. They then
 * write through getChartProperty() and finish with reMake() or UpdatePage(). String inputs are
 * passed through vc.CMD_Check_String before they are parsed, and numeric text is read with
 * vc._ttof.
 */
using System;
using oz.util;
using oz.client.util;
using vc = zyuZ;
using cc = OZCDC;
using OZCChartProperty = ChartProperty;

namespace oz.client.shape.cmd {
    internal partial class OZCChartCmd : OZCCompCmd {
        /// <summary>
        /// Keeps the base direction of the current gradient type and swaps only its style modifier
        /// for the one named in str. For example, current 65539 reduces to base 3, and "FromCenter"
        /// then gives 3 + 65540 = 65543. That value sits in the same case group as 3, so a later
        /// call reduces it back to the same base.
        /// </summary>
        public void SetGradientStartPosition(string str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // The string is checked only after the null guard and the deny call. An exception from
            // either of those leaves the chart untouched.
            str = vc.CMD_Check_String(str);
            if (m_pComp != null) {
                // OZPageChart and OZChartComponent both expose XtMq(), but they are separate
                // casts, so the type test decides which one is read.
                int from = 0;
                if (m_pComp is OZPageChart) {
                    from = ((OZPageChart)m_pComp).XtMq();
                } else {
                    from = ((OZChartComponent)m_pComp).XtMq();
                }
                int to = 0;
                // The switch reduces the current value to a base from 1 to 4 by dropping a +4 step
                // and a +65536 step. For example, 5, 65537 and 65541 all give 1. A value of 0
                // gives 2, and any value outside these cases leaves the base at 0.
                switch (from) {
                case 0:
                case 2:
                case 6:
                case 65538:
                case 65542:
                    to = 2;
                    break;
                case 1:
                case 5:
                case 65537:
                case 65541:
                    to = 1;
                    break;
                case 4:
                case 8:
                case 65540:
                case 65544:
                    to = 4;
                    break;
                case 3:
                case 7:
                case 65539:
                case 65543:
                    to = 3;
                    break;
                }

                // Unlike the CompareNoCase tests used elsewhere in this file, these comparisons
                // use string.Equals and are case-sensitive. "fromedge" or an unknown word
                // therefore leaves the bare base, which is the same result as "Direct".
                int gradientType = to;
                String str2 = str;
                // FromEdge adds 4 and Reverse adds 65536. FromCenter adds 65540, which is both
                // steps together, so base 2 becomes 6, 65538 or 65542 respectively.
                if (string.Equals(str2, "FromEdge")) {
                    gradientType += 4;
                } else if (string.Equals(str2, "FromCenter")) {
                    gradientType += 65540;
                } else if (string.Equals(str2, "Direct")) {
                    gradientType = gradientType;
                } else if (string.Equals(str2, "Reverse")) {
                    gradientType += 65536;
                }

                // The same type split as the read above routes the new value to the matching
                // setter. UpdatePage(true) then follows for either type.
                if (m_pComp is OZPageChart) {
                    ((OZPageChart)m_pComp).setGradientType(gradientType);
                } else {
                    ((OZChartComponent)m_pComp).setGradientType(gradientType);
                }
                ((OZCBaseComponent)m_pComp).UpdatePage(true);
            }
        }

        public bool IsMovable() {
            if (m_pComp == null) return false;
            return ((OZCBaseComponent)m_pComp).isMovable();
        }
        
        /// <summary>
        /// Movable, Editable and Changeable share one setter shape: a deny check, the flag write,
        /// then UpdatePage(false).
        /// </summary>
        public void SetMovable(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            ((OZCBaseComponent)m_pComp).setMovable(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }
        
        public bool IsEditable() {
            if (m_pComp == null) return false;
            return ((OZCBaseComponent)m_pComp).isEditable();
        }
        
        public void SetEditable(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            ((OZCBaseComponent)m_pComp).setEditable(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }
        
        public bool IsChangeable() {
            if (m_pComp == null) return false;
            return ((OZCBaseComponent)m_pComp).isChangeable();
        }
        
        public void SetChangeable(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            ((OZCBaseComponent)m_pComp).setChangeable(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }
        
        /// <summary>
        /// Visibility is stored inverted as the print-only flag, so a print-only component reports
        /// false here.
        /// </summary>
        public bool IsVisible() {
            if (m_pComp == null) return false;
            return !((OZCBaseComponent)m_pComp).isPrintOnly();
        }

        /// <summary>
        /// Passing false sets print-only to true. This setter refreshes with UpdatePage(true),
        /// whereas SetPrintable uses false.
        /// </summary>
        public void SetVisible(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            ((OZCBaseComponent)m_pComp).setPrintOnly(!b);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        /// <summary>
        /// Printability is stored inverted as the no-print flag.
        /// </summary>
        public bool IsPrintable() {
            if (m_pComp == null) return false;
            return !((OZCBaseComponent)m_pComp).isNoPrint();
        }
        
        public void SetPrintable(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            ((OZCBaseComponent)m_pComp).setNoPrint(!b);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }
        
        /// <summary>
        /// The gap is held in pixels and converted to report units on the way out. The setter does
        /// the reverse, so values round-trip in units.
        /// </summary>
        public double GetChartVerticalGap() {
            if (m_pComp == null) return 0;
            return ((OZCBaseComponent)m_pComp).getReport().ConvertPixelToUnit(getChartProperty().XGNq());
        }
        
        /// <summary>
        /// This setter uses the allow check with 26 rather than the deny check, and it neither
        /// calls reMake() nor refreshes the page.
        /// </summary>
        public void SetChartVerticalGap(double f) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(26);
            f = ((OZCBaseComponent)m_pComp).getReport().ConvertUnitToPixel(f);
            getChartProperty().setChartVertGap(f);
        }

        public double GetChartHorizontalGap() {
            if (m_pComp == null) return 0;
            return ((OZCBaseComponent)m_pComp).getReport().ConvertPixelToUnit(getChartProperty().XDNq());
        }
        
        public void SetChartHorizontalGap(double f) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(26);
            f = ((OZCBaseComponent)m_pComp).getReport().ConvertUnitToPixel(f);
            getChartProperty().setChartHoriGap(f);
        }

        /// <summary>
        /// Returns null for a null m_pComp, and every caller returns before reaching it in that
        /// case. A page chart goes through XbYq().GetChartProperty(). Any other component is cast
        /// to OZChartComponent, and the cast throws if it is not one.
        /// </summary>
        private OZCChartProperty getChartProperty() {
            if (m_pComp == null) return null;
            if (m_pComp is OZPageChart) {
                return ((OZPageChart)m_pComp).XbYq().GetChartProperty();
            } else {
                return ((OZChartComponent)m_pComp).xlmbQ;
            }
        }

        /// <summary>
        /// This getter still runs the allow check. It reports false for page charts without reading
        /// anything.
        /// </summary>
        public bool IsShowEmptyChart() {
            if (m_pComp == null) return false;
            bool b = false;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(26);
            if (!(m_pComp is OZPageChart)) {
                b = ((OZChartComponent)m_pComp).XDMq();
            }
            return b;
        }

        /// <summary>
        /// The allow check runs even when m_pComp is a page chart, for which the write is skipped.
        /// </summary>
        public void SetShowEmptyChart(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(26);
            if (!(m_pComp is OZPageChart)) {
                ((OZChartComponent)m_pComp).setShowEmptyChart(b);
            }
        }

        /// <summary>
        /// Both component types expose getODIName(), so the result only depends on which cast
        /// applies.
        /// </summary>
        public String GetODIName() {
            if (m_pComp == null) return "";
            if (m_pComp is OZPageChart) {
                return ((OZPageChart)m_pComp).getODIName();
            } else {
                return ((OZChartComponent)m_pComp).getODIName();
            }
        }

        /// <summary>
        /// Returns the data source name under the DataSetName label used by this API.
        /// </summary>
        public String GetDataSetName() {
            if (m_pComp == null) return "";
            if (m_pComp is OZPageChart) {
                return ((OZPageChart)m_pComp).getDataSourceName();
            } else {
                return ((OZChartComponent)m_pComp).getDataSourceName();
            }
        }

        /// <summary>
        /// The three log-axis flags follow one pattern: read from the chart property, and on write
        /// a deny check, the flag write, then reMake().
        /// </summary>
        public bool IsLogYAxisLeft() {
            if (m_pComp == null) return false;
            return getChartProperty().XWRq();
        }

        public void SetLogYAxisLeft(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setLogYAxisLeft(b);
            reMake();
        }

        public bool IsLogYAxisRight() {
            if (m_pComp == null) return false;
            return getChartProperty().XXRq();
        }

        public void SetLogYAxisRight(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setLogYAxisRight(b);
            reMake();
        }

        public bool IsLogXAxis() {
            if (m_pComp == null) return false;
            return getChartProperty().XVRq();
        }

        public void SetLogXAxis(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setLogXAxis(b);
            reMake();
        }

        /// <summary>
        /// Maps the stored bind type to its name. An unlisted number yields "", the same value
        /// returned when there is no component.
        /// </summary>
        public String GetChartOutDirection() {
            if (m_pComp == null) return "";
            int direction = getChartProperty().XvNq();
            switch (direction) {
            case 4:return "One";
            case 3:return "Horizontal";
            case 5:return "HorizontalLimited";
            case 2:return "Vertical";
            case 6:return "VerticalLimited";
            case 1:return "Both";
            }
            return "";
        }

        /// <summary>
        /// Matching is case-insensitive. An unrecognised name leaves the bind type unchanged. No
        /// reMake() or page refresh follows the write.
        /// </summary>
        public void SetChartOutDirection(String str) {
            if (m_pComp == null) return;
            str = vc.CMD_Check_String(str);
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(26);
            String s2 = str;
            if (vc.CompareNoCase(s2, "One") == 0) {
                getChartProperty().setBind_Type(4);
            } else if (vc.CompareNoCase(s2, "Horizontal") == 0) {
                getChartProperty().setBind_Type(3);
            } else if (vc.CompareNoCase(s2, "HorizontalLimited") == 0) {
                getChartProperty().setBind_Type(5);
            } else if (vc.CompareNoCase(s2, "Vertical") == 0) {
                getChartProperty().setBind_Type(2);
            } else if (vc.CompareNoCase(s2, "VerticalLimited") == 0) {
                getChartProperty().setBind_Type(6);
            } else if (vc.CompareNoCase(s2, "Both") == 0) {
                getChartProperty().setBind_Type(1);
            }
        }

        /// <summary>
        /// Page charts never report a fixed position. Only OZChartComponent carries the flag.
        /// </summary>
        public bool IsFixPosition() {
            if (m_pComp == null) return false;
            if (m_pComp is OZPageChart) return false;
            return ((OZChartComponent)m_pComp).XCMq();
        }

        /// <summary>
        /// The allow check runs before the page-chart test, so a denied call throws even for a page
        /// chart.
        /// </summary>
        public void SetFixPosition(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteAllow(26);
            // Page charts silently ignore the request.
            if (m_pComp is OZPageChart) return;
            ((OZChartComponent)m_pComp).setFixedPosition(b);
        }

        /// <summary>
        /// Tick lengths are stored and returned as given, with no pixel-to-unit conversion. This
        /// differs from the chart gaps above.
        /// </summary>
        public double GetXAxisMainTickLength() {
            if (m_pComp == null) return 0;
            return getChartProperty().XpQq();
        }

        /// <summary>
        /// The X, Y and Z main and sub tick setters all use the same deny check, property write and
        /// reMake() sequence.
        /// </summary>
        public void SetXAxisMainTickLength(double nValue) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setXMainTickLength(nValue);
            reMake();
        }

        public double GetXAxisSubTickLength() {
            if (m_pComp == null) return 0;
            return getChartProperty().XxQq();
        }

        public void SetXAxisSubTickLength(double nValue) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setXSubTickLength(nValue);
            reMake();
        }

        public double GetYAxisMainTickLength() {
            if (m_pComp == null) return 0;
            return getChartProperty().X1Qq();
        }

        public void SetYAxisMainTickLength(double nValue) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setYMainTickLength(nValue);
            reMake();
        }

        public double GetYAxisSubTickLength() {
            if (m_pComp == null) return 0;
            return getChartProperty().XiRq();
        }

        public void SetYAxisSubTickLength(double nValue) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setYSubTickLength(nValue);
            reMake();
        }

        public double GetZAxisMainTickLength() {
            if (m_pComp == null) return 0;
            return getChartProperty().XrRq();
        }

        public void SetZAxisMainTickLength(double nValue) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setZMainTickLength(nValue);
            reMake();
        }

        public double GetZAxisSubTickLength() {
            if (m_pComp == null) return 0;
            return getChartProperty().XwRq();
        }

        public void SetZAxisSubTickLength(double nValue) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setZSubTickLength(nValue);
            reMake();
        }
        
        /// <summary>
        /// Rebuilds and repaints only page charts, through XbYq().reMake() and then
        /// UpdatePage(true). For any other component this is a no-op, so setters that rely on it
        /// change the property without a refresh from this class.
        /// </summary>
        public void reMake() {
            if (m_pComp == null) return;
            if (m_pComp is OZPageChart) {
                ((OZPageChart)m_pComp).XbYq().reMake();
                ((OZCBaseComponent)m_pComp).UpdatePage(true);
            }
        }

        /// <summary>
        /// The color is read through cc.RGBToString, and the setter parses through
        /// cc.RGBFromString.
        /// </summary>
        public String GetLegendRect_ShadowColor() {
            if (m_pComp == null) return "";
            return cc.RGBToString(getChartProperty().XAOq());
        }

        public void SetLegendRect_ShadowColor(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setLegendRect_ShadowColor(cc.RGBFromString(str));
            reMake();
        }

        /// <summary>
        /// The shadow thicknesses are plain doubles with no unit conversion.
        /// </summary>
        public double GetLegendRect_ShadowHorizontalThick() {
            if (m_pComp == null) return 0;
            return getChartProperty().XBOq();
        }

        public void SetLegendRect_ShadowHorizontalThick(double nValue) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setLegendRect_ShadowHorzThick(nValue);
            reMake();
        }

        public double GetLegendRect_ShadowVerticalThick() {
            if (m_pComp == null) return 0;
            return getChartProperty().XCOq();
        }

        public void SetLegendRect_ShadowVerticalThick(double nValue) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setLegendRect_ShadowVertThick(nValue);
            reMake();
        }

        /// <summary>
        /// The thickness is returned as trimmed text rather than a number, and the setter parses
        /// text back with vc._ttof.
        /// </summary>
        public String GetXAxisLine_Thick() {
            if (m_pComp == null) return "";
            String sAxisThick = vc._toStringTrim(getChartProperty().X9Pq());
            return sAxisThick;
        }

        public void SetXAxisLine_Thick(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setXAxisLineThick(vc._ttof(str));
            reMake();
        }

        /// <summary>
        /// Joins the dash length and the gap into one string separated by a single space, in the
        /// form "dash gap".
        /// </summary>
        public String GetXAxisLine_Dash() {
            if (m_pComp == null) return "";
            String sDashStyle = vc._toStringTrim(getChartProperty().X7Pq()) + " " + vc._toStringTrim(getChartProperty().X8Pq());
            return sDashStyle;
        }

        /// <summary>
        /// The value is split with SplitStringToArray. The dash and gap are written only when
        /// exactly two parts come back. Any other count changes nothing and skips reMake().
        /// </summary>
        public void SetXAxisLine_Dash(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            OZArray<String> array = new OZArray<String>();
            SplitStringToArray(str, array);
            // Element 0 becomes the dash length and element 1 the gap, matching the order the
            // getter produces.
            if (array.GetCount() == 2) {
                getChartProperty().setXAxisLineDash(vc._ttof(array.GetAt(0)));
                getChartProperty().setXAxisLineGap(vc._ttof(array.GetAt(1)));
                reMake();
            }
        }

        /// <summary>
        /// The Y axis line getters and setters mirror the X axis pair above, using their own
        /// property members.
        /// </summary>
        public String GetYAxisLine_Thick() {
            if (m_pComp == null) return "";
            String sAxisThick = vc._toStringTrim(getChartProperty().XEQq());
            return sAxisThick;
        }
        
        public void SetYAxisLine_Thick(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setYAxisLineThick(vc._ttof(str));
            reMake();
        }

        public String GetYAxisLine_Dash() {
            if (m_pComp == null) return "";
            String sDashStyle = vc._toStringTrim(getChartProperty().XCQq()) + " " + vc._toStringTrim(getChartProperty().XDQq());
            return sDashStyle;
        }

        /// <summary>
        /// As with the X axis, any input that does not split into exactly two parts is ignored.
        /// </summary>
        public void SetYAxisLine_Dash(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            OZArray<String> array = new OZArray<String>();
            SplitStringToArray(str, array);
            if (array.GetCount() == 2) {
                getChartProperty().setYAxisLineDash(vc._ttof(array.GetAt(0)));
                getChartProperty().setYAxisLineGap(vc._ttof(array.GetAt(1)));
                reMake();
            }
        }

        /// <summary>
        /// The link-line thickness, length and gap are all exchanged as trimmed text and parsed
        /// back with vc._ttof.
        /// </summary>
        public String GetDataLinkLineThick() {
            if (m_pComp == null) return "";
            String strThick = vc._toStringTrim(getChartProperty().X1Nq());
            return strThick;
        }

        public void SetDataLinkLineThick(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setDataLinkLineThick(vc._ttof(str));
            reMake();
        }

        /// <summary>
        /// Returns "" instead of a color when XJRq() is true. This lines up with the setter, where
        /// an empty value turns auto color on.
        /// </summary>
        public String GetDataLinkLineColor() {
            if (m_pComp == null) return "";
            if (getChartProperty().XJRq()) return "";
            return cc.RGBToString(getChartProperty().XXNq());
        }

        /// <summary>
        /// Calling with no argument passes "", which selects auto color.
        /// </summary>
        public void SetDataLinkLineColor() {
            SetDataLinkLineColor("");
        }
        
        /// <summary>
        /// An empty value sets auto color and keeps the stored color as it was. A non-empty value
        /// turns auto color off and stores the parsed color.
        /// </summary>
        public void SetDataLinkLineColor(Object value) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Converts any object to a string with "" as the default, so the emptiness test below
            // decides the mode.
            String strValue = vc.ChangeType_Bstr(null, value, "");
            getChartProperty().setDataLinkLineAutoColor(vc.IsEmpty(strValue));
            if (!vc.IsEmpty(strValue)) 
                    getChartProperty().setDataLinkLineColor(cc.RGBFromString(strValue));
            reMake();
        }

        public String GetDataLinkLineLength() {
            if (m_pComp == null) return "";
            String strDataLineLength = vc._toStringTrim(getChartProperty().XZNq());
            return strDataLineLength;
        }

        public void SetDataLinkLineLength(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setDataLinkLineLength(vc._ttof(str));
            reMake();
        }

        public String GetDataLinkLineGap() {
            if (m_pComp == null) return "";
            String strDataLineGap = vc._toStringTrim(getChartProperty().XYNq());
            return strDataLineGap;
        }

        public void SetDataLinkLineGap(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setDataLinkLineGap(vc._ttof(str));
            reMake();
        }

        /// <summary>
        /// Decodes the bit flags in a fixed order: 1 Series, 2 Item, 4 Value, 8 Percentage, joined
        /// with ", ". For example, 13 gives "Series, Value, Percentage". Zero or only higher bits
        /// give "".
        /// </summary>
        public String GetDataToShowOnDataLabel() {
            if (m_pComp == null) return "";
            String str = "";
            int f = getChartProperty().X4Nq();
            if ((f & 1) != 0) {
                str = "Series";
            }
            if ((f & 2) != 0) {
                // The comma is added only after a name is already present, so the list never
                // starts with a separator.
                if (!vc.IsEmpty(str)) 
                	str += ", ";
                str += "Item";
            }
            if ((f & 4) != 0) {
                if (!vc.IsEmpty(str) )
                    str += ", ";
                str += "Value";
            }
            if ((f & 8) != 0) {
                if (!vc.IsEmpty(str) )
                    str += ", ";
                str += "Percentage";
            }
            return str;
        }

        /// <summary>
        /// Accepts a comma list in any order and case. For example, "value, Series" gives flag 1 |
        /// 4 = 5, and the getter's own output parses back to the same flag.
        /// </summary>
        public void SetDataToShowOnDataLabel(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            int flag = 0;
            // Each part is trimmed before comparing. Unknown parts are skipped, and repeated names
            // are harmless because the flags are combined with OR.
            foreach (String s3 in str.Split(',')) {
                String s2 = vc.Trim(s3);
                if (vc.CompareNoCase(s2, "Series") == 0) {
                    flag |= 1;
                } else if (vc.CompareNoCase(s2, "Item") == 0) {
                    flag |= 2;
                } else if (vc.CompareNoCase(s2, "Value") == 0) {
                    flag |= 4;
                } else if (vc.CompareNoCase(s2, "Percentage") == 0) {
                    flag |= 8;
                }
            }
            // The flag is written even when no part matched, so an empty or unrecognised string
            // clears every label item.
            getChartProperty().setDataToShowOnDataLabel(flag);
            reMake();
        }

        /// <summary>
        /// The separator is returned exactly as stored, without trimming.
        /// </summary>
        public String GetDataLabelSeparator() {
            if (m_pComp == null) return "";
            String strDataLabelSeparator = getChartProperty().XWNq();

            return strDataLabelSeparator;
        }

        /// <summary>
        /// The checked string is stored as given, so surrounding spaces remain part of the
        /// separator.
        /// </summary>
        public void SetDataLabelSeparator(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setDataLabelSeparator(str);
            reMake();
        }

        public bool IsTooltipSameAsDataLabel() {
            if (m_pComp == null) return false;
            return getChartProperty().XBSq();
        }
        
        public void SetTooltipSameAsDataLabel(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setTooltipSameAsDataLabel(b);
            reMake();
        }

        /// <summary>
        /// The percentage format is passed through as a string in both directions, with no
        /// validation in this class.
        /// </summary>
        public String GetDataLabelPercentageFormat() {
            if (m_pComp == null) return "";
            return getChartProperty().XVNq();
        }

        public void SetDataLabelPercentageFormat(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setDataLabelPercentageFormat(str);
            reMake();
        }

        /// <summary>
        /// The pie side-label gap is a plain double with no unit conversion, unlike the chart gaps.
        /// </summary>
        public double GetGapFromPieToSideLabel() {
            if (m_pComp == null) return 0;
            return getChartProperty().X7Nq();
        }

        public void SetGapFromPieToSideLabel(double n) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setGapFromPieToSideLabel(n);
            reMake();
        }

        /// <summary>
        /// The left, right, bottom and back 3D axes each expose the same four settings: line color,
        /// line thickness as text, face transparency, and face color. Every setter follows the deny
        /// check, property write and reMake() sequence.
        /// </summary>
        public String GetLeft3DAxisLineColor() {
            if (m_pComp == null) return "";
            return cc.RGBToString(getChartProperty().XpOq());
        }

        public void SetLeft3DAxisLineColor(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setLeft3DAxisLineColor(cc.RGBFromString(str));
            reMake();
        }

        public String GetLeft3DAxisLine_Thick() {
            if (m_pComp == null) return "";
            String strAxisThick = vc._toStringTrim(getChartProperty().XqOq());
            return strAxisThick;
        }

        public void SetLeft3DAxisLine_Thick(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setLeft3DAxisLineThick(vc._ttof(str));
            reMake();
        }

        /// <summary>
        /// Face transparency is a separate flag from the face color, and each is set on its own.
        /// </summary>
        public bool IsLeft3DAxisFaceTransparent() {
            if (m_pComp == null) return false;
            return getChartProperty().XSRq();
        }
        
        public void SetLeft3DAxisFaceTransparent(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setLeft3DAxisTransparent(b);
            reMake();
        }

        public String GetLeft3DAxisFaceColor() {
            if (m_pComp == null) return "";
            return cc.RGBToString(getChartProperty().XoOq());
        }

        public void SetLeft3DAxisFaceColor(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setLeft3DAxisFaceColor(cc.RGBFromString(str));
            reMake();
        }

        /// <summary>
        /// The right 3D axis settings use the same pattern as the left one, with their own property
        /// members.
        /// </summary>
        public String GetRight3DAxisLineColor() {
            if (m_pComp == null) return "";
            return cc.RGBToString(getChartProperty().XmPq());
        }

        public void SetRight3DAxisLineColor(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setRight3DAxisLineColor(cc.RGBFromString(str));
            reMake();
        }

        public String GetRight3DAxisLine_Thick() {
            if (m_pComp == null) return "";
            String strAxisThick = vc._toStringTrim(getChartProperty().XnPq());
            return strAxisThick;
        }

        public void SetRight3DAxisLine_Thick(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setRight3DAxisLineThick(vc._ttof(str));
            reMake();
        }

        public bool IsRight3DAxisFaceTransparent() {
            if (m_pComp == null) return false;
            return getChartProperty().XaSq();
        }
        
        public void SetRight3DAxisFaceTransparent(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setRight3DAxisTransparent(b);
            reMake();
        }

        public String GetRight3DAxisFaceColor() {
            if (m_pComp == null) return "";
            return cc.RGBToString(getChartProperty().XlPq());
        }

        public void SetRight3DAxisFaceColor(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setRight3DAxisFaceColor(cc.RGBFromString(str));
            reMake();
        }

        /// <summary>
        /// The bottom 3D axis settings follow the same four-part pattern.
        /// </summary>
        public String GetBottom3DAxisLineColor() {
            if (m_pComp == null) return "";
            return cc.RGBToString(getChartProperty().XxNq());
        }

        public void SetBottom3DAxisLineColor(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setBottom3DAxisLineColor(cc.RGBFromString(str));
            reMake();
        }

        public String GetBottom3DAxisLine_Thick() {
            if (m_pComp == null) return "";
            String strAxisThick = vc._toStringTrim(getChartProperty().XyNq());
            return strAxisThick;
        }

        public void SetBottom3DAxisLine_Thick(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setBottom3DAxisLineThick(vc._ttof(str));
            reMake();
        }

        public bool IsBottom3DAxisFaceTransparent() {
            if (m_pComp == null) return false;
            return getChartProperty().XERq();
        }
        
        public void SetBottom3DAxisFaceTransparent(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setBottom3DAxisTransparent(b);
            reMake();
        }

        public String GetBottom3DAxisFaceColor() {
            if (m_pComp == null) return "";
            return cc.RGBToString(getChartProperty().XwNq());
        }

        public void SetBottom3DAxisFaceColor(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setBottom3DAxisFaceColor(cc.RGBFromString(str));
            reMake();
        }

        /// <summary>
        /// The back 3D axis settings complete the set of four axes, using the same pattern.
        /// </summary>
        public String GetBack3DAxisLineColor() {
            if (m_pComp == null) return "";
            return cc.RGBToString(getChartProperty().XmNq());
        }

        public void SetBack3DAxisLineColor(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setBack3DAxisLineColor(cc.RGBFromString(str));
            reMake();
        }

        public String GetBack3DAxisLine_Thick() {
            if (m_pComp == null) return "";
            String strAxisThick = vc._toStringTrim(getChartProperty().XnNq());
            return strAxisThick;
        }

        public void SetBack3DAxisLine_Thick(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setBack3DAxisLineThick(vc._ttof(str));
            reMake();
        }

        public bool IsBack3DAxisFaceTransparent() {
            if (m_pComp == null) return false;
            return getChartProperty().XCRq();
        }
        
        public void SetBack3DAxisFaceTransparent(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setBack3DAxisTransparent(b);
            reMake();
        }

        public String GetBack3DAxisFaceColor() {
            if (m_pComp == null) return "";
            return cc.RGBToString(getChartProperty().XlNq());
        }

        public void SetBack3DAxisFaceColor(String str) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = vc.CMD_Check_String(str);
            getChartProperty().setBack3DAxisFaceColor(cc.RGBFromString(str));
            reMake();
        }

        /// <summary>
        /// The label-incline flags are read straight from the chart property. Each setter uses the
        /// deny check and then reMake().
        /// </summary>
        public bool IsXAxisLabelInclined() {
            if (m_pComp == null) return false;
            return getChartProperty().XRSq();
        }

        public void SetXAxisLabelInclined(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setXLabelInclined(b);
            reMake();
        }
        
        /// <summary>
        /// Reads the incline flag for the left Y axis labels. It is kept apart from the right-side
        /// flag.
        /// </summary>
        public bool IsYAxisLeftLabelInclined() {
            if (m_pComp == null) return false;
            return getChartProperty().XWSq();
        }
        
        public void SetYAxisLeftLabelInclined(bool b) {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setYLeftLabelInclined(b);
            reMake();
        }
        
        /// <summary>
        /// Reads the incline flag for the right Y axis labels from XXSq().
        /// </summary>
        public bool IsYAxisRightLabelInclined() {
            if (m_pComp == null) return false;
            return getChartProperty().XXSq();
        }
    }
}
