/*
 * Keeps one report page's component list (xvKbQ) and moves it between memory and a page file.
 * writePage serializes the components and then empties the page, readPage rebuilds them, and bit 0
 * of stateFlags records which side holds them now. SetPageIndex must run before any write or read,
 * since it fixes pageFilePath, from which every file name is built. Offsets and chart styles
 * requested while the page is unloaded are parked and applied by setEmpty(false) on reload. The
 * same list drives painting and printing (table cells gathered so borders are drawn once), label
 * merging in MergeLabelProcess, page-number and address system labels, highlight selection from
 * the comment data, and per-page export and zip naming held in exportInfo.
 */
using System;
using java.io;
using System.Collections.Generic;

internal partial class OZPage : OZContainer, zxhZ, IPaintDelegate {
    /// <summary>
    /// Eight consecutive values 0 to 7, the same range as the mode argument isNoPrint_ switches on.
    /// </summary>
    public const int x9RbQ = 0;
    public const int xaSbQ = 1;
    public const int xbSbQ = 2;
    public const int xcSbQ = 3;
    public const int xdSbQ = 4;
    public const int xeSbQ = 5;
    public const int xfSbQ = 6;
    public const int xgSbQ = 7;
    /// <summary>The state flag after xLEbQ and xMEbQ: the page has a system page.</summary>
    public const int xBEbQ = 0x1000;
    int docIndex;
    int docDocIndex;
    /// <summary>
    /// SetPageIndex sets curVIndex and vIndex to the same value, but only curVIndex is moved later
    /// by SetCurPage; vIndex stays tied to the page file name. Both stay -1 until SetPageIndex
    /// runs.
    /// </summary>
    int curVIndex;
    int vIndex;
    int hIndex;
    int pageNumber;
    /// <summary>
    /// Folder plus base name without extension, built by SetPageIndex; the write and read methods
    /// append .opz or .opg to it.
    /// </summary>
    String pageFilePath;
    /// <summary>
    /// Bit set of page states, one bit per setter and getter pair below; bit 0 set means the
    /// components are unloaded.
    /// </summary>
    int stateFlags;
    /// <summary>
    /// Labels stored by addSystemLabel; only page-number, total, page-of-total and address labels
    /// get here, and null means none.
    /// </summary>
    OZList<Object> systemLabels;
    /// <summary>
    /// Offsets requested by OffSetComps while the page is unloaded, summed until the reload applies
    /// them.
    /// </summary>
    double pendingOffsetH;
    double pendingOffsetV;
    /// <summary>
    /// Chart style waiting for the reload; -1 means none.
    /// </summary>
    int pendingChartStyle;
    oz.viewer.report.OZCViewerReportInformation reportInfo;
    /// <summary>
    /// Component count recorded by XFgbq so that Xmfbq can tell whether components were appended
    /// since.
    /// </summary>
    int markedCompCount;
    clTreeNode tocTreeItem;
    /// <summary>
    /// basePageIndex is fixed by SetPageIndex; curPageIndex is set there too and moved later by
    /// SetCurPage.
    /// </summary>
    int curPageIndex;
    int basePageIndex;
    int hTotal;
    int vTotal;
    int totalPageCount;
    /// <summary>
    /// Per-page export settings, created on demand by the setters; the getters return an empty
    /// string or false while it is null.
    /// </summary>
    ExportOption exportInfo;
    public int xCSbQ;
    public zbjZ xDSbQ;
    double topInDoc;
    double leftInDoc;
    double doublePageHeight;
    bool thumbnailMarker;
    /// <summary>
    /// Comment layer whose data getCommentData uses in preference to xJSbQ.
    /// </summary>
    public PageCommentLayer xISbQ;
    /// <summary>
    /// Parsed comment data set by setCommentData; print renders it over the components and XAgbq
    /// scans its paths.
    /// </summary>
    public zrCZ xJSbQ;
    /// <summary>
    /// Input components picked for highlighting; null means no selection, and Xrgbq and
    /// setCommentData drop it.
    /// </summary>
    public OZList<zUmZ> xKSbQ;
    /// <summary>
    /// When set, addComponent skips the parameter-value, flag and system-label bookkeeping and only
    /// adds the component.
    /// </summary>
    bool immediatePage;
    /// <summary>
    /// Index of a PDF page painted under the components by print; -1 means none.
    /// </summary>
    int pdfPageIndex;
    /// <summary>
    /// The page starts loaded (bit 0 clear) with only the need-write bit set, so the first
    /// writePage always writes a file. The -1 indexes mark a page whose position SetPageIndex has
    /// not set yet.
    /// </summary>
    public OZPage(OZContainer p, OZReportTemplate t, oz.viewer.report.OZCViewerReportInformation pRInfo, bool bImmediatelyPage)
        : base(p) {
        this.systemLabels = null;
        this.xmjbQ = t;
        this.curVIndex = -1;
        this.vIndex = -1;
        this.hIndex = -1;
        this.pageFilePath = "";
        this.stateFlags = 0;
        this.setNeedWritePage(true);
        this.setNeedEndBind(false);
        this.pendingOffsetH = 0.0;
        this.pendingOffsetV = 0.0;
        this.pendingChartStyle = -1;
        this.reportInfo = pRInfo;
        this.markedCompCount = 0;
        this.xCSbQ = -1;
        this.curPageIndex = 0;
        this.basePageIndex = 0;
        this.hTotal = 0;
        this.vTotal = 0;
        this.totalPageCount = 0;
        this.topInDoc = 0.0;
        this.leftInDoc = 0.0;
        this.docIndex = 0;
        this.docDocIndex = 0;
        this.xDSbQ = null;
        this.thumbnailMarker = false;
        this.exportInfo = null;
        this.immediatePage = bImmediatelyPage;
        this.doublePageHeight = 0.0;
        this.pdfPageIndex = -1;
    }
    /// <summary>
    /// Loads components from a stream only while the page is unloaded; with doNotDeleteIn false the
    /// stream is closed on every exit. The version picks one of two layouts, see below.
    /// </summary>
    public void readPage(int total, common.io.CJDataInputStream ins, int version, bool doNotDeleteIn) {
        if (ins == null) {
            return;
        }
        // A loaded page already holds its components, so the stream is only closed.
        if (!this.X4iq()) {
            if (!doNotDeleteIn && ins != null) {
                try {
                    ins.close();
                }
                catch (Exception ex) {
                    ViewerException.printStackTrace_Debug(ex);
                }
            }
            return;
        }
        try {
            // Versions over 5000 whose last three digits exceed 100 lose 100 and use the plain
            // layout; the others read a shared property table first. A plain file header (revision
            // 7, major 1, minor 8, build 5) gives 7185, read as 7085 in the plain layout; a bundle
            // header gives 7085 or 7086 and takes the table branch. Versions of 5000 or less also
            // use the plain layout.
            if (version > 5000) {
                if (version % 1000 > 100) {
                    version -= 100;
                }
                else {
                    IntMap<OZProperty> dic = new IntMap<OZProperty>();
                    IntIntMap dic2 = new IntIntMap();
                    // Two leading ints, written by the bundle writer as 0 and 1, are skipped.
                    ins.readInt();
                    ins.readInt();
                    int cnt4 = ins.readInt();
                    // s_readProp hands back the parent id through a; properties are indexed by
                    // their own X9xq id, and dic2 keeps each parent id for the linking pass.
                    for (int i = 0; i < cnt4; ++i) {
                        int a = 0;
                        OZProperty prop2 = OZCBaseComponent.s_readProp(ins, version, ref a, true);
                        int _a = a;
                        dic.put(prop2.X9xq(), prop2);
                        dic2.put(prop2.X9xq(), _a);
                    }
                    // Parents are linked only after the whole table is read, so a parent listed
                    // after its child is still found. A parent id missing from the table leaves
                    // the property without a parent.
                    foreach (OZProperty p in dic.Values) {
                        OZProperty pp = p;
                        int _a = -1;
                        if (dic2.containsKey(pp.X9xq())) {
                            _a = dic2.get(pp.X9xq());
                        }
                        OZProperty _pp = null;
                        if (_a != -1) {
                            _pp = dic.get(_a);
                        }
                        if (_pp != null) {
                            pp.SetParent(_pp);
                        }
                    }
                    // readPageEx reads the components against this table and itself updates the
                    // system labels and the loaded state, so this branch only closes the stream
                    // and returns.
                    this.readPageEx(total, ins, version, dic);
                    if (!doNotDeleteIn && ins != null) {
                        try {
                            ins.close();
                        }
                        catch (Exception ex2) {
                            ViewerException.printStackTrace_Debug(ex2);
                        }
                    }
                    return;
                }
            }
            // Clears any leftover components before appending; the page stays flagged unloaded
            // until the end of the method.
            this.Xrgbq();
            int cnt = ins.readInt();
            // A negative count reads no components, and the page is still marked loaded at the
            // end.
            if (cnt >= 0) {
                for (int i = 0; i < cnt; ++i) {
                    int type = ins.readInt();
                    OZCBaseComponent comp;
                    // The type code picks the component class; any code not listed, including 44,
                    // becomes a LabelComponent.
                    switch (type) {
                        case 23: {
                                comp = new ComponentRect(this, ins, version);
                            }
                            break;
                        case 24: {
                                comp = new ComponentOval(this, ins, version);
                            }
                            break;
                        case 25: {
                                comp = new zJmZ(this, ins, version);
                            }
                            break;
                        case 49: {
                                comp = new zXlZ(this, ins, version);
                            }
                            break;
                        case 34: {
                                comp = new OZPageChart(this, ins, version);
                            }
                            break;
                        case 61: {
                                comp = new LineShape(this, ins, version);
                            }
                            break;
                        case 64: {
                                comp = new CrossTabLabel(this, ins, version);
                            }
                            break;
                        case 63: {
                                comp = new OZCrossTabShape(this, ins, version);
                            }
                            break;
                        case 80: {
                                comp = new zMmZ(this, ins, version);
                            }
                            break;
                        case 85: {
                                comp = new OZXMemoLine(this, ins, version);
                            }
                            break;
                        case 86: {
                                comp = new OZCMemoArrow(this, ins, version);
                            }
                            break;
                        case 83: {
                                comp = new OZXMemoRectangle(this, ins, version);
                            }
                            break;
                        case 84: {
                                comp = new OZXMemoCircle(this, ins, version);
                            }
                            break;
                        case 62: {
                                comp = new ChartLabelComponent(this, ins, version);
                            }
                            break;
                        case 51: {
                                comp = new ButtonComponent(this, ins, version);
                            }
                            break;
                        case 52: {
                                comp = new OZInputRadioButton(this, ins, version);
                            }
                            break;
                        case 53: {
                                comp = new CheckBoxInputComponent(this, ins, version);
                            }
                            break;
                        case 54: {
                                comp = new OZTextBoxComponent(this, ins, version);
                            }
                            break;
                        case 55: {
                                comp = new OZComboBox(this, ins, version);
                            }
                            break;
                        case 57: {
                                comp = new OZSignPad(this, ins, version);
                            }
                            break;
                        case 82: {
                                comp = new ImagePickerComponent(this, ins, version);
                            }
                            break;
                        case 58: {
                                comp = new VoiceRecorderShape(this, ins, version);
                            }
                            break;
                        case 59: {
                                comp = new DateTimePickerComponent(this, ins, version);
                            }
                            break;
                        case 60: {
                                comp = new OZParamSpinEditController(this, ins, version);
                            }
                            break;
                        case 87: {
                                comp = new ToggleButtonComponent(this, ins, version);
                            }
                            break;
                        case 88: {
                                comp = new MediaComponent(this, ins, version);
                            }
                            break;
                        default: {
                                comp = new LabelComponent(this, ins, version);
                            }
                            break;
                    }
                    // The owning page is set before the template lookup below.
                    comp.xFcbQ = this;
                    // Input components are shared through the template by comp id. If the template
                    // already holds one with that id, that existing object takes the new one's
                    // place on this page; otherwise the new one is registered. Labels (44) join
                    // only when their X57q is non-empty.
                    switch (comp.getType()) {
                        case 51:
                        case 52:
                        case 53:
                        case 54:
                        case 55:
                        case 57:
                        case 58:
                        case 59:
                        case 60:
                        case 82:
                        case 87:
                        case 88: {
                                OZCBaseComponent dcomp = this.xmjbQ.FindInputCompByCompID(comp.XsYq());
                                if (dcomp == null) {
                                    this.xmjbQ.addInputComp(comp);
                                }
                                else {
                                    comp = dcomp;
                                }
                            }
                            break;
                        case 44: {
                                if (!zyuZ.isEmpty(((LabelComponent)comp).X57q())) {
                                    OZCBaseComponent dcomp = this.xmjbQ.FindInputCompByCompID(comp.XsYq());
                                    if (dcomp == null) {
                                        this.xmjbQ.addInputComp(comp);
                                    }
                                    else {
                                        comp = dcomp;
                                    }
                                }
                            }
                            break;
                    }
                    // Flag that writePage wrote for system labels; addSystemLabel still keeps only
                    // the four known names.
                    bool bLabel = ins.readBoolean();
                    if (bLabel) {
                        this.addSystemLabel(comp);
                    }
                    // Components are appended directly rather than through addComponent, so the
                    // input, merge and event bits set when the page was first built stay as they
                    // were.
                    this.xvKbQ.add(comp);
                }
            }
            // On success the stream is closed here unless the caller keeps it.
            if (!doNotDeleteIn && ins != null) {
                try {
                    ins.close();
                }
                catch (Exception ex3) {
                    ViewerException.printStackTrace_Debug(ex3);
                }
            }
        }
        catch (Exception ex4) {
            // On a read error the components read so far stay in the list. The stream is closed,
            // the error is reported, and the page is still marked loaded below.
            if (!doNotDeleteIn && ins != null) {
                try {
                    ins.close();
                }
                catch (Exception ex5) {
                    ViewerException.printStackTrace_Debug(ex5);
                }
            }
            ViewerException.printStackTrace_Debug(ex4);
            zyuZ.Assert(false);
            string msg = this.pageFilePath;
            msg += " read error!!";
            zyuZ.SEND_ERROR(msg);
            zyuZ.SEND_ERROR(ex4.Message);
        }
        // Runs after success and failure alike: captions of page-number labels are refreshed, then
        // setEmpty(false) applies any parked offsets and chart style.
        this.setSystemLabel(total);
        this.setEmpty(false);
    }
    /// <summary>
    /// Same component loop as the plain reader, but each constructor resolves its properties
    /// through props. The stream is never closed here; it stays with the caller.
    /// </summary>
    public void readPageEx(int total, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props) {
        if (ins == null || props == null) {
            return;
        }
        if (!this.X4iq()) {
            return;
        }
        try {
            this.Xrgbq();
            int cnt = ins.readInt();
            if (cnt >= 0) {
                for (int i = 0; i < cnt; ++i) {
                    int type = ins.readInt();
                    OZCBaseComponent comp;
                    switch (type) {
                        case 23: {
                                comp = new ComponentRect(this, ins, version, props);
                            }
                            break;
                        case 24: {
                                comp = new ComponentOval(this, ins, version, props);
                            }
                            break;
                        case 25: {
                                comp = new zJmZ(this, ins, version, props);
                            }
                            break;
                        case 49: {
                                comp = new zXlZ(this, ins, version, props);
                            }
                            break;
                        case 34: {
                                comp = new OZPageChart(this, ins, version, props);
                            }
                            break;
                        case 61: {
                                comp = new LineShape(this, ins, version, props);
                            }
                            break;
                        case 64: {
                                comp = new CrossTabLabel(this, ins, version, props);
                            }
                            break;
                        case 63: {
                                comp = new OZCrossTabShape(this, ins, version, props);
                            }
                            break;
                        case 80: {
                                comp = new zMmZ(this, ins, version, props);
                            }
                            break;
                        case 85: {
                                comp = new OZXMemoLine(this, ins, version, props);
                            }
                            break;
                        case 86: {
                                comp = new OZCMemoArrow(this, ins, version, props);
                            }
                            break;
                        case 83: {
                                comp = new OZXMemoRectangle(this, ins, version, props);
                            }
                            break;
                        case 84: {
                                comp = new OZXMemoCircle(this, ins, version, props);
                            }
                            break;
                        case 62: {
                                comp = new ChartLabelComponent(this, ins, version, props);
                            }
                            break;
                        case 51: {
                                comp = new ButtonComponent(this, ins, version, props);
                            }
                            break;
                        case 52: {
                                comp = new OZInputRadioButton(this, ins, version, props);
                            }
                            break;
                        case 53: {
                                comp = new CheckBoxInputComponent(this, ins, version, props);
                            }
                            break;
                        case 54: {
                                comp = new OZTextBoxComponent(this, ins, version, props);
                            }
                            break;
                        case 55: {
                                comp = new OZComboBox(this, ins, version, props);
                            }
                            break;
                        case 57: {
                                comp = new OZSignPad(this, ins, version, props);
                            }
                            break;
                        case 82: {
                                comp = new ImagePickerComponent(this, ins, version, props);
                            }
                            break;
                        case 58: {
                                comp = new VoiceRecorderShape(this, ins, version, props);
                            }
                            break;
                        case 59: {
                                comp = new DateTimePickerComponent(this, ins, version, props);
                            }
                            break;
                        case 60: {
                                comp = new OZParamSpinEditController(this, ins, version, props);
                            }
                            break;
                        case 87: {
                                comp = new ToggleButtonComponent(this, ins, version, props);
                            }
                            break;
                        case 88: {
                                comp = new MediaComponent(this, ins, version, props);
                            }
                            break;
                        default: {
                                comp = new LabelComponent(this, ins, version, props);
                            }
                            break;
                    }
                    comp.xFcbQ = this;
                    switch (comp.getType()) {
                        case 51:
                        case 52:
                        case 53:
                        case 54:
                        case 55:
                        case 57:
                        case 58:
                        case 59:
                        case 60:
                        case 82:
                        case 87:
                        case 88: {
                                OZCBaseComponent dcomp = this.xmjbQ.FindInputCompByCompID(comp.XsYq());
                                if (dcomp == null) {
                                    this.xmjbQ.addInputComp(comp);
                                }
                                else {
                                    comp = dcomp;
                                }
                            }
                            break;
                        case 44: {
                                if (!zyuZ.isEmpty(((LabelComponent)comp).X57q())) {
                                    OZCBaseComponent dcomp = this.xmjbQ.FindInputCompByCompID(comp.XsYq());
                                    if (dcomp == null) {
                                        this.xmjbQ.addInputComp(comp);
                                    }
                                    else {
                                        comp = dcomp;
                                    }
                                }
                            }
                            break;
                    }
                    bool bLabel = ins.readBoolean();
                    if (bLabel) {
                        this.addSystemLabel(comp);
                    }
                    this.xvKbQ.add(comp);
                }
            }
        }
        catch (Exception ex) {
            // Errors are reported without the assert readPage uses, and the page is still marked
            // loaded after the catch.
            ViewerException.printStackTrace_Debug(ex);
            string msg = this.pageFilePath;
            msg += " read error!!";
            zyuZ.SEND_ERROR(msg);
            zyuZ.SEND_ERROR(ex.Message);
        }
        this.setSystemLabel(total);
        this.setEmpty(false);
    }
    /// <summary>
    /// Unloads the page: drops system labels, components and the highlight list, sets bit 0 and
    /// clears the need-write bit. Called after a page is written, and by writePage when an
    /// unchanged file already exists.
    /// </summary>
    public void Xrgbq() {
        this.systemLabels = null;
        this.xvKbQ.clear();
        this.xKSbQ = null;
        this.setEmpty(true);
        this.setNeedWritePage(false);
    }
    public int X1fbq() {
        return this.curVIndex;
    }
    public int X2fbq() {
        return this.vIndex;
    }
    public int XHfbq() {
        return this.hIndex;
    }
    /// <summary>
    /// Bit 0 is toggled only on a real change, since XOR alone would flip it back on a repeated
    /// call. The bit must be cleared before OffSetComps and SetChartStyle run, or they would still
    /// see the page as unloaded and park the values again.
    /// </summary>
    public void setEmpty(bool b) {
        if (this.X4iq() == b) {
            return;
        }
        this.stateFlags ^= 1;
        if (!b) {
            this.OffSetComps(this.pendingOffsetH, this.pendingOffsetV);
            this.SetChartStyle(this.pendingChartStyle);
        }
    }
    /// <summary>
    /// Each setter follows the same pattern: compare with its getter, then XOR the bit, so setting
    /// a value the page already holds does nothing.
    /// </summary>
    public void setNormalizedProp(bool b) {
        if (this.Xkgbq() == b) {
            return;
        }
        this.stateFlags ^= 2;
    }
    public void setNotYetBind(bool b) {
        if (this.Xlgbq() == b) {
            return;
        }
        this.stateFlags ^= 4;
    }
    public void setNeedWritePage(bool b) {
        if (this.Xigbq() == b) {
            return;
        }
        this.stateFlags ^= 8;
    }
    public void setHasTocLevel(bool i) {
        if (this.Xfgbq() == i) {
            return;
        }
        this.stateFlags ^= 16;
    }
    public void setNeedEndBind(bool i) {
        if (this.Xhgbq() == i) {
            return;
        }
        this.stateFlags ^= 32;
    }
    public void setHasMemo(bool i) {
        if (this.Xegbq() == i) {
            return;
        }
        this.stateFlags ^= 64;
    }
    public void setUpperMergeBind(bool i) {
        if (this.Xqgbq() == i) {
            return;
        }
        this.stateFlags ^= 128;
    }
    public void setLeftMergeBind(bool i) {
        if (this.Xggbq() == i) {
            return;
        }
        this.stateFlags ^= 256;
    }
    public void setHasInput(bool i) {
        if (this.X8fbq() == i) {
            return;
        }
        this.stateFlags ^= 512;
    }
    /// <summary>
    /// The radio bit is the one X9fbq reads, bit 10.
    /// </summary>
    public void setHasRadioInput(bool i) {
        if (this.X9fbq() == i) {
            return;
        }
        this.stateFlags ^= xLEbQ;
    }
    public void setHasAddToPageEvent(bool i) {
        if (this.X7fbq() == i) {
            return;
        }
        this.stateFlags ^= xMEbQ;
    }
    public void setHasSystemPage(bool i) {
        if (this.Xbgbq() == i) {
            return;
        }
        this.stateFlags ^= xBEbQ;
    }
    public void setHasSystemLocation(bool i) {
        if (this.Xagbq() == i) {
            return;
        }
        this.stateFlags ^= 8192;
    }
    /// <summary>
    /// The getters each read one bit: 0 unloaded, 1 properties normalized, 2 not yet bound, 3 needs
    /// writing, 4 TOC level, 5 needs end bind, 6 memo, 7 upper merge, 8 left merge, 9 has input, 10
    /// radio input, 11 add-to-page event, 12 system page, 13 system location.
    /// </summary>
    public bool X4iq() {
        return (this.stateFlags & 1) == 1;
    }
    public bool Xkgbq() {
        return (this.stateFlags >> 1 & 1) == 1;
    }
    public bool Xlgbq() {
        return (this.stateFlags >> 2 & 1) == 1;
    }
    public bool Xigbq() {
        return (this.stateFlags >> 3 & 1) == 1;
    }
    public bool Xfgbq() {
        return (this.stateFlags >> 4 & 1) == 1;
    }
    public bool Xhgbq() {
        return (this.stateFlags >> 5 & 1) == 1;
    }
    public bool Xegbq() {
        return (this.stateFlags >> 6 & 1) == 1;
    }
    public bool Xqgbq() {
        return (this.stateFlags >> 7 & 1) == 1;
    }
    public bool Xggbq() {
        return (this.stateFlags >> 8 & 1) == 1;
    }
    public bool X8fbq() {
        return (this.stateFlags >> 9 & 1) == 1;
    }
    public bool X9fbq() {
        return (this.stateFlags >> 10 & 1) == 1;
    }
    public bool X7fbq() {
        return (this.stateFlags >> 11 & 1) == 1;
    }
    public bool Xbgbq() {
        return (this.stateFlags >> 12 & 1) == 1;
    }
    public bool Xagbq() {
        return (this.stateFlags >> 13 & 1) == 1;
    }
    /// <summary>
    /// Fixes the page's place and file path. Page files are grouped 200 per folder by vIndex: for
    /// vIndex 437, h 2 and myPath P the folder is P/400_600/ and the base name
    /// P/400_600/ozpage_437_2. pageNumber is raised to at least 1.
    /// </summary>
    public void SetPageIndex(String myPath, int nDocDocIndex, int nDocIndex, int v, int h, int pageIndex, int index, bool bPageQueBundle) {
        this.docDocIndex = nDocDocIndex;
        this.docIndex = nDocIndex;
        this.vIndex = v;
        this.curVIndex = v;
        this.hIndex = h;
        this.basePageIndex = pageIndex;
        this.curPageIndex = pageIndex;
        this.pageNumber = Math.Max(1, index);
        this.pageFilePath = string.Format("{0}/{1}_{2}/", myPath, this.vIndex / 200 * 200, (this.vIndex / 200 + 1) * 200);
        // Bundled pages do not create the folder; a failure to create it is only logged, and the
        // path is kept.
        if (!bPageQueBundle && !FileUtil.CreateFullPath(this.pageFilePath)) {
            zyuZ.println_debug("error in temporary saving of page file");
        }
        this.pageFilePath = this.pageFilePath + "ozpage_" + this.vIndex + "_" + this.hIndex;
    }
    /// <summary>
    /// Only labels named Total_Page, Page_Of_Total, Page_Number or Location_Address are stored,
    /// each turning on its bit; any other name returns without storing. The argument must be a
    /// LabelComponent.
    /// </summary>
    public void addSystemLabel(Object label) {
        String name = ((LabelComponent)label).XXbbq();
        if (JavaStringMethods.equals(name, "Total_Page") || JavaStringMethods.equals(name, "Page_Of_Total") || JavaStringMethods.equals(name, "Page_Number")) {
            this.setHasSystemPage(true);
        }
        else {
            if (!JavaStringMethods.equals(name, "Location_Address")) {
                return;
            }
            this.setHasSystemLocation(true);
        }
        if (this.systemLabels == null) {
            this.systemLabels = new OZList<Object>();
        }
        this.systemLabels.add(label);
    }
    /// <summary>
    /// True only when labels are stored and a page-number kind was seen; a page with only an
    /// address label gives false.
    /// </summary>
    public bool Xcgbq() {
        if (this.systemLabels == null) {
            return false;
        }
        if (this.systemLabels.size() <= 0) {
            return false;
        }
        return this.Xbgbq();
    }
    public void setSystemLabel(int totalPage) {
        this.setSystemLabel(totalPage, -1);
    }
    /// <summary>
    /// currentPage -1 keeps the stored pageNumber. Returns at once unless a page-number or address
    /// label was recorded.
    /// </summary>
    public void setSystemLabel(int totalPage, int currentPage) {
        if (this.systemLabels == null) {
            return;
        }
        if (!this.Xbgbq() && !this.Xagbq()) {
            return;
        }
        if (currentPage != -1) {
            this.pageNumber = currentPage;
        }
        Object child;
        oz.viewer.view.OZCViewerReportView view = this.xmjbQ.Xwkbq().GetReportView();
        for (int i = 0; i < this.systemLabels.size(); ++i) {
            child = this.systemLabels.get(i);
            if (!(child is LabelComponent)) {
                continue;
            }
            // Only labels whose X6bbq is 3 are rewritten; addComponent uses the same value to
            // decide which labels to register.
            if (((LabelComponent)child).X6bbq() != 3) {
                continue;
            }
            bool bUpdate = false;
            // A total of 0 or less blanks the caption instead of showing 0.
            if (JavaStringMethods.equals(((LabelComponent)child).XXbbq(), "Total_Page")) {
                if (totalPage > 0) {
                    ((LabelComponent)child).setCaption(zyuZ._toString<int>(totalPage));
                }
                else {
                    ((LabelComponent)child).setCaption("");
                }
                bUpdate = true;
            }
            else if (JavaStringMethods.equals(((LabelComponent)child).XXbbq(), "Page_Of_Total")) {
                // Joins page number, the label's Xzcbq separator and the total: page 3, separator
                // S and total 10 give 3S10. The caption is blanked unless both numbers are
                // positive.
                if (totalPage > 0 && this.pageNumber > 0) {
                    ((LabelComponent)child).setCaption(string.Concat(this.pageNumber, ((LabelComponent)child).Xzcbq(), totalPage));
                }
                else {
                    ((LabelComponent)child).setCaption("");
                }
                bUpdate = true;
            }
            else if (JavaStringMethods.equals(((LabelComponent)child).XXbbq(), "Page_Number")) {
                if (this.pageNumber > 0) {
                    ((LabelComponent)child).setCaption(zyuZ._toString<int>(this.pageNumber));
                }
                else {
                    ((LabelComponent)child).setCaption("");
                }
                bUpdate = true;
            }
            else if (JavaStringMethods.equals(((LabelComponent)child).XXbbq(), "Location_Address")) {
                ((LabelComponent)child).setCaption(this.xmjbQ.XOkbq());
                bUpdate = true;
            }
            if (!bUpdate) {
                continue;
            }
            // Labels that are also input controls are pushed to the view, so the control on screen
            // shows the new caption.
            if (!InputComponentTypes.isOneICType(((LabelComponent)child).getType())) {
                continue;
            }
            view.UpdateIC((zUmZ)child, 15);
        }
    }
    /// <summary>
    /// Same walk as setSystemLabel, limited to Location_Address and using the address passed in
    /// instead of the template's.
    /// </summary>
    public void setSystemLocation(String address) {
        if (this.systemLabels == null) {
            return;
        }
        if (!this.Xagbq()) {
            return;
        }
        Object child;
        oz.viewer.view.OZCViewerReportView view = this.xmjbQ.Xwkbq().GetReportView();
        for (int i = 0; i < this.systemLabels.size(); ++i) {
            child = this.systemLabels.get(i);
            if (!(child is LabelComponent)) {
                continue;
            }
            if (((LabelComponent)child).X6bbq() != 3) {
                continue;
            }
            bool bUpdate = false;
            if (JavaStringMethods.equals(((LabelComponent)child).XXbbq(), "Location_Address")) {
                ((LabelComponent)child).setCaption(address);
                bUpdate = true;
            }
            if (!bUpdate) {
                continue;
            }
            if (!InputComponentTypes.isOneICType(((LabelComponent)child).getType())) {
                continue;
            }
            view.UpdateIC((zUmZ)child, 15);
        }
    }
    /// <summary>
    /// Marks the component as owned by this page and, unless immediatePage is set, updates the page
    /// bits and system labels before handing it to the base list.
    /// </summary>
    public override void addComponent(OZCBaseComponent pObj) {
        OZCBaseComponent z = pObj;
        z.xFcbQ = this;
        if (!this.immediatePage) {
            int type = z.getType();
            oz.viewer.doc.OZCViewerReportDoc doc = this.xmjbQ.Xwkbq();
            // Parameter-driven labels (X6bbq 4) take a changed value stored under getODIName, a
            // comma and the label name, e.g. ds1,amount; UpdateParamLabels uses the same key.
            if (doc.m_ParamChangeValuesCount > 0 && (InputComponentTypes.isOneType(type) || InputComponentTypes.isOneICType(type))) {
                LabelComponent p = (LabelComponent)z;
                if (p.X6bbq() == 4) {
                    String actualValueKey = p.getODIName() + "," + p.XXbbq();
                    if (doc.m_ParamChangeValues.containsKey(actualValueKey)) {
                        p.setCaption(doc.m_ParamChangeValues.get(actualValueKey));
                        p.Xvbbq();
                    }
                }
            }
            bool bAddSysLabel = false;
            // Radio buttons (52) also set the radio bit. Types 51, 52, 53, 54, 59, 60, labels 44
            // and types 47, 61, 63, 64 are checked for system-label and merge settings; 55, 57,
            // 58, 82, 87 and 88 only set the input bit. Labels count as input only with a
            // non-empty X57q.
            switch (type) {
                case 52: {
                        this.setHasRadioInput(true);
                        bAddSysLabel = true;
                        this.setHasInput(true);
                    }
                    break;
                case 51:
                case 53:
                case 54:
                case 59:
                case 60: {
                        bAddSysLabel = true;
                        this.setHasInput(true);
                    }
                    break;
                case 55:
                case 57:
                case 58:
                case 82:
                case 87:
                case 88: {
                        this.setHasInput(true);
                    }
                    break;
                case 44: {
                        if (!zyuZ.isEmpty(((LabelComponent)pObj).X57q())) {
                            this.setHasInput(true);
                        }
                        bAddSysLabel = true;
                    }
                    break;
                case 47:
                case 61:
                case 63:
                case 64: {
                        bAddSysLabel = true;
                    }
                    break;
            }
            // Candidates with X6bbq 3 become system labels; a non-empty XGcbq or Xicbq turns on
            // the upper or left merge bit that MergeLabelProcess checks. Each bit is only tested
            // while still off.
            if (bAddSysLabel) {
                if (((LabelComponent)z).X6bbq() == 3) {
                    this.addSystemLabel(pObj);
                }
                if (!this.Xqgbq()) {
                    if (!zyuZ.IsEmpty(((LabelComponent)z).XGcbq())) {
                        this.setUpperMergeBind(true);
                    }
                }
                if (!this.Xggbq()) {
                    if (!zyuZ.IsEmpty(((LabelComponent)z).Xicbq())) {
                        this.setLeftMergeBind(true);
                    }
                }
            }
            // A non-empty script under xbIbQ turns on the add-to-page bit XBgbq checks; one under
            // x2HbQ turns on need-end-bind for RunEndBind_InPage.
            if (!this.X7fbq()) {
                if (z.xmKbQ.ContainKey(xbIbQ)) {
                    String eventCode = z.xmKbQ.GetString(xbIbQ);
                    if (JavaStringMethods.length(eventCode) != 0) {
                        this.setHasAddToPageEvent(true);
                    }
                }
            }
            if (!this.Xhgbq()) {
                if (z.xmKbQ.ContainKey(x2HbQ)) {
                    String eventCode = z.xmKbQ.GetString(x2HbQ);
                    if (JavaStringMethods.length(eventCode) != 0) {
                        this.setNeedEndBind(true);
                    }
                }
            }
        }
        base.addComponent(pObj);
    }
    /// <summary>
    /// Saves a loaded page to its .opz or .opg file and unloads it; an unloaded page is left alone.
    /// </summary>
    public void writePage(bool IsCompress, bool bPageBundle) {
        if (this.X4iq()) {
            return;
        }
        // With the template's xHVbQ set no file is written; the page is only unloaded when its
        // not-yet-bind bit is on.
        if (this.xmjbQ.xHVbQ != null) {
            if (this.Xlgbq()) {
                this.Xrgbq();
            }
            return;
        }
        String sFileName;
        int fileSize = 0;
        if (IsCompress) {
            sFileName = this.pageFilePath + ".opz";
        }
        else {
            sFileName = this.pageFilePath + ".opg";
        }
        // A page marked for writing is always rewritten. An unmarked page whose file already
        // exists is only unloaded, because that file was written from the same components; an
        // unmarked page with no file is still written.
        if (this.Xigbq()) {
            this.writePage(sFileName, IsCompress, false, bPageBundle, ref fileSize, -1);
            this.setNeedWritePage(false);
            return;
        }
        common.io.@file.OZFile file = new common.io.@file.OZFile(sFileName);
        if (file.exists()) {
            this.Xrgbq();
            return;
        }
        this.writePage(sFileName, IsCompress, false, bPageBundle, ref fileSize, -1);
        this.setNeedWritePage(false);
    }
    /// <summary>
    /// Writes header then body. nFileSize ends as the bytes written or the length on disk, or -1
    /// when the page is unloaded or the header fails. doNotEmpty keeps the components in memory
    /// afterwards, and nWCenter above -1 leaves out components whose left edge is below it.
    /// </summary>
    public void writePage(String strFilePath, bool IsCompress, bool doNotEmpty, bool bPageBundle, ref int nFileSize, int nWCenter) {
        if (this.X4iq()) {
            nFileSize = -1;
            return;
        }
        OutputStream os = null;
        try {
            os = new BufferedOutputStream(new common.io.@file.OZFileOutputStream(strFilePath));
            string fileFormat;
            // Bundles always use the OPZ type. The header numbers give the version readPage
            // computes: plain files use major 1 and build 5 (7185), bundles major 0 and build 5,
            // or 6 with doNotEmpty (7085 or 7086).
            if (IsCompress || bPageBundle) {
                fileFormat = "OPZ";
            }
            else {
                fileFormat = "OPG";
            }
            // The header is built in memory and written first, and its size starts nFileSize.
            ByteArrayStream zoBuffer = new ByteArrayStream();
            zhcZ zoFile = new zhcZ(fileFormat);
            zicZ Header = new zicZ();
            Header.revision = 7;
            Header.minor = 8;
            if (bPageBundle) {
                Header.major = 0;
                if (doNotEmpty) {
                    Header.build = 6;
                }
                else {
                    Header.build = 5;
                }
            }
            else {
                Header.major = 1;
                Header.build = 5;
            }
            zoFile.SetVersion(Header);
            zoFile.WriteHeader(zoBuffer);
            os.write(zoBuffer.XW6bq(), 0, zoBuffer.size());
            nFileSize = zoBuffer.size();
        }
        catch (Exception ex) {
            // A header failure reports the error, drops the components from memory through Xrgbq
            // and returns -1.
            zyuZ.Assert(false);
            string msg = this.pageFilePath;
            msg += " write error!!";
            zyuZ.SEND_ERROR(msg);
            zyuZ.SEND_ERROR(JavaStringMethods.getMessage(ex));
            this.Xrgbq();
            try {
                os.close();
            }
            catch (Exception ex5) {
            }
            nFileSize = -1;
            return;
        }
        try {
            ByteArrayOutputStream bos = new ByteArrayOutputStream();
            common.io.CJDataOutputStream dos = null;
            if (IsCompress || bPageBundle) {
                // The body passes through zDdZ before reaching bos; readPage(int, String) chooses
                // the matching input stream for OPZ files.
                dos = new common.io.CJDataOutputStream(new BufferedOutputStream(new common.io.WrapOutputStream(new zDdZ(bos))));
                // Bundle layout: ints 0 and 1, the property count, the properties, then the
                // components. The components are written first into subos so writePageEx can
                // collect every property they use into props, which must precede them in the file
                // for readPage to resolve them.
                if (bPageBundle) {
                    OZList<OZProperty> stylearray = null;
                    // With doNotEmpty, normalizeProp swaps shared properties in for the write and
                    // returns the originals, and the loop below puts those back so the live
                    // components are unchanged.
                    if (doNotEmpty) {
                        stylearray = this.normalizeProp(nWCenter : nWCenter);
                    }
                    int version = 7085;
                    if (doNotEmpty) {
                        ++version;
                    }
                    // xBEbQ (0x1000) serves here only as the buffer's starting capacity.
                    ByteArrayOutputStream subos = new ByteArrayOutputStream(xBEbQ);
                    common.io.CJDataOutputStream subdos = new common.io.CJDataOutputStream(subos);
                    IntMap<OZProperty> props = new IntMap<OZProperty>();
                    this.writePageEx(subdos, version, props, doNotEmpty, nWCenter : nWCenter);
                    if (stylearray != null) {
                        // Restores only the components normalizeProp touched, using the same
                        // nWCenter test, so positions line up with stylearray.
                        int cc = this.xvKbQ == null ? -1 : this.xvKbQ.size();
                        for (int i_2 = 0; i_2 < cc; ++i_2) {
                            OZCBaseComponent comp = this.xvKbQ.get(i_2);
                            if (nWCenter <= -1 || !(comp.getLeft() < (double)nWCenter)) {
                                comp.xmKbQ = stylearray.GetAt(i_2);
                            }
                        }
                        stylearray = null;
                    }
                    dos.writeInt(0);
                    dos.writeInt(1);
                    dos.writeInt(props.size());
                    foreach (OZProperty p in props.Values) {
                        OZCBaseComponent.s_writeProp(p, dos, version);
                    }
                    subos.writeTo(dos);
                    subdos = null;
                }
                else {
                    // Compressed pages that are not bundled use the plain component layout inside
                    // a 7185 header.
                    this.writePage(dos, doNotEmpty, nWCenter : nWCenter);
                }
            }
            else {
                dos = new common.io.CJDataOutputStream(bos);
                this.writePage(dos, doNotEmpty, nWCenter : nWCenter);
            }
            // dos must be closed before bos is read, so buffered and zDdZ bytes are flushed into
            // bos first.
            dos.close();
            dos = null;
            {
                byte[] ddd = bos.toByteArray();
                os.write(ddd, 0, ddd.Length);
                nFileSize = nFileSize + ddd.Length;
            }
        }
        catch (IOException e) {
            // I/O errors in the body propagate as CJIOException after the finally block closes the
            // file.
            throw new common.io.CJIOException(e);
        }
        finally {
            try {
                os.close();
                // Outside the memory-file API, the reported size becomes the file's length on disk
                // after closing.
                if (!oz.api.OZReportAPI.isMemFileAPI()) {
                    nFileSize = (int)new common.io.@file.OZFile(strFilePath).length();
                }
            }
            catch (IOException e) {
                // do nothing
            }
        }
    }
    /// <summary>
    /// Runs once per page, guarded by the Xkgbq flag, and returns the original property per
    /// component index for the caller to restore. Components with byte-identical serialized styles
    /// share one OZProperty. Each shared object is walked up its parent chain while it holds no xbfdQ
    /// entries.
    /// </summary>
    public OZList<OZProperty> normalizeProp(int nWCenter) {
        // The normalized bit makes a second call return null, so the caller then restores nothing.
        if (this.Xkgbq()) {
            return null;
        }
        this.setNormalizedProp(true);
        int version = 7085;
        int cnt = this.xvKbQ == null ? -1 : this.xvKbQ.size();
        OZList<OZProperty> ret = new OZList<OZProperty>();
        // ret holds each component's original property at its index; components skipped by
        // nWCenter leave their slot unset.
        ret.SetCount(cnt);
        ByteArrayOutputStream tos = new ByteArrayOutputStream(xBEbQ);
        common.io.CJDataOutputStream tdos = new common.io.CJDataOutputStream(tos);
        JavaMap<string, OZProperty> tmap = new JavaMap<string, OZProperty>();
        {
            for (int i = 0; i < cnt; ++i) {
                string key;
                OZCBaseComponent comp = this.xvKbQ.get(i);
                // Components left of nWCenter keep their property and take no part in sharing.
                if (nWCenter <= -1 || !(comp.getLeft() < (double)nWCenter)) {
                    OZProperty val = comp.xmKbQ;
                    ret.SetAt(i, val);
                    // The buffer is reset for each component so the key covers only that
                    // component's styles.
                    tos.reset();
                    OZCBaseComponent.s_writePropStyles(val, tdos, version);
                    key = Convert.ToBase64String(tos.toByteArray());
                    // An empty key takes no part in sharing; the property is still walked up to
                    // its nearest ancestor with entries.
                    if (!zyuZ.IsEmpty(key)) {
                        string tkey = key;
                        // The first component with a given key registers its walked-up property;
                        // later ones with the same bytes take that object, e.g. two cells with
                        // identical styles end with one property.
                        if (!tmap.containsKey(tkey)) {
                            while (val.GetParent() != null && (val.xbfdQ == null || val.xbfdQ.size() < 1)) {
                                val = val.GetParent();
                            }
                            tmap.put(tkey, val);
                        }
                        else {
                            val = tmap.get(tkey);
                        }
                    }
                    else {
                        while (val.GetParent() != null && (val.xbfdQ == null || val.xbfdQ.size() < 1)) {
                            val = val.GetParent();
                        }
                    }
                    comp.xmKbQ = val;
                }
            }
        }
        tdos = null;
        return ret;
    }
    /// <summary>
    /// Plain layout: the count, then per component its type, its writeMe data at 7085 and a
    /// system-label flag. An unloaded page writes nothing and only closes the stream.
    /// </summary>
    public void writePage(common.io.CJDataOutputStream os, bool doNotEmpty, int nWCenter) {
        if (os == null) {
            return;
        }
        if (this.X4iq()) {
            try {
                os.close();
            }
            catch (IOException ioe) {
                ViewerException.printStackTrace_Debug(ioe);
            }
            return;
        }
        try {
            int cnt = this.xvKbQ == null ? -1 : this.xvKbQ.size();
            // With nWCenter set the count covers only the components the loop writes: with
            // nWCenter 300, one at left 120 is left out and one at left 300 kept.
            if (nWCenter != -1) {
                int total = 0;
                for (int i = 0; i < cnt; ++i) {
                    OZCBaseComponent comp = this.xvKbQ.get(i);
                    if (nWCenter <= -1 || !(comp.getLeft() < (double)nWCenter)) {
                        ++total;
                    }
                }
                os.writeInt(total);
            }
            else {
                os.writeInt(cnt);
            }
            {
                for (int i = 0; i < cnt; ++i) {
                    OZCBaseComponent comp = this.xvKbQ.get(i);
                    if (nWCenter != -1 && comp.getLeft() < (double)nWCenter) {
                        continue;
                    }
                    os.writeInt(comp.getType());
                    comp.writeMe(os, 7085);
                    // The flag is compared by identity, so readPage can rebuild systemLabels from
                    // exactly the components that were in it.
                    if (this.systemLabels != null) {
                        bool bScriptOp = false;
                        for (int j = 0; j < this.systemLabels.size(); ++j) {
                            if ((OZCBaseComponent)this.systemLabels.get(j) == comp) {
                                bScriptOp = true;
                            }
                        }
                        os.writeBoolean(bScriptOp);
                    }
                    else {
                        os.writeBoolean(false);
                    }
                }
            }
            // The stream is closed here on success and on failure, so callers must not write to it
            // afterwards.
            os.flush();
            if (os != null) {
                try {
                    os.close();
                }
                catch (Exception ex2) {
                    ViewerException.printStackTrace_Debug(ex2);
                }
            }
        }
        catch (Exception ex) {
            if (os != null) {
                try {
                    os.close();
                }
                catch (Exception ex2) {
                }
            }
            ViewerException.printStackTrace_Debug(ex);
            zyuZ.Assert(false);
            string msg = this.pageFilePath;
            msg += " write error!!";
            zyuZ.SEND_ERROR(msg);
            zyuZ.SEND_ERROR(ex.Message);
        }
        // Unloads unless doNotEmpty, also after a failed write.
        if (!doNotEmpty) {
            this.Xrgbq();
        }
    }
    /// <summary>
    /// Property-table variant: each component writes through writeMeEx, which fills props. The
    /// stream is left open for the caller, which appends it after the table.
    /// </summary>
    public void writePageEx(common.io.CJDataOutputStream os, int version, IntMap<OZProperty> props, bool doNotEmpty, int nWCenter) {
        if (os == null || props == null) {
            return;
        }
        if (this.X4iq()) {
            return;
        }
        try {
            int cnt = this.xvKbQ == null ? -1 : this.xvKbQ.size();
            if (nWCenter != -1) {
                int total = 0;
                for (int i = 0; i < cnt; ++i) {
                    OZCBaseComponent comp = this.xvKbQ.get(i);
                    if (nWCenter <= -1 || !(comp.getLeft() < (double)nWCenter)) {
                        ++total;
                    }
                }
                os.writeInt(total);
            }
            else {
                os.writeInt(cnt);
            }
            {
                for (int i = 0; i < cnt; ++i) {
                    OZCBaseComponent comp = this.xvKbQ.get(i);
                    // The skip uses nWCenter > -1, matching the count above.
                    if (nWCenter > -1 && comp.getLeft() < (double)nWCenter) {
                        continue;
                    }
                    os.writeInt(comp.getType());
                    comp.writeMeEx(os, props, version);
                    // With doNotEmpty every system-label flag is written as false, so a page read
                    // back from such a file has no system labels.
                    if (!doNotEmpty && this.systemLabels != null) {
                        bool bScriptOp = false;
                        for (int j = 0; j < this.systemLabels.size(); ++j) {
                            if ((OZCBaseComponent)this.systemLabels.get(j) == comp) {
                                bScriptOp = true;
                            }
                        }
                        os.writeBoolean(bScriptOp);
                    }
                    else {
                        os.writeBoolean(false);
                    }
                }
            }
        }
        catch (Exception ex) {
            zyuZ.Assert(false);
            string msg = this.pageFilePath;
            msg += " write error!!";
            zyuZ.SEND_ERROR(msg);
            zyuZ.SEND_ERROR(ex.Message);
        }
        if (!doNotEmpty) {
            this.Xrgbq();
        }
    }
    /// <summary>
    /// Only an unloaded page, whose components live in the file, reports a name; a loaded page
    /// gives an empty string.
    /// </summary>
    public String GetPageFileName(bool IsCompress) {
        if (!this.X4iq()) {
            return "";
        }
        String sFileName;
        if (IsCompress) {
            sFileName = this.pageFilePath + ".opz";
        }
        else {
            sFileName = this.pageFilePath + ".opg";
        }
        return sFileName;
    }
    /// <summary>
    /// Reloads from the page's own file, choosing the extension from IsCompress.
    /// </summary>
    public void readPage(int total, bool IsCompress) {
        if (!this.X4iq()) {
            return;
        }
        String sFileName;
        if (IsCompress) {
            sFileName = this.pageFilePath + ".opz";
        }
        else {
            sFileName = this.pageFilePath + ".opg";
        }
        this.readPage(total, sFileName);
    }
    /// <summary>
    /// A missing file or a bad header is reported, and the page is then marked loaded with no
    /// components, after which further readPage calls return at once.
    /// </summary>
    public void readPage(int total, String strFilePath) {
        if (!this.X4iq()) {
            return;
        }
        ByteArrayStream buffer_Raw = new ByteArrayStream();
        int versioninfo;
        bool bCompress = false;
        try {
            try {
                buffer_Raw = zyuZ.ReadFile(strFilePath);
            }
            catch (IOException ioe) {
                ViewerException.printStackTrace_Debug(ioe);
                zyuZ.Assert(false);
                string msg = this.pageFilePath;
                msg += " read error!!";
                zyuZ.SEND_ERROR(msg);
                this.setSystemLabel(total);
                this.setEmpty(false);
                buffer_Raw = null;
                return;
            }
            {
                // A ParseHeader result of 0 is treated as a read error.
                zhcZ file = new zhcZ("");
                if (file.ParseHeader(buffer_Raw) == 0) {
                    zyuZ.Assert(false);
                    string msg = this.pageFilePath;
                    msg += " read error!!";
                    zyuZ.SEND_ERROR(msg);
                    this.setSystemLabel(total);
                    this.setEmpty(false);
                    buffer_Raw = null;
                    return;
                }
                // Only the OPZ type is read through a decompressing stream; the version then picks
                // which one.
                if (zyuZ.CompareNoCase(file.GetFileType(), "OPZ") == 0) {
                    bCompress = true;
                }
                // A bundle written with doNotEmpty gives 7 * 1000 + 0 * 100 + 8 * 10 + 6 = 7086.
                versioninfo = file.GetVersion().revision * 1000 + file.GetVersion().major * 100
                        + file.GetVersion().minor * 10 + file.GetVersion().build;
            }
        }
        catch (Exception ex) {
            ViewerException.printStackTrace_Debug(ex);
            zyuZ.Assert(false);
            string msg = this.pageFilePath;
            msg += " read error!!";
            zyuZ.SEND_ERROR(msg);
            zyuZ.SEND_ERROR(ex.Message);
            this.setSystemLabel(total);
            this.setEmpty(false);
            buffer_Raw = null;
            return;
        }
        if (bCompress) {
            common.io.CJDataInputStream dis = null;
            try {
                // Compressed files above version 3013 use the InflateInputStream stream. Older ones use
                // GZIPBlockedInputStream.
                if (versioninfo > 3013) {
                    try {
                        dis = new common.io.CJDataInputStream(new BufferedInputStream(new common.io.WrapInputStream(new InflateInputStream(new common.io.OZByteArrayInputStream(buffer_Raw)))));
                    }
                    catch (IOException e) {
                        throw new common.io.CJIOException(e);
                    }
                }
                else {
                    dis = new common.io.CJDataInputStream(new common.io.GZIPBlockedInputStream(new common.io.OZByteArrayInputStream(buffer_Raw)));
                }
                // The inner read closes dis itself because doNotDeleteIn is false; the finally
                // block closes it again.
                this.readPage(total, dis, versioninfo, false);
            }
            finally {
                if (dis != null) {
                    try {
                        dis.close();
                    }
                    catch (IOException e) {
                    }
                }
            }
        }
        else {
            common.io.CJDataInputStream dis = null;
            try {
                dis = new common.io.CJDataInputStream(new common.io.OZByteArrayInputStream(buffer_Raw));
                this.readPage(total, dis, versioninfo, false);
            }
            finally {
                if (dis != null) {
                    try {
                        dis.close();
                    }
                    catch (IOException e) {
                    }
                }
            }
        }
    }
    /// <summary>
    /// Plain file name, built without checking whether the file exists or the page is loaded.
    /// </summary>
    public String GetFileName() {
        String sFileName = this.pageFilePath + ".opg";
        return sFileName;
    }
    /// <summary>
    /// When the file is missing, writes it as a bundle with doNotEmpty, so the page stays loaded;
    /// otherwise reports the existing file's length.
    /// </summary>
    public string GetFileName(bool isCompress, ref int nFileSize, int nWCenter) {
        String sFileName = "";
        if (isCompress) {
            sFileName = this.pageFilePath + ".opz";
        }
        else {
            sFileName = this.pageFilePath + ".opg";
        }
        common.io.@file.OZFile file = new common.io.@file.OZFile(sFileName);
        if (!file.exists()) {
            this.writePage(sFileName, isCompress, true, true, ref nFileSize, nWCenter);
        }
        else {
            nFileSize = (int)file.length();
        }
        return sFileName;
    }
    public String XRfbq() {
        return this.pageFilePath;
    }
    /// <summary>
    /// Moves the page's current position without touching vIndex, basePageIndex or pageFilePath, so
    /// the file location stays as SetPageIndex set it.
    /// </summary>
    public void SetCurPage(int v, int h, int nPage, int pageindex, int htotal, int vtotal, int total) {
        this.curVIndex = v;
        this.hIndex = h;
        this.pageNumber = nPage;
        this.curPageIndex = pageindex;
        this.hTotal = htotal;
        this.vTotal = vtotal;
        this.totalPageCount = total;
    }
    public int Xufbq() {
        return this.pageNumber;
    }
    /// <summary>
    /// Paints the components that come before pChild in the list and overlap rect, and returns how
    /// many were painted. When pChild is not in the list, all components are considered.
    /// </summary>
    public int PaintOverlapInRect(OZCDC pDC, zbjZ rect, Object pChild) {
        int cnt = this.xvKbQ.size();
        int count = 0;
        Object tmpChild;
        for (int i = 0; i < cnt; ++i) {
            tmpChild = this.xvKbQ.get(i);
            if (pChild == tmpChild) {
                return count;
            }
            OZCBaseComponent tmp = (OZCBaseComponent)tmpChild;
            if (tmp.CheckOverlapInRect(rect)) {
                if (!tmp.isNoPrint()) {
                    // Components lying wholly at negative coordinates are not painted.
                    if (!(tmp.getLeft() + tmp.getWidth() < 0.0)) {
                        if (!(tmp.getTop() + tmp.getHeight() < 0.0)) {
                            tmp.paint(pDC);
                            ++count;
                        }
                    }
                }
            }
        }
        return count;
    }
    /// <summary>
    /// Applies changed parameter values to labels with X6bbq 4, using the key addComponent uses.
    /// Each hit marks the page for writing and refreshes input controls in the view. It reads xvKbQ
    /// directly, so on an unloaded page it finds nothing.
    /// </summary>
    public void UpdateParamLabels(JavaMap<string, string> Values) {
        int cnt = this.xvKbQ.size();
        oz.viewer.view.OZCViewerReportView view = this.xmjbQ.Xwkbq().GetReportView();
        for (int i = 0; i < cnt; ++i) {
            OZCBaseComponent tmp = this.xvKbQ.get(i);
            if (!InputComponentTypes.isOneType(tmp.getType()) && !InputComponentTypes.isOneICType(tmp.getType())) {
                continue;
            }
            LabelComponent oneptr = (LabelComponent)tmp;
            if (oneptr.X6bbq() != 4) {
                continue;
            }
            String actualValueKey = oneptr.getODIName() + "," + oneptr.XXbbq();
            if (!Values.containsKey(actualValueKey)) {
                continue;
            }
            oneptr.setCaption(Values.get(actualValueKey));
            oneptr.Xvbbq();
            this.setNeedWritePage(true);
            if (!InputComponentTypes.isOneICType(oneptr.getType())) {
                continue;
            }
            view.UpdateIC((zUmZ)oneptr, 15);
        }
    }
    /// <summary>
    /// While unloaded, offsets add up: two calls of (10, 0) leave pendingOffsetH at 20, applied
    /// once on reload. When loaded, every component moves and the page is marked for writing.
    /// </summary>
    public void OffSetComps(double h, double v) {
        if (this.X4iq()) {
            this.pendingOffsetH += h;
            this.pendingOffsetV += v;
            return;
        }
        if (h == 0.0 && v == 0.0) {
            return;
        }
        int q = this.xvKbQ.size();
        for (int i = 0; i < q; ++i) {
            OZCBaseComponent tmp = this.xvKbQ.get(i);
            tmp.setLeft(tmp.getLeft() + h);
            tmp.setTop(tmp.getTop() + v);
        }
        this.setNeedWritePage(true);
        // Pending offsets are cleared here after being applied.
        this.pendingOffsetH = 0.0;
        this.pendingOffsetV = 0.0;
    }
    /// <summary>
    /// While unloaded, only the latest style is kept, not a sequence. -1 means no change, and only
    /// type 34 components are restyled.
    /// </summary>
    public void SetChartStyle(int nStyle) {
        if (this.X4iq()) {
            this.pendingChartStyle = nStyle;
            return;
        }
        if (nStyle == -1) {
            return;
        }
        {
            int q = this.xvKbQ.size();
            for (int i = 0; i < q; ++i) {
                OZCBaseComponent tmp = this.xvKbQ.get(i);
                if (tmp.getType() == 34) {
                    ((OZPageChart)tmp).setStyle(nStyle);
                }
            }
        }
        // Cleared after use so that a later reload does not apply it again.
        this.pendingChartStyle = -1;
        this.setNeedWritePage(true);
    }
    public oz.viewer.report.OZCViewerReportInformation GetReportInformation() {
        return this.reportInfo;
    }
    /// <summary>
    /// Records the current count; Xmfbq then gives true if components were appended since.
    /// </summary>
    public void XFgbq() {
        this.markedCompCount = this.xvKbQ.size();
    }
    public bool Xmfbq() {
        return this.markedCompCount < this.xvKbQ.size();
    }
    /// <summary>
    /// Runs end-bind scripts once: the bit is cleared before the work, and an unloaded page returns
    /// with the bit still on. The system data set gets page number, total and both joined, e.g. 2,
    /// 5 and 2/5 in fields 3, 4 and 5.
    /// </summary>
    public void RunEndBind_InPage(int totalPage) {
        if (!this.Xhgbq()) {
            return;
        }
        if (this.X4iq()) {
            return;
        }
        this.setNeedEndBind(false);
        OZGroupedDataSet dHdl = this.xmjbQ.Xilbq();
        if (dHdl != null) {
            OZSystemDataSource xhdl = (OZSystemDataSource)dHdl;
            xhdl.setString(zyuZ._toString<int>(this.pageNumber), 3);
            xhdl.setString(zyuZ._toString<int>(totalPage), 4);
            xhdl.setString(zyuZ._toString<int>(this.pageNumber) + "/" + zyuZ._toString<int>(totalPage), 5);
        }
        // The template's current page is this page only while the components run X8Yq, and is
        // reset to null afterwards.
        this.xmjbQ.SetCurrentPage(this);
        {
            int cnt = this.xvKbQ == null ? -1 : this.xvKbQ.size();
            for (int i = 0; i < cnt; ++i) {
                OZCBaseComponent comp = this.xvKbQ.get(i);
                comp.setOwner(null);
                comp.X8Yq();
            }
        }
        this.xmjbQ.SetCurrentPage(null);
    }
    /// <summary>
    /// Keeps the first TOC node given; later calls change nothing.
    /// </summary>
    public void setTocTreeHandle(clTreeNode hTocTreeItem) {
        if (this.tocTreeItem == null) {
            this.tocTreeItem = hTocTreeItem;
        }
    }
    public clTreeNode XWfbq() {
        return this.tocTreeItem;
    }
    /// <summary>
    /// Fires the xbIbQ event on every component only when some component brought an add-to-page
    /// script, with this page as the template's current page during the calls.
    /// </summary>
    public void XBgbq() {
        if (!this.X7fbq()) {
            return;
        }
        int cnt = this.xvKbQ == null ? -1 : this.xvKbQ.size();
        this.xmjbQ.SetCurrentPage(this);
        {
            for (int i = 0; i < cnt; ++i) {
                OZCBaseComponent comp = this.xvKbQ.get(i);
                comp._OnEvent(xbIbQ);
            }
        }
        this.xmjbQ.SetCurrentPage(null);
    }
    /// <summary>
    /// Screen painting uses mode 5, which hides print-only components.
    /// </summary>
    public override void paint(OZCDC pDC) {
        this.print(pDC, this, 5);
    }
    public void paint(OZCDC pDC, zbjZ pCheckBound) {
        this.print(pDC, this, 5, pCheckBound);
    }
    /// <summary>
    /// Returns true to skip. Mode 5 skips print-only components and mode 0 no-print ones; modes 1
    /// to 4, 6 and 7 keep a component only when its predicate (XZYq, XYYq, XVYq, XSYq, XWYq, XOYq
    /// in that order) is true. Any other mode skips everything.
    /// </summary>
    private bool isNoPrint_(OZCBaseComponent tmp, int mode) {
        switch (mode) {
            case 5: {
                    if (!tmp.isPrintOnly()) {
                        return false;
                    }
                }
                break;
            case 0: {
                    if (!tmp.isNoPrint()) {
                        return false;
                    }
                }
                break;
            case 1: {
                    if (tmp.XZYq()) {
                        return false;
                    }
                }
                break;
            case 2: {
                    if (tmp.XYYq()) {
                        return false;
                    }
                }
                break;
            case 3: {
                    if (tmp.XVYq()) {
                        return false;
                    }
                }
                break;
            case 4: {
                    if (tmp.XSYq()) {
                        return false;
                    }
                }
                break;
            case 6: {
                    if (tmp.XWYq()) {
                        return false;
                    }
                }
                break;
            case 7: {
                    if (tmp.XOYq()) {
                        return false;
                    }
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Default painter: with bNoFrame a label paints only background and contents, leaving its
    /// frame to printTable; otherwise the component paints itself.
    /// </summary>
    public void paintDelegate(OZCDC pDC, OZCBaseComponent comp, bool bNoFrame, int nIndexInPage) {
        if (bNoFrame) {
            ((LabelComponent)comp).paintBackground(pDC, comp.getLeft(), comp.getTop());
            ((LabelComponent)comp).paintContents(pDC, comp.getLeft(), comp.getTop());
        }
        else {
            comp.paint(pDC);
        }
    }
    public void print(OZCDC pDC, IPaintDelegate del) {
        this.print(pDC, del, 0);
    }
    public void print(OZCDC pDC, IPaintDelegate del, int mode) {
        this.print(pDC, del, mode, null);
    }
    /// <summary>
    /// Modes pick the visibility test in isNoPrint_. paint() uses 5, and print defaults to 0. A PDF
    /// page set by SetPDFPage is painted first on a OZCanvasDC context, and the components are painted
    /// over it.
    /// </summary>
    public void print(OZCDC pDC, IPaintDelegate del, int mode, zbjZ pCheckBound) {
        if (this.XQfbq() >= 0 && pDC is OZCanvasDC) {
            oz.viewer.report.OZCViewerReportInformation reportInfo = this.GetReportInformation();
            // The PDF form is found by this page's report index.
            PdfReportForm orp = (PdfReportForm)this.xmjbQ.X5Zq().get(reportInfo.GetReportIndex());
            orp.paintPDFPage(this, (OZCanvasDC)pDC);
        }
        {
            int cnt = this.xvKbQ.length();
            OZCBaseComponent tmp;
            // Without xvWbQ, components paint one by one in list order. A given pCheckBound
            // replaces the origin test with an overlap test.
            if (!this.xmjbQ.xvWbQ) {
                for (int i = 0; i < cnt; ++i) {
                    tmp = this.xvKbQ.get(i);
                    if (this.isNoPrint_(tmp, mode)) {
                        continue;
                    }
                    if (pCheckBound != null) {
                        if (!tmp.CheckOverlapInRect(pCheckBound)) {
                            continue;
                        }
                    }
                    else {
                        if (tmp.getLeft() + tmp.getWidth() < 0.0) {
                            continue;
                        }
                        if (tmp.getTop() + tmp.getHeight() < 0.0) {
                            continue;
                        }
                    }
                    del.paintDelegate(pDC, tmp, false, i);
                }
            }
            else {
                OZList<OZCBaseComponent> pTabledComps;
                OZList<int> pIndexes;
                IntMap<OZExportTable> tables;
                pTabledComps = new OZList<OZCBaseComponent>();
                pIndexes = new OZList<int>();
                tables = new IntMap<OZExportTable>();
                for (int i = 0; i < cnt; ++i) {
                    tmp = this.xvKbQ.get(i);
                    if (this.isNoPrint_(tmp, mode)) {
                        continue;
                    }
                    if (pCheckBound != null) {
                        if (!tmp.CheckOverlapInRect(pCheckBound)) {
                            continue;
                        }
                    }
                    else {
                        if (tmp.getLeft() + tmp.getWidth() < 0.0) {
                            continue;
                        }
                        if (tmp.getTop() + tmp.getHeight() < 0.0) {
                            continue;
                        }
                    }
                    // When xvWbQ is set, table cells are gathered into one OZExportTable of type 56 per
                    // table id, so their borders are painted once after all cell contents. Only
                    // ids with a bit in the high byte count as tables.
                    if (tmp.getType() == 44 || InputComponentTypes.isOneICType(tmp.getType())) {
                        LabelComponent one = (LabelComponent)tmp;
                        OZTableCellInfo cellinfo = one.XVbbq();
                        if (cellinfo != null) {
                            if ((cellinfo.xNubQ & 0xFF000000) != 0) {
                                OZExportTable find;
                                if (!tables.containsKey(cellinfo.xNubQ)) {
                                    find = new OZExportTable(this);
                                    find.setType(56);
                                    find.xSMQ = cellinfo.xNubQ;
                                    // A new table takes the list position of its first cell with
                                    // index -1, so it paints where that cell would have; later
                                    // cells only extend it. Its bounds keep the smallest start and
                                    // largest end of the cells' spans.
                                    pTabledComps.AddTail(find);
                                    pIndexes.AddTail(-1);
                                    tables.put(cellinfo.xNubQ, find);
                                }
                                else {
                                    find = tables.get(cellinfo.xNubQ);
                                }
                                find.addComponent(tmp);
                                find.x8MbQ.Add(i);
                                find.xVMbQ = Math.Min(find.xVMbQ, cellinfo.xJubQ);
                                find.xUMbQ = Math.Min(find.xUMbQ, cellinfo.xKubQ);
                                find.xTMbQ = Math.Max(find.xTMbQ, cellinfo.xJubQ + cellinfo.xLubQ);
                                find.xSMbQ = Math.Max(find.xSMbQ, cellinfo.xKubQ + cellinfo.xMubQ);
                                continue;
                            }
                        }
                    }
                    pTabledComps.AddTail(tmp);
                    pIndexes.AddTail(i);
                }
                // Tables go through printTable; other components go through the delegate with
                // their original list index.
                for (int i = 0; i < pTabledComps.length(); ++i) {
                    tmp = pTabledComps.get(i);
                    if (tmp.getType() == 56) {
                        this.printTable(pDC, del, (OZExportTable)tmp);
                    }
                    else {
                        del.paintDelegate(pDC, tmp, false, pIndexes.get(i));
                    }
                }
            }
            // The comment data is drawn after all components when the export option for this mode
            // saves comments. Mode 5 and modes not listed leave doctype 0 and skip it.
            if (this.xJSbQ != null) {
                int doctype = 0;
                switch (mode) {
                    case 3: {
                            doctype = this.xmjbQ.Xwkbq().GetOptAll().GetOptPDF().GetSaveComment();
                        }
                        break;
                    case 4: {
                            doctype = this.xmjbQ.Xwkbq().GetOptAll().GetOptJpeg().GetSaveComment();
                        }
                        break;
                    case 6: {
                            doctype = this.xmjbQ.Xwkbq().GetOptAll().GetOptPng().GetSaveComment();
                        }
                        break;
                    case 7: {
                            doctype = this.xmjbQ.Xwkbq().GetOptAll().GetOptGif().GetSaveComment();
                        }
                        break;
                    case 2: {
                            doctype = this.xmjbQ.Xwkbq().GetOptAll().GetOptSvg().GetSaveComment();
                        }
                        break;
                    case 1: {
                            doctype = this.xmjbQ.Xwkbq().GetOptAll().GetOptTiff().GetSaveComment();
                        }
                        break;
                    case 0: {
                            doctype = this.xmjbQ.Xwkbq().GetOptAll().GetOptPrint().GetSaveComment();
                        }
                        break;
                }
                if (doctype > 0) {
                    zwCZ renderer = new zwCZ(this.xJSbQ);
                    // Save-comment values 16 and 1 pick stage filters 0x00010000 and 0x00020000;
                    // 17 and any other positive value render with no filter.
                    if (doctype != 17) {
                        if (doctype == 16) {
                            renderer.setStageFilter(0x00010000);
                        }
                        else if (doctype == 1) {
                            renderer.setStageFilter(0x00020000);
                        }
                    }
                    renderer.setContext(pDC);
                    renderer.render();
                }
            }
        }
    }
    /// <summary>
    /// Draws each cell's content without frame, then builds a grid with the owning cell in every
    /// slot it spans. Each cell derives its frame sides from that grid, and the sides are sorted
    /// and painted. Returns at once when either span of the bounds is empty.
    /// </summary>
    private void printTable(OZCDC pDC, IPaintDelegate del, OZExportTable pTable) {
        if (pTable.xTMbQ <= pTable.xVMbQ) {
            return;
        }
        if (pTable.xSMbQ <= pTable.xUMbQ) {
            return;
        }
        OZList<OZCBaseComponent> tbllist = pTable.X5Zq();
        int cnt = tbllist.size();
        // The grid holds width times height slots of the table bounds.
        OZList<LabelComponent> dic = new OZList<LabelComponent>((pTable.xTMbQ - pTable.xVMbQ) * (pTable.xSMbQ - pTable.xUMbQ));
        LabelComponent one;
        OZTableCellInfo info;
        double bottom = double.MinValue;
        double right = double.MinValue;
        {
            for (int i = 0; i < cnt; ++i) {
                one = (LabelComponent)tbllist.get(i);
                del.paintDelegate(pDC, one, true, pTable.x8MbQ.get(i));
                info = one.XVbbq();
                for (int j = 0; j < info.xLubQ; ++j) {
                    for (int k = 0; k < info.xMubQ; ++k) {
                        // Row-major along the xJubQ axis: with bounds 0 to 3 and 0 to 2 the grid
                        // has 6 slots, and a cell at xJubQ 1, xKubQ 0 spanning xLubQ 2 and xMubQ 1
                        // fills slots 2 and 4.
                        dic.set((info.xJubQ - pTable.xVMbQ + j) * (pTable.xSMbQ - pTable.xUMbQ) + info.xKubQ - pTable.xUMbQ + k, one);
                    }
                }
                // bottom gathers the largest left edge among cells at the first xJubQ position,
                // right the largest top among cells at the first xKubQ position; each falls back
                // to 0 when no cell matched.
                if (info.xJubQ == pTable.xVMbQ) {
                    bottom = Math.Max(bottom, one.getLeft());
                }
                if (info.xKubQ == pTable.xUMbQ) {
                    right = Math.Max(right, one.getTop());
                }
            }
        }
        if (bottom == double.MinValue) {
            bottom = 0;
        }
        if (right == double.MinValue) {
            right = 0;
        }
        OZList<CellFrameSide> fmap = new OZList<CellFrameSide>();
        {
            for (int i = 0; i < cnt; ++i) {
                one = (LabelComponent)tbllist.get(i);
                // BuildFrame gets the grid, the bounds and the cell's position in the table list,
                // and adds its sides to fmap.
                one.BuildFrame(dic, pTable.xVMbQ, pTable.xUMbQ, pTable.xTMbQ, pTable.xSMbQ, fmap, i);
            }
        }
        dic = null;
        CellFrameSide.QuickSort(fmap, 0, fmap.length() - 1);
        cnt = fmap.GetCount();
        {
            for (int i = 0; i < cnt; ++i) {
                CellFrameSide tmp = fmap.GetAt(i);
                // Sides with xfNbQ set are skipped; sides 1 and 2 get the right value as div and
                // all others the bottom value.
                if (tmp.xfNbQ) {
                    continue;
                }
                double div;
                if (tmp.xcNbQ == 1 || tmp.xcNbQ == 2) {
                    div = right;
                }
                else {
                    div = bottom;
                }
                pDC.paintFrameEdge(tmp.xcNbQ, tmp.xT3Q, tmp.xU3Q, tmp.xtrbQ, tmp.xurbQ, tmp.xCibQ,
                    tmp.xEibQ, tmp.xDibQ, tmp.xFibQ, tmp.x5qbQ, div, tmp.xdNbQ);
            }
        }
    }
    /// <summary>
    /// Names match case-insensitively; an unknown name is ignored, though exportInfo is still
    /// created.
    /// </summary>
    public void SetExportParameter(String strViewerParameterName, String strViewerParameterValue) {
        if (this.exportInfo == null) {
            this.exportInfo = new ExportOption();
        }
        if (zyuZ.CompareNoCase(strViewerParameterName, "html.password") == 0) {
            this.exportInfo.SetHtmlPassword(strViewerParameterValue);
        }
        else if (zyuZ.CompareNoCase(strViewerParameterName, "mht.password") == 0) {
            this.exportInfo.SetMhtPassword(strViewerParameterValue);
        }
        else if (zyuZ.CompareNoCase(strViewerParameterName, "export.zippassword") == 0) {
            this.exportInfo.SetZipPassword(strViewerParameterValue);
        }
        else if (zyuZ.CompareNoCase(strViewerParameterName, "export.zipfilename_prefix") == 0) {
            this.exportInfo.SetZipFilename_Prefix(strViewerParameterValue);
        }
        else if (zyuZ.CompareNoCase(strViewerParameterName, "export.zipfilename_postfix") == 0) {
            this.exportInfo.SetZipFilename_Postfix(strViewerParameterValue);
        }
        else if (zyuZ.CompareNoCase(strViewerParameterName, "tiff.encode") == 0) {
            this.exportInfo.SetTiffEncodeMode(strViewerParameterValue);
        }
        else if (zyuZ.CompareNoCase(strViewerParameterName, "tiff.dpi") == 0) {
            this.exportInfo.SetTiffDpi(strViewerParameterValue);
        }
        else if (zyuZ.CompareNoCase(strViewerParameterName, "tiff.jpg_quality") == 0) {
            this.exportInfo.SetTiffJpgQuality(strViewerParameterValue);
        }
        else if (zyuZ.CompareNoCase(strViewerParameterName, "pdf.userpassword") == 0) {
            this.exportInfo.SetUserPassword(strViewerParameterValue);
        }
        else {
            // pdf.masterpassword is the last name checked; anything else returns here.
            if (zyuZ.CompareNoCase(strViewerParameterName, "pdf.masterpassword") != 0) {
                return;
            }
            this.exportInfo.SetMasterPassword(strViewerParameterValue);
        }
    }
    public String XJfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.XJfbq();
    }
    public String XMfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.XMfbq();
    }
    public String X6fbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.X6fbq();
    }
    public String X5fbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.X5fbq();
    }
    public String X4fbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.X4fbq();
    }
    /// <summary>
    /// Returns the sub-folder only when nExportType shares a bit with the mask X85bq; a mask of 5
    /// matches type 4 but not type 2.
    /// </summary>
    public string GetSubFolderPath(int nExportType) {
        if (this.exportInfo == null) {
            return "";
        }
        if ((this.exportInfo.X85bq() & nExportType) == 0) {
            return "";
        }
        return this.exportInfo.XSfbq();
    }
    /// <summary>
    /// The first setting wins: once any of the values read back by Xorq, X95bq or XSfbq holds
    /// something, later calls change nothing.
    /// </summary>
    public void SetExportFileName(int nExportType, String prefix, String postfix, String strSubFolderPath) {
        if (this.exportInfo == null) {
            this.exportInfo = new ExportOption();
        }
        if (JavaStringMethods.length(this.exportInfo.Xorq()) != 0) {
            return;
        }
        if (JavaStringMethods.length(this.exportInfo.X95bq()) != 0) {
            return;
        }
        if (!zyuZ.IsEmpty(this.exportInfo.XSfbq())) {
            return;
        }
        this.exportInfo.SetExportType(nExportType);
        this.exportInfo.SetPrefix(prefix);
        this.exportInfo.SetPostfix(postfix);
        this.exportInfo.SetSubFolderPath(strSubFolderPath);
    }
    /// <summary>
    /// Numbers repeated names through mapFileName: the first a stays a, the second becomes a_1 and
    /// the third a_2, each numbered name being recorded too. In zip mode the name goes into the zip
    /// map and is returned without the sub-folder; otherwise the sub-folder is created under
    /// strPath and put in front.
    /// </summary>
    public String GetExportFileName(String strFileName, JavaMap<string, int> mapFileName, String strPath, int nExportType) {
        int v = 0;
        if (mapFileName.containsKey(strFileName)) {
            v = mapFileName.get(strFileName);
            ++v;
            mapFileName.put(strFileName, v);
            strFileName = strFileName + "_" + zyuZ._toString<int>(v);
            mapFileName.put(strFileName, 0);
        }
        else {
            mapFileName.put(strFileName, 0);
        }
        String subFolderPath = this.GetSubFolderPath(nExportType);
        if (!zyuZ.IsEmpty(subFolderPath)) {
            subFolderPath = zyuZ.Replace(subFolderPath, "\\", "/");
        }
        if (this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().IsZip()) {
            this.AddToZipMap(strFileName, subFolderPath);
        }
        else if (!zyuZ.IsEmpty(subFolderPath)) {
            FileUtil.CreateFullPath(strPath + subFolderPath);
            return subFolderPath + strFileName;
        }
        return strFileName;
    }
    /// <summary>
    /// Returns the name of a new export file, or an empty string when output continues into
    /// strOldFile. A page with no export info, with a type outside the mask, or with no prefix and
    /// postfix starts a file only when there is no previous one.
    /// </summary>
    public String IsSplitByPage(int exportType, String strFileName, String strOldFile) {
        String strReplace = "\\/:*?\"<>| ";
        if (this.exportInfo == null) {
            if (JavaStringMethods.length(strOldFile) == 0) {
                if (this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().IsZip()) {
                    string subFolderPath = this.GetSubFolderPath(exportType);
                    if (!zyuZ.IsEmpty(subFolderPath)) {
                        subFolderPath = zyuZ.Replace(subFolderPath, "\\", "/");
                    }
                    if (zyuZ.IsEmpty(strOldFile)) {
                        this.AddToZipMap(strFileName, subFolderPath);
                    }
                }
                return strFileName;
            }
            return "";
        }
        if ((this.exportInfo.X85bq() & exportType) == 0) {
            if (JavaStringMethods.length(strOldFile) == 0) {
                if (this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().IsZip()) {
                    string subFolderPath = this.GetSubFolderPath(exportType);
                    if (!zyuZ.IsEmpty(subFolderPath)) {
                        subFolderPath = zyuZ.Replace(subFolderPath, "\\", "/");
                    }
                    if (zyuZ.IsEmpty(strOldFile)) {
                        this.AddToZipMap(strFileName, subFolderPath);
                    }
                }
                return strFileName;
            }
            return "";
        }
        if (zyuZ.isEmpty(this.exportInfo.Xorq()) && zyuZ.isEmpty(this.exportInfo.X95bq())) {
            if (JavaStringMethods.length(strOldFile) == 0) {
                if (this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().IsZip()) {
                    string subFolderPath = this.GetSubFolderPath(exportType);
                    if (!zyuZ.IsEmpty(subFolderPath)) {
                        subFolderPath = zyuZ.Replace(subFolderPath, "\\", "/");
                    }
                    if (zyuZ.IsEmpty(strOldFile)) {
                        this.AddToZipMap(strFileName, subFolderPath);
                    }
                }
                return strFileName;
            }
            return "";
        }
        // Rule 1 uses the prefix alone as the name; otherwise prefix, name and postfix are joined,
        // e.g. inv_, r and _2 give inv_r_2. A result equal to strOldFile means the same file
        // continues.
        if (this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().GetPageExportFilenameRule() == 1) {
            strFileName = this.exportInfo.Xorq();
        }
        else {
            strFileName = this.exportInfo.Xorq() + strFileName + this.exportInfo.X95bq();
        }
        if (JavaStringMethods.equals(strOldFile, strFileName)) {
            return "";
        }
        // Backslash, slash, colon, asterisk, question mark, quote, angle brackets, bar and space
        // each become an underscore.
        for (int i = JavaStringMethods.length(strReplace) - 1; i >= 0; --i) {
            strFileName = zyuZ.Replace(strFileName, JavaStringMethods.charAt(strReplace, i), '_');
        }
        return strFileName;
    }
    /// <summary>
    /// Replaces the component list as a whole; stateFlags and systemLabels stay as they were.
    /// </summary>
    public void SetObjects(OZList<OZCBaseComponent> objects) {
        this.xvKbQ = objects;
    }
    public String Xofbq() {
        return "OZCPageCmd";
    }

    /// <summary>
    /// Keeps one script command object per script host and builds a new one when the template's
    /// host has changed since the last one was made.
    /// </summary>
    public override object GetIDispatchImpl(bool bAddRef) {
        ScriptHost vDoc = xmjbQ.Xpkbq();
        if (xpmbQ != null && xqmbQ != vDoc) {
            xpmbQ = null;
        }
        if (xpmbQ == null) {
            xqmbQ = vDoc;
            xpmbQ = new oz.client.shape.cmd.OZCPageCmd(this);
        }
        return xpmbQ;
    }

    public void AddToZipMap(String strFilename) {
        this.AddToZipMap(strFilename, "");
    }
    /// <summary>
    /// Adds export file entries to the archive list the frame keeps, keyed by archive path; does
    /// nothing unless zip export is on. Page-level password, prefix and postfix take precedence
    /// over the global export options when non-empty.
    /// </summary>
    public void AddToZipMap(String strFilename, String strSubFolderPath) {
        if (!this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().IsZip()) {
            return;
        }
        String strPassword = "";
        String strFilenamePrefix = "";
        String strFilenamePostfix = "";
        if (this.exportInfo != null) {
            strPassword = this.exportInfo.X6fbq();
        }
        if (zyuZ.IsEmpty(strPassword)) {
            strPassword = this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().GetZipPassword();
        }
        String exportFormat = this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().GetExportFormat();
        // The export format han97 is treated as hml for the entry names.
        if (zyuZ.CompareNoCase(exportFormat, "han97") == 0) {
            exportFormat = "hml";
        }
        String fullPath = this.xmjbQ.Xwkbq().m_pFrame.GetSaveFullPath();
        // The later of the last backslash and last slash splits folder from name, and the last
        // dot, or the string's end, splits name from extension: C:/out/rep.pdf gives C:/out/, rep
        // and .pdf.
        int i = fullPath.LastIndexOf('\\');
        int i2 = fullPath.LastIndexOf('/');
        if (i == -1 || i < i2) {
            i = i2;
        }
        int i3 = fullPath.LastIndexOf('.');
        if (i3 == -1) {
            i3 = JavaStringMethods.length(fullPath);
        }
        String sFilepath = "";
        String sFilename = "";
        String sFileext = "";
        if (i > -1) {
            sFilepath = JavaStringMethods.substring(fullPath, 0, i + 1);
        }
        if (i3 > i && i > -1) {
            sFilename = JavaStringMethods.substring(fullPath, i + 1, i3);
        }
        if (i3 > -1) {
            sFileext = JavaStringMethods.substring(fullPath, i3, JavaStringMethods.length(fullPath));
        }
        // tmpfileext keeps the original, possibly empty extension for the names below, while
        // sFileext gets .format when empty.
        string tmpfileext = sFileext;
        if (zyuZ.IsEmpty(sFileext)) {
            sFileext = "." + exportFormat;
        }
        // Without a configured archive name, the save file's name with its original extension is
        // used, or the report name when the save path has no name part.
        String zipFilename = this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().GetZipFilename();
        if (zyuZ.IsEmpty(zipFilename)) {
            if (zyuZ.IsEmpty(sFilename)) {
                zipFilename = this.xmjbQ.Xwkbq().GetReportManager().GetReportName() + tmpfileext;
            }
            else {
                zipFilename = sFilename + tmpfileext;
            }
        }
        // Without a configured archive folder, the save folder is used.
        String zipFilepath = this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().GetZipPath();
        if (zyuZ.IsEmpty(zipFilepath)) {
            zipFilepath = sFilepath;
        }
        if (this.exportInfo != null) {
            strFilenamePrefix = this.exportInfo.X5fbq();
        }
        if (zyuZ.IsEmpty(strFilenamePrefix)) {
            strFilenamePrefix = this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().GetZipFilename_Prefix();
        }
        if (this.exportInfo != null) {
            strFilenamePostfix = this.exportInfo.X4fbq();
        }
        if (zyuZ.IsEmpty(strFilenamePostfix)) {
            strFilenamePostfix = this.xmjbQ.Xwkbq().GetOptAll().GetOptExport().GetZipFilename_Postfix();
        }
        // The prefix goes in front, .zip is appended unless the name already ends with it in any
        // case, and the postfix goes just before .zip: rep.pdf with p_ and _x becomes
        // p_rep.pdf_x.zip.
        int iFilenameLength = JavaStringMethods.length(zipFilename);
        if (!zyuZ.IsEmpty(strFilenamePrefix)) {
            zipFilename = strFilenamePrefix + zipFilename;
        }
        if (JavaStringMethods.length(zipFilename) < 4 || zyuZ.CompareNoCase(JavaStringMethods.substring(zipFilename, JavaStringMethods.length(zipFilename) - 4, JavaStringMethods.length(zipFilename)), ".zip") != 0) {
            zipFilename += ".zip";
        }
        if (JavaStringMethods.length(zipFilename) >= 4 && !zyuZ.IsEmpty(strFilenamePostfix)) {
            zipFilename = JavaStringMethods.substring(zipFilename, 0, JavaStringMethods.length(zipFilename) - 4) + strFilenamePostfix + JavaStringMethods.substring(zipFilename, JavaStringMethods.length(zipFilename) - 4, JavaStringMethods.length(zipFilename));
        }
        // Backslashes become slashes so the same archive is found whichever separator the path
        // used.
        String zipMapKey = zipFilepath + zipFilename;
        zipMapKey = zyuZ.Replace(zipMapKey, "\\", "/");
        JavaMap<string, zOuZ> ZipMap = this.xmjbQ.Xwkbq().m_pFrame.GetZipPathToZipInfo();
        zOuZ zipInfoManager = null;
        // A new archive key gets its own entry manager; later calls add to the same one.
        if (!ZipMap.containsKey(zipMapKey)) {
            zipInfoManager = new zOuZ();
            ZipMap.put(zipMapKey, zipInfoManager);
        }
        else {
            zipInfoManager = ZipMap.get(zipMapKey);
        }
        int itemCount = zipInfoManager.XP6bq().GetCount();
        bool blnExistItem = false;
        // One entry per comma-separated format. A name without a slash past its first character
        // gets the save folder, a name without a dot the original extension, and .format is
        // appended unless already there, except that an html export keeps .jpg names. Entries
        // already listed, compared case-insensitively, are not added again.
        string[] exportFormats = StringUtil.split(",", exportFormat);
        for (int iArray = 0; iArray < exportFormats.Length; iArray++) {
            blnExistItem = false;
            string format = "." + zyuZ.Trim(exportFormats[iArray]);
            String findFilename = strFilename.LastIndexOf('/') > 0 ? strFilename: sFilepath + strFilename;
            if (findFilename.LastIndexOf('.') < 0) {
                findFilename += tmpfileext;
            }
            int formatLength = JavaStringMethods.length(format);
            if (zyuZ.CompareNoCase(JavaStringMethods.substring(findFilename, JavaStringMethods.length(findFilename) - formatLength, JavaStringMethods.length(findFilename)), format) != 0) {
                if (zyuZ.CompareNoCase(exportFormat, "html") != 0 || JavaStringMethods.length(findFilename) < 4 || zyuZ.CompareNoCase(JavaStringMethods.substring(findFilename, JavaStringMethods.length(findFilename) - 4, JavaStringMethods.length(findFilename)), ".jpg") != 0) {
                    findFilename += format;
                }
            }
            for (int j = 0; j < itemCount; j++) {
                if (zyuZ.CompareNoCase(zipInfoManager.XP6bq().GetAt(j), findFilename) == 0) {
                    blnExistItem = true;
                    break;
                }
            }
            if (!blnExistItem) {
                zipInfoManager.AddInfo(strPassword, findFilename, strSubFolderPath);
            }
        }
    }

    /// <summary>
    /// Forwards to every component and always reports true.
    /// </summary>
    public override bool DownLoad_For_RA() {
        {
            for (int i = 0; i < this.xvKbQ.size(); i++) {
                OZCBaseComponent tmp = this.xvKbQ.get(i);
                tmp.DownLoad_For_RA();
            }
        }
        return true;
    }
    public int XOfbq() {
        return this.curPageIndex;
    }
    public int XPfbq() {
        return this.basePageIndex;
    }
    public int XIfbq() {
        return this.hTotal;
    }
    public int X3fbq() {
        return this.vTotal;
    }
    public int XYfbq() {
        return this.totalPageCount;
    }
    public int Xwfbq() {
        return this.docIndex;
    }
    public int Xvfbq() {
        return this.docDocIndex;
    }
    public String XFfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.XFfbq();
    }
    public String XEfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.XEfbq();
    }
    public String XDfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.XDfbq();
    }
    /// <summary>
    /// The first non-empty open password wins; later calls change nothing.
    /// </summary>
    public void SetExcelOpenPassword(String strOpenPassword) {
        if (this.exportInfo == null) {
            this.exportInfo = new ExportOption();
        }
        if (JavaStringMethods.length(this.exportInfo.XAfbq()) != 0) {
            return;
        }
        this.exportInfo.SetExcelOpenPassword(strOpenPassword);
    }
    public String XAfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.XAfbq();
    }
    /// <summary>
    /// The first non-empty modify password wins, and the user name is stored only along with it.
    /// </summary>
    public void SetExcelModifyPassword(String strModifyPassword, String strUserName) {
        if (this.exportInfo == null) {
            this.exportInfo = new ExportOption();
        }
        if (JavaStringMethods.length(this.exportInfo.Xyfbq()) != 0) {
            return;
        }
        this.exportInfo.SetExcelModifyPassword(strModifyPassword);
        this.exportInfo.SetModifyPasswordUserName(strUserName);
    }
    public String Xyfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.Xyfbq();
    }
    /// <summary>
    /// Falls back to noname only when export info exists; without it the result is empty.
    /// </summary>
    public string Xzfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        if (JavaStringMethods.length(this.exportInfo.Xzfbq()) != 0) {
            return this.exportInfo.Xzfbq();
        }
        return "noname";
    }
    public String XUfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        if (JavaStringMethods.length(this.exportInfo.XUfbq()) != 0) {
            return this.exportInfo.XUfbq();
        }
        return "";
    }
    public String XTfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        if (JavaStringMethods.length(this.exportInfo.XTfbq()) != 0) {
            return this.exportInfo.XTfbq();
        }
        return "";
    }
    public String XVfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        if (JavaStringMethods.length(this.exportInfo.XVfbq()) != 0) {
            return this.exportInfo.XVfbq();
        }
        return "";
    }
    public String XZfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        if (!zyuZ.IsEmpty(this.exportInfo.XZfbq())) {
            return this.exportInfo.XZfbq();
        }
        return "";
    }
    public String XLfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        if (!zyuZ.IsEmpty(this.exportInfo.XLfbq())) {
            return this.exportInfo.XLfbq();
        }
        return "";
    }
    /// <summary>
    /// Once a sheet name is set, later calls change nothing. A new name has * / ? : [ ] and
    /// backslash replaced by spaces and brings its print titles, page order and background image.
    /// Without a name those are stored only while XFfbq, XEfbq and XDfbq are all still empty.
    /// </summary>
    public void SetExcelSheetName(String strExcelSheetName, String strPrintTitleRows, String strPrintTitleColumns, String strPageOrder, String strBGImagePath) {
        if (this.exportInfo == null) {
            this.exportInfo = new ExportOption();
        }
        if (JavaStringMethods.length(this.exportInfo.XzFbq()) != 0) {
            return;
        }
        if (JavaStringMethods.length(strExcelSheetName) != 0) {
            String strReplace = "*/?:[]\\";
            for (int i = JavaStringMethods.length(strReplace) - 1; i >= 0; --i) {
                strExcelSheetName = zyuZ.Replace(strExcelSheetName, JavaStringMethods.charAt(strReplace, i), ' ');
            }
            this.exportInfo.SetSheetName(strExcelSheetName);
            this.exportInfo.SetExcelSheetPrintTitleRows(strPrintTitleRows);
            this.exportInfo.SetExcelSheetPrintTitleColumns(strPrintTitleColumns);
            this.exportInfo.SetExcelSheetPageOrder(strPageOrder);
            this.exportInfo.SetExcelSheetBGImagePath(strBGImagePath);
        }
        else if (JavaStringMethods.length(this.exportInfo.XFfbq()) == 0) {
            if (JavaStringMethods.length(this.exportInfo.XEfbq()) == 0) {
                if (JavaStringMethods.length(this.exportInfo.XDfbq()) == 0) {
                    this.exportInfo.SetExcelSheetPrintTitleRows(strPrintTitleRows);
                    this.exportInfo.SetExcelSheetPrintTitleColumns(strPrintTitleColumns);
                    this.exportInfo.SetExcelSheetPageOrder(strPageOrder);
                    this.exportInfo.SetExcelSheetBGImagePath(strBGImagePath);
                }
            }
        }
    }
    public String GetExcelSheetName(JavaMap<string, int> mapFileName, String strOldSheetName) {
        String retStr = null;
        return this.GetExcelSheetName(mapFileName : mapFileName, strOldSheetName : strOldSheetName, pStrSheetNameOrigin : ref retStr);
    }
    /// <summary>
    /// Uses the page's sheet name or, without one, strOldSheetName, numbering repeats as
    /// GetExportFileName does. The result is empty when the page has no sheet name of its own,
    /// though the old name is still recorded in the map. pStrSheetNameOrigin is filled only when
    /// passed in non-null; the two-argument overload passes null and gets nothing back.
    /// </summary>
    public String GetExcelSheetName(JavaMap<string, int> mapFileName, String strOldSheetName, ref String pStrSheetNameOrigin) {
        String strSheetName;
        if (this.exportInfo == null || JavaStringMethods.length(this.exportInfo.XzFbq()) == 0) {
            strSheetName = strOldSheetName;
        }
        else {
            strSheetName = this.exportInfo.XzFbq();
        }
        if (pStrSheetNameOrigin != null) {
            pStrSheetNameOrigin = strSheetName;
        }
        if (mapFileName.containsKey(strSheetName)) {
            int v = mapFileName.get(strSheetName);
            ++v;
            mapFileName.put(strSheetName, v);
            strSheetName = strSheetName + "_" + zyuZ._toString<int>(v);
            mapFileName.put(strSheetName, 0);
        }
        else {
            mapFileName.put(strSheetName, 0);
        }
        if (this.exportInfo == null || JavaStringMethods.length(this.exportInfo.XzFbq()) == 0) {
            return "";
        }
        return strSheetName;
    }
    /// <summary>
    /// True when the page has its own sheet name and there is either no previous sheet or a
    /// different one.
    /// </summary>
    public bool IsSplitSheet(String strPrevSheet) {
        if (JavaStringMethods.length(strPrevSheet) == 0) {
            if (this.exportInfo != null && JavaStringMethods.length(this.exportInfo.XzFbq()) != 0) {
                return true;
            }
        }
        else if (this.exportInfo != null && JavaStringMethods.length(this.exportInfo.XzFbq()) != 0 && !JavaStringMethods.equals(strPrevSheet, this.exportInfo.XzFbq())) {
            return true;
        }
        return false;
    }
    public double Xxfbq() {
        return this.doublePageHeight;
    }
    public void SetDocIndex(int index) {
        this.docIndex = index;
    }
    public void SetDoublePageHeight(double v) {
        this.doublePageHeight = v;
    }
    public double XXfbq() {
        return this.topInDoc;
    }
    public double XKfbq() {
        return this.leftInDoc;
    }
    public void SetTopInADoc(double v) {
        this.topInDoc = v;
    }
    public void SetLeftInADoc(double v) {
        this.leftInDoc = v;
    }

    /// <summary>
    /// Scale for each number of decimal places kept by oz_truncFloat; index 2 is 100.
    /// </summary>
    private static readonly float[] truncRates = new float[] {
        0.0f, 10.0f, 100.0f, 1000.0f, 10000.0f, 100000.0f, 1000000.0f, 1.0E7f, 1.0E8f
    };

    /// <summary>
    /// With the input bit on, input components are registered with the template and bound to their
    /// values first, binding errors being ignored; every component then sizes its font.
    /// </summary>
    public override void applyAutoFontSize(OZCDC pDC) {
        int cnt = this.xvKbQ.size();
        OZCBaseComponent tmp;
        if (this.X8fbq()) {
            for (int i = 0; i < cnt; ++i) {
                tmp = this.xvKbQ.get(i);
                switch (tmp.getType()) {
                    case 51:
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 57:
                    case 58:
                    case 59:
                    case 60:
                    case 82:
                    case 87:
                    case 88: {
                            this.xmjbQ.addInputComp(tmp);
                            try {
                                ((zUmZ)tmp).BindInputValue();
                            }
                            catch (Exception ex) {
                            }
                        }
                        break;
                    case 44: {
                            if (!zyuZ.IsEmpty(((LabelComponent)tmp).X57q())) {
                                this.xmjbQ.addInputComp(tmp);
                                try {
                                    ((LabelComponent)tmp).BindInputValue();
                                }
                                catch (Exception ex) {
                                }
                            }
                        }
                        break;
                }
                tmp.applyAutoFontSize(pDC);
            }
        }
        else {
            for (int i = 0; i < cnt; ++i) {
                tmp = this.xvKbQ.get(i);
                tmp.applyAutoFontSize(pDC);
            }
        }
    }
    /// <summary>
    /// Joins labels into the neighbour named by their merge path, left merges first and then upper
    /// merges, before auto font sizing. Without either merge bit it only sizes fonts.
    /// </summary>
    public void MergeLabelProcess(OZCDC pDC) {
        if (!this.Xggbq() && !this.Xqgbq()) {
            this.applyAutoFontSize(pDC);
            return;
        }
        int cnt = this.xvKbQ.size();
        OZCBaseComponent tmp;
        IntMap<OZExportTable> tables = new IntMap<OZExportTable>();
        LabelComponent one;
        OZTableCellInfo cellinfo;
        // Collects table groups with their far ends: x2MbQ the largest end on the xJubQ axis and
        // xYMbQ on the xKubQ axis, which TryMerge checks and updates.
        for (int i = 0; i < cnt; ++i) {
            tmp = this.xvKbQ.get(i);
            if (tmp.getType() == 44 || InputComponentTypes.isOneICType(tmp.getType())) {
                one = (LabelComponent)tmp;
                cellinfo = one.XVbbq();
                if (cellinfo != null) {
                    // Only table ids with a bit in the high byte form groups, the same test print
                    // uses.
                    if ((cellinfo.xNubQ & 0xFF000000) != 0) {
                        OZExportTable find;
                        if (!tables.containsKey(cellinfo.xNubQ)) {
                            find = new OZExportTable(this);
                            find.setType(56);
                            find.xSMQ = cellinfo.xNubQ;
                            tables.put(cellinfo.xNubQ, find);
                        }
                        else {
                            find = tables.get(cellinfo.xNubQ);
                        }
                        find.addComponent(tmp);
                        find.xYMbQ = Math.Max(find.xYMbQ, cellinfo.xKubQ + cellinfo.xMubQ);
                        find.x2MbQ = Math.Max(find.x2MbQ, cellinfo.xJubQ + cellinfo.xLubQ);
                    }
                }
            }
        }
        String strPath;
        OZCBaseComponent tmp2;
        LabelComponent ptr = null;
        int t;
        int l;
        int r;
        int bottom;
        bool bFindLabel = false;
        if (this.Xggbq()) {
            // Walks backwards, so removing the merged label at index i leaves the indexes still to
            // visit unchanged.
            for (int i = cnt - 1; i >= 0; --i) {
                tmp = this.xvKbQ.get(i);
                if (tmp.getType() != 44 && !InputComponentTypes.isOneICType(tmp.getType())) {
                    continue;
                }
                one = (LabelComponent)tmp;
                strPath = one.Xicbq();
                if (zyuZ.IsEmpty(strPath)) {
                    continue;
                }
                // Coordinates are compared after unit_round. A left merge needs the named label
                // with the same top and bottom whose right edge equals this label's left edge;
                // earlier entries are searched first.
                l = (int)zyuZ.unit_round(one.getLeft());
                t = (int)zyuZ.unit_round(one.getTop());
                bottom = (int)zyuZ.unit_round(one.getTop() + one.getHeight());
                cellinfo = one.XVbbq();
                for (int j = i - 1; j >= 0; --j) {
                    tmp2 = this.xvKbQ.get(j);
                    if ((tmp2.getType() != 44 && !InputComponentTypes.isOneICType(tmp2.getType())) || !JavaStringMethods.equals(tmp2.getName(), strPath)) {
                        ptr = null;
                    }
                    else {
                        ptr = (LabelComponent)tmp2;
                        if (t == (int)zyuZ.unit_round(ptr.getTop()) && bottom == (int)zyuZ.unit_round(ptr.getTop() + ptr.getHeight()) && l == (int)zyuZ.unit_round(ptr.getLeft() + ptr.getWidth())) {
                            break;
                        }
                        ptr = null;
                    }
                }
                // Later entries are searched only when no earlier match was found.
                if (ptr == null) {
                    int z = this.xvKbQ.size();
                    for (int j = i + 1; j < z; ++j) {
                        tmp2 = this.xvKbQ.get(j);
                        if ((tmp2.getType() != 44 && !InputComponentTypes.isOneICType(tmp2.getType())) || !JavaStringMethods.equals(tmp2.getName(), strPath)) {
                            ptr = null;
                        }
                        else {
                            ptr = (LabelComponent)tmp2;
                            if (t == (int)zyuZ.unit_round(ptr.getTop()) && bottom == (int)zyuZ.unit_round(ptr.getTop() + ptr.getHeight()) && l == (int)zyuZ.unit_round(ptr.getLeft() + ptr.getWidth())) {
                                break;
                            }
                            ptr = null;
                        }
                    }
                }
                if (ptr != null) {
                    if (this.TryMerge(i, false, one, ptr, tables)) {
                        bFindLabel = true;
                    }
                }
            }
        }
        if (this.Xqgbq()) {
            cnt = this.xvKbQ.size();
            for (int i = cnt - 1; i >= 0; --i) {
                tmp = this.xvKbQ.get(i);
                if (tmp.getType() != 44 && !InputComponentTypes.isOneICType(tmp.getType())) {
                    continue;
                }
                one = (LabelComponent)tmp;
                strPath = one.XGcbq();
                if (zyuZ.IsEmpty(strPath)) {
                    continue;
                }
                // An upper merge needs the named label with the same left and right edges whose
                // bottom equals this label's top.
                t = (int)zyuZ.unit_round(one.getTop());
                l = (int)zyuZ.unit_round(one.getLeft());
                r = (int)zyuZ.unit_round(one.getLeft() + one.getWidth());
                cellinfo = one.XVbbq();
                for (int j = i - 1; j >= 0; --j) {
                    tmp2 = this.xvKbQ.get(j);
                    if ((tmp2.getType() != 44 && !InputComponentTypes.isOneICType(tmp2.getType())) || !JavaStringMethods.equals(tmp2.getName(), strPath)) {
                        ptr = null;
                    }
                    else {
                        ptr = (LabelComponent)tmp2;
                        if (l == (int)zyuZ.unit_round(ptr.getLeft()) && r == (int)zyuZ.unit_round(ptr.getLeft() + ptr.getWidth()) && t == (int)zyuZ.unit_round(ptr.getTop() + ptr.getHeight())) {
                            break;
                        }
                        ptr = null;
                    }
                }
                if (ptr == null) {
                    int z = this.xvKbQ.size();
                    for (int j = i + 1; j < z; ++j) {
                        tmp2 = this.xvKbQ.get(j);
                        if ((tmp2.getType() != 44 && !InputComponentTypes.isOneICType(tmp2.getType())) || !JavaStringMethods.equals(tmp2.getName(), strPath)) {
                            ptr = null;
                        }
                        else {
                            ptr = (LabelComponent)tmp2;
                            if (l == (int)zyuZ.unit_round(ptr.getLeft()) && r == (int)zyuZ.unit_round(ptr.getLeft() + ptr.getWidth()) && t == (int)zyuZ.unit_round(ptr.getTop() + ptr.getHeight())) {
                                break;
                            }
                            ptr = null;
                        }
                    }
                }
                if (ptr != null) {
                    if (this.TryMerge(i, true, one, ptr, tables)) {
                        bFindLabel = true;
                    }
                }
            }
        }
        // bFindLabel is set only when a merged label was a system label; the page bits are then
        // rebuilt from the labels that remain.
        if (bFindLabel) {
            this.setHasSystemPage(false);
            this.setHasSystemLocation(false);
            if (this.systemLabels != null) {
                for (int i = 0; i < this.systemLabels.size(); ++i) {
                    Object child = this.systemLabels.get(i);
                    if (child is LabelComponent && ((LabelComponent)child).X6bbq() == 3) {
                        String name = ((LabelComponent)child).XXbbq();
                        if (JavaStringMethods.equals(name, "Total_Page") || JavaStringMethods.equals(name, "Page_Of_Total") || JavaStringMethods.equals(name, "Page_Number")) {

                            this.setHasSystemPage(true);
                        }
                        else if (JavaStringMethods.equals(name, "Location_Address")) {
                            this.setHasSystemLocation(true);
                        }
                    }
                }
            }
        }
        this.applyAutoFontSize(pDC);
    }
    /// <summary>
    /// Picks the case from the two cells' table ids, where no cell info or id 0 means outside a
    /// table. The same table goes to TryMergeInSameTable, both outside to TryMergeLabel, and one in
    /// with one out fails. Returns whether a system label was removed.
    /// </summary>
    bool TryMerge(int nIndex2, bool bVert, LabelComponent one, LabelComponent findOne, IntMap<OZExportTable> fixedtables) {
        OZTableCellInfo cur_cell = one.XVbbq();
        OZTableCellInfo dst_cell = findOne.XVbbq();
        if (cur_cell != null && cur_cell.xNubQ != 0) {
            if (dst_cell != null && dst_cell.xNubQ != 0) {
                if (cur_cell.xNubQ == dst_cell.xNubQ) {
                    if (fixedtables.containsKey(cur_cell.xNubQ)) {
                        OZExportTable table = fixedtables.get(cur_cell.xNubQ);
                        return this.TryMergeInSameTable(nIndex2, bVert, one, findOne, table);
                    }
                    return false;
                }
            }
            else {
                return false;
            }
        }
        else {
            if (dst_cell != null && dst_cell.xNubQ != 0) {
                return false;
            }
            return this.TryMergeLabel(nIndex2, bVert, one, findOne);
        }
        // Two different tables are joined only when the current cell sits at index 0 of its table
        // along the merge axis.
        if (bVert) {
            if (cur_cell.xKubQ != 0) {
                return false;
            }
        }
        else {
            if (cur_cell.xJubQ != 0) {
                return false;
            }
        }
        if (!fixedtables.containsKey(dst_cell.xNubQ)) {
            return false;
        }
        OZExportTable dst_table = fixedtables.get(dst_cell.xNubQ);
        if (bVert) {
            // The target must also reach its table's recorded extent, e.g. a target at xKubQ 2
            // spanning 1 in a table with xYMbQ 3.
            if (dst_cell.xKubQ + dst_cell.xMubQ != dst_table.xYMbQ) {
                return false;
            }
        }
        else {
            if (dst_cell.xJubQ + dst_cell.xLubQ != dst_table.x2MbQ) {
                return false;
            }
        }
        if (!fixedtables.containsKey(cur_cell.xNubQ)) {
            return false;
        }
        OZExportTable src_table = fixedtables.get(cur_cell.xNubQ);
        OZList<OZCBaseComponent> src_list = src_table.X5Zq();
        OZList<OZCBaseComponent> dst_list = dst_table.X5Zq();
        int cnt = src_list.size();
        // Moves the source table's other cells into the target table, shifting their index by the
        // target's extent; the rebuild below then sets every index from geometry.
        for (int i = 0; i < cnt; ++i) {
            OZCBaseComponent tmp = src_list.get(i);
            if (tmp != one) {
                dst_list.add(tmp);

                OZTableCellInfo info = ((LabelComponent)tmp).XVbbq();
                info.xNubQ = dst_table.xSMQ;
                if (bVert) {
                    info.xKubQ += dst_table.xYMbQ;
                }
                else {
                    info.xJubQ += dst_table.x2MbQ;
                }
            }
        }
        bool edit_history = this.TryMergeLabel(nIndex2, bVert, one, findOne);
        // The source table is dropped from the map so later merges no longer see it.
        fixedtables.remove(cur_cell.xNubQ);
        // rebuild rows and cols
        IntTreeMap<int> rowMap = new IntTreeMap<int>(),
            rowBottomMap = new IntTreeMap<int>(), colMap = new IntTreeMap<int>(), colRightMap = new IntTreeMap<int>();
        cnt = dst_list.size();
        for (int i = 0; i < cnt; ++i) {
            OZCBaseComponent tmp = dst_list.get(i);
            // Both edges go into rowMap and colMap; only bottom and right edges go into the end
            // maps that AdjustMap consults.
            rowMap.put((int)zyuZ.unit_round(tmp.getTop()), 0);
            rowMap.put((int)zyuZ.unit_round(tmp.getTop() + tmp.getHeight()), 0);
            rowBottomMap.put((int)zyuZ.unit_round(tmp.getTop() + tmp.getHeight()), 0);
            colMap.put((int)zyuZ.unit_round(tmp.getLeft()), 0);
            colMap.put((int)zyuZ.unit_round(tmp.getLeft() + tmp.getWidth()), 0);
            colRightMap.put((int)zyuZ.unit_round(tmp.getLeft() + tmp.getWidth()), 0);
        }
        AdjustMap(colMap, rowMap, rowBottomMap, colRightMap);
        // Extents are reset and grown again from the cells that receive new indexes.
        dst_table.x2MbQ = 0;
        dst_table.xYMbQ = 0;
        {
            OZTreeMap<int, int>.Entry entry;
            int l, t, r, b;
            for (int i = 0; i < cnt; ++i) {
                one = (LabelComponent)dst_list.get(i);
                // Start and end coordinates map to grid indexes through the adjusted maps, the
                // span being end index minus start index; cells whose span comes out zero or less
                // keep their old indexes.
                entry = rowMap.findFirstKeyAfter((int)zyuZ.unit_round(one.getTop()));
                if (entry == null) {
                    continue;
                }
                t = entry.getValue();
                entry = rowMap.findFirstKeyAfter((int)zyuZ.unit_round(one.getTop() + one.getHeight()));
                if (entry == null) {
                    continue;
                }
                b = entry.getValue();
                b -= t;
                entry = colMap.findFirstKeyAfter((int)zyuZ.unit_round(one.getLeft()));
                if (entry == null) {
                    continue;
                }
                l = entry.getValue();
                entry = colMap.findFirstKeyAfter((int)zyuZ.unit_round(one.getLeft() + one.getWidth()));
                if (entry == null) {
                    continue;
                }
                r = entry.getValue();
                r -= l;
                if (b > 0 && r > 0) {
                    one.SetCellIndex(dst_table.xSMQ, l, t, r, b);
                    dst_table.xYMbQ = Math.Max(dst_table.xYMbQ, t + b);
                    dst_table.x2MbQ = Math.Max(dst_table.x2MbQ, l + r);
                }
            }
        }
        return edit_history;
    }
    /// <summary>
    /// Gives each distinct edge coordinate a grid index in ascending order, treating a coordinate
    /// one unit past an end edge as the same line. With rows 0 to 10 and 11 to 21, keys 0, 10, 11
    /// and 21 get 0, 1, 1 and 2.
    /// </summary>
    public static void AdjustMap(IntTreeMap<int> colMap, IntTreeMap<int> rowMap, IntTreeMap<int> rowBottomMap, IntTreeMap<int> colRightMap) {
        OZTreeMap<int, int>.Entry entry;
        int xy, tmp;
        int div = 0;
        entry = rowMap.getMin();
        while (entry != null) {
            xy = entry.getKey();
            entry = rowMap.nextEntry(entry);
            // A key that is not an end edge but sits one past one takes the previous index. A key
            // that is neither takes the current index without advancing, so the next key shares
            // it: keys 0, 5, 10 with 10 the only bottom give 0, 1, 1.
            if (div > 0 && !rowBottomMap.containsKey(xy)) {
                if (rowBottomMap.containsKey(xy - 1)) {
                    --div;
                    rowMap.put(xy, div);
                }
                else {
                    rowMap.put(xy, div);
                    --div;
                }
            }
            else {
                rowMap.put(xy, div);
            }
            ++div;
        }
        // The largest end edge takes the index of an end edge one unit below it, if there is one.
        entry = rowBottomMap.getMax();
        if (entry != null) {
            xy = entry.getKey();
            if (rowBottomMap.containsKey(xy - 1) && rowMap.containsKey(xy - 1)) {
                tmp = rowMap.get(xy - 1);
                rowMap.put(xy, tmp);
            }
        }
        div = 0;
        entry = colMap.getMin();
        while (entry != null) {
            xy = entry.getKey();
            entry = colMap.nextEntry(entry);
            if (div > 0 && !colRightMap.containsKey(xy)) {
                if (colRightMap.containsKey(xy - 1)) {
                    --div;
                    colMap.put(xy, div);
                }
                else {
                    colMap.put(xy, div);
                    --div;
                }
            }
            else {
                colMap.put(xy, div);
            }
            ++div;
        }
        entry = colRightMap.getMax();
        if (entry != null) {
            xy = entry.getKey();
            if (colRightMap.containsKey(xy - 1) && colMap.containsKey(xy - 1)) {
                tmp = colMap.get(xy - 1);
                colMap.put(xy, tmp);
            }
        }
    }
    /// <summary>
    /// The target's span must end exactly where the current cell starts on the merge axis; the span
    /// then grows by the current cell's span and the current cell leaves the table. A target at
    /// xKubQ 1 spanning 2 and a current cell at xKubQ 3 spanning 1 merge vertically into a span of
    /// 3.
    /// </summary>
    bool TryMergeInSameTable(int nIndex, bool bVert, LabelComponent one, LabelComponent findOne, OZExportTable table) {
        OZTableCellInfo cinfo = one.XVbbq();
        OZTableCellInfo info = findOne.XVbbq();
        if (bVert) {
            if (info.xKubQ + info.xMubQ != cinfo.xKubQ) {
                return false;
            }
            info.xMubQ += cinfo.xMubQ;
        }
        else {
            if (info.xJubQ + info.xLubQ != cinfo.xJubQ) {
                return false;
            }
            info.xLubQ += cinfo.xLubQ;
        }
        OZList<OZCBaseComponent> list = table.X5Zq();
        {
            OZCBaseComponent tmp;
            int cnt = list.size();
            for (int i = 0; i < cnt; ++i) {
                tmp = list.get(i);
                // Only the first occurrence is removed.
                if (tmp == (OZCBaseComponent)one) {
                    list.removeAt(i);
                    break;
                }
            }
        }
        return this.TryMergeLabel(nIndex, bVert, one, findOne);
    }
    /// <summary>
    /// Grows findOne by one's height or width and copies one's bottom or right border, so the
    /// joined box keeps the outer edge. one then leaves systemLabels and the page list at nIndex,
    /// which must be its index there.
    /// </summary>
    bool TryMergeLabel(int nIndex, bool bVert, LabelComponent one, LabelComponent findOne) {
        if (bVert) {
            findOne.setHeight(findOne.getHeight() + one.getHeight());
            findOne.setBorderBottom(one.getBorderBottom());
            findOne.setBorderDashBottom(one.XfMq());
            findOne.setBorderDashOffsetBottom(one.XhMq());
            findOne.setBottomLineColor(one.getBottomLineColor());
        }
        else {
            findOne.setWidth(findOne.getWidth() + one.getWidth());
            findOne.setBorderRight(one.getBorderRight());
            findOne.setBorderDashRight(one.XlMq());
            findOne.setBorderDashOffsetRight(one.XjMq());
            findOne.setRightLineColor(one.getRightLineColor());
        }
        bool editHistroy = false;
        // Only labels with X6bbq 3 can be system labels, so others skip the search.
        if (this.systemLabels != null && one.X6bbq() == 3) {
            Object tmp;
            int cnt = this.systemLabels.size();
            for (int i = 0; i < cnt; ++i) {
                tmp = this.systemLabels.get(i);
                if (tmp == (Object)one) {
                    this.systemLabels.removeAt(i);
                    editHistroy = true;
                    break;
                }
            }
        }
        this.xvKbQ.removeAt(nIndex);
        return editHistroy;
    }
    /// <summary>
    /// Updates are ignored while the template flag has any bit of 0x1a set. Otherwise the page is
    /// marked for writing, and for UI updates whose flag shares a bit with the second mask the view
    /// is asked to invalidate the page.
    /// </summary>
    public override void UpdatePage(bool bUpdateUI, int type) {
        if (this.xmjbQ != null) {
            int exFlag = this.xmjbQ.XIkbq();
            if (exFlag != 0) {
                if ((exFlag & 0x1a) != 0) {
                    return;
                }
            }
            this.setNeedWritePage(true);
            if (bUpdateUI && exFlag != 0 && (exFlag & 33156256) != 0) {
                oz.viewer.view.OZCViewerReportView view = this.xmjbQ.Xwkbq().GetReportView();
                view.InvalidateIfWrap(this, false);
            }
        }
    }
    /// <summary>
    /// Serializes the comment data to text through a view of kind 3, preferring the layer's data;
    /// empty when there is none.
    /// </summary>
    public String getCommentData(bool bIgnoreRevision) {
        zrCZ p = this.xJSbQ;
        if (this.xISbQ != null) {
            p = this.xISbQ.X6obq();
        }
        if (p == null) {
            return "";
        }
        TextBuilder context = new TextBuilder();
        zvCZ r = ViewFactory.create(p, 3);
        if (bIgnoreRevision) {
            r.IgnoreRevision();
        }
        r.setContext(context);
        r.render();
        return context.XJnq();
    }
    /// <summary>
    /// Empty data clears the comment data. With bIgnoreRevision the parser gets the revision count
    /// plus one, and a parse failure leaves no data. In highlight guide mode the highlight
    /// selection is rebuilt.
    /// </summary>
    public void setCommentData(String data, bool bIgnoreRevision) {
        this.xKSbQ = null;
        if (JavaStringMethods.length(data) == 0) {
            this.xJSbQ = null;
            return;
        }
        try {
            int x = 0;
            if (bIgnoreRevision) {
                x = this.xmjbQ.Xwkbq().m_InputHistoryRevisions.GetCount() + 1;
            }
            RLParser parser = new RLParser(data, x);
            parser.setUseAlphaColor(true);
            parser.parse(true);
            this.xJSbQ = parser.Xygq();
        }
        catch (Exception ex) {
            this.xJSbQ = null;
        }
        if (this.xmjbQ.Xwkbq().GetOptAll().GetOptEForm().GetHighlightpen_GuideMode() > 0) {
            this.XAgbq();
        }
    }
    public void setPageThumbnailMarker(bool bVal) {
        this.thumbnailMarker = bVal;
    }
    public bool Xmgbq() {
        return this.thumbnailMarker;
    }
    /// <summary>
    /// Truncates toward zero at prec decimal places, for prec 1 to 8: 0.0156 with prec 2 becomes
    /// 1.56, then 1, then 0.01.
    /// </summary>
    public float oz_truncFloat(float f, int prec) {
        float rate = truncRates[prec];
        return (int)(f * rate) / rate;
    }
    /// <summary>
    /// Rebuilds xKSbQ from the comment paths. A path whose first point is (101, 314) is rebuilt
    /// point by point and matched by overlap; one starting at (102, 314) with fewer than 4 points
    /// gives two corners, and input controls on this page matching that box are selected.
    /// </summary>
    public void XAgbq() {
        this.xKSbQ = null;
        if (this.xJSbQ == null) {
            return;
        }
        OZList<OZList<zajZ>> theArray = new OZList<OZList<zajZ>>();
        this.xJSbQ.getPaths(theArray);
        oz.viewer.doc.OZCViewerReportDoc doc = this.xmjbQ.Xwkbq();
        bool bShowPageMargin = doc.GetReportManager().GetShowPageMargin();
        zajZ vShift = new zajZ(0.0, 0.0);
        // When page margins are hidden, the shift takes the margin's xCibQ and xEibQ values.
        if (!bShowPageMargin) {
            oz.viewer.report.OZCViewerReportInformation preport = this.GetReportInformation();
            vShift.xT3Q = preport.GetReportMargin().xCibQ;
            vShift.xU3Q = preport.GetReportMargin().xEibQ;
        }
        for (int i = 0; i < theArray.GetCount(); ++i) {
            OZList<zajZ> vPath = theArray.GetAt(i);
            if (vPath.GetSize() >= 1) {
                zajZ vp;
                int j = 0;
                zajZ vpFirst = vPath.GetAt(j);
                if (vpFirst.xU3Q == 314.0) {
                    ++j;
                    if (vpFirst.xT3Q == 101.0) {
                        vp = vPath.GetAt(j);
                        zajZ vStart = vp;
                        LinkedList<zajZ> fBPath = new LinkedList<zajZ>();
                        fBPath.AddLast(new zajZ(vp));
                        // Each further point is the current point doubled minus the previous
                        // result: after the first point, (10, 10) and (12, 10) give (10, 10), (10,
                        // 10) and (14, 10).
                        for (j = 1; j < vPath.GetCount(); ++j) {
                            vp = vPath.GetAt(j);
                            vStart = new zajZ(vp.xT3Q * 2.0 - vStart.xT3Q, vp.xU3Q * 2.0 - vStart.xU3Q);
                            fBPath.AddLast(vStart);
                        }
                        this.SelectInputForHighlight(pPath: fBPath, pagePos: vShift);
                    }
                    else if (vpFirst.xT3Q == 102.0 && vPath.GetSize() < 4) {
                        zajZ vpTopLeft = vPath.GetAt(j++);
                        zajZ vpBottomRight = vPath.GetAt(j++);
                        OZList<OZCBaseComponent> zArray = this.xmjbQ.XFkbq();
                        int cnt = zArray.size();
                        for (int m = 0; m < cnt; ++m) {
                            OZCBaseComponent pCurrent = zArray.get(m);
                            // The list comes from the whole template, so only input controls owned
                            // by this page are considered.
                            if (pCurrent.xFcbQ == this && InputComponentTypes.isOneICType(pCurrent.getType())) {
                                float b = (float)Math.Abs(pCurrent.getLeft() - vpTopLeft.xT3Q);
                                float vLeftTopT = (float)Math.Abs(pCurrent.getTop() - vpTopLeft.xU3Q);
                                float vRightBottomR = (float)Math.Abs(pCurrent.getLeft() + pCurrent.getWidth() - vpBottomRight.xT3Q);
                                float vRightBottomB = (float)Math.Abs(pCurrent.getTop() + pCurrent.getHeight() - vpBottomRight.xU3Q);
                                b = this.oz_truncFloat(b, 2);
                                vLeftTopT = this.oz_truncFloat(vLeftTopT, 2);
                                vRightBottomR = this.oz_truncFloat(vRightBottomR, 2);
                                vRightBottomB = this.oz_truncFloat(vRightBottomB, 2);
                                // All four edges must match within 0.01 after truncation to two
                                // places.
                                if (b <= 0.01 && vLeftTopT <= 0.01 && vRightBottomR <= 0.01 && vRightBottomB <= 0.01) {
                                    this.SelectInputCompForHighlight((zUmZ)pCurrent);
                                }
                            }
                        }
                    }
                }
            }
        }
        theArray.RemoveAll();
    }
    /// <summary>
    /// Adds a component once. A radio button brings every button in its XK7q list owned by this
    /// page, a sign pad every pad in its XL8q list owned by this page, and any other component just
    /// itself.
    /// </summary>
    public void SelectInputCompForHighlight(zUmZ pAddComp) {
        if (this.xKSbQ != null) {
            int idx = this.xKSbQ.indexOf(pAddComp);
            if (idx >= 0) {
                return;
            }
        }
        if (this.xKSbQ == null) {
            this.xKSbQ = new OZList<zUmZ>();
        }
        if (pAddComp.getType() == 52) {
            OZList<OZInputRadioButton> SArray = ((OZInputRadioButton)pAddComp).XK7q();
            int cnt = SArray.GetCount();
            for (int i = 0; i < cnt; ++i) {
                OZInputRadioButton pChild = SArray.GetAt(i);
                if (this.xKSbQ != null && pChild.xFcbQ == this) {
                    int idx = this.xKSbQ.indexOf(pChild);
                    if (idx < 0) {
                        this.xKSbQ.AddTail(pChild);
                    }
                }
            }
        }
        else if (pAddComp.getType() == 57) {
            OZList<OZSignPad> SArray = ((OZSignPad)pAddComp).XL8q();
            int cnt = SArray.GetCount();
            for (int i = 0; i < cnt; ++i) {
                OZSignPad pChild = SArray.GetAt(i);
                if (this.xKSbQ != null && pChild.xFcbQ == this) {
                    int idx = this.xKSbQ.indexOf(pChild);
                    if (idx < 0) {
                        this.xKSbQ.AddTail(pChild);
                    }
                }
            }
        }
        else {
            this.xKSbQ.AddTail(pAddComp);
        }
    }
    /// <summary>
    /// Takes the bounding box of the path without its first point, then selects each input control
    /// on this page that overlaps the box and contains at least one of those points.
    /// </summary>
    public void SelectInputForHighlight(LinkedList<zajZ> pPath, zajZ pagePos) {
        OZList<OZCBaseComponent> pgCompArray = this.xmjbQ.XFkbq();
        int cnt = pgCompArray.size();
        // Minimum edges start high and maximum edges at 0, so the points pull them into place.
        zbjZ vHighlightRegion = new zbjZ(2.147483647E9, 2.147483647E9, 0.0, 0.0);
        zajZ vp;
        LinkedList<zajZ>.Enumerator enum0 = pPath.GetEnumerator();
        // This first MoveNext skips the path's first point before the loop reads the rest.
        enum0.MoveNext();
        while (enum0.MoveNext()) { vp = enum0.Current;
            vHighlightRegion.xCibQ = Math.Min(vHighlightRegion.xCibQ, vp.xT3Q);
            vHighlightRegion.xEibQ = Math.Min(vHighlightRegion.xEibQ, vp.xU3Q);
            vHighlightRegion.xDibQ = Math.Max(vHighlightRegion.xDibQ, vp.xT3Q);
            vHighlightRegion.xFibQ = Math.Max(vHighlightRegion.xFibQ, vp.xU3Q);
        }
        // The box is shifted by pagePos, while the point test below shifts each component by minus
        // pagePos.
        vHighlightRegion.OffsetRect(pagePos.xT3Q, pagePos.xU3Q);
        for (int i = 0; i < cnt; ++i) {
            OZCBaseComponent pCurrent = pgCompArray.get(i);
            if (pCurrent.xFcbQ != this || !pCurrent.CheckOverlapInRect(vHighlightRegion)) {
                continue;
            }
            if (!InputComponentTypes.isOneICType(pCurrent.getType())) {
                continue;
            }
            zUmZ pInputComp = (zUmZ)pCurrent;
            double b = pCurrent.getLeft() - pagePos.xT3Q;
            double t = pCurrent.getTop() - pagePos.xU3Q;
            double w = pCurrent.getWidth();
            double h = pCurrent.getHeight();
            bool bgValid = false;
            LinkedList<zajZ>.Enumerator enum2 = pPath.GetEnumerator();
            enum2.MoveNext();
            while (enum2.MoveNext()) { vp = enum2.Current;
                if (b <= vp.xT3Q && vp.xT3Q <= b + w && t <= vp.xU3Q && vp.xU3Q <= t + h) {
                    bgValid = true;
                    break;
                }
            }
            if (bgValid) {
                this.SelectInputCompForHighlight(pInputComp);
            }
        }
    }
    /// <summary>
    /// Without comment data the selection is dropped and false returned. With comment protection
    /// on, the data's own clear decides: a positive result keeps it and rebuilds an existing
    /// selection, a negative one returns false, and zero falls through to dropping everything and
    /// returning true.
    /// </summary>
    public bool Xnfbq() {
        if (this.xJSbQ == null) {
            this.xKSbQ = null;
            return false;
        }
        if (this.xmjbQ.Xwkbq().GetOptAll().GetOptOZD().IsProtectComment(true)) {
            int nLayerIconHitChk = this.xJSbQ.clear(this.xmjbQ);
            if (nLayerIconHitChk != 0) {
                if (nLayerIconHitChk > 0) {
                    if (this.xKSbQ != null) {
                        this.XAgbq();
                    }
                    return true;
                }
                return false;
            }
        }
        this.xJSbQ = null;
        this.xKSbQ = null;
        return true;
    }
    public OZCBaseComponent GetComponentByIndex(int index) {
        // Out-of-range indexes give null rather than throwing.
        if (index < 0) {
            return null;
        }
        if (index >= this.xvKbQ.size()) {
            return null;
        }
        return this.xvKbQ.get(index);
    }
    /// <summary>
    /// Finds the index-th component with that name, counting from 0 in list order.
    /// </summary>
    public OZCBaseComponent GetComponentByNameNIndex(String name, int index) {
        if (index < 0) {
            return null;
        }
        int cnt = this.xvKbQ.size();
        int total = 0;
        for (int i = 0; i < cnt; ++i) {
            if (JavaStringMethods.equals(this.xvKbQ.get(i).getName(), name)) {
                if (total == index) {
                    return this.xvKbQ.get(i);
                }
                ++total;
            }
        }
        return null;
    }
    public int GetComponentCountByName(String name) {
        int cnt = this.xvKbQ.size();
        int total = 0;
        for (int i = 0; i < cnt; ++i) {
            if (JavaStringMethods.equals(this.xvKbQ.get(i).getName(), name)) {
                ++total;
            }
        }
        return total;
    }
    public int Xsfbq() {
        return this.xvKbQ.size();
    }
    /// <summary>
    /// The source's table cell info is detached during copyMe so the copy gets none, then put back
    /// on the source; the copy gets the new form id and is added like a new input.
    /// </summary>
    public LabelComponent AddCopyInputComponent(String formID, String new_formID) {
        LabelComponent fromPtr = this.xmjbQ.FindInputComp(formID, true);
        if (fromPtr == null) {
            return null;
        }
        OZTableCellInfo cinfo = fromPtr.XVbbq();
        if (cinfo != null) {
            fromPtr.SetCellInfo(null);
        }
        LabelComponent toPtr = (LabelComponent)fromPtr.copyMe();
        if (cinfo != null) {
            fromPtr.SetCellInfo(cinfo);
        }
        toPtr.setFormID(new_formID);
        this.settting_addinput(toPtr);
        return toPtr;
    }
    /// <summary>
    /// addComponent sets the page bits, template registration makes the control findable by id, and
    /// binding pulls in its value; binding errors are swallowed. Labels bind only with a non-empty
    /// X57q.
    /// </summary>
    void settting_addinput(LabelComponent cInput) {
        this.addComponent(cInput);
        this.xmjbQ.addInputComp(cInput);
        if (cInput.getType() == 44) {
            if (!zyuZ.IsEmpty(cInput.X57q())) {
                try {
                    cInput.BindInputValue();
                }
                catch (Exception ex) {
                }
            }
        }
        else {
            try {
                ((zUmZ)cInput).BindInputValue();
            }
            catch (Exception ex) {
            }
        }
    }
    /// <summary>
    /// An unknown type code returns null without adding anything.
    /// </summary>
    public LabelComponent AddNewInputComponent(int type, String new_formID) {
        LabelComponent cInput;
        switch (type) {
            case 51: {
                    cInput = new ButtonComponent(this);
                }
                break;
            case 52: {
                    cInput = new OZInputRadioButton(this);
                }
                break;
            case 53: {
                    cInput = new CheckBoxInputComponent(this);
                }
                break;
            case 54: {
                    cInput = new OZTextBoxComponent(this);
                }
                break;
            case 55: {
                    cInput = new OZComboBox(this);
                }
                break;
            case 57: {
                    cInput = new OZSignPad(this);
                }
                break;
            case 82: {
                    cInput = new ImagePickerComponent(this);
                }
                break;
            case 58: {
                    cInput = new VoiceRecorderShape(this);
                }
                break;
            case 59: {
                    cInput = new DateTimePickerComponent(this);
                }
                break;
            case 60: {
                    cInput = new OZParamSpinEditController(this);
                }
                break;
            case 87: {
                    cInput = new ToggleButtonComponent(this);
                }
                break;
            case 88: {
                    cInput = new MediaComponent(this);
                }
                break;
            case 44: {
                    cInput = new LabelComponent(this);
                }
                break;
            default: {
                    return null;
                }
        }
        cInput.setFormID(new_formID);
        this.settting_addinput(cInput);
        return cInput;
    }
    /// <summary>
    /// Drawing components go through addComponent only, with no template registration or binding.
    /// </summary>
    public OZCBaseComponent AddNewDrawingComponent(int type, String new_Name) {
        OZCBaseComponent cInput;
        switch (type) {
            case 44: {
                    cInput = new LabelComponent(this);
                }
                break;
            case 49: {
                    cInput = new zXlZ(this);
                }
                break;
            case 24: {
                    cInput = new ComponentOval(this);
                }
                break;
            case 25: {
                    cInput = new zJmZ(this);
                }
                break;
            case 23: {
                    cInput = new ComponentRect(this);
                }
                break;
            default: {
                    return null;
                }
        }
        cInput.setName(new_Name);
        this.addComponent(cInput);
        return cInput;
    }
    public int XQfbq() {
        return this.pdfPageIndex;
    }
    /// <summary>
    /// A value of 0 or more makes print paint that PDF page first on canvas contexts.
    /// </summary>
    public void SetPDFPage(int idx) {
        this.pdfPageIndex = idx;
    }
    /// <summary>
    /// Export info is created on demand, so the flag is kept even when nothing else was set.
    /// </summary>
    public void SetDuplexPrintContinuously(bool bVal) {
        if (this.exportInfo == null) {
            this.exportInfo = new ExportOption();
        }
        this.exportInfo.SetDuplexPrintContinuously(bVal);
    }
    public bool Xdgbq() {
        if (this.exportInfo == null) {
            return false;
        }
        return this.exportInfo.X75bq();
    }
    public String XBfbq() {
        if (this.exportInfo == null) {
            return "";
        }
        return this.exportInfo.XBfbq();
    }
    public void SetPrintNewPaper(bool bVal) {
        if (this.exportInfo == null) {
            this.exportInfo = new ExportOption();
        }
        this.exportInfo.SetPrintNewPaper(bVal);
    }
    public bool Xngbq() {
        if (this.exportInfo == null) {
            return false;
        }
        return this.exportInfo.Xngbq();
    }
}
