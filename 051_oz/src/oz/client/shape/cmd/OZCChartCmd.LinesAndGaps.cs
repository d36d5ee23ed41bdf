/*
 * Exposes a chart component's line thickness, dash patterns, margins, gaps, pie and gauge geometry
 * and colors as paired Get/Set calls. Most values are read and written through getChartProperty(),
 * while border colors are read and written on the component itself. Every member first returns an
 * empty string or zero when m_pComp is null. Every setter calls the report's
 * ThrowJSEventExcuteDeny(832) before changing anything, then converts its input (text parsing,
 * unit-to-pixel conversion or color decoding) and stores it. Chart-property setters then call
 * reMake, and border-color setters call UpdatePage(true). Dash settings travel as one
 * space-separated "dash gap" string, and margins and gaps cross between report units and pixels.
 */
namespace oz.client.shape.cmd
{
    internal partial class OZCChartCmd : OZCCompCmd
    {
      
        /// <summary>
        /// Takes the thickness as text, not a number. The string passes through
        /// zyuZ.CMD_Check_String and then zyuZ._ttof before setYBaseLineLThick stores it, so a
        /// caller passes something like "1.5".
        /// </summary>
        public void SetYAxisLeftBaseLine_Thick(System.String nValue)
        {
            // Without a component the call ends here, so there is no deny check, no write and no
            // reMake.
            if (m_pComp == null)
                return ;
            
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // The checked string replaces the argument, so the parse on the next line sees only
            // what CMD_Check_String returned.
            nValue = zyuZ.CMD_Check_String(nValue);
            getChartProperty().setYBaseLineLThick(zyuZ._ttof(nValue));
            // reMake comes after the store, so whatever it rebuilds already sees the new
            // thickness.
            this.reMake();
        }
        /// <summary>
        /// Returns the thickness as text built by zyuZ._toStringTrim, which matches the text form
        /// that SetYAxisRightOriginLine_Thick parses with zyuZ._ttof.
        /// </summary>
        public System.String GetYAxisRightOriginLine_Thick()
        {
            if (m_pComp == null)
                return "";
            return (zyuZ._toStringTrim(getChartProperty().XDPq()));
        }
        /// <summary>
        /// Same text-in pattern as the left base line. For example, "2" is checked, parsed with
        /// _ttof and stored through setThickGrid_Y_OriginR.
        /// </summary>
        public void SetYAxisRightOriginLine_Thick(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            getChartProperty().setThickGrid_Y_OriginR(zyuZ._ttof(nValue));
            this.reMake();
        }
        /// <summary>
        /// Reads the right Y-axis base line thickness and returns it as trimmed text, in the same
        /// form as the other Y-axis thickness getters.
        /// </summary>
        public System.String GetYAxisRightBaseLine_Thick()
        {
            if (m_pComp == null)
                return "";
            return (zyuZ._toStringTrim(getChartProperty().XQQq()));
        }
        /// <summary>
        /// The parsed value goes to setYBaseLineRThick, a separate value from the left base line
        /// that SetYAxisLeftBaseLine_Thick writes.
        /// </summary>
        public void SetYAxisRightBaseLine_Thick(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            getChartProperty().setYBaseLineRThick(zyuZ._ttof(nValue));
            this.reMake();
        }
        /// <summary>
        /// Builds one string from the dash and the gap, dash first, joined by a single space.
        /// SetYAxisLeftOriginLine_Dash splits that same layout back apart.
        /// </summary>
        public System.String GetYAxisLeftOriginLine_Dash()
        {
            if (m_pComp == null)
                return "";
            return (zyuZ._toStringTrim(getChartProperty().X3Qq()) + " " + zyuZ._toStringTrim(getChartProperty().X4Qq()));
        }
        /// <summary>
        /// Expects text holding two numbers separated by a space, dash first and gap second.
        /// </summary>
        public void SetYAxisLeftOriginLine_Dash(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            // Splits the checked text on a space. For "4 2", element 0 ("4") becomes the dash and
            // element 1 ("2") becomes the gap.
            System.String[] params_Renamed = StringUtil.split(" ", nValue);
            // Only an exact two-part result is accepted. Input such as "4" or "4 2 1" is dropped
            // silently: neither value changes and reMake is not called, so dash and gap are always
            // written together.
            if (params_Renamed.Length == 2)
            {
                getChartProperty().setYOriginLDash(zyuZ._ttof(params_Renamed[0]));
                getChartProperty().setYOriginLGap(zyuZ._ttof(params_Renamed[1]));
                // reMake sits inside the length check, so rejected input leaves the chart as it
                // was.
                this.reMake();
            }
        }
        /// <summary>
        /// Returns the left base line's dash and gap as "dash gap", in the same layout that
        /// SetYAxisLeftBaseLine_Dash parses.
        /// </summary>
        public System.String GetYAxisLeftBaseLine_Dash()
        {
            if (m_pComp == null)
                return "";
            return (zyuZ._toStringTrim(getChartProperty().XKQq()) + " " + zyuZ._toStringTrim(getChartProperty().XLQq()));
        }
        public void SetYAxisLeftBaseLine_Dash(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            System.String[] params_Renamed = StringUtil.split(" ", nValue);
            // Like the origin-line setter, this needs exactly two parts. Anything else is ignored
            // with no error and no reMake.
            if (params_Renamed.Length == 2)
            {
                getChartProperty().setYBaseLineLDash(zyuZ._ttof(params_Renamed[0]));
                getChartProperty().setYBaseLineLGap(zyuZ._ttof(params_Renamed[1]));
                this.reMake();
            }
        }
        /// <summary>
        /// Returns the right origin line's dash and gap joined by one space, dash first.
        /// </summary>
        public System.String GetYAxisRightOriginLine_Dash()
        {
            if (m_pComp == null)
                return "";
            return (zyuZ._toStringTrim(getChartProperty().X6Qq()) + " " + zyuZ._toStringTrim(getChartProperty().X7Qq()));
        }
        public void SetYAxisRightOriginLine_Dash(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            System.String[] params_Renamed = StringUtil.split(" ", nValue);
            // The right origin line applies the same two-part rule: "5 3" sets dash 5 and gap 3,
            // while a single number changes nothing.
            if (params_Renamed.Length == 2)
            {
                getChartProperty().setYOriginRDash(zyuZ._ttof(params_Renamed[0]));
                getChartProperty().setYOriginRGap(zyuZ._ttof(params_Renamed[1]));
                this.reMake();
            }
        }
        /// <summary>
        /// Returns the right base line's dash and gap as "dash gap".
        /// </summary>
        public System.String GetYAxisRightBaseLine_Dash()
        {
            if (m_pComp == null)
                return "";
            return (zyuZ._toStringTrim(getChartProperty().XOQq()) + " " + zyuZ._toStringTrim(getChartProperty().XPQq()));
        }
        public void SetYAxisRightBaseLine_Dash(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            System.String[] params_Renamed = StringUtil.split(" ", nValue);
            // Dash and gap for the right base line are written only as a pair. A malformed string
            // leaves both values and the chart untouched.
            if (params_Renamed.Length == 2)
            {
                getChartProperty().setYBaseLineRDash(zyuZ._ttof(params_Renamed[0]));
                getChartProperty().setYBaseLineRGap(zyuZ._ttof(params_Renamed[1]));
                this.reMake();
            }
        }
        /// <summary>
        /// The legend rectangle thickness is exchanged as a double, with no string checking or
        /// parsing, unlike the Y-axis thickness members that take text.
        /// </summary>
        public double GetLegendRect_Thick()
        {
            if (m_pComp == null)
                return 0.0;
            return (getChartProperty().XEOq());
        }
        /// <summary>
        /// Stores the double as given through setLegendRect_thick. No range check happens here, so
        /// a negative value is passed on unchanged.
        /// </summary>
        public void  SetLegendRect_Thick(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setLegendRect_thick(nValue);
            this.reMake();
        }
        /// <summary>
        /// The series line thickness comes back as trimmed text, in the same form
        /// SetSeriesLine_Thick parses.
        /// </summary>
        public System.String GetSeriesLine_Thick()
        {
            if (m_pComp == null)
                return "";
            return (zyuZ._toStringTrim(getChartProperty().XvPq()));
        }
        /// <summary>
        /// Text input is checked, parsed with _ttof and stored with setSeriesLineThick, then the
        /// chart is remade.
        /// </summary>
        public void SetSeriesLine_Thick(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            getChartProperty().setSeriesLineThick(zyuZ._ttof(nValue));
            this.reMake();
        }
        /// <summary>
        /// Returns the series line's dash and gap as one space-separated string, dash first.
        /// </summary>
        public System.String GetSeriesLine_Dash()
        {
            if (m_pComp == null)
                return "";
            return (zyuZ._toStringTrim(getChartProperty().XtPq()) + " " + zyuZ._toStringTrim(getChartProperty().XuPq()));
        }
        public void SetSeriesLine_Dash(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            System.String[] params_Renamed = StringUtil.split(" ", nValue);
            // Series dash and gap need exactly two parts. For "6 2", the dash is 6 and the gap is
            // 2. Any other count is ignored without reMake.
            if (params_Renamed.Length == 2)
            {
                getChartProperty().setSeriesLineDash(zyuZ._ttof(params_Renamed[0]));
                getChartProperty().setSeriesLineGap(zyuZ._ttof(params_Renamed[1]));
                this.reMake();
            }
        }
        /// <summary>
        /// The legend rectangle rounding is a double read straight from the chart property, with no
        /// unit conversion.
        /// </summary>
        public double GetLegendRect_Round()
        {
            if (m_pComp == null)
                return 0.0;
            return (getChartProperty().XzOq());
        }
        /// <summary>
        /// Stores the rounding value through setLegendRect_round as given, then remakes the chart.
        /// </summary>
        public void  SetLegendRect_Round(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setLegendRect_round(nValue);
            this.reMake();
        }
        /// <summary>
        /// GetBarThickness and GetBarThick further down are two separate values. This one reads
        /// XpNq and its setter calls setBarThickness, while the other reads XoNq and writes with
        /// setBarThick.
        /// </summary>
        public double GetBarThickness()
        {
            if (m_pComp == null)
                return 0.0;
            return (getChartProperty().XpNq());
        }
        /// <summary>
        /// Passes the double to setBarThickness unchanged. Use SetBarThick for the other bar value.
        /// </summary>
        public void SetBarThickness(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setBarThickness(nValue);
            this.reMake();
        }
        /// <summary>
        /// Axis thickness is a plain double with no unit conversion, unlike the margins that
        /// follow.
        /// </summary>
        public double GetAxisThick()
        {
            if (m_pComp == null)
                return 0.0;
            return (getChartProperty().XkNq());
        }
        public void SetAxisThick(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setAxisThick(nValue);
            this.reMake();
        }
        /// <summary>
        /// Margins are stored in pixels on the chart property. The getter converts the stored
        /// pixels to the report's unit with ConvertPixelToUnit before returning them.
        /// </summary>
        public double GetLeftMargin()
        {
            if (m_pComp == null)
                return 0.0;
            return ((OZCBaseComponent) m_pComp).getReport().ConvertPixelToUnit(getChartProperty().XsOq());
        }
        public void SetLeftMargin(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Converts the caller's report-unit value to pixels before storing it, the reverse of
            // GetLeftMargin. A value read and written back therefore passes through both
            // conversions.
            nValue = ((OZCBaseComponent) m_pComp).getReport().ConvertUnitToPixel(nValue);
            getChartProperty().setLeftMargin(nValue);
            this.reMake();
        }
        public double GetRightMargin()
        {
            if (m_pComp == null)
                return 0.0;
            // Same pixel-to-unit conversion as GetLeftMargin, applied to the right margin.
            return ((OZCBaseComponent) m_pComp).getReport().ConvertPixelToUnit(getChartProperty().XoPq());
        }
        public void SetRightMargin(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Report units become pixels before setRightMargin stores them. A caller therefore
            // always works in report units and never in pixels.
            nValue = ((OZCBaseComponent) m_pComp).getReport().ConvertUnitToPixel(nValue);
            getChartProperty().setRightMargin(nValue);
            this.reMake();
        }
        public double GetTopMargin()
        {
            if (m_pComp == null)
                return 0.0;
            // Converts the stored top margin from pixels to report units.
            return ((OZCBaseComponent) m_pComp).getReport().ConvertPixelToUnit(getChartProperty().XKPq());
        }
        public void SetTopMargin(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Unit-to-pixel conversion comes before setTopMargin, matching the getter's reverse
            // conversion.
            nValue = ((OZCBaseComponent) m_pComp).getReport().ConvertUnitToPixel(nValue);
            getChartProperty().setTopMargin(nValue);
            this.reMake();
        }
        public double GetBottomMargin()
        {
            if (m_pComp == null)
                return 0.0;
            // Converts the stored bottom margin from pixels to report units.
            return ((OZCBaseComponent) m_pComp).getReport().ConvertPixelToUnit(getChartProperty().XzNq());
        }
        public void SetBottomMargin(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Converts to pixels first, so stored margins stay in one unit for all four sides.
            nValue = ((OZCBaseComponent) m_pComp).getReport().ConvertUnitToPixel(nValue);
            getChartProperty().setBottomMargin(nValue);
            this.reMake();
        }
        /// <summary>
        /// Reads XIPq, while SetTooltipRange writes with setToolTipThick. The value is a double
        /// with no unit conversion, unlike the margins and gaps.
        /// </summary>
        public double GetTooltipRange()
        {
            if (m_pComp == null)
                return 0.0;
            return (getChartProperty().XIPq());
        }
        public void SetTooltipRange(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Stores the double through setToolTipThick as given.
            getChartProperty().setToolTipThick(nValue);
            this.reMake();
        }
        public double GetPieVerticalGap()
        {
            if (m_pComp == null)
                return 0.0;
            // The pie's vertical gap is held in pixels and returned in report units, like the
            // margins.
            return ((OZCBaseComponent) m_pComp).getReport().ConvertPixelToUnit(getChartProperty().XdPq());
        }
        public void SetPieVerticalGap(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Converts report units to pixels before setPieVertGap, mirroring GetPieVerticalGap.
            nValue = ((OZCBaseComponent) m_pComp).getReport().ConvertUnitToPixel(nValue);
            getChartProperty().setPieVertGap(nValue);
            this.reMake();
        }
        public double GetPieHorizontalGap()
        {
            if (m_pComp == null)
                return 0.0;
            // The horizontal pie gap is also converted from pixels to report units on the way out.
            return ((OZCBaseComponent) m_pComp).getReport().ConvertPixelToUnit(getChartProperty().X8Oq());
        }
        public void SetPieHorizontalGap(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Converts to pixels before setPieHoriGap stores the value.
            nValue = ((OZCBaseComponent) m_pComp).getReport().ConvertUnitToPixel(nValue);
            getChartProperty().setPieHoriGap(nValue);
            this.reMake();
        }
        public double GetInnerLeftGap()
        {
            if (m_pComp == null)
                return 0.0;
            // The inner left gap uses named accessors getGapL and setGapL, but follows the same
            // pixel and unit conversion as the margins.
            return ((OZCBaseComponent) m_pComp).getReport().ConvertPixelToUnit(getChartProperty().getGapL());
        }
        public void SetInnerLeftGap(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Converts report units to pixels for setGapL.
            nValue = ((OZCBaseComponent) m_pComp).getReport().ConvertUnitToPixel(nValue);
            getChartProperty().setGapL(nValue);
            this.reMake();
        }
        public double GetInnerRightGap()
        {
            if (m_pComp == null)
                return 0.0;
            // Returns the inner right gap from getGapR, converted from pixels to report units.
            return ((OZCBaseComponent) m_pComp).getReport().ConvertPixelToUnit(getChartProperty().getGapR());
        }
        public void SetInnerRightGap(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Converts report units to pixels for setGapR.
            nValue = ((OZCBaseComponent) m_pComp).getReport().ConvertUnitToPixel(nValue);
            getChartProperty().setGapR(nValue);
            this.reMake();
        }
        public System.String GetBackgroundColor()
        {
            if (m_pComp == null)
                return "";
            // The stored background color is turned into text by OZCDC.RGBToString.
            return (OZCDC.RGBToString(getChartProperty().XuNq()));
        }
        public void SetBackgroundColor(System.String str)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // OZCDC.RGBFromString decodes the checked text into the stored color. The getter
            // encodes with RGBToString and this setter decodes with RGBFromString.
            getChartProperty().setBGColorColor(OZCDC.RGBFromString(str));
            this.reMake();
        }

