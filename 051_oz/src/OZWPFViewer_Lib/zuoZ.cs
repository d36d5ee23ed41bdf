using System;

namespace OZWPFViewer_Lib
{
    /// <summary>
    /// Collection of horizontal page breaks, owned by a page setup.
    /// </summary>
    class zuoZ : zkoZ
    {
        private zEoZ owner;
        public zuoZ(zEoZ AOwner)
        {
            owner = AOwner;
        }
        public ztoZ GetItem(int Index)
        {
            return ((ztoZ)xN4bQ.get(Index));
        }
        public zEoZ Xfyq()
        {
            return owner;
        }
        public ztoZ Add()
        {
            return new ztoZ(this);
        }
        public ztoZ getItems(int Index) { return GetItem(Index); }
    }
}
