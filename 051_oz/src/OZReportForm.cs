/*
 * Holds a report form's bands and passes each setup pass down to them. Bands sit in twelve lists
 * (xiUbQ to xuUbQ, apart from xsUbQ) and four single fields (xfUbQ, xgUbQ, xhUbQ, xsUbQ).
 * makeCrossRef, makeCrossRef2, makeReportRef and the second half of makeGDSRef visit them in one
 * fixed order, and each skips xkUbQ. makeGDSRef first walks xjUbQ to give data and group bands
 * grouping indexes and GroupingInfo entries. These go in a map shared across forms, keyed by "ODI
 * name/data source name". xsMbQ is filled by setDataBandName, may be rewritten by makeGDSRef, and
 * is read and then cleared by makeCrossRef2.
 */
using System;

partial class OZReportForm : OZContainer {
    private const double xDTbQ = 0.0001;

	public OZSystemDataSource xETbQ;

    protected bool xULbQ;

    protected bool xFTbQ;

    protected bool xGTbQ;

    private String xqlbQ;

    private int xHTbQ;

    private int xITbQ;

    private int xJTbQ;

    private double xKTbQ;

    private bool xLTbQ;

    private bool xMTbQ;

    private bool xNTbQ;

    private bool xOTbQ;

    private bool xPTbQ;

    private bool xQTbQ;

    private bool xRTbQ;

    private bool xSTbQ;

    private bool xTTbQ;

    private bool xUTbQ;

    private bool xVTbQ;

    private bool xWTbQ;

    private bool xXTbQ;

    private bool xYTbQ;

    private bool xZTbQ;

    /// <summary>
    /// This page structure and the two below it are shared by reference with the source form in the
    /// copy constructor, and DisposeMe sets them to null.
    /// </summary>
    private OZList<OZList<OZList<OZPage>>> x1TbQ;

    private OZList<OZList<OZPage>> x2TbQ;

    private OZList<OZPage> x3TbQ;

    private int x4TbQ;

    private int x5TbQ;

    private double x6TbQ;

    private bool x7TbQ;

    private OZBand x8TbQ;

    private OZBand x9TbQ;
    /// <summary>
    /// Keyed by each ItemDrawState's xqQ value; the copy constructor fills it with the source
    /// form's entries.
    /// </summary>
    private JavaMap<String, ItemDrawState> xxUbQ = new JavaMap<String, ItemDrawState>();

    private bool xJtbQ;

    public JavaMap<String, IReportDataSource> xyUbQ = new JavaMap<String, IReportDataSource>();

    public JavaMap<String, int> xzUbQ = new JavaMap<String, int>();
    /// <summary>
    /// A list of band names read by makeCrossRef2 together with xkUbQ. setDataBandName replaces it,
    /// makeGDSRef creates it if null and swaps names in place, and makeCrossRef2 sets it back to
    /// null after use. The copy constructor shares the same list object with the source.
    /// </summary>
    private OZList<String> xsMbQ;

    private OZPage xaUbQ;

    private OZList<OZPage> xIObQ;

    private IBookTarget xbUbQ;

    private int xcUbQ;

    private int xdUbQ;

    private int xeUbQ;

    private OZBand xfUbQ;

    private OZBand xgUbQ;

    private OZBand xhUbQ;

    /// <summary>
    /// This list and the other OZList&lt;OZBand&gt; fields are created empty by both constructors
    /// and set to null by DisposeMe; the ref passes run over them in the order j, m, n, o, i, p, q,
    /// l, r, then the single bands f, h, g, s, then t and u.
    /// </summary>
    private OZList<OZBand> xiUbQ;

    private OZList<OZBand> xjUbQ;

    /// <summary>
    /// The ref passes never visit this list. In a copy it is rebuilt by name lookup, and
    /// makeCrossRef2 passes it to getDataBandListByName.
    /// </summary>
    private OZList<OZBand> xkUbQ;

    private OZList<OZBand> xlUbQ;

    private OZList<OZBand> xmUbQ;

    private OZList<OZBand> xnUbQ;

    private OZList<OZBand> xoUbQ;

    private OZList<OZBand> xpUbQ;

    private OZList<OZBand> xqUbQ;

    private OZList<OZBand> xrUbQ;

    private OZBand xsUbQ;

    private OZList<OZBand> xtUbQ;

    private OZList<OZBand> xuUbQ;

    private OZLimit xvUbQ;

    private OZLimit xwUbQ;

    protected oz.viewer.report.OZCViewerReportInformation xtSbQ;

    private bool xBUbQ;

    public int xAUbQ;

    private bool xCUbQ;

    private bool xLSbQ;
    /// <summary>
    /// The new form starts with empty band lists, no single bands, no book target and the flags
    /// shown; xOTbQ and xYTbQ start true and the others false.
    /// </summary>
    public OZReportForm(OZContainer p) : base(p)
    {
        xJtbQ = true;
        xULbQ = (false);
        xBUbQ = (false);
        xqlbQ = ("");
        xHTbQ = (0);
        xAUbQ = (0);
        xITbQ = (0);
        xJTbQ = (0);
        xKTbQ = (0.0);
        xcUbQ = (0);
        xLTbQ = (false);
        xMTbQ = (false);
        xNTbQ = (false);
        xFTbQ = (false);
        xGTbQ = (false);
        xOTbQ = (true);
        xPTbQ = (false);
        xQTbQ = (false);
        xRTbQ = (false);
        xSTbQ = (false);
        xTTbQ = (false);
        xUTbQ = (false);
        xVTbQ = (false);
        xWTbQ = (false);
        xXTbQ = (false);
        xYTbQ = (true);
        xZTbQ = (false);
        x7TbQ = (false);
        xCUbQ = (false);
        xdUbQ = (0);
        xeUbQ = (0);
        xbUbQ = (null);
        // setType stores the form's type code; the code 100 is not explained here.
        setType(100);
        xLSbQ = false;
        xiUbQ = new OZList<OZBand>();
        xjUbQ = new OZList<OZBand>();
        xkUbQ = new OZList<OZBand>();
        xlUbQ = new OZList<OZBand>();
        xmUbQ = new OZList<OZBand>();
        xoUbQ = new OZList<OZBand>();
        xnUbQ = new OZList<OZBand>();
        xpUbQ = new OZList<OZBand>();
        xqUbQ = new OZList<OZBand>();
        xrUbQ = new OZList<OZBand>();
        xtUbQ = new OZList<OZBand>();
        xuUbQ = new OZList<OZBand>();
        // All four sides get the same border setup: thickness 0.125, a dash built from an empty
        // pattern string, NaN dash offsets and the radius returned by OZBorderRadius.XFCq().
        setBorderTop(new OZBorderThick(0.125));
        setBorderLeft(new OZBorderThick(0.125));
        setBorderBottom(new OZBorderThick(0.125));
        setBorderRight(new OZBorderThick(0.125));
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
    }

