/// <summary>
/// Holds one chart's frame colours, fill, clipping, data binding, link scripts and a ChartProperty
/// (xlmbQ) whose list xTzbQ carries 13 label components, position i being the label of chart type
/// i. Border thickness, dash, radius and gradient settings are kept in the xmKbQ map: each Put call
/// returns the map to keep, and the code assigns it back to xmKbQ. The usual order is makeCrossRef,
/// then makeChartData. makeCrossRef resolves dataSource and groupIndex from odiName and
/// dataSourceName and hands them to every label. makeChartData positions dataSource, builds the
/// data through ChartDataBuilder, then clears dataSource. setAttr and getAttr map attribute names
/// onto fields and label settings, giving the base class and xlmbQ a turn along the way.
/// </summary>
internal class OZChartComponent : OZCBaseComponent, zVlZ {

    public const int xOubQ = 1;

    public const int xYrQ = 2;

    public const int xPubQ = 5;

    public const int xQubQ = 3;

    public const int xRubQ = 6;

    public const int xDKQ = 4;

    /// <summary>
    /// Clipping flag, on by default; it is written by setClip and by setAttr "CLIP", and read by
    /// isClip and getAttr "CLIP".
    /// </summary>
    private bool clip;

    /// <summary>
    /// Written by setShowEmptyChart and setAttr "SHOWEMPTYCHART", read through XDMq; it starts
    /// false.
    /// </summary>
    private bool showEmptyChart;

    /// <summary>
    /// The four frame line colours are set one by one through "FRAMECOLORLEFT" and its siblings, or
    /// all at once through "FRAMECOLOR"; they start black.
    /// </summary>
    private int leftLineColor;

    private int topLineColor;

    private int bottomLineColor;

    private int rightLineColor;

    /// <summary>
    /// Background colour, white by default; setAttr "BGCOLOR" writes it and getAttr "BGCOLOR" reads
    /// it back through zyuZ.RGBtoi.
    /// </summary>
    private int fillColor;

    /// <summary>
    /// Resolved in makeCrossRef from odiName and dataSourceName, read by getDataSource and
    /// getJScriptDataSource, and set to null at the end of makeChartData.
    /// </summary>
    private OZGroupedDataSet dataSource;

    /// <summary>
    /// Only a lookup key: setting it through setAttr "DATASETNAME" does not change dataSource until
    /// makeCrossRef runs again.
    /// </summary>
    private string dataSourceName;

    /// <summary>
    /// Second lookup key passed to GetDataSourceWithOwner together with dataSourceName.
    /// </summary>
    private string odiName;

    /// <summary>
    /// Chart settings object; its xTzbQ list holds the 13 labels that getLabel, getLabelByName,
    /// makeCrossRef, initChartLabels and setTemplate walk by index 0 to 12.
    /// </summary>
    public ChartProperty xlmbQ;

    /// <summary>
    /// Group level used with dataSource; makeCrossRef may update it through the ref argument, and
    /// setUpDataSet either adopts a caller's value or resets it to 0.
    /// </summary>
    private int groupIndex;

    /// <summary>
    /// Written by setFixedPosition and setAttr "FIXEDPOSITION", read through XCMq; it starts false.
    /// </summary>
    private bool fixedPosition;

    /// <summary>
    /// Both scripts start as "" and change only through setAttr; XAMq, XwMq and getAttr read them
    /// back unchanged.
    /// </summary>
    private string rangeLinkScript = "";

    private string labelLinkScript = "";

