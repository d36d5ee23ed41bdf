/*
 * Renders one report page as plain text laid out on a character grid. makePage gathers text items
 * from the page's components, groups them into rows by their m_j value, sorts each row by m_x and
 * hands the rows to ProcessRows. ProcessRows turns each row's y into a row number at 26 units per
 * row, keeps row numbers strictly increasing and joins rows with CRLF, padding gaps with empty
 * lines. Each row is drawn by ProcessLine for rule rows or by ProcessARow for border and text
 * rows. Both advance a running width by 5.2 units per column and pad with spaces to reach each
 * item's x.
 */
using System;
using System.Collections.Generic;
using oz.viewer.frame;
using System.Windows;
using oz.viewer.report;
using Microsoft.Win32;
using System.Windows.Controls;
using ZVmzPage = OZPage;
using ZInzText = TextExportItem;
using ZKuzString = TextBuilder;
using ZYhzPartialDraw = OZCanvasDC;
using ZL9zComponent = OZCBaseComponent;

namespace oz.viewer.opt
{
    class ZKnzBook
    {
        /// <summary>
        /// All four trim offsets are zero, so subtracting DEC_TRIM_BOTTOM from x, y and the
        /// starting width leaves those values unchanged.
        /// </summary>
        private const double DEC_TRIM_LEFT = 0;
        private const double DEC_TRIM_TOP = 0;
        private const double DEC_TRIM_RIGHT = 0;
        private const double DEC_TRIM_BOTTOM = 0;

        /// <summary>
        /// Supplies the two thickness thresholds. Items thinner than GetLineThick1 are not drawn,
        /// and rules at or above GetLineThick2 use the heavier character.
        /// </summary>
        private OZCViewerOptBankbook m_oOpt;
        private bool m_bTextOnly;

        public ZKnzBook(OZCViewerReportManager pManager, OZCMainFrame pFrame, OZCViewerOptBankbook pOpt) : this(pManager, pFrame, pOpt, false)
        {
        }

        /// <summary>
        /// With bTextOnly set, makePage drops every item whose class has any of its low four bits
        /// set.
        /// </summary>
        public ZKnzBook(OZCViewerReportManager pManager, OZCMainFrame pFrame, OZCViewerOptBankbook pOpt, bool bTextOnly)
        {
            m_oOpt = pOpt;
            m_bTextOnly = bTextOnly;
        }

        public string Export(ZVmzPage page)
        {
            return makePage(page);
        }

        //
        // X좌표(m_x) 순으로 정렬
        //
        private void BubbleSort(OZList<ZInzText> text_comps)
        {
            // Repeats passes until one makes no swap. Only strictly greater neighbours are
            // swapped, so items with equal m_x keep their insertion order, and a list of zero or
            // one item needs no swap.
            int nSize = text_comps.GetCount();
            ZInzText zTmp;
            int i;
            bool bSorted = false;

            while (!bSorted)
            {
                bSorted = true;
                for (i = 1; i < nSize; i++)
                {
                    if (text_comps.get(i - 1).m_x >
                        text_comps.get(i).m_x)
                    {
                        zTmp = text_comps.get(i - 1);
                        text_comps.set(i - 1, text_comps.get(i));
                        text_comps.set(i, zTmp);
                        bSorted = false;
                    }
                }
            }
        }

