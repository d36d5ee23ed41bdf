// The list box commands name the drop-down list input OZCListBox.
global using OZCListBox = OZComboBox;
using System;
using common.io;
using oz.client.util;
using oz.cframework.cp.client.api;

/// <summary>
/// Drop-down list input (type 55). The items are CSV lines of "caption" or "caption,value"; lines
/// with an empty caption do not count toward the index. The caption always shows the selected
/// item, CSS state 1 marks "nothing selected" (index below 0), and the drop-down button stands
/// left (1) or right (2) of the text.
/// </summary>
internal class OZComboBox : zUmZ
{
    /// <summary>
    /// These two values are used both for the text's horizontal alignment and for the drop-down
    /// button's side. Only ALIGN_LEFT is tested in _getMargin and paintMySelf_, so any other button
    /// value puts the button on the right.
    /// </summary>
    private const int ALIGN_LEFT = 1;
    private const int ALIGN_RIGHT = 2;

    /// <summary>
    /// maxIndex is only stored, copied and written to the stream in this class. Both creating
    /// constructors give it 10 by default.
    /// </summary>
    private int maxIndex;
    private int buttonAlign;

    /// <summary>
    /// A new field has no selection, so setSelection(-1) also adds CSS state 1. Its items are
    /// empty, its text is aligned left and its button stands on the right.
    /// </summary>
    public OZComboBox(OZContainer p)
        : base(p)
    {
        setType(55);
        setSelection(-1);
        setMaxIndex(10);
        setVertAlign(1);
        setHorzAlign(ALIGN_LEFT);
        setButtonAlign(ALIGN_RIGHT);
        setItems("");
    }

    /// <summary>
    /// CSS state 1 is recomputed here because the base copy does not go through setSelection.
    /// </summary>
    public OZComboBox(OZComboBox comp, OZContainer p)
        : base(comp, p)
    {
        // These two are fields of this class rather than entries of xmKbQ, so they are copied one
        // by one here.
        maxIndex = comp.maxIndex;
        buttonAlign = comp.buttonAlign;
        if (getSelection() >= 0)
        {
            removeCSSState(1);
        }
        else
        {
            addCSSState(1);
        }
    }

    public OZComboBox(OZContainer p, CJDataInputStream ins, int version)
        : this(p, ins, version, null)
    {
    }

    public OZComboBox(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props)
        : base(p, ins, version, props)
    {
        // The default is set first because the props branch reads no max index from the stream and
        // would otherwise leave it at 0.
        setMaxIndex(10);
        // Without props, this class's own values follow the base data in the order selection, max
        // index, button side, items. That order must match writeMe; the last two are present only
        // from the version numbers tested below.
        if (props == null)
        {
            setSelection(ins.readInt());
            setMaxIndex(ins.readInt());
            if (version >= 0x17CD)
            {
                setButtonAlign(ins.readInt());
            }
            else
            {
                // Older streams carry no button side, so it goes opposite the text: right-aligned
                // text (2) gets the button on the left (1), and any other alignment gets it on the
                // right.
                setButtonAlign(getHorzAlign() == ALIGN_RIGHT ? ALIGN_LEFT : ALIGN_RIGHT);
            }
            if (version >= 0x1B63)
            {
                setItems(ins.readUTF());
            }
            else
            {
                // Older streams keep the item list in the caption, so the loaded caption text
                // becomes the items before Xu7q overwrites the caption.
                setItems(getCaption());
            }
        }
        else
        {
            // With a property map nothing more is read from the stream. Newer versions fix the
            // button on the right, and older ones use the same opposite-of-text rule as above.
            if (version >= 0x17CD)
            {
                setButtonAlign(ALIGN_RIGHT);
            }
            else
            {
                setButtonAlign(getHorzAlign() == ALIGN_RIGHT ? ALIGN_LEFT : ALIGN_RIGHT);
            }
            if (version < 0x1B63)
            {
                setItems(getCaption());
            }
            // setSelection is not called in this branch, so CSS state 1 is brought in line with
            // whatever selection the base load left.
            if (getSelection() >= 0)
            {
                removeCSSState(1);
            }
            else
            {
                addCSSState(1);
            }
        }
        // The caption is always made anew from the selection index and the items, whatever value was
        // loaded as the caption.
        Xu7q();
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        XMbbq();
        // The copy constructor also recomputes CSS state 1 for the new field.
        return new OZComboBox(this, p);
    }

