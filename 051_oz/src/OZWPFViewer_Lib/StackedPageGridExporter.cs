/*
 * Collects pages for an edge-based grid, stacking each page's cells below the previous page by
 * rowOffset and shifting every x left by 20. makeXY gathers each cell's top, bottom, left and
 * right edges into sorted maps. It snaps close edges into row boundaries (xmccQ) and column
 * boundaries (xqccQ) and stores, for each cell, the boundary index of all four edges. makeExcel
 * and makeExcel2 here call this class's private removeBlank, which tracks the stack bottom in
 * rowOffset.
 */
using System.Collections.Generic;
using OZWPFViewer_Lib;

    class StackedPageGridExporter : WebArchiveEdgeGridExporter
    {
        /// <summary>
        /// Bottom of the content placed so far, the largest top + height. The next page's tops
        /// start from here.
        /// </summary>
        private int rowOffset;
        /// <summary>
        /// rowOffset as it stood before the current page, used as the target top for that page's
        /// cells.
        /// </summary>
        private int prevRowOffset;
        public StackedPageGridExporter(oz.viewer.opt.OZCViewerOptExcel pExcel, oz.viewer.frame.OZCMainFrame pFrame,string strSaveDir, string strSheetFileName)
            : base(pExcel, pFrame, strSaveDir, strSheetFileName)
        {
            rowOffset = 0;
            prevRowOffset = 0;
        }

        /// <summary>
        /// Filtering always uses X2Yq together with HwpmlPageWriter.chk_Type and the options, with
        /// no switch on an output flag.
        /// </summary>
        public override void makeExcel2(OZPage page
                , double l_margin, double t_margin, int page_height,int page_num, bool first_page)
        {
            OZList<OZCBaseComponent> vComp;
            OZCBaseComponent o_comp;
            int i, cnt = 0;
            int cmax;

            vComp = page.X5Zq();
            ExportSheetCell odd_comp;
            double offset = 20;
            for (i = 0, cmax = vComp.size(); i < cmax; i++)
            {
                o_comp = vComp.get(i);
                if (o_comp.X2Yq() == false) continue;
                if (o_comp.getWidth() < 0) continue;
                if (o_comp.getHeight() < 0) continue;
                if ((o_comp.getLeft() + o_comp.getWidth() - l_margin) < 0) continue;
                if ((o_comp.getTop() + o_comp.getHeight() - t_margin) < 0) continue;
                if (!HwpmlPageWriter.chk_Type(o_comp, xFbcQ)) continue;

                odd_comp = new ExportSheetCell(o_comp, page, i);

                if (odd_comp.xJbbQ < 0)
                {
                    odd_comp.xLbbQ += odd_comp.xJbbQ; 
                    odd_comp.xJbbQ = 0;
                }
                if (odd_comp.xKbbQ < 0)
                {
                    odd_comp.xMbbQ += odd_comp.xKbbQ; 
                    odd_comp.xKbbQ = rowOffset;
                }
                else
                {
                    odd_comp.xKbbQ += rowOffset;
                }

                // The 20-unit left shift comes after the negative-x clip, so a cell that starts
                // left of 20 ends with a negative x.
                odd_comp.xJbbQ -= offset;

                xlccQ.push(odd_comp);
                xI3bQ++;
                cnt++;
            }
            int start = xI3bQ - cnt;

            if (xFbcQ.GetRemoveLine() == true)
            {
                if (zyuZ.CompareNoCase(xFbcQ.GetRemoveOption(), "firstpageexcept") == 0)
                {
                    if (first_page == false)
                    {
                        removeComp(xI3bQ - cnt, cnt);
                    }
                }
                else if (zyuZ.CompareNoCase(xFbcQ.GetRemoveOption(), "firstpageonly") == 0)
                {
                    if (first_page == true)
                    {
                        removeComp(xI3bQ - cnt, cnt);
                    }
                }
                else
                {
                    removeComp(xI3bQ - cnt, cnt);
                }
            }

            removeBlank(start);
        }

        /// <summary>
        /// Places cells at their page positions, without rowOffset or the 20-unit shift. With start
        /// 0, removeBlank leaves the tops unmoved and only raises rowOffset.
        /// </summary>
        public override void makeExcel(OZPage page
                , double l_margin , double t_margin , bool first_page)
        {
            OZList<OZCBaseComponent> vComp = page.X5Zq();
            {
                OZCBaseComponent o_comp;
                int i, cmax = 0;
                for (i = 0, cmax = vComp.size(); i < cmax; i++)
                {
                    o_comp = vComp.get(i);
                    if (o_comp.X2Yq() == false) continue;
                    if (o_comp.getWidth() < 0) continue;
                    if (o_comp.getHeight() < 0) continue;
                    if ((o_comp.getLeft() + o_comp.getWidth() - l_margin) < 0) continue;
                    if ((o_comp.getTop() + o_comp.getHeight() - t_margin) < 0) continue;
                    if (!HwpmlPageWriter.chk_Type(o_comp, xFbcQ)) continue;

                    ExportSheetCell odd_comp = new ExportSheetCell(o_comp, page, i);
                    xlccQ.push(odd_comp);

                    if (odd_comp.xJbbQ < 0)
                    {
                        odd_comp.xLbbQ += odd_comp.xJbbQ; 
                        odd_comp.xJbbQ = 0;
                    }
                    if (odd_comp.xKbbQ < 0)
                    {
                        odd_comp.xMbbQ += odd_comp.xKbbQ; 
                        odd_comp.xKbbQ = 0;
                    }

                    xI3bQ++;
                }
            }

            if (xFbcQ.GetRemoveLine() == true)
            {
                if (zyuZ.CompareNoCase(xFbcQ.GetRemoveOption(), "firstpageexcept") == 0)
                {
                    if (first_page == false)
                    {
                        removeComp(0, xI3bQ);
                    }
                }
                else if (zyuZ.CompareNoCase(xFbcQ.GetRemoveOption(), "firstpageonly") == 0)
                {
                    if (first_page == true)
                    {
                        removeComp(0, xI3bQ);
                    }
                }
                else
                {
                    removeComp(0, xI3bQ);
                }
            }

            removeBlank(0);
        }

        /// <summary>
        /// vx gathers the vertical edges (tops and bottoms) and vy the horizontal edges (lefts and
        /// rights), each as a sorted map from position to boundary index. Walking each map upward,
        /// a position at least the tolerance past the current boundary starts a new boundary. The
        /// tolerance is xzccQ for rows and xyccQ for columns, and closer positions map to the
        /// current boundary.
        /// </summary>
        override protected void makeXY()
        {
            int i;
            DoubleTreeMap<int> vx = new DoubleTreeMap<int>();
            DoubleTreeMap<int> vy = new DoubleTreeMap<int>();

            for (i = 0; i < xI3bQ; i++)
            {
                ExportSheetCell odd_comp = xlccQ.get(i);
                vx.put(odd_comp.xKbbQ, 0);
                vx.put(odd_comp.xKbbQ + odd_comp.xMbbQ, 0);
                vy.put(odd_comp.xJbbQ, 0);
                vy.put(odd_comp.xJbbQ + odd_comp.xLbbQ, 0);
            }

            xqccQ = new zWuZ();
            xmccQ = new zWuZ();

            double pos;

            int xidx = -1;
            double last_x = -10000;
            OZTreeMap<double , int>.Entry pxx = vx.getMin();
            // Example: if xzccQ were 3, edges 0, 2, 10, 12 and 13 map to 0, 0, 1, 1 and 2, since
            // 13 is exactly 3 past 10.
            while (pxx != null)
            {
                pos = (pxx.getKey());
                pxx = vx.nextEntry(pxx);
                if (last_x + xzccQ <= pos)
                {
                    last_x = pos;
                    xidx++;
                    xmccQ.Add(pos);
                }
                vx.put(pos,xidx);
            }

            last_x = -10000;
            xidx = -1;
            pxx = vy.getMin();
            while (pxx != null)
            {
                pos = (pxx.getKey());
                pxx = vy.nextEntry(pxx);
                // Column boundaries run from index 0 to 256. Once index 256 has been assigned,
                // every later edge is removed from vy.
                if (xidx <= 255)
                {
                    if (last_x + xyccQ <= pos)
                    {
                        last_x = pos;
                        xidx++;
                        xqccQ.Add(pos);
                    }
                    vy.put(pos, xidx);
                }
                else
                {
                    vy.Remove(pos);
                }
            }

            xtccQ = xqccQ.size();
            xuccQ = xmccQ.size();

            // xtccQ and xuccQ hold the column and row boundary counts. A cell whose right edge
            // looks up as -1 while its left edge does not is stretched to the last column
            // boundary.
            for (i = 0; i < xI3bQ; i++)
            {
                ExportSheetCell odd_comp = xlccQ.get(i);
                odd_comp.xzbcQ = vy.get(odd_comp.xJbbQ);
                odd_comp.xAbcQ = vy.get(odd_comp.xJbbQ + odd_comp.xLbbQ);
                odd_comp.xBbcQ = vx.get(odd_comp.xKbbQ);
                odd_comp.xCbcQ = vx.get(odd_comp.xKbbQ + odd_comp.xMbbQ);
                if (odd_comp.xzbcQ != -1 && odd_comp.xAbcQ == -1)
                {
                    odd_comp.xAbcQ = xtccQ - 1;
                }
            }
        }


        /// <summary>
        /// When start &gt; 0, shifts the page so its smallest int top equals prevRowOffset; with
        /// start 0 nothing moves. It then raises rowOffset to the largest bottom. Example:
        /// rowOffset 500 and tops 520 and 600 (heights 30 and 40) shift by 20 to 500 and 580, and
        /// rowOffset becomes 620.
        /// </summary>
        private void removeBlank(int start)
        {
            int i;
            int minx = 0;

            prevRowOffset = rowOffset;
            if (start < xI3bQ)
            {
                minx = (int)xlccQ.get(start).xKbbQ;
            }
            for (i = start; i < xI3bQ; i++)
            {
                if (minx > xlccQ.get(i).xKbbQ)
                {
                    minx = (int)xlccQ.get(i).xKbbQ;
                }
            }
            for (i = start; i < xI3bQ; i++)
            {
                if (start > 0)
                {
                    xlccQ.get(i).xKbbQ -= (minx - prevRowOffset);
                }
                if (rowOffset < (xlccQ.get(i).xKbbQ + xlccQ.get(i).xMbbQ))
                {
                    rowOffset = (int)(xlccQ.get(i).xKbbQ + xlccQ.get(i).xMbbQ);
                }
            }
        }
    }

