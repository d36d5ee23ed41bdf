/*
 * Page break item with three public integers, built against its owning zkoZ collection.
 */
namespace OZWPFViewer_Lib
{
    class XlsPageBreak : zloZ
    {
        public int xg5bQ;
        public int xh5bQ;
        public int xi5bQ;
        public XlsPageBreak(zkoZ collection) : base(collection)
        {
        }
    }
}