        /// <summary>
        /// Reports the left line color as the border color. SetBorderColor writes one color to all
        /// four sides, but after a side-specific setter has run, this reflects only the left side.
        /// </summary>
        public System.String GetBorderColor()
        {
            if (this.m_pComp == null)
                return "";
            // Border colors live on the component, not on the chart property. An OZPageChart gets
            // its own cast, and any other component is cast to OZChartComponent, so the component
            // must be one of those two types or the cast fails with InvalidCastException.
            if (this.m_pComp is OZPageChart)
            {
                return (OZCDC.RGBToString(((OZPageChart)this.m_pComp).getLeftLineColor()));
            }
            else
            {
                return (OZCDC.RGBToString(((OZChartComponent)this.m_pComp).getLeftLineColor()));
            }
        }
        /// <summary>
        /// Applies one color string to the left, right, top and bottom lines, decoding it with a
        /// separate RGBFromString call for each side. It ends with UpdatePage(true) instead of
        /// reMake.
        /// </summary>
        public void SetBorderColor(System.String str)
        {
            if (this.m_pComp == null)
                return;
            ((OZCBaseComponent)this.m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // Both branches set the same four sides. Only the cast target differs, so any change
            // must be made in both branches.
            if (this.m_pComp is OZPageChart)
            {
                ((OZPageChart)this.m_pComp).setLeftLineColor(OZCDC.RGBFromString(str));
                ((OZPageChart)this.m_pComp).setRightLineColor(OZCDC.RGBFromString(str));
                ((OZPageChart)this.m_pComp).setTopLineColor(OZCDC.RGBFromString(str));
                ((OZPageChart)this.m_pComp).setBottomLineColor(OZCDC.RGBFromString(str));
            }
            else
            {
                ((OZChartComponent)this.m_pComp).setLeftLineColor(OZCDC.RGBFromString(str));
                ((OZChartComponent)this.m_pComp).setRightLineColor(OZCDC.RGBFromString(str));
                ((OZChartComponent)this.m_pComp).setTopLineColor(OZCDC.RGBFromString(str));
                ((OZChartComponent)this.m_pComp).setBottomLineColor(OZCDC.RGBFromString(str));
            }
            ((OZCBaseComponent)this.m_pComp).UpdatePage(true);
        }
        /// <summary>
        /// Gives the same result as GetBorderColor, because both read the left line color.
        /// </summary>
        public System.String GetLeftBorderColor()
        {
            if (this.m_pComp == null)
                return "";
            if (this.m_pComp is OZPageChart)
            {
                return (OZCDC.RGBToString(((OZPageChart)this.m_pComp).getLeftLineColor()));
            }
            else
            {
                return (OZCDC.RGBToString(((OZChartComponent)this.m_pComp).getLeftLineColor()));
            }
        }
        /// <summary>
        /// Changes only the left side. The other three keep their colors, after which
        /// GetBorderColor, which reads the left side, no longer describes all four.
        /// </summary>
        public void SetLeftBorderColor(System.String str)
        {
            if (this.m_pComp == null)
                return;
            ((OZCBaseComponent)this.m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // Picks the cast by component type, then refreshes with UpdatePage(true) as the
            // four-side setter does.
            if (this.m_pComp is OZPageChart)
            {
                ((OZPageChart)this.m_pComp).setLeftLineColor(OZCDC.RGBFromString(str));
            }
            else
            {
                ((OZChartComponent)this.m_pComp).setLeftLineColor(OZCDC.RGBFromString(str));
            }
            ((OZCBaseComponent)this.m_pComp).UpdatePage(true);
        }
        /// <summary>
        /// Reads the right line color from whichever of the two component types is attached.
        /// </summary>
        public System.String GetRightBorderColor()
        {
            if (this.m_pComp == null)
                return "";
            if (this.m_pComp is OZPageChart)
            {
                return (OZCDC.RGBToString(((OZPageChart)this.m_pComp).getRightLineColor()));
            }
            else
            {
                return (OZCDC.RGBToString(((OZChartComponent)this.m_pComp).getRightLineColor()));
            }
        }
        /// <summary>
        /// Changes only the right side's color, then calls UpdatePage(true).
        /// </summary>
        public void SetRightBorderColor(System.String str)
        {
            if (this.m_pComp == null)
                return;
            ((OZCBaseComponent)this.m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            if (this.m_pComp is OZPageChart)
            {
                ((OZPageChart)this.m_pComp).setRightLineColor(OZCDC.RGBFromString(str));
            }
            else
            {
                ((OZChartComponent)this.m_pComp).setRightLineColor(OZCDC.RGBFromString(str));
            }
            ((OZCBaseComponent)this.m_pComp).UpdatePage(true);
        }
        /// <summary>
        /// Reads the top line color through the same type dispatch as the other border getters.
        /// </summary>
        public System.String GetTopBorderColor()
        {
            if (this.m_pComp == null)
                return "";
            if (this.m_pComp is OZPageChart)
            {
                return (OZCDC.RGBToString(((OZPageChart)this.m_pComp).getTopLineColor()));
            }
            else
            {
                return (OZCDC.RGBToString(((OZChartComponent)this.m_pComp).getTopLineColor()));
            }
        }
        /// <summary>
        /// Changes only the top side's color, then calls UpdatePage(true).
        /// </summary>
        public void SetTopBorderColor(System.String str)
        {
            if (this.m_pComp == null)
                return;
            ((OZCBaseComponent)this.m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            if (this.m_pComp is OZPageChart)
            {
                ((OZPageChart)this.m_pComp).setTopLineColor(OZCDC.RGBFromString(str));
            }
            else
            {
                ((OZChartComponent)this.m_pComp).setTopLineColor(OZCDC.RGBFromString(str));
            }
            ((OZCBaseComponent)this.m_pComp).UpdatePage(true);
        }
        /// <summary>
        /// Reads the bottom line color through the same type dispatch.
        /// </summary>
        public System.String GetBottomBorderColor()
        {
            if (this.m_pComp == null)
                return "";
            if (this.m_pComp is OZPageChart)
            {
                return (OZCDC.RGBToString(((OZPageChart)this.m_pComp).getBottomLineColor()));
            }
            else
            {
                return (OZCDC.RGBToString(((OZChartComponent)this.m_pComp).getBottomLineColor()));
            }
        }
        /// <summary>
        /// Changes only the bottom side's color. The other sides are not touched.
        /// </summary>
        public void SetBottomBorderColor(System.String str)
        {
            if (this.m_pComp == null)
                return;
            ((OZCBaseComponent)this.m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            if (this.m_pComp is OZPageChart)
            {
                ((OZPageChart)this.m_pComp).setBottomLineColor(OZCDC.RGBFromString(str));
            }
            else
            {
                ((OZChartComponent)this.m_pComp).setBottomLineColor(OZCDC.RGBFromString(str));
            }
            ((OZCBaseComponent)this.m_pComp).UpdatePage(true);
        }

        /// <summary>
        /// A separate bar value from GetBarThickness. It reads XoNq as a double with no conversion.
        /// </summary>
        public double GetBarThick()
        {
            if (m_pComp == null)
                return 0.0;
            return (getChartProperty().XoNq());
        }
        /// <summary>
        /// Stores through setBarThick, not setBarThickness, so the two bar settings never overwrite
        /// each other here.
        /// </summary>
        public void SetBarThick(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setBarThick(nValue);
            this.reMake();
        }
        /// <summary>
        /// Point thickness is a double read straight from the chart property.
        /// </summary>
        public double GetPointThick()
        {
            if (m_pComp == null)
                return 0.0;
            return (getChartProperty().XfPq());
        }
        /// <summary>
        /// Passes the double to setPointThick unchanged, then remakes the chart.
        /// </summary>
        public void SetPointThick(double nValue)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setPointThick(nValue);
            this.reMake();
        }
        /// <summary>
        /// Line thickness is returned as stored, with no unit conversion.
        /// </summary>
        public double GetLineThick()
        {
            if (m_pComp == null)
                return 0.0;
            return (getChartProperty().XmJq());
        }
        /// <summary>
        /// Stores through setLineThick. This value is separate from the series line thickness,
        /// which travels as text in SetSeriesLine_Thick.
        /// </summary>
        public void SetLineThick(double nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setLineThick(nValue);
            this.reMake();
        }
        //*********z方向设置**********//
        public int GetZAxisPeriod()
        {
            // A missing component yields 0, which a caller cannot tell apart from a stored period
            // of 0.
            if (m_pComp == null)
                return 0;
            return (getChartProperty().X5Oq());
        }
        /// <summary>
        /// The Z-axis period is an int passed to setPeriodZ with no range check, so 0 or a negative
        /// value is stored as given.
        /// </summary>
        public void SetZAxisPeriod(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setPeriodZ(nValue);
            this.reMake();
        }
        public int GetZAxisSubPeriod()
        {
            if (m_pComp == null)
                return 0;
            // Reads the Z-axis sub-period as an int.
            return (getChartProperty().X2Oq());
        }
        /// <summary>
        /// Stores the sub-period through setPeriodSubZ unchanged.
        /// </summary>
        public void SetZAxisSubPeriod(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            getChartProperty().setPeriodSubZ(nValue);
            this.reMake();
        }

        public System.String GetZAxisMainGridLine_Dash()
        {
            if (m_pComp == null)
                return "";
            // Returns the Z main grid's two values joined by a space, in the layout
            // SetZAxisMainGridLine_Dash splits.
            return (zyuZ._toStringTrim(getChartProperty().XoRq()) + " " + zyuZ._toStringTrim(getChartProperty().XpRq()));
        }
        public void SetZAxisMainGridLine_Dash(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            System.String[] params_Renamed = StringUtil.split(" ", nValue);
            // Needs exactly two space-separated parts. For "3 1", part 0 goes to setZMainGrid1 and
            // part 1 to setZMainGrid2. Any other count changes nothing and skips reMake.
            if (params_Renamed.Length == 2)
            {
                getChartProperty().setZMainGrid1(zyuZ._ttof(params_Renamed[0]));
                getChartProperty().setZMainGrid2(zyuZ._ttof(params_Renamed[1]));
                this.reMake();
            }
        }

        public System.String GetZAxisSubGridLine_Dash()
        {
            if (m_pComp == null)
                return "";
            // Returns the Z sub grid's two values as one space-separated string.
            return (zyuZ._toStringTrim(getChartProperty().XtRq()) + " " + zyuZ._toStringTrim(getChartProperty().XuRq()));
        }
        public void SetZAxisSubGridLine_Dash(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            System.String[] params_Renamed = StringUtil.split(" ", nValue);
            // Uses the same two-part rule: both values are set together, or neither is set.
            if (params_Renamed.Length == 2)
            {
                getChartProperty().setZSubGrid1(zyuZ._ttof(params_Renamed[0]));
                getChartProperty().setZSubGrid2(zyuZ._ttof(params_Renamed[1]));
                this.reMake();
            }
        }
        
        public System.String GetZAxisMainGridLine_Thick()
        {
            if (m_pComp == null)
                return "";
            // Returns the Z main grid thickness as trimmed text.
            return (zyuZ._toStringTrim(getChartProperty().XFPq()));
        }
        public void SetZAxisMainGridLine_Thick(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            // Parses the checked text with _ttof and stores it through setThickGrid_Z_Main.
            getChartProperty().setThickGrid_Z_Main(zyuZ._ttof(nValue));
            this.reMake();
        }
        public System.String GetZAxisSubGridLine_Thick()
        {
            if (m_pComp == null)
                return "";
            // Returns the Z sub grid thickness as trimmed text.
            return (zyuZ._toStringTrim(getChartProperty().XGPq()));
        }
        public void SetZAxisSubGridLine_Thick(System.String nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            nValue = zyuZ.CMD_Check_String(nValue);
            // Parses the text and stores it through setThickGrid_Z_Sub. This value is separate
            // from the main grid thickness.
            getChartProperty().setThickGrid_Z_Sub(zyuZ._ttof(nValue));
            this.reMake();
        }

        //饼图的设置函数
        public int GetPieStartAngle()
        {
            if (m_pComp == null)
                return 0;
            // The pie start angle is an int and is returned as stored.
            return (getChartProperty().XbPq());
        }
        public void SetPieStartAngle(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // No wrapping or clamping happens here. For example, 370 is stored as 370, not 10.
            getChartProperty().setPieStartAngle(nValue);
            this.reMake();
        }
        //仪表的设置函数
        public int GetGaugeStartAngle()
        {
            if (m_pComp == null)
                return 0;
            // The gauge start angle is separate from the pie start angle, even though both are
            // ints.
            return (getChartProperty().XiOq());
        }
        public void SetGaugeStartAngle(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Stores through setGaugeStartAngle as given.
            getChartProperty().setGaugeStartAngle(nValue);
            this.reMake();
        }


        public int GetPieLengthAngle()
        {
            if (m_pComp == null)
                return 0;
            // Reads X7Oq, while the setter writes with setPieArcAngle.
            return (getChartProperty().X7Oq());
        }
        public void SetPieLengthAngle(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // The int goes to setPieArcAngle unchanged.
            getChartProperty().setPieArcAngle(nValue);
            this.reMake();
        }
        public int GetGaugeLengthAngle()
        {
            if (m_pComp == null)
                return 0;
            // The gauge arc length is a separate int from the pie arc length.
            return (getChartProperty().XaOq());
        }
        public void SetGaugeLengthAngle(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Stores through setGaugeArcAngle unchanged.
            getChartProperty().setGaugeArcAngle(nValue);
            this.reMake();
        }


        public int GetPieAxisThickPercent()
        {
            if (m_pComp == null)
                return 0;
            // Reads the percentage that SetPieAxisThickPercent passes to setPieThick.
            return (getChartProperty().XcPq());
        }
        public void SetPieAxisThickPercent(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // No bounds are applied to this percentage. For example, 150 is passed through as 150.
            getChartProperty().setPieThick(nValue);
            this.reMake();
        }
        public int GetGaugeAxisThickPercent()
        {
            if (m_pComp == null)
                return 0;
            // The gauge thickness percentage is kept apart from the pie's.
            return (getChartProperty().XjOq());
        }
        public void SetGaugeAxisThickPercent(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Stores through setGaugeThick without range checking.
            getChartProperty().setGaugeThick(nValue);
            this.reMake();
        }

        public int GetGaugeBarThick()
        {
            if (m_pComp == null)
                return 0;
            // The gauge bar thickness is an int, read from XhOq.
            return getChartProperty().XhOq();
        }
        public void SetGaugeBarThick(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // The value is written with setGaugePinThick.
            getChartProperty().setGaugePinThick(nValue);
            this.reMake();
        }


        public int GetGradientColorDepth()
        {
            if (m_pComp == null)
                return 0;
            // Gradient color depth is an int, returned as stored.
            return (getChartProperty().XkOq());
        }
        public void SetGradientColorDepth(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Passes the depth to setGradientColorDepth unchanged.
            getChartProperty().setGradientColorDepth(nValue);
            this.reMake();
        }
        public int GetOutLineColorDepth()
        {
            if (m_pComp == null)
                return 0;
            // Outline color depth is an int held separately from the gradient depth.
            return (getChartProperty().XYOq());
        }
        public void SetOutLineColorDepth(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Stores through setOutLineColorDepth without range checking.
            getChartProperty().setOutLineColorDepth(nValue);
            this.reMake();
        }
        public int GetPieXYRatioPercent()
        {
            if (m_pComp == null)
                return 0;
            // Returns the pie's X/Y ratio percentage as stored.
            return getChartProperty().XePq();
        }
        public void SetPieXYRatioPercent(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // The ratio percentage goes to setPieXYRatioPercent unchanged.
            getChartProperty().setPieXYRatioPercent(nValue);
            this.reMake();
        }
        public int GetPieSplitPercent()
        {
            if (m_pComp == null)
                return 0;
            // Returns the pie split percentage.
            return (getChartProperty().XaPq());
        }
        public void SetPieSplitPercent(int nValue)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            // Stores through setPieSplitPercent. The range is not checked here.
            getChartProperty().setPieSplitPercent(nValue);
            this.reMake();
        }


        public System.String GetXAxisColor()
        {
            if (m_pComp == null)
                return "";
            // The X-axis color is encoded to text with OZCDC.RGBToString.
            return (OZCDC.RGBToString(getChartProperty().X6Pq()));
        }
        public void SetXAxisColor(System.String str)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // Decodes the checked text with RGBFromString before setXAxisColor, then remakes the
            // chart.
            getChartProperty().setXAxisColor(OZCDC.RGBFromString(str));
            this.reMake();

        }
        
        public System.String GetSeriesLineColor()
        {
            if (m_pComp == null)
                return "";
            // Returns the series line color as text.
            return (OZCDC.RGBToString(getChartProperty().XsPq()));
        }
        public void SetSeriesLineColor(System.String str)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // The series line color is decoded from text and stored through setSeriesLineColor.
            getChartProperty().setSeriesLineColor(OZCDC.RGBFromString(str));
            this.reMake();
        }
        public System.String GetXAxisMainTickColor()
        {
            if (m_pComp == null)
                return "";
            // Returns the X-axis main tick color as text.
            return (OZCDC.RGBToString(getChartProperty().XoQq()));
        }
        public void SetXAxisMainTickColor(System.String str)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // Decodes the text and stores it with setXMainTickColor.
            getChartProperty().setXMainTickColor(OZCDC.RGBFromString(str));
            this.reMake();
        }
        public System.String GetXAxisSubTickColor()
        {
            if (m_pComp == null)
                return "";
            // Returns the X-axis sub tick color as text.
            return (OZCDC.RGBToString(getChartProperty().XwQq()));
        }
        public void SetXAxisSubTickColor(System.String str)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // Stores through setXSubTickColor, separately from the main tick color.
            getChartProperty().setXSubTickColor(OZCDC.RGBFromString(str));
            this.reMake();
        }

        public System.String GetYAxisColor()
        {
            if (m_pComp == null)
                return "";
            // Returns the Y-axis color as text, just as GetXAxisColor does for X.
            return (OZCDC.RGBToString(getChartProperty().XBQq()));
        }
        public void SetYAxisColor(System.String str)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // Decodes the text and stores it with setYAxisColor.
            getChartProperty().setYAxisColor(OZCDC.RGBFromString(str));
            this.reMake();
        }

        public System.String GetYAxisMainTickColor()
        {
            if (m_pComp == null)
                return "";
            // Returns the Y-axis main tick color as text.
            return (OZCDC.RGBToString(getChartProperty().XZQq()));
        }
        public void SetYAxisMainTickColor(System.String str)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // Decodes the text and stores it with setYMainTickColor.
            getChartProperty().setYMainTickColor(OZCDC.RGBFromString(str));
            this.reMake();
        }
        public System.String GetYAxisSubTickColor()
        {
            if (m_pComp == null)
                return "";
            // Returns the Y-axis sub tick color as text.
            return (OZCDC.RGBToString(getChartProperty().XhRq()));
        }
        public void SetYAxisSubTickColor(System.String str)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // Stores through setYSubTickColor.
            getChartProperty().setYSubTickColor(OZCDC.RGBFromString(str));
            this.reMake();
        }

        public System.String GetYAxisLeftOriginLineColor()
        {
            if (m_pComp == null)
                return "";
            // Returns the left Y-axis origin line color, which SetYAxisLeftOriginLineColor writes
            // with setYOriginLTickColor.
            return (OZCDC.RGBToString(getChartProperty().X5Qq()));
        }
        public void SetYAxisLeftOriginLineColor(System.String str)
        {
            if (m_pComp == null)
                return ;
            ((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
            str = zyuZ.CMD_Check_String(str);
            // Decodes the text and stores it through setYOriginLTickColor, then remakes the chart.
            getChartProperty().setYOriginLTickColor(OZCDC.RGBFromString(str));
            this.reMake();
        }
        public System.String GetYAxisLeftBaseLineColor()
        {
            if (m_pComp == null)
                return "";
            // Encodes the left Y-axis base line color to text with RGBToString. With no component
            // it returns an empty string.
            return (OZCDC.RGBToString(getChartProperty().XJQq()));
        }
    }
}
