namespace OZWPFViewer_Lib
{
    /// <summary>
    /// Adds nothing to FetchingDataSet.
    /// </summary>
    class zxgZ : FetchingDataSet
    {
        public zxgZ()
            : base()
        {
        }
    }
}
