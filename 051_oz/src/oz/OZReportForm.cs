/*
 * Builds the laid-out content of a report form and manages the bands it owns. summaryMainRow and
 * paintSubReportBand place components through a shared cursor, xvUbQ, whose top, left and bounds
 * they move, and add those components to the container xaUbQ. setAttr maps textual attributes onto
 * background style and onto page settings held in xtSbQ. findSourceInDetail, detailGPSet and
 * find_detailGPSet walk the band list xkUbQ, handle subband types directly and hand other band
 * types to each band's own method of the same name. replaceBand swaps bands by type and name, and
 * keeps the matching entry in xvKbQ pointing at the same object as the per-type list.
 */
using System;
using oz.client.util;

    internal partial class OZReportForm : OZContainer
    {
        /// <summary>
        /// Flag indexes passed to getTFlag on the cross-tab. Index 2 adds a second title shape's
        /// width to the vertical title, 5 adds a fixed-column block, 6 splits main columns into
        /// sub-columns, and 7 adds a summary after each main column's sub-columns.
        /// </summary>
        private const int TableFlagVerticalTitleBody = 2;
        private const int TableFlagFixedColumn = 5;
        private const int TableFlagSubColumn = 6;
        private const int TableFlagSubColumnSummary = 7;

        /// <summary>
        /// Parts passed to hasSummary: the body part selects the summary for ordinary and
        /// fixed-column cells, the sub-column part selects it for sub-column summary cells.
        /// </summary>
        private const int SummaryPartBody = 0;
        private const int SummaryPartSubColumn = 3;

        /// <summary>
        /// Summary kinds returned by hasSummary; each picks which hCaption aggregate (sum, average,
        /// maximum, minimum, or the count branch) supplies a cell's caption. Any other value leaves
        /// the caption at its previous text, starting from "-".
        /// </summary>
        private const int SummarySum = 1;
        private const int SummaryAverage = 2;
        private const int SummaryMaximum = 3;
        private const int SummaryMinimum = 4;
        private const int SummaryCount = 5;

        /// <summary>
        /// Background style codes that setAttr chooses from the text of the STYLE attribute.
        /// </summary>
        private const int BgStyleNormal = 0;
        private const int BgStyleCenter = 1;
        private const int BgStyleFit = 2;
        private const int BgStyleTile = 3;
        private const int BgStyleFitByWidth = 5;
        private const int BgStyleFitByHeight = 6;
        private const int BgStyleIsotropic = 7;
        private const int BgStyleTopCenter = 8;
        private const int BgStyleTopRight = 9;
        private const int BgStyleMiddleLeft = 10;
        private const int BgStyleMiddleRight = 11;
        private const int BgStyleBottomLeft = 12;
        private const int BgStyleBottomCenter = 13;
        private const int BgStyleBottomRight = 14;
        private const int BgStyleFitByWidthCenter = 15;
        private const int BgStyleFitByHeightCenter = 16;
        private const int BgStyleIsotropicCenter = 17;

        private const int EventLoad = 0;
        private const int LayoutModeLayoutView = 2;
        private const int LabelDataTypeString = 1;
        private const int LabelPrintTypeCurrent = 2;

        /// <summary>
        /// Band type codes compared with getType() in the dispatch switches below. DevicePage is
        /// compared with this form's own type, not with a band's type.
        /// </summary>
        private const int BandPageHeader = 1;
        private const int BandGroupHeader = 2;
        private const int BandHSubband = 4;
        private const int BandCrosstab = 5;
        private const int BandHybridDetail = 6;
        private const int BandGrid = 7;
        private const int BandVSubband = 8;
        private const int BandPageFooter = 9;
        private const int BandMatrixVSubband = 10;
        private const int BandGroupFooter = 11;
        private const int BandSubband = 19;
        private const int BandSubReport = 20;
        private const int BandDataTable = 21;
        private const int DevicePage = 42;
        private const int BandMatrixHSubband = 75;
        private const int BandMatrixGrid = 76;
        private const int BandEmbeddedReport = 77;
        private const int BandPanel = 78;

        /// <summary>
        /// Uses xJTbQ to pick the per-page column budget from count, then consumes one unit of it
        /// per column it lays out.
        /// </summary>
        bool summaryMainRow(zcmZ ct, IntArray count)
        {
            CrossTabLabel tmp = null;
            // Caption table whose data_sum/data_ave/data_max/data_min calls produce each summary
            // cell's text from a row index and the search keys.
            OZDataTable_String hCaption = ct.Xe1q();
            OZCDataKey hKey = new oz.client.util.OZCDataKey(4);
            OZCSearchKey vKeyList = new oz.client.util.OZCSearchKey(4);
            string name = "-";
            int i = 0;
            // Fixed shape index base: title shapes come from index 6/3 = 2, body cells from 6,
            // sub-column summary and non-split cells from 7, fixed-column cells from 8.
            int vTitleCount = 6;
            // Saved so that each vertical strip of cells can return to the row's starting top
            // before the next strip is drawn to its right.
            double oldTop = xvUbQ.getTop();
            // i is the number of columns still allowed on the current page; when it reaches 0,
            // XYibq is called and i is reloaded from the same count entry.
            i = count.GetAt(xJTbQ);
            // Vertical title width is title shape 0's width plus, when flag 2 is set, shape 2's
            // width; e.g. 80 + 40 gives 120.
            double vTitleWidth = ct.getTShape(0).getWidth();
            if (ct.getTFlag(TableFlagVerticalTitleBody))
                vTitleWidth += ct.getTShape(2).getWidth();
            // Draws the vertical title strip only when cells stack downward (XQRq false) and XA1q
            // is true. Titles stack from the cursor's top, then the cursor moves right by the last
            // title's width and returns to oldTop.
            if ((!ct.XQRq()) && ct.XA1q())
            {
                for (int j = 0; j < ct.Xt1q(); j++)
                {
                    tmp = (CrossTabLabel)(ct.getVTitleShape(vTitleCount / 3, j).copyMe());
                    tmp.setTop(xvUbQ.getTop());
                    tmp.setLeft(xvUbQ.getLeft());
                    setVerticalTitle(vTitleWidth, tmp, ct.XB1q());
                    xvUbQ.setTop(xvUbQ.getTop() + tmp.getHeight());
                }
                // When Xt1q() is 0 no title is copied, so tmp stays null and a fixed step of 10 is
                // used instead.
                xvUbQ.setLeft(xvUbQ.getLeft() + (tmp == null ? 10 : tmp.getWidth()));
                xvUbQ.setTop(oldTop);
            }
            for (int col = 0; col < ct.Xh1q(); col++)
            {
                // Key slot 2 holds the current main column name, and slot 3 below holds the
                // sub-column name. Both are copied into vKeyList, which scopes each aggregate to
                // one column.
                hKey.add(ct.getMainColName(col), 2);
                if (ct.getTFlag(TableFlagSubColumn))
                {
                    for (int col1 = 0; col1 < ct.getSubColNum(col); col1++)
                    {
                        // Column budget is used up: XYibq runs, the budget is reloaded, and when
                        // XB1q holds the cursor is moved right by Xk1q's width before any cells
                        // are drawn.
                        if (i == 0)
                        {
                            XYibq();
                            i = count.GetAt(xJTbQ);
                            if (ct.XB1q())
                                xvUbQ.setLeft(xvUbQ.getLeft() + ct.Xk1q().getWidth());
                        }
                        hKey.add(ct.getSubColName(col, col1), 3);
                        vKeyList.clear();
                        vKeyList.add(hKey.getKey(2), 2);
                        vKeyList.add(hKey.getKey(3), 3);
                        // One cell per row. When XQRq is true cells run left to right along the
                        // cursor, otherwise they stack downward and form a vertical strip.
                        for (int row = 0; row < ct.Xt1q(); row++)
                        {
                            tmp = (CrossTabLabel)(ct.getVShape(vTitleCount, row).copyMe());
                            tmp.setTop(xvUbQ.getTop());
                            tmp.setLeft(xvUbQ.getLeft());
                            switch (ct.hasSummary(SummaryPartBody))
                            {
                                case SummarySum:
                                    name = hCaption.data_sum(row, vKeyList);
                                    break;
                                case SummaryAverage:
                                    name = hCaption.data_ave(row, vKeyList);
                                    break;
                                case SummaryMaximum:
                                    name = hCaption.data_max(row, vKeyList);
                                    break;
                                case SummaryMinimum:
                                    name = hCaption.data_min(row, vKeyList);
                                    break;
                                case SummaryCount:
                                    // The count branch passes Xt1q(), the row count, as the row
                                    // argument instead of the loop's row index.
                                    name = hCaption.data_sum(ct.Xt1q(), vKeyList);
                                    break;
                            }
                            tmp.setCaption(name);
                            xaUbQ.addComponent(tmp);
                            if (ct.XQRq())
                                xvUbQ.setLeft(xvUbQ.getLeft() + tmp.getWidth());
                            else
                                xvUbQ.setTop(xvUbQ.getTop() + tmp.getHeight());
                        }
                        // After a downward strip, the cursor moves right by the last cell's width
                        // (10 if no cell was made) and goes back to the row's starting top.
                        if (!ct.XQRq())
                        {
                            xvUbQ.setLeft(xvUbQ.getLeft() + (tmp == null ? 10 : tmp.getWidth()));
                            xvUbQ.setTop(oldTop);
                        }
                        --i;
                    }
                    // Sub-column summary: the search list holds only the main column key, so each
                    // aggregate spans all of that main column's sub-columns. It takes one unit of
                    // the column budget like any other column.
                    if (ct.getTFlag(TableFlagSubColumnSummary))
                    {
                        vKeyList.clear();
                        vKeyList.add(hKey.getKey(2), 2);
                        if (i == 0)
                        {
                            XYibq();
                            i = count.GetAt(xJTbQ);
                            if (ct.XB1q())
                                xvUbQ.setLeft(xvUbQ.getLeft() + ct.Xk1q().getWidth());
                        }
                        for (int row = 0; row < ct.Xt1q(); row++)
                        {
                            tmp = (CrossTabLabel)(ct.getVShape(vTitleCount + 1, row).copyMe());
                            tmp.setTop(xvUbQ.getTop());
                            tmp.setLeft(xvUbQ.getLeft());
                            switch (ct.hasSummary(SummaryPartSubColumn))
                            {
                                case SummarySum:
                                    name = hCaption.data_sum(row, vKeyList);
                                    break;
                                case SummaryAverage:
                                    name = hCaption.data_ave(row, vKeyList);
                                    break;
                                case SummaryMaximum:
                                    name = hCaption.data_max(row, vKeyList);
                                    break;
                                case SummaryMinimum:
                                    name = hCaption.data_min(row, vKeyList);
                                    break;
                                case SummaryCount:
                                    name = hCaption.data_sum(ct.Xt1q(), vKeyList);
                                    break;
                            }
                            tmp.setCaption(name);
                            xaUbQ.addComponent(tmp);
                            if (ct.XQRq())
                                xvUbQ.setLeft(xvUbQ.getLeft() + tmp.getWidth());
                            else
                                xvUbQ.setTop(xvUbQ.getTop() + tmp.getHeight());
                        }
                        if (!ct.XQRq())
                        {
                            xvUbQ.setLeft(xvUbQ.getLeft() + (tmp == null ? 10 : tmp.getWidth()));
                            xvUbQ.setTop(oldTop);
                        }
                        --i;
                    }
                }
                else
                {
                    // Column without sub-columns: slot 3 is set to an empty string so that the
                    // search list still carries two keys.
                    if (i == 0)
                    {
                        XYibq();
                        i = count.GetAt(xJTbQ);
                        if (ct.XB1q())
                            xvUbQ.setLeft(xvUbQ.getLeft() + ct.Xk1q().getWidth());
                    }
                    hKey.add("", 3);
                    vKeyList.clear();
                    vKeyList.add(hKey.getKey(2), 2);
                    vKeyList.add(hKey.getKey(3), 3);
                    for (int row = 0; row < ct.Xt1q(); row++)
                    {
                        tmp = (CrossTabLabel)(ct.getVShape(vTitleCount + 1, row).copyMe());
                        tmp.setTop(xvUbQ.getTop());
                        tmp.setLeft(xvUbQ.getLeft());
                        switch (ct.hasSummary(SummaryPartBody))
                        {
                            case SummarySum:
                                name = hCaption.data_sum(row, vKeyList);
                                break;
                            case SummaryAverage:
                                name = hCaption.data_ave(row, vKeyList);
                                break;
                            case SummaryMaximum:
                                name = hCaption.data_max(row, vKeyList);
                                break;
                            case SummaryMinimum:
                                name = hCaption.data_min(row, vKeyList);
                                break;
                            case SummaryCount:
                                name = hCaption.data_sum(ct.Xt1q(), vKeyList);
                                break;
                        }
                        tmp.setCaption(name);
                        xaUbQ.addComponent(tmp);
                        if (ct.XQRq())
                            xvUbQ.setLeft(xvUbQ.getLeft() + tmp.getWidth());
                        else
                            xvUbQ.setTop(xvUbQ.getTop() + tmp.getHeight());
                    }
                    if (!ct.XQRq())
                    {
                        xvUbQ.setLeft(xvUbQ.getLeft() + (tmp == null ? 10 : tmp.getWidth()));
                        xvUbQ.setTop(oldTop);
                    }
                    --i;
                }
            }
            // Fixed-column block uses shape index 8 and the body summary kind. It reuses vKeyList
            // as the last column iteration left it.
            if (ct.getTFlag(TableFlagFixedColumn))
            {
                if (i == 0)
                {
                    XYibq();
                    i = count.GetAt(xJTbQ);
                    if (ct.XB1q())
                        xvUbQ.setLeft(xvUbQ.getLeft() + ct.Xk1q().getWidth());
                }
                for (int row = 0; row < ct.Xt1q(); row++)
                {
                    tmp = (CrossTabLabel)(ct.getVShape(vTitleCount + 2, row).copyMe());
                    tmp.setTop(xvUbQ.getTop());
                    tmp.setLeft(xvUbQ.getLeft());
                    switch (ct.hasSummary(SummaryPartBody))
                    {
                        case SummarySum:
                            name = hCaption.data_sum(row, vKeyList);
                            break;
                        case SummaryAverage:
                            name = hCaption.data_ave(row, vKeyList);
                            break;
                        case SummaryMaximum:
                            name = hCaption.data_max(row, vKeyList);
                            break;
                        case SummaryMinimum:
                            name = hCaption.data_min(row, vKeyList);
                            break;
                        case SummaryCount:
                            name = hCaption.data_sum(ct.Xt1q(), vKeyList);
                            break;
                    }
                    tmp.setCaption(name);
                    xaUbQ.addComponent(tmp);
                    if (ct.XQRq())
                        xvUbQ.setLeft(xvUbQ.getLeft() + tmp.getWidth());
                    else
                        xvUbQ.setTop(xvUbQ.getTop() + tmp.getHeight());
                }
                if (!ct.XQRq())
                {
                    xvUbQ.setLeft(xvUbQ.getLeft() + (tmp == null ? 10 : tmp.getWidth()));
                    xvUbQ.setTop(oldTop);
                }
            }
            --i;
            // Xjibq runs after every column is placed. The method returns true on every path.
            Xjibq();
            return true;
        }

        /// <summary>
        /// The base class gets the first chance at each attribute; only names it does not handle
        /// reach the checks below. Returns false only for names matched nowhere, so a STYLE value
        /// that matches no entry still returns true and leaves the style unchanged.
        /// </summary>
        public override bool setAttr(string name, string v)
        {
            if (base.setAttr(name, v)) return true;
            if (JavaStringMethods.equals(name, "SRC") == true)
                setBGImage(v);
            else if (JavaStringMethods.equals(name, "STYLE") == true)
            {
                // Style names are matched with JavaStringMethods.equals, so "center" does not
                // match "Center"; this differs from ORIENTATION below, which compares
                // case-insensitively with CompareNoCase.
                if (JavaStringMethods.equals(v, "Normal"))
                    setBGStyle(BgStyleNormal);
                else if (JavaStringMethods.equals(v, "Center"))
                    setBGStyle(BgStyleCenter);
                else if (JavaStringMethods.equals(v, "Fit"))
                    setBGStyle(BgStyleFit);
                else if (JavaStringMethods.equals(v, "Tile"))
                    setBGStyle(BgStyleTile);
                else if (JavaStringMethods.equals(v, "FitByWidth"))
                    setBGStyle(BgStyleFitByWidth);
                else if (JavaStringMethods.equals(v, "FitByHeight"))
                    setBGStyle(BgStyleFitByHeight);
                else if (JavaStringMethods.equals(v, "Isotropic"))
                    setBGStyle(BgStyleIsotropic);
                else if (JavaStringMethods.equals(v, "FitByWidth_Center"))
                    setBGStyle(BgStyleFitByWidthCenter);
                else if (JavaStringMethods.equals(v, "FitByHeight_Center"))
                    setBGStyle(BgStyleFitByHeightCenter);
                else if (JavaStringMethods.equals(v, "Isotropic_Center"))
                    setBGStyle(BgStyleIsotropicCenter);
                else if (JavaStringMethods.equals(v, "TopCenter"))
                    setBGStyle(BgStyleTopCenter);
                else if (JavaStringMethods.equals(v, "TopRight"))
                    setBGStyle(BgStyleTopRight);
                else if (JavaStringMethods.equals(v, "MiddleLeft"))
                    setBGStyle(BgStyleMiddleLeft);
                else if (JavaStringMethods.equals(v, "MiddleRight"))
                    setBGStyle(BgStyleMiddleRight);
                else if (JavaStringMethods.equals(v, "BottomLeft"))
                    setBGStyle(BgStyleBottomLeft);
                else if (JavaStringMethods.equals(v, "BottomCenter"))
                    setBGStyle(BgStyleBottomCenter);
                else if (JavaStringMethods.equals(v, "BottomRight"))
                    setBGStyle(BgStyleBottomRight);
            }
            else if (JavaStringMethods.equals(name, "ORIENTATION") == true)
                xtSbQ.SetReportOrientation(zyuZ.CompareNoCase(v, "true") == 0);
            else if (JavaStringMethods.equals(name, "PAPERSIZE") == true)
                xtSbQ.SetPaperType(zyuZ._ttoi(v));
            else if (JavaStringMethods.equals(name, "PAPERWIDTH") == true)
                xtSbQ.SetReportSize(new OZSize(zyuZ._ttof(v), xtSbQ.GetReportSize().xHibQ));
            else if (JavaStringMethods.equals(name, "PAPERHEIGHT") == true)
                xtSbQ.SetReportSize(new OZSize(xtSbQ.GetReportSize().xGibQ, zyuZ._ttof(v)));
            else if (JavaStringMethods.equals(name, "LEFTMARGIN") == true)
            {
                // Margins are read, one field is changed, and the result is written back, so
                // setting one side keeps the other three. LEFT, TOP, BOTTOM and RIGHT write xCibQ,
                // xEibQ, xFibQ and xDibQ.
                zbjZ t = xtSbQ.GetReportMargin();
                t.xCibQ = zyuZ._ttof(v);
                xtSbQ.SetReportMargin(t);
            }
            else if (JavaStringMethods.equals(name, "TOPMARGIN") == true)
            {
                zbjZ t = xtSbQ.GetReportMargin();
                t.xEibQ = zyuZ._ttof(v);
                xtSbQ.SetReportMargin(t);
            }
            else if (JavaStringMethods.equals(name, "BOTTOMMARGIN") == true)
            {
                zbjZ t = xtSbQ.GetReportMargin();
                t.xFibQ =  zyuZ._ttof(v);
                xtSbQ.SetReportMargin(t);
            }
            else if (JavaStringMethods.equals(name, "RIGHTMARGIN") == true)
            {
                zbjZ t = xtSbQ.GetReportMargin();
                t.xDibQ = zyuZ._ttof(v);
                xtSbQ.SetReportMargin(t);
            }
            else if (JavaStringMethods.equals(name, "BOOKBINDMARGIN") == true)
                xtSbQ.SetBookBindMargin(zyuZ._ttof(v));
            else if (JavaStringMethods.equals(name, "BOOKBINDING") == true)
                xtSbQ.SetBookBinding(zyuZ._ttoi(v));
            else if (JavaStringMethods.equals(name, "IMG_CHANGEABLE") == true)
                setImgChangeable(zyuZ.CompareNoCase(v, "true") == 0);
            else if (JavaStringMethods.equals(name, "PAGEBORDER") == true)
                setPageBorder(zyuZ.CompareNoCase(v, "true") == 0);
            else if (JavaStringMethods.equals(name, "SUBDATALIST") == true)
                setDataBandName(v, true);
            else if (JavaStringMethods.equals(name, "LEFTFREEZEPANESIZE") == true)
                this.xtSbQ.m_rFixedFrame.xCibQ = zyuZ._ttof(v);
            else if (JavaStringMethods.equals(name, "TOPFREEZEPANESIZE") == true)
                this.xtSbQ.m_rFixedFrame.xEibQ = zyuZ._ttof(v);
            else if (JavaStringMethods.equals(name, "RIGHTFREEZEPANESIZE") == true)
                this.xtSbQ.m_rFixedFrame.xDibQ = zyuZ._ttof(v);
            else if (JavaStringMethods.equals(name, "BOTTOMFREEZEPANESIZE") == true)
                this.xtSbQ.m_rFixedFrame.xFibQ = zyuZ._ttof(v);
            else
                return false;
            return true;
        }
        /// <summary>
        /// Sets a group label's caption from its draw state in xxUbQ, then recurses into every
        /// component of the band whose draw state's xO1bQ names this label. Labels without a draw
        /// state return totalChanged unchanged.
        /// </summary>
        bool setGroupLabel(LabelComponent groupLabel, OZContainer band, bool totalChanged)
        {
            string name = groupLabel.getName();
            if (!xxUbQ.containsKey(name))
                return totalChanged;
            ItemDrawState gr;
            gr = xxUbQ.get(name);
            totalChanged = groupLabel.setGroupCaption(gr, totalChanged);
            // Every component visited has its owner set to the band, whether or not it is a
            // dependent label.
            OZList<OZCBaseComponent> z0 = band.X5Zq();
            for (int i = 0; i < z0.size(); i++)
            {
                OZCBaseComponent tmp;
                tmp = z0.get(i);
                tmp.setOwner(band);
                if (xxUbQ.containsKey(tmp.getName()))
                {
                    gr = xxUbQ.get(tmp.getName());
                    if (JavaStringMethods.equals(gr.xO1bQ, name) == true)
                        setGroupLabel((LabelComponent)tmp, band, totalChanged);
                }
            }
            // The value returned is the one from this label's own setGroupCaption call; the
            // recursive calls above do not change it.
            return totalChanged;
        }
        /// <summary>
        /// Runs the form's load event script; it takes XGYq() as its first argument and null as its
        /// second.
        /// </summary>
        void XdLq()
        {
            runscript_(XGYq(), null, EventLoad);
        }
        public OZBand XGibq()
        {
            return xfUbQ;
        }
        public void setPageHeader(OZBand header)
        {
            xfUbQ = header;
        }
        public OZBand XNibq()
        {
            return xgUbQ;
        }
        public OZBand XFibq()
        {
            return xhUbQ;
        }
        public void setPageFooter(OZBand footer)
        {
            xhUbQ = footer;
        }
        public OZBand XMibq()
        {
            return xsUbQ;
        }
        public OZList<OZBand> XLibq()
        {
            return xiUbQ;
        }
        public OZList<OZBand> Xnibq()
        {
            return xjUbQ;
        }
        public OZList<OZBand> Xtibq()
        {
            return xkUbQ;
        }
        public OZList<OZBand> XIibq()
        {
            return xlUbQ;
        }
        public OZList<OZBand> Xsibq()
        {
            return xmUbQ;
        }
        public OZList<OZBand> Xqibq()
        {
            return xnUbQ;
        }
        public OZList<OZBand> XBibq()
        {
            return xpUbQ;
        }
        public OZList<OZBand> Xvibq()
        {
            return xqUbQ;
        }
        public OZList<OZBand> XJibq()
        {
            return xrUbQ;
        }
        /// <summary>
        /// First-page height is the form's full height. paintSubReportBand and X7ibq use it as the
        /// bottom bound when bounds are limited.
        /// </summary>
        public virtual double getHeight_first()
        {
            return getHeight();
        }
        public virtual void setHeight_first(double i)
        {
        }
        /// <summary>
        /// Height on later pages is the cursor's bottom value, which X7ibq also saves through Xkabq
        /// and restores through setBottom.
        /// </summary>
        public virtual double getHeight_other()
        {
            return xvUbQ.Xkabq();
        }
        public virtual void setHeight_other(double i)
        {
        }
        /// <summary>
        /// Replaces this form's report information with a new object built from the report index,
        /// the page index within the report, and rInfo_RC.
        /// </summary>
        public void CreateReportInformation(oz.viewer.report.OZCViewerReportInformation rInfo_RC, int nReportIndex, int nPageInReportIndex)
        {
            xtSbQ = new oz.viewer.report.OZCViewerReportInformation(nReportIndex, nPageInReportIndex, rInfo_RC);
        }
        /// <summary>
        /// The form always holds a single report information object, so GetReportInformation
        /// returns it whatever idx is.
        /// </summary>
        public virtual int GetReportInformationCount()
        {
            return 1;
        }
        public virtual oz.viewer.report.OZCViewerReportInformation GetReportInformation(int idx)
        {
            return xtSbQ;
        }
        public bool XEibq()
        {
            return xTTbQ;
        }
        /// <summary>
        /// Depth-first search over the detail bands in xkUbQ for the band data info bound to
        /// dataset dset_name. The first match is returned, and null is returned when nothing
        /// matches.
        /// </summary>
        public OZBandDataInfo findSourceInDetail(string odi_key, string dset_name, string field_name)
        {
            OZBand item;
            for(int i=0; i< xkUbQ.size();i++)
            {
                OZBandDataInfo result = null;
                item = xkUbQ.get(i);
                switch (item.getType())
                {
                    case BandHSubband:
                    case BandMatrixHSubband:
                        result = item.XBYq();
                        if (result != null)
                        {
                            IReportDataSource ds;
                            ds = result.getDataSource();
                            if (ds != null && JavaStringMethods.equals(ds.getDataSourceName(), dset_name))
                            {
                                // An empty odi_key matches any ODI name. In that case a non-empty
                                // field_name must also resolve through getFieldIndex; a thrown
                                // exception means no match, and the search goes on into this
                                // band's nested details.
                                if (JavaStringMethods.length(odi_key) == 0 || JavaStringMethods.equals(ds.getODIName(), odi_key))
                                {
                                    if (JavaStringMethods.length(odi_key) == 0 && JavaStringMethods.length(field_name) != 0)
                                    {
                                        try
                                        {
                                            ds.getFieldIndex(field_name);
                                            return result;
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    else
                                    {
                                        return result;
                                    }
                                }
                            }
                            // On no direct match the search descends into the subband's own detail
                            // bands before moving to the next band in the list.
                            result = result.findSourceInDetail(odi_key, dset_name, field_name);
                            if (result != null)
                            {
                                return result;
                            }
                        }
                        break;
                    // Matrix vertical subbands are never searched.
                    case BandMatrixVSubband:
                        break;
                    case BandPanel:
                        result = ((OZPDFPageBand)item).findSourceInDetail(odi_key, dset_name, field_name);
                        if (result != null)
                        {
                            return result;
                        }
                        break;
                    case BandEmbeddedReport:
                        result = ((OZSubReportBand)item).findSourceInDetail(odi_key, dset_name, field_name);
                        if (result != null)
                        {
                            return result;
                        }
                        break;
                    // Any band type not listed above is cast to OZSideBand. A new band type placed in
                    // xkUbQ must support that cast.
                    default:
                        result = ((OZSideBand)item).findSourceInDetail(odi_key, dset_name, field_name);
                        if (result != null)
                        {
                            return result;
                        }
                        break;
                }
            }
            return null;
        }
        /// <summary>
        /// Pushes the current data position to each detail band in xkUbQ. Horizontal subbands first
        /// forward it to their own subbands, then choose which index pair to apply from how their
        /// dataset relates to odi_key/dset_name.
        /// </summary>
        public void detailGPSet(string odi_key, string dset_name, int master_index, int master_hcIndex, 
            int index, int hcIndex, string strParentBandName)
        {
            OZBand item;
            for (int i = 0; i < xkUbQ.size(); i++)
            {
                item = xkUbQ.get(i);
                switch (item.getType())
                {
                    case BandHSubband:
                    case BandMatrixHSubband:
                        {
                            OZDataBand tmp = (OZDataBand)item;
                            tmp.detailGPSet_subband(odi_key, dset_name, master_index, master_hcIndex, index,
                            hcIndex, strParentBandName);

                            OZGroupedDataSet ds = tmp.getDataSource();
                            if (ds != null)
                            {
                                // Detail of the given dataset (its master is odi_key/dset_name):
                                // apply index and hcIndex.
                                if (JavaStringMethods.equals(ds.getMasterODIName(), odi_key) &&
                                    JavaStringMethods.equals(ds.getMasterName(), dset_name))
                                {
                                    tmp.detailGPSet(index, hcIndex);
                                }
                                else if (JavaStringMethods.equals(ds.getODIName(), odi_key) &&
                                    JavaStringMethods.equals(ds.getDataSourceName(), dset_name) &&
                                    (getType() != DevicePage || item.getType() == BandMatrixHSubband))
                                {
                                    if (getType() == DevicePage)
                                    {
                                        tmp.detailGPSet(master_index, master_hcIndex);
                                    }
                                    else
                                    {
                                        tmp.detailGPSet(index, hcIndex);
                                    }
                                }
                                else if (!zyuZ.IsEmpty(strParentBandName) && tmp.getGDSIndex() > 0)
                                {
                                    if(JavaStringMethods.equals(tmp.getMasterName(), strParentBandName)){
                                        tmp.detailGPSet(index, hcIndex);
                                    }
                                }
                            }

                        }
                        break;
                    case BandMatrixVSubband:
                        break;
                    case BandPanel:
                        ((OZPDFPageBand)item).detailGPSet(odi_key, dset_name, master_index, master_hcIndex, index, hcIndex);
                        break;
                    case BandEmbeddedReport:
                        ((OZSubReportBand)item).detailGPSet(odi_key, dset_name, master_index, master_hcIndex, index, hcIndex);
                        break;
                    default:
                        ((OZSideBand)item).detailGPSet(odi_key, dset_name, index, hcIndex);
                        break;
                }
            }
        }
        /// <summary>
        /// Reports whether detailGPSet with the same keys would reach a band. It returns at the
        /// first hit, without changing any band.
        /// </summary>
        public bool find_detailGPSet(string odi_key, string dset_name, string strParentBandName)
        {
            OZBand item;
            for (int i = 0; i < xkUbQ.size(); i++)
            {
                item = xkUbQ.get(i);
                switch (item.getType())
                {
                    case BandHSubband:
                    case BandMatrixHSubband:
                        {
                            OZDataBand tmp = (OZDataBand)item;
                            OZGroupedDataSet ds = tmp.getDataSource();
                            if (ds != null)
                            {
                                if (JavaStringMethods.equals(ds.getMasterODIName(), odi_key) &&
                                    JavaStringMethods.equals(ds.getMasterName(), dset_name))
                                {
                                    return true;
                                }
                                else if (JavaStringMethods.equals(ds.getODIName(), odi_key) &&
                                    JavaStringMethods.equals(ds.getDataSourceName(), dset_name))
                                {
                                    // On a DevicePage form a matching non-matrix subband does not
                                    // return here, and the check falls through to the parent-band
                                    // test below.
                                    if (getType() == DevicePage)
                                    {
                                        if (item.getType() == BandMatrixHSubband)
                                            return true;
                                    }
                                    else
                                    {
                                        return true;
                                    }
                                }
                                // Runs after both dataset tests, so it applies whenever those
                                // tests did not already return.
                                if (!zyuZ.IsEmpty(strParentBandName) && tmp.getGDSIndex() > 0)
                                {
                                    if (JavaStringMethods.equals(tmp.getMasterName(), strParentBandName))
                                    {
                                        return true;
                                    }
                                }
                            }

                        }
                        break;
                    case BandMatrixVSubband:
                        break;
                    case BandPanel:
                        if (((OZPDFPageBand)item).find_detailGPSet(odi_key, dset_name))
                        {
                            return true;
                        }
                        break;
                    case BandEmbeddedReport:
                        if (((OZSubReportBand)item).find_detailGPSet(odi_key, dset_name))
                        {
                            return true;
                        }

                        break;
                    default:
                        if (((OZSideBand)item).find_detailGPSet(odi_key, dset_name))
                        {
                            return true;
                        }
                        break;
                }
            }
            return false;
        }
        /// <summary>
        /// True once setIsSubReport has marked this form as embedded in a sub-report band.
        /// </summary>
        public bool XPibq()
        {
            return xCUbQ;
        }
        public void setIsSubReport(OZSubReportBand pBand)
        {
            xCUbQ = true;
            xDcQ = pBand;
        }
        /// <summary>
        /// Renders an embedded sub-report band. Its load script runs before the enabled check, so
        /// the script can disable it. The method returns true on every path, including layout view
        /// and empty output.
        /// </summary>
        bool paintSubReportBand(OZBand band)
        {
            if (xmjbQ.X8kbq() == LayoutModeLayoutView)
                return true;
            OZBand iband = band.XWKq();
            iband.XdLq();
            if (iband.isEnabled())
            {
                if (!xULbQ)
                {
                    // Flow mode (xULbQ false): resets the page flags, records the current top in
                    // xKTbQ and requests a new page numbered one past Xlabq().
                    xFTbQ = false;
                    xGTbQ = xFTbQ;
                    xKTbQ = xvUbQ.getTop();
                    newPageAutoAdd(xvUbQ.Xlabq() + 1);
                    xQTbQ = true;
                    xRTbQ = true;
                    OZReportForm sub_report = ((OZSubReportBand)iband).XLmbq();
                    if (sub_report != null)
                    {
                        // The template sub-report is cloned for this band and set on the band only
                        // while bind_ runs, then the template is put back so that later renders
                        // clone again from it.
                        OZReportForm sub_device = (OZReportForm)sub_report.Clone(iband);
                        ((OZSubReportBand)iband).SetSubReport(sub_device);
                        sub_device.xULbQ = xULbQ;
                        sub_device.bind_(xLSbQ, xETbQ, xAUbQ, xJTbQ, xITbQ, xbUbQ, "", "");
                        // Net effect is xAUbQ = sub_device.xAUbQ + 1; e.g. from 5, with the
                        // sub-report ending at 12, it becomes 5 + (12 - 5 + 1) = 13. The new value
                        // is written as text into slot 3 of xETbQ.
                        xAUbQ += sub_device.xAUbQ - xAUbQ + 1;
                        xETbQ.setString(zyuZ._toString(xAUbQ), 3);
                        ((OZSubReportBand)iband).SetSubReport(sub_report);
                    }
                }
                else
                {
                    OZReportForm sub_report = ((OZSubReportBand)iband).XLmbq();
                    if (sub_report != null)
                    {
                        OZReportForm sub_device = (OZReportForm)sub_report.Clone(iband);
                        ((OZSubReportBand)iband).SetSubReport(sub_device);

                        // xULbQ true: the sub-report is bound into a separate NativeModuleRender,
                        // and only the first page of its first page list is merged into this form.
                        double oldTop = xvUbQ.getTop();
                        sub_device.xULbQ = xULbQ;
                        NativeModuleRender dummy_device = new NativeModuleRender();
                        sub_device.bind_(true, xETbQ, 1, 0, 1, dummy_device, "", "");
                        OZList<OZList<OZPage>> dp_page_list = dummy_device.XTqq();
                        ((OZSubReportBand)iband).SetSubReport(sub_report);
                        // Empty render output, at either list level, leaves the cursor and
                        // container unchanged.
                        if (dp_page_list.size() < 1)
                            return true;
                        OZList<OZPage> ppage_list = dp_page_list.get(0);
                        if (ppage_list.size() < 1)
                            return true;
                        OZPage dp_import_band_info = ppage_list.get(0);
                        if (dp_import_band_info == null)
                            return true;
                        // The cursor's maximum width grows to the imported page's width, and its
                        // top moves down by that page's height.
                        xvUbQ.setMaxWidth(zyuZ.__max(xvUbQ.Xnabq(), dp_import_band_info.getWidth()));
                        xvUbQ.setTop(xvUbQ.getTop() + dp_import_band_info.getHeight());

                        OZList<OZCBaseComponent> flow_item_list = dp_import_band_info.X5Zq();
                        for (int i = 0; i < flow_item_list.size();i++ )
                        {
                            OZCBaseComponent tempp;
                            tempp = flow_item_list.get(i);
                            // Imported components are shifted down by the top saved before
                            // merging; e.g. an item at 20 placed from top 100 lands at 120.
                            tempp.setTop((oldTop + tempp.getTop()));
                            xaUbQ.addComponent(flow_item_list.get(i));
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Draws a page-level band chosen round-robin from xuUbQ, then adds the full-form label
        /// described below. Each call advances xeUbQ, so with 3 bands a counter of 4 selects band
        /// 1.
        /// </summary>
        void X7ibq()
        {
            OZBand band = null;
            int n_bandcnt = xuUbQ.size();
            if(n_bandcnt > 0 && !xmjbQ.xGWbQ)
            {
                int current_band = xeUbQ % n_bandcnt;
                band = xuUbQ.get(current_band);
                ++xeUbQ;
            }
            if (band != null)
            {
                // The cursor's bounds are saved and restored around drawing, so the page band is
                // laid out from the origin without moving the flowing content's position.
                double tmp_top = xvUbQ.getTop();
                double tmp_bottom = xvUbQ.Xkabq();
                double tmp_left = xvUbQ.getLeft();
                double tmp_right = xvUbQ.Xoabq();
                xvUbQ.setTop(0);
                xvUbQ.setLeft(0);
                if (xULbQ)
                {
                    // xULbQ true removes the height and width bounds, using int.MaxValue, and caps
                    // the maximum width at the form width; otherwise the page band is bounded by
                    // the first-page height and the form width.
                    xvUbQ.setBottom(int.MaxValue);
                    xvUbQ.setRight(int.MaxValue);
                    xvUbQ.setMaxWidth(getWidth());
                }
                else
                {
                    xvUbQ.setBottom(getHeight_first());
                    xvUbQ.setRight(getWidth());
                }
                OZBand ib = band.XWKq();
                ib.XdLq();
                if (ib.isEnabled())
                {
                    preparePageComp(ib, null, 0);
                    if (ib.isVisible())
                        setPageComp(ib, xvUbQ.getTop(), null, 0, null, null);
                }
                xvUbQ.setTop(tmp_top);
                xvUbQ.setBottom(tmp_bottom);
                xvUbQ.setLeft(tmp_left);
                xvUbQ.setRight(tmp_right);
            }
            // A non-empty xmjbQ.xJWbQ adds a transparent label as large as the form, at its
            // origin. Device pages and layout view get no such label.
            if (!JavaStringMethods.equals(xmjbQ.xJWbQ, "") && getType() != DevicePage && xmjbQ.X8kbq() != LayoutModeLayoutView)
            {
                LabelComponent item;

                item = new LabelComponent(xaUbQ);
                item.setTransparent(true);
                item.setDType(LabelDataTypeString);
                item.setPType(LabelPrintTypeCurrent);
                item.setBorderTop(OZBorderThick.XFCq());
                item.setBorderLeft(OZBorderThick.XFCq());
                item.setBorderBottom(OZBorderThick.XFCq());
                item.setBorderRight(OZBorderThick.XFCq());
                item.setTop(0);
                item.setLeft(0);
                item.setHeight(getHeight());
                item.setWidth(getWidth());
                item.setCaption_internal(xmjbQ.xJWbQ);
                item.setNoPrint(false);
                item.setExportProperty(xmjbQ.xLWbQ);
                item.setImageStyle(xmjbQ.xKWbQ);
                item.setClip(true);
                xaUbQ.addComponent(item);
            }
        }
        /// <summary>
        /// For each band in o's list, the band of the same type and name in this form is replaced
        /// by a copy. Group footer, matrix vertical subband, panel, embedded report and both
        /// horizontal subband types are all looked up in xjUbQ.
        /// </summary>
        public void replaceBand(OZReportForm o)
        {
            int ncount = o.xvKbQ.length();
            for (int i = 0; i < ncount; i++)
            {
                OZBand newBand;
                newBand = (OZBand)o.xvKbQ.get(i);
                switch (newBand.getType())
                {
                    case BandHSubband:
                        _replaceBand(newBand, xjUbQ);
                        break;
                    case BandMatrixHSubband:
                        _replaceBand(newBand, xjUbQ);
                        break;
                    case BandCrosstab:
                        _replaceBand(newBand, xmUbQ);
                        break;
                    case BandGrid:
                        _replaceBand(newBand, xnUbQ);
                        break;
                    case BandMatrixGrid:
                        _replaceBand(newBand, xoUbQ);
                        break;
                    case BandVSubband:
                        _replaceBand(newBand, xiUbQ);
                        break;
                    case BandPageHeader:
                        xfUbQ = _replaceBand_single(xfUbQ, newBand);
                        break;
                    case BandPageFooter:
                        xhUbQ = _replaceBand_single(xhUbQ, newBand);
                        break;
                    case BandGroupHeader:
                        xgUbQ = _replaceBand_single(xgUbQ, newBand);
                        break;
                    case BandGroupFooter:
                        _replaceBand(newBand, xjUbQ);
                        break;
                    case BandMatrixVSubband:
                        _replaceBand(newBand, xjUbQ);
                        break;
                    case BandPanel:
                        _replaceBand(newBand, xjUbQ);
                        break;
                    case BandHybridDetail:
                        xsUbQ = _replaceBand_single(xsUbQ, newBand);
                        break;
                    case BandSubband:
                        _replaceBand(newBand, xpUbQ);
                        break;
                    case BandSubReport:
                        _replaceBand(newBand, xqUbQ);
                        break;
                    case BandDataTable:
                        _replaceBand(newBand, xrUbQ);
                        break;
                    case BandEmbeddedReport:
                        _replaceBand(newBand, xjUbQ);
                        break;
                }
            }
        }
        /// <summary>
        /// Replaces the first band in bandList with the same type and name by a copy of band bound
        /// to this form's template and parent. Returns the copy, or null when nothing matched.
        /// </summary>
        protected virtual OZBand _replaceBand(OZBand band, OZList<OZBand> bandList)
        {
            int type = band.getType();
            string name = band.getName();
            int ncnt = bandList.length();
            for (int i = 0; i < ncnt; i++)
            {
                OZBand tmp = bandList.get(i); 
                if (tmp.getType() == type && JavaStringMethods.equals(tmp.getName(), name))
                {
                    band = (OZBand)band.copyMe();
                    band.setTemplate(xmjbQ);
                    band.setParent(this);
                    bandList.set(i, band);
                    // The replaced band is found in xvKbQ by reference identity and swapped there
                    // too, so both lists point to the same copy.
                    int ncnt2 = xvKbQ.length();
                    for (int j = 0; j < ncnt2; j++)
                    {
                        if ((object)tmp == (object)xvKbQ.get(j))
                        {
                            xvKbQ.set(j, band);
                            break;
                        }
                    }
                    return band;
                }
            }
            return null;
        }
        /// <summary>
        /// Like _replaceBand, but stores band itself with no copy and no template or parent change,
        /// and leaves xvKbQ untouched. A null band does nothing.
        /// </summary>
        void _replaceBand2(OZBand band, OZList<OZBand> bandList)
        {
            if (band == null)
                return;
            int type = band.getType();
            string name = band.getName();
            int ncnt = bandList.length();
            for (int i = 0; i < ncnt; i++)
            {
                OZBand tmp = bandList.get(i);
                if (tmp.getType() == type && JavaStringMethods.equals(tmp.getName(), name))
                {
                    bandList.set(i, band);
                    return;
                }
            }
        }
        /// <summary>
        /// Replaces a single band slot only when the names match; the type is not checked.
        /// Otherwise, including a null oldBand, oldBand is returned unchanged, so the caller's
        /// field keeps its value.
        /// </summary>
        OZBand _replaceBand_single(OZBand oldBand, OZBand band)
        {
            if (oldBand != null && JavaStringMethods.equals(oldBand.getName(), band.getName()))
            {
                band = (OZBand)band.copyMe();
                band.setTemplate(xmjbQ);
                band.setParent(this);
                int ncnt = xvKbQ.length();
                for (int j = 0; j < ncnt; j++)
                {
                    if ((object)oldBand == (object)xvKbQ.get(j))
                    {
                        xvKbQ.set(j, band);
                        break;
                    }
                }
                return band;
            }
            return oldBand;
        }

        protected virtual void SetPDFPage(int index)
        {
        }
    }
