namespace OZWPFViewer_Lib
{
    /// <summary>
    /// A rectangular cell region (a merged range): its box in columns and rows, and whether a
    /// rectangle lies in it.
    /// </summary>
    interface ICellRegion
    {
        int getLeft();

        int getTop();

        int getWidth();

        int getHeight();

        bool InRect(int left, int top, int width, int height);
    }

    /// <summary>
    /// A region in the region index: the region (xa7bQ), its number in the order of adding (xb7bQ)
    /// and its bottom row, the key it is looked up by (xc7bQ).
    /// </summary>
    class RegionIndexEntry
    {
        public ICellRegion xa7bQ;
        public int xb7bQ;
        public int xc7bQ;
    }
}