    /// <summary>
    /// Sets the defaults for a new chart: borders of width 1.0 on all four sides, empty dash
    /// patterns, and NaN dash offsets. The corner radii come from OZBorderRadius.XFCq(). Gradient is off,
    /// with type 6 and white as its colour. Frame lines are black, the fill is white, and clipping
    /// is on. The four string entries are set to "" so their getters have a value from the start.
    /// </summary>
    public OZChartComponent(OZContainer p) : base(p) {
        // The ChartProperty must exist before the loop below, because every label is built with it
        // and then added to its xTzbQ list.
        xlmbQ = new ChartProperty(xmjbQ, (this.xmjbQ.xUzbQ), p);
        {
            OZChartLabel lb;
            int i = 0;
            // Each label gets its own index as chart type, so after the loop label i sits at
            // position i; getLabel(i), setAttr's fixed indexes and the labelNames table all depend
            // on that order.
            for (; i < 13; i++) {
                lb = new ChartLabelComponent(p, xlmbQ);
                lb.setChartType(i);
                xlmbQ.xTzbQ.Add(lb);
            }
        }
        setType(34);
        setBorderTop(new OZBorderThick(1.0));
        setBorderLeft(new OZBorderThick(1.0));
        setBorderBottom(new OZBorderThick(1.0));
        setBorderRight(new OZBorderThick(1.0));
        setBorderDashTop(new OZStrokeDash(""));
        setBorderDashLeft(new OZStrokeDash(""));
        setBorderDashBottom(new OZStrokeDash(""));
        setBorderDashRight(new OZStrokeDash(""));
        setBorderDashOffsetTop(double.NaN);
        setBorderDashOffsetLeft(double.NaN);
        setBorderDashOffsetBottom(double.NaN);
        setBorderDashOffsetRight(double.NaN);
        setBorderRadiusTopLeft(OZBorderRadius.XFCq());
        setBorderRadiusTopRight(OZBorderRadius.XFCq());
        setBorderRadiusBottomRight(OZBorderRadius.XFCq());
        setBorderRadiusBottomLeft(OZBorderRadius.XFCq());
        setUseGradient(false);
        setGradientType(6);
        setGradientColor(zyuZ.RGB(255, 255, 255));
        clip = true;
        leftLineColor = zyuZ.RGB(0, 0, 0);
        rightLineColor = zyuZ.RGB(0, 0, 0);
        topLineColor = zyuZ.RGB(0, 0, 0);
        bottomLineColor = zyuZ.RGB(0, 0, 0);
        fillColor = zyuZ.RGB(255, 255, 255);
        dataSourceName = "";
        odiName = "";
        dataSource = null;
        showEmptyChart = false;
        fixedPosition = false;
        groupIndex = 0;
        xmKbQ = (xmKbQ.PutString(x2HbQ, ""));
        xmKbQ = (xmKbQ.PutString(x3HbQ, ""));
        xmKbQ = (xmKbQ.PutString(x8HbQ, ""));
        xmKbQ = (xmKbQ.PutString(x9HbQ, ""));
    }

    /// <summary>
    /// Copies every chart field from comp after the base copy. dataSource is assigned as it stands,
    /// while xlmbQ is rebuilt through comp.xlmbQ.Clone(p) with the new container rather than
    /// assigned.
    /// </summary>
    public OZChartComponent(OZChartComponent comp, OZContainer p) : base(((OZCBaseComponent)comp), p) {
        this.groupIndex = comp.groupIndex;
        this.dataSourceName = comp.dataSourceName;
        this.odiName = comp.odiName;
        this.clip = comp.clip;
        this.leftLineColor = comp.leftLineColor;
        this.rightLineColor = comp.rightLineColor;
        this.topLineColor = comp.topLineColor;
        this.bottomLineColor = comp.bottomLineColor;
        this.fillColor = comp.fillColor;
        this.dataSource = comp.dataSource;
        xlmbQ = comp.xlmbQ.Clone(p);
        showEmptyChart = comp.showEmptyChart;
        fixedPosition = comp.fixedPosition;
        rangeLinkScript = comp.rangeLinkScript;
        labelLinkScript = comp.labelLinkScript;
    }

    /// <summary>
    /// Builds the copy through the copy constructor, so the new container p reaches both the base
    /// copy and the cloned ChartProperty.
    /// </summary>
    public override OZCBaseComponent Clone(OZContainer p) {
        OZChartComponent nc = new OZChartComponent(this, p);
        return nc;
    }

    public string getODIName() {
        return odiName;
    }

    public void setODIName(string s) {
        odiName = s;
    }

    public string XAMq() {
        return rangeLinkScript;
    }

    public string XwMq() {
        return labelLinkScript;
    }

    public override void setClip(bool b) {
        clip = b;
    }

    public override bool isClip() {
        return clip;
    }

    public void setLeftLineColor(int color) {
        leftLineColor = (int)color;
    }

    public int getLeftLineColor() {
        return leftLineColor;
    }

    public void setRightLineColor(int color) {
        rightLineColor = (int)color;
    }

    public int getRightLineColor() {
        return rightLineColor;
    }

    public void setTopLineColor(int color) {
        topLineColor = (int)color;
    }

    public int getTopLineColor() {
        return topLineColor;
    }

    public void setBottomLineColor(int color) {
        bottomLineColor = (int)color;
    }

    public int getBottomLineColor() {
        return bottomLineColor;
    }

    public override void setFillColor(int color) {
        fillColor = (int)color;
    }

    public override int getFillColor() {
        return fillColor;
    }

    public void setShowEmptyChart(bool b) {
        showEmptyChart = b;
    }

    /// <summary>
    /// Getter for showEmptyChart; getAttr uses it for "SHOWEMPTYCHART".
    /// </summary>
    public bool XDMq() {
        return showEmptyChart;
    }

    public void setFixedPosition(bool b) {
        fixedPosition = b;
    }

    /// <summary>
    /// Getter for fixedPosition; getAttr uses it for "FIXEDPOSITION".
    /// </summary>
    public bool XCMq() {
        return fixedPosition;
    }

