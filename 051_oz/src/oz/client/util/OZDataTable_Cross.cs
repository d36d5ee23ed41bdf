/*
 * Builds a cross-tab grid from keyed records. Each record's key is split into row levels (the
 * first firstGroupSize) and column levels (the rest), and each part is filed into a dtNode tree
 * whose leaves number the grid's rows or columns. One dtTable per value holds the cells, and init
 * keeps all of them the same shape by inserting a row or column wherever a new leaf appears. init
 * or init2 must run first to set the current row and col that get and put use. The OZ aggregates
 * turn a search key into a row range and a column range through the trees, then fold that
 * rectangle of one table.
 */
using System;
using System.Linq;

namespace oz.client.util
{
    /// <summary>
    /// Cells are text or doubles. The fixed marker string used throughout, and NaN in the double
    /// table, stand for an empty cell. Row and column numbers are leaf positions in rowTree and
    /// colTree, so the grids and the trees must change together, as init does.
    /// </summary>
    class OZDataTable_Cross
    {
        /// <summary>
        /// Shared contract for one value's grid. Rows and columns are only ever inserted, never
        /// removed, and every new cell starts empty. Each aggregate folds the rectangle that starts
        /// at (rowS, colS) and spans rowL rows and colL columns, and returns its result as text; an
        /// empty string means no result. The cal methods rewrite cells in place, block by block.
        /// </summary>
        private abstract class dtTable
        {
            /// <summary>
            /// Number of cells in each row list. addRow pre-fills new rows to this width and addCol
            /// raises it.
            /// </summary>
            protected int width;
            /// <summary>
            /// Number of row lists. Every row and column index passed to this table must stay below
            /// height and width.
            /// </summary>
            protected int height;

            public abstract void addRow(int idx, int cnt);
            public abstract void addCol(int idx, int cnt);
            public abstract void set(int row, int col, String s);
            public abstract String get(int row, int col);
            public abstract void setDouble(int row, int col, double s);
            public abstract double getDouble(int row, int col);
            public abstract Boolean isNull(int row, int col);
            /// <summary>
            /// When pDSIndexT is not null, it is a table of the same shape whose cells in the
            /// rectangle are scanned; the smallest non-NaN value, truncated to int, is written to
            /// nDSIndex. Every implementation resets nDSIndex to int.MaxValue once the range is
            /// non-empty, so it stays at int.MaxValue when no index cell holds a number.
            /// </summary>
            public abstract String OZsum(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex);
            public abstract String OZmax(int rowS, int rowL, int colS, int colL,dtTable pDSIndexT, ref int nDSIndex);
            public abstract String OZmin(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex);
            public abstract String OZave(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex);
            /// <summary>
            /// cntList holds consecutive block sizes along a row (H forms) or down a column (V
            /// forms). Results restart at the first cell of each block.
            /// </summary>
            public abstract void calHacc(IntArray cntList);
            public abstract void calVacc(IntArray cntList);
            public abstract void calHper(IntArray cntList);
            public abstract void calVper(IntArray cntList);

            public int getWidth()
            { return width; }
            public int getHeight()
            { return height; }
        }

        /// <summary>
        /// Keeps every cell as text in a list of row lists. The marker string is an empty cell;
        /// numeric access parses and formats through zyuZ.
        /// </summary>
        private abstract class dtTable_String : dtTable
        {
            /// <summary>
            /// Indexed as data[row][col]; each inner list holds width entries.
            /// </summary>
            protected OZList<OZList<String>> data;

            /// <summary>
            /// Starts as a 0 by 0 grid; cells appear only through addRow and addCol.
            /// </summary>
            public dtTable_String(int MAX_V)
            {
                width = height = 0;
                data = new OZList<OZList<String>>();
            }

            /// <summary>
            /// Inserts cnt empty rows at row index idx, so rows from idx onward move down by cnt.
            /// This matches a new leaf taking that index in the row tree.
            /// </summary>
            public override void addRow(int idx, int cnt)
            {
                OZList<String> rowV = new OZList<String>();
                // 新建一行 后面插入多行 
                if (width > 0)
                {
                    // Pre-fills the new row with width markers so it has as many cells as the
                    // existing rows. At width 0 it stays empty, and later addCol calls fill it.
                    rowV.InsertAt(0, "^%OZ_VIRTUAL_NULL$#", width);
                }

                // From init, cnt is always 1, because one add call creates at most one leaf; the
                // loop below then does not run.
                data.InsertAt(idx, rowV, cnt);

                for (int i = 1; i < cnt; i++)
                {
                    // 后面插入若干行 重新建出来
                    rowV = new OZList<String>();
                    if (width > 0)
                    {
                        rowV.InsertAt(0, "^%OZ_VIRTUAL_NULL$#", width);
                    }

                    data.SetAt(idx, rowV);
                }
                // height counts the rows just inserted, so addCol's loop reaches them.
                height += cnt;
            }

            /// <summary>
            /// Inserts cnt marker cells at column idx in every existing row. Cells from idx onward
            /// move right, in step with the column tree's new leaf. Rows added later are pre-filled
            /// by addRow to the raised width.
            /// </summary>
            public override void addCol(int idx, int cnt)
            {
                for (int i = 0; i < height; i++)
                {
                    OZList<String> rowV = data.GetAt(i);
                    rowV.InsertAt(idx, "^%OZ_VIRTUAL_NULL$#", cnt);
                }
                width += cnt;
            }

            public override void set(int row, int col, String s)
            {
                // row and col are used as given; this table does no range checks of its own.
                OZList<String> rowV = data.get(row);
                rowV.set(col, s);
            }

            public override String get(int row, int col)
            {
                return data.get(row).get(col);
            }

            /// <summary>
            /// Numeric write path used by the double-based callers. NaN becomes the marker so
            /// isNull and the aggregates see an empty cell.
            /// </summary>
            public override void setDouble(int row, int col, double s)
            {
                OZList<String> rowV = data.get(row);
                if(Double.IsNaN(s))
                {
                    rowV.set(col, "^%OZ_VIRTUAL_NULL$#");
                }
                else
                {
                    // Any other value is stored as text formatted by zyuZ._toJavaString, and
                    // getDouble reads it back with zyuZ._ttof.
                    rowV.set(col, zyuZ._toJavaString(s));
                }
            }

            /// <summary>
            /// Inverse of setDouble: the marker reads back as NaN and other text goes to
            /// zyuZ._ttof. An empty string is not the marker, so it also goes to the parser.
            /// </summary>
            public override double getDouble(int row, int col)
            {
                String s = data.get(row).get(col);

                if (JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", s))
                    return Double.NaN;

                return zyuZ._ttof(s);
            }

            /// <summary>
            /// Only the exact marker string counts as empty. An empty-string cell is a non-null
            /// cell and makes the OZ methods of the non-token tables return an empty result.
            /// </summary>
            public override bool isNull(int row, int col)
            {
                String s = data.get(row).get(col);
                return JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", s) ;
            }
        }

        /// <summary>
        /// Text grid whose aggregates and cal methods compute in double. Each cell is parsed whole,
        /// with zyuZ._tcstod in the aggregates and zyuZ._ttof in the cal methods.
        /// </summary>
        private class dtDoubleTable_String : dtTable_String
        {
            public dtDoubleTable_String(int MAX_V) : base(MAX_V)
            { }

            /// <summary>
            /// Adds every non-null cell of the rectangle; for 2, marker, 3.5 the result is the text
            /// of 5.5 from zyuZ.valueOf. It returns an empty string for an empty range, for any
            /// empty-string cell, for any cell that fails to parse, and when every cell is the
            /// marker.
            /// </summary>
            public override String OZsum(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                // Reset only after the range check, so an empty range leaves the caller's value
                // untouched.
                nDSIndex = int.MaxValue;

                double sum = 0;

                int cc = 0;
                int vcc = 0;
                String strTmp;
                double tmp = 0;

                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        // cc counts visited cells and vcc counts marker cells; equal counts after
                        // the loop mean no value was seen.
                        cc++;
                        strTmp = data.get(i).get(j);
                        {
                            // An empty-string cell aborts the whole result instead of counting as
                            // zero or as empty.
                            if (JavaStringMethods.length(strTmp) == 0)
                            {
                                return ("");
                            }
                            else if (!JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", strTmp))
                            {
                                try
                                {
                                    // A parse failure ends the aggregate with an empty string
                                    // rather than skipping the cell.
                                    tmp = zyuZ._tcstod(strTmp);
                                }
                                catch (Exception e)
                                {
                                    return ("");
                                }
                                sum += tmp;
                            }
                            else
                            {
                                vcc++;
                            }

                            // The index scan comes after the value checks, so an early return
                            // leaves nDSIndex at the minimum reached up to that cell.
                            if (pDSIndexT != null)
                            {
                                double dTmp = pDSIndexT.getDouble(i, j);
                                if (!Double.IsNaN(dTmp))
                                    nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                            }                       
                        }
                    }
                }

                // Every cell empty: there is no sum, even though sum is 0.
                if (cc == vcc)
                    return "";

                String result = zyuZ.valueOf((object)sum);

                return result;
            }

            /// <summary>
            /// Largest non-null value of the rectangle, with the same early returns as OZsum for an
            /// empty range, empty-string cells and parse failures.
            /// </summary>
            public override String OZmax(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                // Double.MinValue is the most negative finite double, so any parsed value replaces
                // it. If it is still there after the scan, no value was seen.
                double max = Double.MinValue;

                String strTmp;
                double tmp = 0;
                
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        strTmp = data.get(i).get(j);
                        {
                            if (JavaStringMethods.length(strTmp) == 0)
                            {
                                return ("");
                            }
                            else if (!JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", strTmp))
                            {
                                try
                                {
                                    tmp = zyuZ._tcstod(strTmp);
                                }
                                catch (Exception e)
                                {
                                    return ("");
                                }
                                max = Math.Max(max, tmp);
                            }

                            if (pDSIndexT != null)
                            {
                                double dTmp = pDSIndexT.getDouble(i, j);
                                if (!Double.IsNaN(dTmp))
                                    nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                            }                      
                        }
                    }
                }

                if (max == Double.MinValue)
                    return "";
                String result = zyuZ.valueOf((object)max);

                return result;
            }

            public override String OZmin(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                // Double.MaxValue plays the same role for the minimum. A rectangle of only marker
                // cells leaves it untouched and gives an empty string.
                double min = Double.MaxValue;

                String strTmp;
                double tmp = 0;
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        strTmp = data.get(i).get(j);
                        {
                            if (JavaStringMethods.length(strTmp) == 0)
                            {
                                return ("");
                            }
                            else if (!JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", strTmp))
                            {
                                try
                                {
                                    tmp = zyuZ._tcstod(strTmp);
                                }
                                catch (Exception e)
                                {
                                    return ("");
                                }
                                min = Math.Min(min, tmp);
                            }

                            if (pDSIndexT != null)
                            {
                                double dTmp = pDSIndexT.getDouble(i, j);
                                if (!Double.IsNaN(dTmp))
                                    nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                            }                       
                        }
                    }
                }
                if (min == Double.MaxValue)
                    return "";

                String result = zyuZ.valueOf((object)min);


                return result;
            }

            /// <summary>
            /// Mean of the non-null cells only: for 2, marker, 4 the result is 6 / 2 = 3, not 6 /
            /// 3.
            /// </summary>
            public override String OZave(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                double sum = 0;

                int cc = 0;
                String strTmp;
                double tmp = 0;

                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        strTmp = data.get(i).get(j);
                        {
                            if (JavaStringMethods.length(strTmp) == 0)
                            {
                                return ("");
                            }
                            else if (!JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", strTmp))
                            {
                                // cc is raised before parsing, but a parse failure returns at
                                // once, so no partial count is ever used.
                                cc++;
                                try
                                {
                                    tmp = zyuZ._tcstod(strTmp);
                                }
                                catch (Exception e)
                                {
                                    return ("");
                                }
                                sum += tmp;
                            }

                            if (pDSIndexT != null)
                            {
                                double dTmp = pDSIndexT.getDouble(i, j);
                                if (!Double.IsNaN(dTmp))
                                    nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                            }                        
                        }
                    }
                }

                // No non-null cell: returning here avoids 0 / 0.
                if (cc == 0)
                    return "";

