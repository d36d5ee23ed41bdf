    /// <summary>
    /// A named formula or range.
    /// </summary>
    internal class zioZ
    {
        /// <summary>
        /// Holds no data of its own.
        /// </summary>
        public zioZ()
        {
        }
    }