    /// <summary>
    /// Base cross references come first, then dataSource is looked up. The group index goes in and
    /// out through the local gds, and the value GetDataSourceWithOwner leaves there replaces
    /// groupIndex.
    /// </summary>
    public override void makeCrossRef() {
        base.makeCrossRef();
        int gds = groupIndex;
        dataSource = GetDataSourceWithOwner(odiName, dataSourceName, ref gds);
        groupIndex = gds;
        // This runs after groupIndex is written back, so every one of the 13 labels gets the owner
        // xncbQ and the resolved data source with the updated group index.
        for (int i = 0; i < 13; i++) {
            ((ChartLabelComponent)xlmbQ.xTzbQ.GetAt(i)).setOwner(xncbQ);
            ((ChartLabelComponent)xlmbQ.xTzbQ.GetAt(i)).setDataSource(dataSource, groupIndex);
        }
    }

    /// <summary>
    /// Body is empty, so painting this component draws nothing of its own here.
    /// </summary>
    public override void paintMySelf(OZCDC pDC, double x, double y) {}

    /// <summary>
    /// Reverses the bind value from xlmbQ.XvNq for 1 through 4 and passes any other value through
    /// unchanged. For example, 4 gives 1, 2 gives 3 and 1 gives 4, while 0 or 7 come back as they
    /// are.
    /// </summary>
    public int getBindType() {
        int t = xlmbQ.XvNq();
        switch(t) {
        case 4:
            {
                t = 1;
                break;
            }

        case 3:
            {
                t = 2;
                break;
            }

        case 2:
            {
                t = 3;
                break;
            }

        case 1:
            {
                t = 4;
                break;
            }

        }
        return t;
    }

    /// <summary>
    /// Both gap getters read straight from xlmbQ; nothing is stored on the chart itself.
    /// </summary>
    public double getVGap() {
        return xlmbQ.XGNq();
    }

    public double getHGap() {
        return xlmbQ.XDNq();
    }

    /// <summary>
    /// Older label names for indexes 0 to 10, in the same order as the first 11 entries of
    /// labelNames. getLabelByName only checks them after the current names fail.
    /// </summary>
    private static readonly string[]  legacyLabelNames = {
        "ChartTitle", 
        "BottomTitle", 
        "XEndTitle", 
        "XNextTitle", 
        "YEndTitle", 
        "YNextTitle", 
        "XLabel", 
        "YLabel", 
        "Legend", 
        "Data", 
        "ZLabel"
    };

    /// <summary>
    /// Current label names; entry i names the label at position i of xlmbQ.xTzbQ, so this table
    /// must stay in step with the construction loop. Entry 1, "BottomTitle", is the same in both
    /// tables, so it is always matched by the first loop.
    /// </summary>
    private static readonly string[]  labelNames = {
        "TopTitle", 
        "BottomTitle", 
        "XAxisRightTitle", 
        "XAxisBottomTitle", 
        "YAxisTopTitle", 
        "YAxisSideTitle", 
        "XAxisLabel", 
        "YAxisLeftLabel", 
        "LegendLabel", 
        "DataLabel", 
        "ZAxisLabel", 
        "LegendTitle", 
        "YAxisRightLabel"
    };

    public string getDataSourceName() {
        return dataSourceName;
    }

    public OZGroupedDataSet getDataSource() {
        return dataSource;
    }

    /// <summary>
    /// Reads label i through xTzbQ.@get. Valid indexes are 0 to 12, matching the 13 labels built in
    /// the constructor.
    /// </summary>
    public ChartLabelComponent getLabel(int i) {
        return (ChartLabelComponent)xlmbQ.xTzbQ.@get(i);
    }

    /// <summary>
    /// Looks up a label by name, trying the current names before the older ones. The current list
    /// covers indexes 0 to 12. The older list covers only 0 to 10, so an older name can never reach
    /// index 11 or 12. Matching goes through JavaStringMethods.equals, and a name found in neither list returns
    /// null.
    /// </summary>
    public ChartLabelComponent getLabelByName(string name) {
        int i = 0;
        for (; i < 13; i++) {
            if (JavaStringMethods.equals(name, labelNames[i])) {
                return (ChartLabelComponent)xlmbQ.xTzbQ.GetAt(i);
            }

        }
        // Example: "XLabel" is not among the current names, so this loop matches it at index 6 and
        // returns the same label as "XAxisLabel".
        i = 0;
        for (; i < 11; i++) {
            if (JavaStringMethods.equals(name, legacyLabelNames[i])) {
                return (ChartLabelComponent)xlmbQ.xTzbQ.GetAt(i);
            }

        }
        return null;
    }

