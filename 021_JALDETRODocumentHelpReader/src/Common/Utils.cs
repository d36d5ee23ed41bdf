/*
 * Maps a help type code to a URL template for downloading help documents, and gives WPF a DoEvents
 * that processes pending dispatcher work. Callers fill {0} with a host via string.Format and
 * append a document name after "name=".
 */
using System.Windows.Threading;
using System.Threading;

namespace JALDETRO.Document.HelpReader.Common
{
    /// <summary>
    /// 工具类
    /// </summary>
    public static class Utils
    {
        private const string PATH_APP = "http://{0}/downloadHelp.jsp?type=1&name=";
        private const string PATH_UI = "http://{0}/downloadHelp.jsp?type=2&name=";
        private const string PATH_WORK = "http://{0}/downloadHelp.jsp?type=3&name=";

        /// <summary>
        /// 得到帮助文档的下载地址模板
        /// </summary>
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
                // Any code other than the three listed gets the UI help template.
                default:
                    return PATH_UI;
            }
        }

        /// <summary>
        /// 模拟Windows的DoEvents
        /// </summary>
        public static void DoEvents()
        {
            DispatcherFrame frame = new DispatcherFrame();
            // Background priority runs this only after higher-priority queued work such as input
            // and rendering, then ends the frame.
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object arg)
            {
                DispatcherFrame f = arg as DispatcherFrame;
                f.Continue = false;
            }, frame);
            // Runs a nested message loop on the calling thread until the callback sets Continue to
            // false.
            Dispatcher.PushFrame(frame);
        }
    }
}
