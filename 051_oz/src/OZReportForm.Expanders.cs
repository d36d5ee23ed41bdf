/*
 * Lays out report bands on pages, vertically for data bands and horizontally for expander bands.
 * paintADataBand positions a grouped data set on its group, paints the data header, loops once per
 * row (or up to the repeat count), measures each row, starts new pages through newPageAutoAdd and
 * repaints master bands there, recurses into child data bands, and finally paints the data footer.
 * setExpandComp is the horizontal entry point: it finds the head and footer expanders, reserves
 * their width through setBasicExpander, and hands each expander to makeExpanderPage, which walks
 * rows the same way but advances xvUbQ's left edge and uses needNewPage. All of them share the
 * cursor object xvUbQ, a set of page flags (xULbQ, xRTbQ, xSTbQ, xPTbQ and others) and a parents
 * list that is pushed before recursing and popped afterwards. Each data set's row cursor is saved
 * and restored around the child painting so that the outer row loop is not disturbed.
 */
using System.Windows;
using System.Windows.Controls;


internal partial class OZReportForm : OZContainer
{

    /// <summary>
	/// 输出数据DataBand
	/// </summary>
    private bool paintADataBand(OZBand band_rc, OZList<OZBand> parents, int dsIndex, int hcIndex, bool p_GLnewpagedForDetail, bool bValidMaterRow, ref bool pIsHorzPageMasterFixed)
    {
        // Returns false only when a nested child paint (a sub report or a recursive
        // paintADataBand) reports failure; every other exit returns true, so callers carry on with
        // sibling bands.
        double nHeight;
        // band_rc must really be an OZDataBand; any other band type throws on this cast before
        // anything is painted.
        OZDataBand b = (OZDataBand)band_rc;

        // A band with no data source paints nothing and still returns true, so it is simply
        // skipped.
        OZGroupedDataSet ds = b.getDataSource();
        if (null == ds)
        {
            return true;
        }

        int gdsIndex = (int)b.getGDSIndex();
        /*空纵数据集特殊处理*/
        bool IsEmpty = false;
        // Both per-band lists are replaced with fresh empty lists on every call, so nothing
        // gathered during an earlier paint of the same band carries over.
        b.xTtbQ = new OZList<T_Component>();
        b.xUtbQ = new OZList<OZList<OZList<OZPage>>>();

        // Three positioning cases: when xCUbQ is set or the form's type is 42, the data set's own
        // stored group index is used and also replaces the dsIndex argument used by the
        // detailGPSet calls below; when xaUbQ is null or its Xlgbq is false, the caller's dsIndex
        // and hcIndex are used; otherwise the group position is left as it is.
        if (xCUbQ || this.getType() == 42)
        {
            // A negative stored group index, for example -1, is first reset to group 0 and HC
            // group 0, so the next line reads back 0 rather than a negative value.
            if (ds.getGroupIndex(gdsIndex) < 0)
                ds.setGroupPosition(gdsIndex, 0, 0);
            ds.setGroupPosition(gdsIndex, ds.getGroupIndex(gdsIndex), ds.getHCGroupIndexByGDS(gdsIndex));
            dsIndex = ds.getGroupIndex(gdsIndex);            
        }
        else if (xaUbQ == null || xaUbQ.Xlgbq() == false)
        {
            ds.setGroupPosition(gdsIndex, dsIndex, hcIndex);
            
        }

        // Emptiness is tested only after the group position has been set above.
        if (!ds.isContainData(gdsIndex))
        {
            IsEmpty = true;
        }

        // Records the band's GDS index under a key built as ODI name, a slash, then data source
        // name, for example "odi1/orders".
        this.xmjbQ.xuWbQ.put(b.getODIName() + "/" + b.getDataSourceName(), b.getGDSIndex());

        OZBand dataHeadB = getDataHeaderBandByParent(b.getName());
        OZBand dataFootB = getDataFooterBandByParent(b.getName());

        OZBand dhBand;
        if (null != dataHeadB && ds != null)
        {
            
            // The data header is painted here unless the band is visible with Xb3q, xULbQ is false
            // and xRTbQ is true; in that excluded case the row loop's setMasterBands call, which
            // receives dataHeadB when Xb3q holds, paints it instead.
            if (!(b.isVisible() && b.Xb3q()) || xULbQ || !xRTbQ)
            {
                
                if (xaUbQ == null || xaUbQ.Xlgbq() == false)
                {
                    OZList<OZBand> dataItemList = new OZList<OZBand>();
                    // Dummy header items are evaluated against the first row: nextRow steps onto
                    // it, and first() rewinds so that a later nextRow lands on the first row
                    // again.
                    getHeaderDummyListByName(dataHeadB.X2Kq(), dataItemList);
                    if (dataItemList.size() > 0)
                    {
                        ds.nextRow(gdsIndex);
                        paintHFDummyBand(dataItemList);
                        ds.first(gdsIndex);
                    }
                    
                    /* 如果组织数据中间没有数据,则数据单元不输出，数据头输出*/
                    if (!IsEmpty || b.getRepeatNum() > 0)
                    {
                        // XdLq runs on the band from XWKq before isEnabled is read, so the enabled
                        // test sees its result.
                        dhBand = dataHeadB.XWKq();
                        ds.nextRow(gdsIndex);
                        dhBand.XdLq();
                        if (dhBand.isEnabled() == true)
                        {
                            nHeight = 0;
                            if (dhBand.isVisible())
                            {
                                // preparePageComp only measures; when newPageAutoAdd reports that
                                // the height started a new page, the master bands are repainted
                                // there (with the parents chain only when Xc3q holds) before
                                // setPageComp places the header at the current top.
                                nHeight = preparePageComp(dhBand, ds, gdsIndex);

                                /* 组织高度加上预输出高度，如果还已去要新建页面，则要从上页重新绘制从页头到此处的内容 */
                                if (newPageAutoAdd(nHeight))
                                {
                                    
                                    if (b.Xc3q())
                                    {
                                        setMasterBands(parents, (OZBand)null, ds, gdsIndex);
                                    }
                                    else
                                    {
                                        setMasterBands((OZList<OZBand>)null, (OZBand)null, ds, gdsIndex);
                                    }
                                    
                                }

                                nHeight = setPageComp(dhBand, xvUbQ.getTop(), ds, gdsIndex, (OZBand)null, (OZList<OZBand>)null);
                            }
                            else
                            {
                                // An invisible header is still prepared, but nHeight stays 0, so
                                // the top does not move.
                                this.preparePageComp(dhBand, ds, gdsIndex);
                            }

                            // When X9Kq holds and xULbQ is false, the header ends the page: the
                            // top is advanced, xKTbQ keeps that position, newPageAutoAdd is asked
                            // for one more than xvUbQ.Xlabq(), and the master bands are repainted.
                            if (!xULbQ && dhBand.X9Kq())
                            {
                                // In this branch the header height is added only when xsUbQ is
                                // non-null, unlike the else branch, which always adds it.
                                if (null != xsUbQ)
                                {
                                    xvUbQ.setTop(xvUbQ.getTop() + nHeight);
                                }

                                xKTbQ = xvUbQ.getTop();
                                
                                newPageAutoAdd(xvUbQ.Xlabq() + 1);
                                xQTbQ = true;
                                // The four master-band combinations: Xc3q with Xb3q passes parents
                                // and the header, Xc3q alone passes parents only, Xb3q alone
                                // passes the header only, and neither passes nothing.
                                if (b.Xc3q())
                                {
                                    if (b.Xb3q())
                                    {
                                        setMasterBands(parents, dataHeadB, ds, gdsIndex);
                                    }
                                    else
                                    {
                                        setMasterBands(parents, (OZBand)null, ds, gdsIndex);
                                    }
                                    
                                }
                                else if (b.Xb3q())
                                {
                                    setMasterBands((OZList<OZBand>)null, dataHeadB, ds, gdsIndex);
                                }
                                else
                                {
                                    setMasterBands((OZList<OZBand>)null, (OZBand)null, ds, gdsIndex);
                                }
                            }
                            else
                            {
                                xvUbQ.setTop(xvUbQ.getTop() + nHeight);
                            }
                        }
                        // Rewinds after the header so that the row loop's first nextRow starts
                        // again from the first row.
                        ds.first(gdsIndex);
                    }

                    //数据头带底的输出
                    OZList<OZBand> footItemList = new OZList<OZBand>();
                    // The header's own footer dummy items are painted against the first row as
                    // well, and the cursor is rewound afterwards.
                    getFooterDummyListByName(dataHeadB.XZKq(), footItemList);
                    if (footItemList.size() > 0)
                    {
                        ds.nextRow(gdsIndex);
                        paintHFDummyBand(footItemList);
                        ds.first(gdsIndex);
                    }
                }
            }
        }

        /* 
         * 输出数据， 
         * 如果没有下级内容输出，需要预先判断是否有数据 
         */
        OZList<OZBand> pSubBandList = new OZList<OZBand>();
        // Child data bands are those named by b.X62q(); they are painted recursively inside the
        // row loop.
        getDataBandListByName(b.X62q(), pSubBandList);

        // Cumulative row counts are read only when there is detail to feed (xuMbQ or at least one
        // child band); otherwise both counters stay 0.
        bool isWithDetail = b.xuMbQ || (pSubBandList.size() > 0);
        int cumulativeRows = isWithDetail ? ds.getCumulativeRows(gdsIndex) : 0;

        OZList<OZBand> headItemList = new OZList<OZBand>();
        // b's own dummy header items are painted against the first row, before the row loop
        // starts.
        getHeaderDummyListByName(b.X2Kq(), headItemList);
        if (headItemList.size() > 0)
        {
            ds.nextRow(gdsIndex);
            paintHFDummyBand(headItemList);
            ds.first(gdsIndex);
        }

        //增加变量标示在没数据时不输出
        bool isNoValueInNext = false;
        // isNoValueInNext starts true when there is no data footer or the footer's X9Kq is false;
        // paintSubBand receives it by reference and may change it.
        if (dataFootB == null)
            isNoValueInNext = true;
        else if (dataFootB.X9Kq() == false)
            isNoValueInNext = true;

        OZBand groupFooterB = null;
        // Only a type-75 band looks up a group footer, which is then painted after each row and
        // bound along with b's sub bands.
        if (b.getType() == 75)
        {  //如果为u区域，获取分组底
            groupFooterB = getGroupFooterBandByHeader(b.getName());
        }
        int i = 0;		/*数据行索引*/
        // This initial repeat count only decides whether the loop runs at all; inside the loop it
        // is re-read from each row's band.
        int nRepeat = b.getRepeatNum();
        OZList<OZBand> zSubBands;

        // An empty group with a repeat count of 0 skips the row loop entirely.
        if (!IsEmpty || nRepeat > 0)
        {
            /*是否是最后一个数据项*/
            bool bLastPainted = false;
            bool bNewData = false;
            bool bIsCusroFirst = false;

            // When the caller's master row is not valid, the cursor is never advanced, so bNewData
            // stays false and every pass is a padding pass bounded by the repeat count.
            // bIsCusroFirst remembers whether the first nextRow found a row.
            if (bValidMaterRow)
            {
                bIsCusroFirst = bNewData = ds.nextRow(gdsIndex);
            }

            int dCentry = isWithDetail ? ds.getHCCumulativeRows(gdsIndex) : 0;
            //条目循环开始
            while (bNewData || i < nRepeat)
            {
                // k is kept to detect a nextRow call that does not move the cursor forward.
                int k = ds.getCurrentRow(gdsIndex);
                i++;

                /*给主从数据项赋取值*/
                if (b.xuMbQ)
                {
                    // For master-detail bands, b, each of its sub bands and, when present, the
                    // group footer and its sub bands are bound to the current group indices and
                    // counters before the row is measured.
                    b.detailGPSet_subband(ds.getODIName(), ds.getDataSourceName(), dsIndex,
                            hcIndex, cumulativeRows, dCentry, b.getName());
                    zSubBands = new OZList<OZBand>();
                    getSubBandListByName(b.X3Kq(), zSubBands);
                    for (int j = 0; j < zSubBands.size(); j++)
                    {
                        OZContainer pSubBand = (OZContainer)zSubBands.get(j);

                        pSubBand.detailGPSet_subband(ds.getODIName(), ds.getDataSourceName(), dsIndex,
                                hcIndex, cumulativeRows, dCentry, b.getName());
                    }

                    /*如果有分组底模板，分组底上的d区域中的c的取值*/
                    if (groupFooterB != null)
                    {  //如果为u区域，获取分组底
                        groupFooterB.detailGPSet_subband(ds.getODIName(), ds.getDataSourceName(), dsIndex,
                                hcIndex, cumulativeRows, dCentry, b.getName());

                        zSubBands = new OZList<OZBand>();
                        getSubBandListByName(groupFooterB.X3Kq(), zSubBands);
                        for (int j = 0; j < zSubBands.size(); j++)
                        {
                            OZContainer pSubBand = (OZContainer)zSubBands.get(j);

                            pSubBand.detailGPSet_subband(ds.getODIName(), ds.getDataSourceName(), dsIndex,
                                    hcIndex, cumulativeRows, dCentry, b.getName());
                        }
                    }
                }

                /*给数据项赋取值*/
                for (int j = 0; j < pSubBandList.size(); j++)
                {
                    OZCBaseComponent dBand = pSubBandList.get(j);

                    // Type-77 children are handled as OZSubReportBand and get only the ODI and
                    // data source binding; all others are handled as OZDataBand and get both the
                    // sub-band binding and the plain detailGPSet.
                    if (dBand.getType() == 77)
                    {
                        ((OZSubReportBand)dBand).detailGPSet(ds.getODIName(), ds.getDataSourceName(), dsIndex, hcIndex, cumulativeRows, dCentry);//此处自动带公式取值
                    }
                    else
                    {
                        ((OZDataBand)dBand).detailGPSet_subband(ds.getODIName(), ds.getDataSourceName(), dsIndex,
                                hcIndex, cumulativeRows, dCentry, b.getName());

                        /*给带取值的数据项取值（非子项）*/
                        ((OZDataBand)dBand).detailGPSet(cumulativeRows, dCentry);
                    }
                }



                // The row band is fetched again on every pass, so the empty-band flags set below
                // apply to this pass's band.
                dhBand = b.XWKq();
                //数据集移动到无效位置时，此op开启，区域标量小于等于nulltag直接设0
                if (!bNewData)
                {
                    // On a padding pass the band is marked as an empty data band, told whether any
                    // valid row existed at the start, and the data set cursor is flagged invalid
                    // until the loop ends or a child fails.
                    dhBand.setEmptyDataBand(true);
                    dhBand.setValidRowExist(bIsCusroFirst);
                    ds.SetInvalidCursor(true);

                }

                /*对次条目 做循环设置*/
                dhBand.XdLq();

                // The repeat limit comes from the row band after XdLq, so a padding pass whose
                // index exceeds that band's repeat count ends the loop before painting.
                nRepeat = dhBand.getRepeatNum();
                if (!bNewData && i > nRepeat)
                {
                    break;
                }


                if (dhBand.isEnabled() == true)
                {
                    nHeight = 0;
                    bool bHeadPainted = false;

                    double pDetailHeight = 0;
                    /*如果当前输出页面没有标题行，数据行扩充择输出所有标题*/
                    if (!xULbQ && xRTbQ)
                    {
                        // When xRTbQ is set and xULbQ is false, the master bands are repainted
                        // before the row. On the parents path the current row index is saved and
                        // put back, because setMasterBands receives the same data set; xRTbQ is
                        // then cleared so this runs once per page.
                        if (b.Xc3q())
                        {
                            int nRowIndex = ds.getCurrentRow(gdsIndex);
                            if (b.Xb3q())
                            {
                                setMasterBands(parents, dataHeadB, ds, gdsIndex);
                            }
                            else
                            {
                                setMasterBands(parents, (OZBand)null, ds, gdsIndex);
                            }
                            ds.setRowIndex(gdsIndex, nRowIndex);
                        }
                        else if (b.Xb3q())
                        {
                            setMasterBands((OZList<OZBand>)null, dataHeadB, ds, gdsIndex);
                            // xOTbQ is set only on the header-only path, not when parents are
                            // repainted.
                            xOTbQ = true;
                        }
                        else
                        {
                            setMasterBands((OZList<OZBand>)null, (OZBand)null, ds, gdsIndex);
                        }
                        xRTbQ = false;
                    }

                    bool IsNewPage;
                    if (dhBand.isVisible())
                    {
                        // The row is measured first; newPageAutoAdd then decides from that height
                        // whether a new page had to be started.
                        nHeight = preparePageComp(dhBand, ds, gdsIndex);

                        IsNewPage = newPageAutoAdd(nHeight);
                        if (!xULbQ)
                        {
                            // After a new page, the same four-way master repaint as above runs,
                            // again restoring the row index on the parents path.
                            if (IsNewPage == true)
                            {
                                if (b.Xc3q())
                                {
                                    int nRowIndex = ds.getCurrentRow(gdsIndex);
                                    if (b.Xb3q())
                                    {
                                        setMasterBands(parents, dataHeadB, ds, gdsIndex);
                                    }
                                    else
                                    {
                                        setMasterBands(parents, (OZBand)null, ds, gdsIndex);
                                    }
                                    ds.setRowIndex(gdsIndex, nRowIndex);
                                }
                                else if (b.Xb3q())
                                {
                                    setMasterBands((OZList<OZBand>)null, dataHeadB, ds, gdsIndex);
                                    xOTbQ = true;
                                }
                                else
                                {
                                    setMasterBands((OZList<OZBand>)null, (OZBand)null, ds, gdsIndex);
                                }
                                xRTbQ = false;
                            }
                        }

                        // bHeadPainted snapshots xYTbQ after any master repaint and is passed to
                        // each child paint as its p_GLnewpagedForDetail.
                        bHeadPainted = xYTbQ;

                        /* 如果当前扩展不够一行，则换页 */
                        if (b.Xc3q())
                        {
                            // setPageComp places the row and writes the detail height into
                            // pDetailHeight. The parents chain and the caller's
                            // pIsHorzPageMasterFixed are forwarded only when Xc3q holds; otherwise
                            // a local flag receives the value and it is dropped.
                            if (b.Xb3q())
                            {
                                nHeight = setPageComp(dhBand, xvUbQ.getTop(), ds, gdsIndex, dataHeadB, parents, false, false, false, ref pDetailHeight, ref pIsHorzPageMasterFixed);
                            }
                            else
                            {
                                nHeight = setPageComp(dhBand, xvUbQ.getTop(), ds, gdsIndex, (OZBand)null, parents, p_GLnewpagedForDetail, false, false, ref pDetailHeight, ref pIsHorzPageMasterFixed);
                                // The new-page flag from the caller is consumed by the first row
                                // placed this way and is passed as false on later rows.
                                p_GLnewpagedForDetail = false;
                            }
                        }
                        else
                        {
                            bool horzMasterFixed = false;
                            if (b.Xb3q())
                            {
                                nHeight = setPageComp(dhBand, xvUbQ.getTop(), ds, gdsIndex, dataHeadB, (OZList<OZBand>)null, false, false, false, ref pDetailHeight, ref horzMasterFixed);
                            }
                            else
                            {
                                nHeight = setPageComp(dhBand, xvUbQ.getTop(), ds, gdsIndex, (OZBand)null, (OZList<OZBand>)null, false, false, false, ref pDetailHeight, ref horzMasterFixed);
                            }
                        }
                    }
                    else
                    {
                        // Invisible rows are prepared but not placed, leaving nHeight at 0.
                        this.preparePageComp(dhBand, ds, gdsIndex);
                    }

                    // When X9Kq holds and xULbQ is false, the row ends the page: the top is
                    // advanced, a new page is requested, and xRTbQ is set so the next row repaints
                    // the masters.
                    if (!xULbQ && dhBand.X9Kq())
                    {
                        // The footer counts as still fitting when its height is below Xlabq minus
                        // this row's height; for example Xlabq 100, row 30 and footer 50 gives 50
                        // < 70, so isNoValueInNext becomes true.
                        if (dataFootB != null && dataFootB.getHeight() < xvUbQ.Xlabq() - nHeight)
                        {
                            isNoValueInNext = true;
                        }

                        // Because && binds tighter than ?:, xGTbQ takes isNoValueInNext only when
                        // xFTbQ is set, the data set is at EOF and there are no child bands; in
                        // every other case it is false.
                        xGTbQ = xFTbQ && ds._EOF(gdsIndex) && (pSubBandList.size() < 1) ? isNoValueInNext : false;//添加判断那种情况时，换页后数据底不加入处理

                        xvUbQ.setTop(xvUbQ.getTop() + nHeight);
                        xKTbQ = xvUbQ.getTop();

                        newPageAutoAdd(xvUbQ.Xlabq() + 1);
                        xQTbQ = true;
                        xRTbQ = true;
                    }
                    else
                    {
                        xvUbQ.setTop(xvUbQ.getTop() + nHeight);
                    }

                    /* 输出数据行,  存放数据项的层次列表 */
                    zSubBands = new OZList<OZBand>();
                    // The row band's sub bands (named by X3Kq) are painted; the flag argument is
                    // true when this band has no child data bands.
                    getSubBandListByName(dhBand.X3Kq(), zSubBands);
                    paintSubBand(zSubBands, ds, gdsIndex, (OZDataBand)dhBand, parents, dataHeadB, dataFootB, (pSubBandList.size() < 1), ref isNoValueInNext);


                    //在数据头输出后，数据头将代表整组数据的总合，数据项的类型加数据头
                    //如果为最后一个数据项
                    bool bPaintOk = true;
                    OZBand subBand;
                    int idx;
                    int subIdx;
                    OZBand removeBand;
                    // When Xb3q holds and a header exists, dataHeadB is pushed onto parents once
                    // if any non-subreport child has Xc3q, so children can repaint it on their own
                    // page breaks.
                    if (b.Xb3q() && dataHeadB != null)
                    {

                        /* 如果数据项中至少有1个都是要输出组头，则组头 */


                        for (idx = 0; idx < pSubBandList.size(); idx++)
                        {
                            subBand = (OZBand)pSubBandList.get(idx);
                            if (subBand.getType() != 77)
                            {
                                if (((OZDataBand)subBand).Xc3q())
                                {
                                    parents.add(dataHeadB);
                                    break;
                                }
                            }
                        }

                    }


                    bool IsTotal = false;
                    double savedHeight = -1;
                    // b and its sub bands are pushed onto parents under the same condition. An
                    // auto-size band shorter than the detail height is grown first; for example
                    // height 20 with pDetailHeight 35 becomes 35, and 20 is kept in savedHeight.
                    if (b != null)
                    {
                        for (idx = 0; idx < pSubBandList.size(); idx++)
                        {
                            subBand = (OZBand)pSubBandList.get(idx);
                            if (subBand.getType() != 77)
                            {
                                if (((OZDataBand)subBand).Xc3q())
                                {
                                    IsTotal = true;

                                    if (band_rc.isAutoSize() && band_rc.getHeight() < pDetailHeight)
                                    {
                                        savedHeight = band_rc.getHeight();
                                        band_rc.setHeight(pDetailHeight);
                                    }
                                    parents.add(band_rc);
                                    for (subIdx = 0; subIdx < zSubBands.size(); subIdx++)
                                    {
                                        parents.add((OZBand)zSubBands.get(subIdx));
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    // bGLnewpagedForDetail is shared by reference across all children of this row,
                    // and savedRow lets the row loop resume where it was after the children move
                    // the cursor.
                    bool bGLnewpagedForDetail = false;
                    int savedRow = ds.getCurrentRow(gdsIndex);
                    //条目循环内数据带循环开始
                    for (int m = 0; m < pSubBandList.size(); m++)
                    {
                        //用于标示为倒数第二条数据时（自动换行属性问题）
                        if (xFTbQ)
                        {
                            xFTbQ = false;
                            bLastPainted = true;
                        }
                        if (m == pSubBandList.size() - 1)
                        {
                            if (bLastPainted && ds._EOF(gdsIndex))
                                xFTbQ = true;
                        }

                        // Children receive this band's cumulativeRows and dCentry as their dsIndex
                        // and hcIndex, and bNewData as bValidMaterRow, so a padding master row
                        // gives its children no valid row.
                        if (pSubBandList.get(m).getType() == 77)
                        {
                            bPaintOk = paintSubReportBand(pSubBandList.get(m));
                        }
                        else
                        {
                            bPaintOk = paintADataBand(pSubBandList.get(m), parents, cumulativeRows, dCentry, bHeadPainted, bNewData, ref bGLnewpagedForDetail);
                        }
                        //恢复
                        if (savedHeight >= 0)
                        {
                            // The grown height is put back after each child band is painted.
                            band_rc.setHeight(savedHeight);
                        }

                        // On a child failure the invalid-cursor flag is cleared and false is
                        // returned straight away, ending this band's painting.
                        if (!bPaintOk)
                        {
                            ds.SetInvalidCursor(false);
                            return bPaintOk;
                        }
                    }
                    ds.setRowIndex(gdsIndex, savedRow);
                    //分组底
                    if (groupFooterB != null)
                    {
                        // The group footer is painted through paint_SubANDGFooterBand and then its
                        // own sub bands through paintSubBand; no data header is passed, IsTotal is
                        // forwarded, and the flag is true when there are fewer than two child
                        // bands.
                        paint_SubANDGFooterBand(groupFooterB, ds, gdsIndex, (OZDataBand)dhBand, parents, null, dataFootB, (pSubBandList.size() < 2), ref isNoValueInNext, IsTotal);
                        OZList<OZBand> vl = new OZList<OZBand>();
                        getSubBandListByName(groupFooterB.X3Kq(), vl);
                        paintSubBand(vl, ds, gdsIndex, (OZDataBand)dhBand, parents, null, dataFootB, (pSubBandList.size() < 2), ref isNoValueInNext, IsTotal);
                    }

                    // Pops the header pushed above, matching by reference and removing only its
                    // first occurrence in parents, together with the row's sub bands.
                    if (b.Xb3q() && dataHeadB != null)
                    {
                        //对dataHeadB恢复组头到原来的类型
                        for (idx = 0; idx < pSubBandList.size(); idx++)
                        {
                            subBand = (OZBand)pSubBandList.get(idx);
                            if (subBand.getType() != 77)
                            {
                                if (((OZDataBand)subBand).Xc3q())
                                {
                                    for (int il = 0; il < parents.size(); il++)
                                    {
                                        if (parents.get(il) == dataHeadB)
                                        {
                                            parents.removeAt(il);
                                            break;
                                        }
                                    }

                                    for (subIdx = 0; subIdx < zSubBands.size(); subIdx++)
                                    {
                                        removeBand = (OZBand)zSubBands.get(subIdx);
                                        for (int il = 0; il < parents.size(); il++)
                                        {
                                            if (parents.get(il) == removeBand)
                                            {
                                                parents.removeAt(il);
                                                break;
                                            }
                                        }
                                    }

                                    break;
                                }
                            }
                        }

                    }

                    // Pops b and its sub bands under the same condition used when they were
                    // pushed, leaving parents as the caller passed it.
                    if (b != null)
                    {
                        for (idx = 0; idx < pSubBandList.size(); idx++)
                        {
                            subBand = (OZBand)pSubBandList.get(idx);
                            if (subBand.getType() != 77)
                            {
                                if (((OZDataBand)subBand).Xc3q())
                                {
                                    for (int il = 0; il < parents.size(); il++)
                                    {
                                        if (parents.get(il) == b)
                                        {
                                            parents.removeAt(il);
                                            break;
                                        }
                                    }
                                    for (subIdx = 0; subIdx < zSubBands.size(); subIdx++)
                                    {
                                        removeBand = (OZBand)zSubBands.get(subIdx);
                                        for (int il = 0; il < parents.size(); il++)
                                        {
                                            if (parents.get(il) == removeBand)
                                            {
                                                parents.removeAt(il);
                                                break;
                                            }
                                        }
                                    }

                                    break;
                                }
                            }
                        }
                    }


                }
                else
                {
                    // A disabled row band still has its sub bands and group footer painted; unlike
                    // the enabled path, the group footer here receives dataHeadB and no IsTotal
                    // argument.
                    zSubBands = new OZList<OZBand>();
                    getSubBandListByName(dhBand.X3Kq(), zSubBands);
                    paintSubBand(zSubBands, ds, gdsIndex, (OZDataBand)dhBand, parents, dataHeadB, dataFootB, (pSubBandList.size() < 1), ref isNoValueInNext);

                    if (groupFooterB != null)
                    {
                        paint_SubANDGFooterBand(groupFooterB, ds, gdsIndex, (OZDataBand)dhBand, parents, dataHeadB, dataFootB, (pSubBandList.size() < 2), ref isNoValueInNext);
                        zSubBands = new OZList<OZBand>();
                        getSubBandListByName(groupFooterB.X3Kq(), zSubBands);
                        paintSubBand(zSubBands, ds, gdsIndex, (OZDataBand)dhBand, parents, dataHeadB, dataFootB, (pSubBandList.size() < 2), ref isNoValueInNext);
                    }

                }

                /*索引下移,查找下条记录*/
                cumulativeRows++;
                // If nextRow reports a row but the current index did not move past k, the cursor
                // is forced to k+1 and that index's validity decides whether the loop continues;
                // for example k=3 is forced to 4, and an out-of-range 4 ends the real rows.
                if (bNewData)
                {
                    bNewData = ds.nextRow(gdsIndex);
                    if (bNewData)
                    {
                        int currentrow = ds.getCurrentRow(gdsIndex);
                        if (k >= currentrow)
                        {
                            ds.setRowIndex(gdsIndex, k + 1);
                            bNewData = ds.IsValidRowIndex(gdsIndex, k + 1);
                        }
                    }
                    // dCentry is re-read from the data set after a real row and simply counted up
                    // on padding passes.
                    dCentry = isWithDetail ? ds.getHCCumulativeRows(gdsIndex) : 0;
                }
                else
                {
                    dCentry++;
                }
            }

            // The invalid-cursor flag set by padding passes is cleared once all rows are done.
            ds.SetInvalidCursor(false);

        }

        OZList<OZBand> footItemList1 = new OZList<OZBand>();
        // Footer dummy items of b and of the group footer are painted even for an empty group,
        // because they come before the empty-group return below.
        getFooterDummyListByName(b.XZKq(), footItemList1);
        if (footItemList1.size() > 0)
            paintHFDummyBand(footItemList1);

        if (groupFooterB != null)
        {
            footItemList1 = new OZList<OZBand>();
            getFooterDummyListByName(groupFooterB.XZKq(), footItemList1);
            if (footItemList1.size() > 0)
                paintHFDummyBand(footItemList1);
        }
        //如果数据集中无数据或repeat=0
        if (IsEmpty && b.getRepeatNum() == 0)
        {
            // An empty group with a repeat count of 0 records the current top in xKTbQ and returns
            // without a data footer.
            xKTbQ = xvUbQ.getTop();
            return true;
        }

        /* 输出数据行后中的数据底  */
        if (dataFootB != null)
        {
            /* 存放当前行的数据索引，以便回复 */
            int k = ds.getCurrentRow(gdsIndex);

            // xVTbQ is reset before the footer is painted.
            xVTbQ = false;

            OZList<OZBand> dataItemList = new OZList<OZBand>();
            // Unlike the header's dummy items, the footer's dummy items are painted at the current
            // cursor without rewinding.
            getHeaderDummyListByName(dataFootB.X2Kq(), dataItemList);
            if (dataItemList.size() > 0)
                paintHFDummyBand(dataItemList);

            dhBand = dataFootB.XWKq();
            dhBand.XdLq();

            if (dhBand.isEnabled() == true)
            {
                nHeight = 0;

                if (dhBand.isVisible())
                {
                    nHeight = preparePageComp(dhBand, ds, gdsIndex);

                    bool IsNewPage = newPageAutoAdd(nHeight);
                    if (!xULbQ)
                    {
                        // The masters are repainted when a new page was just started or xRTbQ is
                        // still set; here, when neither Xc3q nor Xb3q holds, nothing is repainted,
                        // and xRTbQ is cleared in every case.
                        if (xRTbQ || IsNewPage == true)
                        {
                            if (b.Xc3q())
                            {
                                if (b.Xb3q())
                                {
                                    setMasterBands(parents, dataHeadB, ds, gdsIndex);
                                }
                                else
                                {
                                    setMasterBands(parents, (OZBand)null, ds, gdsIndex);
                                }
                            }
                            else if (b.Xb3q())
                            {
                                setMasterBands((OZList<OZBand>)null, dataHeadB, ds, gdsIndex);
                                xOTbQ = true;
                            }
                            xRTbQ = false;
                        }
                    }

                    // With xULbQ or XcLq the footer follows the rows at the current top. Otherwise
                    // it is pinned so that its bottom meets xvUbQ.Xkabq(); for example Xkabq 800
                    // and a footer height of 40 place it at 760, after which the top moves to 800
                    // and a new page is requested.
                    if (xULbQ || dhBand.XcLq())
                    {
                        nHeight = setPageComp(dhBand, xvUbQ.getTop(), ds, gdsIndex, (OZBand)null, (OZList<OZBand>)null);
                        xvUbQ.setTop(xvUbQ.getTop() + nHeight);
                    }
                    else
                    {
                        nHeight = setPageComp(dhBand, xvUbQ.Xkabq() - dataFootB.getHeight(), ds, gdsIndex, (OZBand)null, (OZList<OZBand>)null);
                        xvUbQ.setTop(xvUbQ.Xkabq());

                        newPageAutoAdd(xvUbQ.Xlabq() + 1);
                    }

                }
                else
                {
                    this.preparePageComp(dhBand, ds, gdsIndex);
                }

                if (!xULbQ && dhBand.X9Kq() && dhBand.XcLq())
                {
                    // xGTbQ takes xFTbQ, and xRTbQ is set so that the next output repaints the
                    // masters.
                    xGTbQ = xFTbQ;
                    xKTbQ = xvUbQ.getTop();

                    newPageAutoAdd(xvUbQ.Xlabq() + 1);
                    xQTbQ = true;
                    xRTbQ = true;
                    if (!dhBand.XcLq())
                    {
                        xVTbQ = true;
                    }
                }
            }

            //数据底带底的输出
            OZList<OZBand> footItemList = new OZList<OZBand>();
            // After the footer's own dummy footer items, the row cursor goes back to the index
            // saved before the footer.
            getFooterDummyListByName(dataFootB.XZKq(), footItemList);
            if (footItemList.size() > 0)
            {
                paintHFDummyBand(footItemList);
            }
            ds.setRowIndex(gdsIndex, k);

        }

        return true;
    }

    /// <summary>
    /// Expanders are the components named by band.X62q(); the first type-17 component becomes the
    /// head expander and the first type-18 component the footer expander, either may be null. Each
    /// expander is painted in turn with a fresh parents list, type 71 through paintDummyExpander
    /// and all others through makeExpanderPage starting at indices 0 and 0, and the first failure
    /// is returned at once.
    /// </summary>
    private bool setExpandComp(OZSideBand band)
    {
        //
        //查找展开区域该存在的子展开区域(现在认定所有子展开区域都只存在一个)
        //
        
        OZList<OZDataExpanderBand> expandCompList = new OZList<OZDataExpanderBand>();
        band.getComponentsByName<OZDataExpanderBand>(band.X62q(), expandCompList);
        
        OZList<OZBand> expandList = new OZList<OZBand>();
        band.getComponentsByType<OZBand>(17, expandList);
        OZBand phExpander;
        if (expandList.size() > 0)
            phExpander = (OZBand)expandList.get(0);
        else
            phExpander = null;
        // The same list is cleared and reused for the type-18 lookup.
        expandList.clear();
        band.getComponentsByType<OZBand>(18, expandList);

        OZBand pfExpander;
        if (expandList.size() > 0)
            pfExpander = (OZBand)expandList.get(0);
        else
            pfExpander = null;
        //
        //输出展开区域
        //
        bool bPaint = true;
       

        // The head expander is painted and the footer width reserved before any expander is
        // painted.
        setBasicExpander(phExpander, pfExpander);
        for (int i = 0; i < expandCompList.size(); i++)
        {
            // xSTbQ is reset for each expander; makeExpanderPage sets it when it starts a new
            // page.
            xSTbQ = false;

            OZList<OZBand> parents = new OZList<OZBand>();
            //
            //为空数据集处理
            //
            if (expandCompList.get(i).getType() == 71)
            {
                bPaint = paintDummyExpander(expandCompList.get(i), phExpander, pfExpander);
            }
            else
            {
                bPaint = makeExpanderPage(band, expandCompList.get(i), 0, 0, parents,
                    phExpander, pfExpander);
            }
            if (!bPaint)
            {
                return bPaint;
            }
        }

        // When xPTbQ is set, xaUbQ is removed from xIObQ (first match by reference only) and xITbQ
        // is reduced by one.
        if (xPTbQ)
        {
            for (int i = 0; i < xIObQ.size(); i++)
            {
                if (xIObQ.get(i) == xaUbQ)
                {
                    xIObQ.removeAt(i);
                    break;
                }
            }
            xITbQ--;
        }


        // With xULbQ the footer expander follows at the current left edge and advances it;
        // otherwise setBasicExpander2 places it against the form's right edge.
        if (xULbQ)
        {
            if (pfExpander != null)
            {
                double nWidth_p;
                OZBand dhBand_p = pfExpander.XWKq();
                dhBand_p.XdLq();
                if (dhBand_p.isEnabled() == true)
                {
                    if (dhBand_p.isVisible())
                    {
                        nWidth_p = prepareExpComps(dhBand_p);

                        // The width from prepareExpComps is replaced by the one setExpComps
                        // returns, and only that value advances the left edge.
                        nWidth_p = setExpComps(dhBand_p, null, 0);

                        xvUbQ.setLeft(xvUbQ.getLeft() + nWidth_p);
                    }
                    else
                    {
                        prepareExpComps(dhBand_p);
                    }
                }
            }
        }
        else
        {
            setBasicExpander2(pfExpander);
        }

        return bPaint;
    }

    
    //
    //设置基本的取当前页可用宽度的方法
    //
    private void setBasicExpander(OZBand phExpander, OZBand pfExpander)
    {

        //输出主区域展开区
        if (phExpander != null)
        {

            // Paints the head expander at the current left edge and moves the edge past it; then,
            // when xULbQ is false and the footer expander is enabled and visible, the right edge
            // is set to the form width minus the footer width, for example 1000 - 120 = 880,
            // leaving room for it.
            double nWidth;
            OZBand dhBand = phExpander.XWKq();
            dhBand.XdLq();
            if (dhBand.isEnabled() == true)
            {
                if (dhBand.isVisible())
                {
                    nWidth = prepareExpComps(dhBand);

                    // Head expanders are placed with no data set, so they are not bound to any
                    // row.
                    nWidth = setExpComps(dhBand, null, 0);

                    xvUbQ.setLeft(xvUbQ.getLeft() + nWidth);
                }
                else
                {
                    prepareExpComps(dhBand);
                }
            }
        }

        if (!xULbQ)
        {
            double nLeft = xvUbQ.getLeft();

            //输出主区域脚区
            if (pfExpander != null)
            {
                if (pfExpander.isEnabled() && pfExpander.isVisible())
                {
                    double nWidth = pfExpander.getWidth();
                    xvUbQ.setRight(getWidth() - nWidth);
                }

            }
        }
    }


    //
    //设置基本的取当前页可用宽度的方法
    //
    private void setBasicExpander2(OZBand pfExpander)
    {
        // When xULbQ is false, places the footer expander so that it ends at the form's right
        // edge: the left edge is set to the form width minus its prepared width, for example 1000
        // - 120 = 880, and then it is painted there.
        if (!xULbQ)
        {
            //输出主区域脚区
            if (pfExpander != null)
            {

                double nWidth_p;
                OZBand dhBand_p = pfExpander.XWKq();
                dhBand_p.XdLq();
                if (dhBand_p.isEnabled() == true)
                {
                    if (dhBand_p.isVisible())
                    {
                        nWidth_p = prepareExpComps(dhBand_p);

                        xvUbQ.setLeft(getWidth() - nWidth_p);

                        // The width returned by setExpComps is not used to move the edge again.
                        nWidth_p = setExpComps(dhBand_p, null, 0);
                    }
                    else
                    {
                        prepareExpComps(dhBand_p);
                    }
                }
            }
        }
    }


    //
    //以一个展开区域为母体生成扩展区域
    //
    //band:模板区域
    //dExpander_rc:主区域
    //
    //dsIndex:源头数据索引
    //hcIndex:文
    //parents:上一级区域
    private bool makeExpanderPage(OZSideBand band, OZDataExpanderBand dExpander_rc, int dsIndex, int hcIndex, OZList<OZBand> parents,
        OZBand phExpander, OZBand pfExpander)
    {

        // The head and footer expanders are kept in x8TbQ and x9TbQ while this expander is being
        // painted and are set back to null at the end.
        x8TbQ = phExpander;
        x9TbQ = pfExpander;

        // Works like paintADataBand but horizontally: widths from prepareExpComps advance xvUbQ's
        // left edge, needNewPage replaces newPageAutoAdd, and setMasterExpanders replaces
        // setMasterBands.
        OZDataExpanderBand a = dExpander_rc;
        double nWidth = 0;

        double nWidth_p = 0;
        OZList<OZCBaseComponent> headDummyList;
        OZList<OZCBaseComponent> footDummyList;

        OZGroupedDataSet ds = a.getDataSource();
        if (null == ds)
        {
            return true;
        }

        int gdsIndex = (int)a.getGDSIndex();
        /*空纵数据集特殊处理*/
        bool IsEmpty = false;
        bool bValue = true;
        bool bPageExpand;


        // Same three positioning cases as for data bands: the data set's own group index when
        // xCUbQ is set or the form type is 42, the caller's indices when xaUbQ is null or its
        // Xlgbq is false, and no change otherwise.
        if (xCUbQ || this.getType() == 42)
        {
            if (ds.getGroupIndex(gdsIndex) < 0)
                ds.setGroupPosition(gdsIndex, 0, 0);
            ds.setGroupPosition(gdsIndex, ds.getGroupIndex(gdsIndex), ds.getHCGroupIndexByGDS(gdsIndex));
            dsIndex = ds.getGroupIndex(gdsIndex);
        }
        else if (xaUbQ == null || !xaUbQ.Xlgbq())
        {
            ds.setGroupPosition(gdsIndex, (int)dsIndex, (int)hcIndex);
        }

        if (!ds.isContainData(gdsIndex))
        {
            IsEmpty = true;
        }
        this.xmjbQ.xuWbQ.put(a.getODIName() + "/" + a.getDataSourceName(), a.getGDSIndex());


        a.xTtbQ = new OZList<T_Component>();
        a.xUtbQ = new OZList<OZList<OZList<OZPage>>>();
        // The data header is the expander of type 13 whose parent is this expander; the footer is
        // looked up later with type 15.
        OZBand dataHeadB = band.getExpanderByTypeNParent(13, a.getName());

        OZBand dhBand, dhBand_p;

        if (dataHeadB != null && ds != null)
        {

            headDummyList = new OZList<OZCBaseComponent>();

            // Dummy items named by the header's X2Kq are painted against the first row, then the
            // cursor is rewound.
            band.getComponentsByName<OZCBaseComponent>(dataHeadB.X2Kq(), headDummyList);
            if (headDummyList.size() > 0)
            {
                //添加dummy属性的数据项输出
                ds.nextRow(gdsIndex);
                this.paintHFDummyExpander<OZCBaseComponent>(headDummyList, phExpander, pfExpander, band);

                ds.first(gdsIndex);
            }

            /* 如果组织数据中间没有数据,则数据单元不输出，数据头输出*/
            if (!IsEmpty || a.getRepeatNum() > 0)
            {

                dhBand_p = dataHeadB.XWKq();
                ds.nextRow(gdsIndex);
                dhBand_p.XdLq();
                if (dhBand_p.isEnabled() == true)
                {
                    if (dhBand_p.isVisible())
                    {
                        nWidth_p = prepareExpComps(dhBand_p);

                        //如果当前页面不够扩展则需要重新加载当前页面
                        if (needNewPage(nWidth_p))
                        {
                            bPageExpand = xPTbQ;
                            setBasicExpander2(pfExpander);
                            xPTbQ = bPageExpand;

                            XYibq();
                            setBasicExpander(phExpander, pfExpander);

                            xPTbQ = true;
                            xSTbQ = true;
                        }

                        // The header is bound to the data set through setExpComps and the left
                        // edge advances by its width.
                        nWidth_p = setExpComps(dhBand_p, ds, gdsIndex);

                        xvUbQ.setLeft(xvUbQ.getLeft() + nWidth_p);
                    }
                    else
                    {
                        prepareExpComps(dhBand_p);
                    }


                    // When X9Kq holds and xULbQ is false, the header ends the page with the same
                    // close-and-reopen sequence.
                    if (!xULbQ && dhBand_p.X9Kq())
                    {
                        //如果当前页面不够扩展则需要重新加载当前页面
                        bPageExpand = xPTbQ;
                        setBasicExpander2(pfExpander);
                        xPTbQ = bPageExpand;

                        XYibq();
                        setBasicExpander(phExpander, pfExpander);
                        xPTbQ = true;
                        xSTbQ = true;
                    }
                }
                // Rewinds so that the row loop starts again from the first row.
                ds.first(gdsIndex);
            }

            footDummyList = new OZList<OZCBaseComponent>();
            // The header's footer dummy items are painted without moving the cursor.
            band.getComponentsByName<OZCBaseComponent>(dataHeadB.XZKq(), footDummyList);
            if (footDummyList.size() > 0)
            {
                //添加dummy属性的数据项输出
                this.paintHFDummyExpander(footDummyList, phExpander, pfExpander, band);
            }
        }


        // This expander's own dummy header items are painted against the first row before the
        // loop.
        headDummyList = new OZList<OZCBaseComponent>();
        band.getComponentsByName<OZCBaseComponent>(a.X2Kq(), headDummyList);
        if (headDummyList.size() > 0)
        {
            //添加dummy属性的数据项输出
            ds.nextRow(gdsIndex);
            this.paintHFDummyExpander(headDummyList, phExpander, pfExpander, band);

            ds.first(gdsIndex);
        }

        OZBand dmBand;
        int i = 0;
        int nRepeat = a.getRepeatNum();
        OZList<OZDataExpanderBand> pSubBandList;
        // Unlike paintADataBand, there is no valid-master-row argument: nextRow is always called,
        // so the first pass uses real data whenever the group has any.
        if (!IsEmpty || nRepeat > 0)
        {
            pSubBandList = new OZList<OZDataExpanderBand>();
            band.getComponentsByName<OZDataExpanderBand>(a.X62q(), pSubBandList);
            bool isWithDetail = a.xuMbQ || (pSubBandList.size() > 0);
            int cumulativeRows = isWithDetail ? ds.getCumulativeRows(gdsIndex) : 0;
            /*是否是最后一个数据项*/
            bool bNewData = false;
            bool bIsCusroFirst = false;

            bIsCusroFirst = bNewData = ds.nextRow(gdsIndex);

            int dCentry = isWithDetail ? ds.getHCCumulativeRows(gdsIndex) : 0;

            //条目循环开始
            while (bNewData || i < nRepeat)
            {
                int k = ds.getCurrentRow(gdsIndex);
                i++;

                /*给主从数据项赋取值*/
                if (a.xuMbQ)
                {
                    // With master-detail, only this expander is bound to the group indices;
                    // children get just detailGPSet with the running counters.
                    a.detailGPSet_subband(ds.getODIName(), ds.getDataSourceName(), dsIndex,
                            hcIndex, cumulativeRows, dCentry, a.getName());
                }

                /*给数据项赋取值*/
                for (int j = 0; j < pSubBandList.size(); j++)
                {
                    OZDataExpanderBand dBand = pSubBandList.get(j);
                    dBand.detailGPSet(cumulativeRows, dCentry);
                }


                dmBand = a.XWKq();
                //数据集移动到无效位置时，此op开启，区域标量小于等于nulltag直接设0
                if (!bNewData)
                {
                    dmBand.setEmptyDataBand(true);
                    dmBand.setValidRowExist(bIsCusroFirst);
                    ds.SetInvalidCursor(true);

                }

                /*对次条目 做循环设置*/
                dmBand.XdLq();

                // The repeat limit is re-read from the row band, so padding passes beyond it end
                // the loop before painting.
                nRepeat = dmBand.getRepeatNum();
                if (!bNewData && i > nRepeat)
                {
                    break;
                }

                if (dmBand.isEnabled() == true)
                {
                    if (dmBand.isVisible())
                    {
                        nWidth = prepareExpComps(dmBand);


                        // A row that does not fit starts a new page; the masters are then
                        // repainted through setMasterExpanders, with Xm2q deciding whether the
                        // header is included and the row index restored on the parents path. When
                        // neither Xc3q nor Xm2q holds, no master is repainted.
                        if (needNewPage(nWidth))
                        {
                            bPageExpand = xPTbQ;
                            setBasicExpander2(pfExpander);
                            xPTbQ = bPageExpand;

                            XYibq();
                            setBasicExpander(phExpander, pfExpander);
                            xPTbQ = true;
                            xSTbQ = true;
                            if (a.Xc3q())
                            {
                                int nRowIndex = ds.getCurrentRow(gdsIndex);
                                if (a.Xm2q())
                                {
                                    setMasterExpanders(parents, dataHeadB, ds, gdsIndex);
                                }
                                else
                                {
                                    setMasterExpanders(parents, (OZBand)null, ds, gdsIndex);
                                }
                                ds.setRowIndex(gdsIndex, nRowIndex);

                            }
                            else if (a.Xm2q())
                            {
                                setMasterExpanders(null, dataHeadB, ds, gdsIndex);

                            }

                        }

                        //若当前页面还没有任何展开区域输出，则输出当前组的标题
                        else if (!xULbQ && xSTbQ)
                        {
                            if (a.Xc3q())
                            {
                                if (a.Xm2q())
                                {
                                    setMasterExpanders(parents, dataHeadB, ds, gdsIndex);
                                }
                                else
                                {
                                    setMasterExpanders(parents, (OZBand)null, ds, gdsIndex);
                                }

                            }
                            else if (a.Xm2q())
                            {
                                setMasterExpanders(null, dataHeadB, ds, gdsIndex);

                            }
                            xSTbQ = false;

                        }

                        nWidth = setExpComps(dmBand, ds, gdsIndex);
                        xvUbQ.setLeft(xvUbQ.getLeft() + nWidth);
                    }
                    else
                    {
                        prepareExpComps(dmBand);
                    }


                    // dataHeadB is pushed onto parents when Xm2q holds and a child has Xc3q; the
                    // expander itself is pushed when any child has Xc3q, so nested page breaks can
                    // repaint them.
                    if (a.Xm2q() && dataHeadB != null)
                    {
                        for (int i1 = 0; i1 < pSubBandList.size(); i1++)
                        {
                            {
                                if (pSubBandList.get(i1).Xc3q())
                                {
                                    parents.add(dataHeadB);
                                    break;
                                }
                            }
                        }
                    }

                    if (a != null)
                    {
                        for (int i1 = 0; i1 < pSubBandList.size(); i1++)
                        {
                            if (pSubBandList.get(i1).Xc3q())
                            {
                                parents.add((OZBand)dExpander_rc);
                                break;
                            }
                        }
                    }


                    // When X9Kq holds and xULbQ is false, the left edge jumps to xvUbQ.Xoabq()
                    // before the children are painted.
                    if (!xULbQ && dmBand.X9Kq())
                    {
                        xvUbQ.setLeft(xvUbQ.Xoabq());
                    }
                    /* 输出展开行,  存放数据项的层次列表 */
                    int savedRow = ds.getCurrentRow(gdsIndex);
                    for (int m = 0; m < pSubBandList.size(); m++)
                    {
                        bValue = makeExpanderPage(band, pSubBandList.get(m), (int)cumulativeRows, (int)dCentry, parents,
                            phExpander, pfExpander);

                        // A failing child clears the invalid-cursor flag and ends this expander
                        // with false.
                        if (!bValue)
                        {
                            ds.SetInvalidCursor(false);
                            return bValue;
                        }
                    }
                    ds.setRowIndex(gdsIndex, savedRow);
                    // Pops the header and then this expander from parents, each by reference and
                    // first occurrence only, under the same conditions used to push them.
                    if (a.Xm2q() && dataHeadB != null)
                    {
                        for (int i1 = 0; i1 < pSubBandList.size(); i1++)
                        {
                            if (pSubBandList.get(i1).Xc3q())
                            {
                                for (int l = 0; l < parents.size(); l++)
                                {
                                    if (parents.get(l) == dataHeadB)
                                    {
                                        parents.removeAt(l);
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                    if (a != null)
                    {
                        for (int i1 = 0; i1 < pSubBandList.size(); i1++)
                        {
                            if (pSubBandList.get(i1).Xc3q())
                            {
                                for (int l = 0; l < parents.size(); l++)
                                {
                                    if (parents.get(l) == a)
                                    {
                                        parents.removeAt(l);
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
                /*索引下移,查找下条记录*/
                cumulativeRows++;
                // Advances the cursor, forcing it to k+1 when nextRow does not move it forward;
                // dCentry is re-read after real rows and counted up on padding passes.
                if (bNewData)
                {
                    bNewData = ds.nextRow(gdsIndex);
                    if (bNewData)
                    {
                        int currentrow = ds.getCurrentRow(gdsIndex);
                        if (k >= currentrow)
                        {
                            ds.setRowIndex(gdsIndex, k + 1);
                            bNewData = ds.IsValidRowIndex(gdsIndex, k + 1);//当k+1越界时，查询失败，api中用的越界异常，所以查询失败
                        }
                    }
                    dCentry = isWithDetail ? ds.getHCCumulativeRows(gdsIndex) : 0;
                }
                else
                {
                    dCentry++;
                }

            }

            // Clears the invalid-cursor flag left by padding passes.
            ds.SetInvalidCursor(false);

        }

        footDummyList = new OZList<OZCBaseComponent>();
        // Footer dummy items are painted even for an empty group, because they come before the
        // empty-group return.
        band.getComponentsByName<OZCBaseComponent>(a.XZKq(), footDummyList);
        if (footDummyList.size() > 0)
        {
            //添加dummy属性的数据项输出
            this.paintHFDummyExpander(footDummyList, phExpander, pfExpander, band);
        }

        //如果数据集中无数据或repeat=0
        if (IsEmpty && a.getRepeatNum() == 0)
        {
            // An empty group with repeat 0 returns here without a data footer.
            return true;
        }

        /* 输出数据行后中的数据底  */
        OZBand dataFootB = band.getExpanderByTypeNParent(15, a.getName());

        if (dataFootB != null)
        {
            /* 存放当前行的数据索引，以便回复 */
            int k = ds.getCurrentRow(gdsIndex);

            headDummyList = new OZList<OZCBaseComponent>();
            band.getComponentsByName<OZCBaseComponent>(dataFootB.X2Kq(), headDummyList);

            // Unlike the data-band path, the footer's dummy items and the footer itself are
            // evaluated against the first row (first then nextRow), not against the row where the
            // loop stopped.
            if (headDummyList.size() > 0)
            {
                //添加dummy属性的数据项输出
                ds.first(gdsIndex);
                ds.nextRow(gdsIndex);
                this.paintHFDummyExpander(headDummyList, phExpander, pfExpander, band);
            }

            dmBand = dataFootB.XWKq();
            ds.first(gdsIndex);
            ds.nextRow(gdsIndex);
            dmBand.XdLq();

            if (dmBand.isEnabled() == true)
            {

                if (dmBand.isVisible())
                {
                    nWidth = prepareExpComps(dmBand);

                    // When the footer does not fit, the page is closed and reopened, and with Xm2q
                    // the header is painted again directly at the new left edge before the footer.
                    if (needNewPage(nWidth))
                    {
                        bPageExpand = xPTbQ;
                        setBasicExpander2(pfExpander);
                        xPTbQ = bPageExpand;
                        XYibq();
                        setBasicExpander(phExpander, pfExpander);
                        xPTbQ = true;
                        xSTbQ = true;

                        if (dataHeadB != null && a.Xm2q())
                        {
                            dhBand = dataHeadB.XWKq();
                            nWidth_p = prepareExpComps(dhBand);
                            nWidth_p = setExpComps(dhBand, ds, gdsIndex);

                            xvUbQ.setLeft(xvUbQ.getLeft() + nWidth_p);
                        }
                    }

                    nWidth = setExpComps(dmBand, ds, gdsIndex);

                    xvUbQ.setLeft(xvUbQ.getLeft() + nWidth);
                }
                else
                {
                    prepareExpComps(dmBand);
                }
                // A footer with X9Kq also ends the page when xULbQ is false.
                if (!xULbQ && dmBand.X9Kq())
                {
                    bPageExpand = xPTbQ;
                    setBasicExpander2(pfExpander);
                    xPTbQ = bPageExpand;

                    XYibq();
                    setBasicExpander(phExpander, pfExpander);
                    xPTbQ = true;
                    xSTbQ = true;
                }


            }

            // The footer's own dummy footer items are again bound to the first row before being
            // painted.
            footDummyList = new OZList<OZCBaseComponent>();
            band.getComponentsByName<OZCBaseComponent>(dataFootB.XZKq(), footDummyList);

            if (footDummyList.size() > 0)
            {
                //添加dummy属性的数据项输出
                ds.first(gdsIndex);
                ds.nextRow(gdsIndex);
                this.paintHFDummyExpander(footDummyList, phExpander, pfExpander, band);
            }

            /* 恢复数据行 */
            ds.setRowIndex(gdsIndex, k);

        }


        //
        //回复标志域
        //
        x8TbQ = null;
        // Any child failure has already returned early, so bValue is still true whenever this
        // point is reached.
        x9TbQ = null;
        return bValue;
    }
}