    /// <summary>
    /// When the given set is the chart's own dataSource, the caller's group index is adopted; for
    /// any other set, groupIndex drops to 0. For example, passing dataSource with 2 sets groupIndex
    /// to 2, while passing another set with 2 sets it to 0.
    /// </summary>
    public void setUpDataSet(OZGroupedDataSet ozds, int gds) {
        if (this.dataSource == ozds) {
            this.groupIndex = gds;
        } else {
            this.groupIndex = 0;
        }
    }

    /// <summary>
    /// Returns dataSource and writes groupIndex into gds. After makeChartData has run, the returned
    /// set is null until makeCrossRef runs again.
    /// </summary>
    public override OZGroupedDataSet getJScriptDataSource(ref int gds) {
        gds = groupIndex;
        return dataSource;
    }

    public OZList<OZList<OZCBaseComponent>> makeChartData(OZGroupedDataSet ozds, int gds) {
        // Both branches call a method on dataSource, so it must be set on entry, as makeCrossRef
        // does. If ozds is the chart's own set, the group is moved to its first row.
        if (this.dataSource == ozds) {
            dataSource.first(groupIndex);
        } else {
            // For a different ozds, a negative getGroupIndex result for groupIndex leads to
            // setGroupPosition(groupIndex, 0, 0); otherwise the group goes to its first row as
            // above.
            if (dataSource.getGroupIndex(groupIndex) < 0) {
                dataSource.setGroupPosition(groupIndex, 0, 0);
            } else {
                dataSource.first(groupIndex);
            }
        }
        OZList<OZList<OZCBaseComponent>> lv = null;
        // The builder gets this chart and its ChartProperty, and it reads the data set only after
        // it has been positioned above.
        ChartDataBuilder builder = new ChartDataBuilder(this, xlmbQ);
        lv = builder.makeChartData(dataSource, groupIndex);
        // dataSource is cleared once the data is built, so getDataSource and getJScriptDataSource
        // return null afterwards. A second call needs dataSource to be set again first.
        dataSource = null;
        // Re-binds the label owners after the build; the null argument does not reach the labels,
        // because initChartLabels only sets owners.
        initChartLabels(dataSource);
        return lv;
    }

    /// <summary>
    /// Points each of the 13 labels at xncbQ as owner. Unlike makeCrossRef, it leaves each label's
    /// data source as it was.
    /// </summary>
    private void initChartLabels(OZGroupedDataSet ds) {
        {
            ChartLabelComponent lb;
            int i = 0;
            for (; i < 13; i++) {
                lb = (ChartLabelComponent)xlmbQ.xTzbQ.GetAt(i);
                lb.setOwner(xncbQ);
            }
        }
    }

    /// <summary>
    /// Label owners are set to xncbQ before runscript_ is called with the script from XGYq, so the
    /// script runs with the labels already bound.
    /// </summary>
    public void XdLq() {
        initChartLabels(dataSource);
        runscript_(XGYq(), null, 0);
    }

