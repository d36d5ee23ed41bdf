using System;
using common.io;
using oz.client.util;

/// <summary>
/// Date-time input field (type 59). The caption holds the date written in the field's pattern,
/// and CSS state 1 is kept set exactly while the caption is empty. Any text set as the caption is
/// read as a date and written back in the pattern; the latest and earliest dates the user may pick
/// are kept as "MM/dd/yyyy" text.
/// </summary>
internal class DateTimePickerComponent : zUmZ
{
    public DateTimePickerComponent(OZContainer p)
        : base(p)
    {
        setType(59);
        // Default range limits, in "MM/dd/yyyy" form.
        setMaxDate("12/31/9998");
        setMinDate("01/01/1753");
        setHorzAlign(1);
        setVertAlign(1);
        addCSSState(1);
    }

    public DateTimePickerComponent(DateTimePickerComponent comp, OZContainer p)
        : base(comp, p)
    {
        if (zyuZ.IsEmpty(getCaption()))
        {
            addCSSState(1);
        }
        else
        {
            removeCSSState(1);
        }
    }

    public DateTimePickerComponent(OZContainer p, CJDataInputStream ins, int version)
        : this(p, ins, version, null)
    {
    }

    public DateTimePickerComponent(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
        : base(p, ins, version, props)
    {
        // With a property list, the limits come from props. Only the plain stream format carries
        // max and min after the base fields, the same order writeMe writes them.
        if (props == null)
        {
            setMaxDate(ins.readUTF());
            setMinDate(ins.readUTF());
        }
        if (zyuZ.IsEmpty(getCaption()))
        {
            addCSSState(1);
        }
        else
        {
            removeCSSState(1);
        }
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        XMbbq();
        return new DateTimePickerComponent(this, p);
    }

    public override string getParamValue()
    {
        return getCaption();
    }

    public override void writeMe(CJDataOutputStream os, int version)
    {
        base.writeMe(os, version);
        // Must stay in step with the read order in the stream constructor: max, then min.
        os.writeUTF(getMaxDate());
        os.writeUTF(getMinDate());
    }

    public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
    {
        if (bHideContents)
        {
            if (XVbbq() == null)
            {
                paintBackground(pDC, x, y);
                paintFrame(pDC, x, y);
            }
        }
        else
        {
            paintMySelf_(pDC, bIgnoreDisableColorInputcomponent ? true : bEnable, x, y, IsHideFunctionButtonPreview(bEnable));
        }
    }

    public override void paintMySelf(OZCDC pDC, double x, double y)
    {
        if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
        {
            if (XVbbq() != null)
            {
                paintBackground(pDC, x, y);
            }
            paintMySelf_(pDC, true, x, y, X4ebq());
        }
    }

    public override void paintContents(OZCDC pDC, double x, double y)
    {
        if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
        {
            paintMySelf_(pDC, true, x, y, X4ebq());
        }
    }

    public override zbjZ getMargin()
    {
        // Bit 16 of the preview option drops the space kept for the drop-down button.
        return _getMargin((xmjbQ.xPWbQ & 16) != 0);
    }

    private zbjZ _getMargin(bool bIgnoreFunctionButton)
    {
        double left = Xcebq();
        double top = Xeebq();
        double right = Xdebq();
        double bottom = Xbebq();
        if (XVbbq() != null || xmjbQ.Xulbq())
        {
            left += XYebq();
            top += X1ebq();
            // 12 units on the right are kept for the drop-down button.
            right += XZebq() + (bIgnoreFunctionButton ? 0 : 12);
            bottom += XXebq();
        }
        else
        {
            left += 1;
            top += 1;
            // 13 in the frameless case, where 1 is for the frame line.
            right += bIgnoreFunctionButton ? 1 : 13;
            bottom += 1;
        }
        return new zbjZ(left, top, right, bottom);
    }

    public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y, bool bIgnoreFunctionButton)
    {
        double func_button_gap = 0.75;
        if (XVbbq() == null)
        {
            paintBackground(pDC, x, y);
        }
        zbjZ margin = _getMargin(bIgnoreFunctionButton);
        if (Xtcbq() == 1)
        {
            paintLabel(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
        }
        if (!bIgnoreFunctionButton)
        {
            zbjZ rc = new zbjZ(x, y, x + xQrQ, y + xRrQ);
            calcFunctionButtonRect(rc, pDC.stoz(10000d) / 10000f);
            // The button is drawn 12 + 4 × 0.75 = 15 units in from the right edge.
            InputControlDraw.DrawListBox(this, pDC, rc.xDibQ - 12 - func_button_gap * 4, rc.xEibQ, rc.XaEq(), rc.XWDq(), bEnable);
        }
        if (XVbbq() == null && !isNoFrame())
        {
            if (xmjbQ.Xulbq())
            {
                paintFrame(pDC, x, y);
            }
            else
            {
                InputControlDraw.DrawFrame(pDC, x, y, getWidth(), getHeight());
            }
        }
    }

    /// <summary>
    /// Any non-empty text is read as a date and rewritten in the current pattern, so text that
    /// cannot be read becomes today's date rather than staying as typed.
    /// </summary>
    public override void setCaption_internal(string s)
    {
        string caption = s;
        if (!zyuZ.IsEmpty(caption))
        {
            caption = DateToPatternCaption(ChangePatternDate(caption));
        }
        base.setCaption_internal(caption);
        if (zyuZ.IsEmpty(getCaption()))
        {
            addCSSState(1);
        }
        else
        {
            removeCSSState(1);
        }
    }

    /// <summary>
    /// An empty caption or "TODAY" (in any case) is the report's today. Otherwise the caption is
    /// read in the pattern (without its "date_", "d_" or "D_" prefix; the "STRING" pattern skips
    /// this), then as any date, and today's date is the last resort, so a date is always returned.
    /// </summary>
    public zfBZ ChangePatternDate(string strCaption)
    {
        zfBZ date = null;
        string pattern = getPattern();
        if (zyuZ.IsEmpty(strCaption) || zyuZ.CompareNoCase(strCaption, "TODAY") == 0)
        {
            return new zfBZ(xmjbQ.Xjlbq());
        }
        if (zyuZ.CompareNoCase(pattern, "STRING") != 0)
        {
            pattern = StripDatePrefix(pattern);
            DateFormatter calendar = new DateFormatter();
            calendar.setTimeZone(getTimeZone());
            try
            {
                // Parsing starts from today, so fields missing from the pattern keep today's
                // values.
                zfBZ temp_date = new zfBZ(xmjbQ.Xjlbq());
                calendar.parse(ref temp_date, strCaption, pattern);
                date = temp_date;
            }
            catch (Exception)
            {
            }
        }
        if (date == null)
        {
            date = OZFormat.convertDate(strCaption, getTimeZone());
        }
        if (date == null)
        {
            date = new zfBZ(xmjbQ.Xjlbq());
        }
        return date;
    }

    /// <summary>
    /// The "STRING" pattern is shown as "yyyy-MM-dd"; every pattern is given the "date_" prefix
    /// the formatter expects.
    /// </summary>
    public string DateToPatternCaption(zfBZ date)
    {
        string pattern = getPattern();
        pattern = zyuZ.CompareNoCase(pattern, "STRING") == 0 ? "yyyy-MM-dd" : StripDatePrefix(pattern);
        return OZFormat.getFormatText("date_" + pattern, date.getTime(), getTimeZone());
    }

    private static string StripDatePrefix(string pattern)
    {
        if (pattern.IndexOf("date_") == 0)
        {
            return pattern.Substring(5);
        }
        if (pattern.IndexOf("d_") == 0 || pattern.IndexOf("D_") == 0)
        {
            return pattern.Substring(2);
        }
        return pattern;
    }

    public void setMaxDate(string s)
    {
        xmKbQ = xmKbQ.PutString(xqIbQ, s);
    }

    public string getMaxDate()
    {
        return xmKbQ.GetString(xqIbQ);
    }

    public void setMinDate(string s)
    {
        xmKbQ = xmKbQ.PutString(xrIbQ, s);
    }

    public string getMinDate()
    {
        return xmKbQ.GetString(xrIbQ);
    }

    /// <summary>
    /// From version 2003 on, the value is saved as the date's time number rather than as display
    /// text; an empty caption is saved as empty.
    /// </summary>
    public override string getSaveMeValue(int version)
    {
        string strCaption = getCaption();
        if (version >= 2003 && !zyuZ.IsEmpty(strCaption))
        {
            return zyuZ._toString(ChangePatternDate(strCaption).getTime());
        }
        return strCaption;
    }

    public override void saveMe(OZInputValueList s, int version)
    {
        s.putN_One(this, version, getSaveMeValue(version));
    }

    public override void loadMe(OZInputValueList s, int version)
    {
        string param = "";
        if (s.getN_One(this, version, ref param))
        {
            if (version >= 2003)
            {
                // The base setter is used so the restored text is not read again; the CSS empty
                // state is then updated here.
                base.setCaption_internal(zyuZ.IsEmpty(param) ? param : DateToPatternCaption(new zfBZ(zyuZ._ttoi64(param))));
                if (zyuZ.IsEmpty(getCaption()))
                {
                    addCSSState(1);
                }
                else
                {
                    removeCSSState(1);
                }
            }
            else
            {
                // Older versions stored caption text, which is read again as a date.
                setCaption_internal(param);
            }
        }
    }

    /// <summary>
    /// Change handling runs only when the caption, as rewritten in the pattern, really differs.
    /// </summary>
    public void OnChange(string str, bool bMain)
    {
        int oldState = getCSSState();
        string strOld = getCaption();
        setCaption(str);
        if (!JavaStringMethods.equals(strOld, getCaption()))
        {
            if (xFcbQ != null)
            {
                xFcbQ.setNeedWritePage(true);
            }
            OnValueChanged(bMain);
            UpdateICByCSSState(oldState);
        }
    }

    public override bool setParamValue(string v)
    {
        string oldv = getCaption();
        setCaption(v);
        return !JavaStringMethods.equals(oldv, getCaption());
    }

    public override bool isNoFrame()
    {
        return xmKbQ.GetBool(xtFbQ);
    }

    /// <summary>
    /// Border widths, top, left, right, bottom: none unless a CSS class or the CSS frame draws a
    /// frame.
    /// </summary>
    public override IntRect getBorders(double scale)
    {
        if (XVbbq() != null || (xmjbQ.Xulbq() && !isNoFrame()))
        {
            return _getBorders(scale, getFrameDrawingMode());
        }
        return new IntRect(0, 0, 0, 0);
    }

    // With the CSS frame on, the borders and their colours come from the field's own properties.
    public override OZBorderThick getBorderTop()
    {
        return xmjbQ.Xulbq() ? (OZBorderThick)xmKbQ.GetObject(xpFbQ) : base.getBorderTop();
    }

    public override OZBorderThick getBorderLeft()
    {
        return xmjbQ.Xulbq() ? (OZBorderThick)xmKbQ.GetObject(xoFbQ) : base.getBorderLeft();
    }

    public override OZBorderThick getBorderBottom()
    {
        return xmjbQ.Xulbq() ? (OZBorderThick)xmKbQ.GetObject(xrFbQ) : base.getBorderBottom();
    }

    public override OZBorderThick getBorderRight()
    {
        return xmjbQ.Xulbq() ? (OZBorderThick)xmKbQ.GetObject(xqFbQ) : base.getBorderRight();
    }

    public override int getLeftLineColor()
    {
        return xmjbQ.Xulbq() ? xmKbQ.GetColor(xOFbQ) : base.getLeftLineColor();
    }

    public override int getTopLineColor()
    {
        return xmjbQ.Xulbq() ? xmKbQ.GetColor(xQFbQ) : base.getTopLineColor();
    }

    public override int getRightLineColor()
    {
        return xmjbQ.Xulbq() ? xmKbQ.GetColor(xPFbQ) : base.getRightLineColor();
    }

    public override int getBottomLineColor()
    {
        return xmjbQ.Xulbq() ? xmKbQ.GetColor(xRFbQ) : base.getBottomLineColor();
    }

    /// <summary>
    /// A CSS class always gives drawing mode 2; the CSS frame reads the mode from the properties.
    /// </summary>
    public override int getFrameDrawingMode()
    {
        if (XVbbq() != null)
        {
            return 2;
        }
        if (xmjbQ.Xulbq())
        {
            return xmKbQ.GetInt(xiGbQ);
        }
        return base.getFrameDrawingMode();
    }

    /// <summary>
    /// Bit 1 of the run mode forces top alignment (0) unless bit 0x40 is also set.
    /// </summary>
    public override int getVertAlign()
    {
        if ((xmjbQ.xyWbQ & 1) != 0 && (xmjbQ.xyWbQ & 0x40) == 0)
        {
            return 0;
        }
        return base.getVertAlign();
    }
}
