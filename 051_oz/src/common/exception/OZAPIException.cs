using System;

namespace common.exception
{
    /// <summary>
    /// An error of the data-module client: a failed request, a stream it cannot read, or the error
    /// the server answered with and its code.
    /// </summary>
    internal class OZAPIException : ViewerException
    {
        public OZAPIException(string msg) : base(msg)
        {
        }

        public OZAPIException(string msg, int code) : base(msg, code)
        {
        }

        public OZAPIException(Exception e) : base(e)
        {
        }

        public int getErrorCode()
        {
            return GetErrorCode();
        }
    }
}