        //
        // 해당 라인의 선을 문자로 바꿔서 OutStringStream에 붙임.
        //
        private String ProcessLine(OZList<ZInzText> array, double pixelPerEngChar, ref double width)
        {
            // The width is in page units, not characters, and each character written adds
            // pixelPerEngChar. With 5.2, an item at x 10 and width 20 gives two spaces (width
            // reaches 10.4) and then four rule characters (width reaches 31.2).
            width = DEC_TRIM_BOTTOM;
            ZKuzString OutStringStream = new ZKuzString();
            char line_c = '-'; //thick_char

            int nCount = array.GetCount();
            for (int i = 0; i < nCount; i++)
            {
                ZInzText zTC = (ZInzText)array.GetAt(i);
                double x_pos = zTC.m_x - DEC_TRIM_BOTTOM;
                if (zTC.m_th < m_oOpt.GetLineThick1()) continue;

                //thick bar 판단 두께
                if (zTC.m_th < m_oOpt.GetLineThick2()) line_c = '-';
                else line_c = '=';

                // Items arrive sorted by x, so an item that starts inside an earlier one gets no
                // padding and only extends the rule past what is already drawn.
                while (x_pos > width)
                {
                    OutStringStream.writeChar((char)' ');
                    width += pixelPerEngChar;
                }
                while ((x_pos + zTC.m_w) > width)
                {
                    OutStringStream.writeChar((char)line_c);
                    width += pixelPerEngChar;
                }
            }
            return OutStringStream.XJnq();
        }
        private String ProcessARow(OZList<ZInzText> array, double pixelPerEngChar, ref double width)
        {
            width = DEC_TRIM_BOTTOM;
            ZKuzString OutStringStream = new ZKuzString();
            char block_c = (char)124; //사각형의 |
            int last_pipe_idx = -1;

            OZTreeMap<int, int> HCharAlreadyOutputM = new OZTreeMap<int, int>();			// key => X 값, val => 그려짐 여부

            int nCount = array.GetCount();
            for (int i = 0; i < nCount; i++)
            {
                ZInzText zTC = (ZInzText)array.GetAt(i);
                double x_pos = zTC.m_x - DEC_TRIM_BOTTOM;
                // Items with none of the border bits are skipped. The switch below matches exact
                // classes, so an item carrying several flags at once writes nothing.
                if ((zTC.m_cls & (ZInzText.CLS_TBR | ZInzText.CLS_LBR | ZInzText.CLS_RBR | ZInzText.CLS_CBR)) == 0) continue;
                switch (zTC.m_cls)
                {
                    case ZInzText.CLS_LBR:
                        {
                            //겹칠경우 L이 우선순위가 높음
                            if (HCharAlreadyOutputM.containsKey((int)x_pos * 50)) continue;
                            while (x_pos > width)
                            {
                                OutStringStream.writeChar((char)' ');
                                width += pixelPerEngChar;
                            }
                            // The x is truncated to an integer before being scaled by 50, so left
                            // borders at 40.3 and 40.9 share key 2000 and only the first in sorted
                            // order is kept. The key is recorded and the padding is already
                            // written even when the border is too thin to draw.
                            HCharAlreadyOutputM.put((int)x_pos * 50, 0);
                            if (zTC.m_th < m_oOpt.GetLineThick1()) continue;			// 테두리 라인 두께가 작으면 그리지 말것
                            OutStringStream.writeChar((char)block_c);
                            // last_pipe_idx marks the last written border or text character, and
                            // later text only backtracks over columns after it.
                            last_pipe_idx = OutStringStream.size() - 1;
                            width += pixelPerEngChar;
                        }
                        break;
                    case ZInzText.CLS_TBR:
                    case ZInzText.CLS_RBR:
                    case ZInzText.CLS_CBR:
                        {
                            char c;
                            if (zTC.m_cls == ZInzText.CLS_RBR)
                            {
                                for (int j = 0; j < zTC.m_txt.length(); j++)
                                {
                                    c = zTC.m_txt.charAt(j);
                                    // Moves the start left by half the text's estimated width so
                                    // that it is centred on m_x. For example, "AB" at m_x 52 starts
                                    // at 52 - 2 * 2.6 = 46.8.
                                    x_pos -= (c & 0xff00) > 0 ? pixelPerEngChar : pixelPerEngChar / 2;
                                }
                            }
                            else if (zTC.m_cls == ZInzText.CLS_CBR)
                            {
                                for (int j = 0; j < zTC.m_txt.length(); j++)
                                {
                                    c = zTC.m_txt.charAt(j);
                                    // The whole width, so that the text ends at m_x. For example,
                                    // "AB" at m_x 52 starts at 52 - 2 * 5.2 = 41.6.
                                    x_pos -= (c & 0xff00) > 0 ? (pixelPerEngChar) * 2 : pixelPerEngChar;
                                }
                            }
                            while (x_pos > width)
                            {
                                OutStringStream.writeChar((char)' ');
                                width += pixelPerEngChar;
                            }
                            int Rbr_idx = 0;
                            // Counts how many columns the text start lies left of the current
                            // width. For example, width 31.2 and x_pos 20 give 3, because 31.2,
                            // 26.0 and 20.8 all exceed 20. The last_pipe_idx test does not change
                            // inside the loop, so it either allows the whole count or none; it
                            // allows it only when at least two characters follow last_pipe_idx.
                            for (double Rbr_w = width; x_pos < Rbr_w && last_pipe_idx < OutStringStream.size() - 2; Rbr_w -= pixelPerEngChar) Rbr_idx++;
                            for (int j = 0; j < zTC.m_txt.length(); j++)
                            {
                                c = zTC.m_txt.charAt(j);
                                // Backtracked characters overwrite earlier output in place and do
                                // not advance width. The rest are appended, and a character above
                                // 0xFF counts as two columns though it is written as one.
                                if (Rbr_idx > 0 && OutStringStream.size() - Rbr_idx >= 0)
                                {
                                    OutStringStream.setChar(OutStringStream.size() - Rbr_idx, c);
                                    last_pipe_idx = OutStringStream.size() - Rbr_idx;
                                    Rbr_idx--;
                                }
                                else
                                {
                                    OutStringStream.writeChar(c);
                                    last_pipe_idx = OutStringStream.size() - 1;
                                    width += ((c & 0xff00) > 0 ? pixelPerEngChar * 2 : pixelPerEngChar);
                                }
                            }
                        }
                        break;
                }
            }
            return OutStringStream.XJnq();
        }
        private String ProcessRows(OZTreeMap<int, ZBuz> rowCompMap, double pixelPerRow, double pixelPerEngChar, ref int nMadeRow)
        {
            // The first pass assigns each map entry an output row number in madeRowsHM, and the
            // second pass writes those rows. Starting at -1 lets the first Math.Max return row 0,
            // and each later row number is at least one above the previous, so no two entries land
            // on the same row.
            nMadeRow = -1;
            OZTreeMap<int, ZBuz> madeRowsHM = new OZTreeMap<int, ZBuz>();

            ZInzText zTC;
            ZBuz im_pData;
            int key1, key;
            int nLastKey = 0;
            if (rowCompMap.Count > 0) nLastKey = rowCompMap.getMin().Key;

            foreach (int n in rowCompMap.Keys)
            {
                key1 = n;
                im_pData = rowCompMap.get(key1);
                // Truncating division: a y of 60 at 26 per row gives row 2.
                key = (int)((key1 - DEC_TRIM_BOTTOM) / pixelPerRow);

                if ((im_pData.m_cls & ZInzText.CLS_LINE) == ZInzText.CLS_LINE)
                {
                    if (im_pData.m_cls == ZInzText.CLS_LINE)
                    {
                        nMadeRow = Math.Max(key, nMadeRow + 1);
                        madeRowsHM.put(nMadeRow, im_pData);
                    }
                    else
                    {
                        //복합(라인이 혼합됨)
                        ZBuz w_ia = new ZBuz();
                        // A row mixing rules with other items is split. The rule items go to one
                        // row, and the remaining items go to the next row with the row's combined
                        // class minus the line bit.
                        w_ia.m_cls = ZInzText.CLS_LINE;
                        nMadeRow = Math.Max(key, nMadeRow + 1);
                        madeRowsHM.put(nMadeRow, w_ia);

                        ZBuz n_ia = new ZBuz();
                        n_ia.m_cls = im_pData.m_cls & ~ZInzText.CLS_LINE;

                        int size = im_pData.m_compA.GetCount();
                        for (int i = 0; i < size; i++)
                        {
                            zTC = (ZInzText)im_pData.m_compA.GetAt(i);
                            if (zTC.m_cls == ZInzText.CLS_LINE) w_ia.m_compA.Add(zTC);
                            else n_ia.m_compA.Add(zTC);
                        }

                        // When the remaining items are only left borders, they are written only if
                        // their y row lies after the row just made; otherwise they are dropped.
                        if (n_ia.m_cls != ZInzText.CLS_LBR || key > nMadeRow)  //겹칠 경우 앞에 것들 처리
                        {
                            nMadeRow++;
                            madeRowsHM.put(nMadeRow, n_ia);
                        }
                    }
                }
                else if (im_pData.m_cls != ZInzText.CLS_LBR || key > nMadeRow)  //겹칠 경우 앞에 것들 처리
                {
                    // row_h adds the gap from the previous entry's y, so the row number can grow
                    // by about twice the y step. For example, previous y 26 and current y 78 give
                    // key 3 and row_h 2, so row 5 unless the last made row plus one is larger.
                    int row_h = (int)((key1 - DEC_TRIM_BOTTOM - (nLastKey - DEC_TRIM_BOTTOM)) / pixelPerRow);
                    nMadeRow = Math.Max(key + row_h, nMadeRow + 1);
                    madeRowsHM.put(nMadeRow, im_pData);
                }
                // nLastKey advances even for entries that were dropped or split, so the next gap
                // is measured from them.
                nLastKey = key1;
            }
            // Reused as the output row cursor. On return it holds the number of the last row
            // written, or 0 when no row was written.
            nMadeRow = 0;

            ZKuzString madeRows = new ZKuzString();
            foreach (int n in madeRowsHM.Keys)
            {
                key = n;
                im_pData = madeRowsHM.get(key);

                String row;
                if (im_pData.m_cls == ZInzText.CLS_LINE)
                {
                    double pos = 0;
                    row = ProcessLine(im_pData.m_compA, pixelPerEngChar, ref pos);
                }
                else
                {
                    double pos = 0;
                    row = ProcessARow(im_pData.m_compA, pixelPerEngChar, ref pos);
                }
                // Writes one CRLF per row step, so gaps between row numbers become empty lines and
                // row 0 is written with no leading break.
                while (nMadeRow < key)
                {
                    madeRows.write("\r\n");
                    nMadeRow++;
                }
                madeRows.write(row);
            }
            return madeRows.XJnq();
        }
        private String makePage(ZVmzPage page)
        {
            OZList<ZInzText> text_comps = new OZList<ZInzText>();
            ZYhzPartialDraw pd = new ZYhzPartialDraw(null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());

            ZL9zComponent comp;
            OZList<ZL9zComponent> cA = page.X5Zq();
            int i, size = cA.GetCount();
            for (i = 0; i < size; i++)
            {
                comp = cA.get(i);
                // Components are skipped when XKYq is false or when their right or bottom edge is
                // below 0, that is when they lie entirely left of or above the page origin.
                if (!comp.XKYq()) continue;
                if (comp.getLeft() + comp.getWidth() < 0 || comp.getTop() + comp.getHeight() < 0) continue;
                comp.getTxtComps(pd, text_comps);
            }
            pd.XSuq();
            pd = null;

            OZTreeMap<int, ZBuz> rowCompMap = new OZTreeMap<int, ZBuz>();     // key = YPos, val = rowComp(cls와 ZQuzObject)
            size = text_comps.GetCount();
            ZInzText zc_tC;
            ZBuz irc;
            for (i = 0; i < size; i++)
            {
                zc_tC = text_comps.GetAt(i);
                if (m_bTextOnly && (zc_tC.m_cls & 0xf) != 0) continue;
                // Items sharing the same m_j go into one row entry. Its class ORs together every
                // flag of its items, so ProcessRows can tell whether the row holds rules, borders
                // or both.
                if (!rowCompMap.containsKey(zc_tC.m_j)) { irc = new ZBuz(); irc.m_cls = 0; rowCompMap.put(zc_tC.m_j, irc); }
                else irc = rowCompMap.get(zc_tC.m_j);

                irc.m_compA.Add(zc_tC);
                irc.m_cls = irc.m_cls | zc_tC.m_cls;

            }
            {
                System.Collections.IEnumerator ik = rowCompMap.Keys.GetEnumerator();
                while (ik.MoveNext())
                {
                    irc = rowCompMap.get((int)ik.Current);
                    BubbleSort(irc.m_compA); // X좌표(m_x) 순으로 정렬
                }
            }

            String madeRowString;
            int madeRowCount = 0;
            // One output row per 26 units of y and one column per 5.2 units of x.
            double pixelPerRow = 26;
            double pixelPerEngChar = 5.2;			// 정수가 아니라도 된다.
            madeRowString = ProcessRows(rowCompMap, pixelPerRow, pixelPerEngChar, ref madeRowCount);
            return madeRowString;
        }
    }
}
