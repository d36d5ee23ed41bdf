/*
 * Implements a voice recorder input whose value is the recorded string, kept in recordedValue
 * rather than the property map. Every value change adds CSS state 1 while the value is empty and
 * removes it otherwise. updateRecordedCaption then shows either the after-record or the
 * before-record text. The stream constructor reads back the value in the order writeMe and
 * writeMeEx write it. Input lists receive the value through getSaveMeValue, and loadMe restores it
 * through setValue. Painting draws a fill and, in standard style, a button shape, then image,
 * label or HTML content, and a frame only when no button was drawn.
 */
using System;
using common.io;
using oz.client.util;

internal class VoiceRecorderShape : zUmZ
{

    //-------------------------------------------------- fields


    private string recordedValue;

    //-------------------------------------------------- public

    public VoiceRecorderShape(OZContainer p)
        : base(p)
    {
        // Defaults are type 58, both caption texts empty, flat style 1 (shown as "Standard" by
        // OZCVoiceRecorderCmd) and a light gray fill. CSS state 1 is added because nothing is
        // recorded yet.
        setType(58);
        setTextAtRecorded("");
        setTextBeforeRecord("");
        setFlatStyle(1);
        setFillColor(zyuZ.RGB(240, 240, 240));
        recordedValue = "";
        xmKbQ = xmKbQ.PutString(x5HbQ, "");
        addCSSState(1);
    }

    public VoiceRecorderShape(VoiceRecorderShape comp, OZContainer p) : base(comp, p)
    {
        // The copy takes the source's recorded value and recomputes CSS state 1 from it; the
        // caption is not refreshed here.
        recordedValue = comp.recordedValue;
        if (zyuZ.IsEmpty(recordedValue))
        {
            addCSSState(1);
        }
        else
        {
            removeCSSState(1);
        }
    }

    public VoiceRecorderShape(OZContainer p, CJDataInputStream ins, int version) : this(p, ins, version, null)
    {
    }

    public VoiceRecorderShape(OZContainer p, CJDataInputStream ins, int version, IntMap<OZProperty> props) : base(p, ins, version, props)
    {

        // The recorded value is read first, matching the first field writeMe and writeMeEx put
        // after the base data.
        recordedValue = (ins.readString());

        if (props == null)
        {
            // Without a property map, the remaining settings come from the stream in writeMe's
            // order. Older versions lack some fields: before 7011 the before-record text falls
            // back to the caption, and before 7013 the flat style falls back to 1.
            setTextAtRecorded(ins.readString());
            xmKbQ = xmKbQ.PutString(x5HbQ, ins.readUTF());
            if (version >= 7011)
            {
                setTextBeforeRecord(ins.readString());
            }
            else
            {
                setTextBeforeRecord(getCaption());
            }

            if (version >= 7013)
            {
                setFlatStyle(ins.readInt());
            }
            else
            {
                setFlatStyle(1);
            }
        }
        else
        {
            if (xmKbQ.ContainKey(xrJbQ) == false)
            {
                // With a property map, settings come from it, and only missing keys get defaults:
                // the caption for the before-record text and style 1.
                xmKbQ = xmKbQ.PutString(xrJbQ, getCaption());
            }
            if (xmKbQ.ContainKey(xsJbQ) == false)
            {
                setFlatStyle(1);
            }
        }

        if (zyuZ.IsEmpty(recordedValue))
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
        VoiceRecorderShape updateMe = new VoiceRecorderShape(this, p);
        return updateMe;
    }

    public override void writeMe(CJDataOutputStream os, int version)
    {
        // The order must match the stream constructor: recorded value, after-record text, the UTF
        // string under x5HbQ, before-record text, flat style.
        base.writeMe(os, version);
        os.writeString(recordedValue);
        os.writeString(getTextAtRecorded());
        os.writeUTF(xmKbQ.GetString(x5HbQ));
        os.writeString(getTextBeforeRecord());
        os.writeInt(getFlatStyle());
    }

    public override void writeMeEx(CJDataOutputStream os, IntMap<OZProperty> props, int version)
    {
        base.writeMeEx(os, props, version);
        // With a property map only the recorded value goes to the stream, matching the
        // constructor's props branch.
        os.writeString(recordedValue);
    }

    public override string getParamValue()
    {
        return recordedValue;
    }

