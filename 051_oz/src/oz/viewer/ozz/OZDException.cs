using System;

namespace oz.viewer.ozz
{
    /// <summary>
    /// Raised when an OZD file cannot be opened or read.
    /// </summary>
    internal class OZDException : Exception
    {
        public OZDException(string msg)
            : base(msg)
        {
        }

        public OZDException(string msg, Exception cause)
            : base(msg, cause)
        {
        }
    }
}