    /// <summary>
    /// Handles "FRAMECOLOR" before anything else, so the base class and xlmbQ never see that name.
    /// The value is parsed with zyuZ._ttoi, turned into a colour by zyuZ.itoRGB, and applied to all
    /// four frame sides.
    /// </summary>
    public override bool setAttr(string name, string v) {
        if (JavaStringMethods.equals(name, "FRAMECOLOR")) {
            int co = zyuZ.itoRGB(zyuZ._ttoi(v));
            setLeftLineColor(co);
            setRightLineColor(co);
            setTopLineColor(co);
            setBottomLineColor(co);
            return true;
        }
        // The base class and then xlmbQ get the next chance at the name, and the first to accept
        // it ends the call with true. The chart-specific names below apply only when neither of
        // them takes the name.
        if (base.setAttr(name, v)) return true;
        if (xlmbQ.setAttr(name, v)) return true;
        // Each matched name below falls through to the final return true. Only a name matched
        // nowhere reaches return false.
        if (JavaStringMethods.equals(name, "DATASETNAME")) {
            // Only the name is stored here; dataSource is resolved from it later in makeCrossRef.
            dataSourceName = v;
        } else {
            if (JavaStringMethods.equals(name, "ODINAME")) {
                setODIName(v);
            } else {
                if (JavaStringMethods.equals(name, "BGCOLOR")) {
                    setFillColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                } else {
                    if (JavaStringMethods.equals(name, "FRAMECOLORLEFT")) {
                        setLeftLineColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                    } else {
                        if (JavaStringMethods.equals(name, "FRAMECOLORRIGHT")) {
                            setRightLineColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                        } else {
                            if (JavaStringMethods.equals(name, "FRAMECOLORTOP")) {
                                setTopLineColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                            } else {
                                if (JavaStringMethods.equals(name, "FRAMECOLORBOTTOM")) {
                                    setBottomLineColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                                } else {
                                    // The flag turns on only when v matches "true" through
                                    // zyuZ.CompareNoCase; any other text, including "", sets it to
                                    // false.
                                    if (JavaStringMethods.equals(name, "CLIP")) {
                                        setClip((zyuZ.CompareNoCase(v, "true") == 0));
                                    } else {
                                        // The pattern goes to labels 7, 12 and 9, which labelNames
                                        // calls YAxisLeftLabel, YAxisRightLabel and DataLabel.
                                        if (JavaStringMethods.equals(name, "PATTERN")) {
                                            getLabel(7).setPattern(v);
                                            getLabel(12).setPattern(v);
                                            getLabel(9).setPattern(v);
                                        } else {
                                            // One parsed double sets both the line thickness and
                                            // the point thickness on xlmbQ.
                                            if (JavaStringMethods.equals(name, "lineThick")) {
                                                double t = zyuZ._ttof(v);
                                                xlmbQ.setLineThick(t);
                                                xlmbQ.setPointThick(t);
                                            } else {
                                                // The colour, font and title names below go to fixed
                                                // positions: chartTitle is 0 (TopTitle), bottomTitle
                                                // is 1, xItemTitle is 2, ySeriesTitle is 4, xLabel
                                                // is 6, legend is 8 and data is 9.
                                                if (JavaStringMethods.equals(name, "chartTitleColor")) {
                                                    getLabel(0).setTextColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                                                } else {
                                                    if (JavaStringMethods.equals(name, "bottomTitleColor")) {
                                                        getLabel(1).setTextColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                                                    } else {
                                                        if (JavaStringMethods.equals(name, "dataColor")) {
                                                            getLabel(9).setTextColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                                                        } else {
                                                            if (JavaStringMethods.equals(name, "SHOWEMPTYCHART")) {
                                                                setShowEmptyChart((zyuZ.CompareNoCase(v, "true") == 0));
                                                            } else {
                                                                // Unlike the other names, this one is compared
                                                                // through zyuZ.CompareNoCase rather than
                                                                // JavaStringMethods.equals. The value is read the
                                                                // same way as "CLIP".
                                                                if (zyuZ.CompareNoCase(name, "FIXEDPOSITION") == 0) {
                                                                    fixedPosition = (zyuZ.CompareNoCase(v, "true") == 0);
                                                                } else {
                                                                    if (JavaStringMethods.equals(name, "chartTitleFontSIZE")) {
                                                                        getLabel(0).setFontSize(zyuZ._ttoi(v));
                                                                    } else {
                                                                        if (JavaStringMethods.equals(name, "chartTitleFontNAME")) {
                                                                            getLabel(0).setFontName(v);
                                                                        } else {
                                                                            if (JavaStringMethods.equals(name, "chartTitleFontSTYLE")) {
                                                                                getLabel(0).setFontStyle(zyuZ._ttoi(v));
                                                                            } else {
                                                                                if (JavaStringMethods.equals(name, "legendFontSIZE")) {
                                                                                    getLabel(8).setFontSize(zyuZ._ttoi(v));
                                                                                } else {
                                                                                    if (JavaStringMethods.equals(name, "legendFontNAME")) {
                                                                                        getLabel(8).setFontName(v);
                                                                                    } else {
                                                                                        if (JavaStringMethods.equals(name, "legendFontSTYLE")) {
                                                                                            getLabel(8).setFontStyle(zyuZ._ttoi(v));
                                                                                        } else {
                                                                                            if (JavaStringMethods.equals(name, "bottomTitleFontSIZE")) {
                                                                                                getLabel(1).setFontSize(zyuZ._ttoi(v));
                                                                                            } else {
                                                                                                if (JavaStringMethods.equals(name, "bottomTitleFontNAME")) {
                                                                                                    getLabel(1).setFontName(v);
                                                                                                } else {
                                                                                                    if (JavaStringMethods.equals(name, "bottomTitleFontSTYLE")) {
                                                                                                        getLabel(1).setFontStyle(zyuZ._ttoi(v));
                                                                                                    } else {
                                                                                                        if (JavaStringMethods.equals(name, "dataFontSIZE")) {
                                                                                                            getLabel(9).setFontSize(zyuZ._ttoi(v));
                                                                                                        } else {
                                                                                                            if (JavaStringMethods.equals(name, "dataFontNAME")) {
                                                                                                                getLabel(9).setFontName(v);
                                                                                                            } else {
                                                                                                                if (JavaStringMethods.equals(name, "dataFontSTYLE")) {
                                                                                                                    getLabel(9).setFontStyle(zyuZ._ttoi(v));
                                                                                                                } else {
                                                                                                                    if (JavaStringMethods.equals(name, "xLabelColor")) {
                                                                                                                        getLabel(6).setTextColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                                                                                                                    } else {
                                                                                                                        if (JavaStringMethods.equals(name, "xItemTitleColor")) {
                                                                                                                            getLabel(2).setTextColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                                                                                                                        } else {
                                                                                                                            // Each "yLabel" setting is written to both label 7
                                                                                                                            // and label 12, so the left and right Y axis labels
                                                                                                                            // stay the same.
                                                                                                                            if (JavaStringMethods.equals(name, "yLabelColor")) {
                                                                                                                                getLabel(7).setTextColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                                                                                                                                getLabel(12).setTextColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                                                                                                                            } else {
                                                                                                                                if (JavaStringMethods.equals(name, "ySeriesTitleColor")) {
                                                                                                                                    getLabel(4).setTextColor(zyuZ.itoRGB(zyuZ._ttoi(v)));
                                                                                                                                } else {
                                                                                                                                    if (JavaStringMethods.equals(name, "xItemTitleFontSIZE")) {
                                                                                                                                        getLabel(2).setFontSize(zyuZ._ttoi(v));
                                                                                                                                    } else {
                                                                                                                                        if (JavaStringMethods.equals(name, "xItemTitleFontNAME")) {
                                                                                                                                            getLabel(2).setFontName(v);
                                                                                                                                        } else {
                                                                                                                                            if (JavaStringMethods.equals(name, "xItemTitleFontSTYLE")) {
                                                                                                                                                getLabel(2).setFontStyle(zyuZ._ttoi(v));
                                                                                                                                            } else {
                                                                                                                                                if (JavaStringMethods.equals(name, "ySeriesTitleFontSIZE")) {
                                                                                                                                                    getLabel(4).setFontSize(zyuZ._ttoi(v));
                                                                                                                                                } else {
                                                                                                                                                    if (JavaStringMethods.equals(name, "ySeriesTitleFontNAME")) {
                                                                                                                                                        getLabel(4).setFontName(v);
                                                                                                                                                    } else {
                                                                                                                                                        if (JavaStringMethods.equals(name, "ySeriesTitleFontSTYLE")) {
                                                                                                                                                            getLabel(4).setFontStyle(zyuZ._ttoi(v));
                                                                                                                                                        } else {
                                                                                                                                                            if (JavaStringMethods.equals(name, "yLabelFontSIZE")) {
                                                                                                                                                                getLabel(7).setFontSize(zyuZ._ttoi(v));
                                                                                                                                                                getLabel(12).setFontSize(zyuZ._ttoi(v));
                                                                                                                                                            } else {
                                                                                                                                                                if (JavaStringMethods.equals(name, "yLabelFontNAME")) {
                                                                                                                                                                    getLabel(7).setFontName(v);
                                                                                                                                                                    getLabel(12).setFontName(v);
                                                                                                                                                                } else {
                                                                                                                                                                    if (JavaStringMethods.equals(name, "yLabelFontSTYLE")) {
                                                                                                                                                                        getLabel(7).setFontStyle(zyuZ._ttoi(v));
                                                                                                                                                                        getLabel(12).setFontStyle(zyuZ._ttoi(v));
                                                                                                                                                                    } else {
                                                                                                                                                                        if (JavaStringMethods.equals(name, "xLabelFontSIZE")) {
                                                                                                                                                                            getLabel(6).setFontSize(zyuZ._ttoi(v));
                                                                                                                                                                        } else {
                                                                                                                                                                            if (JavaStringMethods.equals(name, "xLabelFontNAME")) {
                                                                                                                                                                                getLabel(6).setFontName(v);
                                                                                                                                                                            } else {
                                                                                                                                                                                if (JavaStringMethods.equals(name, "xLabelFontSTYLE")) {
                                                                                                                                                                                    getLabel(6).setFontStyle(zyuZ._ttoi(v));
                                                                                                                                                                                } else {
                                                                                                                                                                                    // The link scripts are stored as given; XAMq, XwMq
                                                                                                                                                                                    // and getAttr only return them.
                                                                                                                                                                                    if (JavaStringMethods.equals(name, "RangeLinkScript")) {
                                                                                                                                                                                        rangeLinkScript = v;
                                                                                                                                                                                    } else {
                                                                                                                                                                                        if (JavaStringMethods.equals(name, "LabelLinkScript")) {
                                                                                                                                                                                            labelLinkScript = v;
                                                                                                                                                                                        } else {
                                                                                                                                                                                            return false;
                                                                                                                                                                                        }

                                                                                                                                                                                    }

                                                                                                                                                                                }

                                                                                                                                                                            }

                                                                                                                                                                        }

                                                                                                                                                                    }

                                                                                                                                                                }

                                                                                                                                                            }

                                                                                                                                                        }

                                                                                                                                                    }

                                                                                                                                                }

                                                                                                                                            }

                                                                                                                                        }

                                                                                                                                    }

                                                                                                                                }

                                                                                                                            }

                                                                                                                        }

                                                                                                                    }

                                                                                                                }

                                                                                                            }

                                                                                                        }

                                                                                                    }

                                                                                                }

                                                                                            }

                                                                                        }

                                                                                    }

                                                                                }

                                                                            }

                                                                        }

                                                                    }

                                                                }

                                                            }

                                                        }

                                                    }

                                                }

                                            }

                                        }

                                    }

                                }

                            }

                        }

                    }

                }

            }

        }
        return true;
    }