    public override void writeMe(CJDataOutputStream os, int version)
    {
        base.writeMe(os, version);
        // The write order must stay the same as the stream constructor's reads: selection, max
        // index, button side, items.
        os.writeInt(getSelection());
        os.writeInt(getMaxIndex());
        os.writeInt(Xi7q());
        os.writeUTF(Xm7q());
    }

    public override string getParamValue()
    {
        // Gives the selected item's value. For example, items "Apple,a\nPear,p" with selection 1
        // give "p", and selection -1 gives "".
        return GetParamValue(getSelection(), Xm7q());
    }

    public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
    {
        // When contents are hidden, only the background and frame are painted, and only when
        // XVbbq() is null. bIgnoreDisableColorInputcomponent forces enabled drawing.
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
        // Nothing is drawn unless pDC.xF2Q is 2, 3 or 4. The background is painted here only when
        // XVbbq() is set, because paintMySelf_ paints it itself only when XVbbq() is null, so it
        // is painted once either way.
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
            // Unlike paintMySelf, no background is added here, so with XVbbq() set the background
            // is left out.
            paintMySelf_(pDC, true, x, y, X4ebq());
        }
    }

    public override zbjZ getMargin()
    {
        // When bit 16 of xmjbQ.xPWbQ is set, the button's 12 units are left out of the margin.
        return _getMargin((xmjbQ.xPWbQ & 16) != 0);
    }

    /// <summary>
    /// The 12-unit drop-down button is kept on the side the button stands on.
    /// </summary>
    private zbjZ _getMargin(bool bIgnoreFunctionButton)
    {
        // Each side is its base value plus either the X…ebq extra or 1. For example, with base
        // margins of 2, the button on the right, XVbbq() null and Xulbq() false, the result is
        // left 3, top 3, right 15, bottom 3.
        double left = Xcebq();
        double top = Xeebq();
        double right = Xdebq();
        double bottom = Xbebq();
        double button = bIgnoreFunctionButton ? 0 : 12;
        if (XVbbq() != null || xmjbQ.Xulbq())
        {
            left += XYebq();
            top += X1ebq();
            right += XZebq();
            bottom += XXebq();
        }
        else
        {
            left += 1;
            top += 1;
            right += 1;
            bottom += 1;
        }
        if (Xi7q() == ALIGN_LEFT)
        {
            left += button;
        }
        else
        {
            right += button;
        }
        return new zbjZ(left, top, right, bottom);
    }

    public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y, bool bIgnoreFunctionButton)
    {
        double originalHeight = getHeight();
        // Unless bit 1 of xmjbQ.xyWbQ is set, the height is changed for the duration of the
        // drawing; every step before the restore at the end sees the changed height.
        if ((xmjbQ.xyWbQ & 1) == 0)
        {
            setHeight(X1dbq() + 5);
        }
        // The button is shifted left by four margins (3 units). With the button on the right and
        // rc's right edge at 100, button_x is 100 − 12 − 3 = 85.
        double margin = 0.75;
        if (XVbbq() == null)
        {
            paintBackground(pDC, x, y);
        }
        zbjZ m = _getMargin(bIgnoreFunctionButton);
        // The label is painted inside the computed margins, so its text stays clear of the
        // button's side.
        if (Xtcbq() == 1)
        {
            paintLabel(pDC, x, y, m.xCibQ, m.xEibQ, m.xDibQ, m.xFibQ, bEnable);
        }
        if (!bIgnoreFunctionButton)
        {
            // rc starts as the whole field at x, y with size xQrQ by xRrQ and is passed to
            // calcFunctionButtonRect before its edges are read.
            zbjZ rc = new zbjZ(x, y, x + xQrQ, y + xRrQ);
            calcFunctionButtonRect(rc, pDC.stoz(10000d) / 10000f);
            double button_x = Xi7q() == ALIGN_LEFT ? rc.xCibQ - margin * 4 : rc.xDibQ - 12 - margin * 4;
            InputControlDraw.DrawListBox(this, pDC, button_x, rc.xEibQ, rc.XaEq(), rc.XWDq(), bEnable);
        }
        // No frame is drawn with XVbbq() set or with isNoFrame(). The CSS frame uses paintFrame;
        // otherwise the standard input frame is drawn.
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
        setHeight(originalHeight);
    }

    public void setSelection(int i)
    {
        // Any negative index counts as nothing selected. The caption is not updated here: loadMe
        // and OnSelchange call Xu7q afterwards, and setValue sets the caption itself.
        xmKbQ = xmKbQ.PutInt(xAHbQ, i);
        if (i < 0)
        {
            addCSSState(1);
        }
        else
        {
            removeCSSState(1);
        }
    }

    public int getSelection()
    {
        return xmKbQ.GetInt(xAHbQ);
    }

    public int Xo7q()
    {
        return getSelection();
    }

    public void setMaxIndex(int i)
    {
        maxIndex = i;
    }

    public int getMaxIndex()
    {
        return maxIndex;
    }

    public void setButtonAlign(int i)
    {
        buttonAlign = i;
    }

    public int Xi7q()
    {
        return buttonAlign;
    }

    public override string getSaveMeValue(int version)
    {
        // The saved value is the selection index as text, not the item value, and loadMe parses it
        // back the same way.
        return zyuZ._toString(getSelection());
    }

    public override void saveMe(OZInputValueList s, int version)
    {
        s.putN_One(this, version, getSaveMeValue(version));
    }

    public override void loadMe(OZInputValueList s, int version)
    {
        string value = "";
        // When no value is stored for this field, the selection and caption stay as they are.
        if (s.getN_One(this, version, ref value))
        {
            setSelection(zyuZ._ttoi(value));
            Xu7q();
        }
    }

    public void OnSelchange(int i, bool bMain)
    {
        // The CSS state is taken before setSelection so that UpdateICByCSSState receives the old
        // state. Picking the current index again does nothing: no caption refresh, no page write
        // and no value event.
        int oldCSSState = getCSSState();
        int oldSelection = getSelection();
        setSelection(i);
        if (oldSelection != getSelection())
        {
            Xu7q();
            if (xFcbQ != null)
            {
                xFcbQ.setNeedWritePage(true);
            }
            OnValueChanged(bMain);
            UpdateICByCSSState(oldCSSState);
        }
    }

    public override bool setParamValue(string v)
    {
        int oldSelection = getSelection();
        setValue(v);
        // Returns true only when the index changed; a value that matches the current item gives
        // false.
        return oldSelection != getSelection();
    }

    public override void setValue(string v)
    {
        string caption = "";
        int index = -1;
        // The first item whose value equals v is selected and its caption shown. For example, with
        // items "Apple,a\nPear,p", v "p" gives index 1 and caption "Pear". An empty v clears the
        // selection, while an unmatched non-empty v changes nothing.
        if (GetCaptionValue(v, Xm7q(), ref caption, ref index))
        {
            setSelection(index);
            base.setCaption_internal(caption);
            return;
        }
        if (zyuZ.IsEmpty(v))
        {
            setSelection(-1);
            base.setCaption_internal(v);
        }
    }

    public override bool isNoFrame()
    {
        return xmKbQ.GetBool(xtFbQ);
    }

    public override int getVertAlign()
    {
        // The vertical alignment is 0 when bit 1 of xyWbQ is set and bit 0x40 is clear.
        if ((xmjbQ.xyWbQ & 1) != 0 && (xmjbQ.xyWbQ & 0x40) == 0)
        {
            return 0;
        }
        return base.getVertAlign();
    }

    public override IntRect getBorders(double scale)
    {
        // Borders count only with XVbbq() set or with the CSS frame on and a frame shown;
        // otherwise all four are 0.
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

    public void setItems(string s)
    {
        // The raw item text is stored as is and parsed again by ReadItems on every lookup, so
        // there is nothing cached to refresh.
        xmKbQ = xmKbQ.PutString(xqJbQ, s);
    }

    public string Xm7q()
    {
        return xmKbQ.GetString(xqJbQ);
    }

    /// <summary>The caption becomes the selected item's caption.</summary>
    public void Xu7q()
    {
        base.setCaption_internal(GetCaptionByIndex(getSelection()));
    }

    // The names the list box commands use for the same members.
    public int getButtonAlign() => Xi7q();
    public string getItems() => Xm7q();
    public int getSelectedIndex() => getSelection();
    public void RedrawCurrentCaption() => Xu7q();

    public string GetCaptionByIndex(int selectedIdx)
    {
        if (selectedIdx < 0)
        {
            return "";
        }
        return GetCaptionValueByIndex(selectedIdx, Xm7q());
    }

    /// <summary>
    /// After the base class accepts "SELECTEDIDX" the CSS state follows it. "ITEMS" arrives with
    /// newline, tab and ';' written as ~OZ#CRLF, ~OZ#TAB and $OZ$.
    /// </summary>
    public override bool setAttr(string name, string v)
    {
        // The base class gets the first try, so "ITEMS" is handled here only when the base rejects
        // it. For example, "A,1~OZ#CRLFB,2" becomes two item lines.
        if (base.setAttr(name, v))
        {
            if (JavaStringMethods.equals(name, "SELECTEDIDX"))
            {
                if (getSelection() < 0)
                {
                    addCSSState(1);
                }
                else
                {
                    removeCSSState(1);
                }
            }
            return true;
        }
        if (JavaStringMethods.equals(name, "ITEMS"))
        {
            v = zyuZ.Replace(v, "~OZ#CRLF", "\n");
            v = zyuZ.Replace(v, "~OZ#TAB", "\t");
            v = zyuZ.Replace(v, "$OZ$", ";");
            setItems(v);
            return true;
        }
        return false;
    }

    public override object getAttr(string name)
    {
        object value = base.getAttr(name);
        // zyuZ.xT5cQ marks an attribute the base did not handle. "ITEMS" is given back as stored,
        // with real newlines and tabs rather than the ~OZ# markers.
        if (value != zyuZ.xT5cQ)
        {
            return value;
        }
        if (JavaStringMethods.equals(name, "ITEMS"))
        {
            return Xm7q();
        }
        return zyuZ.xT5cQ;
    }

    public override void setCaption_internal(string s)
    {
        // Setting the caption selects the item whose value equals s. Code in this class that needs
        // to set the text alone calls base.setCaption_internal instead.
        setValue(s);
    }

    /// <summary>
    /// Reads the items line by line: each line is one CSV record whose first field is the caption
    /// and second the value. Reader errors end the reading.
    /// </summary>
    private static OZList<OZList<string>> ReadItems(string items)
    {
        OZList<OZList<string>> lines = new OZList<OZList<string>>();
        // A null item list reads as an empty text.
        OZCSVStringReader reader = new OZCSVStringReader(items ?? "");
        reader.SetQuoteProcess(true);
        reader.SetTokenCol(",");
        try
        {
            while (true)
            {
                OZList<string> tokens = new OZList<string>();
                if (!reader.ReadString(tokens))
                {
                    break;
                }
                lines.Add(tokens);
            }
        }
        catch (Exception)
        {
        }
        return lines;
    }

    /// <summary>
    /// Gives back the caption and index of the first item whose value matches v (for one-field
    /// lines the caption is the value).
    /// </summary>
    public static bool GetCaptionValue(string v, string caption, ref string rtCaption, ref int rtIndex)
    {
        OZList<OZList<string>> lines = ReadItems(caption);
        // index counts only lines with a non-empty caption, as ItemField does. In
        // "Apple,a\n,x\nPear,p" the line ",x" is skipped, so Pear is index 1.
        int index = 0;
        for (int i = 0; i < lines.size(); i++)
        {
            OZList<string> tokens = lines.get(i);
            if (tokens.size() == 0 || zyuZ.IsEmpty(tokens.get(0)))
            {
                continue;
            }
            string value = tokens.size() > 1 ? tokens.get(1) : tokens.get(0);
            if (JavaStringMethods.equals(value, v))
            {
                rtIndex = index;
                rtCaption = tokens.get(0);
                return true;
            }
            index++;
        }
        return false;
    }

    /// <summary>
    /// The caption of the item at selectedIdx, or "" when the index is out of range.
    /// </summary>
    public static string GetCaptionValueByIndex(int selectedIdx, string caption)
    {
        return ItemField(selectedIdx, caption, 0);
    }

    /// <summary>
    /// The value of the item at selectedIdx (for one-field lines the caption), or "" when the index
    /// is out of range.
    /// </summary>
    public static string GetParamValue(int selectedIdx, string caption)
    {
        return ItemField(selectedIdx, caption, 1);
    }

    private static string ItemField(int selectedIdx, string caption, int field)
    {
        if (selectedIdx < 0)
        {
            return "";
        }
        OZList<OZList<string>> lines = ReadItems(caption);
        int index = 0;
        for (int i = 0; i < lines.size(); i++)
        {
            OZList<string> tokens = lines.get(i);
            if (tokens.size() == 0 || zyuZ.IsEmpty(tokens.get(0)))
            {
                continue;
            }
            if (index == selectedIdx)
            {
                // A line without the asked field falls back to the caption, so the line "Pear"
                // gives "Pear" as its value.
                return tokens.size() > field ? tokens.get(field) : tokens.get(0);
            }
            index++;
        }
        return "";
    }
}