    public override void setValue(string v)
    {
        // Every value change passes here so CSS state 1 and the caption follow the value. An empty
        // value adds the state and shows the before-record text; a non-empty value removes it and
        // shows the after-record text.
        recordedValue = v;
        if (zyuZ.IsEmpty(recordedValue))
        {
            addCSSState(1);
        }
        else
        {
            removeCSSState(1);
        }
        updateRecordedCaption();
    }

    public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
    {
        if (bHideContents)
        {
            return;
        }
        // When bIgnoreDisableColorInputcomponent is true, the enabled look is used regardless of
        // bEnable.
        paintMySelf_(pDC, bIgnoreDisableColorInputcomponent ? true : bEnable, x, y);
    }

    public override void paintMySelf(OZCDC pDC, double x, double y)
    {
        // Only device contexts whose xF2Q is 2, 3 or 4 are painted; any other value draws nothing.
        if ((pDC).xF2Q == 2 || (pDC).xF2Q == 3 || (pDC).xF2Q == 4)
        {
            if (XVbbq() != null)
            {
                paintBackground(pDC, x, y);
            }
            paintMySelf_(pDC, true, x, y);
        }
    }

    public override void paintContents(OZCDC pDC, double x, double y)
    {
        if ((pDC).xF2Q == 2 || (pDC).xF2Q == 3 || (pDC).xF2Q == 4)
        {
            paintMySelf_(pDC, true, x, y);
        }
    }
    