    /// <summary>
    /// The base class answers first. zyuZ.xT5cQ is the value that means it did not handle the name,
    /// and anything else is returned at once.
    /// </summary>
    public override object getAttr(string name) {
        object o = base.getAttr(name);
        if (o != zyuZ.xT5cQ) return o;
        if (JavaStringMethods.equals(name, "DATASETNAME")) {
            return dataSourceName;
        } else {
            if (JavaStringMethods.equals(name, "ODINAME")) {
                return getODIName();
            } else {
                if (JavaStringMethods.equals(name, "BGCOLOR")) {
                    // The fill colour goes back through zyuZ.RGBtoi and is wrapped in zwxZ,
                    // whereas setAttr reads "BGCOLOR" through _ttoi and itoRGB.
                    return new zwxZ((zyuZ.RGBtoi(getFillColor())));
                } else {
                    if (JavaStringMethods.equals(name, "CLIP")) {
                        return isClip();
                    } else {
                        if (JavaStringMethods.equals(name, "SHOWEMPTYCHART")) {
                            return XDMq();
                        } else {
                            if (JavaStringMethods.equals(name, "FIXEDPOSITION")) {
                                return XCMq();
                            } else {
                                if (JavaStringMethods.equals(name, "RangeLinkScript")) {
                                    return rangeLinkScript;
                                } else {
                                    if (JavaStringMethods.equals(name, "LabelLinkScript")) {
                                        return labelLinkScript;
                                    } else {
                                        // Any name not handled above goes to xlmbQ.getAttr. That
                                        // includes the frame colour and label font names, which
                                        // setAttr accepts but this method does not read itself.
                                        return xlmbQ.getAttr(name);
                                    }

                                }

                            }

                        }

                    }

                }

            }

        }

    }

