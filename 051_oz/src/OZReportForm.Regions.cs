/*
 * Lays out one report region, or a queue of regions gathered for side-by-side layout, by moving
 * the shared cursor xvUbQ and splitting content across pages. setRegionPage first binds the
 * region's data into lists of OZPage bands. If the region reports XOabq it is only queued on the
 * expander (or band) lists xTtbQ/xUtbQ. If the queue already holds regions, every queued region is
 * placed into a grid x1TbQ → x2TbQ → x3TbQ that grows whenever needNewPage or needNewPage2 reports
 * a piece does not fit; each cell is then emitted with setRegionBand, with page and master-band
 * calls between cells. Otherwise the region is placed alone through setRegionBands or
 * setRegionBands2; makeRegionBands fills grid cells band by band for the queued path.
 */
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf;

internal partial class OZReportForm : OZContainer 
{ 
    //region
    private bool setRegionPage(T_Component region, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents,
        OZBand band, OZBand expander,ref bool pIsHorzPageMasterFixed) 
    {   
        // setRegionPage returns false only from the single-region branch, when binding yields no
        // usable band; in that case the cursor top is put back to where it was. Queuing (XOabq)
        // and the queued layout both return true. The ref flag pIsHorzPageMasterFixed is read and
        // updated by the queued layout and passed on to setRegionBands for bind types 2 and 5.
        double a, b;
        // Bind type 7 gets separate first-page and later-page heights before binding. The
        // first-page height is xvUbQ.Xlabq() less the region's offset below the cursor top; for
        // example, region top 150, cursor top 100 and Xlabq 800 give b = 50 and a first height of
        // 750. The later-page height is xwUbQ.Xlabq() less the height of myHBand, or less 0 when
        // there is no myHBand.
        if (region.getBindType() == 7) 
        {   
            a = 0;
            if (myHBand != null)
            {
                a = myHBand.getHeight();
            }
            b = region.getTop() - xvUbQ.getTop();
            region.setHeight_first(xvUbQ.Xlabq() - b);
            region.setHeight_other(xwUbQ.Xlabq() - a);
        }
        // Each inner list of regionBands holds the bound OZPage bands of one row. b3 is an output
        // of bindAll_.
        OZList<OZList<OZPage>> regionBands;
        bool b3 = false;
        if (ozds != null) 
        {
            // When bindAll_ sets b3, the dataset is advanced with nextRow(gds) until that returns
            // false, so ozds is left past its last row for group gds.
            regionBands = region.bindAll_(xETbQ, xULbQ, 1, 0, 1, ozds.getODIName(), ozds.getDataSourceName(),ref b3);
            if (b3) {
                do { } 
                while (ozds.nextRow(gds));
            }
        }
        else {
            // With no dataset, the region is bound with empty ODI and data source names.
            regionBands = region.bindAll_(xETbQ, xULbQ, 1, 0, 1, "", "",ref b3);
        }
        
        // This runs after binding, so binding used the original type. Afterwards any type except 1
        // dispatches to the bind type 2/5 branches below while x7TbQ is set.
        if (x7TbQ && region.getBindType() != 1)
        {
            region.setBindType(2);
        }
        // A region reporting XOabq is not placed yet. It is appended to the queue, on the expander
        // when one is given and on the band otherwise, and xZTbQ is raised. A later call whose
        // region does not report XOabq finds the queue non-empty and lays out all queued regions
        // together.
        if (region.XOabq()) 
        {
            xZTbQ = true;
            if (expander != null)
            {
                // xTtbQ and xUtbQ are parallel lists: index i of xUtbQ holds the bound bands of
                // the region at index i of xTtbQ.
                expander.xTtbQ.add(region);
                expander.xUtbQ.add(regionBands);
            }
            else 
            {
                band.xTtbQ.add(region);
                band.xUtbQ.add(regionBands);
            }
            return true;
        }

        // The count is taken before the current region is added. It alone decides between the
        // queued layout and the single-region layout.
        int esdCount;
        if (expander != null)
        {
            esdCount = expander.xTtbQ.size();
        }
        else
        {
            esdCount = band.xTtbQ.size();
        }

        double rgTop, bottom, right;
        int hori_rg_loop;

        if (esdCount > 0)
        {
            // xPTbQ is held false while placing and restored from this copy just before the final
            // return true.
            bool pIsHorzMasterChangable = xPTbQ;
            xPTbQ = false;

            //每次循环进来，保存region的上边缘
            if (!xULbQ)
            {
                // The cursor right edge is reset to the full form width unless xULbQ is set.
                xvUbQ.setRight(getWidth());
            }
            // rgTop is the cursor top on entry. It is restored between grid cells and at the end
            // when x7TbQ is set, so the next region starts level with this one.
            rgTop = xvUbQ.getTop();

            //加入region
            if (expander != null)
            {
                // The current region becomes the last queue entry, so the loops below cover every
                // earlier queued region plus this one.
                expander.xTtbQ.add(region);
                expander.xUtbQ.add(regionBands);
            }
            else {
                band.xTtbQ.add(region);
                band.xUtbQ.add(regionBands);
            }

            // loop_count_for_ESD is the highest x5TbQ reached so far and loop_count2_for_ESD the
            // highest x4TbQ. sumline_for_ESD is the lowest cursor top reached on the furthest
            // x4TbQ, used as the start of a new row of regions.
            int loop_count_for_ESD = 0;//hori_rg_maxcnt
            int loop_count2_for_ESD = 0;   //hori_rg_loop
            double sumline_for_ESD = 0.0;
            x6TbQ = 0;//如果是水平外扩的报表，那么此值用作最大的右侧边界
            // rgLimitBottom holds, for each x4TbQ index, the largest cursor top seen when layout
            // broke away from that index. The emission loop reads it to position the next page.
            zWuZ rgLimitBottom = new zWuZ();
            // The grid is rebuilt on every queued layout with one x2TbQ holding one empty x3TbQ.
            // x4TbQ indexes x1TbQ and x5TbQ indexes x2TbQ, and x3TbQ is the cell that bands are
            // appended to.
            x1TbQ = new OZList<OZList<OZList<OZPage>>>();
            x2TbQ = new OZList<OZList<OZPage>>();
            x3TbQ = new OZList<OZPage>();
            x2TbQ.add(x3TbQ);
            x1TbQ.add(x2TbQ);

            bool is_esd_page_height_need_reset_from_top = false;

            // These four lists snapshot every queued region's design-time bounds before the loop
            // moves any of them. The right-of and below tests compare these original positions,
            // not the moved ones.
            zWuZ exp_rightLeft = new zWuZ();
            zWuZ exp_rightRight = new zWuZ();
            zWuZ exp_rightTop = new zWuZ();
            zWuZ exp_rightBottom = new zWuZ();
            // Recounted here so the new region is included.
            if (expander != null)
            {
                esdCount = expander.xTtbQ.size();
            }
            else
            {
                esdCount = band.xTtbQ.size();
            }

            exp_rightLeft.SetCount(esdCount);
            exp_rightRight.SetCount(esdCount);
            exp_rightTop.SetCount(esdCount);
            exp_rightBottom.SetCount(esdCount);
            for (int esd_right_loop = 0; esd_right_loop < esdCount; esd_right_loop++)
            {
                T_Component esd;
                if (expander != null)
                {
                    esd = expander.xTtbQ.@get(esd_right_loop);
                }
                else
                {
                    esd = band.xTtbQ.@get(esd_right_loop);
                }
                exp_rightLeft.SetAt(esd_right_loop, esd.getLeft());
                exp_rightRight.SetAt(esd_right_loop, esd.getLeft() + esd.getWidth());
                exp_rightTop.SetAt(esd_right_loop, esd.getTop());
                exp_rightBottom.SetAt(esd_right_loop, esd.getTop() + esd.getHeight());
            }

            // rgLimit is where placement restarts after a break. Its left is the first queued
            // region's original left when region.XCMq() is true, otherwise 0. Top and bottom come
            // from xwUbQ and right is the form width.
            OZLimit rgLimit = new OZLimit();
            if (region.XCMq()) 
            {
                rgLimit.setLeft(exp_rightLeft.GetAt(0));
            }
            else 
            {
                rgLimit.setLeft(0);
            }
            rgLimit.setTop(xwUbQ.getTop());
            rgLimit.setRight(getWidth());
            rgLimit.setBottom(xwUbQ.Xkabq());
            // With x7TbQ, the restart left moves right by x8TbQ's width and the cursor right edge
            // moves left by x9TbQ's width.
            if (x7TbQ) 
            {
                if (x8TbQ != null)
                {
                    rgLimit.setLeft(rgLimit.getLeft() + x8TbQ.getWidth());
                }
                if (x9TbQ != null)
                {
                    xvUbQ.setRight(xvUbQ.Xoabq() - x9TbQ.getWidth());
                }
            }
            addFixedBandHeight(rgLimit, myHBand, parents);

            // esd_right ends the loop pointing at the last queued region, which receives the
            // combined xxTbQ after the loop.
            T_Component esd_right;

            if (expander != null)
            {
                esd_right = expander.xTtbQ.@get(0);
            }
            else
            {
                esd_right = band.xTtbQ.@get(0);
            }
            OZList<OZList<OZPage>> rightBands;
            // col carries the x4TbQ index into the next region's iteration. It changes only in the
            // below-predecessor case.
            int col = 0;//内部维护的列数，从0开始计算

            // Once a region falls into the overlap case, every later region skips both the
            // right-of and below tests and is placed at its own design position.
            bool esdTopIsFixed = false;

            double hgap, Left_of_last_xesd;
            T_Component last_xeds;

            if (expander != null)
            {
                esdCount = expander.xTtbQ.size();
            }
            else
            {
                esdCount = band.xTtbQ.size();
            }
            // Each iteration chooses a start position and grid cell for one queued region, places
            // its bands according to its bind type, and then updates the running maxima.
            for (int xeds = 0; xeds < esdCount; xeds++)
            {
                if (expander != null)
                {//最少1个
                    esd_right = expander.xTtbQ.@get(xeds);
                    rightBands = expander.xUtbQ.@get(xeds);
                }
                else {
                    esd_right = band.xTtbQ.@get(xeds);
                    rightBands = band.xUtbQ.@get(xeds);
                }

                // Every region restarts from the carried x4TbQ and from x5TbQ 0; the right-of case
                // then moves x5TbQ to the furthest index reached.
                x4TbQ = col;//rg的某一列
                x5TbQ = 0;//rg的某一列中的第几行

                // The first region anchors at its own design position. xzTbQ records a region's
                // placed top and xyTbQ its placed right edge, and the next region uses both.
                if (xeds == 0)
                {//第1个eds
                    xvUbQ.setTop(esd_right.getTop());
                    xvUbQ.setLeft(esd_right.getLeft());
                    esd_right.xzTbQ = xvUbQ.getTop();
                    esd_right.xyTbQ = esd_right.getLeft() + esd_right.getWidth();
                }
                else 
                {
                    if (expander != null)
                    {
                        last_xeds = expander.xTtbQ.@get(xeds - 1);//last band
                    }
                    else 
                    {
                        last_xeds = band.xTtbQ.@get(xeds - 1);//last band
                    }

                    //build右侧区域 : 说明目前是第1列_rg，水平跳格拼接
                    if (!esdTopIsFixed && exp_rightLeft.GetAt(xeds) >= exp_rightRight.GetAt(xeds - 1))
                    {
                        hgap = exp_rightTop.GetAt(xeds) - exp_rightTop.GetAt(xeds - 1);
                        if (x4TbQ == 0)
                        {
                            xvUbQ.setTop(last_xeds.xzTbQ + hgap);
                        }
                        else {
                            // On later x4TbQ indexes the offset is kept only if the result lies
                            // below rgLimit's top; otherwise the region aligns with the previous
                            // placed top.
                            if (last_xeds.xzTbQ + hgap > rgLimit.getTop())
                            {
                                xvUbQ.setTop(last_xeds.xzTbQ + hgap);
                            }
                            else {
                                xvUbQ.setTop(last_xeds.xzTbQ);
                            }
                        }
                        esd_right.setTop(xvUbQ.getTop());
                        // The horizontal gap comes from the original positions and is clamped at
                        // 0. For example, previous original right 200 and this left 210 give 10,
                        // so the placed left is the previous xyTbQ plus 10.
                        hgap = exp_rightLeft.GetAt(xeds) - exp_rightRight.GetAt(xeds - 1);
                        hgap = hgap > 0 ? hgap : 0;
                        xvUbQ.setLeft(last_xeds.xyTbQ + hgap);
                        esd_right.setLeft(xvUbQ.getLeft());
                        esd_right.xzTbQ = xvUbQ.getTop();
                        esd_right.xyTbQ = xvUbQ.getLeft() + esd_right.getWidth();
                        // The region continues in the cell at x5TbQ = loop_count_for_ESD, the
                        // furthest index any earlier region reached, so it does not land on a cell
                        // already passed.
                        x2TbQ = x1TbQ.@get(x4TbQ);
                        x5TbQ = loop_count_for_ESD;
                        x3TbQ = x2TbQ.@get(x5TbQ);
                        //判断是否需要新页
                        double rightWidth = esd_right.getWidth();
                        // When needNewPage reports true for the width, x5TbQ advances, adding a
                        // new x3TbQ if it was the last one. The left goes back to the restart
                        // position; under XCMq that is this region's original left, which also
                        // becomes rgLimit's left.
                        if (needNewPage(rightWidth))
                        {
                            if (x5TbQ == x2TbQ.size() - 1)
                            {
                                x3TbQ = new OZList<OZPage>();
                                x2TbQ.@add(x3TbQ);
                                x5TbQ++;
                            }
                            else
                            {
                                x5TbQ++;
                                x3TbQ = x2TbQ.@get(x5TbQ);
                            }
                            if (region.XCMq())
                            {
                                xvUbQ.setLeft(exp_rightLeft.GetAt(xeds));
                                rgLimit.setLeft(exp_rightLeft.GetAt(xeds));
                            }
                            else {
                                xvUbQ.setLeft(rgLimit.getLeft());
                            }
                            esd_right.setLeft(rgLimit.getLeft());
                            esd_right.xyTbQ = rgLimit.getLeft() + esd_right.getWidth();
                        }
                    }
                    //build底部区域 : 说明目前是新的rg行
                    else if (!esdTopIsFixed && exp_rightTop.GetAt(xeds) >= exp_rightBottom.GetAt(xeds - 1))
                    {
                        hgap = exp_rightTop.GetAt(xeds) - exp_rightBottom.GetAt(xeds - 1);
                        hgap = hgap > 0 ? hgap : 0;
                        xvUbQ.setTop(sumline_for_ESD + hgap);
                        xvUbQ.setLeft(esd_right.getLeft());
                        x4TbQ = x1TbQ.size() - 1;
                        x2TbQ = x1TbQ.@get(x4TbQ);
                        x3TbQ = x2TbQ.@get(0);
                        if (!x7TbQ)
                        {
                            loop_count_for_ESD = 0;
                        }
                        //判断是否需要新的rg
                        bottom = esd_right.getHeight();
                        // Break pattern, repeated for each bind type and in makeRegionBands.
                        // Record the cursor top for the current x4TbQ in rgLimitBottom, appending
                        // when the list is short and otherwise keeping the larger value. Then move
                        // to the next x4TbQ, creating it if needed, and restart at rgLimit's top.
                        if (needNewPage2(bottom))
                        {
                            if (rgLimitBottom.GetCount() <= x4TbQ)
                            {
                                rgLimitBottom.Add(xvUbQ.getTop());
                            }
                            else 
                            {
                                double tmpMaxTop = rgLimitBottom.GetAt(x4TbQ);
                                tmpMaxTop = tmpMaxTop > xvUbQ.getTop() ? tmpMaxTop : xvUbQ.getTop();
                                rgLimitBottom.SetAt(x4TbQ, tmpMaxTop);
                            }
                            if (x4TbQ == x1TbQ.size() - 1)
                            {
                                x3TbQ = new OZList<OZPage>();
                                x2TbQ = new OZList<OZList<OZPage>>();
                                x2TbQ.@add(x3TbQ);
                                x1TbQ.@add(x2TbQ);
                                // Padding makes sure x2TbQ has an entry at index x5TbQ, so the new
                                // entry lines up with the cell index in use.
                                while (x2TbQ.size() < x5TbQ + 1)
                                {
                                    x3TbQ = new OZList<OZPage>();
                                    x2TbQ.@add(x3TbQ);
                                }
                                x4TbQ++;
                                // x6TbQ restarts whenever a new x4TbQ entry is created, because it
                                // tracks the extent on the last entry only.
                                x6TbQ = 0;
                                xvUbQ.setTop(rgLimit.getTop());
                                esd_right.setTop(rgLimit.getTop());
                            }
                            else 
                            {
                                x4TbQ++;
                                // The existing entry may be shorter than x5TbQ + 1, so it is
                                // padded before indexing.
                                x2TbQ = x1TbQ.@get(x4TbQ);
                                while (x2TbQ.size() < x5TbQ + 1)
                                {
                                    x3TbQ = new OZList<OZPage>();
                                    x2TbQ.@add(x3TbQ);
                                }
                                x3TbQ = x2TbQ.@get(x5TbQ);
                                xvUbQ.setTop(rgLimit.getTop());
                                esd_right.setTop(rgLimit.getTop());
                            }
                        }
                        else 
                        {
                            esd_right.setTop(xvUbQ.getTop());
                        }
                        esd_right.xzTbQ = xvUbQ.getTop();
                        esd_right.xyTbQ = esd_right.getLeft() + esd_right.getWidth();
                        // The x4TbQ reached here becomes the starting index for the next region.
                        col = x4TbQ;
                    }
                    else 
                    {//当ESD浮动到位于keep的区域中
                        xvUbQ.setTop(esd_right.getTop());
                        xvUbQ.setLeft(esd_right.getLeft());
                        x4TbQ = x5TbQ = 0;
                        x2TbQ = x1TbQ.@get(0);
                        x3TbQ = x2TbQ.@get(0);
                        esdTopIsFixed = true;
                    }
                }

                // Bind type 1 places only the first band of the first bound row. It breaks to the
                // next x4TbQ if needNewPage2 rejects that band's height, then advances the cursor
                // top by that height, and with x7TbQ also moves the left by the region width.
                if (esd_right.getBindType() == 1)
                {//纵向

                    if (rightBands != null && rightBands.size() > 0)
                    {
                        OZList<OZPage> abc = rightBands.@get(0);
                        if (abc != null && abc.size() > 0)
                        {
                            OZList<OZPage> rgs = new OZList<OZPage>();
                            OZPage rg = abc.@get(0);
                            bottom = rg.getHeight();
                            if (needNewPage2(bottom))
                            {
                                if (rgLimitBottom.GetCount() <= x4TbQ)
                                {
                                    rgLimitBottom.Add(xvUbQ.getTop());
                                }
                                else
                                {
                                    double tmpMaxTop = rgLimitBottom.GetAt(x4TbQ);
                                    tmpMaxTop = tmpMaxTop > xvUbQ.getTop() ? tmpMaxTop : xvUbQ.getTop();
                                    rgLimitBottom.SetAt(x4TbQ, tmpMaxTop);
                                }
                                if (x4TbQ == x1TbQ.size() - 1)
                                {
                                    x3TbQ = new OZList<OZPage>();
                                    x2TbQ = new OZList<OZList<OZPage>>();
                                    x2TbQ.@add(x3TbQ);
                                    x1TbQ.@add(x2TbQ);
                                    while (x2TbQ.size() < x5TbQ + 1)
                                    {
                                        x3TbQ = new OZList<OZPage>();
                                        x2TbQ.@add(x3TbQ);
                                    }
                                    x4TbQ++;
                                    x6TbQ = 0;
                                    xvUbQ.setTop(rgLimit.getTop());
                                }
                                else
                                {
                                    x4TbQ++;
                                    x2TbQ = x1TbQ.@get(x4TbQ);
                                    while (x2TbQ.size() < x5TbQ + 1)
                                    {
                                        x3TbQ = new OZList<OZPage>();
                                        x2TbQ.@add(x3TbQ);
                                    }
                                    x3TbQ = x2TbQ.@get(x5TbQ);
                                    xvUbQ.setTop(rgLimit.getTop());
                                }
                            }
                            rgs.add(rg);
                            makeRegionBands(esd_right, rgs, false, myHBand, parents, rgLimit,
                                rgLimitBottom);
                            xvUbQ.setTop(xvUbQ.getTop() + bottom);
                            if (x7TbQ)
                            {
                                xvUbQ.setLeft(xvUbQ.getLeft() + esd_right.getWidth());
                            }
                        }
                        else {
                            // An empty binding places nothing. sumline becomes the cursor top plus
                            // the region's design height, and continue skips the running-maxima
                            // update at the end of the loop body.
                            sumline_for_ESD = xvUbQ.getTop() + esd_right.getHeight();
                            if (x5TbQ > loop_count_for_ESD)
                            {
                                if (x7TbQ)
                                {
                                    x6TbQ = 0;
                                }
                                loop_count_for_ESD = x5TbQ;
                            }
                            continue;
                        }
                    }
                    else
                    {
                        sumline_for_ESD = xvUbQ.getTop() + esd_right.getHeight();
                        if (x5TbQ > loop_count_for_ESD)
                        {
                            if (x7TbQ)
                            {
                                x6TbQ = 0;
                            }
                            loop_count_for_ESD = x5TbQ;
                        }
                        continue;
                    }

                }
                else if (esd_right.getBindType() == 2 || esd_right.getBindType() == 5)
                {//横向

                    if (rightBands != null && rightBands.size() > 0)
                    {
                        OZList<OZPage> abc = rightBands.@get(0);
                        if (abc != null && abc.size() > 0)
                        {
                            bottom = abc.@get(0).getHeight();
                        }
                        else
                        {
                            sumline_for_ESD = xvUbQ.getTop() + esd_right.getHeight();
                            if (x5TbQ > loop_count_for_ESD)
                            {
                                if (x7TbQ)
                                {
                                    x6TbQ = 0;
                                }
                                loop_count_for_ESD = x5TbQ;
                            }
                            continue;
                        }

                        OZList<OZPage> hori_rg_band = new OZList<OZPage>();
                        for (hori_rg_loop = 0; hori_rg_loop < rightBands.size(); hori_rg_loop++)
                        {
                            abc = rightBands.@get(hori_rg_loop);
                            // Empty inner lists are skipped here, unlike the single-region branch,
                            // which returns false on them.
                            if (abc.size() != 0)
                            {
                                for (int tmprgi = 0; tmprgi < abc.size(); tmprgi++)
                                {
                                    hori_rg_band.add(abc.@get(tmprgi));
                                }
                            }
                        }

                        if (needNewPage2(bottom))
                        {//竖向放不下了
                            if (rgLimitBottom.GetCount() <= x4TbQ)
                            {
                                rgLimitBottom.Add(xvUbQ.getTop());
                            }
                            else
                            {
                                double oldBottom = rgLimitBottom.GetAt(x4TbQ);
                                oldBottom = oldBottom > xvUbQ.getTop() ? oldBottom : xvUbQ.getTop();
                                rgLimitBottom.SetAt(x4TbQ, oldBottom);
                            }
                            if (x4TbQ == x1TbQ.size() - 1)
                            {
                                x3TbQ = new OZList<OZPage>();
                                x2TbQ = new OZList<OZList<OZPage>>();
                                x2TbQ.@add(x3TbQ);
                                x1TbQ.@add(x2TbQ);
                                while (x2TbQ.size() < x5TbQ + 1)
                                {
                                    x3TbQ = new OZList<OZPage>();
                                    x2TbQ.@add(x3TbQ);
                                }
                                x4TbQ++;
                                x6TbQ = 0;
                                xvUbQ.setTop(rgLimit.getTop());
                            }
                            else
                            {
                                x4TbQ++;
                                x2TbQ = x1TbQ.@get(x4TbQ);
                                while (x2TbQ.size() < x5TbQ + 1)
                                {
                                    x3TbQ = new OZList<OZPage>();
                                    x2TbQ.@add(x3TbQ);
                                }
                                x3TbQ = x2TbQ.@get(x5TbQ);
                                xvUbQ.setTop(rgLimit.getTop());
                            }
                        }

                        // Under XCMq, rgLimit's left becomes this region's original left, so a
                        // horizontal overflow inside makeRegionBands returns there.
                        if (region.XCMq())
                        {
                            rgLimit.setLeft(exp_rightLeft.GetAt(xeds));
                        }
                        makeRegionBands(esd_right, hori_rg_band, esd_right.getBindType() == 5, myHBand,
                            parents, rgLimit, rgLimitBottom);
                        // The top advances by one band height regardless of how many bands were
                        // laid out across.
                        xvUbQ.setTop(xvUbQ.getTop() + bottom);
                        if (x7TbQ)
                        {
                            xvUbQ.setLeft(xvUbQ.getLeft() + esd_right.getWidth());
                        }
                    }
                    else {
                        sumline_for_ESD = xvUbQ.getTop() + esd_right.getHeight();
                        if (x5TbQ > loop_count_for_ESD)
                        {
                            if (x7TbQ)
                            {
                                x6TbQ = 0;
                            }
                            loop_count_for_ESD = x5TbQ;
                        }
                        continue;
                    }
                }
                else if (esd_right.getBindType() == 3 || esd_right.getBindType() == 6 || esd_right.getBindType() == 7)
                {//报表一行

                    if (rightBands != null && rightBands.size() > 0)
                    {
                        OZList<OZPage> abc = rightBands.@get(0);
                        if (abc != null && abc.size() > 0)
                        {
                            right = abc.@get(0).getWidth();
                        }
                        else
                        {
                            sumline_for_ESD = xvUbQ.getTop() + esd_right.getHeight();
                            if (x5TbQ > loop_count_for_ESD)
                            {
                                if (x7TbQ)
                                {
                                    x6TbQ = 0;
                                }
                                loop_count_for_ESD = x5TbQ;
                            }
                            continue;
                        }

                        OZList<OZPage> hori_rg_band = new OZList<OZPage>();
                        for (hori_rg_loop = 0; hori_rg_loop < rightBands.size(); hori_rg_loop++)
                        {
                            abc = rightBands.@get(hori_rg_loop);
                            if (abc.size() != 0)
                            {
                                for (int tmprgi = 0; tmprgi < abc.size(); tmprgi++)
                                {
                                    hori_rg_band.add(abc.@get(tmprgi));
                                }
                            }
                        }

                        if (needNewPage(right))
                        {
                            if (x5TbQ == x2TbQ.size() - 1)
                            {
                                x3TbQ = new OZList<OZPage>();
                                x2TbQ.@add(x3TbQ);
                                x5TbQ++;
                            }
                            else
                            {
                                x5TbQ++;
                                x3TbQ = x2TbQ.@get(x5TbQ);
                            }
                            xvUbQ.setLeft(rgLimit.getLeft());
                            esd_right.xyTbQ = rgLimit.getLeft();
                        }

                        if (region.XCMq())
                        {
                            rgLimit.setLeft(exp_rightLeft.GetAt(xeds));
                        }
                        makeRegionBands2(esd_right, hori_rg_band, esd_right.getBindType() == 6, myHBand,
                            parents, rgLimit, rgLimitBottom);

                    }
                    else {
                        sumline_for_ESD = xvUbQ.getTop() + esd_right.getHeight();
                        if (x5TbQ > loop_count_for_ESD)
                        {
                            if (x7TbQ)
                            {
                                x6TbQ = 0;
                            }
                            loop_count_for_ESD = x5TbQ;
                        }
                        continue;
                    }

                }
                else 
                {//纵向 横向 多rg
                    Left_of_last_xesd = xvUbQ.getLeft();

                    int ori_loop_count_for_ESD = x5TbQ;

                    for (hori_rg_loop = 0; hori_rg_loop < rightBands.size(); hori_rg_loop++)
                    {

                        xvUbQ.setLeft(Left_of_last_xesd);

                        x5TbQ = ori_loop_count_for_ESD;
                        // Because x5TbQ is reset for every line, each line goes into the same
                        // x5TbQ cell; only a height break changes x4TbQ.
                        x3TbQ = x2TbQ.@get(x5TbQ);
                        OZList<OZPage> rg_path = rightBands.@get(hori_rg_loop);
                        if (rg_path.size() != 0)
                        {
                            bottom = rg_path.@get(0).getHeight();

                            if (needNewPage2(bottom))
                            {
                                if (rgLimitBottom.GetCount() <= x4TbQ)
                                {
                                    rgLimitBottom.Add(xvUbQ.getTop());
                                }
                                else
                                {
                                    double tmpMaxTop = rgLimitBottom.GetAt(x4TbQ);
                                    tmpMaxTop = tmpMaxTop > xvUbQ.getTop() ? tmpMaxTop : xvUbQ.getTop();
                                    rgLimitBottom.SetAt(x4TbQ, tmpMaxTop);
                                }
                                if (x4TbQ == x1TbQ.size() - 1)
                                {
                                    x3TbQ = new OZList<OZPage>();
                                    x2TbQ = new OZList<OZList<OZPage>>();
                                    x2TbQ.@add(x3TbQ);
                                    x1TbQ.@add(x2TbQ);
                                    while (x2TbQ.size() < x5TbQ + 1)
                                    {
                                        x3TbQ = new OZList<OZPage>();
                                        x2TbQ.@add(x3TbQ);
                                    }
                                    x4TbQ++;
                                    x6TbQ = 0;
                                    xvUbQ.setTop(rgLimit.getTop());

                                }
                                else 
                                {
                                    x4TbQ++;
                                    x2TbQ = x1TbQ.@get(x4TbQ);
                                    while (x2TbQ.size() < x5TbQ + 1)
                                    {
                                        x3TbQ = new OZList<OZPage>();
                                        x2TbQ.@add(x3TbQ);
                                    }
                                    x3TbQ = x2TbQ.@get(x5TbQ);
                                    xvUbQ.setTop(rgLimit.getTop());
                                }
                            }

                            makeRegionBands(esd_right, rg_path, false, myHBand, parents, rgLimit,
                                rgLimitBottom);
                            if (hori_rg_loop != rightBands.size() - 1)
                            {
                                xvUbQ.setTop(xvUbQ.getTop() + bottom + esd_right.getVGap());
                            }
                            else 
                            {
                                xvUbQ.setTop(xvUbQ.getTop() + bottom);
                            }
                        }
                    }
                }

                // When a region reached a new highest x4TbQ, sumline_for_ESD restarts at 0 and
                // then takes the current top. On the highest x4TbQ it keeps the lowest top
                // reached, which the below case uses as the next row start.
                if (x4TbQ > loop_count2_for_ESD)
                {
                    sumline_for_ESD = 0;
                    loop_count2_for_ESD = x4TbQ;
                }
                if (x5TbQ > loop_count_for_ESD)
                {
                    if (x7TbQ)
                    {
                        x6TbQ = 0;
                    }
                    loop_count_for_ESD = x5TbQ;
                }
                if (loop_count2_for_ESD == x4TbQ)
                {
                    sumline_for_ESD = sumline_for_ESD > xvUbQ.getTop() ? sumline_for_ESD : xvUbQ.getTop();
                }
                // x6TbQ tracks the furthest extent on the last cell: the largest left on the last
                // x5TbQ under x7TbQ, otherwise the largest top on the last x4TbQ. It is applied to
                // the cursor after emission.
                if (x7TbQ)
                {
                    if (x5TbQ == x2TbQ.size() - 1)
                    {
                        x6TbQ = x6TbQ > xvUbQ.getLeft() ? x6TbQ : xvUbQ.getLeft();
                    }
                }
                else if (x4TbQ == x1TbQ.size() - 1)
                {
                    x6TbQ = x6TbQ > xvUbQ.getTop() ? x6TbQ : xvUbQ.getTop();
                }
            }

            // Emission walks the grid in order and hands each band of each cell to setRegionBand.
            // Between cells of the same x4TbQ entry, page calls run. After each entry, when xULbQ
            // is false and another entry follows, the cursor moves to that entry's recorded
            // rgLimitBottom and a new page is requested.
            for (int pAndLoop = 0; pAndLoop < x1TbQ.size(); pAndLoop++)
            {
                // pIsHorzPageMasterFixed is shared across calls through ref. When it is already
                // true, master bands are not redrawn between cells.
                is_esd_page_height_need_reset_from_top = false;
                if (pIsHorzPageMasterFixed)
                {//进了第1次的页之后Horz已经固定
                    is_esd_page_height_need_reset_from_top = true;
                }

                OZList<OZList<OZPage>> rightCols = x1TbQ.@get(pAndLoop);
                for (int x7_8set = 0; x7_8set < rightCols.size(); x7_8set++)
                {
                    OZList<OZPage> abc = rightCols.@get(x7_8set);
                    for (int k2 = 0; k2 < abc.size(); k2++)
                    {
                        setRegionBand(abc.@get(k2));
                    }
                    if (x7_8set < rightCols.size() - 1)
                    {
                        //说明内部换列
                        if (x7TbQ)
                        {
                            //先存起来 因为底层会改回过来
                            double tmp_target_set = xvUbQ.getTop();
                            // The cursor top is put at rgTop during the page calls so they see the
                            // layout's starting top. The saved top is put back afterwards.
                            xvUbQ.setTop(rgTop);

                            // xPTbQ is kept across setBasicExpander2, then set true together with
                            // xSTbQ once setBasicExpander has run.
                            bool tmpPIHM = xPTbQ;
                            setBasicExpander2(x9TbQ);
                            xPTbQ = tmpPIHM;

                            XYibq();

                            setBasicExpander(x8TbQ,x9TbQ);

                            //记住这两个值
                            xPTbQ = true;
                            xSTbQ = true;
                            //换回来
                            xvUbQ.setTop(tmp_target_set);
                        }
                        else
                        {
                            XYibq();
                            // Without x7TbQ, XYibq runs between cells. Master bands are redrawn at
                            // rgTop only while the horizontal master is not yet fixed.
                            if (!is_esd_page_height_need_reset_from_top)
                            {
                                //先存起来 因为底层会改回过来
                                double tmp_target_set = xvUbQ.getTop();
                                xvUbQ.setTop(rgTop);
                                setMasterBands(parents, myHBand, ozds, gds, true);
                                //换回来
                                xvUbQ.setTop(tmp_target_set);
                            }
                        }
                    }
                }

                // After the first x4TbQ entry is emitted the flag becomes true. It drops back to
                // false only when newPageAutoAdd reports true below, so the next entry redraws its
                // master bands.
                if (!is_esd_page_height_need_reset_from_top)
                {//新的一次循环进来之后会设置为true
                    pIsHorzPageMasterFixed = true;
                }
                if (!x7TbQ)
                {
                    Xjibq();
                }
                // rgLimitBottom is read at the same index as the entry just emitted; that value
                // was recorded when layout broke away from it.
                if (!xULbQ && pAndLoop < x1TbQ.size() - 1)
                {
                    xvUbQ.setTop(rgLimitBottom.GetAt(pAndLoop));
                    if (newPageAutoAdd(xvUbQ.Xlabq() + 1))
                    {
                        pIsHorzPageMasterFixed = false;
                    }
                    setMasterBands(parents, myHBand, ozds, gds);
                    xOTbQ = false;
                }
            }

            // The combined xxTbQ is the smallest of the form height and every queued region's
            // xxTbQ. It is stored on the last queued region.
            double height = getHeight();
            if (expander != null)
            {
                esdCount = expander.xTtbQ.size();
            }
            else
            {
                esdCount = band.xTtbQ.size();
            }
            for (int eds_got_height = 0; eds_got_height < esdCount; eds_got_height++)
            {
                if (expander != null)
                {
                    last_xeds = expander.xTtbQ.@get(eds_got_height);
                }
                else 
                {
                    last_xeds = band.xTtbQ.@get(eds_got_height);
                }
                height = height < last_xeds.xxTbQ ? height : last_xeds.xxTbQ;
            }
            esd_right.xxTbQ = height;

            // x6TbQ becomes the cursor left under x7TbQ, and otherwise the cursor's limit top.
            if (x7TbQ)
            {
                xvUbQ.setLeft(x6TbQ);
            }
            else 
            {
                xvUbQ.setLimitTop(x6TbQ);
            }
            // Clearing the queue means the next region starts either a new queue or single
            // placement.
            if (expander != null)
            {
                expander.xTtbQ.clear();
                expander.xUtbQ.clear();
            }
            else 
            {
                band.xTtbQ.clear();
                band.xUtbQ.clear();
            }
            if (xULbQ) 
            {
                // The left advances by the current region's width only, not by the width of the
                // whole queue.
                xvUbQ.setLeft(xvUbQ.getLeft() + region.getWidth());
            }
            if (x7TbQ)
            {
                xvUbQ.setTop(rgTop);
            }
            xPTbQ = pIsHorzMasterChangable;
            return true;
        }
        else 
        {
            // Single-region layout: the cursor top is set to the region's own top, and the entry
            // top is kept in rgTop for restoring.
            bool pIsHorzMasterChangable = xPTbQ;
            xPTbQ = false;
            rgTop = xvUbQ.getTop();
            if (!xULbQ)
            {
                xvUbQ.setRight(getWidth());
            }
            xvUbQ.setTop(region.getTop());
            // With x7TbQ, the right edge is narrowed by x9TbQ's width, as in the queued path.
            if (x7TbQ && x9TbQ != null) 
            {
                xvUbQ.setRight(xvUbQ.Xoabq() - x9TbQ.getWidth());
            }
            // Bind type 1 uses only the first band of the first row. When newPageAutoAdd reports
            // true for its height, xOTbQ is cleared and master bands are redrawn before
            // setRegionBands places it.
            if (region.getBindType() == 1) {
                if (regionBands != null && regionBands.size() > 0)
                {
                    xvUbQ.setLeft(region.getLeft());
                    OZList<OZPage> abc = regionBands.@get(0);
                    if (abc != null && abc.size() > 0)
                    {
                        OZList<OZPage> rgs = new OZList<OZPage>();
                        OZPage rg = abc.@get(0);
                        bottom = rg.getHeight();
                        if (newPageAutoAdd(bottom))
                        {
                            xOTbQ = false;
                            setMasterBands(parents, myHBand, ozds, gds);
                        }
                        rgs.add(rg);
                        setRegionBands(region, rgs, false, ozds, gds, myHBand, parents, rgTop);
                        xvUbQ.setTop(xvUbQ.getTop() + bottom);
                        if (x7TbQ)
                        {
                            xvUbQ.setLeft(xvUbQ.getLeft() + region.getWidth());
                        }
                    }
                    else
                    {
                        // Every empty-binding exit puts the cursor top back to rgTop before
                        // returning false.
                        xvUbQ.setTop(rgTop);
                        return false;
                    }
                }
                else {
                    xvUbQ.setTop(rgTop);
                    return false;
                }
            }
            else if (region.getBindType() == 2 || region.getBindType() == 5)
            {
                // Bind types 2 and 5 flatten all rows, but a single empty row aborts the whole
                // region with false. The first band's height decides the page break, and the ref
                // flag is passed to setRegionBands.
                if (regionBands != null && regionBands.size() > 0)
                {
                    xvUbQ.setLeft(region.getLeft());
                    OZList<OZPage> abc = regionBands.@get(0);
                    if (abc != null && abc.size() > 0)
                    {
                        bottom = abc.@get(0).getHeight();
                    }
                    else
                    {
                        xvUbQ.setTop(rgTop);
                        return false;
                    }

                    OZList<OZPage> hori_rg_band = new OZList<OZPage>();
                    for (hori_rg_loop = 0; hori_rg_loop < regionBands.size(); hori_rg_loop++)
                    {
                        abc = regionBands.@get(hori_rg_loop);
                        if (abc.size() == 0)
                        {
                            xvUbQ.setTop(rgTop);
                            return false;
                        }
                        for (int tmprgi = 0; tmprgi < abc.size(); tmprgi++)
                        {
                            hori_rg_band.add(abc.@get(tmprgi));
                        }
                    }

                    if (newPageAutoAdd(bottom))
                    {
                        xOTbQ = false;
                        setMasterBands(parents, myHBand, ozds, gds);
                    }
                    setRegionBands(region, hori_rg_band, region.getBindType() == 5, ozds, gds, myHBand,
                        parents, rgTop, ref pIsHorzPageMasterFixed);
                    xvUbQ.setTop(xvUbQ.getTop() + bottom);
                    if (x7TbQ)
                    {
                        xvUbQ.setLeft(xvUbQ.getLeft() + region.getWidth());
                    }
                }
                else {
                    xvUbQ.setTop(rgTop);
                    return false;
                }
            }
            else if (region.getBindType() == 3 || region.getBindType() == 6 || region.getBindType() == 7) {
                if (regionBands != null && regionBands.size() > 0)
                {
                    xvUbQ.setLeft(region.getLeft());
                    OZList<OZPage> abc = regionBands.@get(0);
                    if (abc != null && abc.size() > 0)
                    {
                        right = abc.@get(0).getWidth();
                    }
                    else
                    {
                        xvUbQ.setTop(rgTop);
                        return false;
                    }

                    OZList<OZPage> hori_rg_band = new OZList<OZPage>();
                    for (hori_rg_loop = 0; hori_rg_loop < regionBands.size(); hori_rg_loop++)
                    {
                        abc = regionBands.@get(hori_rg_loop);
                        if (abc.size() == 0)
                        {
                            xvUbQ.setTop(rgTop);
                            return false;
                        }
                        for (int tmprgi = 0; tmprgi < abc.size(); tmprgi++)
                        {
                            hori_rg_band.add(abc.@get(tmprgi));
                        }
                    }

                    if (needNewPage(right))
                    {
                        XYibq();
                    }

                    setRegionBands2(region, hori_rg_band, region.getBindType() == 6, ozds, gds,
                        myHBand, parents, rgTop);

                }
                else 
                {
                    xvUbQ.setTop(rgTop);
                    return false;
                }
            }
            else {
                // Other bind types place each row at the region's left, with a page check per row
                // and VGap between rows. Any empty row returns false, leaving earlier rows already
                // placed.
                for (int rgLoop = 0; rgLoop < regionBands.size(); rgLoop++) 
                {
                    xvUbQ.setLeft(region.getLeft());
                    OZList<OZPage> abc = regionBands.@get(rgLoop);
                    if (abc.size() == 0)
                    {
                        xvUbQ.setTop(rgTop);
                        return false;
                    }
                    bottom = abc.@get(0).getHeight();
                    if (newPageAutoAdd(bottom))
                    {
                        xOTbQ = false;
                        setMasterBands(parents, myHBand, ozds, gds);
                    }
                    setRegionBands(region, abc, false, ozds, gds, myHBand, parents, rgTop);
                    if (rgLoop != regionBands.size() - 1)
                    {
                        xvUbQ.setTop(xvUbQ.getTop() + bottom + region.getVGap());
                    }
                    else
                    {
                        xvUbQ.setTop(xvUbQ.getTop() + bottom);
                    }
                }
            }

            // Under x7TbQ the left was already moved by the bind type 1 and 2/5 branches, so only
            // the xULbQ case advances it here. Under x7TbQ the top also returns to rgTop, so the
            // next region starts level.
            if (xULbQ && !x7TbQ)
            {
                xvUbQ.setLeft(xvUbQ.getLeft() + region.getWidth());
            }
            if (x7TbQ)
            {
                xvUbQ.setTop(rgTop);
            }
            xPTbQ = pIsHorzMasterChangable;
            return true;
        }
    }

