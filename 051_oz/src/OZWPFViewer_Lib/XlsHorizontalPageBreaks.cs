/*
 * Holds the page breaks of one XlsPageSetup, which it keeps as owner and returns from Xfyq. Add
 * creates an XlsPageBreak bound to this collection, and items are read back by casting entries of
 * the inherited list.
 */
using System;

namespace OZWPFViewer_Lib
{
    class XlsHorizontalPageBreaks : zkoZ
    {
        private XlsPageSetup owner;
        public XlsHorizontalPageBreaks(XlsPageSetup AOwner)
        {
            owner = AOwner;
        }
        public XlsPageBreak GetItem(int Index)
        {
            return ((XlsPageBreak)xN4bQ.get(Index));
        }
        public XlsPageSetup Xfyq()
        {
            return owner;
        }
        public XlsPageBreak Add()
        {
            return new XlsPageBreak(this);
        }
        public XlsPageBreak getItems(int Index) { return GetItem(Index); }
    }
}
