/*
 * Lays out report content on pages by moving a shared cursor, xvUbQ, and passing finished
 * components to xaUbQ through addComponent; the flags xOTbQ and xRTbQ are cleared after each add.
 * Region bands are tiled across or down, note text is split into label pieces that can run onto
 * later pages, and the output of crosstab, table and gantt components is placed one page group at
 * a time. Page changes go through needNewPage, needNewPage2, newPageAutoAdd, XYibq and nextPage,
 * and setMasterBands is called after them to place the master bands again. A ref flag,
 * pIsHorzPageMasterFixed, travels between calls so the extra setMasterBands(..., true) after a
 * horizontal step runs only while the flag is false. The region, crosstab, table and gantt methods
 * set it to true once a group is placed, and the last three set it back to false when
 * newPageAutoAdd reports a page index change.
 */
using System;
using System.Windows;
using System.Drawing.Printing;

    internal partial class OZReportForm : OZContainer
    {
        /// <summary>
        /// Stacks the pages in regionBands downward and files each one into a page grid instead of
        /// adding its components. The grid is x1TbQ, a list of rows; each row (x2TbQ) is a list of
        /// slot lists; x4TbQ selects the row and x5TbQ the slot, and x3TbQ is the slot list that
        /// receives bands. rgLimitBottom keeps, per row index, the greatest top the cursor reached
        /// before that row was left. On return, region.xyTbQ holds the right edge of the last
        /// column used.
        /// </summary>
        private void makeRegionBands2(T_Component region, OZList<OZPage> regionBands,
            bool b, OZBand myHBand, OZList<OZBand> parents, OZLimit other, zWuZ rgLimitBottom)
        {
            double w;
            double h;
            // at collects the largest top given to any band in this call. wh keeps the measured
            // height of the latest band when the bind type is 7.
            double at = 0;
            double wh = 0;
            double o;
            int i;

            for (i = 0; i < regionBands.size(); i++) // region frequency
            {
                OZPage t;

                t = regionBands.get(i);
                w = t.getWidth();
                h = t.getHeight();
                // With bind type 7 the band's height is the bottom of its last component, measured
                // by getRegionSize, not the page's own height.
                if (region.getBindType() == 7)
                {
                    wh = getRegionSize(t);
                    h = wh;
                }
                // The band's height is tested with needNewPage2; its width is only tested when a
                // new column is opened.
                if (needNewPage2(h))
                {
                    // With b set, overflow starts a new column to the right: top returns to the
                    // region's top and left moves by the width plus HGap. For example, left 10,
                    // width 100 and HGap 5 give a new left of 115.
                    if (b) // last freq.
                    {
                        xvUbQ.setTop(region.getTop());
                        xvUbQ.setLeft(xvUbQ.getLeft() + w + region.getHGap());

                        // When the new column also runs out of width, the next slot index is used.
                        // At the last slot a fresh slot list is appended; otherwise the existing
                        // one is reused. In both cases the cursor and region.xyTbQ go back to
                        // other's left edge.
                        if (needNewPage(w))
                        {
                            if (x5TbQ == x2TbQ.size() - 1)
                            {
                                x3TbQ = new OZList<OZPage>();
                                x2TbQ.add(x3TbQ);
                                x5TbQ++;

                                xvUbQ.setLeft(other.getLeft());

                                region.xyTbQ = other.getLeft();
                            }
                            else
                            {
                                x5TbQ++;
                                x3TbQ = x2TbQ.get(x5TbQ);

                                xvUbQ.setLeft(other.getLeft());

                                region.xyTbQ = other.getLeft();
                            }
                        }
                    }
                    else
                    {
                        // Without b, overflow moves down to the next row of the grid. First the
                        // current top is merged into rgLimitBottom for this row as a running
                        // maximum, e.g. a stored 300 and a current top of 250 keep 300. A new
                        // entry is appended when the list has none for this index yet.
                        if (rgLimitBottom.GetCount() <= x4TbQ)
                            rgLimitBottom.Add(xvUbQ.getTop());
                        else
                        {
                            o = rgLimitBottom.GetAt(x4TbQ);
                            o = o > xvUbQ.getTop() ? o : xvUbQ.getTop();
                            rgLimitBottom.SetAt(x4TbQ, o);
                        }

                        // At the last row a new row is built and padded with empty slot lists
                        // until index x5TbQ exists, so the column position is kept across the row
                        // change. With x5TbQ = 2 the row gets three lists, and x3TbQ ends on the
                        // last one, at index 2.
                        if (x4TbQ == x1TbQ.size() - 1)
                        {
                            x3TbQ = new OZList<OZPage>();
                            x2TbQ = new OZList<OZList<OZPage>>();
                            x2TbQ.add(x3TbQ);
                            x1TbQ.add(x2TbQ);
                            while (x2TbQ.size() < x5TbQ + 1)
                            {
                                x3TbQ = new OZList<OZPage>();
                                x2TbQ.add(x3TbQ);
                            }
                            x4TbQ++;
                            x6TbQ = 0;

                            xvUbQ.setTop(other.getTop());
                        }
                        else
                        {
                            // The next row already exists, but it may be shorter than the current
                            // slot index, so it is padded the same way before slot x5TbQ is
                            // selected.
                            x4TbQ++;
                            x2TbQ = x1TbQ.get(x4TbQ);
                            while (x2TbQ.size() < x5TbQ + 1)
                            {
                                x3TbQ = new OZList<OZPage>();
                                x2TbQ.add(x3TbQ);
                            }
                            x3TbQ = x2TbQ.get(x5TbQ);
                            xvUbQ.setTop(other.getTop());
                        }
                    }
                }

                // Band coordinates are set here and nothing is added to a page; the band is only
                // recorded in the chosen slot list.
                t.setTop(xvUbQ.getTop());
                t.setLeft(xvUbQ.getLeft());
                at = (at > t.getTop() ? at : t.getTop());

                x3TbQ.add(t);

                // The cursor moves down by height plus VGap between bands but not after the last
                // one, so after the loop the top still points at the last band's top.
                if (i != regionBands.size() - 1)
                {
                    xvUbQ.setTop(xvUbQ.getTop() + h + region.getVGap());
                }
            }
            // The final top adds a height to either the highest band top (with b) or the cursor.
            // Without bind type 7 the height of the band at index 0 is used; with it, wh, the
            // measured height of the latest band.
            OZPage Last = regionBands.get(0);
            if (b)
                xvUbQ.setTop(at + Last.getHeight());
            else if (region.getBindType() == 7)
                xvUbQ.setTop(xvUbQ.getTop() + wh);
            else
                xvUbQ.setTop(xvUbQ.getTop() + Last.getHeight());
            // region.xyTbQ becomes the current left plus the width of the band at index 0.
            region.xyTbQ = xvUbQ.getLeft() + Last.getWidth();
        }

        /// <summary>
        /// Starts with the horizontal master flag false, so the first horizontal step in this call
        /// places master bands again.
        /// </summary>
        private bool setRegionBands(OZReportForm region, OZList<OZPage> regionBands, bool b,
            OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents, double limitTopMemory)
        {
            bool isHorzPageMasterFixed = false;
            return setRegionBands(region, regionBands, b, ozds, gds, myHBand, parents, limitTopMemory, ref isHorzPageMasterFixed);
        }

        /// <summary>
        /// Places the pages in regionBands left to right, moving the cursor by width plus HGap and
        /// adding each band's components through setRegionBand. Running out of width either wraps
        /// to a new line (b set), runs the x7TbQ expander sequence, or goes to the next page with
        /// nextPage.
        /// </summary>
        private bool setRegionBands(OZReportForm region, OZList<OZPage> regionBands, bool b,
            OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents, double limitTopMemory, ref bool pIsHorzPageMasterFixed)
        {
            OZPage t;
            double w;
            double h;
            double ol = 0;
            // ol stays 0 unless XCMq() is true, in which case the starting left is kept and passed
            // to nextPage on a horizontal break.
            if (((T_Component)region).XCMq() == true) ol = xvUbQ.getLeft();
            // The incoming flag is copied once. If it was false on entry, every horizontal break
            // in this call places master bands again; the ref flag is only set to true after the
            // loop.
            bool grvIsHorzPageMasterFixed = false;
            if (pIsHorzPageMasterFixed)
            {
                grvIsHorzPageMasterFixed = true;
            }

            for (int i = 0; i < regionBands.size(); i++) // region frequency
            {
                t = regionBands.get(i);
                w = t.getWidth();
                h = t.getHeight();

                // With b set, a width overflow wraps: left returns to the region's left and top
                // moves down by height plus VGap. When that line does not fit, newPageAutoAdd
                // returns true and the master bands are placed again on the new page.
                if (needNewPage(w))
                {
                    if (b) // last freq.
                    {
                        xvUbQ.setLeft(region.getLeft());
                        xvUbQ.setTop(xvUbQ.getTop() + h + ((T_Component)region).getVGap());

                        if (newPageAutoAdd(h))
                        {
                            xOTbQ = false;
                            setMasterBands(parents, myHBand, ozds, gds);
                        }
                    }
                    else if (x7TbQ)
                    {
                        // In this path the top is switched to limitTopMemory while
                        // setBasicExpander2, XYibq and setBasicExpander run, and restored
                        // afterwards so the band keeps its vertical position. xPTbQ is saved and
                        // put back around setBasicExpander2, then forced to true together with
                        // xSTbQ; setRegionBand clears both again once a non-empty band is placed.
                        double TopValue = xvUbQ.getTop();
                        xvUbQ.setTop(limitTopMemory);

                        bool memory = xPTbQ;

                        setBasicExpander2(x9TbQ);
                        xPTbQ = memory;
                        XYibq();

                        setBasicExpander(x8TbQ, x9TbQ);
                        xPTbQ = true;
                        xSTbQ = true;
                        xvUbQ.setTop(TopValue);
                    }
                    else
                    {
                        nextPage(ol);
                        if (grvIsHorzPageMasterFixed != true)
                        {
                            setMasterBands(parents, myHBand, ozds, gds, true);
                        }
                    }
                }
                t.setTop(xvUbQ.getTop());
                t.setLeft(xvUbQ.getLeft());
                setRegionBand(t);

                // The step right is skipped after the last band, so the cursor ends at that band's
                // left.
                if (i != regionBands.size() - 1)
                {
                    xvUbQ.setLeft(xvUbQ.getLeft() + w + ((T_Component)region).getHGap());
                }
            }

            if (grvIsHorzPageMasterFixed != true)
                pIsHorzPageMasterFixed = true;

            // Xjibq is skipped when x7TbQ is set.
            if (!x7TbQ)
                Xjibq();

            return true;
        }

        /// <summary>
        /// Starts with the horizontal master flag false, as the setRegionBands overload does.
        /// </summary>
        private bool setRegionBands2(OZReportForm region, OZList<OZPage> regionBands, bool b,
            OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents, double limitTopMemory)
        {
            bool isHorzPageMasterFixed = false;
            return setRegionBands2(region, regionBands, b, ozds, gds, myHBand, parents, limitTopMemory, ref isHorzPageMasterFixed);
        }

        /// <summary>
        /// Vertical counterpart of setRegionBands: bands are stacked downward, and a height
        /// overflow moves to a new column (b set) or a new page through newPageAutoAdd. A column
        /// that then runs out of width follows the same x7TbQ or nextPage choice as the horizontal
        /// version. Components are added through setRegionBand and the final top is set the same
        /// way as in makeRegionBands2.
        /// </summary>
        private bool setRegionBands2(OZReportForm region, OZList<OZPage> regionBands, bool b,
            OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents, double limitTopMemory, ref bool pIsHorzPageMasterFixed)
        {
            OZPage t;
            double w;
            double h;
            double at = 0;
            double wh = 0;
            double ol = 0;

            if (((T_Component)region).XCMq() == true) ol = xvUbQ.getLeft();

            bool grvIsHorzPageMasterFixed = false;
            if (pIsHorzPageMasterFixed)
            {
                grvIsHorzPageMasterFixed = true;
            }

            for (int i = 0; i < regionBands.size(); i++) // region frequency
            {
                t = regionBands.get(i);
                w = t.getWidth();
                h = t.getHeight();
                if (((T_Component)region).getBindType() == 7)
                {
                    wh = getRegionSize(t);
                    h = wh;
                }

                // The width test is nested inside the height test, so a horizontal break can only
                // happen when a new column has just been opened.
                if (needNewPage2(h))
                {
                    if (b) // last freq.
                    {
                        xvUbQ.setTop(region.getTop());

                        xvUbQ.setLeft(xvUbQ.getLeft() + w + ((T_Component)region).getHGap());

                        if (needNewPage(w))
                        {
                            if (x7TbQ) // vertical paging
                            {
                                double TopValue = xvUbQ.getTop();
                                xvUbQ.setTop(limitTopMemory);

                                bool memory = xPTbQ;
                                setBasicExpander2(x9TbQ);
                                xPTbQ = memory;
                                XYibq();

                                setBasicExpander(x8TbQ, x9TbQ);
                                xPTbQ = true;
                                xSTbQ = true;
                                xvUbQ.setTop(TopValue);
                            }
                            else
                            {
                                nextPage(ol);
                                if (grvIsHorzPageMasterFixed != true)
                                {
                                    setMasterBands(parents, myHBand, ozds, gds, true);
                                }
                            }
                        }
                    }
                    else if (newPageAutoAdd(h))
                    {
                        xOTbQ = false;
                        setMasterBands(parents, myHBand, ozds, gds);
                    }
                }
                t.setTop(xvUbQ.getTop());
                t.setLeft(xvUbQ.getLeft());
                at = (at > t.getTop() ? at : t.getTop());

                setRegionBand(t);

                // With b set the cursor also moves down after the last band. This does not carry
                // through, because the final top below is rebuilt from at.
                if (i != regionBands.size() - 1 || b)
                {
                    xvUbQ.setTop(xvUbQ.getTop() + h + ((T_Component)region).getVGap());
                }
            }

            if (grvIsHorzPageMasterFixed != true)
                pIsHorzPageMasterFixed = true;

            if (!x7TbQ)
                Xjibq();

            // With b the final top is the highest band top plus the height of the band at index 0.
            // Without it, bind type 7 adds wh, the latest measured height, and other bind types
            // add the height of band 0.
            OZPage Last = regionBands.get(0);
            if (b)
                xvUbQ.setTop(at + Last.getHeight());
            else if (((T_Component)region).getBindType() == 7)
                xvUbQ.setTop(xvUbQ.getTop() + wh);
            else
                xvUbQ.setTop(xvUbQ.getTop() + Last.getHeight());

            return true;
        }

        /// <summary>
        /// Moves each component from band-relative to page coordinates by adding the band's top and
        /// left, then adds it to xaUbQ. For example, a component at top 5 in a band placed at top
        /// 200 ends at 205. The components are changed in place, so placing the same band twice
        /// would shift them twice.
        /// </summary>
        private bool setRegionBand(OZPage regionBand)
        {
            {
                OZCBaseComponent tComponent;
                for (int i = 0; i < regionBand.size(); i++)
                {
                    tComponent = regionBand.getComponent(i);
                    tComponent.setTop(tComponent.getTop() + regionBand.getTop());
                    tComponent.setLeft(tComponent.getLeft() + regionBand.getLeft());
                    xaUbQ.addComponent(tComponent);
                    xOTbQ = false;
                    xRTbQ = false;
                }
            }

            // The flags raised by the x7TbQ expander path are cleared once a band with at least
            // one component is placed.
            if (x7TbQ && regionBand.size() > 0) { xPTbQ = false; xSTbQ = false; }

            return true;
        }

        /// <summary>
        /// Height is the bottom edge of the component at the last index only, not the largest
        /// bottom over all components. For example, top 40 and height 15 give 55.
        /// </summary>
        private double getRegionSize(OZPage regionBand)
        {
            OZCBaseComponent tComponent = regionBand.getComponent(regionBand.size() - 1);
            double ret = tComponent.getTop() + tComponent.getHeight();
            return ret;
        }

        /// <summary>
        /// Forwards with bNoneAutoSizeFuncOnBand false, which leaves the overflow page breaks
        /// active.
        /// </summary>
        private bool setNotePage(NoteComponent nt, OZGroupedDataSet ozds, int gds, OZBand myHBand,
            OZList<OZBand> parents, bool bandAutosize, double ntYOffset)
        {
            return setNotePage(nt, ozds, gds, myHBand, parents, bandAutosize, ntYOffset, false);
        }

        /// <summary>
        /// Places a note as a chain of label pieces made by bindToLabel. The first piece has the
        /// room left on the current page; each later piece has a note page's room after visible
        /// parent bands and the band from myHBand.XWKq() are taken off. Between pieces the cursor
        /// is advanced and a new page is forced, with master bands placed again. Returns false only
        /// when bindToLabel gives null.
        /// </summary>
        private bool setNotePage(NoteComponent nt, OZGroupedDataSet ozds, int gds, OZBand myHBand,
            OZList<OZBand> parents, bool bandAutosize, double ntYOffset, bool bNoneAutoSizeFuncOnBand)
        {
            // Room for the first piece: with Xlabq() 500, Xibbq 10 and Xmbbq 20 it is 470. The
            // room for later pieces is taken from xwUbQ instead of the current cursor.
            double heightOfDataBand = xvUbQ.Xlabq() - nt.Xibbq() - nt.Xmbbq();
            double heightOfNoteDataBand = xwUbQ.Xlabq() - nt.Xnbbq() - nt.Xibbq();
            double widthOfNote = xvUbQ.Xoabq() - nt.getLeft();
            nt.Xnbbq();
            nt.Xibbq();

            // When xULbQ is false, the heights of the visible parent bands are taken off the room
            // for later pieces.
            if (!xULbQ)
            {
                if (parents != null)
                {
                    int i;
                    for (i = 0; i < parents.size(); i++)
                    {
                        OZBand tb = parents.get(i);
                        if (tb.isVisible())
                        {
                            heightOfNoteDataBand -= tb.getHeight();
                        }
                    }
                }
            }
            if (myHBand != null)
            {
                double xH = 0;
                OZBand zzl = myHBand.XWKq();
                if (zzl.isEnabled() == true && zzl.isVisible() == true)
                {
                    xH = preparePageComp(zzl, null, 0);
                }
                heightOfNoteDataBand -= xH;
            }

            // No room is left for the first piece, so the cursor moves past the note's offsets and
            // a new page is forced. Xlabq() + 1.0 is the request size used throughout this file to
            // force newPageAutoAdd to open a page. The room is then measured again on the new
            // page.
            if (heightOfDataBand < 0.0 && bNoneAutoSizeFuncOnBand == false)
            {
                xvUbQ.setTop(xvUbQ.getTop() + nt.Xmbbq() - ntYOffset + nt.Xlbbq() + nt.Xkbbq());

                newPageAutoAdd(xvUbQ.Xlabq() + 1.0); // Content Overflow
                setMasterBands(parents, myHBand, ozds, gds);

                xOTbQ = false;
                heightOfDataBand = xvUbQ.Xlabq() - nt.Xibbq() - nt.Xmbbq();
            }

            // A null list ends the note with false; a null entry inside the list stands for a page
            // break between pieces.
            var CTs = nt.bindToLabel(xmjbQ.Xikbq(), heightOfDataBand, heightOfNoteDataBand, widthOfNote, xULbQ); // this method only makes a CT, does not allocate a Obj

            if (CTs == null)//  bindToLabel function was failure.
            {
                return false;
            }

            int i1;
            for (i1 = 0; i1 < CTs.size(); ++i1)
            {
                OZCBaseComponent CT = CTs.get(i1);

                // A null entry places nothing; it only moves the cursor past the note's offsets
                // and forces a new page.
                if (CT == null)
                {
                    xvUbQ.setTop(xvUbQ.getTop() + nt.Xmbbq() - ntYOffset + nt.Xlbbq() + nt.Xkbbq());

                    newPageAutoAdd(xvUbQ.Xlabq() + 1.0);
                    setMasterBands(parents, myHBand, ozds, gds);

                    xOTbQ = false;
                }
                else
                {
                    // The first piece starts Xmbbq below the cursor and later pieces start Xnbbq
                    // below it, matching the two room values.
                    if (i1 == 0)
                        CT.setTop(xvUbQ.getTop() + nt.Xmbbq());
                    else
                        CT.setTop(xvUbQ.getTop() + nt.Xnbbq());

                    (CT as LabelComponent).autoSizeOffSet(xmjbQ.Xikbq(), (CT as LabelComponent).XRKq() ? 51 : 3);
                    OZSize size = (CT as LabelComponent).getPreferedSize(xmjbQ.Xikbq(), 51, false);

                    if (bNoneAutoSizeFuncOnBand == false)
                    {
                        // A first piece whose preferred height exceeds the room plus Xibbq plus 10
                        // moves to the top of a new page. With room 470 and Xibbq 10 the limit is
                        // 490, so a preferred height of 495 moves.
                        if (i1 == 0 && size.xHibQ > heightOfDataBand + nt.Xibbq() + 10)
                        {
                            xvUbQ.setTop(xvUbQ.getTop() + nt.Xmbbq() - ntYOffset + nt.Xlbbq() + nt.Xkbbq());

                            newPageAutoAdd(xvUbQ.Xlabq() + 1.0); // note data gets bigger than a page
                            setMasterBands(parents, myHBand, ozds, gds);

                            xOTbQ = false;
                            CT.setTop(xvUbQ.getTop());
                        }
                    }

                    xaUbQ.addComponent(CTs.get(i1));
                    xOTbQ = false;
                    xRTbQ = false;

                    // Pieces other than the last are cut to the room of their own kind, first
                    // piece or later piece, and reMakeBuffer is called after each height change.
                    if (i1 < CTs.size() - 1)
                    {
                        if (i1 == 0)
                        {
                            if (CT.getHeight() > heightOfDataBand)
                            {
                                CT.setHeight(heightOfDataBand);
                                (CT as LabelComponent).reMakeBuffer(xkEbQ);
                            }
                        }
                        else
                        {
                            if (CT.getHeight() > heightOfNoteDataBand)
                            {
                                CT.setHeight(heightOfNoteDataBand);
                                (CT as LabelComponent).reMakeBuffer(xkEbQ);
                            }
                        }

                        // The cursor goes to the larger of the piece bottom plus Xibbq and the
                        // piece top plus Xlbbq and Xkbbq. With top 100, height 50, Xibbq 10, Xlbbq
                        // 30 and Xkbbq 5 that is 160 against 135, so 160. A positive ntYOffset or
                        // a piece shorter than Xlbbq picks one of the two values directly, and the
                        // result never goes below the cursor's top plus Xlabq().
                        double height_t = CT.getTop() + CT.getHeight() + nt.Xibbq();
                        double height_n = CT.getTop() + nt.Xlbbq() + nt.Xkbbq();
                        if (ntYOffset > 0.0)
                            height_n = height_t;
                        double height = (height_t > height_n ? height_t : height_n);

                        if (CT.getHeight() < nt.Xlbbq())
                            height = height_n;

                        xvUbQ.setTop(height > xvUbQ.getTop() + xvUbQ.Xlabq() ? xvUbQ.getTop() + xvUbQ.Xlabq() : height);

                        // With more than one piece, a new page is forced after every piece except
                        // the last so that the next piece starts on a fresh page.
                        if (CTs.size() > 1 && bNoneAutoSizeFuncOnBand == false)
                        {
                            newPageAutoAdd(xvUbQ.Xlabq() + 1.0); // Block adjusting

                            setMasterBands(parents, myHBand, ozds, gds);
                            xOTbQ = false;
                        }
                    }
                    else
                    {
                        if (i1 == 0)
                        {
                            if (CT.getHeight() > heightOfDataBand)
                            {
                                CT.setHeight(heightOfDataBand);
                                (CT as LabelComponent).reMakeBuffer(xkEbQ);
                            }
                        }
                        else
                        {
                            if (CT.getHeight() > heightOfNoteDataBand)
                            {
                                CT.setHeight(heightOfNoteDataBand);
                                (CT as LabelComponent).reMakeBuffer(xkEbQ);
                            }
                        }

                        // For the last piece, a band that is not autosized takes the larger of
                        // bottom plus Xkbbq and top plus Xlbbq plus Xkbbq, with the same Xlabq()
                        // limit. An autosized band puts the cursor exactly at the piece's bottom.
                        double height_t = CT.getTop() + CT.getHeight();
                        double height_n = CT.getTop() + nt.Xlbbq() + nt.Xkbbq();
                        if (bandAutosize == false)
                        {
                            double height = height_t + nt.Xkbbq() > height_n ? height_t + nt.Xkbbq() : height_n;
                            xvUbQ.setTop(height > xvUbQ.getTop() + xvUbQ.Xlabq() ? xvUbQ.getTop() + xvUbQ.Xlabq() : height);
                        }
                        else
                        {
                            xvUbQ.setTop(height_t);
                        }
                    }
                }
            }

            // When xULbQ is set, the cursor's left moves to the note's left plus the last piece's
            // width.
            if (xULbQ)
                xvUbQ.setLeft(CTs.get(CTs.size() - 1).getWidth() + nt.getLeft());
            return true;
        }

        /// <summary>
        /// Builds a crosstab with makeCTData and makeCT, then fetches its label pages one by one
        /// with getLabels(j++) until an empty one comes back. Within a page group, rows are sorted
        /// by cell index and added, with an XYibq step between rows. When xULbQ is false, groups
        /// after the first start on a new page below ct.getLimitBottom, taking the limit indexes in
        /// order.
        /// </summary>
        private bool setCTPage2(CrosstabComponent ct, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents, ref bool pIsHorzPageMasterFixed)
        {
            OZList<OZList<OZCBaseComponent>> labels = null;
            OZList<OZCBaseComponent> CT_Row = null;
            try
            {
                if (ct.makeCTData(xmjbQ.Xikbq(), ozds, gds) == false)
                {
                    return false;
                }
            }
            catch (OZDataBindException e)
            {
                ViewerException.printStackTrace_Debug(e);
            }
            ct.Xl2q();

            // rect runs from the crosstab's position to xvUbQ.Xkabq(), and its right edge is
            // xvUbQ.Xoabq() when xULbQ is set or the form width otherwise. rect2 spans the full
            // form width from xwUbQ's top to xwUbQ.Xkabq(), adjusted by addFixedBandHeight for the
            // fixed bands.
            OZLimit rect = new OZLimit();
            OZLimit rect2 = new OZLimit();

            rect.setLeft(ct.getLeft());
            rect.setTop(ct.getTop());
            if (xULbQ)
            {
                rect.setRight(xvUbQ.Xoabq());
            }
            else
            {
                //oldver
                rect.setRight(getWidth());
            }
            rect.setBottom(xvUbQ.Xkabq());

            rect2.setLeft(0.0d);
            rect2.setTop(xwUbQ.getTop());
            rect2.setRight(getWidth());
            rect2.setBottom(xwUbQ.Xkabq());

            addFixedBandHeight(rect2, myHBand, parents);

            ct.makeCT(rect, rect2, xULbQ);

            rect = null;
            rect2 = null;

            int i;
            int j = 0;
            int rpt_limit_bottom = 0;

            // OZBindStoppedException is passed up unchanged. Any other failure getting the first label page ends
            // with false.
            try
            {
                labels = ct.getLabels(j++);
            }
            catch (OZBindStoppedException e1)
            {
                throw e1;
            }
            catch (Exception)
            {
                return false;
            }
            for (;;)
            {
                // The flag is copied again for each page group, so after newPageAutoAdd resets it
                // to false the next group places master bands on its horizontal steps again.
                bool isHorzPageMasterFixed = false;
                if (pIsHorzPageMasterFixed)
                {
                    isHorzPageMasterFixed = true;
                }
                for (i = 0; i < labels.size(); ++i)
                {
                    int k;
                    CT_Row = labels.get(i);
                    OZContainer.SortByCellIndex(CT_Row);

                    int jj = CT_Row.size();
                    for (k = 0; k < jj; k++)
                    {
                        xaUbQ.addComponent(CT_Row.get(k));
                        xOTbQ = false;
                        xRTbQ = false;
                    }

                    if (i < labels.size() - 1)
                    {
                        // Rows inside one group are split by XYibq, the same step other methods in
                        // this file take when width runs out, followed by master bands unless the
                        // flag was already set.
                        XYibq();

                        if (isHorzPageMasterFixed != true)
                        {
                            setMasterBands(parents, myHBand, ozds, gds, true);
                        }
                    }
                }

                if (isHorzPageMasterFixed != true)
                    pIsHorzPageMasterFixed = true;

                // firstPage(false) runs after every group, including the last one before the empty
                // fetch.
                firstPage(false);

                labels = ct.getLabels(j++);

                if (labels.size() == 0)
                {
                    break;
                }

                if (!xULbQ)
                {
                    xvUbQ.setTop(ct.getLimitBottom(rpt_limit_bottom++));

                    bool isChangedPageIndexWhenNewPage = newPageAutoAdd(xvUbQ.Xlabq() + 1.0);
                    if (isChangedPageIndexWhenNewPage)
                        pIsHorzPageMasterFixed = false;
                    setMasterBands(parents, myHBand, ozds, gds);

                    xOTbQ = false;
                }
            } // for (;;)

            // CT_Row still holds the last row of the last non-empty group, and its last element
            // gives the cursor's new left (xULbQ only) and its limit top.
            if (xULbQ)
            {
                OZCBaseComponent CT_element = CT_Row.get(CT_Row.size() - 1);
                xvUbQ.setLeft(CT_element.getLeft() + CT_element.getWidth());
            }
            {
                OZCBaseComponent CT_element = CT_Row.get(CT_Row.size() - 1);
                xvUbQ.setLimitTop(CT_element.getTop() + CT_element.getHeight());
            }
            return true;
        }

        /// <summary>
        /// Places a table built by makeTable as groups of rows; each row is a list of component
        /// lists, and an XYibq step is taken between those lists. Groups after the first start on a
        /// new page below table.getLimitBottom() when xULbQ is false. Returns false when data is
        /// missing, when both dataBand.XXKq() and X5Kq() hold after successful binding, when
        /// makeTable gives no groups, or on OZReportException.
        /// </summary>
        private bool setTablePage2(OZTableComponent table, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents, OZBand dataBand, ref bool pIsHorzPageMasterFixed)
        {
            OZList<OZList<OZList<LabelComponent>>> labels = null;

            //'바인딩된 데이타가 없거나,
            if (table.makeTableData(xmjbQ.Xikbq(), ozds, gds) == false)
            {
                // A false result from makeTableData still goes on to layout unless XTmbq() is 0.
                if (table.XTmbq() == 0)
                {   //데이타양이 0개 일때에만 리턴 false,
                    return false;
                }
            }
            else if (dataBand.XXKq() == true && dataBand.X5Kq() == true)
            {
                return false;
            }

            OZList<OZList<LabelComponent>> CT_Row;
            OZList<LabelComponent> CT_Element;

            OZLimit rect = new OZLimit();
            OZLimit rect2 = new OZLimit();

            rect.setLeft(table.getLeft());
            rect.setTop(table.getTop());
            if (xULbQ)
            {
                rect.setRight(xvUbQ.Xoabq());
            }
            else
            {
                //oldver
                rect.setRight(getWidth());
            }
            rect.setBottom(xvUbQ.Xkabq());

            rect2.setLeft(0.0d);
            rect2.setTop(xwUbQ.getTop());
            rect2.setRight(getWidth());
            rect2.setBottom(xwUbQ.Xkabq());

            addFixedBandHeight(rect2, myHBand, parents);

            // OZBindStoppedException is passed up unchanged, while an OZReportException in the
            // table layout ends with false.
            try
            {
                if (this is T_Component)
                {
                    var stretch = (this as T_Component).xCTbQ;
                }
                {
                    labels = table.makeTable(rect, rect2, ozds, gds, xULbQ);
                }

                if (labels.size() == 0)
                {
                    return false;
                }

                int i;
                for (i = 0; i < labels.size(); ++i)
                {
                    int k;
                    // The flag is copied for each group so that a page index change seen by
                    // newPageAutoAdd lets the next group place master bands again.
                    bool isHorzPageMasterFixed = false;
                    if (pIsHorzPageMasterFixed)
                    {
                        isHorzPageMasterFixed = true;
                    }
                    CT_Row = labels.get(i);

                    for (k = 0; k < CT_Row.size(); ++k)
                    {
                        CT_Element = CT_Row.get(k);
                        for (int l = 0; l < CT_Element.size(); l++)
                        {
                            xaUbQ.addComponent(CT_Element.get(l));
                            xOTbQ = false;
                            xRTbQ = false;
                        }
                        if (k < CT_Row.size() - 1)
                        {
                            XYibq();

                            if (isHorzPageMasterFixed != true)
                            {
                                setMasterBands(parents, myHBand, ozds, gds, true);
                            }
                        }
                    }

                    if (isHorzPageMasterFixed != true)
                        pIsHorzPageMasterFixed = true;

                    firstPage(false);

                    // No new page is forced after the last group, and none at all when xULbQ is
                    // set.
                    if (!xULbQ && i < labels.size() - 1)
                    {
                        xvUbQ.setTop(table.getLimitBottom());
                        bool isChangedPageIndexWhenNewPage = newPageAutoAdd(xvUbQ.Xlabq() + 1.0);
                        if (isChangedPageIndexWhenNewPage)
                            pIsHorzPageMasterFixed = false;

                        setMasterBands(parents, myHBand, ozds, gds);

                        xOTbQ = false;
                    }
                }
            }
            catch (OZBindStoppedException e1)
            {
                throw e1;
            }
            catch (OZReportException)
            {
                return false;
            }
            // The cursor takes the table's limit left (xULbQ only) and limit top, so following
            // content continues after the table.
            if (xULbQ)
            {
                xvUbQ.setLeft(table.getLimitLeft());
            }
            xvUbQ.setLimitTop(table.getLimitTop());
            return true;
        }

        /// <summary>
        /// Places a gantt chart the same way as the table: makeGanttData then makeGantt, a list of
        /// page groups whose component lists are separated by XYibq steps. Groups after the first
        /// start on a new page when xULbQ is false, and the cursor ends at the chart's limits.
        /// </summary>
        private bool setGanttPage(OZGanttComponent gantt, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents, ref bool pIsHorzPageMasterFixed)
        {
            if (gantt.makeGanttData(xmjbQ.Xikbq(), ozds, gds) == false)
            {
                return false;
            }

            OZLimit rect = new OZLimit();
            OZLimit rect2 = new OZLimit();

            rect.setLeft(gantt.getLeft());
            rect.setTop(gantt.getTop());
            if (xULbQ)
            {
                rect.setRight(xvUbQ.Xoabq());
            }
            else
            {
                //oldver
                rect.setRight(getWidth());
            }
            rect.setBottom(xvUbQ.Xkabq());

            rect2.setLeft(0.0d);
            rect2.setTop(xwUbQ.getTop());
            rect2.setRight(getWidth());
            rect2.setBottom(xwUbQ.Xkabq());

            addFixedBandHeight(rect2, myHBand, parents);

            int xCount;

            var genChart = gantt.makeGantt(rect, rect2);

            rect = null;
            rect2 = null;
            if (genChart == null)
            {
                return false;
            }

            // The limits are read once before placement; every forced page break sets the top to
            // the same limitBottomH.
            double limitLeftH = gantt.getLimitLeft();
            double limitTopH = gantt.getLimitTop();
            double limitBottomH = gantt.getLimitBottom();
            int rgCurrentRow = gantt.XP3q();

            for (xCount = 0; xCount < genChart.size(); ++xCount)
            {
                OZList<OZList<OZCBaseComponent>> row = genChart.get(xCount);
                int labelCount;
                bool isHorzPageMasterFixed = false;
                if (pIsHorzPageMasterFixed)
                {
                    isHorzPageMasterFixed = true;
                }
                for (labelCount = 0; labelCount < row.size(); ++labelCount)
                {
                    OZList<OZCBaseComponent> vShapes;
                    vShapes = row.get(labelCount);

                    int shapeCount;
                    for (shapeCount = 0; shapeCount < vShapes.size(); ++shapeCount)
                    {
                        xaUbQ.addComponent(vShapes.get(shapeCount));
                        xOTbQ = false;
                        xRTbQ = false;
                    }
                    if (labelCount < row.size() - 1)
                    {
                        XYibq();

                        if (isHorzPageMasterFixed != true)
                        {
                            setMasterBands(parents, myHBand, ozds, gds, true);
                        }
                    }
                }

                if (isHorzPageMasterFixed != true)
                    pIsHorzPageMasterFixed = true;

                firstPage(false);
                if (!xULbQ && xCount < genChart.size() - 1)
                {
                    xvUbQ.setTop(limitBottomH);

                    bool isChangedPageIndexWhenNewPage = newPageAutoAdd(xvUbQ.Xlabq() + 1.0);
                    if (isChangedPageIndexWhenNewPage)
                        pIsHorzPageMasterFixed = false;
                    setMasterBands(parents, myHBand, ozds, gds);

                    xOTbQ = false;
                }
            }
            if (xULbQ)
            {
                xvUbQ.setLeft(limitLeftH);
            }
            xvUbQ.setLimitTop(limitTopH);
            return true;
        }

        private bool setCTPage(zcmZ ct)
        {
            return true;
        }

        // Get Column Title 
        private bool setColumnTitle(zcmZ ct, IntArray count)
        {
            // Lays out the column header of a crosstab above the cursor and counts, in count at
            // index xJTbQ, the cells placed on the current horizontal page; the count returns to 0
            // at each break. io copies are main column headers, tvt copies sub column headers and
            // thM_Tq copies follow the sub columns when hasSummary(3) > 0. When getTFlag(6) is
            // set, a main header is sized to span its sub headers. When width runs out, XYibq is
            // called and, if XB1q() is true, a copy of the LineShape from Xk1q() is placed again
            // at the left of the new page.
            OZCrossTabShape io = ct.getTShape(4);
            OZCrossTabShape tvt = ct.getTShape(6);
            OZCrossTabShape thM_Tq = ct.getTShape(7);
            OZCBaseComponent thM;
            OZCBaseComponent lInfoShp;
            double w;
            // The header height is the io height, plus the tvt height when getTFlag(6) is set. The
            // cursor moves down by that amount so headers can be placed upward from it.
            double h = io.getHeight();

            if (ct.getTFlag(6))
            {
                h += tvt.getHeight();
            }
            if (newPageAutoAdd(h))
            {
                xOTbQ = false;
                ct.setTop(xvUbQ.getTop());
            }
            xvUbQ.setTop(xvUbQ.getTop() + h);

            // w is the width in front of the columns: shape 0, plus shape 2 when getTFlag(2) is
            // set, plus the width of the first existing value title when XA1q() is true and XQRq()
            // is false.
            w = ct.getTShape(0).getWidth();
            if (ct.getTFlag(2))
            {
                w += ct.getTShape(2).getWidth();
            }
            if (ct.XA1q())
            {
                if (ct.XQRq())
                {
                    for (int i = 0; i < 3; ++i)
                    {
                        if (ct.existValueTitle(i))
                        {
                            h += ct.getVTitleShape(i, 0).getHeight();
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 3; ++i)
                    {
                        if (ct.existValueTitle(i))
                        {
                            w += ct.getVTitleShape(i, 0).getWidth();
                            break;
                        }
                    }
                }
            }
            if (needNewPage(w))
            {
                XYibq();
                ct.setLeft(xvUbQ.getLeft());
            }
            // The line shape's bottom sits on the cursor top, lowered by Xx1q() when XA1q() and
            // XQRq() are both true. The cursor then moves right by w so columns start after it.
            lInfoShp = (LineShape)ct.Xk1q().copyMe();
            lInfoShp.setTop(xvUbQ.getTop() - lInfoShp.getHeight());
            if (ct.XA1q() && ct.XQRq())
            {
                lInfoShp.setTop(lInfoShp.getTop() + ct.Xx1q());
            }
            lInfoShp.setLeft(xvUbQ.getLeft());
            xaUbQ.addComponent(lInfoShp);
            xvUbQ.setLeft(xvUbQ.getLeft() + w);

            // tl is where the next main header starts. ty is the top of the sub headers, one tvt
            // height above the cursor. With a cursor top of 200 and a tvt height of 20, sub
            // headers sit at 180 and a 20-high main header at 160.
            double tl = xvUbQ.getLeft();
            double ty;
            if (ct.getTFlag(6))
            {
                ty = xvUbQ.getTop() - tvt.getHeight();
            }
            else
            {
                ty = xvUbQ.getTop();
            }
            count.SetAt(xJTbQ, 0);
            for (int i = 0; i < ct.Xh1q(); ++i)
            {
                int fColCount;
                if (ct.getTFlag(6))
                {
                    w = tvt.getWidth();
                }
                else
                {
                    w = io.getWidth();
                }
                fColCount = 0;

                if (ct.getTFlag(6))
                { // for depth
                    for (int j = 0; j < ct.getSubColNum(i); ++j)
                    {
                        // Before a break, the sub columns already placed for this main column get
                        // their own partial main header, fColCount sub widths wide. For example,
                        // three sub columns of width 40 give a 120-wide header starting at tl.
                        if (needNewPage(w))
                        {
                            if (fColCount > 0)
                            {
                                thM = io.copyMe();
                                thM.setTop(ty - thM.getHeight());
                                thM.setLeft(tl);
                                thM.setWidth(fColCount * tvt.getWidth());
                                ((OZCrossTabShape)thM).setCaption(ct.getMainColName(i));
                                xaUbQ.addComponent(thM);
                            }
                            XYibq();
                            fColCount = 0;
                            count.SetAt(xJTbQ, 0);

                            if (ct.XB1q() == true)
                            {
                                lInfoShp = (LineShape)ct.Xk1q().copyMe();
                                lInfoShp.setTop(xvUbQ.getTop() - lInfoShp.getHeight());
                                if (ct.XA1q() && ct.XQRq())
                                {
                                    lInfoShp.setTop(lInfoShp.getTop() + ct.Xx1q());
                                }
                                lInfoShp.setLeft(xvUbQ.getLeft());
                                xaUbQ.addComponent(lInfoShp);
                                xvUbQ.setLeft(xvUbQ.getLeft() + lInfoShp.getWidth());
                            }

                            tl = xvUbQ.getLeft();
                        }
                        thM = tvt.copyMe();
                        thM.setTop(ty);
                        thM.setLeft(xvUbQ.getLeft());
                        ((OZCrossTabShape)thM).setCaption(ct.getSubColName(i, j));
                        xaUbQ.addComponent(thM);
                        xvUbQ.setLeft(xvUbQ.getLeft() + thM.getWidth());
                        count.SetAt(xJTbQ, count.GetAt(xJTbQ) + 1);
                        fColCount++;
                    } // for depth loop
                    // setting Depth Summary
                    if (ct.hasSummary(3) > 0)
                    {
                        w = thM_Tq.getWidth();

                        // A summary column that does not fit also closes a partial main header
                        // before the break, built the same way.
                        if (needNewPage(w))
                        {
                            thM = io.copyMe();
                            thM.setTop(ty - thM.getHeight());
                            thM.setLeft(tl);
                            thM.setWidth(fColCount * tvt.getWidth());
                            ((OZCrossTabShape)thM).setCaption(ct.getMainColName(i));
                            xaUbQ.addComponent(thM);

                            XYibq();
                            fColCount = 0;
                            count.SetAt(xJTbQ, 0);

                            if (ct.XB1q() == true)
                            {
                                lInfoShp = (LineShape)ct.Xk1q().copyMe();
                                lInfoShp.setTop(xvUbQ.getTop() - lInfoShp.getHeight());
                                if (ct.XA1q() && ct.XQRq())
                                {
                                    lInfoShp.setTop(lInfoShp.getTop() + ct.Xx1q());
                                }
                                lInfoShp.setLeft(xvUbQ.getLeft());
                                xaUbQ.addComponent(lInfoShp);
                                xvUbQ.setLeft(xvUbQ.getLeft() + lInfoShp.getWidth());
                            }

                            tl = xvUbQ.getLeft();
                        }
                        thM = thM_Tq.copyMe();
                        thM.setTop(ty);
                        thM.setLeft(xvUbQ.getLeft());
                        xaUbQ.addComponent(thM);
                        xvUbQ.setLeft(xvUbQ.getLeft() + thM.getWidth());

                        count.SetAt(xJTbQ, count.GetAt(xJTbQ) + 1);
                    }

                }// if depth
                // With sub columns, the main header spans the sub columns placed since the last
                // break, plus the summary width when hasSummary(3) > 0. Without them, it is a
                // single cell checked for width like any other column.
                thM = io.copyMe();
                if (ct.getTFlag(6))
                {
                    thM.setWidth(fColCount * tvt.getWidth());

                    //depth 이면서 summary 필요하면.
                    if (ct.hasSummary(3) > 0)
                    {
                        thM.setWidth(thM.getWidth() + thM_Tq.getWidth());
                    }
                }
                else if (needNewPage(w))
                {  // if not depth
                    XYibq();
                    count.SetAt(xJTbQ, 0);

                    if (ct.XB1q() == true)
                    {
                        lInfoShp = (LineShape)ct.Xk1q().copyMe();
                        lInfoShp.setTop(xvUbQ.getTop() - lInfoShp.getHeight());
                        if (ct.XA1q() && ct.XQRq())
                        {
                            lInfoShp.setTop(lInfoShp.getTop() + ct.Xx1q());
                        }
                        lInfoShp.setLeft(xvUbQ.getLeft());
                        xaUbQ.addComponent(lInfoShp);
                        xvUbQ.setLeft(xvUbQ.getLeft() + lInfoShp.getWidth());
                    }

                    tl = xvUbQ.getLeft();
                }
                thM.setTop(ty - thM.getHeight());
                thM.setLeft(tl);
                ((OZCrossTabShape)thM).setCaption(ct.getMainColName(i));
                xaUbQ.addComponent(thM);

                // Only the single-cell case moves the cursor and counts here, because with sub
                // columns each sub cell already did both.
                if (!ct.getTFlag(6))
                {
                    xvUbQ.setLeft(xvUbQ.getLeft() + thM.getWidth());
                    count.SetAt(xJTbQ, count.GetAt(xJTbQ) + 1);
                }
                fColCount = 0;
                tl = xvUbQ.getLeft();
            }

            // When hasSummary(2) > 0, one more cell from shape 5 is added after all columns, and
            // it is checked for width like the others.
            if (ct.hasSummary(2) > 0)
            {   //span summary
                thM = ct.getTShape(5).copyMe();
                w = thM.getWidth();
                if (needNewPage(w))
                {
                    XYibq();
                    count.SetAt(xJTbQ, 0);
                    if (ct.XB1q() == true)
                    {
                        lInfoShp = (LineShape)ct.Xk1q().copyMe();
                        lInfoShp.setTop(xvUbQ.getTop() - lInfoShp.getHeight());
                        if (ct.XA1q() && ct.XQRq())
                        {
                            lInfoShp.setTop(lInfoShp.getTop() + ct.Xx1q());
                        }
                        lInfoShp.setLeft(xvUbQ.getLeft());
                        xaUbQ.addComponent(lInfoShp);
                        xvUbQ.setLeft(xvUbQ.getLeft() + lInfoShp.getWidth());
                    }
                }
                thM.setTop(xvUbQ.getTop() - thM.getHeight());
                thM.setLeft(xvUbQ.getLeft());
                xaUbQ.addComponent(thM);
                count.SetAt(xJTbQ, count.GetAt(xJTbQ) + 1);
            }

            // The cursor's left returns to the crosstab's left plus the width in front of the
            // columns, not counting the value title width added earlier, so the rows that follow
            // start there.
            w = ct.getTShape(0).getWidth();
            if (ct.getTFlag(2))
            {
                w += ct.getTShape(2).getWidth();
            }
            xvUbQ.setLeft(ct.getLeft() + w);

            if (ct.XA1q() && ct.XQRq())
            {
                setHorizontalTitle(ct, count);
            }

            Xjibq();
            return true;
        }
    }

