/*
 * Holds the page and layout settings of one report band and exchanges them as named string
 * attributes. setAttr and getAttr let the base container answer first, then map upper-case names
 * such as FORCENEWPAGE, TOPDOWN or HEADERDUMMY onto fields here. Three name lists are split at a
 * fixed delimiter when set and joined back with it when read. Per-component x and y offsets live
 * in two maps, and the table keys gathered through SetTableAutoMap decide which tables the
 * inherited _ProcessMaxSize realigns. XdLq re-owns the children and runs the band script with a
 * data source that getJScriptDataSource finds by following parent band names through the report
 * form.
 */
using System;

partial class OZBand : OZContainer
{
    private static readonly LabelComponent xDtbQ;
    /// <summary>
    /// Flags behind the setters below: xEtbQ FORCENEWPAGE, xFtbQ TOPDOWN, xGtbQ FIRSTPAGESKIP,
    /// xHtbQ LASTPAGESKIP, xItbQ IGNORENEWPAGE, xJtbQ setEnabled, xUrQ AUTOSIZE, xKtbQ VISIBLE,
    /// xLtbQ PAGEENDSTOP, xMtbQ REPEATNUM, xNtbQ setEmptyDataBand, xOtbQ setValidRowExist.
    /// </summary>
    protected bool xEtbQ;
    protected bool xFtbQ;
    protected bool xGtbQ;
    protected bool xHtbQ;
    protected bool xItbQ;
    protected bool xJtbQ;
    protected bool xUrQ;
    protected bool xKtbQ;
    protected bool xLtbQ;
    protected int xMtbQ;
    protected bool xNtbQ;
    protected bool xOtbQ;
    /// <summary>
    /// Name lists for HEADERDUMMY (xPtbQ), FOOTERDUMMY (xQtbQ) and DATASUBBAND (xRtbQ). Each stays
    /// null until its setter first runs, and the string getters report null and empty alike as "".
    /// </summary>
    protected OZList<string> xPtbQ;
    protected OZList<string> xQtbQ;
    protected OZList<string> xRtbQ;
    /// <summary>
    /// PARENT attribute; getJScriptDataSource uses this name to look up the related band in the
    /// report form for types 5, 7, 21 and 76.
    /// </summary>
    protected string xStbQ = "";
    public OZList<T_Component> xTtbQ = new OZList<T_Component>();
    public OZList<OZList<OZList<OZPage>>> xUtbQ = new OZList<OZList<OZList<OZPage>>>();
    /// <summary>
    /// Keys recorded by SetTableAutoMap. ProcessMaxSize hands this map to _ProcessMaxSize, which
    /// only tests its keys and does nothing while the map is empty.
    /// </summary>
    public IntIntMap xXtbQ;
    public IntMap<IntRect> xYtbQ;
    /// <summary>
    /// Per-component offsets keyed by component id, xVtbQ for x and xWtbQ for y; the getters return
    /// 0 for ids never set.
    /// </summary>
    public z3uZ xVtbQ = new z3uZ();
    public z3uZ xWtbQ = new z3uZ();
    /// <summary>
    /// Fresh band defaults: TOPDOWN, enabled and VISIBLE start true, every other flag false, and
    /// the repeat count 0; the name lists stay null.
    /// </summary>
    public OZBand(OZContainer p)
        : base(p)
    {
        xEtbQ = false;
        xFtbQ = true;
        xGtbQ = false;
        xHtbQ = false;
        xItbQ = false;
        xJtbQ = true;
        xUrQ = false;
        xKtbQ = true;
        xLtbQ = false;
        xMtbQ = 0;
        xNtbQ = false;
        xOtbQ = false;
        xXtbQ = new IntIntMap();
        xYtbQ = new IntMap<IntRect>();
    }
    /// <summary>
    /// Copy used by Clone. The base constructor clones comp's children under the new band, while
    /// the two table maps, parent name, flags and name lists are taken from comp by assignment.
    /// xTtbQ, xUtbQ and the offset maps keep their field initializers, so offsets set on comp do
    /// not carry over.
    /// </summary>
    public OZBand(OZBand comp, OZContainer p)
        : base((OZContainer)comp, p)
    {
        xXtbQ = comp.xXtbQ;
        xYtbQ = comp.xYtbQ;
        xStbQ = comp.xStbQ;
        xEtbQ = comp.xEtbQ;
        xFtbQ = comp.xFtbQ;
        xGtbQ = comp.xGtbQ;
        xHtbQ = comp.xHtbQ;
        xItbQ = comp.xItbQ;
        xJtbQ = comp.xJtbQ;
        xUrQ = comp.xUrQ;
        xKtbQ = comp.xKtbQ;
        xLtbQ = comp.xLtbQ;
        xMtbQ = comp.xMtbQ;
        xNtbQ = comp.xNtbQ;
        xOtbQ = comp.xOtbQ;
        xPtbQ = comp.xPtbQ;
        xQtbQ = comp.xQtbQ;
        xRtbQ = comp.xRtbQ;
    }
    /// <summary>
    /// Goes through the copy constructor above, so the result has p as parent and its own cloned
    /// children.
    /// </summary>
    public override OZCBaseComponent Clone(OZContainer p)
    {
        OZBand copy = new OZBand(this, p);
        return copy;
    }
    /// <summary>
    /// Stores LabelComponent.XFcbq() in xmjbQ.xDWbQ before calling copyMe, then casts the copy to
    /// OZBand; the cast throws InvalidCastException if copyMe returns anything else.
    /// </summary>
    public OZBand XWKq()
    {
        xmjbQ.xDWbQ = LabelComponent.XFcbq();
        OZBand copy = (OZBand)copyMe();
        return copy;
    }
    /// <summary>
    /// Resets the header list before parsing, so after any call xPtbQ is non-null. An empty s
    /// leaves the list empty; otherwise the list receives the pieces StringUtil.split2 cuts from s
    /// at the same delimiter X1Kq joins with.
    /// </summary>
    public void setHDummyBandName(string s)
    {
        if (xPtbQ != null)
        {
            xPtbQ.setLength(0);
        }
        else
        {
            xPtbQ = new OZList<string>();
        }
        if (JavaStringMethods.length(s) < 1)
        {
            return;
        }
        xPtbQ.add(StringUtil.split2("#%$oz*&^", s));
    }
    /// <summary>
    /// Reads the header list back as one string. It returns "" when the list is null or empty.
    /// Otherwise each entry that zyuZ.isEmpty rejects is copied into a same-length list at the same
    /// index, the other slots are left as length created them, and the list is joined with the
    /// setter's delimiter.
    /// </summary>
    public string X1Kq()
    {
        if (xPtbQ == null || xPtbQ.length() == 0)
        {
            return "";
        }
        OZList<string> names = new OZList<string>();
        names.length(xPtbQ.length());
        {
            string name;
            int index = 0;
            for (; index < xPtbQ.length(); index++)
            {
                name = xPtbQ.get(index);
                if (!zyuZ.isEmpty(name))
                {
                    names.set(index, name);
                }
            }
        }
        return StringUtil.join("#%$oz*&^", names);
    }
    /// <summary>
    /// Same reset as setHDummyBandName, but a non-empty s replaces xQtbQ with a new list built from
    /// the split pieces instead of adding them to the cleared one.
    /// </summary>
    public void setFDummyBandName(string s)
    {
        if (xQtbQ != null)
        {
            xQtbQ.setLength(0);
        }
        else
        {
            xQtbQ = new OZList<string>();
        }
        if (JavaStringMethods.length(s) < 1)
        {
            return;
        }
        xQtbQ = new OZList<string>(StringUtil.split2("#%$oz*&^", s));
    }
    /// <summary>
    /// Footer counterpart of X1Kq, joining xQtbQ with the same delimiter and returning "" for a
    /// null or empty list.
    /// </summary>
    public string XYKq()
    {
        if (xQtbQ == null || xQtbQ.length() == 0)
        {
            return "";
        }
        OZList<string> names = new OZList<string>();
        names.length(xQtbQ.length());
        {
            string name;
            int index = 0;
            for (; index < xQtbQ.length(); index++)
            {
                name = xQtbQ.get(index);
                if (!zyuZ.isEmpty(name))
                {
                    names.set(index, name);
                }
            }
        }
        return StringUtil.join("#%$oz*&^", names);
    }
    /// <summary>
    /// Works as setHDummyBandName does, for the DATASUBBAND list xRtbQ; X4Kq below reads it back
    /// the same way X1Kq does.
    /// </summary>
    public void setSubBandName(string s)
    {
        if (xRtbQ != null)
        {
            xRtbQ.setLength(0);
        }
        else
        {
            xRtbQ = new OZList<string>();
        }
        if (JavaStringMethods.length(s) < 1)
        {
            return;
        }
        xRtbQ.add(StringUtil.split2("#%$oz*&^", s));
    }
    public string X4Kq()
    {
        if (xRtbQ == null || xRtbQ.length() == 0)
        {
            return "";
        }
        OZList<string> names = new OZList<string>();
        names.length(xRtbQ.length());
        {
            string name;
            int index = 0;
            for (; index < xRtbQ.length(); index++)
            {
                name = xRtbQ.get(index);
                if (!zyuZ.isEmpty(name))
                {
                    names.set(index, name);
                }
            }
        }
        return StringUtil.join("#%$oz*&^", names);
    }
    /// <summary>
    /// X2Kq, XZKq and X3Kq return the header, footer and sub-band lists themselves, each null
    /// before its setter has run.
    /// </summary>
    public OZList<string> X2Kq()
    {
        return xPtbQ;
    }
    public OZList<string> XZKq()
    {
        return xQtbQ;
    }
    public OZList<string> X3Kq()
    {
        return xRtbQ;
    }
    /// <summary>
    /// Replaces the container's "" with the PARENT value, which getJScriptDataSource and
    /// getConnectedChild use to find the related band.
    /// </summary>
    public override string getParentName()
    {
        return xStbQ;
    }
    public void setParentName(string name)
    {
        xStbQ = name;
    }
    public virtual int getRepeatNum()
    {
        return xMtbQ;
    }
    public void setRepeatNum(int n)
    {
        xMtbQ = n;
    }
    public virtual bool isPageEndStop()
    {
        return xLtbQ;
    }
    public void setPageEndStop(bool b)
    {
        xLtbQ = b;
    }
    /// <summary>
    /// Getters for FORCENEWPAGE (X9Kq), TOPDOWN (XcLq), FIRSTPAGESKIP (X8Kq), LASTPAGESKIP (XbLq)
    /// and IGNORENEWPAGE (XaLq); getAttr answers those names through them.
    /// </summary>
    public bool X9Kq()
    {
        return xEtbQ;
    }
    /// <summary>
    /// Virtual, and setAttr calls it for FORCENEWPAGE, so an override in a subclass also sees
    /// changes made through attributes.
    /// </summary>
    public virtual void setForceNewPage(bool p)
    {
        xEtbQ = p;
    }
    public bool XcLq()
    {
        return xFtbQ;
    }
    public bool X8Kq()
    {
        return xGtbQ;
    }
    public bool XbLq()
    {
        return xHtbQ;
    }
    public bool XaLq()
    {
        return xItbQ;
    }
    public override bool isAutoSize()
    {
        return xUrQ;
    }
    public void setAutoSize(bool b)
    {
        xUrQ = b;
    }
    public void setTopDown(bool b)
    {
        xFtbQ = b;
    }
    public void setFirstPageSkip(bool b)
    {
        xGtbQ = b;
    }
    public void setLastPageSkip(bool b)
    {
        xHtbQ = b;
    }
    public void setIgnoreNewPage(bool b)
    {
        xItbQ = b;
    }
    public bool isEnabled()
    {
        return xJtbQ;
    }
    public void setEnabled(bool e)
    {
        xJtbQ = e;
    }
    public bool isVisible()
    {
        return xKtbQ;
    }
    public void setVisible(bool _visible)
    {
        xKtbQ = _visible;
    }
    /// <summary>
    /// The base class gets the name first, and only names it rejects reach the band fields. Each
    /// recognised name returns true, including COUNT, which is accepted and changes nothing.
    /// Unknown names return false.
    /// </summary>
    public override bool setAttr(string name, string v)
    {
        if (base.setAttr(name, v))
        {
            return true;
        }
        if (JavaStringMethods.equals(name, "AUTOSIZE"))
        {
            int flag;
            // Boolean attributes become true only when zyuZ.CompareNoCase(v, "true") returns 0;
            // any other result stores false rather than leaving the flag as it was.
            if (zyuZ.CompareNoCase(v, "true") != 0)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            setAutoSize(flag != 0);
        }
        else if (JavaStringMethods.equals(name, "BANDTYPE"))
        {
            // BANDTYPE goes through setType as an integer, and getType then picks the branch in
            // getJScriptDataSource; for example, 21 selects the data-band-then-group-footer
            // lookup.
            setType(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "PARENT"))
        {
            setParentName(v);
        }
        else if (JavaStringMethods.equals(name, "FORCENEWPAGE"))
        {
            OZBand band = this;
            int flag;
            if (zyuZ.CompareNoCase(v, "true") != 0)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            band.setForceNewPage(flag != 0);
        }
        else if (JavaStringMethods.equals(name, "TOPDOWN"))
        {
            int flag;
            if (zyuZ.CompareNoCase(v, "true") != 0)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            setTopDown(flag != 0);
        }
        else if (JavaStringMethods.equals(name, "FIRSTPAGESKIP"))
        {
            int flag;
            if (zyuZ.CompareNoCase(v, "true") != 0)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            setFirstPageSkip(flag != 0);
        }
        else if (JavaStringMethods.equals(name, "LASTPAGESKIP"))
        {
            int flag;
            if (zyuZ.CompareNoCase(v, "true") != 0)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            setLastPageSkip(flag != 0);
        }
        else if (JavaStringMethods.equals(name, "IGNORENEWPAGE"))
        {
            int flag;
            if (zyuZ.CompareNoCase(v, "true") != 0)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            setIgnoreNewPage(flag != 0);
        }
        else if (!JavaStringMethods.equals(name, "COUNT"))
        {
            if (JavaStringMethods.equals(name, "VISIBLE"))
            {
                int flag;
                if (zyuZ.CompareNoCase(v, "true") != 0)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                setVisible(flag != 0);
            }
            else if (JavaStringMethods.equals(name, "REPEATNUM"))
            {
                setRepeatNum(zyuZ._ttoi(v));
            }
            else if (JavaStringMethods.equals(name, "PAGEENDSTOP"))
            {
                int flag;
                if (zyuZ.CompareNoCase(v, "true") != 0)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                setPageEndStop(flag != 0);
            }
            else if (JavaStringMethods.equals(name, "HEADERDUMMY"))
            {
                setHDummyBandName(v);
            }
            else if (JavaStringMethods.equals(name, "FOOTERDUMMY"))
            {
                setFDummyBandName(v);
            }
            else if (JavaStringMethods.equals(name, "DATASUBBAND"))
            {
                setSubBandName(v);
            }
            else
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Points every child's owner at this band, then runs the band script. An OZReportException
    /// from setOwner goes to the debug output and ends the loop early, which leaves later children
    /// with their old owner, but the script still runs.
    /// </summary>
    public void XdLq()
    {
        OZCBaseComponent comp;
        int index;
        string message;
        try
        {
            for (index = 0; index < xvKbQ.length(); index++)
            {
                comp = xvKbQ.get(index);
                comp.setOwner(this);
            }
        }
        catch (OZReportException ex)
        {
            ViewerException.printStackTrace_Debug(ex);
            message = ": ";
            message = message + ex.GetErrorMessageSuper();
            zyuZ.SEND_DEBUG(message);
        }
        OZGroupedDataSet dataSource = null;
        int gdsIndex = 0;
        // A data source is looked up only when xxQ is set, xxQ.xQ5Q is true and xxQ.xO5Q is null.
        // In every other case runscript_ gets a null source and index 0.
        if (xxQ != null && xxQ.xQ5Q && xxQ.xO5Q == null)
        {
            string script = XGYq();
            // The script must be non-empty, and zyuZ._tcsncmp against "null" over 4 characters
            // must be non-zero, before getJScriptDataSource is asked.
            if (JavaStringMethods.length(script) != 0 && zyuZ._tcsncmp(script, "null", 4) != 0)
            {
                dataSource = getJScriptDataSource(ref gdsIndex);
            }
        }
        runscript_(XGYq(), dataSource, gdsIndex);
    }
    /// <summary>
    /// Mirrors setAttr. The sentinel zyuZ.xT5cQ from the base means the base does not know the
    /// name, and the same sentinel comes back here for COUNT and unknown names. Flags return as
    /// bool, BANDTYPE and REPEATNUM are wrapped in zwxZ, and the name lists come back as their
    /// joined strings.
    /// </summary>
    public override object getAttr(string name)
    {
        object value = base.getAttr(name);
        if (value != zyuZ.xT5cQ)
        {
            return value;
        }
        if (JavaStringMethods.equals(name, "AUTOSIZE"))
        {
            return isAutoSize();
        }
        if (JavaStringMethods.equals(name, "BANDTYPE"))
        {
            return new zwxZ(getType());
        }
        if (JavaStringMethods.equals(name, "PARENT"))
        {
            return getParentName();
        }
        if (JavaStringMethods.equals(name, "FORCENEWPAGE"))
        {
            return X9Kq();
        }
        if (JavaStringMethods.equals(name, "TOPDOWN"))
        {
            return XcLq();
        }
        if (JavaStringMethods.equals(name, "FIRSTPAGESKIP"))
        {
            return X8Kq();
        }
        if (JavaStringMethods.equals(name, "LASTPAGESKIP"))
        {
            return XbLq();
        }
        if (JavaStringMethods.equals(name, "IGNORENEWPAGE"))
        {
            return XaLq();
        }
        if (!JavaStringMethods.equals(name, "COUNT"))
        {
            if (JavaStringMethods.equals(name, "VISIBLE"))
            {
                return isVisible();
            }
            if (JavaStringMethods.equals(name, "REPEATNUM"))
            {
                return new zwxZ(getRepeatNum());
            }
            if (JavaStringMethods.equals(name, "PAGEENDSTOP"))
            {
                return isPageEndStop();
            }
            if (JavaStringMethods.equals(name, "HEADERDUMMY"))
            {
                return X1Kq();
            }
            if (JavaStringMethods.equals(name, "FOOTERDUMMY"))
            {
                return XYKq();
            }
            if (JavaStringMethods.equals(name, "DATASUBBAND"))
            {
                return X4Kq();
            }
        }
        return zyuZ.xT5cQ;
    }
    public void setEmptyDataBand(bool bEmptyDataBand)
    {
        xNtbQ = bEmptyDataBand;
    }
    public bool XXKq()
    {
        return xNtbQ;
    }
    public void setValidRowExist(bool b)
    {
        xOtbQ = b;
    }
    public bool X5Kq()
    {
        return xOtbQ;
    }
    /// <summary>
    /// Returns the stored x offset, or 0 when comp_id has none, so an unset id reads the same as
    /// one set to 0.
    /// </summary>
    public double getXOffset(int comp_id)
    {
        double offset;
        if (xVtbQ.TryGetValue(comp_id, out offset))
        {
            return offset;
        }
        return 0d;
    }
    public double getYOffset(int comp_id)
    {
        double offset;
        if (xWtbQ.TryGetValue(comp_id, out offset))
        {
            return offset;
        }
        return 0d;
    }
    /// <summary>
    /// put replaces any earlier offset stored for the same id.
    /// </summary>
    public void setXOffset(int comp_id, double o)
    {
        xVtbQ.put(comp_id, o);
    }
    public void setYOffset(int comp_id, double o)
    {
        xWtbQ.put(comp_id, o);
    }
    /// <summary>
    /// Realigns only the tables whose keys were recorded in xXtbQ through SetTableAutoMap.
    /// </summary>
    public override void ProcessMaxSize()
    {
        _ProcessMaxSize(xXtbQ);
    }
    /// <summary>
    /// Only the key matters to _ProcessMaxSize; v is stored but not read there.
    /// </summary>
    public override void SetTableAutoMap(int k, int v)
    {
        xXtbQ.put(k, v);
    }
    public override void SetTableAllMap(int k, IntRect r)
    {
        xYtbQ.put(k, r);
    }
    /// <summary>
    /// Finds the grouped data set for the band script and returns its index through gds. gds starts
    /// at 0, so any unlisted type returns null with index 0. Types 4 and 75 cast this to
    /// OZDataBand, which throws if it is not one, and ask it directly. The other listed types
    /// recurse into the band named by their parent name.
    /// </summary>
    public override OZGroupedDataSet getJScriptDataSource(ref int gds)
    {
        OZGroupedDataSet dataSource = null;
        gds = 0;
        switch (getType())
        {
            case 4:
            case 75:
                dataSource = ((OZDataBand)this).getDataSource();
                gds = ((OZDataBand)this).getGDSIndex();
                break;
            case 21:
                try
                {
                    // Type 21 tries a data band of the parent name first and a group footer
                    // second; an OZReportException here is dropped silently, leaving null.
                    OZBand band = XPCq().getDataBandByName(getParentName());
                    if (band == null)
                    {
                        band = XPCq().getGroupFooterByName(getParentName());
                    }
                    if (band != null)
                    {
                        dataSource = band.getJScriptDataSource(ref gds);
                    }
                }
                catch (OZReportException)
                {
                }
                break;
            case 5:
            case 7:
            case 76:
                try
                {
                    // If getDataBandByName returns null, the chained call throws
                    // NullReferenceException. That and any other exception is written to the debug
                    // trace, and dataSource stays null.
                    dataSource = XPCq().getDataBandByName(getParentName()).getJScriptDataSource(ref gds);
                }
                catch (System.Exception ex)
                {
                    ViewerException.printStackTrace_Debug(ex);
                }
                break;
        }
        return dataSource;
    }
    static OZBand()
    {
    }
}
