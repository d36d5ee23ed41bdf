/*
 * Turns the label components of report pages into a spreadsheet grid. makeExcel or makeExcel2 is
 * called once per page. Each call filters the page's components into ExportSheetCell entries in
 * xlccQ, counted by xI3bQ. It can drop whole rows chosen by the remove-line options, and it shifts
 * the cells vertically so pages stack without blank gaps. makeColumn then runs makeXY, which
 * groups cell tops lying within xgccQ of each other into rows and ranks the cells left to right
 * within each row. It next runs writeExcel, which formats and writes each cell through
 * IExcelWriter and sizes columns and rows from the largest cell in each. makeXY must run before
 * writeExcel, because writeExcel reads the row list xmccQ and the column count that makeXY leaves
 * behind.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using OZWPFViewer_Lib;

    /// <summary>
    /// All per-page methods append to the same xlccQ list and xI3bQ counter, so one instance builds
    /// one sheet. xI3bQ must match the list length for the index loops to stay in range.
    /// </summary>
    class GridSheetExporter
    {
        /// <summary>
        /// Number of cells in xlccQ. Every push and RemoveAt here changes it by one, and every loop
        /// over the cells uses it as the bound.
        /// </summary>
        protected int xI3bQ = 0;
        /// <summary>
        /// Grouping tolerance: a value at most xgccQ above the current group's first value joins
        /// that group, so each group covers the window [start, start + xgccQ].
        /// </summary>
        protected int xgccQ = 5;
        /// <summary>
        /// Bottom of the content placed so far, the largest top + height. makeExcel2 stacks the
        /// next page's cells from here.
        /// </summary>
        protected int xhccQ;
        /// <summary>
        /// Copy of xhccQ taken at the start of removeBlank, which is the bottom of the earlier
        /// pages. It is the target top for the page being placed.
        /// </summary>
        protected int xiccQ;
        /// <summary>
        /// Largest number of cells in any one row, set by makeXY and returned by getXNum as the
        /// column count. It only grows and is never reset.
        /// </summary>
        private int maxColumnCount;

        /// <summary>
        /// Set true by the constructor. makeColumn writes nothing while it is false, and XbAbq
        /// returns it.
        /// </summary>
        protected bool xkccQ = false;
        protected OZList<ExportSheetCell> xlccQ;

        protected oz.viewer.opt.OZCViewerOptExcel xFbcQ;
        protected oz.viewer.frame.OZCMainFrame xc3Q;

        /// <summary>
        /// Sorted row tops built by makeXY. Its size is the number of sheet rows, and a cell's xU3Q
        /// indexes into it.
        /// </summary>
        protected zWuZ xmccQ;

        /// <summary>
        /// Taken from the constructor's bXlsx argument. It selects the X3Yq filter instead of X2Yq
        /// and the larger row limit in writeExcel.
        /// </summary>
        protected bool xcccQ;

        public GridSheetExporter(oz.viewer.opt.OZCViewerOptExcel pExcel, oz.viewer.frame.OZCMainFrame pFrame,bool bXlsx)
        {
            xFbcQ = pExcel;
            xc3Q = pFrame;
            xkccQ = true;
            xI3bQ = 0;
            xgccQ = 5;
            xhccQ = 0;
            xiccQ = 0;
            maxColumnCount = 0;
            xcccQ = bXlsx;

            xlccQ = new OZList<ExportSheetCell>();
        }

        /// <summary>
        /// Collects one page's qualifying components with their tops left as on the page. A
        /// component passes only if it passes the X2Yq or X3Yq check chosen by xcccQ, has
        /// non-negative size, reaches past the left and top margins, and is accepted by chk_Type.
        /// Row removal and removeBlank here start at index 0, so they act on every cell collected
        /// so far, not only this page's.
        /// </summary>
        public virtual void makeExcel(OZPage page
                , double l_margin, double t_margin, bool first_page)
        {
            OZList<OZCBaseComponent> vComp = page.X5Zq();
            {
                OZCBaseComponent o_comp;
                int i, cmax=0;
                for (i = 0, cmax = vComp.size(); i < cmax; i++)
                {
                    o_comp = vComp.get(i);
                    if (xcccQ == false)
                    {
                        if (o_comp.X2Yq() == false) continue;
                    }
                    else
                    {
                        if (o_comp.X3Yq() == false) continue;
                    }
                    if (o_comp.getWidth() < 0) continue;
                    if (o_comp.getHeight() < 0) continue;
                    if ((o_comp.getLeft() + o_comp.getWidth() - l_margin) < 0) continue;
                    if ((o_comp.getTop() + o_comp.getHeight() - t_margin) < 0) continue;
                    if (!chk_Type(o_comp)) continue;

                    ExportSheetCell odd_comp = new ExportSheetCell(o_comp, page, i);
                    // A negative position is clipped to 0 by shortening the size by the overhang.
                    // Example: x -8 with width 30 becomes x 0 with width 22, keeping the right
                    // edge at 22.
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

                    xlccQ.push(odd_comp);
                    xI3bQ++;
                }
            }

            // With "firstpageexcept", rows are dropped on every page but the first; with
            // "firstpageonly", only on the first page; with any other option value, on every page.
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

            // Shifts the cells so their smallest top lands on xhccQ, then raises xhccQ to their
            // new bottom.
            removeBlank(0);
        }

        /// <summary>
        /// Works like makeExcel but stacks pages: each top is offset by xhccQ, the bottom of
        /// earlier pages. A negative top is clamped to xhccQ instead of 0 after the height is
        /// shortened. Row removal and removeBlank act only on the cnt cells added by this call,
        /// which sit at the end of xlccQ.
        /// </summary>
        public virtual void makeExcel2(OZPage page
                ,double l_margin, double t_margin,int page_height, int page_num, bool first_page)
        {
            OZList<OZCBaseComponent> vComp;
            OZCBaseComponent o_comp;
            int i,cnt=0;

            vComp = page.X5Zq();

            ExportSheetCell odd_comp;
            int cmax;
            for (i = 0, cmax = vComp.size(); i < cmax; i++)
            {
                o_comp = vComp.get(i);
                if (xcccQ == false)
                {
                    if (o_comp.X2Yq() == false) continue;
                }
                else
                {
                    if (o_comp.X3Yq() == false) continue;
                }
                if (o_comp.getWidth() < 0) continue;
                if (o_comp.getHeight() < 0) continue;
                if ((o_comp.getLeft() + o_comp.getWidth() - l_margin) < 0) continue;
                if ((o_comp.getTop() + o_comp.getHeight() - t_margin) < 0) continue;
                if (!chk_Type(o_comp)) continue;

                odd_comp = new ExportSheetCell(o_comp, page, i);
                if (odd_comp.xJbbQ < 0)
                {
                    odd_comp.xLbbQ += odd_comp.xJbbQ; 
                    odd_comp.xJbbQ = 0;
                }
                if (odd_comp.xKbbQ < 0)
                {
                    odd_comp.xMbbQ += odd_comp.xKbbQ; 
                    // A negative top puts the clipped remainder of the cell directly at the
                    // current stack bottom.
                    odd_comp.xKbbQ = xhccQ;
                }
                else
                {
                    odd_comp.xKbbQ += xhccQ;
                }

                xlccQ.push(odd_comp);
                xI3bQ++;
                cnt++;
            }
            // Computed before removeComp can shrink xI3bQ, so removeBlank still starts at this
            // page's first cell even after rows are deleted.
            int start = xI3bQ - cnt;

            if (xFbcQ.GetRemoveLine() == true)
            {
                if (zyuZ.CompareNoCase(xFbcQ.GetRemoveOption(), "firstpageexcept") == 0)
                {
                    if (first_page == false)
                    {
                        removeComp(xI3bQ-cnt, cnt);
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
            // Example: with xhccQ at 300 and this page's tops at 340 and 400 (heights 20 and 30),
            // the page moves up 40 to 300 and 360, and xhccQ becomes 390.
            removeBlank(start);
        }

        /// <summary>
        /// Returns xkccQ, the same flag makeColumn checks before writing.
        /// </summary>
        public bool XbAbq()
        {
            return xkccQ;
        }

        /// <summary>
        /// Final step after all pages are collected. makeXY assigns the row and column indices that
        /// writeExcel needs before it writes any cell.
        /// </summary>
        public void makeColumn(IExcelWriter IExcel, int default_CellFormat, OZPage page
                            , oz.viewer.report.OZCViewerReportManager pManager)
        {
            if (xkccQ == true)
            {
                makeXY();

                writeExcel(IExcel, default_CellFormat, page, pManager);
            }
        }

        /// <summary>
        /// Counts the distinct integer top and bottom edges among the components the collectors
        /// would accept, without adding any cells. Example: top 10 height 20 and top 30 height 10
        /// give edges 10, 30, 30 and 40, so the result is 3. Edges are truncated to int first, so
        /// tops of 10.2 and 10.9 count once.
        /// </summary>
        public int chkRow(OZPage page, double l_margin, double t_margin)
        {
            OZList<OZCBaseComponent> vComp = page.X5Zq();
            OZCBaseComponent o_comp;
            IntIntMap rows = new IntIntMap();
            int top, height, i, cmax;
            for (i = 0, cmax = vComp.size(); i < cmax; i++)
            {
                o_comp = vComp.get(i);
                if (xcccQ == false)
                {
                    if (o_comp.X2Yq() == false) continue;
                }
                else
                {
                    if (o_comp.X3Yq() == false) continue;
                }
                if (o_comp.getWidth() < 0) continue;
                if (o_comp.getHeight() < 0) continue;
                if ((o_comp.getLeft() + o_comp.getWidth() - l_margin) < 0) continue;
                if ((o_comp.getTop() + o_comp.getHeight() - t_margin) < 0) continue;
                if (!chk_Type(o_comp)) continue;

                top = (int)o_comp.getTop();
                height = (int)o_comp.getHeight();
                if (!rows.containsKey(top))
                {
                    rows.put(top, top);
                }
                if (!rows.containsKey(top + height))
                {
                    rows.put(top + height, top + height);
                }
            }
            int count = rows.size();
            return count;
        }

        /// <summary>
        /// Accepts only components whose dynamic type code is 7 and whose LabelComponent kind from
        /// Xtcbq is 1, 5 or 8. writeExcel depends on this filter when it casts every cell's
        /// component to LabelComponent.
        /// </summary>
        protected bool chk_Type(OZCBaseComponent comp)
        {
            int type = -1;
            type = comp.getType();
            if (InputComponentTypes.getDynamicType(type) == 7)
            {
                int kind = ((LabelComponent)comp).Xtcbq();
                if (kind == 1 || kind == 8 || kind == 5)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes whole rows of cells from index start on, choosing them by row number from the
        /// remove-range option. cnt must equal xI3bQ - start, since it sizes the buffer of tops
        /// that is filled from start to xI3bQ.
        /// </summary>
        protected void removeComp(int start, int cnt)
        {
            int i, j;
            zWuZ vy = new zWuZ(cnt);
            for (i = start; i < xI3bQ; i++)
            {
                vy.set(i - start, xlccQ.get(i).xKbbQ);
            }
            zyuZ.QuickSort(vy, 0, cnt - 1);

            // Row tops are grouped as in makeXY. Example with xgccQ 5: sorted tops 10, 12, 14, 20
            // and 50 give row tops 10, 20 and 50, because 12 and 14 fall within 10 + 5.
            zWuZ rowTops = new zWuZ();
            for (i = 0; i < cnt; i++)
            {
                if (i == 0)
                    rowTops.push(vy.get(i));
                else
                {
                    if (vy.get(i) > rowTops.get(rowTops.GetSize() - 1) + xgccQ)
                        rowTops.push(vy.get(i));
                }
            }
            vy = null;

            zWuZ removeTops = new zWuZ();
            int rowCount = rowTops.size();
            if (rowCount == 0)
            {
                return;
            }
            IntArray ranges = xFbcQ.GetRemoveRangeArray();
            int index;
            for (i = 0; i < ranges.size(); i++)
            {
                index = ranges.get(i);
                // An out-of-range index removes the last row rather than failing. With no items,
                // nothing is removed.
                if (rowCount <= index)
                {
                    index = rowCount - 1;
                }
                removeTops.push(rowTops.get(index));
            }

            int top;
            // Every cell whose int top lies within [row top, row top + xgccQ] of a chosen row is
            // removed. The break stops at the first match, so a row listed twice in the ranges
            // still removes each cell only once.
            int removeCount = removeTops.size();
            for (i = start; i < xI3bQ; i++)
            {
                top = (int)xlccQ.get(i).xKbbQ;
                for (j = 0; j < removeCount; j++)
                {
                    if (top >= (int)removeTops.get(j) && top <= removeTops.get(j) + xgccQ)
                    {
                        // Stepping i back rechecks the cell that moved into slot i. Decrementing
                        // xI3bQ keeps the loop bound in step with the shorter list.
                        xlccQ.RemoveAt(i, 1);
                        xI3bQ--;
                        i--;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the cells from start on so their smallest top equals xiccQ, the bottom before this
        /// call, then raises xhccQ to the largest bottom among them. minx is an int, so a smallest
        /// top of 340.6 with xiccQ 300 shifts by 40 and lands at 300.6. With no cells from start
        /// on, nothing moves and xhccQ is unchanged.
        /// </summary>
        protected void removeBlank(int start)
        {
            int i;
            int minx = 0;
            xiccQ = xhccQ;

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
                xlccQ.get(i).xKbbQ -= (minx - xiccQ);
            }

            for (i = start; i < xI3bQ; i++)
            {
                if (xhccQ < (int)(xlccQ.get(i).xKbbQ + xlccQ.get(i).xMbbQ))
                {
                    xhccQ = (int)(xlccQ.get(i).xKbbQ + xlccQ.get(i).xMbbQ);
                }
            }
        }

        /// <summary>
        /// Builds the sorted row tops in xmccQ using the xgccQ grouping and gives every cell its
        /// row in xU3Q. Group starts are more than xgccQ apart, and every skipped top lies within
        /// xgccQ of the group before it, so each cell matches exactly one row window. Within a row,
        /// cells are ranked by x into xT3Q, so a column is a cell's position in its own row, not an
        /// x position shared across rows.
        /// </summary>
        virtual protected void makeXY()
        {
            zWuZ vy = new zWuZ(xI3bQ);
            int i, j;
            int num = 0;
            for (i = 0; i < xI3bQ; i++)
            {
                vy.set(i, xlccQ.get(i).xKbbQ);
            }
            zyuZ.QuickSort(vy, 0, xI3bQ - 1);

            xmccQ = new zWuZ();
            for (i = 0; i < xI3bQ; i++)
            {
                if (i == 0)
                    xmccQ.push(vy.get(i));
                else
                {
                    if (vy.get(i) > (xmccQ.get(xmccQ.size() - 1) + xgccQ))
                        xmccQ.push(vy.get(i));
                }
            }

            int num_y = xmccQ.size();
            IntArray count = new IntArray(num_y);
            for (i = 0; i < num_y; i++)
            {
                num = 0;
                for (j = 0; j < xI3bQ; j++)
                {
                    if (xlccQ.get(j).xKbbQ >= xmccQ.get(i) && xlccQ.get(j).xKbbQ <= xmccQ.get(i) + xgccQ)
                    {
                        xlccQ.get(j).xU3Q = i;
                        num++;
                    }
                }
                count.set(i, num);
                // The widest row fixes the column count, so every xT3Q given below stays under
                // maxColumnCount.
                if (maxColumnCount < num)
                {
                    maxColumnCount = num;
                }
            }

            for (i = 0; i < num_y; i++)
            {
                zWuZ vx = new zWuZ(count.get(i));
                IntArray count_index = new IntArray(count.get(i));
                num = 0;
                for (j = 0; j < xI3bQ; j++)
                {
                    if (xlccQ.get(j).xU3Q == i)
                    {
                        vx.set(num, xlccQ.get(j).xJbbQ);
                        count_index.set(num, j);
                        num++;
                    }
                }

                // Example: a row with x values 100, 40 and 200 sorts to 40, 100, 200, giving
                // column indices 1, 0 and 2. Two cells with the same x both match two ranks and
                // keep the later one, so they share a column.
                zyuZ.QuickSort(vx, 0, count.get(i) - 1);

                for (j = 0; j < count.get(i); j++)
                {
                    for (int k = 0; k < count.get(i); k++)
                    {
                        if (xlccQ.get(count_index.get(k)).xJbbQ == vx.get(j))
                        {
                            xlccQ.get(count_index.get(k)).xT3Q = j;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Column count that writeExcel uses to size xmem and to set widths. Subclasses return
        /// their own count.
        /// </summary>
        virtual protected int getXNum()
        {
            return maxColumnCount;
        }

        /// <summary>
        /// Writes every cell at column xT3Q and row xU3Q. It tracks the largest width per column in
        /// xmem and the largest height per row in ymem, and the last two loops turn these into
        /// column widths and row heights. FontMeasure is a context with no canvas, used here only
        /// to break kind-8 labels into lines.
        /// </summary>
        protected void writeExcel(IExcelWriter iExcel, int default_CellFormat, OZPage page, oz.viewer.report.OZCViewerReportManager pManager)
        {
            int col;
            OZCanvasDC FontMeasure = new OZCanvasDC((Canvas)null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(),page.xmjbQ.xxWbQ,page.xmjbQ.Xxkbq());

            int i;
            int xnum = getXNum();
            int ynum = xmccQ.size();
            zWuZ xmem = new zWuZ(xnum, 0);
            zWuZ ymem = new zWuZ(ynum, 0);

            int row_max;
            // Rows 0 through row_max can be written: 65535 without xcccQ, 1048575 with it.
            if (xcccQ == false)
            {
                row_max = 65535;
            }
            else
            {
                row_max = 1048575;
            }

            for (i = 0; i < xI3bQ; i++)
            {
                ExportSheetCell odd_comp = xlccQ.get(i);

                // Cells past column 255 are skipped and do not feed xmem either.
                if (odd_comp.xT3Q > 255)
                {
                    continue;
                }

                if (xmem.get(odd_comp.xT3Q) < odd_comp.xLbbQ)
                {
                    xmem.set(odd_comp.xT3Q, odd_comp.xLbbQ);
                }

                if (ymem.get(odd_comp.xU3Q) < odd_comp.xMbbQ)
                {
                    ymem.set(odd_comp.xU3Q, odd_comp.xMbbQ);
                }

                LabelComponent comp = (LabelComponent)odd_comp.getComp(pManager);

                // The first cell in list order whose row exceeds row_max ends the whole write.
                // This check runs after xmem and ymem are updated, and returning here also skips
                // the column-width and row-height loops.
                if (row_max < odd_comp.xU3Q)
                {
                    return;
                }

                bool bNumberFmt = false, bRet;
                bool italic = false, bold = false;
                string pszFont = "";
                // The saved-font option overrides the component's font. Otherwise the component's
                // font name goes through the xQWbQ lookup when one exists, then through
                // s_getInternalFontName.
                if (xFbcQ.IsSaveFont())
                {
                    pszFont = xFbcQ.GetSaveFont();
                }
                else
                {
                    OZCFont font = comp.getOZFont();
                    pszFont = (font.getName());
                    if (comp.xmjbQ.xQWbQ != null)
                    {
                        pszFont = comp.xmjbQ.xQWbQ.Lookup((font.getName()));
                    }
                    pszFont = OZCFont.s_getInternalFontName(pszFont, font.XrDq());
                }

                // For Xhebq code 3, every "@" is stripped from the font name.
                if (comp.Xhebq() == 3)
                {
                    pszFont = pszFont.Replace("@", "");
                }
                int font_size=0;
                // A positive saved size overrides the component's size. Either value is truncated
                // to int.
                if (xFbcQ.GetSaveFontSize() > 0)
                {
                    font_size = (int)xFbcQ.GetSaveFontSize();
                }
                else
                {
                    font_size = (int)comp.X1dbq();
                }

                string pszCaption = "";
                // Kind-8 labels are split into lines with FontMeasure reset to the component's own
                // font settings. With horizontal alignment 4, the line breaks are removed again.
                if (comp.Xtcbq() == 8)
                {
                    FontMeasure.ResetFont(comp.xmjbQ.xQWbQ,comp.xmjbQ.X5kbq(),comp.xmjbQ.xxWbQ,comp.xmjbQ.Xxkbq());
                    pszCaption = comp.getLinesToString(FontMeasure);

                    if (comp.getHorzAlign() == 4)
                    {
                        pszCaption = zyuZ.Replace(pszCaption, "\n", "");
                    }
                }
                else
                {
                    pszCaption = HwpmlPageWriter.s_getCaption(comp);
                }

                // Captions are cut to 32767 characters before any format decision, so the length
                // tests below see the cut text.
                if (JavaStringMethods.length(pszCaption) > 32767)
                {
                    pszCaption = JavaStringMethods.substring(pszCaption, 0, 32767);
                }

                OZLinkOption l;
                double nval = 0;
                
                // When col equals default_CellFormat, as when AddCellFormat returns -1, the whole
                // styling block is skipped. The cell then gets no font, number format, alignment
                // or rotation of its own, and it is always written as a string.
                col = iExcel.AddCellFormat();
                if (col == -1)
                {
                    col = default_CellFormat;
                }
                iExcel.SetWorkCell(col);
                if (col != default_CellFormat)
                {
                    if (comp.Xpebq())
                    {
                        bold = true;
                    }
                    if (comp.Xqebq())
                    {
                        italic = true;
                    }
                    int font2 = iExcel.FindFont(pszFont, font_size, comp.getTextColor(), bold, italic);
                    iExcel.SetCellFontIndex(font2);

                    // IsSaveToGeneral takes priority. IsSaveToInt tries to turn the caption into a
                    // number. Otherwise text over 255 characters gets "General" and shorter text
                    // gets "@".
                    if (xFbcQ.IsSaveToGeneral())
                    {
                        iExcel.SetNumberFormat("General");
                    }
                    else if (xFbcQ.IsSaveToInt())
                    {
                        bool numberMode = false;
                        bool toEmpty = false;
                        if (JavaStringMethods.length(pszCaption) == 0 || JavaStringMethods.equals(pszCaption, ""))
                        {
                            pszCaption = "";
                        }
                        else
                        {

                            bool toNumberF = true;
                            bool prefixF = true;
                            // With IsSaveNumberFormat, a text pattern stops all number parsing
                            // (prefixF false). A pattern that is not a number format keeps parsing
                            // but skips the separator removal in cases 2, 4, 7 and 9 and the comma
                            // swap in cases 7 and 9 (toNumberF false).
                            if (xFbcQ.IsSaveNumberFormat())
                            {
                                if (NumberFormatUtil.IsTextFormat(comp.getPattern()))
                                {
                                    prefixF = false;
                                }
                                else if (!NumberFormatUtil.IsNumberFormat(comp.getPattern()))
                                {
                                    toNumberF = false;
                                }
                            }
                            if (prefixF)
                            {
                                int iRetType;
                                // The cases differ only in the cleanup done before _ttof. Case 1
                                // trims; 2 also drops the first ThousandSeparator character; 3
                                // drops "-" and negates; 4 combines 2 and 3. Case 6 swaps "," for
                                // "."; 7 drops the separator, then swaps; 8 and 9 add the "-"
                                // removal and negation to 6 and 7. Cases 5 and 10 give 0, and
                                // codes with no case leave numberMode false.
                                switch ((iRetType = NumberFormatUtil.ISNumber(pszCaption)))
                                {
                                    default:
                                        break;
                                    // Code 0 is parsed with the component's pattern only when that
                                    // pattern is a number format. If parsing fails and both the
                                    // string-to-empty and save-number-format options are on, the
                                    // caption is emptied, and toEmpty later selects "General".
                                    case 0:
                                        bRet = NumberFormatUtil.IsNumberFormat(comp.getPattern());
                                        if (bRet)
                                        {
                                            FormatDigitsNumber fmt = new FormatDigitsNumber();
                                            fmt.applyPattern(comp.getPattern());
                                            bool bRef = true;
                                            double newVal = fmt.parse(pszCaption, ref bRef);
                                            if (bRef == true)
                                            {
                                                numberMode = true;
                                                nval = newVal;
                                            }
                                            else
                                            {
                                                if (xFbcQ.IsNumberFormatStringToEmpty() && xFbcQ.IsSaveNumberFormat())
                                                {
                                                    pszCaption = "";
                                                    toEmpty = true;
                                                }
                                            }
                                        }
                                        break;
                                    case 1:
                                        numberMode = true;
                                        pszCaption = zyuZ.Trim(pszCaption);
                                        nval = zyuZ._ttof(pszCaption);
                                        break;
                                    case 2:
                                        numberMode = true;
                                        if (toNumberF)
                                        {
                                            pszCaption = zyuZ.Replace(pszCaption, JavaStringMethods.charAt(NumberFormatUtil.ThousandSeparator,0) + "", "");
                                        }
                                        pszCaption = zyuZ.Trim(pszCaption);
                                        nval = zyuZ._ttof(pszCaption);
                                        break;
                                    case 3:
                                        numberMode = true;
                                        pszCaption = zyuZ.Replace(pszCaption, "-", "");
                                        pszCaption = zyuZ.Trim(pszCaption);
                                        nval = zyuZ._ttof(pszCaption);
                                        nval = -nval;
                                        break;
                                    // Example: if the separator were "," and toNumberF true,
                                    // "-1,234" loses "-" and "," to become "1234", parses to 1234
                                    // and is negated to -1234.
                                    case 4:
                                        numberMode = true;
                                        pszCaption = zyuZ.Replace(pszCaption, "-", "");
                                        if (toNumberF)
                                        {
                                            pszCaption = zyuZ.Replace(pszCaption, JavaStringMethods.charAt(NumberFormatUtil.ThousandSeparator, 0) + "", "");
                                        }
                                        pszCaption = zyuZ.Trim(pszCaption);
                                        nval = zyuZ._ttof(pszCaption);
                                        nval = -nval;
                                        break;
                                    case 5:
                                        numberMode = true;
                                        nval = 0;
                                        break;
                                    case 6:
                                        numberMode = true;
                                        pszCaption = zyuZ.Trim(pszCaption);
                                        pszCaption = zyuZ.Replace(pszCaption, ',', '.');
                                        nval = zyuZ._ttof(pszCaption);
                                        break;
                                    case 7:
                                        numberMode = true;
                                        if (toNumberF)
                                        {
                                            pszCaption = zyuZ.Replace(pszCaption, NumberFormatUtil.ThousandSeparator[0] + "", "");
                                        }
                                        pszCaption = zyuZ.Trim(pszCaption);
                                        if (toNumberF)
                                        {
                                            pszCaption = zyuZ.Replace(pszCaption, ',', '.');
                                        }
                                        nval = zyuZ._ttof(pszCaption);
                                        break;
                                    case 8:
                                        numberMode = true;
                                        pszCaption = zyuZ.Replace(pszCaption, "-", "");
                                        pszCaption = zyuZ.Trim(pszCaption);
                                        pszCaption = zyuZ.Replace(pszCaption, ',', '.');
                                        nval = zyuZ._ttof(pszCaption);
                                        nval *= -1;
                                        break;
                                    case 9:
                                        numberMode = true;
                                        pszCaption = zyuZ.Replace(pszCaption, "-", "");
                                        if (toNumberF)
                                        {
                                            pszCaption = zyuZ.Replace(pszCaption, NumberFormatUtil.ThousandSeparator[0]+"", "");
                                        }
                                        pszCaption = zyuZ.Trim(pszCaption);
                                        if (toNumberF)
                                        {
                                            pszCaption = zyuZ.Replace(pszCaption, ',', '.');
                                        }
                                        nval = zyuZ._ttof(pszCaption);
                                        nval *= -1;
                                        break;
                                    case 10:
                                        numberMode = true;
                                        nval = 0;
                                        break;
                                }
                            }
                        }

                        // Only these paths set bNumberFmt, which is what makes the cell be written
                        // with WriteNumber. With IsSaveNumberFormat, a number pattern gets the
                        // option's format or, when that is empty, one converted from the pattern.
                        // A non-number pattern drops the parsed value and writes the caption as
                        // text. Without IsSaveNumberFormat, the option's format is used as it is.
                        if (numberMode)
                        {
                            if (xFbcQ.IsSaveNumberFormat())
                            {
                                bool c_ret;
                                c_ret = NumberFormatUtil.IsNumberFormat(comp.getPattern());
                                if (c_ret == true)
                                {
                                    string wstrm;
                                    wstrm = xFbcQ.GetFormat();
                                    if (JavaStringMethods.length(wstrm)==0)
                                    {
                                        wstrm = NumberFormatUtil.ConvFormatLastComma(comp.getPattern());
                                    }
                                    iExcel.SetNumberFormat(wstrm);
                                    bNumberFmt = true;
                                }
                                else if (JavaStringMethods.length(pszCaption) > 255)
                                {
                                    iExcel.SetNumberFormat("General");
                                }
                                else
                                {
                                    iExcel.SetNumberFormat("@");
                                }
                            }
                            else
                            {
                                iExcel.SetNumberFormat(xFbcQ.GetFormat());
                                bNumberFmt = true;
                            }
                        }
                        else
                        {
                            if (JavaStringMethods.length(pszCaption) > 255 || toEmpty == true)
                            {
                                iExcel.SetNumberFormat("General");
                            }
                            else
                            {
                                iExcel.SetNumberFormat("@");
                            }
                        }
                    }
                    else
                    {
                        if (JavaStringMethods.length(pszCaption) > 255)
                        {
                            iExcel.SetNumberFormat("General");
                        }
                        else
                        {
                            iExcel.SetNumberFormat("@");
                        }
                    }
                    // Which of the reverseLineString and MakeReverse steps run depends on the
                    // Xhebq code and on the two stretch flags. Each branch tests the flags with a
                    // different polarity.
                    if (comp.Xhebq() == 5)
                    {
                        if (comp.getV_Stretch())
                        {
                            pszCaption = PptPageWriter.reverseLineString(pszCaption, "\n");
                            pszCaption = zyuZ.MakeReverse(pszCaption);
                        }
                        if (!comp.getH_Stretch())
                        {
                            pszCaption = PptPageWriter.reverseLineString(pszCaption, "\n");
                        }
                    }
                    else if (comp.Xhebq() == 2 || comp.Xhebq() == 6)
                    {
                        if (!comp.getH_Stretch())
                        {
                            pszCaption = PptPageWriter.reverseLineString(pszCaption, "\n");
                            pszCaption = zyuZ.MakeReverse(pszCaption);
                        }
                        if (!comp.getV_Stretch())
                        {
                            pszCaption = PptPageWriter.reverseLineString(pszCaption, "\n");
                        }
                    }
                    else
                    {
                        if (!comp.getV_Stretch())
                        {
                            pszCaption = PptPageWriter.reverseLineString(pszCaption, "\n");
                            pszCaption = zyuZ.MakeReverse(pszCaption);
                        }
                        if (comp.getH_Stretch())
                        {
                            pszCaption = PptPageWriter.reverseLineString(pszCaption, "\n");
                        }
                    }
                    // Wrapping is set for word-wrap labels and for any caption that still holds a
                    // line break. Shrink-to-fit is considered only when wrapping is not set, so
                    // the two never combine.
                    if (comp.isWordWrap()||pszCaption.IndexOf("\n")!=-1)
                    {
                        iExcel.SetWrapText(true);
                    }
                    else
                    {
                        if (xFbcQ.IsShrinkToFit())
                        {
                            iExcel.SetShrinkToFit(true);
                        }
                    }

                    // Vertical codes map 0 to 1, 1 to 0, 2 to 2, 3 to 4 and 4 to 3. Codes outside
                    // 0 to 4 make no alignment call.
                    if (comp.getVertAlign() == 0)
                    {
                        iExcel.SetCellVertAlignment(1);
                    }
                    else if (comp.getVertAlign() == 1)
                    {
                        iExcel.SetCellVertAlignment(0);
                    }
                    else if (comp.getVertAlign() == 2)
                    {
                        iExcel.SetCellVertAlignment(2);
                    }
                    else if (comp.getVertAlign() == 3)
                    {
                        iExcel.SetCellVertAlignment(4);
                    }
                    else if (comp.getVertAlign() == 4)
                    {
                        iExcel.SetCellVertAlignment(3);
                    }

                    // Horizontal codes map 0 to 2, 1 to 1, 2 to 3, 3 to 7 and 4 to 5. Other codes
                    // make no alignment call.
                    if (comp.getHorzAlign() == 0)
                    {
                        iExcel.SetCellHorizAlignment(2);
                    }
                    else if (comp.getHorzAlign() == 1)
                    {
                        iExcel.SetCellHorizAlignment(1);
                    }
                    else if (comp.getHorzAlign() == 2)
                    {
                        iExcel.SetCellHorizAlignment(3);
                    }
                    else if (comp.getHorzAlign() == 3)
                    {
                        iExcel.SetCellHorizAlignment(7);
                    }
                    else if (comp.getHorzAlign() == 4)
                    {
                        iExcel.SetCellHorizAlignment(5);
                    }

                    // Only Xhebq codes 1, 3, 4 and 5 get a rotation call.
                    if (comp.Xhebq() == 1 || comp.Xhebq() == 3)
                    {
                        iExcel.SetRotation(360);
                    }
                    else if (comp.Xhebq() == 5)
                    {
                        iExcel.SetRotation(180);
                    }
                    else if (comp.Xhebq() == 4)
                    {
                        iExcel.SetRotation(-90);
                    }
                    // The index FindCellFormat returns replaces col for the write below.
                    col = iExcel.FindCellFormat(col);
                }
                // An empty caption is still written, as a blank cell carrying col's format.
                if (pszCaption == null || JavaStringMethods.length(pszCaption) == 0)
                {
                    iExcel.WriteBlank(odd_comp.xT3Q, odd_comp.xU3Q, col);
                }
                else
                {
                    string pszURLLink = "";
                    // A URL is taken only from the link option returned for (0, 0), and only when
                    // its type is 17 or 18.
                    if (xFbcQ.IsSaveLinkURL())
                    {
                        l = comp.getLinkOpt(0, 0);
                        if (l != null)
                        {
                            if (l.getType() == 17 || l.getType() == 18)
                            {
                                pszURLLink = l.XWnbq();
                            }
                        }
                    }
                    // A number is written only when parsing succeeded and a number format was set;
                    // everything else is written as a string. A caption with a URL goes through
                    // WriteHyperlink and then also through WriteString at the same cell.
                    if (!xFbcQ.IsSaveToGeneral() && xFbcQ.IsSaveToInt() && bNumberFmt != false)
                    {
                        iExcel.WriteNumber(odd_comp.xT3Q, odd_comp.xU3Q, col, nval);
                    }
                    else
                    {
                        if (pszURLLink != null && JavaStringMethods.length(pszURLLink) != 0)
                        {
                            iExcel.WriteHyperlink(odd_comp.xT3Q, odd_comp.xU3Q, col, pszCaption, pszURLLink);
                        }

                        iExcel.WriteString(odd_comp.xT3Q, odd_comp.xU3Q, col, pszCaption);
                    }
                }
            }

            // Width formula: the column's largest width times 17 is divided by 16 when under 16,
            // or otherwise reduced by 7 and divided by 9. The result is capped at 2550, multiplied
            // by 24.685 and floored at 20. Example: width 20 gives 340, then 37, then 913; a zero
            // width ends at 20.
            for (i = 0; i < xnum; i++)
            {
                float column_width = 0;
                {
                    double dummy = (xmem.get(i) * 10 * 1.7);
                    if (dummy < 16)
                        column_width = (float)(dummy / 16);
                    else
                        column_width = (float)((dummy - 7) / 9);
                    if (column_width > 2550)
                        column_width = 2550;

                    column_width = (float)(column_width * 24.685);
                }
                if (column_width < 20)
                {
                    column_width = 20;
                }
                iExcel.SetColWidth(i, (int)column_width);
            }

            // Height formula: the row's largest height times 10, capped at 4090, times 2.06 and
            // rounded, floored at 15. Example: height 12 gives 120, then 247; height 500 is capped
            // at 4090 and gives 8425.
            for (i = 0; i < ynum; i++)
            {
                float row_height = 0;
                {
                    row_height = (float)(ymem.get(i) * 10);
                    if (row_height > 4090)
                        row_height = 4090;
                    row_height = (int)(zyuZ._round(row_height * 2.06));
                }

                if (row_height < 15)
                {
                    row_height = 15;
                }
                iExcel.SetRowHeight(i, (int)row_height);
            }
        }
    }

