/*
 * Indexes cell regions so that a point or rectangle can be mapped to the number of the region
 * holding it. Each region is appended to a list and numbered by its position. It is also stored in
 * a tree map keyed by its last row, top + height - 1. Lookups walk that map in key order from the
 * entry findFirstKeyAfter returns for the query's top row, testing each region with
 * ICellRegion.InRect.
 */
using System.Collections.Generic;

namespace OZWPFViewer_Lib
{
    class zOoZ
    {
        private OZList<RegionIndexEntry> regionList = new OZList<RegionIndexEntry>();
        private IntTreeMap<RegionIndexEntry> regionsByBottom = new IntTreeMap<RegionIndexEntry>();

        /// <summary>
        /// Orders entries by their last-row key, ascending.
        /// </summary>
        private class TopKeyComparator
        {
            public int compare(RegionIndexEntry a, RegionIndexEntry b)
            {
                if (a.xc7bQ > b.xc7bQ)
                {
                    return 1;
                }
                else if (a.xc7bQ < b.xc7bQ)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the number of the first region in the walk whose InRect accepts the query. It
        /// returns -1 when the map has no entry to start from or no region accepts.
        /// </summary>
        private int FindRegion_topOrder(int left, int top, int width, int height)
        {
            IntTreeMap<RegionIndexEntry>.Entry ent = regionsByBottom.findFirstKeyAfter(top);
            if (ent == null)
                return -1;
            while (ent != null)
            {
                if (ent != null)
                {
                    RegionIndexEntry reg = ent.getValue();
                    if (reg.xa7bQ.InRect(left, top, width, height))
                        return reg.xb7bQ;
                    ent = regionsByBottom.NextEntry(ent);
                }
            }
            return -1;
        }
        public void AddRegion(ICellRegion reg)
        {
            RegionIndexEntry regInfo = new RegionIndexEntry();
            regInfo.xa7bQ = reg;
            regInfo.xb7bQ = regionList.size();
            // Last row of the region: a merged cell with row1 1 and row2 3 has height 2, giving
            // key 1 + 2 - 1 = 2.
            regInfo.xc7bQ = reg.getTop() + reg.getHeight() - 1;
            regionList.add(regInfo);
            // A map key holds one entry, so a region ending on the same row as an earlier one
            // replaces it in the map. The earlier region keeps its list slot and number, but
            // lookups no longer reach it.
            if (regionsByBottom.ContainsKey(regInfo.xc7bQ))
            {
                regionsByBottom.Remove(regInfo.xc7bQ);
                regionsByBottom.Add(regInfo.xc7bQ, regInfo);
            }
            else
                regionsByBottom.Add(regInfo.xc7bQ, regInfo);
            return;
        }
        /// <summary>
        /// Zero width and height make InRect test just the single cell (left, top).
        /// </summary>
        public int FindRegion(int left, int top)
        {
            return FindRegion(left, top, 0, 0);
        }
        public int FindRegion(int left, int top, int width, int height)
        {
            return FindRegion_topOrder(left, top, width, height);
        }
    }
}
