/*
 * Describes one merged block of cells by two column bounds and two row bounds, and exposes it as
 * an ICellRegion for the region index in zOoZ. Width and height are col2 - col1 and row2 - row1,
 * so the second bounds act as exclusive ends in InRect. Xyubq packs the bounds into an IntRect,
 * which XAubq uses to test this block against the other merged cells of its collection.
 */
using System;

namespace OZWPFViewer_Lib
{
    class XlsMergedCell : zloZ, ICellRegion
    {
        private int col1;
        private int row1;
        private int col2;
        private int row2;

        public XlsMergedCell(zkoZ Collection) : base(Collection)
        {
        }

        protected override byte[] GetDisplayName()
        {
            return zyuZ.StringToMBString("MergedCell " + XVnbq());
        }

        /// <summary>
        /// Reports the block as invalid when either bound pair is inverted. It is also invalid when
        /// any merged cell in the collection read through Xptbq has an IntRect that, by PtInRect,
        /// holds this block's first cell (col1, row1) or last cell (col2 - 1, row2 - 1).
        /// </summary>
        protected bool XAubq()
        {
            if (col1 > col2 || row1 > row2)
            {
                return false;
            }
            for (int a = 0; a < Xptbq().getCount(); a++)
            {
                XlsMergedCell b = ((XlsMergedCellCollection)Xptbq()).getItems(a);
                IntRect c = b.Xyubq();
                if (c.PtInRect(new IntPoint(col1, row1)) || c.PtInRect(new IntPoint(col2 - 1, row2 - 1)))
                {
                    return false;
                }
            }
            return true;
        }

        public IntRect Xyubq()
        {
            IntRect result = new IntRect(col1, row1, col2, row2);
            return result;
        }
        
        public override void Assign(zloZ Source)
        {
            XlsMergedCell a = (XlsMergedCell)Source;
            if (a == null)
            {
                throw new OZReportException("Can only assign OZXLSMergedCell");
            }
            col1 = a.col1;
            row1 = a.row1;
            col2 = a.col2;
            row2 = a.row2;
        }

        public int XYqbq() { return col1; }
        public void setCol1(int value) { col1 = value; }
        public int X4qbq() { return row1; }
        public void setRow1(int value) { row1 = value; }
        public int X1qbq() { return col2; }
        public void setCol2(int value) { col2 = value; }
        public int X6qbq() { return row2; }
        public void setRow2(int value) { row2 = value; }
        public Boolean Xzubq() { return XAubq(); }

        public int getLeft()
        {
            return col1;
        }

        public int getTop()
        {
            return row1;
        }

        public int getHeight()
        {
            return row2 - row1;
        }

        public int getWidth()
        {
            return col2 - col1;
        }

        /// <summary>
        /// True when the query rectangle starting at (left, top) lies inside the block. Take col1
        /// 2, col2 5, row1 1, row2 3: InRect(3, 2, 0, 0) holds, and InRect(5, 2, 0, 0) fails
        /// because 2 + 3 is not above 5. InRect(3, 2, 3, 0) fails because width 3 is below (3 - 2)
        /// + 3.
        /// </summary>
        public bool InRect(int left, int top, int width, int height)
        {
            return getLeft() <= left && (getLeft() + getWidth() > left) &&
                getTop() <= top && (getTop() + getHeight() > top) &&
                (getWidth() >= (left - getLeft()) + width) &&
                (getHeight() >= (top - getTop()) + height);
        }
    }
}
