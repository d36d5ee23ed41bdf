/// <summary>
/// Acts as a single radio-style input whose checked flag, check value, group name, group index and
/// drawing settings all live in the property map xmKbQ; each Put result is assigned back to that
/// field. The button finds its OZRadioGroup lazily through XE7q by group name and index, and caches
/// the result in m_group until SetGroupName or SetGroupNameIndex clears it. BindInputID can point
/// the button at a copy of the group whose form id is bound to a data set. Values come in through
/// setParamValue, setParamValues, loadMe and BindInputValue, and go out through getParamName,
/// getParamValue, writeMe and saveMe. A change of the checked state is reported to the group
/// through Xk8q. Painting reserves room for the mark in getMargin, then paintMySelf_ draws the
/// background, the scripts, the text and the mark.
/// </summary>
internal class OZInputRadioButton : zUmZ {
    // Fields
    public const int xmPbQ = 0;
    public const int xnPbQ = 1;
    public const int xoPbQ = 2;

    public const int xpPbQ = 0;
    public const int xqPbQ = 1;
    public const int xrPbQ = 2;

    /// <summary>
    /// Set to true once XE7q or BindInputID has looked up the group. After that, m_group holds the
    /// result even when it is null, so a failed lookup is not repeated until the name or index
    /// changes.
    /// </summary>
    private bool m_groupResolved;
    private OZRadioGroup m_group;

    // Constructors
    public OZInputRadioButton(OZContainer p) : base(p) {
        m_groupResolved = false;
        // XK7q tests for type code 52 when it collects the buttons that share this button's group.
        this.setType(52);
        this.SetGroupName("Group1");
        this.SetGroupNameIndex(0);
        this.setChecked(false);
        this.setCheckValue("");
        this.setRadioHorzAlign(0);
        this.setRadioFrameStyle(0);
        this.setRadioFrameColor(zyuZ.RGB(64, 64, 64));
        this.setRadioFrameSize(9.0);
        this.setRadioFrameThick(0.5);
        this.setRadioMarkColor(zyuZ.RGB(0, 0, 0));
        this.setRadioFrameBackgroundColor(zyuZ.RGB(255, 255, 255));
        this.setCheckStyle(0);
    }

    /// <summary>
    /// The cached group reference is copied as well, so the new button uses the same OZRadioGroup
    /// object as the source until its own name or index changes.
    /// </summary>
    public OZInputRadioButton(OZInputRadioButton comp, OZContainer p) : base(comp, p) {
        this.m_groupResolved = comp.m_groupResolved;
        this.m_group = comp.m_group;
    }

    public OZInputRadioButton(OZContainer p, common.io.CJDataInputStream ins, int version)
        : this(p, ins, version, null) {
    }

