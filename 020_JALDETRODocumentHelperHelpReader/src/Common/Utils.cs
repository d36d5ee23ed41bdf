/*
 * Maps a help type to a download URL template, whose {0} host slot the caller must fill with
 * string.Format, and pumps the WPF dispatcher so queued work runs before returning.
 */
using System.Windows.Threading;
using System.Threading;

namespace JALDETRO.Document.Helper.HelpReader.Common
{
    public static class Utils
    {
        private const string PATH_APP = "http://{0}/downloadHelp.jsp?type=1&name=";
        private const string PATH_UI = "http://{0}/downloadHelp.jsp?type=2&name=";
        private const string PATH_WORK = "http://{0}/downloadHelp.jsp?type=3&name=";

        public static string GetPath(HelpTypeCode code)
        {
            switch (code)
            {
                case HelpTypeCode.AppBrowser:
                    return PATH_APP;
                case HelpTypeCode.UIHelper:
                    return PATH_UI;
                case HelpTypeCode.WorkKnow:
                    return PATH_WORK;
                // Any code other than the three listed falls back to the UI help template.
                default:
                    return PATH_UI;
            }

        }

        public static void DoEvents()
        {
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new SendOrPostCallback(arg =>
                {
                    DispatcherFrame f = arg as DispatcherFrame;
                    f.Continue = false;
                }), frame);
            // Runs a nested loop that processes queued items until the Background-priority
            // callback clears Continue, so higher-priority work goes first.
            Dispatcher.PushFrame(frame);
        }
    }
}
