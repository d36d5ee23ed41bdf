namespace OZWPFViewer_Lib
{
    /// <summary>
    /// Cell note entry with no fields of its own.
    /// </summary>
    class zAoZ : zloZ
    {
        public zAoZ(zkoZ Collection) : base(Collection)
        {
        }
    }
}