                String result = zyuZ.valueOf((object)(sum / cc));

                return result;
            }

            /// <summary>
            /// Turns each row into running totals that restart at every block. A row 1, 2, marker,
            /// 3 in one block of four becomes 1, 3, marker, 6; a following block starts again from
            /// 0. Marker cells stay empty and are not counted.
            /// </summary>
            public override void calHacc(IntArray cntList)
            {
                for (int r = 0; r < getHeight(); r++)
                {
                    int pos = 0;
                    int blocksize;
                    String strTmp = "^%OZ_VIRTUAL_NULL$#";
                    for (int i = 0; i < cntList.size(); i++)
                    {
                        // pos walks along the row and is not reset between blocks, so each block
                        // starts where the previous one ended. The block sizes are the column
                        // tree's leaf counts.
                        blocksize = cntList.get(i);
                        double d = 0;
                        for (int j = 0; j < blocksize; j++)
                        {
                            strTmp = get(r, pos);
                            if (!JavaStringMethods.equals(strTmp, "^%OZ_VIRTUAL_NULL$#"))
                            {
                                try
                                {
                                    // When a cell fails to parse, it is logged and left as it was;
                                    // d keeps its value and the running total goes on with the
                                    // next cell.
                                    d += zyuZ._ttof(strTmp);
                                }
                                catch (Exception e)
                                {
                                    ViewerException.printStackTrace_Debug(e);
                                    pos++;
                                    continue;
                                }

                                set(r, pos, zyuZ.valueOf((object)d));
                                
                            }
                            pos++;
                        }
                    }
                }
            }

            /// <summary>
            /// Column-wise form of calHacc: running totals go down each column and restart at every
            /// block of row leaves. Cells that fail to parse are skipped without logging.
            /// </summary>
            public override void calVacc(IntArray cntList)
            {
                for (int c = 0; c < getWidth(); c++)
                {
                    int pos = 0;
                    double d;
                    int blocksize;
                    String strTmp = "^%OZ_VIRTUAL_NULL$#";
                    for (int i = 0; i < cntList.size(); i++)
                    {
                        blocksize = cntList.get(i);
                        d = 0;
                        for (int j = 0; j < blocksize; j++)
                        {
                            strTmp = get(pos, c);
                            if (!JavaStringMethods.equals(strTmp, "^%OZ_VIRTUAL_NULL$#"))
                            {
                                try
                                {
                                    d += zyuZ._ttof(strTmp);
                                }
                                catch (Exception e)
                                {
                                    pos++;
                                    continue;
                                }


                                set(pos, c, zyuZ.valueOf((object)d));
                            }
                            pos++;
                        }
                    }
                }
            }

            /// <summary>
            /// Replaces each non-null cell by its share of its block's total within the row. For a
            /// block 1, 3 the total is 4, and the cells become 0.25 and 0.75.
            /// </summary>
            public override void calHper(IntArray cntList)
            {
                for (int r = 0; r < getHeight(); r++)
                {
                    int pos = 0;
                    int blocksize;
                    double size;
                    String strTmp = "^%OZ_VIRTUAL_NULL$#";
                    // Receives OZsum's index output. No index table is passed, so it is never
                    // read.
                    int nTmp = int.MaxValue;
                    for (int i = 0; i < cntList.size(); i++)
                    {
                        blocksize = cntList.get(i);
                        double d = 0;
                        try
                        {
                            // The total comes from the virtual OZsum on the one-row rectangle, so
                            // a subclass's OZsum decides how it is computed. If converting its
                            // text throws, the whole block is logged and skipped, with pos moved
                            // past it.
                            size = zyuZ._ttof(OZsum(r, 1, pos, blocksize, null, ref nTmp));
                        }
                        catch (Exception e)
                        {
                            ViewerException.printStackTrace_Debug(e);
                            pos += blocksize;
                            continue;
                        }
                        for (int j = 0; j < blocksize; j++)
                        {
                            strTmp = get(r, pos);
                            if (!JavaStringMethods.equals(strTmp, "^%OZ_VIRTUAL_NULL$#"))
                            {
                                try
                                {
                                    // Every share divides by the total taken before any cell of
                                    // the block is rewritten, so earlier rewrites do not change
                                    // later shares.
                                    d = zyuZ._ttof(strTmp) / size;
                                }
                                catch (Exception e)
                                {
                                    ViewerException.printStackTrace_Debug(e);
                                    pos++;
                                    continue;
                                }

                                set(r, pos, zyuZ.valueOf((object)d));

                            }
                            pos++;
                        }
                    }
                }
            }

            /// <summary>
            /// Column-wise form of calHper: each cell is divided by the total of its block of rows
            /// within the same column, from OZsum on a one-column rectangle.
            /// </summary>
            public override void calVper(IntArray cntList)
            {
                for (int c = 0; c < getWidth(); c++)
                {
                    int pos = 0;
                    double d;
                    double size = 0;
                    int blocksize;
                    String strTmp = "^%OZ_VIRTUAL_NULL$#";
                    int nTmp = int.MaxValue;
                    for (int i = 0; i < cntList.size(); i++)
                    {
                        blocksize = cntList.get(i);
                        d = 0;
                        try
                        {
                            size = zyuZ._ttof(OZsum(pos, blocksize, c, 1, null, ref nTmp));
                        }
                        catch (Exception e)
                        {
                            ViewerException.printStackTrace_Debug(e);
                            pos += blocksize;
                            continue;
                        }

                        for (int j = 0; j < blocksize; j++)
                        {
                            strTmp = get(pos, c);
                            if (!JavaStringMethods.equals(strTmp, "^%OZ_VIRTUAL_NULL$#"))
                            {
                                try
                                {
                                    d = zyuZ._ttof(strTmp) / size;
                                }
                                catch (Exception e)
                                {
                                    ViewerException.printStackTrace_Debug(e);
                                    pos++;
                                    continue;
                                }
                                set(pos, c, zyuZ.valueOf((object)d));

                            }
                            pos++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Variant for cells that may hold several numbers on separate lines. Its aggregates split
        /// each non-null cell with StringUtil.split on a newline and fold every piece. The
        /// inherited calHper and calVper take their block totals from this class's OZsum through
        /// the virtual call, but they still parse each cell whole.
        /// </summary>
        private class dtDoubleTable_String_Token : dtDoubleTable_String
        {
            public dtDoubleTable_String_Token(int MAX_V) : base(MAX_V)
            { }

            /// <summary>
            /// Sums every piece of every non-null cell. An empty piece counts as 0 instead of
            /// aborting, so a cell holding 1 and 2 on two lines next to a cell 4 gives 7. It
            /// returns an empty string only for an empty range, a parse failure, or a rectangle of
            /// marker cells.
            /// </summary>
            public override String OZsum(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                double sum = 0;

                int cc = 0;
                int vcc = 0;
                String strTmp;
                String[] saTmp;
                int i, j;

                double tmp = 0;

                for (i = rowS; i < rowS + rowL; i++)
                {
                    for (j = colS; j < colS + colL; j++)
                    {
                        
                        cc++;

                        // Here each cell is scanned for its index before its value is read, so the
                        // cell whose piece fails to parse is still counted in nDSIndex.
                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }

                        // Marker cells are counted in vcc and contribute no pieces.
                        if (!JavaStringMethods.equals(data.get(i).get(j), "^%OZ_VIRTUAL_NULL$#"))
                        {
                            strTmp = data.get(i).get(j);
                            saTmp = StringUtil.split("\n", strTmp);

                            for (int ii = 0; ii < saTmp.Count(); ii++ )
                            {
                                strTmp = saTmp[ii];
                                if (JavaStringMethods.length(strTmp) == 0)
                                {
                                    // An empty piece, for instance from an empty cell or an empty
                                    // line, adds 0.
                                    tmp = 0;
                                }
                                else
                                {
                                    try
                                    {
                                        tmp = zyuZ._tcstod(strTmp);
                                    }
                                    catch (Exception e)
                                    {
                                        return ("");
                                    }
                                }
                                sum += tmp;
                            }                     
                        }
                        else
                        {
                            vcc++;
                        }
                    }
                }

                if (cc == vcc)
                    return "";

                String result = zyuZ.valueOf((object)sum);

                return result;
            }

            /// <summary>
            /// Largest piece across the rectangle. Empty pieces count as 0, so a cell with an empty
            /// line raises a maximum of negative values to 0.
            /// </summary>
            public override String OZmax(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                double max = Double.MinValue;

                String strTmp;
                String[] saTmp;
                int i, j;

                double tmp = 0;
                
                for (i = rowS; i < rowS + rowL; i++)
                {
                    for (j = colS; j < colS + colL; j++)
                    {
                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }

                        if (!JavaStringMethods.equals(data.get(i).get(j), "^%OZ_VIRTUAL_NULL$#"))
                        {
                            strTmp = data.get(i).get(j);
                            saTmp = StringUtil.split("\n", strTmp);

                            for (int ii = 0; ii < saTmp.Count(); ii++)
                            {
                                strTmp = saTmp[ii];
                                if (JavaStringMethods.length(strTmp) == 0)
                                {
                                    tmp = 0;
                                }
                                else
                                {
                                    try
                                    {
                                        tmp = zyuZ._tcstod(strTmp);
                                    }
                                    catch (Exception e)
                                    {
                                        return ("");
                                    }
                                }
                                max = Math.Max(max, tmp);
                            }                      
                        }
                    }
                }

                // Still Double.MinValue means no cell was non-null.
                if (max == Double.MinValue)
                    return "";
                String result = zyuZ.valueOf((object)max);

                return result;
            }

            /// <summary>
            /// Smallest piece across the rectangle. Empty pieces count as 0 and can lower a minimum
            /// of positive values to 0.
            /// </summary>
            public override String OZmin(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                double min = Double.MaxValue;

                String strTmp;

                String[] saTmp;

                double tmp = 0;
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }

                        if (!JavaStringMethods.equals(data.get(i).get(j), "^%OZ_VIRTUAL_NULL$#"))
                        {
                            strTmp = data.get(i).get(j);
                            saTmp = StringUtil.split("\n", strTmp);

                            for (int ii = 0; ii < saTmp.Count(); ii++)
                            {
                                strTmp = saTmp[ii];
                                if (JavaStringMethods.length(strTmp) == 0)
                                {
                                    tmp = 0;
                                }
                                else
                                {
                                    try
                                    {
                                        tmp = zyuZ._tcstod(strTmp);
                                    }
                                    catch (Exception e)
                                    {
                                        return ("");
                                    }
                                }
                                min = Math.Min(min, tmp);
                            }                     
                        }
                    }
                }
                if (min == Double.MaxValue)
                    return "";

                String result = zyuZ.valueOf((object)min);


                return result;
            }

            /// <summary>
            /// Mean over pieces, not cells: cells holding 1 and 3 on two lines and 5 give (1 + 3 +
            /// 5) / 3 = 3. An empty piece inside a longer cell counts as 0 and is still counted in
            /// cc.
            /// </summary>
            public override String OZave(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                double sum = 0;

                int cc = 0;
                String strTmp;
                String[] saTmp;
                double tmp = 0;
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }

                        if (!JavaStringMethods.equals(data.get(i).get(j), "^%OZ_VIRTUAL_NULL$#"))
                        {
                            // An empty cell is skipped before splitting, so it neither adds a
                            // piece nor raises cc.
                            if (JavaStringMethods.length(data.get(i).get(j)) > 0)
                            {
                                strTmp = data.get(i).get(j);
                                saTmp = StringUtil.split("\n", strTmp);

                                for (int ii = 0; ii < saTmp.Count(); ii++)
                                {
                                    cc++;
                                    strTmp = saTmp[ii];
                                    if (JavaStringMethods.length(strTmp) == 0)
                                    {
                                        tmp = 0;
                                    }
                                    else
                                    {
                                        try
                                        {
                                            tmp = zyuZ._tcstod(strTmp);
                                        }
                                        catch (Exception e)
                                        {
                                            return ("");
                                        }
                                    }
                                    sum += tmp;
                                }                            
                            }
                        }
                    }
                }

                // Only marker or empty cells in the rectangle: no mean.
                if (cc == 0)
                    return "";

                String result = zyuZ.valueOf((object)(sum / cc));

                return result;
            }
        }
        
        /// <summary>
        /// Counterpart of the double text table that computes in System.Decimal through
        /// zyuZ._ttoDecimal. The constructor picks it when is128BitFloating is set, so base-ten
        /// fractions such as 0.1 add without binary rounding.
        /// </summary>
        private class dtDecimalTable_String : dtTable_String
        {
            public dtDecimalTable_String(int MAX_V) : base(MAX_V)
            { }

            public override String OZsum(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                Decimal sum = 0;

                int cc = 0;
                int vcc = 0;
                String strTmp;
                decimal tmp = 0;

                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        cc++;
                        strTmp = data.get(i).get(j);
                        {
                            if (JavaStringMethods.length(strTmp) == 0)
                            {
                                return ("");
                            }
                            else if (!JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", strTmp))
                            {
                                try
                                {
                                    // Each cell is parsed whole into a decimal; a failure ends the
                                    // aggregate with an empty string.
                                    tmp = zyuZ._ttoDecimal(strTmp);
                                }
                                catch (Exception e)
                                {
                                    return ("");
                                }
                                sum += tmp;
                            }
                            else
                            {
                                vcc++;
                            }

                            if (pDSIndexT != null)
                            {
                                double dTmp = pDSIndexT.getDouble(i, j);
                                if (!Double.IsNaN(dTmp))
                                    nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                            }                   
                        }
                    }
                }

                if (cc == vcc)
                    return "";
                // Decimal keeps the scale of its operands, so a zero sum could print as 0 or 0.00.
                // Any zero, since == ignores scale, is returned as the fixed text 0.0.
                if (sum == 0)
                    return "0.0";

                String result = zyuZ.valueOf((object)sum);

                return result;
            }

            public override String OZmax(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                // Decimal.MinValue marks "no value yet", just as Double.MinValue does in the
                // double tables.
                decimal max = Decimal.MinValue;

                String strTmp;
                decimal tmp = 0;

                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        strTmp = data.get(i).get(j);
                        {
                            if (JavaStringMethods.length(strTmp) == 0)
                            {
                                return ("");
                            }
                            else if (!JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", strTmp))
                            {
                                try
                                {
                                    tmp = zyuZ._ttoDecimal(strTmp);
                                }
                                catch (Exception e)
                                {
                                    return ("");
                                }
                                max = Math.Max(max, tmp);
                            }

                            if (pDSIndexT != null)
                            {
                                double dTmp = pDSIndexT.getDouble(i, j);
                                if (!Double.IsNaN(dTmp))
                                    nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                            }                   
                        }
                    }
                }

                if (max == Decimal.MinValue)
                    return "";
                // A zero maximum is normalized to 0.0 like a zero sum.
                if (max == 0)
                    return "0.0";

                String result = zyuZ.valueOf((object)max);

                return result;
            }

            public override String OZmin(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                decimal min = Decimal.MaxValue;

                String strTmp;
                decimal tmp = 0;
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        strTmp = data.get(i).get(j);
                        {
                            if (JavaStringMethods.length(strTmp) == 0)
                            {
                                return ("");
                            }
                            else if (!JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", strTmp))
                            {
                                try
                                {
                                    tmp = zyuZ._ttoDecimal(strTmp);
                                }
                                catch (Exception e)
                                {
                                    return ("");
                                }
                                min = Math.Min(min, tmp);
                            }

                            if (pDSIndexT != null)
                            {
                                double dTmp = pDSIndexT.getDouble(i, j);
                                if (!Double.IsNaN(dTmp))
                                    nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                            }                 
                        }
                    }
                }
                if (min == Decimal.MaxValue)
                    return "";
                // A zero minimum is normalized to 0.0 as well.
                if (min == 0)
                    return "0.0";

                String result = zyuZ.valueOf((object)min);


                return result;
            }

            public override String OZave(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                decimal sum = 0;

                int cc = 0;
                String strTmp;
                decimal tmp = 0;
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        strTmp = data.get(i).get(j);
                        {
                            if (JavaStringMethods.length(strTmp) == 0)
                            {
                                return ("");
                            }
                            else if (!JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", strTmp))
                            {
                                cc++;
                                try
                                {
                                    tmp = zyuZ._ttoDecimal(strTmp);
                                }
                                catch (Exception e)
                                {
                                    return ("");
                                }
                                sum += tmp;
                            }

                            if (pDSIndexT != null)
                            {
                                double dTmp = pDSIndexT.getDouble(i, j);
                                if (!Double.IsNaN(dTmp))
                                    nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                            }                 
                        }
                    }
                }

                if (cc == 0)
                    return "";
                // The mean uses decimal division. A zero mean, such as (-2 + 2) / 2, also comes
                // back as 0.0.
                if ((decimal)(sum / cc) == 0)
                    return "0.0";

                String result = zyuZ.valueOf((object)(sum / cc));

                return result;
            }

            /// <summary>
            /// Decimal form of the running totals along each row, restarting at each block. Cells
            /// that fail to parse are logged and left unchanged.
            /// </summary>
            public override void calHacc(IntArray cntList)
            {
                for (int r = 0; r < getHeight(); r++)
                {
                    int pos = 0;
                    int blocksize;
                    String strTmp = "^%OZ_VIRTUAL_NULL$#";
                    for (int i = 0; i < cntList.size(); i++)
                    {
                        blocksize = cntList.get(i);
                        decimal d = 0;
                        for (int j = 0; j < blocksize; j++)
                        {
                            strTmp = get(r, pos);
                            if (!JavaStringMethods.equals(strTmp, "^%OZ_VIRTUAL_NULL$#"))
                            {
                                try
                                {
                                    d += zyuZ._ttoDecimal(strTmp);
                                }
                                catch (Exception e)
                                {
                                    ViewerException.printStackTrace_Debug(e);
                                    pos++;
                                    continue;
                                }

                                set(r, pos, zyuZ.valueOf((object)d));

                            }
                            pos++;
                        }
                    }
                }
            }

            /// <summary>
            /// Decimal form of the running totals down each column. Cells that fail to parse are
            /// skipped without logging.
            /// </summary>
            public override void calVacc(IntArray cntList)
            {
                for (int c = 0; c < getWidth(); c++)
                {
                    int pos = 0;
                    decimal d;
                    int blocksize;
                    String strTmp = "^%OZ_VIRTUAL_NULL$#";
                    for (int i = 0; i < cntList.size(); i++)
                    {
                        blocksize = cntList.get(i);
                        d = 0;
                        for (int j = 0; j < blocksize; j++)
                        {
                            strTmp = get(pos, c);
                            if (!JavaStringMethods.equals(strTmp, "^%OZ_VIRTUAL_NULL$#"))
                            {
                                try
                                {
                                    d += zyuZ._ttoDecimal(strTmp);
                                }
                                catch (Exception e)
                                {
                                    pos++;
                                    continue;
                                }


                                set(pos, c, zyuZ.valueOf((object)d));
                            }
                            pos++;
                        }
                    }
                }
            }

            /// <summary>
            /// Decimal form of the row shares. The block total comes back from OZsum as text and is
            /// parsed again with zyuZ._ttoDecimal.
            /// </summary>
            public override void calHper(IntArray cntList)
            {
                for (int r = 0; r < getHeight(); r++)
                {
                    int pos = 0;
                    int blocksize;
                    decimal size = 0;
                    String strTmp = "^%OZ_VIRTUAL_NULL$#";
                    int nTmp = int.MaxValue;
                    for (int i = 0; i < cntList.size(); i++)
                    {
                        blocksize = cntList.get(i);
                        decimal d = 0;
                        try
                        {
                            size = zyuZ._ttoDecimal(OZsum(r, 1, pos, blocksize, null, ref nTmp));
                        }
                        catch (Exception e)
                        {
                            ViewerException.printStackTrace_Debug(e);
                            pos += blocksize;
                            continue;
                        }
                        for (int j = 0; j < blocksize; j++)
                        {
                            strTmp = get(r, pos);
                            if (!JavaStringMethods.equals(strTmp, "^%OZ_VIRTUAL_NULL$#"))
                            {
                                try
                                {
                                    // With a zero block total, for example from values 2 and -2,
                                    // decimal division throws DivideByZeroException. The catch
                                    // logs it and leaves that cell unchanged.
                                    d = zyuZ._ttoDecimal(strTmp) / size;
                                }
                                catch (Exception e)
                                {
                                    ViewerException.printStackTrace_Debug(e);
                                    pos++;
                                    continue;
                                }

                                set(r, pos, zyuZ.valueOf((object)d));
                            }
                            pos++;
                        }
                    }
                }
            }

            /// <summary>
            /// Decimal form of the column shares, with the same zero-total behaviour as calHper.
            /// </summary>
            public override void calVper(IntArray cntList)
            {
                for (int c = 0; c < getWidth(); c++)
                {
                    int pos = 0;
                    decimal d;
                    decimal size = 0;
                    int blocksize;
                    String strTmp = "^%OZ_VIRTUAL_NULL$#";
                    int nTmp = int.MaxValue;
                    for (int i = 0; i < cntList.size(); i++)
                    {
                        blocksize = cntList.get(i);
                        d = 0;
                        try
                        {
                            size = zyuZ._ttoDecimal(OZsum(pos, blocksize, c, 1, null, ref nTmp));
                        }
                        catch (Exception e)
                        {
                            ViewerException.printStackTrace_Debug(e);
                            pos += blocksize;
                            continue;
                        }

                        for (int j = 0; j < blocksize; j++)
                        {
                            strTmp = get(pos, c);
                            if (!JavaStringMethods.equals(strTmp, "^%OZ_VIRTUAL_NULL$#"))
                            {
                                try
                                {
                                    d = zyuZ._ttoDecimal(strTmp) / size;
                                }
                                catch (Exception e)
                                {
                                    ViewerException.printStackTrace_Debug(e);
                                    pos++;
                                    continue;
                                }
                                set(pos, c, zyuZ.valueOf((object)d));
                            }
                            pos++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decimal counterpart of the multi-line token table: every aggregate splits non-null cells
        /// on newlines and folds each piece as a decimal, with empty pieces as 0.
        /// </summary>
        private class dtDecimalTable_String_Token : dtDecimalTable_String
        {
            public dtDecimalTable_String_Token(int MAX_V) : base(MAX_V)
            { }

            /// <summary>
            /// Sums all pieces in decimal. As in the other decimal tables, a zero result is
            /// returned as 0.0 and a rectangle of marker cells gives an empty string.
            /// </summary>
            public override String OZsum(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                Decimal sum = 0;

                int cc = 0;
                int vcc = 0;
                String strTmp;
                String[] saTmp;
                decimal tmp = 0;

                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        cc++;
                        // Marker cells add nothing and count in vcc. The index scan below runs
                        // after the pieces, so a parse failure returns before this cell's index is
                        // seen.
                        if (!JavaStringMethods.equals(data.get(i).get(j), "^%OZ_VIRTUAL_NULL$#"))
                        {
                            strTmp = data.get(i).get(j);
                            saTmp = StringUtil.split("\n", strTmp);
                            for (int ii = 0; ii < saTmp.Count(); ii++)
                            {
                                strTmp = saTmp[ii];
                                if (JavaStringMethods.length(strTmp) == 0)
                                {
                                    tmp = 0;
                                }
                                else
                                {
                                    try
                                    {
                                        tmp = zyuZ._ttoDecimal(strTmp);
                                    }
                                    catch (Exception e)
                                    {
                                        return ("");
                                    }
                                }
                                sum += tmp;
                            }
                        }
                        else
                        {
                            vcc++;
                        }

                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }                   

                    }
                }

                if (cc == vcc)
                    return "";
                if (sum == 0)
                    return "0.0";

                String result = zyuZ.valueOf((object)sum);

                return result;
            }

            /// <summary>
            /// Largest piece in decimal; empty pieces count as 0, and a zero result is returned as
            /// 0.0.
            /// </summary>
            public override String OZmax(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                decimal max = Decimal.MinValue;

                String strTmp;
                String[] saTmp;
                decimal tmp = 0;

                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        if (!JavaStringMethods.equals(data.get(i).get(j), "^%OZ_VIRTUAL_NULL$#"))
                        {
                            strTmp = data.get(i).get(j);
                            saTmp = StringUtil.split("\n", strTmp);
                            for (int ii = 0; ii < saTmp.Count(); ii++)
                            {
                                strTmp = saTmp[ii];
                                if (JavaStringMethods.length(strTmp) == 0)
                                {
                                    tmp = 0;
                                }
                                else
                                {
                                    try
                                    {
                                        tmp = zyuZ._ttoDecimal(strTmp);
                                    }
                                    catch (Exception e)
                                    {
                                        return ("");
                                    }
                                }
                                max = Math.Max(max, tmp);
                            }

                        }

                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }                   

                    }
                }

                if (max == Decimal.MinValue)
                    return "";
                if (max == 0)
                    return "0.0";

                String result = zyuZ.valueOf((object)max);

                return result;
            }

            /// <summary>
            /// Smallest piece in decimal; empty pieces count as 0, so a cell with an empty line
            /// pulls a positive minimum down to 0.0.
            /// </summary>
            public override String OZmin(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                decimal min = Decimal.MaxValue;

                String strTmp;
                String[] saTmp;
                decimal tmp = 0;
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        if (!JavaStringMethods.equals(data.get(i).get(j), "^%OZ_VIRTUAL_NULL$#"))
                        {
                            strTmp = data.get(i).get(j);
                            saTmp = StringUtil.split("\n", strTmp);
                            for (int ii = 0; ii < saTmp.Count(); ii++)
                            {
                                strTmp = saTmp[ii];
                                if (JavaStringMethods.length(strTmp) == 0)
                                {
                                    tmp = 0;
                                }
                                else
                                {
                                    try
                                    {
                                        tmp = zyuZ._ttoDecimal(strTmp);
                                    }
                                    catch (Exception e)
                                    {
                                        return ("");
                                    }
                                }
                                min = Math.Min(min, tmp);
                            }
                        }

                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }                   
                    }
                }
                if (min == Decimal.MaxValue)
                    return "";
                if (min == 0)
                    return "0.0";

                String result = zyuZ.valueOf((object)min);


                return result;
            }

            /// <summary>
            /// Mean over pieces in decimal. Unlike the double token version, there is no separate
            /// check for an empty cell, so whatever pieces StringUtil.split returns for it are
            /// counted, each empty one as 0.
            /// </summary>
            public override String OZave(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                decimal sum = 0;

                int cc = 0;
                String strTmp;
                String[] saTmp;
                decimal tmp = 0;
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        if (!JavaStringMethods.equals(data.get(i).get(j), "^%OZ_VIRTUAL_NULL$#"))
                        {
                            strTmp = data.get(i).get(j);
                            saTmp = StringUtil.split("\n", strTmp);
                            for (int ii = 0; ii < saTmp.Count(); ii++)
                            {
                                // cc counts pieces, so one cell with three lines weighs three
                                // times in the mean.
                                cc++;
                                strTmp = saTmp[ii];
                                if (JavaStringMethods.length(strTmp) == 0)
                                {
                                    tmp = 0;
                                }
                                else
                                {
                                    try
                                    {
                                        tmp = zyuZ._ttoDecimal(strTmp);
                                    }
                                    catch (Exception e)
                                    {
                                        return ("");
                                    }
                                }
                                sum += tmp;
                            }
                        }

                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }                   
                    }
                }

                if (cc == 0)
                    return "";
                if ((decimal)(sum / cc) == 0)
                    return "0.0";

                String result = zyuZ.valueOf((object)(sum / cc));

                return result;
            }
        }

        /// <summary>
        /// Grid of raw doubles with NaN as the empty cell. set and get translate the marker string
        /// to and from NaN, so callers see the same text interface as the string tables.
        /// </summary>
        private class dtTable_Double : dtTable
        {
            protected OZList<OZList<double>> data;

            public dtTable_Double(int MAX_V)
            {
                width = height = 0;
                data = new OZList<OZList<double>>();
            }

            public override void addRow(int idx, int cnt)
            {
                OZList<double> rowV = new OZList<double>();
                // 新建一行 后面插入多行 
                if (width > 0)
                {
                    // New rows are filled with NaN, this table's form of an empty cell.
                    rowV.InsertAt(0, Double.NaN, width);
                }

                data.InsertAt(idx, rowV, cnt);

                for (int i = 1; i < cnt; i++)
                {
                    // 后面插入若干行 重新建出来
                    rowV = new OZList<double>();
                    if (width > 0)
                    {
                        rowV.InsertAt(0, Double.NaN, width);
                    }

                    data.SetAt(idx, rowV);
                }
                height += cnt;
            }

            public override void addCol(int idx, int cnt)
            {
                for (int i = 0; i < height; i++)
                {
                    OZList<double> rowV = data.GetAt(i);
                    rowV.InsertAt(idx, Double.NaN, cnt);
                }
                width += cnt;
            }

            public override void set(int row, int col, String s)
            {
                OZList<double> rowV = data.get(row);
                // The marker maps to NaN; any other text is parsed with zyuZ._ttof.
                if (JavaStringMethods.equals("^%OZ_VIRTUAL_NULL$#", s))
                {
                    rowV.set(col, Double.NaN);
                }
                else
                {
                    rowV.set(col, zyuZ._ttof(s));
                }
            }


            public override String get(int row, int col)
            {
                double d = data.get(row).get(col);
                // NaN goes back out as the marker so text callers cannot tell this table from a
                // string one.
                if (Double.IsNaN(d))
                    return "^%OZ_VIRTUAL_NULL$#";
                return zyuZ._toJavaString(d);
            }

            public override void setDouble(int row, int col, double s)
            {
                OZList<double> rowV = data.get(row);
                rowV.set(col, s);
            }

            public override double getDouble(int row, int col)
            {
                return data.get(row).get(col);
            }


            public override bool isNull(int row, int col)
            {
                double d = data.get(row).get(col);
                return Double.IsNaN(d);
            }

            /// <summary>
            /// Sum over non-NaN cells. There is no parsing, so no cell can abort the result; an
            /// all-NaN rectangle gives an empty string.
            /// </summary>
            public override String OZsum(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                double sum = 0;

                int cc = 0;
                int vcc = 0;
                double tmp = 0;

                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        cc++;
                        tmp = data.get(i).get(j);
                        if (!Double.IsNaN(tmp))
                        {
                            sum += tmp;
                        }
                        else
                        {
                            vcc++;
                        }

                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }                    
                    }
                }

                if (cc == vcc)
                    return "";

                String result = zyuZ.valueOf((object)sum);

                return result;
            }

            /// <summary>
            /// Largest non-NaN cell; an empty string when the rectangle has no number.
            /// </summary>
            public override String OZmax(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                double max = Double.MinValue;

                double tmp = 0;
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        tmp = data.get(i).get(j);

                        if (!Double.IsNaN(tmp))
                        {
                            max = Math.Max(max, tmp);
                        }

                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }                     
                    }
                }

                if (max == Double.MinValue)
                    return "";
                String result = zyuZ.valueOf((object)max);

                return result;
            }

            /// <summary>
            /// Smallest non-NaN cell; an empty string when the rectangle has no number.
            /// </summary>
            public override String OZmin(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                double min = Double.MaxValue;

                double tmp = 0;
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        tmp = data.get(i).get(j);

                        if (!Double.IsNaN(tmp))
                        {
                            min = Math.Min(min, tmp);
                        }

                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }                     
                    }
                }
                if (min == Double.MaxValue)
                    return "";

                String result = zyuZ.valueOf((object)min);

                return result;
            }

            /// <summary>
            /// Mean of the non-NaN cells only; cc counts just those, so NaN cells do not dilute it.
            /// </summary>
            public override String OZave(int rowS, int rowL, int colS, int colL, dtTable pDSIndexT, ref int nDSIndex)
            {
                if (rowL < 1 || colL < 1)
                    return ("");

                nDSIndex = int.MaxValue;

                double sum = 0;

                int cc = 0;
                double tmp = 0;
                for (int i = rowS; i < rowS + rowL; i++)
                {
                    for (int j = colS; j < colS + colL; j++)
                    {
                        tmp = data.get(i).get(j);

                        if (!Double.IsNaN(tmp))
                        {
                            cc++;
                            sum += tmp;
                        }

                        if (pDSIndexT != null)
                        {
                            double dTmp = pDSIndexT.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                                nDSIndex = Math.Min(nDSIndex, (int)(dTmp));
                        }                   
                    }
                }

                if (cc == 0)
                    return "";

                String result = zyuZ.valueOf((object)(sum / cc));

                return result;
            }

            public override void calHacc(IntArray cntList)
            {

            }

            public override void calVacc(IntArray cntList)
            {
            }

            /// <summary>
            /// Row shares computed on the doubles directly through getDouble and setDouble. Only
            /// the block total passes through text, from OZsum back through zyuZ._ttof.
            /// </summary>
            public override void calHper(IntArray cntList)
            {
                for (int r = 0; r < getHeight(); r++)
                {
                    int pos = 0;
                    int blocksize;
                    double size;
                    int nTmp = int.MaxValue;
                    for (int i = 0; i < cntList.size(); i++)
                    {
                        blocksize = cntList.get(i);
                        double d = 0;
                        try
                        {
                            // An all-NaN block makes OZsum return an empty string; if converting
                            // it throws, the block is logged and skipped.
                            size = zyuZ._ttof(OZsum(r, 1, pos, blocksize, null, ref nTmp));
                        }
                        catch (Exception e)
                        {
                            ViewerException.printStackTrace_Debug(e);
                            pos += blocksize;
                            continue;
                        }

                        for (int j = 0; j < blocksize; j++)
                        {
                            d = getDouble(r, pos);
                            if (!Double.IsNaN(d))
                            {
                                d = d / size;
                                setDouble(r, pos, d);
                            }
                            pos++;
                        }
                    }
                }
            }

            /// <summary>
            /// Column shares on the doubles, each cell divided by its block's total within the
            /// column.
            /// </summary>
            public override void calVper(IntArray cntList)
            {
                for (int c = 0; c < getWidth(); c++)
                {
                    int pos = 0;
                    double d;
                    double size = 0;
                    int nTmp = int.MaxValue;
                    int blocksize;
                    for (int i = 0; i < cntList.size(); i++)
                    {
                        blocksize = cntList.get(i);
                        d = 0;
                        try
                        {
                            size = zyuZ._ttof(OZsum(pos, blocksize, c, 1, null, ref nTmp));
                        }
                        catch (Exception e)
                        {
                            ViewerException.printStackTrace_Debug(e);
                            pos += blocksize;
                            continue;
                        }

                        for (int j = 0; j < blocksize; j++)
                        {
                            d = getDouble(pos, c);
                            if (!Double.IsNaN(d))
                            {
                                d = d / size;
                                setDouble(pos, c, d);
                            }
                            pos++;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Ordering for one key level, read like CompareTo. The tree searches treat 0 as "same
        /// key", so 0 must only be returned for keys that are meant to share a node.
        /// </summary>
        private abstract class dtNodeCompare
        {
            public abstract int compare(String a, String b);
        }

        /// <summary>
        /// Describes one level of a row or column key tree and is shared by every node on that
        /// level.
        /// </summary>
        private class dtNodeMeta
        {
            /// <summary>
            /// Level within its own tree, 0 at the root.
            /// </summary>
            public int depth;
            /// <summary>
            /// Position of this tree's first level in the full key: 0 for the row tree,
            /// firstGroupSize for the column tree. The key read at a level is start + depth.
            /// </summary>
            public int start;
            /// <summary>
            /// Number of levels in this tree.
            /// </summary>
            public int length;
            /// <summary>
            /// Set on the last level, whose nodes hold dtLeaf entries instead of child nodes.
            /// </summary>
            public Boolean isLeaf;
            /// <summary>
            /// The tree's full level list, from which a node takes the meta for depth + 1 when it
            /// creates a child.
            /// </summary>
            public OZList<dtNodeMeta> all_meta;
            /// <summary>
            /// Null keeps children in arrival order and searches them linearly. Otherwise children
            /// are kept sorted by it and found by binary search.
            /// </summary>
            public dtNodeCompare compare;

            public dtNodeMeta(int depth, int start, int length)
            {
                this.depth = depth;
                this.start = start;
                this.length = length;
                // With length 3, only the node at depth 2 is a leaf level; a one-level tree makes
                // its root the leaf level.
                this.isLeaf = depth == (length - 1);
                all_meta = null;
                compare = null;
            }
        }

        /// <summary>
        /// Entry on the last level: the key text and the data-set index passed to the add call that
        /// first created it.
        /// </summary>
        private class dtLeaf
        {
            public String m_str;
            public int m_nDataSetIdx;

            public dtLeaf(String str, int nIdx)
            {
                m_str = str;
                m_nDataSetIdx = nIdx;
            }
        }

        /// <summary>
        /// Node of a row or column key tree. Its children, dtNode or dtLeaf on the leaf level, are
        /// kept in elementData, and every dtLeaf is one row or column of the grid, numbered in tree
        /// order.
        /// </summary>
        private class dtNode
        {
            private dtNodeMeta meta;
            private String name;
            /// <summary>
            /// Leaves held by earlier siblings under the same parent, which is this subtree's
            /// offset within the parent's range. A leaf's grid index is the sum of before along its
            /// path plus its position: with East holding A, B and West holding C, West.before is 2
            /// and C is index 0 + 2 + 0 = 2.
            /// </summary>
            private int before;
            /// <summary>
            /// Data-set index from the add call that created this node; listed by getkeysNDSIndex.
            /// </summary>
            private int m_nDataSetIdx;
            private OZList<object> elementData;
            

            public dtNode(String name, dtNodeMeta m, int idx)
            {
                // A null name, as for the two roots, becomes an empty string so toString never
                // returns null.
                this.name = (name == null ? "" : name);
                meta = m;
                before = 0;

                m_nDataSetIdx = idx;

                elementData = new OZList<object>();
            }

            /// <summary>
            /// Position of elem among this leaf-level node's entries, or -1.
            /// </summary>
            private int indexOf(String elem)
            {
                int i;
                // The marker is always searched linearly from the end, whatever compare is set.
                if (JavaStringMethods.equals(elem, "^%OZ_VIRTUAL_NULL$#"))
                {
                    for (i = elementData.GetCount() - 1; i >= 0; --i)
                    {
                        if (JavaStringMethods.equals(((dtLeaf)elementData.get(i)).m_str, "^%OZ_VIRTUAL_NULL$#"))
                            return i;
                    }
                }
                else
                {
                    if (meta.compare != null && elementData.GetCount() > 0) // binary search
                    {
                        // Binary search over [start, end): a result above 0 means the stored key
                        // sorts after elem, so the upper bound moves down.
                        int start = 0, end = elementData.GetCount();
                        int idx = (start + end) / 2;
                        int old;

                        while (true)
                        {
                            int ret = meta.compare.compare(((dtLeaf)elementData.GetAt(idx)).m_str, elem);
                            if (ret == 0)
                                return idx;

                            if (ret > 0) 
                            {
                                end = idx;
                                old = idx;
                                idx = (start + end) / 2;
                            }
                            else
                            {
                                start = idx;
                                old = idx;
                                idx = (start + end) / 2;
                            }

                            // Once the midpoint stops moving, the range cannot shrink further and
                            // elem is absent.
                            if (idx == old)
                                break;
                        }

                        return -1;
                    }
                    else // then use linear search
                    {
                        for (i = elementData.GetCount() - 1; i >= 0; --i)
                        {
                            if (JavaStringMethods.equals(elem, ((dtLeaf)elementData.get(i)).m_str))
                                return i;
                        }
                    }
                }

                return -1;
            }

            /// <summary>
            /// Child node named elem, found with the same binary or linear search as indexOf, or
            /// null.
            /// </summary>
            private dtNode findNode(String elem)
            {
                int i;
                dtNode ret = null;

                if (meta.compare != null && elementData.GetCount() > 0) // binary search
                {
                    int start = 0, end = elementData.GetCount();
                    int idx = (start + end) / 2;
                    int old;

                    while (true)
                    {
                        ret = (dtNode)elementData.GetAt(idx);
                        int _oz_ret = meta.compare.compare(ret.toString(), elem);
                        if (_oz_ret == 0)
                            return ret;

                        if (_oz_ret > 0) 
                        {
                            end = idx;
                            old = idx;
                            idx = (start + end) / 2;
                        }
                        else
                        {
                            start = idx;
                            old = idx;
                            idx = (start + end) / 2;
                        }

                        if (idx == old)
                            break;
                    }

                    return null;
                }
                else // then use linear search
                {
                    for (i = elementData.GetCount() - 1; i >= 0; --i)
                    {
                        ret = (dtNode)elementData.GetAt(i);
                        if (JavaStringMethods.equals(ret.toString(), elem))
                            return ret;
                    }
                }

                return null;
            }

            /// <summary>
            /// Number of leaves under this node. Because each child's before is cumulative, the
            /// last child's before plus its own count is the total: children with 2 and 3 leaves
            /// have before 0 and 2, giving 2 + 3 = 5.
            /// </summary>
            private int getAllCount()
            {
                if (meta.isLeaf == true)
                    return elementData.GetCount();
                
                if (elementData.GetCount() > 0)
                {
                    dtNode last = (dtNode)elementData.get(elementData.GetCount() - 1);
                    return last.before + last.getAllCount();
                }
                return 0;
            }

            /// <summary>
            /// Files key into this subtree and returns the grid index of its leaf, relative to this
            /// node's parent. At most one leaf is created per call; when that happens
            /// _oz_nodeadded_ goes up by one, and each level shifts the before of the siblings
            /// after the path, so the leaves that follow move by one, matching the row or column
            /// that init inserts.
            /// </summary>
            public int add(OZCDataKey key, int nDSIndex, ref int _oz_nodeadded_off_, ref int _oz_nodeadded_)
            {
                String str = key.getKey(meta.start + meta.depth);
                if (meta.isLeaf == true)
                {
                    // Sorted level: the binary search ends next to the place where str belongs.
                    if (meta.compare != null && this.elementData.GetCount() > 0)
                    {
                        int start = 0, end = this.elementData.GetCount();
                        int idx = (start + end) / 2;
                        int old;
                        int ret;
                        while (true)
                        {
                            ret = meta.compare.compare(((dtLeaf)this.elementData.GetAt(idx)).m_str, str);
                            if (ret == 0)
                                return before + idx;


                            if (ret > 0)
                            {
                                end = idx;
                                old = idx;
                                idx = (start + end) / 2;
                            }
                            else
                            {
                                start = idx;
                                old = idx;
                                idx = (start + end) / 2;
                            }

                            if (idx == old)
                                break;
                        }

                        // Not found, so a leaf will be inserted; the caller learns of it through
                        // this counter.
                        _oz_nodeadded_++;

                        // ret <= 0 means the last key compared sorts before str, so the new leaf
                        // goes right after it. With leaves A, C and str B, the search ends on A
                        // with ret < 0, idx becomes 1, and B is inserted at 1.
                        if (ret <= 0)
                        {
                            if (idx + 1 < this.elementData.GetCount())
                                idx++;
                            else
                            {
                                // The last key compared was the final entry and sorts before str,
                                // so str goes at the end.
                                this.elementData.Add(new dtLeaf(str, nDSIndex));
                                return before + this.elementData.GetCount() - 1;
                            }
                        }

                        this.elementData.InsertAt(idx, new dtLeaf(str, nDSIndex));
                        return before + idx;
                    }
                    else // then use linear search
                    {
                        // Unsorted level: match from the end, or else append, so new keys keep
                        // arrival order.
                        for (int i = elementData.GetCount() - 1; i >= 0; --i)
                        {
                            if (JavaStringMethods.equals(str, ((dtLeaf)elementData.GetAt(i)).m_str))
                            {
                                return before + i;
                            }
                        }

                        _oz_nodeadded_++;
                        elementData.Add(new dtLeaf(str, nDSIndex));
                        return before + elementData.GetCount() - 1;
                    }
                } // if isleaf
                else
                {
                    if (meta.compare != null && this.elementData.GetCount() > 0) // binary search
                    {
                        int start = 0, end = this.elementData.GetCount();
                        int idx = (start + end) / 2;
                        int old;
                        int ret;
                        while (true)
                        {
                            dtNode tmp = (dtNode)this.elementData.GetAt(idx);
                            ret = meta.compare.compare(tmp.toString(), str);
                            if (ret == 0)
                            {
                                // Recurse into the existing child; its result already includes the
                                // child's own before, and this node adds its own.
                                int impos = tmp.add(key, nDSIndex, ref _oz_nodeadded_off_, ref _oz_nodeadded_);
                                // A leaf was created below, so every later sibling's subtree moves
                                // down by that many leaves.
                                if (_oz_nodeadded_ > 0)
                                {
                                    for (int i = this.elementData.GetCount() - 1; i > idx; i--)
                                        ((dtNode)this.elementData.GetAt(i)).before += _oz_nodeadded_;
                                }

                                return before + impos;
                            }

                            if (ret > 0)
                            {
                                end = idx;
                                old = idx;
                                idx = (start + end) / 2;
                            }
                            else
                            {
                                start = idx;
                                old = idx;
                                idx = (start + end) / 2;
                            }

                            if (idx == old)
                                break;
                        }
                        // add new node
                        dtNode node = new dtNode(str, meta.all_meta.GetAt(meta.depth + 1), nDSIndex);

                        if (ret <= 0)
                        {
                            if (idx + 1 < this.elementData.GetCount())
                                idx++;
                            else
                            {
                                // Appended last, its first leaf comes after all leaves already
                                // under this node.
                                node.before = getAllCount();
                                this.elementData.Add(node);
                                // add children
                                return before + node.add(key, nDSIndex, ref _oz_nodeadded_off_, ref _oz_nodeadded_);
                            }
                        }

                        // Inserted in front of the child at idx, it takes that child's offset. The
                        // loop below then moves that child, now at idx + 1, and the later ones
                        // past the new leaf.
                        node.before = ((dtNode)this.elementData.GetAt(idx)).before;
                        this.elementData.InsertAt(idx, node);
                        // add children

                        int impos1 = node.add(key, nDSIndex, ref _oz_nodeadded_off_, ref _oz_nodeadded_);
                        if (_oz_nodeadded_ > 0)
                        {
                            for (int i = this.elementData.GetCount() - 1; i > idx; i--)
                                ((dtNode)this.elementData.GetAt(i)).before += _oz_nodeadded_;
                        }

                        return before + impos1;
                    }
                    else // then use linear search
                    {
                        dtNode tmp = null;
                        for (int i = elementData.GetCount() - 1; i >= 0; --i)
                        {
                            if (JavaStringMethods.equals(((tmp = ((dtNode)elementData.GetAt(i))).toString()), str))
                            {
                                int impos = tmp.add(key, nDSIndex, ref _oz_nodeadded_off_, ref _oz_nodeadded_);
                                if (_oz_nodeadded_ > 0)
                                {
                                    for (int ii = elementData.GetCount() - 1; ii > i; ii--)
                                        ((dtNode)elementData.GetAt(ii)).before += _oz_nodeadded_;
                                }

                                return before + impos;
                            }
                        }

                        // Taken before the append so the new child starts after every existing
                        // leaf.
                        int nAllCnt = getAllCount();
                        tmp = new dtNode(str, meta.all_meta.GetAt(meta.depth + 1), nDSIndex);
                        tmp.before = nAllCnt;
                        elementData.Add(tmp);
                        // add children
                        return before + tmp.add(key, nDSIndex, ref _oz_nodeadded_off_, ref _oz_nodeadded_);
                    }
                }

            }

            /// <summary>
            /// Looks up the grid index of key without adding anything; -1 if the key at any level
            /// is missing.
            /// </summary>
            public int getIndex(OZCDataKey key)
            {
                String str = key.getKey(meta.start + meta.depth);
                if (meta.isLeaf == true)
                {
                    int idx;
                    idx = indexOf(str);
                    if (idx < 0)
                        return -1;
                    return before + idx;
                }
                else
                {
                    dtNode tmp;

                    if ((tmp = findNode(str)) != null)
                    {
                        int idx = tmp.getIndex(key);
                        if (idx < 0)
                            return -1;
                        return before + idx;
                    }
                }
                return -1;
            }

            /// <summary>
            /// Same lookup, but each level's key is already a child position instead of a name.
            /// Inner levels reject positions outside the child list; on the leaf level only a
            /// negative position returns -1.
            /// </summary>
            public int getIndex_int(OZCIntDataKey key)
            {
                int str = key.getKey(meta.start + meta.depth);
                if (meta.isLeaf == true)
                {
                    int idx;
                    idx = str;
                    if (idx < 0)
                        return -1;
                    return before + idx;
                }
                else
                {
                    dtNode tmp;
                    if (str >= 0 && elementData.length() > str)
                    {
                        if ((tmp = (dtNode)elementData.GetAt(str)) != null)
                        {
                            int idx = tmp.getIndex_int(key);
                            if (idx < 0)
                                return -1;
                            return before + idx;
                        }
                    }
                }
                return -1;
            }

            /// <summary>
            /// Resolves a search to a range of leaves, which callers read as xT3Q for the start and
            /// xU3Q for the count. The marker at any level selects the whole subtree below it. With
            /// row levels Region, City and search East plus the marker, the result is East's before
            /// with East's leaf count; a full path gives one leaf with count 1; an unknown name
            /// gives null.
            /// </summary>
            public IntPoint getIndex_Point(OZList<String> search)
            {
                String str = search.get(meta.start + meta.depth);
                
                // The range is relative to this node's parent, so the root, with before 0, yields
                // absolute indexes.
                if (JavaStringMethods.equals(str, "^%OZ_VIRTUAL_NULL$#"))
                    return new IntPoint(before, getAllCount());

                if (meta.isLeaf == true)
                {
                    int idx;
                    idx = indexOf(str);
                    if (idx >= 0)
                        return new IntPoint(before + idx, 1);
                    return null;
                }
                else
                {
                    dtNode tmp;
                    IntPoint result;
                    if ((tmp = findNode(str)) != null)
                    {
                        if ((result = tmp.getIndex_Point(search)) != null)
                        {
                            // The child's range is relative to this node; adding before makes it
                            // relative to this node's parent.
                            result.xT3Q += before;
                            return result;
                        }
                    }
                    return null;
                }
            }

            /// <summary>
            /// Positional counterpart of getIndex_Point: a negative position at a level selects
            /// everything below it, otherwise it picks the child at that position.
            /// </summary>
            public IntPoint getIndex_Point_int(IntArray search)
            {
                int str = search.get(meta.start + meta.depth);
                if (str < 0)
                    return new IntPoint(before, getAllCount());
                if (meta.isLeaf == true)
                {
                    int idx;
                    idx = str;
                    if (idx >= 0)
                        return new IntPoint(before + idx, 1);
                    return null;
                }
                else
                {
                    dtNode tmp;
                    IntPoint result;

                    if (str >= 0 && elementData.length() > str)
                    {

                        if ((tmp = (dtNode)elementData.GetAt(str)) != null)
                        {
                            if ((result = tmp.getIndex_Point_int(search)) != null)
                            {
                                result.xT3Q += before;
                                return result;
                            }
                        }
                    }
                    return null;
                }
            }

            /// <summary>
            /// Fills rt with the key names on absolute level e under the path named in search. It
            /// walks down by name while the current level is above e, then copies the names of this
            /// node's children. On the leaf level it copies the leaf strings whatever e is. If a
            /// name on the path is not found, the caller's rt is left as it was.
            /// </summary>
            public void getkeys(OZList<String> search, int e, OZList<String> rt)
            {
                int i, j = 0;
                i = elementData.GetCount();
                if (meta.isLeaf == true)
                {
                    rt.SetCount(i);
                    for (; j < i; j++)
                    {
                        rt.SetAt(j, ((dtLeaf)elementData.GetAt(j)).m_str);
                    }
                }
                else
                {
                    // e is an absolute key position, the same scale as start + depth.
                    if (meta.start + meta.depth == e)
                    {
                        rt.SetCount(i);
                        for (; j < i; j++)
                        {
                            rt.SetAt(j, ((dtNode)elementData.get(j)).toString());
                        }

                    }
                    else
                    {
                        dtNode tmp;
                        // Only the levels above e are read from search; later entries do not
                        // matter.
                        String str = search.get(meta.start + meta.depth);
                        for (; j < i; j++)
                        {
                            if (JavaStringMethods.equals((tmp = (dtNode)elementData.get(j)).toString(), str))
                            {
                                tmp.getkeys(search, e, rt);
                                return;
                            }
                        }
                        rt = null;
                    }
                }
            }

            /// <summary>
            /// Same listing as getkeys, but the path is given as child positions; an out-of-range
            /// position leaves the caller's rt as it was.
            /// </summary>
            public void getkeys_int(IntArray search, int e, OZList<String> rt)
            {
                int i;
                
                {
                    i = elementData.GetCount();

                    if (meta.isLeaf == true)
                    {
                        rt.SetCount(i);
                        for (int ii = 0; ii < i; ii++)
                        {
                            rt.SetAt(ii, ((dtLeaf)elementData.GetAt(ii)).m_str);
                        }
                    }
                    else
                    {
                        if (meta.start + meta.depth == e)
                        {
                            rt.SetCount(i);
                            for (int jj = 0; jj < i; jj++)
                            {
                                rt.SetAt(jj, ((dtNode)elementData.get(jj)).toString());
                            }
                        }
                        else
                        {
                            dtNode tmp;
                            int str = search.get(meta.start + meta.depth);
                            if (str >= 0 && elementData.length() > str)
                            {
                                if ((tmp = (dtNode)elementData.GetAt(str)) != null)
                                {
                                    tmp.getkeys_int(search, e, rt);
                                    return;
                                }
                            }
                            rt = null;
                        }
                    }
                }
            }

            /// <summary>
            /// Same walk as getkeys that also fills idxs, in the same order as rt, with the
            /// data-set index each listed node or leaf recorded when it was created.
            /// </summary>
            public void getkeysNDSIndex(OZList<String> search, int e, OZList<String> rt, IntArray idxs)
            {
                int i, j = 0;
                i = elementData.GetCount();
                if (meta.isLeaf == true)
                {
                    rt.SetCount(i);
                    idxs.SetCount(i);
                    for (; j < i; j++)
                    {
                        rt.SetAt(j, ((dtLeaf)elementData.GetAt(j)).m_str);
                        idxs.SetAt(j, ((dtLeaf)elementData.GetAt(j)).m_nDataSetIdx);
                    }
                }
                else
                {
                    if (meta.start + meta.depth == e)
                    {
                        rt.SetCount(i);
                        idxs.SetCount(i);
                        for (; j < i; j++)
                        {
                            rt.SetAt(j, ((dtNode)elementData.get(j)).toString());
                            idxs.SetAt(j, ((dtNode)elementData.GetAt(j)).m_nDataSetIdx);
                        }

                    }
                    else
                    {
                        dtNode tmp;
                        String str = search.get(meta.start + meta.depth);
                        for (; j < i; j++)
                        {
                            if (JavaStringMethods.equals((tmp = (dtNode)elementData.get(j)).toString(), str))
                            {
                                tmp.getkeysNDSIndex(search, e, rt, idxs);
                                return;
                            }
                        }
                        rt = null;
                    }
                }
            }

            /// <summary>
            /// Positional form of getkeysNDSIndex.
            /// </summary>
            public void getkeysNDSIndex_int(IntArray search, int e, OZList<String> rt, IntArray idxs)
            {
                int i;
                
                {
                    i = elementData.GetCount();

                    if (meta.isLeaf == true)
                    {
                        rt.SetCount(i);
                        idxs.SetCount(i);
                        for (int ii = 0; ii < i; ii++)
                        {
                            rt.SetAt(ii, ((dtLeaf)elementData.GetAt(ii)).m_str);
                            idxs.SetAt(ii, ((dtLeaf)elementData.GetAt(ii)).m_nDataSetIdx);
                        }
                    }
                    else
                    {
                        if (meta.start + meta.depth == e)
                        {
                            rt.SetCount(i);
                            idxs.SetCount(i);
                            for (int j=0; j < i; j++)
                            {
                                rt.SetAt(j, ((dtNode)elementData.get(j)).toString());
                                idxs.SetAt(j, ((dtNode)elementData.GetAt(j)).m_nDataSetIdx);
                            }
                        }
                        else
                        {
                            dtNode tmp;
                            int str = search.get(meta.start + meta.depth);
                            if (str >= 0 && elementData.length() > str)
                            {
                                if ((tmp = (dtNode)elementData.GetAt(str)) != null)
                                {
                                    tmp.getkeysNDSIndex_int(search, e, rt, idxs);
                                    return;
                                }
                            }
                            rt = null;
                        }
                    }
                }
            }

            /// <summary>
            /// Name of the key on level e along a positional path, or an empty string when any
            /// position on the way is out of range.
            /// </summary>
            public String getkeyName(IntArray search, int e)
            {
                int str = search.get(meta.start + meta.depth);
                if (meta.isLeaf == true)
                {
                    if (str >= 0 && elementData.length() > str)
                        return ((dtLeaf)elementData.GetAt(str)).m_str;
                    return "";
                }
                else
                {
                    if (meta.start + meta.depth == e)
                    {
                        if (str >= 0 && elementData.length() > str)
                            return ((dtNode)elementData.GetAt(str)).toString();
                        return "";
                    }
                    else
                    {
                        dtNode tmp;
                        if (str >= 0 && elementData.length() > str)
                        {
                            if ((tmp = (dtNode)elementData.GetAt(str)) != null)
                            {
                                return tmp.getkeyName(search, e);
                            }
                        }
                        return "";
                    }
                }
            }

            /// <summary>
            /// Appends, in tree order, the leaf count of each leaf-level node under this one. For a
            /// tree Region, City with East holding 3 cities and West 2, rtn gets 3, 2: the blocks
            /// where the cal methods restart. A one-level tree gives a single block of all leaves.
            /// </summary>
            public void getLeafCount(IntArray rtn)
            {
                if (meta.isLeaf == true)
                {
                    rtn.push(elementData.GetCount());
                    return;
                }
                else
                {
                    int i, idx = 0;


                    for (i = elementData.GetCount(); idx < i; idx++)
                    {
                        ((dtNode)elementData.get(idx)).getLeafCount(rtn);
                    }
                }
            }

            /// <summary>
            /// Node name used for matching and listing; the roots' names are empty.
            /// </summary>
            public String toString()
            {
                return name;
            }
        }

        /// <summary>
        /// Plain String.CompareTo, which is culture-sensitive in .NET.
        /// </summary>
        private class dtNodeCompare_Str_Asc : dtNodeCompare
        {
            public override int compare(String a, String b)
            {
                return a.CompareTo(b);
            }
        }

        /// <summary>
        /// Arguments swapped, giving descending string order.
        /// </summary>
        private class dtNodeCompare_Str_Desc : dtNodeCompare
        {
            public override int compare(String a, String b)
            {
                return b.CompareTo(a);
            }
        }

        /// <summary>
        /// Orders by parsed value. Equal values fall back to string order, so 1 and 1.0 stay
        /// separate keys instead of matching each other in the binary searches.
        /// </summary>
        private class dtNodeCompare_Num_Asc : dtNodeCompare
        {
            public override int compare(String s1, String s2)
            {
                {
                    double d1 = zyuZ._ttof(s1);
                    double d2 = zyuZ._ttof(s2);
                    if (d1 > d2)
                        return 1;

                    if (d1 == d2)
                        return s1.CompareTo(s2);

                    return -1;
                }
                
            }
        }

        /// <summary>
        /// Descending form: both the parsed values and the tie-break compare s2 against s1.
        /// </summary>
        private class dtNodeCompare_Num_Desc : dtNodeCompare
        {
            public override int compare(String s1, String s2)
            {
                {
                    double d1 = zyuZ._ttof(s2);
                    double d2 = zyuZ._ttof(s1);
                    if (d1 > d2)
                        return 1;

                    if (d1 == d2)
                        return s2.CompareTo(s1);

                    return -1;
                }
            }
        }


        /// <summary>
        /// Sort codes read from rowpivot_sort and colpivot_sort per level. CT_SORT_NONE, or any
        /// code not listed, leaves compare null and keeps arrival order.
        /// </summary>
        public const int CT_SORT_NONE = 0;
        public const int CT_SORT_ASC_STRING = 1;
        public const int CT_SORT_DES_STRING = 2;
        public const int CT_SORT_ASC_NUMBER = 3;
        public const int CT_SORT_DES_NUMBER = 4;
        /// <summary>
        /// Value type codes in VALUEs that choose each table's class in the constructor; a code
        /// other than DOUBLE or NUMBER gets a multi-line token table.
        /// </summary>
        public const int CT_VTYPE_DOUBLE = 1;
        public const int CT_VTYPE_NUMBER = 2;
        public const int CT_VTYPE_STRING = 3;

        /// <summary>
        /// One meta per row level, shared with every row node through all_meta.
        /// </summary>
        private OZList<dtNodeMeta> all_row_meta = new OZList<dtNodeMeta>();
        /// <summary>
        /// One meta per column level, with start set to firstGroupSize.
        /// </summary>
        private OZList<dtNodeMeta> all_col_meta = new OZList<dtNodeMeta>();
        private int MAX_V;
        /// <summary>
        /// Number of value tables. init and init2 judge whether a cell holds data only from table
        /// MAX_VALUE - 1.
        /// </summary>
        private int MAX_VALUE;
        /// <summary>
        /// Number of leading key levels that form rows; levels firstGroupSize to keyNum - 1 form
        /// columns.
        /// </summary>
        private int firstGroupSize;
        private int keyNum;
        private dtNode rowTree;
        private dtNode colTree;
        /// <summary>
        /// One grid per value, all kept the same shape by init.
        /// </summary>
        private OZList<dtTable> thisMap;
        /// <summary>
        /// Current cell, set by init or init2 and -1 before either runs; every get and put works on
        /// it.
        /// </summary>
        private int row;
        private int col;
        
        /// <summary>
        /// Needs firstGroupSize of at least 1 and keyNum above firstGroupSize, since both roots
        /// take the meta at index 0. A level beyond the length of its sort list stays unsorted.
        /// </summary>
        public OZDataTable_Cross(int type, int MAX_V, IntArray rowpivot_sort, IntArray colpivot_sort, IntArray VALUEs, int keyNum, int firstGroupSize, Boolean is128BitFloating)
        {
            dtNodeMeta tmpMeta;

            this.MAX_V = MAX_V;
            MAX_VALUE = VALUEs.GetCount();
            this.keyNum = keyNum;
            this.firstGroupSize = firstGroupSize;

            int i;

            for (i = 0; i < firstGroupSize; ++i)
            {
                // Row levels read key positions 0 to firstGroupSize - 1.
                tmpMeta = new dtNodeMeta(i, 0, firstGroupSize);
                tmpMeta.all_meta = all_row_meta;
                all_row_meta.Add(tmpMeta);
                if (i < rowpivot_sort.GetCount())
                {
                    switch (rowpivot_sort.GetAt(i))
                    {
                        case CT_SORT_ASC_STRING:
                            tmpMeta.compare = new dtNodeCompare_Str_Asc();
                            break;
                        case CT_SORT_DES_STRING:
                            tmpMeta.compare = new dtNodeCompare_Str_Desc();
                            break;
                        case CT_SORT_ASC_NUMBER:
                            tmpMeta.compare = new dtNodeCompare_Num_Asc();
                            break;
                        case CT_SORT_DES_NUMBER:
                            tmpMeta.compare = new dtNodeCompare_Num_Desc();
                            break;
                    }
                }
            }

            for (i = 0; i < keyNum - firstGroupSize; ++i)
            {
                // Column depths start again at 0, but start is firstGroupSize, so their keys are
                // read from that position on.
                tmpMeta = new dtNodeMeta(i, firstGroupSize,
                        keyNum - firstGroupSize);
                tmpMeta.all_meta = all_col_meta;
                all_col_meta.Add(tmpMeta);
                if (i < colpivot_sort.GetCount())
                {
                    switch (colpivot_sort.GetAt(i))
                    {
                        case CT_SORT_ASC_STRING:
                            tmpMeta.compare = new dtNodeCompare_Str_Asc();
                            break;
                        case CT_SORT_DES_STRING:
                            tmpMeta.compare = new dtNodeCompare_Str_Desc();
                            break;
                        case CT_SORT_ASC_NUMBER:
                            tmpMeta.compare = new dtNodeCompare_Num_Asc();
                            break;
                        case CT_SORT_DES_NUMBER:
                            tmpMeta.compare = new dtNodeCompare_Num_Desc();
                            break;
                    }
                }
            }

            rowTree = new dtNode(null, all_row_meta.GetAt(0), 0);
            colTree = new dtNode(null, all_col_meta.GetAt(0), 0);

            thisMap = new OZList<dtTable>();
            // Sized first so that SetAt can fill each slot in VALUEs order.
            thisMap.SetCount(VALUEs.GetCount());
            for (i = 0; i < VALUEs.GetCount(); i++)
            {
                if (VALUEs.GetAt(i) == CT_VTYPE_DOUBLE)
                {
                    thisMap.SetAt(i, (new dtTable_Double(MAX_V)));
                }
                else if (VALUEs.GetAt(i) == CT_VTYPE_NUMBER)
                {
                    // NUMBER values are kept as text and aggregated in decimal or double, as the
                    // flag chooses.
                    if (is128BitFloating)
                        thisMap.SetAt(i, (new dtDecimalTable_String(MAX_V)));
                    else
                        thisMap.SetAt(i, (new dtDoubleTable_String(MAX_V)));
                }
                else
                {
                    // Any other type gets a token table, whose aggregates fold each line of a
                    // cell.
                    if (is128BitFloating)
                        thisMap.SetAt(i, (new dtDecimalTable_String_Token(MAX_V)));
                    else
                        thisMap.SetAt(i, (new dtDoubleTable_String_Token(MAX_V)));
                }
            }

            // No current cell until init or init2 runs.
            row = -1;
            col = -1;
        }

        /// <summary>
        /// Adds keys to both trees and makes their cell current. Returns false when the row or
        /// column is new, because that cell was just created empty, or when the last table's cell
        /// is null. True means the cell already existed with a value in the last table.
        /// </summary>
        public Boolean init(OZCDataKey keys, int nDSIndex)
        {
            int _oz_nodeadded_off_ = 0;
            int _oz_nodeadded_ = 0;
            // row is the index of the key's row leaf, whether found or just created.
            row = rowTree.add(keys, nDSIndex, ref _oz_nodeadded_off_, ref _oz_nodeadded_);

            if (_oz_nodeadded_ > 0)
            {
                // A new row leaf at index row: every table gets an empty row there before the
                // column is added, so addCol below extends it too.
                for (int i = 0; i < MAX_VALUE; i++)
                    thisMap.GetAt(i).addRow(row + _oz_nodeadded_off_, _oz_nodeadded_);

                _oz_nodeadded_off_ = 0;
                _oz_nodeadded_ = 0;
                col = colTree.add(keys, nDSIndex, ref _oz_nodeadded_off_, ref _oz_nodeadded_);

                if (_oz_nodeadded_ > 0)
                {
                    for (int i = 0; i < MAX_VALUE; i++)
                        thisMap.GetAt(i).addCol(col + _oz_nodeadded_off_, _oz_nodeadded_);
                }

                // New row: the cell is empty in every table.
                return false;
            }

            {
                _oz_nodeadded_off_ = 0;
                _oz_nodeadded_ = 0;
                col = colTree.add(keys, nDSIndex, ref _oz_nodeadded_off_, ref _oz_nodeadded_);

                if (_oz_nodeadded_ > 0)
                {
                    for (int i = 0; i < MAX_VALUE; i++)
                        thisMap.GetAt(i).addCol(col + _oz_nodeadded_off_, _oz_nodeadded_);
                    // Existing row but new column: the cell is empty as well.
                    return false;
                }

                // Existing row and column: whether the cell holds data is judged by the last table
                // only.
                if (thisMap.get(MAX_VALUE - 1).isNull(row, col) )
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Finds an existing cell by positional keys without adding anything. Returns false if
        /// either index is missing or the last table's cell is null. row and col are updated even
        /// on failure, possibly to -1.
        /// </summary>
        public Boolean init2(OZCIntDataKey keys)
        {
            row = rowTree.getIndex_int(keys);
            col = colTree.getIndex_int(keys);
            if (row < 0 || col < 0)
            {
                return false;
            }

            if (thisMap.get(MAX_VALUE - 1).isNull(row, col))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Current cell as text; an empty cell comes back as the marker string, and null is
        /// returned when the read throws.
        /// </summary>
        public String get_String(int vKey)
        {
            try
            {
                // Table vKey must exist; an out-of-range vKey also ends in the catch below.
                return thisMap.get(vKey).get(row, col);
            }
            catch (Exception e)
            {
                ViewerException.printStackTrace_Debug(e);
            }
            return null;
        }

        public void put_String(int vKey, String o)
        {
            thisMap.get(vKey).set(row, col, o);
        }

        /// <summary>
        /// Same read as get_String, under the shorter name.
        /// </summary>
        public String get(int vKey)
        {
            try
            {
                return thisMap.get(vKey).get(row, col);
            }
            catch (Exception e)
            {
                ViewerException.printStackTrace_Debug(e);
            }
            return null;
        }

        public void put(int vKey, String o)
        {
            thisMap.get(vKey).set(row, col, o);
        }

        /// <summary>
        /// Parses the current cell with zyuZ._ttof. There is no catch here, so a failing read or
        /// parse reaches the caller.
        /// </summary>
        public double get_double(int vKey)
        {
            return zyuZ._ttof(thisMap.get(vKey).get(row, col));
        }

        public void put_double(int vKey, double o)
        {
            // Formatted with zyuZ.valueOf and stored through set, so a dtTable_Double parses it
            // back to a double.
            thisMap.get(vKey).set(row, col, zyuZ.valueOf((object)o));
        }

        /// <summary>
        /// e only picks the tree: the root is asked for level 0 or firstGroupSize, so the top level
        /// of the row or column keys is listed whatever e is.
        /// </summary>
        public void getkeys(int e, OZList<String> rt)
        {
            if (e < this.firstGroupSize)
            {
                rowTree.getkeys(null, 0, rt);
            }
            else
            {
                colTree.getkeys(null, this.firstGroupSize, rt);
            }
        }

        /// <summary>
        /// search holds keys for every level of both trees; only the part for the chosen tree,
        /// above level e, is read.
        /// </summary>
        public void getkeys(int e, OZList<String> rt, OZCSearchKey search)
        {
            if (e < firstGroupSize)
            {
                rowTree.getkeys(search.getKeys(), e, rt);
            }
            else
            {
                colTree.getkeys(search.getKeys(), e, rt);
            }
        }
        public void getkeys_int(int e, OZList<String> rt, OZCIntSearchKey search)
        {
            if (e < firstGroupSize)
            {
                rowTree.getkeys_int(search.getKeys(), e, rt);
            }
            else
            {
                colTree.getkeys_int(search.getKeys(), e, rt);
            }
        }

        /// <summary>
        /// Top-level keys of the chosen tree plus the data-set index each one recorded at creation.
        /// </summary>
        public void getkeysNDSIndex(int e, OZList<String> rt, IntArray idxs)
        {
            if (e < this.firstGroupSize)
            {
                rowTree.getkeysNDSIndex(null, 0, rt, idxs);
            }
            else
            {
                colTree.getkeysNDSIndex(null, this.firstGroupSize, rt, idxs);
            }
        }

        public void getkeysNDSIndex(int e, OZList<String> rt, IntArray idxs, OZCSearchKey search)
        {
            if (e < firstGroupSize)
            {
                rowTree.getkeysNDSIndex(search.getKeys(), e, rt, idxs);
            }
            else
            {
                colTree.getkeysNDSIndex(search.getKeys(), e, rt, idxs);
            }
        }

        public void getkeysNDSIndex_int(int e, OZList<String> rt, IntArray idxs, OZCIntSearchKey search)
        {
            if (e < firstGroupSize)
            {
                rowTree.getkeysNDSIndex_int(search.getKeys(), e, rt, idxs);
            }
            else
            {
                colTree.getkeysNDSIndex_int(search.getKeys(), e, rt, idxs);
            }
        }

        /// <summary>
        /// Sums value v over the rectangle chosen by search, or over the whole table when search is
        /// null. Each level set to the marker widens the range to all keys under it. Returns an
        /// empty string when the row or column range cannot be resolved.
        /// </summary>
        public String OZsum(int v, OZCSearchKey search)
        {
            int tmp = int.MinValue;
            if (search == null)
                return thisMap.get(v).OZsum(0, thisMap.get(v).getHeight(), 0, thisMap.get(v).getWidth(), null, ref tmp);
            

            // Both trees read the same search list, each from its own start position.
            IntPoint rPt = rowTree.getIndex_Point(search.getKeys());

            IntPoint cPt = colTree.getIndex_Point(search.getKeys());

            String sResult = "";

            if (rPt != null && cPt != null)
            {
                // No index table is passed, so the value written to tmp is not used.
                sResult = thisMap.get(v).OZsum(rPt.xT3Q, rPt.xU3Q, cPt.xT3Q, cPt.xU3Q, null, ref tmp);
            }
            return sResult;
        }

        /// <summary>
        /// Maximum of value v over the searched rectangle, with the same range rules as OZsum.
        /// </summary>
        public String OZmax(int v, OZCSearchKey search)
        {
            int tmp =int.MinValue;
            if (search == null)
                return thisMap.get(v).OZmax(0, thisMap.get(v).getHeight(), 0, thisMap.get(v).getWidth(), null, ref tmp);

            IntPoint rPt = rowTree.getIndex_Point(search.getKeys());

            IntPoint cPt = colTree.getIndex_Point(search.getKeys());

            String sResult="";

            if (rPt != null && cPt != null)
            {
                sResult = thisMap.get(v).OZmax(rPt.xT3Q, rPt.xU3Q, cPt.xT3Q, cPt.xU3Q, null, ref tmp);
            }

            return sResult;
        }

        /// <summary>
        /// Minimum of value v over the searched rectangle, with the same range rules as OZsum.
        /// </summary>
        public String OZmin(int v, OZCSearchKey search)
        {
            int tmp = int.MinValue;
            if (search == null)
                return thisMap.get(v).OZmin(0, thisMap.get(v).getHeight(), 0, thisMap.get(v).getWidth(), null, ref tmp);
            

            IntPoint rPt = rowTree.getIndex_Point(search.getKeys());

            IntPoint cPt = colTree.getIndex_Point(search.getKeys());

            String sResult = "";

            if (rPt != null && cPt != null)
            {
                sResult = thisMap.get(v).OZmin(rPt.xT3Q, rPt.xU3Q, cPt.xT3Q, cPt.xU3Q, null, ref tmp);
            }
            return sResult;
        }

        /// <summary>
        /// Mean of value v over the searched rectangle, with the same range rules as OZsum.
        /// </summary>
        public String OZave(int v, OZCSearchKey search)
        {
            int tmp = int.MinValue;
            if (search == null)
                return thisMap.get(v).OZave(0, thisMap.get(v).getHeight(), 0, thisMap.get(v).getWidth(), null, ref tmp);
            

            IntPoint rPt = rowTree.getIndex_Point(search.getKeys());

            IntPoint cPt = colTree.getIndex_Point(search.getKeys());

            String sResult = "";

            if (rPt != null && cPt != null)
            {
                sResult = thisMap.get(v).OZave(rPt.xT3Q, rPt.xU3Q, cPt.xT3Q, cPt.xU3Q, null, ref tmp);
            }
            return sResult;
        }

        /// <summary>
        /// Smallest value in the last table over the searched rectangle, minus one: cells holding 3
        /// and 5 give 2. Returns -1 when a range cannot be resolved, is empty, or holds no number.
        /// search is dereferenced, so it must not be null.
        /// </summary>
        public int GetDataSetIndexAtSummary(OZCSearchKey search)
        {
            dtTable tmp = thisMap.GetAt(thisMap.GetCount() - 1);
            if (tmp == null)
                return -1;

            int nResult = int.MaxValue;

            IntPoint rPt = rowTree.getIndex_Point(search.getKeys());

            IntPoint cPt = colTree.getIndex_Point(search.getKeys());

            if (rPt != null && cPt != null && rPt.xU3Q > 0 && cPt.xU3Q > 0)
            {
                int nStartRow = rPt.xT3Q;
                int nHeight = rPt.xU3Q;
                int nStartCol = cPt.xT3Q;
                int nWidth = cPt.xU3Q;

                double dTmp;

                for (int i = nStartRow; i < nStartRow + nHeight; i++)
                {
                    for (int j = nStartCol; j < nStartCol + nWidth; j++)
                    {
                        dTmp = tmp.getDouble(i, j);
                        if (!Double.IsNaN(dTmp))
                        {
                            // The cast truncates toward zero, so 3.9 counts as 3.
                            nResult = Math.Min(nResult, (int)dTmp);
                        }
                    }
                }             
            }

            if (nResult == int.MaxValue || nResult == int.MaxValue)
                return -1;

            // Stored 1 comes back as 0.
            return nResult - 1;
        }

        /// <summary>
        /// Positional key name on level e; e below firstGroupSize reads the row tree.
        /// </summary>
        public String getkeyName(int e, IntArray search)
        {
            if (e < firstGroupSize)
            {
                return rowTree.getkeyName(search, e);
            }
            else
            {
                return colTree.getkeyName(search, e);
            }
        }

        /// <summary>
        /// Positional form of OZsum that also returns through nDSIdx the smallest value in the last
        /// table over the same rectangle, with no one subtracted, unlike
        /// GetDataSetIndexAtSummary_int. nDSIdx stays int.MinValue when a range cannot be resolved
        /// or is empty, and becomes int.MaxValue when no index cell holds a number.
        /// </summary>
        public String OZsum_int(int v, OZCIntSearchKey search, ref int nDSIdx)
        {
            nDSIdx = int.MinValue;
            // A null search covers the whole table, and the last table supplies the index.
            if (search == null)
                return thisMap.get(v).OZsum(0, thisMap.get(v).getHeight(), 0, thisMap.get(v).getWidth(), thisMap.GetAt(thisMap.GetCount() - 1), ref nDSIdx);
            

            IntPoint rPt = rowTree.getIndex_Point_int(search.getKeys());

            IntPoint cPt = colTree.getIndex_Point_int(search.getKeys());

            String sResult = "";

            if (rPt != null && cPt != null)
            {
                sResult = thisMap.get(v).OZsum(rPt.xT3Q, rPt.xU3Q, cPt.xT3Q, cPt.xU3Q, thisMap.GetAt(thisMap.GetCount() - 1), ref nDSIdx);
            }
            return sResult;

        }

        /// <summary>
        /// Positional maximum, with the index output as in OZsum_int.
        /// </summary>
        public String OZmax_int(int v, OZCIntSearchKey search, ref int nDSIdx)
        {
            nDSIdx = int.MinValue;
            if (search == null)
                return thisMap.get(v).OZmax(0, thisMap.get(v).getHeight(), 0, thisMap.get(v).getWidth(), thisMap.GetAt(thisMap.GetCount() - 1), ref nDSIdx);

            IntPoint rPt = rowTree.getIndex_Point_int(search.getKeys());

            IntPoint cPt = colTree.getIndex_Point_int(search.getKeys());

            String sResult = "";

            if (rPt != null && cPt != null)
            {
                sResult = thisMap.get(v).OZmax(rPt.xT3Q, rPt.xU3Q, cPt.xT3Q, cPt.xU3Q, thisMap.GetAt(thisMap.GetCount() - 1), ref nDSIdx);
            }

            return sResult;
        }

        /// <summary>
        /// Positional minimum, with the index output as in OZsum_int.
        /// </summary>
        public String OZmin_int(int v, OZCIntSearchKey search, ref int nDSIdx)
        {
            nDSIdx = int.MinValue;
            if (search == null)
                return thisMap.get(v).OZmin(0, thisMap.get(v).getHeight(), 0, thisMap.get(v).getWidth(), thisMap.GetAt(thisMap.GetCount() - 1), ref nDSIdx);

            IntPoint rPt = rowTree.getIndex_Point_int(search.getKeys());

            IntPoint cPt = colTree.getIndex_Point_int(search.getKeys());

            String sResult = "";

            if (rPt != null && cPt != null)
            {
                sResult = thisMap.get(v).OZmin(rPt.xT3Q, rPt.xU3Q, cPt.xT3Q, cPt.xU3Q, thisMap.GetAt(thisMap.GetCount() - 1), ref nDSIdx);
            }
            return sResult;
        }

        /// <summary>
        /// Positional mean, with the index output as in OZsum_int.
        /// </summary>
        public String OZave_int(int v, OZCIntSearchKey search, ref int nDSIdx)
        {
            nDSIdx = int.MinValue;
            if (search == null)
                return thisMap.get(v).OZave(0, thisMap.get(v).getHeight(), 0, thisMap.get(v).getWidth(), thisMap.GetAt(thisMap.GetCount() - 1), ref nDSIdx);
            

            IntPoint rPt = rowTree.getIndex_Point_int(search.getKeys());

            IntPoint cPt = colTree.getIndex_Point_int(search.getKeys());

            String sResult = "";

            if (rPt != null && cPt != null)
            {
                sResult = thisMap.get(v).OZave(rPt.xT3Q, rPt.xU3Q, cPt.xT3Q, cPt.xU3Q, thisMap.GetAt(thisMap.GetCount() - 1), ref nDSIdx);
            }
            return sResult;
        }

        /// <summary>
        /// Positional form of GetDataSetIndexAtSummary: the smallest last-table value over the
        /// rectangle minus one, or -1.
        /// </summary>
        public int GetDataSetIndexAtSummary_int(OZCIntSearchKey search)
        {
            dtTable tmp = thisMap.GetAt(thisMap.GetCount() - 1);
            if (tmp == null)
                return -1;

            int nResult = int.MaxValue;

            IntPoint rPt = rowTree.getIndex_Point_int(search.getKeys());

            IntPoint cPt = colTree.getIndex_Point_int(search.getKeys());

            if (rPt != null && cPt != null)
            {
                if (rPt.xU3Q > 0 && cPt.xU3Q > 0)
                {
                    int nStartRow = rPt.xT3Q;
                    int nHeight = rPt.xU3Q;
                    int nStartCol = cPt.xT3Q;
                    int nWidth = cPt.xU3Q;

                    double dTmp;

                    for (int i = nStartRow; i < nStartRow + nHeight; i++)
                    {
                        for (int j = nStartCol; j < nStartCol + nWidth; j++)
                        {
                            dTmp = tmp.getDouble(i, j);
                            if (!Double.IsNaN(dTmp))
                            {
                                nResult = Math.Min(nResult, (int)dTmp);
                            }
                        }
                    }
                }
            }

            if (nResult == int.MaxValue || nResult == int.MaxValue)
                return -1;

            return nResult - 1;
        }

        /// <summary>
        /// Rewrites value v as running totals along each row, restarting at each block of column
        /// leaves.
        /// </summary>
        public void calHacc(int v)
        {
            IntArray cnts = new IntArray();
            // Blocks follow the innermost column level: one block per leaf-level node, in grid
            // order.
            colTree.getLeafCount(cnts);

            dtTable tmp = thisMap.get(v);

            tmp.calHacc(cnts);
        }

        /// <summary>
        /// Rewrites value v as running totals down each column, restarting at each block of row
        /// leaves.
        /// </summary>
        public void calVacc(int v)
        {
            IntArray cnts = new IntArray();
            rowTree.getLeafCount(cnts);

            dtTable tmp = thisMap.get(v);

            tmp.calVacc(cnts);
        }

        /// <summary>
        /// Rewrites value v as each cell's share of its block's total within the row, with blocks
        /// taken from the column tree.
        /// </summary>
        public void calHper(int v)
        {
            IntArray cnts = new IntArray();
            colTree.getLeafCount(cnts);

            dtTable tmp = thisMap.get(v);

            tmp.calHper(cnts);

        }

        /// <summary>
        /// Rewrites value v as each cell's share of its block's total within the column, with
        /// blocks taken from the row tree.
        /// </summary>
        public void calVper(int v)
        {
            IntArray cnts = new IntArray();
            rowTree.getLeafCount(cnts);

            dtTable tmp = thisMap.get(v);

            tmp.calVper(cnts);
        }
        /// <summary>
        /// Key levels below this number belong to the row tree, the rest to the column tree.
        /// </summary>
        public int getFirstGroupSize()
        {
            return firstGroupSize;
        }
    }

}
