using oz.viewer.frame;





internal class zLxZ
{
    public static void SetHWnd(oz.viewer.frame.OZCMainFrame frame)
    {

    }

    /// <summary>
    /// Does nothing when running as an API or when no main frame is held. Otherwise the text is
    /// posted to the frame.
    /// </summary>
    public static void MsgBox(string strtitle, string strtext)
    {
        OZCMainFrame frame = zPxZ.XkSbq().xc3Q != null ? (OZCMainFrame)zPxZ.XkSbq().xc3Q.Target : null;
        if (oz.api.OZReportAPI.isAPI() || frame == null)
        {
            return;
        }
        frame.PostMessage_Flash(WM_OZNOTIFY_COMMAND.MSGBOX_DESC_COMMAND, strtitle, strtext);
    }
}
