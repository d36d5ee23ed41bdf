/*
 * A date input component that keeps its caption as text formatted by the component's pattern, and
 * converts between caption text, ZDate values and stored forms. Text becomes a date through
 * ChangePatternDate, which tries the pattern, then OZFormat.convertDate, then the file's system
 * time. A date becomes text through DateToPatternCaption, which always formats with a
 * "date_"-prefixed pattern. Max and min dates are strings in m_props; writeMe writes them after
 * the base fields, and the stream constructor reads them back in the same order. The copy and
 * stream constructors, setCaption_internal and loadMe add CSS state 1 for an empty caption and
 * remove it otherwise.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

using oz.client.util;

using System.Windows;
using System.Windows.Controls;

using common.io;


internal class ZComp_DateTimePicker : ZComp_DatePicker
{
    public ZComp_DateTimePicker(OZCObj p)
        : base(p)
    {
        this.setType(59);
        // Both limits are stored as MM/dd/yyyy strings, the layout ConvertMaxMinDate in
        // OZCDateTimePickerCmd parses.
        this.setMaxDate("12/31/9998");
        this.setMinDate("01/01/1753");
        this.setHorzAlign(1);
        this.setVertAlign(1);
        this.addCSSState(1);
    }

    public ZComp_DateTimePicker(ZComp_DateTimePicker comp, OZCObj p)
        : base(comp, p)
    {
        // The caption copied by the base constructor decides the CSS state of the copy.
        if (ZString.IsEmpty(this.getCaption()))
        {
            this.addCSSState(1);
        }
        else
        {
            this.removeCSSState(1);
        }
    }


    public ZComp_DateTimePicker(OZCObj p, CJDataInputStream ins, int version)
        : this(p, ins, version, null)
    {
    }

    public ZComp_DateTimePicker(OZCObj p, CJDataInputStream ins, int version, ZArrayList<ZPropBase> props)
        : base(p, ins, version, props)
    {
        // The max and min strings are read from the stream only when no property list is supplied.
        // They must be read max first, then min, to match writeMe.
        if (props == null)
        {
            this.setMaxDate(ins.readString());
            this.setMinDate(ins.readString());


        }
        if (ZString.IsEmpty(this.getCaption()))
        {
            this.addCSSState(1);
        }
        else
        {
            this.removeCSSState(1);
        }
    }

    public override OZComBase Clone(OZCObj p)
    {
        this._bringtofront();
        // The copy goes through the copy constructor, so its CSS state is recomputed from the
        // copied caption.
        ZComp_DateTimePicker newcomp = new ZComp_DateTimePicker(this, p);
        return newcomp;
    }

    public override String getParamValue()
    {
        return this.getCaption();
    }


    public override void writeMe(CJDataOutputStream os, int version)
    {
        base.writeMe(os, version);
        // These two strings come after the base fields, in the order the stream constructor reads
        // them.
        os.writeString(this.getMaxDate());
        os.writeString(this.getMinDate());
    }

    public override void paintInput(ZPaintDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
    {
        // With contents hidden, only the background and frame are drawn, and only when there is no
        // CSS class; with a CSS class nothing is painted.
        if (bHideContents == true)
        {
            if (this.getCSSClass() == null)
            {
                this.paintBackground(pDC, x, y);
                this.paintFrame(pDC, x, y);
            }
        }
        else
        {
            // A true bIgnoreDisableColorInputcomponent forces the enabled look whatever bEnable
            // is.
            this.paintMySelf_(pDC, ((bIgnoreDisableColorInputcomponent == true) ? true : bEnable), x, y, IsHideFunctionButtonPreview(bEnable));
        }
    }


    public override void paintMySelf(ZPaintDC pDC, double x, double y)
    {
        // Only device-context types 2, 3 and 4 are painted. With a CSS class the background is
        // painted here, because paintMySelf_ paints it only when there is no class.
        if (pDC.iDCType == 2 || pDC.iDCType == 3 || pDC.iDCType == 4)
        {
            if (this.getCSSClass() != null)
            {
                this.paintBackground(pDC, x, y);
            }
            this.paintMySelf_(pDC, true, x, y, this.isHideFunctionButton());
        }

    }

    public override void paintContents(ZPaintDC pDC, double x, double y)
    {
        if (pDC.iDCType == 2 || pDC.iDCType == 3 || pDC.iDCType == 4)
        {
            this.paintMySelf_(pDC, true, x, y, isHideFunctionButton());
        }
    }

    public override ZMargin getMargin()
    {
        // When bit 0x10 of the file's preview option is set, the margin leaves no room for the
        // function button.
        bool bIgnoreFunctionButton = ((this.m_pFile.m_nPreviewOption & 0x10) != 0);
        return _getMargin(bIgnoreFunctionButton);
    }

    private ZMargin _getMargin(bool bIgnoreFunctionButton)
    {
        double _left = this.getLeftMargin();
        double _top = this.getTopMargin();
        double _right = this.getRightMargin();
        double _bottom = this.getBottomMargin();

        // With a CSS class or CSS frame, the border widths are added, plus 12 on the right for the
        // button. Otherwise a fixed 1 is added on each side, or 13 on the right with the button.
        // Example: a right margin of 2 without CSS gives 15 with the button and 3 without it.
        if (this.getCSSClass() != null || this.m_pFile.isUseCSSFrame())
        {
            _left += this.getLeftBorderWidth();
            _top += this.getTopBorderWidth();

            
            if (bIgnoreFunctionButton == false)
            {
                _right += this.getRightBorderWidth() + 12;
            }
            else
            {
                _right += this.getRightBorderWidth();
            }


            _bottom += this.getBottomBorderWidth();
        }
        else
        {
            _left += 1;
            _top += 1;
            
            
            if (bIgnoreFunctionButton == false)
            {
                _right += 13;		
            }
            else
            {
                _right += 1;
            }	
            
            
            _bottom += 1;
        }

        return new ZMargin(_left, _top, _right, _bottom);

    }

    public void paintMySelf_(ZPaintDC pDC, bool bEnable, double x, double y,bool bIgnoreFunctionButton)
    {
        // The button is drawn 12 + 0.75 × 4 = 15 units left of the right edge of the computed
        // rectangle.
        double func_button_gap = 0.75;

        if (this.getCSSClass() == null)
        {
            this.paintBackground(pDC, x, y);
        }


        ZMargin margin = _getMargin(bIgnoreFunctionButton);

        if (this.getLabelMode() == 1)
        {
            this.paintLabel(pDC, x, y, margin.left, margin.top, margin.right, margin.bottom, bEnable);
        }

        if (bIgnoreFunctionButton == false)
        {
            ZMargin functionButtonRect = new ZMargin(x, y, x + this.m_width, y + this.m_height);
            // The scale passed is stoz applied to 10000 units, then divided by 10000: the device
            // size of one unit.
            calcFunctionButtonRect(functionButtonRect, pDC.stoz(10000.0d) / 10000.0f);
            InputControlDraw.DrawListBox(this, pDC, functionButtonRect.right - 12 - (func_button_gap * 4), functionButtonRect.top, functionButtonRect.getWidth(), functionButtonRect.getHeight(), bEnable);
        }

        // A frame is drawn only when there is no CSS class and no-frame is off. The file's
        // CSS-frame setting chooses between paintFrame and the default input frame.
        if (this.getCSSClass() == null && !this.isNoFrame())
        {
            if (this.m_pFile.isUseCSSFrame())
            {
                this.paintFrame(pDC, x, y);
            }
            else
            {
                InputControlDraw.DrawFrame(pDC, x, y, this.getWidth(), this.getHeight());
            }
        }
    }


    public override void setCaption_internal(String s)
    {
        String caption = s;
        // Non-empty text is parsed and reformatted with the pattern, so text that cannot be read
        // becomes the current system time in the pattern's layout. Empty text is stored as it is.
        if (!ZString.IsEmpty(caption))
        {
            caption = this.ChangePatternCaption(caption);
        }

        base.setCaption_internal(caption);

        if (ZString.IsEmpty(this.getCaption()))
        {
            this.addCSSState(1);
        }
        else
        {
            this.removeCSSState(1);
        }
    }

    public ZDate ChangePatternDate(String strCaption)
    {
        ZDate date = null;
        String pattern = this.getPattern();

        // Empty text, or "TODAY" in any case, gives the file's system time.
        if (ZString.IsEmpty(strCaption) || ZString.CompareNoCase(strCaption, "TODAY") == 0)
        {
            date = new ZDate(this.m_pFile.getSystemTime());
        }
        else
        {
            // The "STRING" pattern skips pattern parsing. The prefixes date_, d_ and D_ are
            // stripped to leave a bare layout; for example, "date_yyyy/MM/dd" becomes
            // "yyyy/MM/dd".
            if (ZString.CompareNoCase(pattern, "STRING") != 0)
            {
                if (pattern.IndexOf("date_") == 0)
                {
                    pattern = pattern.Substring(5);
                }
                else if (pattern.IndexOf("d_") == 0)
                {
                    pattern = pattern.Substring(2);
                }
                else if (pattern.IndexOf("D_") == 0)
                {
                    pattern = pattern.Substring(2);
                }
                ZCalendar calendar = new ZCalendar();
                calendar.setTimeZone(this.m_pFile.m_sTimeZone);
                try
                {
                    ZDate temp_date = new ZDate(this.m_pFile.getSystemTime());
                    // Parse exceptions are caught and ignored so the fallbacks below still run.
                    calendar.parse(ref temp_date, strCaption, pattern, 0, true);
                    if (temp_date != null)
                    {
                        date = temp_date;
                    }
                }
                catch (Exception)
                {

                }
            }
            // If the pattern parse gave nothing, a generic conversion is tried, and last of all
            // the system time, so the result is never null.
            if (date == null)
            {
                date = OZFormat.convertDate(strCaption, this.m_pFile.m_sTimeZone);
            }
            if (date == null)
            {
                date = new ZDate(this.m_pFile.getSystemTime());
            }
        }
        return date;
    }

    private String ChangePatternCaption(String strCaption)
    {
        return this.DateToPatternCaption(ChangePatternDate(strCaption));
    }

    public String DateToPatternCaption(ZDate date)
    {
        String pattern = this.getPattern();
        // "STRING" is formatted as yyyy-MM-dd. Other patterns lose their prefix and then all get
        // "date_". For example, "d_MM.dd" becomes "date_MM.dd", so getFormatText always sees
        // exactly one prefix.
        if (ZString.CompareNoCase(pattern, "STRING") == 0)
        {
            pattern = "yyyy-MM-dd";
        }
        else if (pattern.IndexOf("date_") == 0)
        {
            pattern = pattern.Substring(5);
        }
        else if (pattern.IndexOf("d_") == 0)
        {
            pattern = pattern.Substring(2);
        }
        else if (pattern.IndexOf("D_") == 0)
        {
            pattern = pattern.Substring(2);
        }

        pattern = "date_" + pattern;
        return OZFormat.getFormatText(pattern, date.getTime(), this.m_pFile.m_sTimeZone);
    }


    public void setMaxDate(String s)
    {
        // PutString returns the property set to keep, so its result is assigned back to m_props.
        this.m_props = this.m_props.PutString(Const_Fields.OZPROP_MAXDATE, s);
    }

    public String getMaxDate()
    {
        return this.m_props.GetString(Const_Fields.OZPROP_MAXDATE);
    }

    public void setMinDate(String s)
    {
        this.m_props = this.m_props.PutString(Const_Fields.OZPROP_MINDATE, s);
    }

    public String getMinDate()
    {
        return this.m_props.GetString(Const_Fields.OZPROP_MINDATE);
    }

    public override String getSaveMeValue(int version)
    {
        String strCaption = getCaption();

        // From save version 2003 on, a non-empty caption is saved as the text of the parsed date's
        // getTime value, and an empty caption stays empty. Older versions save the caption text.
        if (version >= 2003)
        {
            if (ZString.IsEmpty(strCaption))
            {
                return strCaption;
            }

            ZDate date = this.ChangePatternDate(strCaption);
            return ZString._toString<long>(date.getTime());
        }

        return  getCaption();
    }

    public override void saveMe(OZInputValueList s, int version)
    {
        s.putN_One(this, version, this.getSaveMeValue(version));
    }

    public override void loadMe(OZInputValueList s, int version)
    {
        String param = "";
        // This reverses getSaveMeValue. For 2003 and later, the number is turned back into a date
        // and formatted. base.setCaption_internal is called so the text is not parsed again, which
        // is why the CSS state is updated here. Older versions go through this class's
        // setCaption_internal, which parses the text.
        if (s.getN_One(this, version, ref param))
        {
            if (version >= 2003)
            {
                if (ZString.IsEmpty(param))
                {
                    base.setCaption_internal(param);
                }
                else
                {
                    base.setCaption_internal(this.DateToPatternCaption(new ZDate(ZString._ttoi64(param))));
                }

                if (String.IsNullOrEmpty(getCaption()))
                {
                    this.addCSSState(1);
                }
                else
                {
                    this.removeCSSState(1);
                }
            }
            else
            {
                setCaption_internal(param);
            }
        }
    }

    public void OnChange(String str, bool bMain)
    {
        // The old CSS state and caption are captured before setCaption normalizes the text. When
        // the resulting caption is unchanged, the page is not marked for writing and no event or
        // CSS update happens.
        int oldState = getCSSState();

        String strOld = getCaption();

        setCaption(str);
        if (!ZYUtil.equals(strOld, getCaption()))
        {
            if(this.m_pPage != null) this.m_pPage.setNeedWritePage(true);
            this.OnValueChanged(bMain);

            this.UpdateICByCSSState(oldState);
        }
    }


    public override bool setParamValue(String v)
    {
        String oldv = this.getCaption();
        setCaption(v);

        // Returns true only when the caption changed after normalization.
        return (!ZYUtil.equals(oldv, this.getCaption()));
    }


    public override bool isNoFrame()
    {
        return m_props.GetBool(Const_Fields.OZPROP_NO_FRAME);
    }


    public override int getVertAlign()
    {
        // When run-mode bit 1 is set, vertical alignment is 0 unless bit 0x40 is also set.
        if ((this.m_pFile.m_nRunMode & 1) != 0)
        {
            if ((this.m_pFile.m_nRunMode & 0x40) != 0)
            {
                return base.getVertAlign();
            }
            return 0;
        }
        return base.getVertAlign();
    }



    /// <summary>
    /// 테두리 두께. TOP, LEFT, RIGHT, BOTTOM 순.
    /// </summary>
    /// <param name="scale"></param>
    /// <returns></returns>
    public override ZRect getBorders(double scale)
    {
        // Borders are non-zero only with a CSS class, or with a CSS frame when no-frame is off.
        if (this.getCSSClass() != null)
        {
            return _getBorders(scale, getFrameDrawingMode());
        }
        if (m_pFile.isUseCSSFrame() && !this.isNoFrame())
        {
            return _getBorders(scale, getFrameDrawingMode());
        }

        return new ZRect(0, 0, 0, 0);
    }

    public override ZComponentBorder getBorderTop()
    {
        // With a CSS frame, the border is read from this component's own properties instead of
        // from the base class.
        if (m_pFile.isUseCSSFrame())
        {
            return ((ZComponentBorder)m_props.GetObject(Const_Fields.OZPROP_TOP_LINE));
        }
        return base.getBorderTop();
    }

    public override ZComponentBorder getBorderLeft()
    {
        if (m_pFile.isUseCSSFrame())
        {
            return ((ZComponentBorder)m_props.GetObject(Const_Fields.OZPROP_LEFT_LINE));
        }
        return base.getBorderLeft();
    }

    public override ZComponentBorder getBorderBottom()
    {
        if (m_pFile.isUseCSSFrame())
        {
            return ((ZComponentBorder)m_props.GetObject(Const_Fields.OZPROP_BOTTOM_LINE));
        }
        return base.getBorderBottom();
    }

    public override ZComponentBorder getBorderRight()
    {
        if (m_pFile.isUseCSSFrame())
        {
            return ((ZComponentBorder)m_props.GetObject(Const_Fields.OZPROP_RIGHT_LINE));
        }
        return base.getBorderRight();
    }


    public override int getLeftLineColor()
    {
        if (m_pFile.isUseCSSFrame())
        {
            return m_props.GetColor(Const_Fields.OZPROP_LEFTLINECOLOR);
        }
        return base.getLeftLineColor();
    }

    public override int getTopLineColor()
    {
        if (m_pFile.isUseCSSFrame())
        {
            return m_props.GetColor(Const_Fields.OZPROP_TOPLINECOLOR);
        }
        return base.getTopLineColor();
    }

    public override int getRightLineColor()
    {
        if (m_pFile.isUseCSSFrame())
        {
            return m_props.GetColor(Const_Fields.OZPROP_RIGHTLINECOLOR);
        }
        return base.getRightLineColor();
    }

    public override int getBottomLineColor()
    {
        if (m_pFile.isUseCSSFrame())
        {
            return m_props.GetColor(Const_Fields.OZPROP_BOTTOMLINECOLOR);
        }
        return base.getBottomLineColor();
    }

    public override int getFrameDrawingMode()
    {
        // A CSS class fixes the mode at 2. A CSS frame uses the stored line-drawing-mode property.
        if (this.getCSSClass() != null)
        {
            return 2;
        }
        if (m_pFile.isUseCSSFrame())
        {
            return m_props.GetInt(Const_Fields.OZPROP_LINE_DRAWING_MODE);
        }
        return base.getFrameDrawingMode();

    }
}
