namespace oz.api
{
    /// <summary>
    /// One method of the host's logger (Debug, Info or Error), called with the logger and the
    /// message (OZLogger.setCategory).
    /// </summary>
    internal delegate void OZLogMethod(object logger, string msg);
}
