using oz.viewer.frame;





internal class WindowHandleManager
{
    /// <summary>
    /// Holds the frame (weakly) as the viewer's main window, the one MsgBox posts to.
    /// </summary>
    public static void SetHWnd(oz.viewer.frame.OZCMainFrame frame)
    {
        ViewerContext.XkSbq().xc3Q = frame == null ? null : new System.WeakReference(frame);
    }

    /// <summary>
    /// Does nothing when running as an API or when no main frame is held. Otherwise the text is
    /// posted to the frame as a script message box (text first, then title).
    /// </summary>
    public static void MsgBox(string strtitle, string strtext)
    {
        OZCMainFrame frame = ViewerContext.XkSbq().xc3Q != null ? (OZCMainFrame)ViewerContext.XkSbq().xc3Q.Target : null;
        if (oz.api.OZReportAPI.isAPI() || frame == null)
        {
            return;
        }
        frame.PostMessage_Flash(1130, strtext, strtitle);
    }
}
