/*
 * Stores two auto-size flags and two delimited lists of component names in the property map xmKbQ.
 * autoSizeProcess asks the overridable autoSizeOffSet for an offset and adds its x part to the
 * components named in the right list and its y part to those in the bottom list. The results
 * accumulate in shared offset maps. The stream constructor and writeMe handle the two flags in the
 * same order after the base data.
 */
using System.Text;

class AutoSizeComponent : OZCBaseComponent {
    public const int xttbQ = 0;

    public const int xutbQ = 1;

    public const int xvtbQ = 2;

    public const int xwtbQ = 3;

    public const int xxtbQ = 16;

    public const int xytbQ = 32;

    public const int xztbQ = 48;

    public const int xAtbQ = 17;

    public const int xBtbQ = 34;

    public const int xCtbQ = 51;

    public AutoSizeComponent(OZContainer p) : this(p, false) {
    }

    public AutoSizeComponent(OZContainer p, bool bIgnoreProp) : base(p, bIgnoreProp) {
        this.setAutoSize(false);
        this.setAutoSmaller(false);
        this.setAutoRightList("");
        this.setAutoBottomList("");
    }

    public AutoSizeComponent(AutoSizeComponent comp, OZContainer p) : base(comp, p) {
    }


    public AutoSizeComponent(OZContainer p, common.io.CJDataInputStream ins, int version)
        : this(p, ins, version, null) {
    }

    public AutoSizeComponent(OZContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props) : this(p, ins, version, props, false) {
    }

    public AutoSizeComponent(OZContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props, bool bIgnoreProp) : base(p, ins, version, props, bIgnoreProp) {
        // Defaults are applied only for keys the base constructor did not already load, so stored
        // values are kept.
        if (!this.xmKbQ.ContainKey(xmFbQ)) {
            this.setAutoRightList("");
        }

        if (!this.xmKbQ.ContainKey(xnFbQ)) {
            this.setAutoBottomList("");
        }

        if (!this.xmKbQ.ContainKey(xkFbQ)) {
            this.setAutoSize(false);
        }

        if (!this.xmKbQ.ContainKey(xlFbQ)) {
            this.setAutoSmaller(false);
        }

        // With no property map, the two flags follow the base data in the stream, in the order
        // writeMe writes them: isAutoSize first, then XRKq.
        if (props == null) {
            this.setAutoSize(ins.readBoolean());
            this.setAutoSmaller(ins.readBoolean());
        }
    }

    public void setAutoSize(bool b) {
        // PutBool's result is assigned back to xmKbQ, so the updated map replaces the field.
        this.xmKbQ = this.xmKbQ.PutBool(xkFbQ, b);
    }

    public override bool isAutoSize() {
        return this.xmKbQ.GetBool(xkFbQ);
    }

    public void setAutoSmaller(bool b) {
        this.xmKbQ = this.xmKbQ.PutBool(xlFbQ, b);
    }

    public bool XRKq() {
        return this.xmKbQ.GetBool(xlFbQ);
    }

    public string XQKq() {
        return this.xmKbQ.GetString(xmFbQ);
    }

    public string XPKq() {
        return this.xmKbQ.GetString(xnFbQ);
    }

    public void setAutoRightList(string s) {
        this.xmKbQ = this.xmKbQ.PutString(xmFbQ, s);
    }

    public void setAutoBottomList(string s) {
        this.xmKbQ = this.xmKbQ.PutString(xnFbQ, s);
    }

    /// <summary>
    /// The base version always returns a zero offset, so the x and y maps only change where a
    /// subclass overrides this.
    /// </summary>
    public virtual zajZ autoSizeOffSet(OZCDC dc, int at) {
        return new zajZ(0, 0);
    }

    public override void autoSizeProcess(OZCDC pDC, OZList<OZCBaseComponent> labels, z3uZ xOffsetMap, z3uZ yOffsetMap)
{
    // The second argument is 51 (xCtbQ) when XRKq() is true, otherwise 3.
    zajZ offSet = this.autoSizeOffSet(pDC, XRKq() ? xCtbQ : 3);

    OZList<object> rightLabels = new OZList<object>();
    OZList<object> bottomLabels = new OZList<object>();
    OZList<string> rightName = new OZList<string>();
    string strRightName = this.XQKq();
    // An empty string leaves rightName empty, so findCompByName adds nothing and no x offsets
    // change.
    if (JavaStringMethods.length(strRightName) > 0) {
        rightName = new OZList<string>(StringUtil.split("#%$oz*&^", strRightName));
    }

    OZList<string> bottomName = new OZList<string>();
    string strBottomName = this.XPKq();
    if (JavaStringMethods.length(strBottomName) > 0) {
        bottomName = new OZList<string>(StringUtil.split("#%$oz*&^", strBottomName));
    }

    this.findCompByName(labels, rightLabels, rightName);
    this.findCompByName(labels, bottomLabels, bottomName);

    // Offsets add to any value already stored under the component's XsYq() key. For example, a
    // stored 5 plus an xT3Q of 3 gives 8, and a missing key starts at 0.
    for (int i = 0; i < rightLabels.length(); i++) {
        OZCBaseComponent comp = (OZCBaseComponent)rightLabels.get(i);
        double old = 0;
        if (xOffsetMap.containsKey(comp.XsYq())) {
            old = xOffsetMap.get(comp.XsYq());
        }

        old += offSet.xT3Q;
        xOffsetMap.put(comp.XsYq(), old);
    }

    for (int i = 0; i < bottomLabels.length(); i++) {
        OZCBaseComponent comp = (OZCBaseComponent)bottomLabels.get(i);
        double old = 0;
        if (yOffsetMap.containsKey(comp.XsYq())) {
            old = yOffsetMap.get(comp.XsYq());
        }

        old += offSet.xU3Q;
        yOffsetMap.put(comp.XsYq(), old);
    }
}


    /// <summary>
    /// Matches are appended in the order of comps. A name listed twice pushes the same component
    /// twice, so its offset is added twice.
    /// </summary>
    private void findCompByName(OZList<OZCBaseComponent> comps, OZList<object> newComps, OZList<string> arrName) {
        if (arrName == null || arrName.length() == 0) {
            return;
        }

        for (int i = 0; i < comps.length(); i++) {
            for (int j = 0; j < arrName.length(); j++) {
                OZCBaseComponent comp = comps.get(i);
                if (JavaStringMethods.equals(comp.getName(), arrName.get(j))) {
                    newComps.push(comp);
                }
            }
        }
    }

    /// <summary>
    /// Only the two flags are written after the base data, matching the read in the stream
    /// constructor.
    /// </summary>
    public override void writeMe(common.io.CJDataOutputStream os, int version) {
        base.writeMe(os, version);
        os.writeBoolean(this.isAutoSize());
        os.writeBoolean(this.XRKq());
    }
}
