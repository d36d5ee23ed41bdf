namespace OZWPFViewer_Lib
{
    /// <summary>
    /// Page break entry with three public integer fields.
    /// </summary>
    class ztoZ : zloZ
    {
        public int xg5bQ;
        public int xh5bQ;
        public int xi5bQ;
        public ztoZ(zkoZ collection) : base(collection)
        {
        }
    }
}
