/*
 * Keeps a report band's flags and layout maps, sets and reads them by string attribute names, and
 * links the band to an enclosing expander band. setAttr and getAttr let the base container handle
 * a name first and only then check the band's own names, with zyuZ.NOT_FOUND marking a miss on
 * reads. bindChildrenAndRunScript makes the band the owner of its children, then runs the band's
 * script with a data source from getJScriptDataSource. That source comes from the band itself for
 * type 14, or from the expander named by the parent name for types 13 and 15.
 */
using System;

class ReportBand : OZContainer {
  protected String parentName = "";
  protected bool forceNewPage;
  protected bool autoSize;
  protected bool enabled;
  protected bool visible;
  protected bool pageEndStop;
  protected int repeatNum;
  protected bool emptyDataBand = false;
  protected bool validRowExist = false;
  /// <summary>
  /// Null until the setter is first called; the getters treat null and empty alike and return an
  /// empty string.
  /// </summary>
  protected OZList<String> headerDummyExpanderNames = null;
  protected OZList<String> footerDummyExpanderNames = null;
  public OZSideBand expander = null;
  public IntIntMap tableAutoMap;
  public IntMap<IntRect> tableAllMap;
  public OZList<T_Component> itemList = new OZList<T_Component>();
  public OZList<OZList<OZList<OZPage>>> cellLists = new OZList<OZList<OZList<OZPage>>>();
  public z3uZ xOffsets = new z3uZ();
  public z3uZ yOffsets = new z3uZ();

  public ReportBand(OZContainer p)
    : base(p) {
    forceNewPage = false;
    autoSize = false;
    visible = true; // Visible default is true
    repeatNum = 0;
    pageEndStop = false;
    enabled = true;
    expander = null;
    emptyDataBand = false;
    validRowExist = false;
    tableAutoMap = new IntIntMap();
    tableAllMap = new IntMap<IntRect>();
  } // end ReportBand()

  // copy constructor
  public ReportBand(ReportBand comp, OZContainer p) : base((OZContainer)comp, p) {
    // The two table maps, the dummy name lists and the expander are taken from comp rather than
    // rebuilt, while itemList, cellLists and both offset tables start fresh from their field
    // initializers.
    tableAutoMap = comp.tableAutoMap;
    tableAllMap = comp.tableAllMap;
    parentName = comp.parentName;
    forceNewPage = comp.forceNewPage;
    autoSize = comp.autoSize;
    visible = comp.visible;
    repeatNum = comp.repeatNum;
    pageEndStop = comp.pageEndStop;
    enabled = comp.enabled;
    emptyDataBand = comp.emptyDataBand;
    validRowExist = comp.validRowExist;
    headerDummyExpanderNames = comp.headerDummyExpanderNames;
    footerDummyExpanderNames = comp.footerDummyExpanderNames;
    expander = comp.expander;
    // A parent of this type replaces the expander inherited from comp, so the clone follows the
    // expander it is placed into.
    if (p.getType() == 11) // band expander
      expander = (OZSideBand)p;
  }//end copy constructor

  // Is called outside usually (e.g. when a band is cloned for the page flow)
  public override OZCBaseComponent Clone(OZContainer p) {
    ReportBand c = new ReportBand(this, p);
    return c;
  } // end Clone(...)

  public ReportBand clone() {
    xmjbQ.xDWbQ = LabelComponent.XFcbq();

    return (ReportBand)copyMe();
  } //ends clone()

  public void setHDummyExpanderName(String s) {
    // An existing list is cleared instead of replaced, so a caller holding it from
    // getHDummyExpanderNames sees the new contents.
    if (headerDummyExpanderNames != null)
      headerDummyExpanderNames.RemoveAll();
    else
      headerDummyExpanderNames = new OZList<String>();
    // Null or empty input leaves an empty list, which makes getHDummyExpanderName return an empty
    // string.
    if (JavaStringMethods.length(s) < 1)
      return;
    headerDummyExpanderNames.add(StringUtil.split2("#%$oz*&^", s));
  } //ends setHDummyExpanderName(String)

  public String getHDummyExpanderName() {
    if (headerDummyExpanderNames == null || headerDummyExpanderNames.length() == 0)
      return "";

    // The result list is sized to match the stored one, and entries are written by index so
    // positions line up with the stored names.
    OZList<String> names = new OZList<String>(headerDummyExpanderNames.length());
    for (int i = 0; i < headerDummyExpanderNames.length(); i++) {
      String s = headerDummyExpanderNames.get(i);
      // Empty entries are not written, so their slot keeps whatever the new list holds at that
      // index before the join.
      if (!zyuZ.isEmpty(s))
        names.set(i, s);
    }
    // Uses the same delimiter as setHDummyExpanderName, so the string can be passed back to the
    // setter.
    return StringUtil.join("#%$oz*&^", names);
  } //ends getHDummyExpanderName()

