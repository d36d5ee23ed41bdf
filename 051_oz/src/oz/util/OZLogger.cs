namespace oz.util
{
    /// <summary>
    /// The engine's log levels as the viewer's error classes call them; the messages go to the
    /// host's logger (oz.api.OZLogger).
    /// </summary>
    internal static class OZLogger
    {
        public static void __INFO(string msg)
        {
            oz.api.OZLogger.info(msg);
        }

        public static void __DEBUG(string msg)
        {
            oz.api.OZLogger.debug(msg);
        }

        public static void __ERROR(string msg)
        {
            oz.api.OZLogger.error(msg);
        }
    }
}
