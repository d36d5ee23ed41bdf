/*
 * Plain holder of six integer font attributes that XlsFont reads and writes directly. Equals
 * compares all six and, being an overload, leaves object.Equals and GetHashCode unchanged.
 */
namespace OZWPFViewer_Lib
{
    class XlsFontData
    {
        public int xb5bQ;
        public int xc5bQ;
        public int x73bQ;
        public int xd5bQ;
        public int xe5bQ;
        public int xf5bQ;
        public bool Equals(XlsFontData obj)
        {
            return xb5bQ == obj.xb5bQ && xc5bQ == obj.xc5bQ && x73bQ == obj.x73bQ && xd5bQ == obj.xd5bQ && xe5bQ == obj.xe5bQ && xf5bQ == obj.xf5bQ;
        }
    }
}
