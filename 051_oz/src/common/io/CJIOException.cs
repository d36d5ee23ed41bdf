using System;

namespace common.io
{
    /// <summary>
    /// An input/output error of the engine's streams and protocol. A wrapped exception supplies the
    /// message when no text is given.
    /// </summary>
    internal class CJIOException : java.io.IOException
    {
        private readonly string message;

        public CJIOException() : this((string)null)
        {
        }

        public CJIOException(string msg) : base(msg)
        {
            message = msg;
        }

        public CJIOException(Exception cause) : this(cause, cause == null ? null : cause.Message)
        {
        }

        public CJIOException(Exception cause, string msg) : base(msg, cause)
        {
            message = msg;
        }

        public string getMessage()
        {
            return message;
        }

        /// <summary>
        /// The message as it was given, without the text of the exception type.
        /// </summary>
        public string GetErrorMessageSuper()
        {
            return message ?? "";
        }
    }
}
