/*
 * Note item with no state of its own beyond its zloZ base.
 */
namespace OZWPFViewer_Lib
{
    class XlsNote : zloZ
    {
        public XlsNote(zkoZ Collection) : base(Collection)
        {
        }
    }
}