    /// <summary>
    /// Builds a copy of comp under parent p. Scalar flags, strings and counters are copied. Page
    /// lists, x8TbQ, x9TbQ, xtSbQ and xsMbQ are shared by reference. Band lists, single bands,
    /// xaUbQ, xIObQ and the limits start fresh.
    /// </summary>
    public OZReportForm(OZReportForm comp, OZContainer p) : base(comp, p)
    {
        xJtbQ = comp.xJtbQ;
        xtSbQ = comp.xtSbQ;
        x1TbQ = comp.x1TbQ;
        x2TbQ = comp.x2TbQ;
        x3TbQ = comp.x3TbQ;
        x8TbQ = comp.x8TbQ;
        x9TbQ = comp.x9TbQ;
        xULbQ = comp.xULbQ;
        xBUbQ = comp.xBUbQ;
        xqlbQ = comp.xqlbQ;
        xHTbQ = comp.xHTbQ;
        xAUbQ = comp.xAUbQ;
        xITbQ = comp.xITbQ;
        xJTbQ = comp.xJTbQ;
        xKTbQ = comp.xKTbQ;
        xLTbQ = comp.xLTbQ;
        xMTbQ = comp.xMTbQ;
        xNTbQ = comp.xNTbQ;
        xOTbQ = comp.xOTbQ;
        xPTbQ = comp.xPTbQ;
        xQTbQ = comp.xQTbQ;
        xRTbQ = comp.xRTbQ;
        xSTbQ = comp.xSTbQ;
        xTTbQ = comp.xTTbQ;
        xUTbQ = comp.xUTbQ;
        xVTbQ = comp.xVTbQ;
        xWTbQ = comp.xWTbQ;
        xXTbQ = comp.xXTbQ;
        xYTbQ = comp.xYTbQ;
        xZTbQ = comp.xZTbQ;
        x7TbQ = comp.x7TbQ;
        xCUbQ = comp.xCUbQ;
        xsMbQ = comp.xsMbQ;
        // The same ItemDrawState objects are re-initialised with init() and stored in this copy's
        // map under their xqQ key, so comp and the copy then hold the same entry objects.
        foreach (ItemDrawState entry in comp.xxUbQ.Values)
        {
            entry.init();
            xxUbQ.put(entry.xqQ, entry);
        }
        // State tied to a particular layout run is not carried over: the current page, the page
        // list, both limits and the single bands start null.
        xaUbQ = (null);
        xIObQ = (null);
        xdUbQ = (0);
        xeUbQ = (0);
        xvUbQ = (null);
        xwUbQ = (null);
        xfUbQ = null;
        xgUbQ = null;
        xhUbQ = null;
        xsUbQ = null;
        xiUbQ = new OZList<OZBand>();
        xjUbQ = new OZList<OZBand>();
        xkUbQ = new OZList<OZBand>();
        xlUbQ = new OZList<OZBand>();
        xmUbQ = new OZList<OZBand>();
        xoUbQ = new OZList<OZBand>();
        xnUbQ = new OZList<OZBand>();
        xpUbQ = new OZList<OZBand>();
        xqUbQ = new OZList<OZBand>();
        xrUbQ = new OZList<OZBand>();
        xtUbQ = new OZList<OZBand>();
        xuUbQ = new OZList<OZBand>();

        {
            // xvKbQ holds the components left by the base constructor. It is swapped for an empty
            // list, and each old component is passed through addComponent in its original order.
            // The band lists were recreated above, before these calls.
            OZList<OZCBaseComponent> oldComponents = xvKbQ;
            xvKbQ = new OZList<OZCBaseComponent>();
            {
                int count = oldComponents.size();
                {
                    int index = 0;
                    for (; index < count; index++)
                    {
                        addComponent(oldComponents.get(index));
                    }
                    // Each band in comp's xkUbQ is looked up by name with getDataBandByName in
                    // this form. The copy's xkUbQ therefore refers to bands reached through this
                    // form's own lookup, not to comp's band objects.
                    count = comp.xkUbQ.size();
                    index = 0;
                    {
                        OZBand dataBand;
                        for (; index < count; index++)
                        {
                            dataBand = comp.xkUbQ.get(index);
                            dataBand = getDataBandByName(dataBand.getName());
                            xkUbQ.add(dataBand);
                        }
                        xcUbQ = 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns a new form built by the copy constructor, so sharing and reset rules there apply to
    /// every clone.
    /// </summary>
    public override OZCBaseComponent Clone(OZContainer p)
    {
        OZReportForm copy = new OZReportForm(this, p);
        return copy;
    }

    /// <summary>
    /// Drops the references to pages, draw states, bands and components. Afterwards the band lists
    /// are null, so the ref passes and makeGDSRef cannot run on this instance.
    /// </summary>
    public override void DisposeMe()
    {
        x1TbQ = null;
        x2TbQ = null;
        x3TbQ = null;
        x8TbQ = null;
        x9TbQ = null;
        xxUbQ = null;
        xaUbQ = null;
        xIObQ = null;
        xfUbQ = null;
        xgUbQ = null;
        xhUbQ = null;
        xiUbQ = null;
        xjUbQ = null;
        xkUbQ = null;
        xlUbQ = null;
        xoUbQ = null;
        xmUbQ = null;
        xnUbQ = null;
        xpUbQ = null;
        xqUbQ = null;
        xrUbQ = null;
        xsUbQ = null;
        xtUbQ = null;
        xuUbQ = null;
        xvKbQ = null;
    }

    /// <summary>
    /// Calls makeCrossRef on every band in the fixed pass order. Single bands are called only when
    /// set; xkUbQ is not visited.
    /// </summary>
    public override void makeCrossRef()
    {
        OZBand band;
        int index = 0;
        for (; index < xjUbQ.size(); index++)
        {
            band = xjUbQ.get(index);
            band.makeCrossRef();
        }
        index = 0;
        for (; index < xmUbQ.size(); index++)
        {
            band = xmUbQ.get(index);
            band.makeCrossRef();
        }
        index = 0;
        for (; index < xnUbQ.size(); index++)
        {
            band = xnUbQ.get(index);
            band.makeCrossRef();
        }
        index = 0;
        for (; index < xoUbQ.size(); index++)
        {
            band = xoUbQ.get(index);
            band.makeCrossRef();
        }
        index = 0;
        for (; index < xiUbQ.size(); index++)
        {
            band = xiUbQ.get(index);
            band.makeCrossRef();
        }
        index = 0;
        for (; index < xpUbQ.size(); index++)
        {
            band = xpUbQ.get(index);
            band.makeCrossRef();
        }
        index = 0;
        for (; index < xqUbQ.size(); index++)
        {
            band = xqUbQ.get(index);
            band.makeCrossRef();
        }
        index = 0;
        for (; index < xlUbQ.size(); index++)
        {
            band = xlUbQ.get(index);
            band.makeCrossRef();
        }
        index = 0;
        for (; index < xrUbQ.size(); index++)
        {
            band = xrUbQ.get(index);
            band.makeCrossRef();
        }
        if (xfUbQ != null)
        {
            xfUbQ.makeCrossRef();
        }
        if (xhUbQ != null)
        {
            xhUbQ.makeCrossRef();
        }
        if (xgUbQ != null)
        {
            xgUbQ.makeCrossRef();
        }
        if (xsUbQ != null)
        {
            xsUbQ.makeCrossRef();
        }
        index = 0;
        for (; index < xtUbQ.size(); index++)
        {
            band = xtUbQ.get(index);
            band.makeCrossRef();
        }
        index = 0;
        for (; index < xuUbQ.size(); index++)
        {
            band = xuUbQ.get(index);
            band.makeCrossRef();
        }
    }

    /// <summary>
    /// Second cross-reference pass in the same band order as makeCrossRef. Only after every band
    /// has run is the name list xsMbQ resolved against xkUbQ.
    /// </summary>
    public override void makeCrossRef2()
    {
        OZBand band;
        int index = 0;
        for (; index < xjUbQ.size(); index++)
        {
            band = xjUbQ.get(index);
            band.makeCrossRef2();
        }
        index = 0;
        for (; index < xmUbQ.size(); index++)
        {
            band = xmUbQ.get(index);
            band.makeCrossRef2();
        }
        index = 0;
        for (; index < xnUbQ.size(); index++)
        {
            band = xnUbQ.get(index);
            band.makeCrossRef2();
        }
        index = 0;
        for (; index < xoUbQ.size(); index++)
        {
            band = xoUbQ.get(index);
            band.makeCrossRef2();
        }
        index = 0;
        for (; index < xiUbQ.size(); index++)
        {
            band = xiUbQ.get(index);
            band.makeCrossRef2();
        }
        index = 0;
        for (; index < xpUbQ.size(); index++)
        {
            band = xpUbQ.get(index);
            band.makeCrossRef2();
        }
        index = 0;
        for (; index < xqUbQ.size(); index++)
        {
            band = xqUbQ.get(index);
            band.makeCrossRef2();
        }
        index = 0;
        for (; index < xlUbQ.size(); index++)
        {
            band = xlUbQ.get(index);
            band.makeCrossRef2();
        }
        index = 0;
        for (; index < xrUbQ.size(); index++)
        {
            band = xrUbQ.get(index);
            band.makeCrossRef2();
        }
        if (xfUbQ != null)
        {
            xfUbQ.makeCrossRef2();
        }
        if (xhUbQ != null)
        {
            xhUbQ.makeCrossRef2();
        }
        if (xgUbQ != null)
        {
            xgUbQ.makeCrossRef2();
        }
        if (xsUbQ != null)
        {
            xsUbQ.makeCrossRef2();
        }
        index = 0;
        for (; index < xtUbQ.size(); index++)
        {
            band = xtUbQ.get(index);
            band.makeCrossRef2();
        }
        index = 0;
        for (; index < xuUbQ.size(); index++)
        {
            band = xuUbQ.get(index);
            band.makeCrossRef2();
        }
        // getDataBandListByName gets the current xsMbQ. Because xsMbQ is cleared right after, a
        // second call to this method passes null unless setDataBandName or makeGDSRef has set the
        // list again.
        getDataBandListByName(xsMbQ, xkUbQ);
        xsMbQ = null;
    }

    /// <summary>
    /// Sets each band as its own owner before calling makeReportRef on it, in the same order as the
    /// cross-reference passes.
    /// </summary>
    public override void makeReportRef()
    {
        OZBand band;
        int index = 0;
        for (; index < xjUbQ.size(); index++)
        {
            band = xjUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
        index = 0;
        for (; index < xmUbQ.size(); index++)
        {
            band = xmUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
        index = 0;
        for (; index < xnUbQ.size(); index++)
        {
            band = xnUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
        index = 0;
        for (; index < xoUbQ.size(); index++)
        {
            band = xoUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
        index = 0;
        for (; index < xiUbQ.size(); index++)
        {
            band = xiUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
        index = 0;
        for (; index < xpUbQ.size(); index++)
        {
            band = xpUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
        index = 0;
        for (; index < xqUbQ.size(); index++)
        {
            band = xqUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
        index = 0;
        for (; index < xlUbQ.size(); index++)
        {
            band = xlUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
        index = 0;
        for (; index < xrUbQ.size(); index++)
        {
            band = xrUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
        if (xfUbQ != null)
        {
            xfUbQ.setOwner(xfUbQ);
            xfUbQ.makeReportRef();
        }
        if (xhUbQ != null)
        {
            xhUbQ.setOwner(xhUbQ);
            xhUbQ.makeReportRef();
        }
        if (xgUbQ != null)
        {
            xgUbQ.setOwner(xgUbQ);
            xgUbQ.makeReportRef();
        }
        if (xsUbQ != null)
        {
            xsUbQ.setOwner(xsUbQ);
            xsUbQ.makeReportRef();
        }
        index = 0;
        for (; index < xtUbQ.size(); index++)
        {
            band = xtUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
        index = 0;
        for (; index < xuUbQ.size(); index++)
        {
            band = xuUbQ.get(index);
            band.setOwner(band);
            band.makeReportRef();
        }
    }
    /// <summary>
    /// Attaches a new MasterLinkInfo to groupInfo.xZ4Q, replacing any earlier one. It takes the
    /// master band's ODI name, data source name and GDS index, and X42q of the detail band.
    /// </summary>
    private void MakeUMD(OZDataBand pDataBand, GroupingInfo groupInfo,
        JavaMap<String, OZList<GroupingInfo>> groupingInfosMap, OZDataBand pMasterBand)
    {
        MasterLinkInfo umdInfo = new MasterLinkInfo();
        groupInfo.xZ4Q = umdInfo;

        umdInfo.xD5Q = (pMasterBand.getODIName());
        umdInfo.xE5Q = (pMasterBand.getDataSourceName());
        umdInfo.xM5Q = (pMasterBand.getGDSIndex());
        // X92q is read as pairs. Even positions go to xJ5Q and odd positions to xL5Q; for example
        // ["a","b","c","d"] gives xJ5Q = a, c and xL5Q = b, d. With an odd count, 5 / 2 = 2 pairs,
        // so the last entry is ignored.
        OZList<String> col = pDataBand.X92q();
        umdInfo.xN5Q = (pDataBand.X42q());
        for (int i = 0; i < (col.GetCount() / 2); i++)
        {
            umdInfo.xJ5Q.Add((col.GetAt((i * 2))));
            umdInfo.xL5Q.Add((col.GetAt(((i * 2) + 1))));
        }
    }

    /// <summary>
    /// Appends a new GroupingInfo to the list under strKey, creating that list first if the key is
    /// new. Its start xW4Q is one past the end of the previous entry, or 1 when the list is empty.
    /// </summary>
    public static GroupingInfo _AddGroupingInfo(string strKey,
        JavaMap<String, OZList<GroupingInfo>> groupingInfosMap)
    {
        OZList<GroupingInfo> list;
        if (!groupingInfosMap.containsKey(strKey))
        {
            list = new OZList<GroupingInfo>();
            groupingInfosMap.put(strKey, list);
        }
        else
        {
            list = groupingInfosMap.get(strKey);
        }
        GroupingInfo groupInfo;
        int iIndex = 0;
        if (list.size() > 0)
        {
            groupInfo = (list.get((list.size() - 1)));
            // An entry covers xW4Q up to xW4Q plus its column count. For example, a last entry
            // with xW4Q 1 and 2 columns gives iIndex 3, so the new entry starts at 4.
            iIndex = (groupInfo.xW4Q
                + groupInfo.xY4Q.GetCount());
        }

        groupInfo = new GroupingInfo();
        groupInfo.xW4Q = (iIndex + 1);
        list.add(groupInfo);

        return groupInfo;
    }

    /// <summary>
    /// Finds the first GroupingInfo in list whose range from xW4Q to xW4Q plus its column count,
    /// inclusive, holds the region parent's GDS index. It then copies that entry's leading columns
    /// into groupInfo. The four lists xY4Q, xl4Q, xm4Q and xn4Q are copied together so they stay
    /// the same length. If no entry matches, nothing is copied.
    /// </summary>
    private void _CopyGroupInfo(OZBand myBand, OZBandDataInfo pRegionParentDataBand,
        OZList<GroupingInfo> list, GroupingInfo groupInfo)
    {

        GroupingInfo tGroupInfo = null;
        int iStart = 0;
        int iIndex = pRegionParentDataBand.getGDSIndex();
        for (int j = 0; j < list.size(); j++)
        {
            tGroupInfo = list.get(j);

            iStart = tGroupInfo.xW4Q;
            int iLen = tGroupInfo.xY4Q.GetCount();
            if (iStart <= iIndex && iIndex <= iStart + iLen)
            {
                break;
            }

            tGroupInfo = null;
        }

        if (tGroupInfo != null)
        {
            // The copy length is the parent's offset inside the found entry, plus one when the
            // parent and myBand return different XFYq() objects. For example, with xW4Q 4 and
            // parent index 6, the length is 2, or 3 across XFYq objects.
            int iCopyLen = iIndex - tGroupInfo.xW4Q;

            if (!object.ReferenceEquals(
                ((OZCBaseComponent)(object)pRegionParentDataBand).XFYq(),
                myBand.XFYq()))
            {
                iCopyLen++;
            }
            for (int j = 0; j < iCopyLen; j++)
            {
                groupInfo.xY4Q.Add(
                    (tGroupInfo.xY4Q.GetAt(j)));
                groupInfo.xl4Q.Add(
                    (tGroupInfo.xl4Q.GetAt(j)));
                groupInfo.xm4Q.Add(
                    (tGroupInfo.xm4Q.GetAt(j)));
                groupInfo.xn4Q.Add(
                    (tGroupInfo.xn4Q.GetAt(j)));
            }
        }
    }

    /// <summary>
    /// First pass over xjUbQ: bands of type 4 are handled as OZDataBand and type 75 as OZGroupBand,
    /// and all other types only reset the run state. strLastGroupName, iLastDetailType and
    /// pLastDetail track a run of consecutive group bands with the same parent name. Any band that
    /// does not end in continue resets iLastDetailType to 0 at the bottom of the loop.
    /// </summary>
    public override void makeGDSRef(OZContainer pParent,
        JavaMap<String, OZList<GroupingInfo>> groupingInfosMap)
    {

        OZBand band;
        int i, type;

        String strLastGroupName = "";
        int iLastDetailType = 0;
        OZGroupBand pLastDetail = null;
        GroupingInfo pLastGroupInfo = null;

        OZList<GroupingInfo> infoList;
        OZBand pNextBand;
        // The parent container's band data info becomes the region parent only when its data
        // source name and ODI name are both non-empty and its GDS index is non-zero; otherwise it
        // is dropped.
        OZBandDataInfo pRegionParentDataBand = pParent != null
            ? pParent.XBYq()
            : null;

        if (pRegionParentDataBand != null)
        {
            if ((JavaStringMethods.length(pRegionParentDataBand.getDataSourceName()) == 0)
                || (JavaStringMethods.length(pRegionParentDataBand.getODIName()) == 0)
                || (pRegionParentDataBand.getGDSIndex() == 0))
            {
                pRegionParentDataBand = null;
            }
        }

        for (i = 0; i < xjUbQ.size(); i++)
        {
            band = xjUbQ.get(i);
            type = band.getType();
            if (type == 4)
            {

                // Sort columns of the data band; when present, they decide whether a
                // MasterLinkInfo is built.
                OZList<String> sortCols = ((OZDataBand)(object)band).X92q();

                pNextBand = getDataBandByName(((OZDataBand)(object)band).getMasterName());

                bool bFound = false;
                // master已经丢失
                if (pNextBand == null
                    && pParent != null)
                {
                    // The parent's data info is tried as the master when it has non-empty names.
                    // If it lies under a different XFYq() than this band and has the same ODI and
                    // data source names, it becomes the master and bFound is set. If it lies under
                    // the same XFYq(), it is used only when its name equals the band's master
                    // name, and bFound stays false.
                    OZBandDataInfo pTmp = pParent.XBYq();

                    if (pTmp != null)
                    {
                        if (zyuZ.IsEmpty(pTmp.getDataSourceName())
                            || zyuZ.IsEmpty(pTmp.getODIName()))
                        {
                            pTmp = null;
                        }
                    }

                    if (pTmp != null)
                    {
                        if (!object.ReferenceEquals(
                             ((OZCBaseComponent)(object)pTmp).XFYq(), band.XFYq()))
                        {
                            if (JavaStringMethods.equals(
                                pTmp.getODIName(), ((OZDataBand)(object)band).getODIName()) &&
                                JavaStringMethods.equals(
                                pTmp.getDataSourceName(), ((OZDataBand)(object)band).getDataSourceName()))
                            {
                                pNextBand = (OZBand)(object)pTmp;
                                bFound = true;
                            }
                        }
                        else if (JavaStringMethods.equals(pTmp.getName(), ((OZDataBand)(object)band).getMasterName()))
                        {
                            pNextBand = (OZBand)(object)pTmp;
                        }

                    }
                }

                // This data band directly follows a run of group bands whose parent name is this
                // band's name, and its key already exists in the map. It then joins that run: it
                // takes the index after the run's columns, is listed under the last group band and
                // takes that group as master. For example, xW4Q 1 with 2 columns gives index 3.
                if (iLastDetailType > 0
                    && pLastDetail != null
                    && JavaStringMethods.equals(strLastGroupName, band.getName())
                    && groupingInfosMap.containsKey(((OZDataBand)(object)band).getODIName() + "/"
                    + ((OZDataBand)(object)band).getDataSourceName()))
                {
                    infoList = groupingInfosMap.get(((OZDataBand)(object)band).getODIName() + "/"
                        + ((OZDataBand)(object)band).getDataSourceName());
                    if (infoList.size() > 0)
                    {
                        pLastGroupInfo = infoList
                            .get(infoList.size() - 1);
                        ((OZDataBand)(object)band).setGDSIndex(pLastGroupInfo.xW4Q
                            + pLastGroupInfo.xY4Q.GetCount());
                        pLastDetail.addDataBandName(band.getName());
                        ((OZDataBand)(object)band).setMasterName(
                            pLastDetail.getName());

                        iLastDetailType = 0;

                        if (sortCols == null || sortCols.GetCount() <= 0
                            || pNextBand == null)
                        {
                            continue;
                        }

                        // 加入UMD信息
                        MakeUMD(((OZDataBand)(object)band), pLastGroupInfo,
                            groupingInfosMap, ((OZDataBand)(object)pNextBand));
                        continue;
                    }
                }

                // With a master, one of three cases applies. Sort columns give a new GroupingInfo
                // plus a MasterLinkInfo. A master matched through the parent with a valid region
                // parent gives a new GroupingInfo with the parent's leading columns copied. A
                // master with a positive GDS index gives a new, empty GroupingInfo. If none
                // applies, the band's GDS index is left as it was.
                if (pNextBand != null)
                {
                    if (sortCols != null && sortCols.GetCount() > 0)
                    {
                        pLastGroupInfo = _AddGroupingInfo(((OZDataBand)(object)band).getODIName() + "/"
                            + ((OZDataBand)(object)band).getDataSourceName(),
                            groupingInfosMap);

                        ((OZDataBand)(object)band).setGDSIndex(pLastGroupInfo.xW4Q
                            + pLastGroupInfo.xY4Q.GetCount());

                        MakeUMD(((OZDataBand)(object)band), pLastGroupInfo,
                            groupingInfosMap, ((OZDataBand)(object)pNextBand));
                    }
                    else if (bFound
                        && pRegionParentDataBand != null)
                    {
                        pLastGroupInfo = _AddGroupingInfo(((OZDataBand)(object)band).getODIName() + "/"
                            + ((OZDataBand)(object)band).getDataSourceName(),
                            groupingInfosMap);

                        if (groupingInfosMap.containsKey(((OZDataBand)(object)band).getODIName() + "/"
                           + ((OZDataBand)(object)band).getDataSourceName()))
                        {
                            infoList = groupingInfosMap.get(((OZDataBand)(object)band).getODIName()
                                + "/" + ((OZDataBand)(object)band).getDataSourceName());
                            _CopyGroupInfo(band, pRegionParentDataBand, infoList,
                                pLastGroupInfo);
                        }

                        ((OZDataBand)(object)band).setGDSIndex(pLastGroupInfo.xW4Q
                            + pLastGroupInfo.xY4Q.GetCount());
                    }
                    else if (((OZDataBand)(object)pNextBand).getGDSIndex() > 0)
                    {
                        pLastGroupInfo = _AddGroupingInfo(((OZDataBand)(object)band).getODIName()
                            + "/" + ((OZDataBand)(object)band).getDataSourceName(),
                            groupingInfosMap);

                        ((OZDataBand)(object)band).setGDSIndex(pLastGroupInfo.xW4Q
                            + pLastGroupInfo.xY4Q.GetCount());
                    }
                }
                else if (pRegionParentDataBand != null)
                {
                    // No master was found, but a valid region parent has the same ODI name. When
                    // it also shares this band's XFYq() object and data source name, the band
                    // reuses the parent's index directly. Otherwise the band needs its own
                    // GroupingInfo, found through the master-set chain or a master in the parent's
                    // form.
                    if (JavaStringMethods.equals(((OZDataBand)(object)band).getODIName(),
                        pRegionParentDataBand.getODIName()))
                    {
                        if (object.ReferenceEquals(
                            ((OZCBaseComponent)(object)pRegionParentDataBand).XFYq() ,
                            band.XFYq())
                            && JavaStringMethods.equals(((OZDataBand)(object)band).getDataSourceName(),
                            pRegionParentDataBand.getDataSourceName()))
                        {
                            ((OZDataBand)(object)band).setGDSIndex(
                                pRegionParentDataBand.getGDSIndex());
                        }
                        else
                        {
                            pLastGroupInfo = null;
                            // Follows the chain of master set names from xmjbQ, passing the
                            // previous name back in each step. If a name equals
                            // "parentODI/parentDS", the band gets a new GroupingInfo and index.
                            // The walk stops on that match or when an empty name comes back.
                            String masterSetName = xmjbQ
                                .getMasterSetName(((OZDataBand)(object)band).getODIName(),
                                     ((OZDataBand)(object)band).getDataSourceName());

                            if (JavaStringMethods.length(masterSetName) > 0)
                            {
                                while (JavaStringMethods.length(masterSetName) > 0)
                                {
                                    if (JavaStringMethods.equals(masterSetName,
                                        pRegionParentDataBand.getODIName() + "/"
                                        + pRegionParentDataBand.getDataSourceName()))
                                    {
                                        pLastGroupInfo = _AddGroupingInfo(((OZDataBand)(object)band).getODIName() + "/"
                                            + ((OZDataBand)(object)band).getDataSourceName(),
                                            groupingInfosMap);
                                        ((OZDataBand)(object)band).setGDSIndex(pLastGroupInfo.xW4Q
                                            + pLastGroupInfo.xY4Q.GetCount());
                                        break;
                                    }
                                    masterSetName = xmjbQ
                                        .getMasterSetName(((OZDataBand)(object)band).getODIName(),
                                             masterSetName);
                                }
                            }

                            // When the chain gave no match, the master name is looked up among the
                            // bands of the region parent's XPCq() object. Only a band found there
                            // gets a GroupingInfo and a MasterLinkInfo.
                            if (pLastGroupInfo == null)
                            {
                                String masterBand = ((OZDataBand)(object)band).getMasterName();
                                pNextBand = ((OZCBaseComponent)(object)pRegionParentDataBand).XPCq()
                                    .getDataBandByName(masterBand);

                                if (pNextBand != null)
                                {
                                    pLastGroupInfo = _AddGroupingInfo(((OZDataBand)(object)band).getODIName() + "/"
                                        + ((OZDataBand)(object)band).getDataSourceName(),
                                        groupingInfosMap);
                                    ((OZDataBand)(object)band).setGDSIndex(pLastGroupInfo.xW4Q
                                        + pLastGroupInfo.xY4Q.GetCount());

                                    // 加入UMD信息
                                    MakeUMD(((OZDataBand)(object)band), pLastGroupInfo,
                                        groupingInfosMap, ((OZDataBand)(object)pNextBand));
                                }
                            }
                        }
                    }
                }
            }
            else if (type == 75)
            {
                // A group band's parent name must name a data band in this form. It also needs
                // non-empty ODI and data source names; otherwise its index is 0 and the run ends.
                OZGroupBand detail = (OZGroupBand)(object)band;
                String masterName = band.getParentName();

                pNextBand = getDataBandByName(masterName);

                if (pNextBand != null)
                {
                    OZDataBand nextDataBand = (OZDataBand)(object)pNextBand;
                    String curODIName = nextDataBand.getODIName();
                    String curDSName = nextDataBand.getDataSourceName();

                    if (JavaStringMethods.length(curODIName) == 0
                        || JavaStringMethods.length(curDSName) == 0)
                    {
                        detail.setGDSIndex(0);
                        iLastDetailType = 0;
                        continue;
                    }
                    else
                    {
                        detail.setODIName(nextDataBand.getODIName());
                        detail.setDataSourceName(nextDataBand.getDataSourceName());
                        detail.setODIName(nextDataBand.getODIName());
                    }

                    // A different parent name starts a new run, so this group becomes the first
                    // level again.
                    if (!JavaStringMethods.equals(strLastGroupName, masterName))
                    {
                        iLastDetailType = 0;
                        strLastGroupName = masterName;
                    }

                    // The group footer of the parent data band is moved under this group band.
                    OZBand pGroupFooterBand = getGroupFooterBandByParentAt(masterName);
                    if (pGroupFooterBand != null)
                    {
                        pGroupFooterBand.setParentName(detail.getName());
                    }

                    // Only the first group of a run takes over the data band's header and footer
                    // bands and its fixed header and master settings. Later groups take their
                    // fixed-master value from their own Xa3q().
                    if (iLastDetailType == 0)
                    {
                        OZBand header = getDataHeaderBandByParent(nextDataBand.getName());
                        OZBand footer = getDataFooterBandByParent(nextDataBand.getName());

                        if (header != null)
                        {
                            header.setParentName(detail.getName());
                        }
                        if (footer != null)
                        {
                            footer.setParentName(detail.getName());
                        }

                        detail.setFixedHeader(nextDataBand.Xb3q());
                        detail.setFixedMaster(nextDataBand.Xc3q());

                        nextDataBand.setFixedMaster(nextDataBand.Xa3q());
                    }
                    else
                    {
                        detail.setFixedMaster(detail.Xa3q());
                    }

                    // The key list is found or created as in _AddGroupingInfo. The first group of
                    // a run appends a new GroupingInfo. When its names match the region parent,
                    // the parent's leading columns are copied into it. Later groups reuse the last
                    // GroupingInfo in the list.
                    if (!groupingInfosMap.containsKey(curODIName + "/" + curDSName))
                    {
                        infoList = new OZList<GroupingInfo>();
                        groupingInfosMap.put(curODIName + "/" + curDSName, infoList);
                    }
                    else
                    {
                        infoList = groupingInfosMap.get(curODIName + "/" + curDSName);
                    }

                    pLastGroupInfo = null;
                    if (iLastDetailType == 0)
                    {
                        int iIndex = 0;
                        if (infoList.size() > 0)
                        {
                            pLastGroupInfo = infoList.get(infoList.size() - 1);
                            iIndex = pLastGroupInfo.xW4Q + pLastGroupInfo.xY4Q.GetCount();
                        }

                        pLastGroupInfo = new GroupingInfo();
                        pLastGroupInfo.xW4Q = (iIndex + 1);
                        infoList.add(pLastGroupInfo);
                        if (pRegionParentDataBand != null
                            && JavaStringMethods.equals(curODIName, pRegionParentDataBand.getODIName())
                            && JavaStringMethods.equals(curDSName, pRegionParentDataBand.getDataSourceName()))
                        {
                            _CopyGroupInfo(band, pRegionParentDataBand, infoList,
                                pLastGroupInfo);
                        }
                    }
                    else if (pLastDetail != null
                        && infoList.size() > 0)
                    {
                        pLastGroupInfo = infoList.get(infoList.size() - 1);
                    }

                    // A later group found no GroupingInfo to join, so the run is reset and the
                    // group keeps its current index.
                    if (pLastGroupInfo == null)
                    {
                        iLastDetailType = 0;
                        continue;
                    }

                    // The index is taken before this group adds its column, so level k of a run
                    // gets xW4Q + k. For example, xW4Q 1 gives the first group 1 and the second
                    // group 2, and a trailing data band handled at the earlier join step gets 3.
                    detail.setGDSIndex(pLastGroupInfo.xW4Q
                        + pLastGroupInfo.xY4Q.GetCount());

                    int pos;
                    // The loop ends after its first pass, so each group band adds exactly one
                    // entry to each of the four parallel lists. When no order or grouping value is
                    // given at that position, "Ascending" and "None" are used.
                    OZList<string> cols = detail.X25q();
                    if (cols != null && cols.GetCount() > 0)
                    {
                        OZList<string> orders = detail.X45q();
                        OZList<string> groupby = detail.X65q();

                        for (pos = 0; pos < cols.GetCount(); pos++)
                        {

                            pLastGroupInfo.xY4Q.Add((cols.GetAt(pos)));
                            pLastGroupInfo.xl4Q.Add((cols.GetAt(pos)));
                            if (orders != null && pos < orders.GetCount())
                            {
                                pLastGroupInfo.xm4Q.Add((orders.GetAt(pos)));
                            }
                            else
                            {
                                pLastGroupInfo.xm4Q.Add("Ascending");
                            }
                            if (groupby != null && pos < groupby.GetCount())
                            {
                                pLastGroupInfo.xn4Q.Add((groupby.GetAt(pos)));
                            }
                            else
                            {
                                pLastGroupInfo.xn4Q.Add("None");
                            }

                            break;
                        }
                    }
                    else
                    {
                        // Without explicit columns, the column is the first non-empty XXbbq() of a
                        // child of type 44 or 45 whose X6bbq() returns 2. If there is none, an
                        // empty column is added so that the list lengths and index arithmetic stay
                        // in step.
                        OZList<OZCBaseComponent> bands = detail.X5Zq();

                        int iCount = bands.size();
                        OZCBaseComponent pTmpBand;
                        int iType;
                        bool bFound = false;
                        for (int j = 0; j < iCount; j++)
                        {
                            pTmpBand = bands.get(j);
                            iType = pTmpBand.getType();

                            if (iType == 44
                                || iType == 45)
                            {
                                if (((LabelComponent)(object)pTmpBand).X6bbq()
                                    == 2)
                                {
                                    String tmpCol = ((LabelComponent)(object)pTmpBand).XXbbq();
                                    if (JavaStringMethods.length(tmpCol) > 0)
                                    {
                                        pLastGroupInfo.xY4Q.Add(tmpCol);
                                        pLastGroupInfo.xl4Q.Add(tmpCol);
                                        pLastGroupInfo.xm4Q.Add("Ascending");
                                        pLastGroupInfo.xn4Q.Add("None");

                                        bFound = true;

                                        break;
                                    }
                                }
                            }
                        }

                        if (!bFound)
                        {
                            pLastGroupInfo.xY4Q.Add("");
                            pLastGroupInfo.xl4Q.Add("");
                            pLastGroupInfo.xm4Q.Add("Ascending");
                            pLastGroupInfo.xn4Q.Add("None");
                        }
                    }

                    // The first group of a run inherits the data band's master name. If that
                    // master is the form itself or cannot be found, the group's name replaces the
                    // parent name in xsMbQ. Otherwise it replaces the parent name in the master
                    // band's X62q list. For example, ["Data1"] with parent Data1 becomes
                    // ["Group1"].
                    if (iLastDetailType == 0)
                    {
                        String curMasterName = nextDataBand.getMasterName();
                        detail.setMasterName(curMasterName);

                        bool bReport = JavaStringMethods.equals(curMasterName, getName());
                        if (!bReport)
                        {
                            pNextBand = getDataBandByName(curMasterName);

                            if (pNextBand == null)
                            {
                                bReport = true;
                            }
                        }

                        if (bReport)
                        {
                            if (xsMbQ == null)
                            {
                                xsMbQ = (new OZList<string>());
                            }

                            for (pos = 0; pos < xsMbQ.GetCount(); pos++)
                            {

                                if (JavaStringMethods.equals(xsMbQ.GetAt(pos), masterName))
                                {

                                    xsMbQ.RemoveAt(pos);
                                    xsMbQ.InsertAt(pos, (detail.getName()));
                                }

                            }

                        }
                        else if (pNextBand != null)
                        {
                            OZList<String> bandList = ((OZDataBand)(object)pNextBand).X62q();
                            if (bandList != null)
                            {
                                for (pos = 0; pos < bandList.GetCount(); pos++)
                                {

                                    if (JavaStringMethods.equals(bandList.GetAt(pos),
                                        masterName))
                                    {
                                        bandList.RemoveAt(pos);
                                        bandList.InsertAt(pos, (detail.getName()));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A later group is nested under the previous group of the run and takes it
                        // as master.
                        pLastDetail.addDataBandName(detail.getName());
                        detail.setMasterName(pLastDetail.getName());
                    }

                    // Counting the run and skipping the reset below lets the next group or data
                    // band join this run.
                    iLastDetailType++;
                    pLastDetail = detail;
                    continue;
                }
                else
                {
                    // The parent name did not resolve to a data band, so the index is 0 and the
                    // run resets below.
                    detail.setGDSIndex(0);
                }

            }

            iLastDetailType = 0;
        }

        // Second pass: only after the whole first pass has finished does every band get makeGDSRef
        // with this form as parent. The order is the same as in the other passes, and xkUbQ is
        // skipped.
        for (i = 0; i < xjUbQ.size(); i++)
        {
            band = xjUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
        for (i = 0; i < xmUbQ.size(); i++)
        {
            band = xmUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
        for (i = 0; i < xnUbQ.size(); i++)
        {
            band = xnUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
        for (i = 0; i < xoUbQ.size(); i++)
        {
            band = xoUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
        for (i = 0; i < xiUbQ.size(); i++)
        {
            band = xiUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
        for (i = 0; i < xpUbQ.size(); i++)
        {
            band = xpUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
        for (i = 0; i < xqUbQ.size(); i++)
        {
            band = xqUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
        for (i = 0; i < xlUbQ.size(); i++)
        {
            band = xlUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
        for (i = 0; i < xrUbQ.size(); i++)
        {
            band = xrUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
        if (xfUbQ != null)
        {
            xfUbQ.makeGDSRef(this, groupingInfosMap);
        }
        if (xhUbQ != null)
        {
            xhUbQ.makeGDSRef(this, groupingInfosMap);
        }
        if (xgUbQ != null)
        {
            xgUbQ.makeGDSRef(this, groupingInfosMap);
        }
        if (xsUbQ != null)
        {
            xsUbQ.makeGDSRef(this, groupingInfosMap);
        }
        for (i = 0; i < xtUbQ.size(); i++)
        {
            band = xtUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
        for (i = 0; i < xuUbQ.size(); i++)
        {
            band = xuUbQ.get(i);
            band.makeGDSRef(this, groupingInfosMap);
        }
    }
    /// <summary>
    /// Always replaces xsMbQ with a new list, which stays empty when s is empty. Otherwise s is cut
    /// at the fixed separator string, with split2 when bIgnoreContains is true and split otherwise,
    /// and the result is added to the list.
    /// </summary>
    public void setDataBandName(String s, bool bIgnoreContains)
    {
        xsMbQ = new OZList<string>();
        if (JavaStringMethods.length(s) < 1)
        {
            return;
        }
        if (bIgnoreContains)
        {
            xsMbQ.add(StringUtil.split2("#%$oz*&^", s));
            return;
        }
        xsMbQ.add(StringUtil.split("#%$oz*&^", s));
    }
}
