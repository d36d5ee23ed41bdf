namespace OZWPFViewer
{
    /// <summary>
    /// Logs, at debug level, a call to a part of the viewer this build does not carry out.
    /// </summary>
    internal class cpz_debug
    {
        public static void NOT_YET(string strWhere)
        {
            zyuZ.SEND_DEBUG(strWhere + ": not supported");
        }
    }
}