    /// <summary>
    /// Each Put returns the map the component must keep, so the result replaces xmKbQ; dropping the
    /// assignment would lose the change if Put returns a new map. The four thickness keys are xpFbQ
    /// for top, xoFbQ for left, xrFbQ for bottom and xqFbQ for right.
    /// </summary>
    public void setBorderTop(OZBorderThick i) {
        xmKbQ = (xmKbQ.PutObject(xpFbQ, i));
    }

    /// <summary>
    /// The stored object is cast to OZBorderThick, so a value of another type under this key would
    /// throw InvalidCastException.
    /// </summary>
    public OZBorderThick getBorderTop() {
        return (OZBorderThick)xmKbQ.GetObject(xpFbQ);
    }

    public void setBorderLeft(OZBorderThick i) {
        xmKbQ = (xmKbQ.PutObject(xoFbQ, i));
    }

    public OZBorderThick getBorderLeft() {
        return (OZBorderThick)xmKbQ.GetObject(xoFbQ);
    }

    public void setBorderBottom(OZBorderThick i) {
        xmKbQ = (xmKbQ.PutObject(xrFbQ, i));
    }

    public OZBorderThick getBorderBottom() {
        return (OZBorderThick)xmKbQ.GetObject(xrFbQ);
    }

    public void setBorderRight(OZBorderThick i) {
        xmKbQ = (xmKbQ.PutObject(xqFbQ, i));
    }

    public OZBorderThick getBorderRight() {
        return (OZBorderThick)xmKbQ.GetObject(xqFbQ);
    }

    public void setBorderDashTop(OZStrokeDash i) {
        xmKbQ = (xmKbQ.PutObject(xEFbQ, i));
    }

    /// <summary>
    /// Dash getter for the top side; XgMq reads the left side, XfMq the bottom and XlMq the right,
    /// each using the key its setter writes.
    /// </summary>
    public OZStrokeDash XmMq() {
        return (OZStrokeDash)xmKbQ.GetObject(xEFbQ);
    }

    public void setBorderDashLeft(OZStrokeDash i) {
        xmKbQ = (xmKbQ.PutObject(xDFbQ, i));
    }

    public OZStrokeDash XgMq() {
        return (OZStrokeDash)xmKbQ.GetObject(xDFbQ);
    }

    public void setBorderDashBottom(OZStrokeDash i) {
        xmKbQ = (xmKbQ.PutObject(xGFbQ, i));
    }

    public OZStrokeDash XfMq() {
        return (OZStrokeDash)xmKbQ.GetObject(xGFbQ);
    }