  public void setFDummyExpanderName(String s) {
    // Mirrors setHDummyExpanderName for the footer list, with the same clear-or-create and
    // empty-input rules.
    if (footerDummyExpanderNames != null)
      footerDummyExpanderNames.RemoveAll();
    else
      footerDummyExpanderNames = new OZList<String>();
    if (JavaStringMethods.length(s) < 1)
      return;
    footerDummyExpanderNames.add(StringUtil.split2("#%$oz*&^", s));
  } //ends setFDummyExpanderName(String)

  public String getFDummyExpanderName() {
    if (footerDummyExpanderNames == null || footerDummyExpanderNames.length() == 0)
      return "";

    // Same index-preserving rebuild as the header getter, using the footer list.
    OZList<String> names = new OZList<String>(footerDummyExpanderNames.length());
    for (int i = 0; i < footerDummyExpanderNames.length(); i++) {
      String s = footerDummyExpanderNames.get(i);
      if (!zyuZ.isEmpty(s))
        names.set(i, s);
    }

    return StringUtil.join("#%$oz*&^", names);
  } //ends getFDummyExpanderName()

  public OZList<String> getHDummyExpanderNames() {
    return headerDummyExpanderNames;
  } //ends getHDummyExpanderNames()

  public OZList<String> getFDummyExpanderNames() {
    return footerDummyExpanderNames;
  } //ends getFDummyExpanderNames()

  public override String getParentName() {
    return parentName;
  }

  public void setParentName(String name) {
    parentName = name;
  }

  public bool getForceNewPage() {
    return forceNewPage;
  }

  public void setForceNewPage(bool p) {
    forceNewPage = p;
  }

  // implementations
  public override bool isAutoSize() { return autoSize; }
  public void setAutoSize(bool b) { autoSize = b; }

  public bool isVisible() { return visible; }
  public void setVisible(bool _visible) {
    visible = _visible;
  }

  public bool isEnabled() { return enabled; }
  public void setEnabled(bool b) {
    enabled = b;
  }

  public int getRepeatNum() { return repeatNum; }
  public void setRepeatNum(int n) {
    repeatNum = n;
  }

  public bool isPageEndStop() { return pageEndStop; }
  public void setPageEndStop(bool b) // SetPageEndStop
  {
    pageEndStop = b;
  }

  public override bool setAttr(String name, String v) {
    // The base container handles the name first; only names it rejects reach the band's own keys.
    if (base.setAttr(name, v)) return true;
    // Boolean values are compared with "true" ignoring case, so "TRUE" gives true and any other
    // text, such as "yes", gives false. COUNT is accepted and returns true but changes nothing.
    if (JavaStringMethods.equals(name, "PARENT"))
      setParentName(v); // SetParentName
    else if (JavaStringMethods.equals(name, "BANDTYPE"))
      setType(zyuZ._ttoi(v)); // SetType
    else if (JavaStringMethods.equals(name, "COUNT")) {
    }
    else if (JavaStringMethods.equals(name, "FORCENEWPAGE"))
      setForceNewPage(zyuZ.CompareNoCase(v, "true") == 0 ? true : false);//SetForceNewPage
    else if (JavaStringMethods.equals(name, "AUTOSIZE")) {
      setAutoSize(zyuZ.CompareNoCase(v, "true") == 0 ? true : false); // SetAutoSize
    }
    else if (JavaStringMethods.equals(name, "VISIBLE")) {
      setVisible(zyuZ.CompareNoCase(v, "true") == 0 ? true : false);
    }
    else if (JavaStringMethods.equals(name, "REPEATNUM"))
      setRepeatNum(zyuZ._ttoi(v));
    else if (JavaStringMethods.equals(name, "PAGEENDSTOP"))
      setPageEndStop(zyuZ.CompareNoCase(v, "true") == 0 ? true : false);//SetPageEndStop
    else if (JavaStringMethods.equals(name, "HEADERDUMMY"))
      setHDummyExpanderName(v); // SetHeaderDummyExpanderName
    else if (JavaStringMethods.equals(name, "FOOTERDUMMY"))
      setFDummyExpanderName(v); // SetFooterDummyExpanderName
    else return false;

    // Reached for every recognised name, including COUNT; unknown names have already returned
    // false.
    return true;
  } // end setAttr()