    /// <summary>
    /// When props is null, every field comes from the stream, and each newer field is read only if
    /// version reaches the number that added it; otherwise it gets the same default as the first
    /// constructor. For example, version 6020 reads align, frame style, colour, size and thickness,
    /// but takes a black mark colour, check style 0, a white background and index 0. When props is
    /// given, only keys missing from xmKbQ get defaults; the group name and checked flag are not
    /// defaulted.
    /// </summary>
    public OZInputRadioButton(OZContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props) : base(p, ins, version, props) {
        this.m_groupResolved = false;
        if (props == null) {
            this.SetGroupName(ins.readString());
            this.setChecked(ins.readBoolean());
            // Streams from 5037 up to but not including 6003 carry an extra UTF2 string, stored
            // under x4HbQ. It must be read so that the later fields line up.
            if (version >= 5037 && version < 6003) {
                this.xmKbQ = this.xmKbQ.PutString(x4HbQ, ins.readUTF2());
            }
            if (version >= 5051) {
                this.xmKbQ = this.xmKbQ.PutString(xnIbQ, ins.readUTF());
            } else {
                this.xmKbQ = this.xmKbQ.PutString(xnIbQ, "");
            }
            if (version >= 6015) {
                this.setRadioHorzAlign(ins.readInt());
                this.setRadioFrameStyle(ins.readInt());
                this.setRadioFrameColor(zyuZ.itoRGB(ins.readInt()));
                // Size and thickness go through zyuZ.readFloat_CPP, which pairs with the
                // zyuZ.writeFloat_CPP calls in writeMe.
                this.setRadioFrameSize(zyuZ.readFloat_CPP(ins));
                this.setRadioFrameThick(zyuZ.readFloat_CPP(ins));
            } else {
                this.setRadioHorzAlign(0);
                this.setRadioFrameStyle(0);
                this.setRadioFrameColor(zyuZ.RGB(64, 64, 64));
                this.setRadioFrameSize(9.0);
                this.setRadioFrameThick(0.5);
            }
            if (version >= 6033) {
                this.setRadioMarkColor(zyuZ.itoRGB(ins.readInt()));
            } else {
                this.setRadioMarkColor(zyuZ.RGB(0, 0, 0));
            }
            if (version >= 6041) {
                this.setCheckStyle(ins.readInt());
            } else {
                this.setCheckStyle(0);
            }
            if (version >= 6055) {
                this.setRadioFrameBackgroundColor(zyuZ.itoRGB(ins.readInt()));
            } else {
                this.setRadioFrameBackgroundColor(zyuZ.RGB(255, 255, 255));
            }
            if (version >= 6081) {
                this.SetGroupNameIndex(ins.readInt());
            } else {
                this.SetGroupNameIndex(0);
            }
        } else {
            if (!this.xmKbQ.ContainKey(xnIbQ)) {
                this.xmKbQ = this.xmKbQ.PutString(xnIbQ, "");
            }
            if (!this.xmKbQ.ContainKey(xHIbQ)) {
                this.setRadioHorzAlign(0);
            }
            if (!this.xmKbQ.ContainKey(xKIbQ)) {
                this.setRadioFrameStyle(0);
            }
            if (!this.xmKbQ.ContainKey(xJIbQ)) {
                this.setRadioFrameColor(zyuZ.RGB(64, 64, 64));
            }
            if (!this.xmKbQ.ContainKey(xLIbQ)) {
                this.setRadioFrameSize(9.0);
            }
            if (!this.xmKbQ.ContainKey(xIIbQ)) {
                this.setRadioFrameThick(0.5);
            }
            if (!this.xmKbQ.ContainKey(xYIbQ)) {
                this.setRadioMarkColor(zyuZ.RGB(0, 0, 0));
            }
            if (!this.xmKbQ.ContainKey(x1IbQ)) {
                this.setCheckStyle(0);
            }
            if (!this.xmKbQ.ContainKey(x6IbQ)) {
                this.setRadioFrameBackgroundColor(zyuZ.RGB(255, 255, 255));
            }
            if (!this.xmKbQ.ContainKey(xFHbQ)) {
                this.SetGroupNameIndex(0);
            }
        }
    }

    // Methods
    public override OZCBaseComponent Clone(OZContainer p) {
        this.XMbbq();
        OZInputRadioButton clone = new OZInputRadioButton(this, p);
        return clone;
    }

    public override void writeMe(common.io.CJDataOutputStream os, int version) {
        base.writeMe(os, version);
        // The version argument reaches only base.writeMe; every field below is written without
        // version checks in this order: group name, checked flag, check value, align, frame style,
        // frame colour, size, thickness, mark colour, check style, background colour, group index.
        os.writeString(this.XC7q());
        os.writeBoolean(this.Xx6q());
        os.writeUTF2(this.xmKbQ.GetString(xnIbQ));
        os.writeInt(this.XL7q());
        os.writeInt(this.XI7q());
        os.writeInt(zyuZ.RGBtoi(this.XG7q()));
        zyuZ.writeFloat_CPP(os, (float)this.XH7q());
        zyuZ.writeFloat_CPP(os, (float)this.XJ7q());
        os.writeInt(zyuZ.RGBtoi(this.XM7q()));
        os.writeInt(this.Xu6q());
        os.writeInt(zyuZ.RGBtoi(this.XF7q()));
        os.writeInt(this.XD7q());
    }

