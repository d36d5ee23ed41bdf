namespace OZWPFViewer_Lib
{
    /// <summary>
    /// Adds nothing to zNgZ.
    /// </summary>
    class zxgZ : zNgZ
    {
        public zxgZ()
            : base()
        {
        }
    }
}
