    /// <summary>
    /// A named formula or range.
    /// </summary>
    internal class XlsDefinedName
    {
        /// <summary>
        /// Holds no data of its own.
        /// </summary>
        public XlsDefinedName()
        {
        }
    }