    private void makeRegionBands(T_Component region, OZList<OZPage> regionBands, bool b,
        OZBand myHBand, OZList<OZBand> parents,OZLimit other,zWuZ rgLimitBottom) 
    {
        {
            // makeRegionBands places bands left to right from the cursor, with HGap between them.
            // Each band goes into the current grid cell x3TbQ, and region.xyTbQ tracks the
            // furthest right edge. For example, cursor left 100, widths 50 and 60 and HGap 4 place
            // bands at 100 and 154, giving xyTbQ 214. A band rejected by needNewPage either wraps
            // to a new line (b true) or moves to the next x5TbQ cell (b false).
            for (int rb = 0; rb < regionBands.size(); rb++)
            {
                OZPage glBand = regionBands.@get(rb);
                double width, height;
                width = glBand.getWidth();
                height = glBand.getHeight();
                bool needNew = needNewPage(width);
                if (needNew)
                {
                    if (b)
                    {
                        xvUbQ.setLeft(region.getLeft());
                        // When wrapping, the new line starts at the region's left, one band height
                        // plus VGap lower. It uses the height of the band now being placed.
                        xvUbQ.setTop(xvUbQ.getTop() + height + region.getVGap());

                        // If the wrapped line no longer fits by needNewPage2, layout breaks to the
                        // next x4TbQ as in setRegionPage and restarts at other's top.
                        if (needNewPage2(height))
                        {
                            if (rgLimitBottom.GetCount() <= x4TbQ)
                            {
                                rgLimitBottom.Add(xvUbQ.getTop());
                            }
                            else
                            {
                                double tmpMaxTop = rgLimitBottom.GetAt(x4TbQ);
                                tmpMaxTop = tmpMaxTop > xvUbQ.getTop() ? tmpMaxTop : xvUbQ.getTop();
                                rgLimitBottom.SetAt(x4TbQ, tmpMaxTop);
                            }
                            if (x4TbQ == x1TbQ.size() - 1)
                            {
                                x3TbQ = new OZList<OZPage>();
                                x2TbQ = new OZList<OZList<OZPage>>();
                                x2TbQ.@add(x3TbQ);
                                x1TbQ.@add(x2TbQ);
                                while (x2TbQ.size() < x5TbQ + 1)
                                {
                                    x3TbQ = new OZList<OZPage>();
                                    x2TbQ.@add(x3TbQ);
                                }
                                x4TbQ++;
                                x6TbQ = 0;
                                xvUbQ.setTop(other.getTop());
                            }
                            else 
                            {
                                x4TbQ++;
                                x2TbQ = x1TbQ.@get(x4TbQ);
                                while (x2TbQ.size() < x5TbQ + 1)
                                {
                                    x3TbQ = new OZList<OZPage>();
                                    x2TbQ.@add(x3TbQ);
                                }
                                x3TbQ = x2TbQ.@get(x5TbQ);
                                xvUbQ.setTop(other.getTop());
                            }

                        }
                    }
                    else 
                    {
                        // Without wrapping, the band moves to the next x5TbQ cell, which is added
                        // if this was the last one. It starts at other's left, which also resets
                        // xyTbQ so the maximum below is measured afresh.
                        if (x5TbQ == x2TbQ.size() - 1)
                        {
                            x3TbQ = new OZList<OZPage>();
                            x2TbQ.@add(x3TbQ);
                            x5TbQ++;
                        }
                        else
                        {
                            x5TbQ++;
                            x3TbQ = x2TbQ.@get(x5TbQ);
                        }
                        xvUbQ.setLeft(other.getLeft());
                        region.xyTbQ = other.getLeft();
                    }
                }

                // The band takes the cursor position after any wrap or cell change.
                glBand.setTop(xvUbQ.getTop());
                glBand.setLeft(xvUbQ.getLeft());

                x3TbQ.add(glBand);
                // xyTbQ only grows within a cell, so it ends at the right edge of the widest line
                // placed there.
                region.xyTbQ = region.xyTbQ > xvUbQ.getLeft() + width? region.xyTbQ : xvUbQ.getLeft() + width;

                // No HGap is added after the last band, so the cursor left ends at that band's
                // left, not its right edge; callers move the left themselves when they need to.
                if (rb != regionBands.size() - 1)
                {
                    xvUbQ.setLeft(xvUbQ.getLeft() + width + region.getHGap());
                }

            }
        }
    }
}
