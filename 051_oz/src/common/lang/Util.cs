using System;

namespace common.lang
{
    /// <summary>
    /// Sends debug and error messages, and exception traces, to the engine's log.
    /// </summary>
    internal static class Util
    {
        public static void SEND_DEBUG(string s) { zyuZ.SEND_DEBUG(s); }

        public static void SEND_ERROR(string s) { zyuZ.SEND_ERROR(s); }

        public static void SEND_ERROR(string s, Exception e) { zyuZ.SEND_ERROR(s, e); }

        public static void printStackTrace(Exception e) { zyuZ.SEND_ERROR("", e); }

        /// <summary>The exception and its stack trace as a debug message.</summary>
        public static void printStackTrace_Debug(Exception e) { zyuZ.SEND_DEBUG(e == null ? "" : e.ToString()); }
    }
}
