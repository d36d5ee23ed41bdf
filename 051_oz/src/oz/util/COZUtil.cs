using System;

namespace OZ.Util
{
    /// <summary>
    /// Sends a message with an exception and its stack trace to the log as a debug message.
    /// </summary>
    internal static class COZUtil
    {
        /// <summary>
        /// A copy of the first count bytes (zero-filled past the end of b).
        /// </summary>
        public static byte[] Clone(byte[] b, int count)
        {
            return zyuZ.Clone(b, count);
        }

        public static void SEND_DEBUG(string msg, Exception e)
        {
            oz.api.OZLogger.debug((msg ?? "") + (e == null ? "" : e.ToString()));
        }
    }
}
