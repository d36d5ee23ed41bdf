using System;

namespace OZWPFViewer_Lib
{
    /// <summary>
    /// Note collection. The owner is ignored and Xfyq returns null.
    /// </summary>
    class zBoZ : zkoZ
    {
        public zBoZ(zHoZ AOwner)
        {
        }
        public override int GetCount()
        {
            return xN4bQ.size();
        }
        public zAoZ GetNote(int Index)
        {
            return ((zAoZ)xN4bQ.get(Index));
        }
        public XlsSheetCollection Xfyq()
        {
            return null;
        }
        public zAoZ Add()
        {
            return new zAoZ(this);
        }
        /// <summary>
        /// Always returns 0, whatever RowCol is passed.
        /// </summary>
        public int FindByRowCol(int RowCol)
        {
            return 0;
        }
        public zAoZ getItems(int Index) { return GetNote(Index); }
        public override int getCount() { return GetCount(); }
    }
}
