using System;

namespace OZ.Util
{
    /// <summary>
    /// Sends a message with an exception and its stack trace to the log as a debug message.
    /// </summary>
    internal static class COZUtil
    {
        public static void SEND_DEBUG(string msg, Exception e)
        {
            oz.api.OZLogger.debug((msg ?? "") + (e == null ? "" : e.ToString()));
        }
    }
}
