/*
 * Keeps the merged cells of a sheet twice: in the inherited item list and in a zOoZ region index
 * that answers point lookups. Add fills both, so cells must be added through it for IsInMerged to
 * see them.
 */
using System;

namespace OZWPFViewer_Lib
{
    class XlsMergedCellCollection : zkoZ
    {
        protected XlsSheet xq4bQ;
        zOoZ regions = new zOoZ();
        public XlsMergedCellCollection(XlsSheet AOwner)
        {
            xq4bQ = AOwner;
        }

        private XlsMergedCell GetItem(int Index)
        {
            return ((XlsMergedCell)xN4bQ.get(Index));
        }
        protected XlsSheet Xfyq()
        {
            return xq4bQ;
        }

        public override void Assign(zkoZ Source)
        {
            base.Assign(Source);            
        }

        public void Add(XlsMergedCell mergedCell)
        {
            InsertItem(mergedCell);
            regions.AddRegion(mergedCell);
        }

        /// <summary>
        /// Returns the number zOoZ gave the covering block when it was added, counting from zero in
        /// Add order, or -1 when no indexed block holds the cell.
        /// </summary>
        public int IsInMerged(int Col, int Row)
        {
            return regions.FindRegion(Col, Row);
        }
        public XlsMergedCell getItems(int Index) { return GetItem(Index); }
    }
}