    public override string getParamName() {
        // Only a checked button reports a name, so unchecked buttons add nothing. When a group was
        // found, its parameter name takes precedence over this button's group name.
        if (!this.Xx6q()) {
            return "";
        }
        OZRadioGroup group = this.XE7q();
        if (group == null) {
            return this.XC7q();
        }
        return group.getParamName();
    }

    public override string getParamValue() {
        if (!this.Xx6q()) {
            return "";
        }
        // The check value is used when it is not empty; otherwise the result of getTocString(null)
        // is used.
        if (JavaStringMethods.length(this.Xv6q()) != 0) {
            return this.Xv6q();
        }
        return this.getTocString(null);
    }

    public override bool isSendable() {
        // An unchecked button is never sendable. Without a group a checked one is sendable, and
        // with a group the group decides.
        if (!this.Xx6q()) {
            return false;
        }
        OZRadioGroup group = this.XE7q();
        if (group == null) {
            return true;
        }
        return group.isSendable();
    }

    public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents) {
        // When bIgnoreDisableColorInputcomponent is true, the mark is drawn as enabled whatever
        // bEnable says.
        this.paintMySelf_(pDC, bIgnoreDisableColorInputcomponent ? true : bEnable, x, y);
    }

    public override void paintMySelf(OZCDC pDC, double x, double y) {
        // Draws only when xF2Q is 2, 3 or 4. When XVbbq is not null, the background is painted
        // here, because paintMySelf_ paints it only when XVbbq is null; either way it is painted
        // once.
        if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4) {
            if (this.XVbbq() != null) {
                this.paintBackground(pDC, x, y);
            }
            this.paintMySelf_(pDC, true, x, y);
        }
    }

    public override void paintContents(OZCDC pDC, double x, double y) {
        // Uses the same xF2Q filter as paintMySelf, but never paints the background when XVbbq is
        // not null.
        if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4) {
            this.paintMySelf_(pDC, true, x, y);
        }
    }

    public override zbjZ getMargin() {
        double left = this.Xcebq();
        double top = this.Xeebq();
        double right = this.Xdebq();
        double bottom = this.Xbebq();
        // Border widths are added under the same condition that paintMySelf_ uses to inset the
        // mark, so text and mark stay aligned.
        if (this.XVbbq() != null || this.xmjbQ.Xulbq()) {
            left += this.XYebq();
            top += this.X1ebq();
            right += this.XZebq();
            bottom += this.XXebq();
        }
        int checkStyle = this.Xu6q();
        // Room for the mark is frame size plus 3 on the aligned side. For example, align 0 with
        // size 9 and left padding 2 gives a left margin of 14. Centre alignment (1), other align
        // values and check style 2 reserve nothing.
        if (checkStyle != 2) {
            switch (this.XL7q()) {
                case 0:
                    left += this.XH7q() + 3.0;
                    break;
                case 2:
                    right += this.XH7q() + 3.0;
                    break;
            }
        }
        return new zbjZ(left, top, right, bottom);
    }

    public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y) {
        // The background is painted first so that scripts, text and mark are drawn on top of it.
        if (this.XVbbq() == null) {
            this.paintBackground(pDC, x, y);
        }
        // A non-empty script under x8HbQ runs before the contents are drawn, and one under x9HbQ
        // runs after the mark. Each runs on the UI thread through ViewerContext.InvokeUI inside
        // the clipping from StartClipping. EndClipping runs only when StartClipping returned a
        // previous state.
        if (this.xmKbQ.ContainKey(x8HbQ)) {
            string strScript = this.xmKbQ.GetString(x8HbQ);
            if (JavaStringMethods.length(strScript) != 0) {
                object oldLanvevex = this.StartClipping(pDC, x, y);
                ViewerContext.InvokeUI(() => {
                    this._OnDrawEvent(x8HbQ, pDC, x, y);
                });
                if (oldLanvevex != null) {
                    this.EndClipping(oldLanvevex, pDC);
                }
            }
        }
        zbjZ margin = this.getMargin();
        // Xtcbq value 1 draws through paintLabel and value 8 through paintHTML, both inside the
        // margin from getMargin so the text does not overlap the mark. Any other value draws no
        // text.
        switch (this.Xtcbq()) {
            case 1:
                this.paintLabel(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
                break;

            case 8:
                this.paintHTML(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
                break;
        }
        int checkStyle = this.Xu6q();
        if (checkStyle != 2) {
            double drawX = x;
            double drawY = y;
            double drawWidth = this.xQrQ;
            double drawHeight = this.xRrQ;
            // Insets the mark area by the border widths under the same condition as getMargin.
            if (this.XVbbq() != null || this.xmjbQ.Xulbq()) {
                drawX += this.XYebq();
                drawY += this.X1ebq();
                drawWidth = (drawWidth - this.XYebq()) - this.XZebq();
                drawHeight = (drawHeight - this.X1ebq()) - this.XXebq();
            }
            // Check style 0 draws a radio mark, and any other style except 2 draws a check box.
            // For x, align 0 uses a 1.5 inset, align 1 centres the frame, and align 2 mirrors the
            // left case. For example, with drawX 10, width 50 and size 9, centre gives 30.5 and
            // right gives 49.5. Other align values draw no mark.
            if (checkStyle == 0) {
                switch (this.XL7q()) {
                    case 0:
                        oz.client.util.InputControlDraw.DrawRadioButton(this, pDC, drawX + 1.5, drawY, drawHeight, bEnable);
                        break;
                    case 1:
                        oz.client.util.InputControlDraw.DrawRadioButton(this, pDC, drawX + ((drawWidth - this.XH7q()) / 2.0), drawY, drawHeight, bEnable);
                        break;
                    case 2:
                        oz.client.util.InputControlDraw.DrawRadioButton(this, pDC, (drawX + drawWidth) - this.XH7q() - 1.5, drawY, drawHeight, bEnable);
                        break;
                }
            } else {
                switch (this.XL7q()) {
                    case 0:
                        oz.client.util.InputControlDraw.DrawCheckBox(this, pDC, drawX + 1.5, drawY, drawHeight, bEnable);
                        break;
                    case 1:
                        oz.client.util.InputControlDraw.DrawCheckBox(this, pDC, drawX + ((drawWidth - this.XH7q()) / 2.0), drawY, drawHeight, bEnable);
                        break;
                    case 2:
                        oz.client.util.InputControlDraw.DrawCheckBox(this, pDC, (drawX + drawWidth) - this.XH7q() - 1.5, drawY, drawHeight, bEnable);
                        break;
                }
            }
        } else {
            // Style 2 draws an ellipse only when the button is checked and both sides are at least
            // 9. The ellipse sits 3 units inside the whole frame, with no border inset, with
            // thickness 1.5 in the mark colour. For example, a 20 by 20 box at the origin gives 3
            // to 17 on each axis. The previous brush is put back afterwards.
            if (this.Xx6q() && ((this.xQrQ >= 9.0) && (this.xRrQ >= 9.0))) {
                FillBrush oldBrush = null;
                oldBrush = pDC.SelectBrush(null);
                double markThick = 1.5;
                double left = x + 3.0;
                double right = (x + this.xQrQ) - 3.0;
                double top = y + 3.0;
                double bottom = (y + this.xRrQ) - 3.0;
                if ((right >= left) && (bottom >= top)) {
                    pDC.Ellipse_insideframe(left, top, right, bottom, markThick, this.XM7q());
                }
                pDC.SelectBrush(oldBrush);
            }
        }
        if (this.xmKbQ.ContainKey(x9HbQ)) {
            string strScript = this.xmKbQ.GetString(x9HbQ);
            if (JavaStringMethods.length(strScript) != 0) {
                object oldLanvevex = this.StartClipping(pDC, x, y);
                ViewerContext.InvokeUI(() => {
                    this._OnDrawEvent(x9HbQ, pDC, x, y);
                });
                if (oldLanvevex != null) {
                    this.EndClipping(oldLanvevex, pDC);
                }
            }
        }
    }

    public bool IsCorrectGroup(string str_group_name, int nIndex) {
        // Both the name (compared with JavaStringMethods.equals) and the index must match; the
        // same name with another index is a different group.
        if (JavaStringMethods.equals(str_group_name, this.XC7q()) && (nIndex == this.XD7q())) {
            return true;
        }
        return false;
    }

    public bool OnClicked2(bool bClicked, bool bMain) {
        return this.OnClicked2(bClicked, bMain, false);
    }

    public bool OnClicked2(bool bClicked, bool bMain, bool bDialog) {
        // The CSS state is taken before setChecked and later passed to UpdateICByCSSState.
        int state = this.getCSSState();
        bool bbefore = this.Xx6q();
        this.setChecked(bClicked);
        // Nothing else happens when the flag does not change, and false is returned. When it
        // changes, the page is flagged through xFcbQ, Xk8q always runs on the group, and the
        // button's OnValueChanged runs. The group's OnValueChanged and UpdateICByCSSState are
        // skipped when bDialog is true.
        if (bbefore != this.Xx6q()) {
            if (this.xFcbQ != null) {
                this.xFcbQ.setNeedWritePage(true);
            }
            OZRadioGroup pGroup = this.XE7q();
            if (pGroup != null) {
                pGroup.Xk8q();
            }
            this.OnValueChanged(bMain);
            if (!bDialog && (pGroup != null)) {
                pGroup.OnValueChanged(bMain);
                pGroup.UpdateICByCSSState(state);
            }
            return true;
        }
        return false;
    }

    public string XC7q() {
        return this.xmKbQ.GetString(xDHbQ);
    }

    public void SetGroupName(string str) {
        // Changing the name or the index drops the cached group, so the next XE7q call searches
        // again.
        this.xmKbQ = this.xmKbQ.PutString(xDHbQ, str);
        this.m_groupResolved = false;
        this.m_group = null;
    }

    public int XD7q() {
        return this.xmKbQ.GetInt(xFHbQ);
    }

    public void SetGroupNameIndex(int i) {
        this.xmKbQ = this.xmKbQ.PutInt(xFHbQ, i);
        this.m_groupResolved = false;
        this.m_group = null;
    }

    public void setChecked(bool b) {
        // The checked flag sits under a literal numeric key, and Xx6q reads the same key.
        this.xmKbQ = this.xmKbQ.PutBool(2229537, b);
    }

    public bool Xx6q() {
        return this.xmKbQ.GetBool(2229537);
    }

    public void setCheckValue(string s) {
        this.xmKbQ = this.xmKbQ.PutString(xnIbQ, s);
    }

    public string Xv6q() {
        return this.xmKbQ.GetString(xnIbQ);
    }

    public override string getSaveMeValue(int version) {
        // loadMe accepts exactly these two strings.
        if (!this.Xx6q()) {
            return "n";
        }
        return "y";
    }

    public override void saveMe(oz.client.util.OZInputValueList s, int version) {
        s.putN_One(this, version, this.getSaveMeValue(version));
    }

    public override void loadMe(oz.client.util.OZInputValueList s, int version) {
        string szsavedId = "";
        if (s.getN_One(this, version, ref szsavedId)) {
            if (JavaStringMethods.equals(szsavedId, "y")) {
                this.setChecked(true);
            } else if (JavaStringMethods.equals(szsavedId, "n")) {
                this.setChecked(false);
            }
        }
    }

    public override bool setParamValue(string v) {
        bool bbefore = this.Xx6q();
        // The flag becomes true only when v equals the check value, or equals getTocString(null)
        // if the check value is empty; any other v unchecks the button. On a change only Xk8q runs
        // on the group, with no OnValueChanged as in OnClicked2.
        if (!zyuZ.IsEmpty(this.Xv6q())) {
            this.setChecked(JavaStringMethods.equals(this.Xv6q(), v));
        } else {
            this.setChecked(JavaStringMethods.equals(this.getTocString(null), v));
        }
        if (bbefore != this.Xx6q()) {
            OZRadioGroup pGroup = this.XE7q();
            if (pGroup != null) {
                pGroup.Xk8q();
            }
            return true;
        }
        return false;
    }

    public bool setParamValues(OZList<string> values) {
        bool bbefore = this.Xx6q();
        bool bcheck = false;
        int c = values.GetCount();
        // The button is checked when its own value equals any entry, so an empty list unchecks it.
        // For example, with entries A and B and check value B, the button ends up checked.
        if (c > 0) {
            string ownValue = "";
            if (!zyuZ.IsEmpty(this.Xv6q())) {
                ownValue = this.Xv6q();
            } else {
                ownValue = this.getTocString(null);
            }
            for (int i = 0; i < c; i++) {
                if (JavaStringMethods.equals(ownValue, values.GetAt(i))) {
                    bcheck = true;
                    break;
                }
            }
        }
        this.setChecked(bcheck);
        if (bbefore != this.Xx6q()) {
            OZRadioGroup pGroup = this.XE7q();
            if (pGroup != null) {
                pGroup.Xk8q();
            }
            return true;
        }
        return false;
    }

    public void setRadioHorzAlign(int i) {
        this.xmKbQ = this.xmKbQ.PutInt(xHIbQ, i);
    }

    public int XL7q() {
        return this.xmKbQ.GetInt(xHIbQ);
    }

    public void setRadioFrameStyle(int i) {
        this.xmKbQ = this.xmKbQ.PutInt(xKIbQ, i);
    }

    public int XI7q() {
        return this.xmKbQ.GetInt(xKIbQ);
    }

    public void setRadioFrameColor(int c) {
        this.xmKbQ = this.xmKbQ.PutColor(xJIbQ, c);
    }

    public int XG7q() {
        return this.xmKbQ.GetColor(xJIbQ);
    }

    public void setRadioFrameBackgroundColor(int c) {
        this.xmKbQ = this.xmKbQ.PutColor(x6IbQ, c);
    }

    public int XF7q() {
        return this.xmKbQ.GetColor(x6IbQ);
    }

    public void setRadioFrameSize(double i) {
        this.xmKbQ = this.xmKbQ.PutFloat(xLIbQ, i);
    }

    public double XH7q() {
        return this.xmKbQ.GetFloat(xLIbQ);
    }

    public void setRadioFrameThick(double i) {
        this.xmKbQ = this.xmKbQ.PutFloat(xIIbQ, i);
    }

    public double XJ7q() {
        return this.xmKbQ.GetFloat(xIIbQ);
    }

    public void setRadioMarkColor(int c) {
        this.xmKbQ = this.xmKbQ.PutColor(xYIbQ, c);
    }

    public int XM7q() {
        return this.xmKbQ.GetColor(xYIbQ);
    }

    public void setCheckStyle(int i) {
        this.xmKbQ = this.xmKbQ.PutInt(x1IbQ, i);
    }

    public int Xu6q() {
        return this.xmKbQ.GetInt(x1IbQ);
    }

    public override string getTooltip(double x, double y) {
        string tooltip = this.XIYq();
        // When the button has no tooltip of its own, the group's XIYq is returned, if a group
        // exists.
        if (zyuZ.IsEmpty(tooltip)) {
            OZRadioGroup pGroup = this.XE7q();
            if (pGroup != null) {
                return pGroup.XIYq();
            }
        }
        return tooltip;
    }

    protected override void BindInputID() {
        base.BindInputID();
        // Only buttons with group index 0 are rebound.
        if (this.XD7q() != 0) {
            return;
        }
        string strGroup_Name = this.XC7q();
        OZRadioGroup pIC = this.FindRadioGroup(strGroup_Name, 0);
        if (pIC == null) {
            return;
        }
        string formId = pIC.X57q();
        int findIndex = formId.LastIndexOf("[]");
        // The form id of the first group with this name must contain "[]" somewhere after its
        // first character, and the owner data set must exist. BindFormID must also produce a
        // different id; otherwise the button keeps its group.
        if (findIndex <= 0) {
            return;
        }
        int findCount = 0;
        OZGroupedDataSet dataSet = this.getOwnerDataSource(ref findCount);
        if (dataSet == null) {
            return;
        }
        string boundId = this.BindFormID(formId, dataSet, ref findCount);
        if (JavaStringMethods.equals(boundId, formId)) {
            return;
        }
        OZList<OZRadioGroup> inputs = this.xmjbQ.X7kbq();
        findIndex = 0;
        // findIndex counts the earlier groups that have the same name. When one of them already
        // has the bound id, the button takes that position among same-name groups and that group.
        for (int j = 0; j < inputs.size(); j++) {
            OZRadioGroup component = inputs.@get(j);
            if (JavaStringMethods.equals(component.getName(), strGroup_Name)) {
                if (JavaStringMethods.equals(component.X57q(), boundId)) {
                    this.SetGroupNameIndex(findIndex);
                    this.m_groupResolved = true;
                    this.m_group = component;
                    return;
                }
                findIndex++;
            }
        }
        // Otherwise a copy of the first group gets the bound id and is appended at the end. The
        // count of same-name groups is then exactly the copy's position. SetGroupNameIndex clears
        // the cache, so it must run before m_group is set.
        OZRadioGroup clonedComponent = (OZRadioGroup)pIC.copyMe();
        clonedComponent.setFormID(boundId);
        clonedComponent.setDataSetNotCUDIndex(this.X27q());
        this.xmjbQ.X7kbq().Add(clonedComponent);
        this.SetGroupNameIndex(findIndex);
        this.m_groupResolved = true;
        this.m_group = clonedComponent;
    }

    /// <summary>
    /// The lookup runs at most once per name or index, and a null result is cached like any other.
    /// </summary>
    public OZRadioGroup XE7q() {
        if (this.m_groupResolved) {
            return this.m_group;
        }
        this.m_groupResolved = true;
        this.m_group = this.FindRadioGroup(this.XC7q(), this.XD7q());
        return this.m_group;
    }

    /// <summary>
    /// Returns the entry at position inedx (counted from zero) among the groups in xmjbQ.X7kbq()
    /// whose name equals strName. For example, with groups A, B, A, name A and index 1 return the
    /// third entry. An empty name returns null.
    /// </summary>
    private OZRadioGroup FindRadioGroup(string strName, int inedx) {
        if (zyuZ.IsEmpty(strName)) {
            return null;
        }
        int count = 0;
        OZList<OZRadioGroup> inputs = this.xmjbQ.X7kbq();
        for (int i = 0; i < inputs.size(); i++) {
            OZRadioGroup component = inputs.@get(i);
            if (JavaStringMethods.equals(component.getName(), strName)) {
                if (count == inedx) {
                    return component;
                }
                count++;
            }
        }
        return null;
    }

    /// <summary>
    /// Collects every component of type 52 in xmjbQ.XFkbq() with the same group name and index, in
    /// list order. An empty name yields a list holding only this button.
    /// </summary>
    public OZList<OZInputRadioButton> XK7q() {
        OZList<OZInputRadioButton> groups = new OZList<OZInputRadioButton>();
        string strName = this.XC7q();
        if (zyuZ.IsEmpty(strName)) {
            groups.Add(this);
            return groups;
        }
        int index = this.XD7q();
        OZList<OZCBaseComponent> components = this.xmjbQ.XFkbq();
        for (int i = 0; i < components.size(); i++) {
            OZCBaseComponent component = components.@get(i);
            if ((component.getType() == 52) && ((OZInputRadioButton)component).IsCorrectGroup(strName, index)) {
                groups.Add((OZInputRadioButton)component);
            }
        }
        return groups;
    }

    /// <summary>
    /// Returns null when there is no group. A negative index returns the first visible checked
    /// button in list order. Otherwise it returns the button at that position, or null when the
    /// index is past the end.
    /// </summary>
    public OZInputRadioButton GetSelectedRadioButton(int index) {
        OZRadioGroup group = this.XE7q();
        OZInputRadioButton selected = null;
        if (group != null) {
            OZList<OZInputRadioButton> radios = this.XK7q();
            if (index < 0) {
                for (int i = 0; i < radios.GetCount(); i++) {
                    OZInputRadioButton button = radios.GetAt(i);
                    if (((button != null) && button.IsVisible()) && button.Xx6q()) {
                        selected = button;
                        break;
                    }
                }
            } else if (index < radios.GetCount()) {
                selected = radios.GetAt(index);
            }
            radios.RemoveAll();
            radios = null;
        }
        return selected;
    }

    public override int getCSSState() {
        // State 0 is returned when there is no group.
        OZRadioGroup group = this.XE7q();
        if (group == null) {
            return 0;
        }
        return group.getCSSState();
    }

    public override void BindInputValue() {
        // The parameter name comes from the group, or from the group name when there is none, and
        // is split on '.' into a path. For example, "form.choice" becomes form and choice. When
        // the group's Xa8q is true, parseMultiValue turns the value into a list for
        // setParamValues.
        oz.viewer.doc.OZCViewerReportDoc doc = this.xmjbQ.Xwkbq();
        if (this.xmjbQ.xZWbQ != null) {
            OZRadioGroup group = this.XE7q();
            string paramName = "";
            if (group == null) {
                paramName = this.XC7q();
            } else {
                paramName = group.getParamName();
            }
            string[] names = StringUtil.split(".", paramName);
            if (names.Length > 0) {
                JSONValue pI = null;
                // A match in x1WbQ runs loadMe first, so the parameter value overrides the saved
                // state, then returns. A match only in xZWbQ sets the value first, and the loadMe
                // at the end overrides it.
                if (this.xmjbQ.x1WbQ != null) {
                    pI = this.xmjbQ.x1WbQ.selectSingleVar(names, 0);
                    if (pI != null) {
                        if (doc.m_inputLoadData != null) {
                            this.loadMe(doc.m_inputLoadData, doc.m_inputLoadData.m_version);
                        }
                        if ((group != null) && group.Xa8q()) {
                            OZList<string> values = new OZList<string>();
                            group.parseMultiValue(pI.getString(), values);
                            this.setParamValues(values);
                        } else {
                            this.setParamValue(pI.getString());
                        }
                        return;
                    }
                }
                pI = this.xmjbQ.xZWbQ.selectSingleVar(names, 0);
                if (pI != null) {
                    if ((group != null) && group.Xa8q()) {
                        OZList<string> values = new OZList<string>();
                        group.parseMultiValue(pI.getString(), values);
                        this.setParamValues(values);
                    } else {
                        this.setParamValue(pI.getString());
                    }
                }
            }
        }
        if (doc.m_inputLoadData != null) {
            this.loadMe(doc.m_inputLoadData, doc.m_inputLoadData.m_version);
        }
    }
}