    public void setBorderDashRight(OZStrokeDash i) {
        xmKbQ = (xmKbQ.PutObject(xFFbQ, i));
    }

    public OZStrokeDash XlMq() {
        return (OZStrokeDash)xmKbQ.GetObject(xFFbQ);
    }

    /// <summary>
    /// Dash offsets are stored as floats. The first constructor puts NaN on all four sides, so
    /// until they are set, XkMq, XiMq, XhMq and XjMq return NaN for top, left, bottom and right.
    /// </summary>
    public void setBorderDashOffsetTop(double i) {
        xmKbQ = (xmKbQ.PutFloat(xIFbQ, i));
    }

    public double XkMq() {
        return xmKbQ.GetFloat(xIFbQ);
    }

    public void setBorderDashOffsetLeft(double i) {
        xmKbQ = (xmKbQ.PutFloat(xHFbQ, i));
    }

    public double XiMq() {
        return xmKbQ.GetFloat(xHFbQ);
    }

    public void setBorderDashOffsetBottom(double i) {
        xmKbQ = (xmKbQ.PutFloat(xKFbQ, i));
    }

    public double XhMq() {
        return xmKbQ.GetFloat(xKFbQ);
    }

    public void setBorderDashOffsetRight(double i) {
        xmKbQ = (xmKbQ.PutFloat(xJFbQ, i));
    }

    public double XjMq() {
        return xmKbQ.GetFloat(xJFbQ);
    }

    /// <summary>
    /// Radius getter for the top-left corner, paired with setBorderRadiusTopLeft through key xJJbQ.
    /// XqMq reads the top-right corner, XoMq the bottom-right and XnMq the bottom-left.
    /// </summary>
    public OZBorderRadius XpMq() {
        return (OZBorderRadius)xmKbQ.GetObject(xJJbQ);
    }

    public void setBorderRadiusTopLeft(OZBorderRadius i) {
        xmKbQ = (xmKbQ.PutObject(xJJbQ, i));
    }

    public OZBorderRadius XqMq() {
        return (OZBorderRadius)xmKbQ.GetObject(xKJbQ);
    }

    public void setBorderRadiusTopRight(OZBorderRadius i) {
        xmKbQ = (xmKbQ.PutObject(xKJbQ, i));
    }

    public OZBorderRadius XoMq() {
        return (OZBorderRadius)xmKbQ.GetObject(xLJbQ);
    }

    public void setBorderRadiusBottomRight(OZBorderRadius i) {
        xmKbQ = (xmKbQ.PutObject(xLJbQ, i));
    }

    public OZBorderRadius XnMq() {
        return (OZBorderRadius)xmKbQ.GetObject(xMJbQ);
    }

    public void setBorderRadiusBottomLeft(OZBorderRadius i) {
        xmKbQ = (xmKbQ.PutObject(xMJbQ, i));
    }

    /// <summary>
    /// Gradient settings: XEMq reads the on flag, XtMq the type and XsMq the colour. The first
    /// constructor sets them to false, 6 and white.
    /// </summary>
    public void setUseGradient(bool b) {
        xmKbQ = (xmKbQ.PutBool(xLFbQ, b));
    }

    public bool XEMq() {
        return xmKbQ.GetBool(xLFbQ);
    }

    public void setGradientType(int i) {
        xmKbQ = (xmKbQ.PutInt(xNFbQ, i));
    }

    public int XtMq() {
        return xmKbQ.GetInt(xNFbQ);
    }

    public void setGradientColor(int c) {
        xmKbQ = (xmKbQ.PutColor(xMFbQ, c));
    }

    public int XsMq() {
        return xmKbQ.GetColor(xMFbQ);
    }

    /// <summary>
    /// The four string getters here read keys that the first constructor fills with "", and none of
    /// them checks whether the key is present.
    /// </summary>
    public string XrMq() {
        return xmKbQ.GetString(x2HbQ);
    }

    public string XxMq() {
        return xmKbQ.GetString(x3HbQ);
    }

    public string XzMq() {
        return xmKbQ.GetString(x8HbQ);
    }

    public string XyMq() {
        return xmKbQ.GetString(x9HbQ);
    }

    /// <summary>
    /// Returns "" when xbIbQ is absent from the map, instead of reading a missing key.
    /// </summary>
    public string XeMq() {
        if (xmKbQ.ContainKey(xbIbQ)) {
            return xmKbQ.GetString(xbIbQ);
        }
        return "";
    }

    /// <summary>
    /// Base template first, then the same template goes to each of the 13 labels, so they render
    /// with the chart's template.
    /// </summary>
    public override void setTemplate(OZReportTemplate t) {
        base.setTemplate(t);
        for (int i = 0; i < 13; i++) {
            ((ChartLabelComponent)xlmbQ.xTzbQ.GetAt(i)).setTemplate(t);
        }
    }
}