    public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y)
    {
        // Paint Background
        bool buttonPainted = false;
        int nFill;
        // A transparent recorder gets no fill and no button shape, so the frame step below can
        // still run.
        if (isTransparent() == false)
        {
            nFill = getFillColor();
            paintBackground_(pDC, x, y, nFill);

            if (getFlatStyle() == 1)
            {//standard
                ButtonComponent.paintButtonShape(this, pDC, x, y);
                buttonPainted = true;
            }
        }

        zbjZ xSpace = getMargin();

        // Xtcbq() picks the content: 2 draws an image, 1 a label and 8 HTML, the last two inset by
        // the margin; any other value draws no content.
        switch (Xtcbq())
        {
            case 2:
                paintImage(pDC, x, y);
                break;
            case 1:
                paintLabel(pDC, x, y, xSpace.xCibQ, xSpace.xEibQ, xSpace.xDibQ, xSpace.xFibQ, bEnable);
                break;
            case 8:
                paintHTML(pDC, x, y, xSpace.xCibQ, xSpace.xEibQ, xSpace.xDibQ, xSpace.xFibQ, bEnable);
                break;
        }
        // Paint Boundary

        if (buttonPainted == false && XVbbq() == null && isNoFrame() == false)
        {
            // The frame is drawn only when no button shape was painted, XVbbq() is null and the
            // frame is not switched off, so standard style never gets both.
            paintFrame(pDC, x, y);
        }
    }

    /// <summary>
    /// This is left empty, so the paintBackground call in paintMySelf draws nothing, and the only
    /// fill is the one paintBackground_ draws in paintMySelf_.
    /// </summary>
    public override void paintBackground(OZCDC pDC, double x, double y)
    {

    }

    public string getTextAtRecorded()
    {
        return xmKbQ.GetString(xvIbQ);
    }

    public void setTextAtRecorded(string s)
    {
        xmKbQ = xmKbQ.PutString(xvIbQ, s);
    }

    public string getTextBeforeRecord()
    {
        return xmKbQ.GetString(xrJbQ);
    }

    public void setTextBeforeRecord(string s)
    {
        xmKbQ = xmKbQ.PutString(xrJbQ, s);
    }

    /**
     * Recoder에 담긴 파일 이름에 따라 화면에 출력하는 내용을 변경해준다.
     */
    public void updateRecordedCaption()
    {
        // A non-empty recorded value shows the after-record text, otherwise the before-record
        // text. The base setter is called so the override below does not overwrite those texts.
        if (JavaStringMethods.length(recordedValue) > 0)
        {
            base.setCaption_internal(getTextAtRecorded());
        }
        else
        {
            base.setCaption_internal(getTextBeforeRecord());
        }
    }

    public override string getSaveMeValue(int version)
    {
        // The recorded value goes through TryBase64 with the "audio" tag before it is saved.
        return xmjbQ.X9kbq().TryBase64(recordedValue, "audio");
    }

    public override void saveMe(OZInputValueList s, int version)
    {
        s.putN_One(this, version, getSaveMeValue(version));
    }

    public override void loadMe(OZInputValueList s, int version)
    {
        string n1Value = "";
        // The value changes only when the list holds an entry for this component; otherwise the
        // current value stays.
        if (s.getN_One(this, version, ref n1Value))
        {
            setValue(n1Value);
        }
    }


    public void OnChange(string str, bool bMain)
    {
        // The CSS state is read before setValue changes it. The page flag, the value-change event
        // and the state update run only when the value really changed.
        int cssState = getCSSState();
        string beforeStr = recordedValue;
        setValue(str);
        if (JavaStringMethods.equals(beforeStr, recordedValue) == false)
        {
            if (xFcbQ != null) xFcbQ.setNeedWritePage(true);
            OnValueChanged(bMain);
            UpdateICByCSSState(cssState);
        }
    }

    public override bool setParamValue(string v)
    {
        string beforeStr = recordedValue;
        setValue(v);
        // Returns true only when the new value differs from the old one.
        return !JavaStringMethods.equals(beforeStr, recordedValue);
    }


    public override bool setAttr(string name, string v)
    {
        if (base.setAttr(name, v))
        {
            return true;
        }

        if (JavaStringMethods.equals(name, "RECORDEDTEXT"))
        {//RECORDEDTEXT
            // The markers "~OZ#CRLF", "~OZ#TAB" and "$OZ$" are turned back into a newline, a tab
            // and ';' before the text is stored.
            v = zyuZ.Replace(v, "~OZ#CRLF", "\n");
            v = zyuZ.Replace(v, "~OZ#TAB", "\t");
            v = zyuZ.Replace(v, "$OZ$", ";");
            setTextAtRecorded(v);
        }
        else
        {
            return false;
        }

        return true;
    }

    public override object getAttr(string name)
    {
        var obj = base.getAttr(name);
        // Attributes the base class handles take precedence; zyuZ.xT5cQ is what both levels return
        // for a name they do not handle.
        if (obj != zyuZ.xT5cQ)
        {
            return obj;
        }

        if (JavaStringMethods.equals(name, "RECORDEDTEXT"))
        {//RECORDEDTEXT
            return getTextAtRecorded();
        }

        return zyuZ.xT5cQ;
    }

    public override void setCaption_internal(string s)
    {
        // A caption set from outside is stored as the text for the current recorded state, then
        // shown through the base setter.
        if (JavaStringMethods.length(recordedValue) > 0)
        {
            setTextAtRecorded(s);
        }
        else
        {
            setTextBeforeRecord(s);
        }

        base.setCaption_internal(s);
    }

    public int getFlatStyle()
    {
        return xmKbQ.GetInt(xsJbQ);
    }

    // The name the option dialogs use for the same member.
    public int Xc6q() => getFlatStyle();

    public void setFlatStyle(int c)
    {
        xmKbQ = xmKbQ.PutInt(xsJbQ, c);
    }

    // Comment : ICFrame
    public override bool isNoFrame()
    {
        return (xmKbQ.GetBool(xtFbQ));
    }

    public override OZBorderThick getBorderTop()
    {
        // Each border getter returns null when nothing is stored under its key.
        var obj = xmKbQ.GetObject(xpFbQ);
        if (obj != null)
        {
            return (OZBorderThick)obj;
        }
        return null;
    }

    public override OZBorderThick getBorderLeft()
    {
        var obj = xmKbQ.GetObject(xoFbQ);
        if (obj != null)
        {
            return (OZBorderThick)obj;
        }
        return null;
    }

    public override OZBorderThick getBorderBottom()
    {
        var obj = xmKbQ.GetObject(xrFbQ);
        if (obj != null)
        {
            return (OZBorderThick)obj;
        }
        return null;
    }

    public override OZBorderThick getBorderRight()
    {
        var obj = xmKbQ.GetObject(xqFbQ);
        if (obj != null)
        {
            return (OZBorderThick)obj;
        }
        return null;
    }

    public override int getLeftLineColor()
    {
        return xmKbQ.GetColor(xOFbQ);
    }

    public override int getRightLineColor()
    {
        return xmKbQ.GetColor(xPFbQ);
    }

    public override int getTopLineColor()
    {
        return xmKbQ.GetColor(xQFbQ);
    }

    public override int getBottomLineColor()
    {
        return xmKbQ.GetColor(xRFbQ);
    }

    public override int getFrameDrawingMode()
    {
        // When XVbbq() is not null the mode is always 2, whatever is stored.
        if (XVbbq() != null)
        {
            return 2;
        }
        return xmKbQ.GetInt(xiGbQ);
    }
}