  public override Object getAttr(String name) {
    Object o = base.getAttr(name);
    // NOT_FOUND marks a name the base did not handle, so only then are the band's names checked.
    if (o != zyuZ.NOT_FOUND) return o;

    if (JavaStringMethods.equals(name, "PARENT")) return getParentName(); // GetParentName();
    // The band type is read under TYPE but written through BANDTYPE in setAttr; COUNT has no read
    // key.
    if (JavaStringMethods.equals(name, "TYPE")) return new zwxZ(getType()); // GetType()
    if (JavaStringMethods.equals(name, "FORCENEWPAGE")) return getForceNewPage(); //GetForceNewPage()
    if (JavaStringMethods.equals(name, "AUTOSIZE")) return isAutoSize();//GetAutoSize()
    if (JavaStringMethods.equals(name, "VISIBLE")) return isVisible(); //GetVisible()
    if (JavaStringMethods.equals(name, "REPEATNUM")) return new zwxZ(getRepeatNum());//GetRepeatNum()
    if (JavaStringMethods.equals(name, "PAGEENDSTOP")) return isPageEndStop(); //GetPageEndStop()
    if (JavaStringMethods.equals(name, "HEADERDUMMY")) return getHDummyExpanderName();//GetHeaderDummyExpanderName();
    if (JavaStringMethods.equals(name, "FOOTERDUMMY")) return getFDummyExpanderName();//GetFooterDummyExpanderName();

    return zyuZ.NOT_FOUND;
  }

  public void bindChildrenAndRunScript() {
    try {
      // An OZReportException from any child ends the loop at that child, so later children keep
      // their previous owner.
      for (int i = 0; i < xvKbQ.length(); i++) {
        OZCBaseComponent c = (OZCBaseComponent)xvKbQ.get(i);
        c.setOwner(this);
      } //ends for(..)
    } //ends try
    catch (OZReportException kze) {
      String s = ": ";
      s += kze.GetErrorMessageSuper();
      // The error is only sent to debug output, and the script below still runs.
      zyuZ.SEND_DEBUG(s);
    } // ends catch(..)

    OZGroupedDataSet cds = null;
    int gds = 0;
    // A data source is looked up only when xxQ is present with xQ5Q set and xO5Q null, and the
    // script expression is non-empty and does not match "null" in its first four characters;
    // otherwise cds stays null and gds stays 0.
    if (xxQ != null && xxQ.xQ5Q) {
      if (xxQ.xO5Q == null) {
        String exp = XGYq();
        if (JavaStringMethods.length(exp) != 0) {
          if (zyuZ._tcsncmp(exp, "null", 4) != 0) {
            cds = getJScriptDataSource(ref gds);
          } // ends if(..)
        } // ends if(..)
      } // ends if(..)
    } //ends if(..)
    // The script runs in every case, with or without a data source.
    runscript_(XGYq(), cds, gds);

  }

  public void setEmptyDataBand(bool bEmptyDataBand) {
    emptyDataBand = bEmptyDataBand;
  }

  public bool isEmptyDataBand() {
    return emptyDataBand;
  }

  public void setValidRowExist(bool b) {
    validRowExist = b;
  }

  public bool isValidRowExist() {
    return validRowExist;
  }

  public double getXOffset(int comp_id) {
    // An id with no entry gives 0, so components that were never offset stay where they are.
    if (xOffsets.containsKey(comp_id))
      return xOffsets.get(comp_id);
    return 0;
  }

  public double getYOffset(int comp_id) {
    if (yOffsets.containsKey(comp_id))
      return yOffsets.get(comp_id);
    return 0;
  }

  public void setXOffset(int comp_id, double o) {
    xOffsets.put(comp_id, o);
  }

  public void setYOffset(int comp_id, double o) {
    yOffsets.put(comp_id, o);
  }

  public override void ProcessMaxSize() {
    // Works from the entries collected through SetTableAutoMap, so those calls must come before
    // this one.
    _ProcessMaxSize(tableAutoMap);
  }

  public override void SetTableAutoMap(int k, int v) {
    tableAutoMap.put(k, v);
  }

  public override void SetTableAllMap(int k, IntRect r) {
    tableAllMap.put(k, r);
  }

  public override OZGroupedDataSet getJScriptDataSource(ref int gds) {
    // The index is reset first, so a band of any other type reports 0 with a null source.
    gds = 0;
    OZGroupedDataSet dummy = null;
    switch (getType()) {
      // The cast to OZDataExpanderBand assumes every band of type 14 is a OZDataExpanderBand instance; any other class with
      // that type would throw here.
      case 14: dummy = ((OZDataExpanderBand)this).getDataSource();
        gds = ((OZDataExpanderBand)this).getGDSIndex();
        break;
      case 13:
      case 15:
        try {
          // A OZReportException thrown during the lookup is swallowed and the result stays null. A null
          // expander is not covered by this catch.
          dummy = expander.getExpanderByName(getParentName()).getJScriptDataSource(ref gds);
        } catch (OZReportException) {
        }
        break;
      default: break;
    }

    return dummy;
  }
}
