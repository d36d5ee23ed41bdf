/*
 * Wraps an applet reference behind browser-opening methods that each only hand a label naming the
 * method to OZConfiguration.NOT_YET; none of them uses its URL, target, option, position, size or
 * post-data arguments. Instances come only from getBrowser, and destory drops the applet
 * reference.
 */
using System;
using OZConfiguration = zyuZ;
using System.Runtime.CompilerServices;

namespace oz.main
{
    internal class OZWebBrowser
    {
        private OZCApplet applet;

        private OZWebBrowser(OZCApplet applet)
        {
            this.applet = applet;
        }

        /// <summary>
        /// On a static method, Synchronized locks on the type. A null applet yields null; any other
        /// applet gets a new instance on every call, so callers never share one browser.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static OZWebBrowser getBrowser(OZCApplet applet)
        {
            if (applet == null)
                return null;

            return new OZWebBrowser(applet);
        }
        public void destory()
        {
            applet = null;
        }

        public void openPostURL(string strUrl, string target, int dwBrowserOption,
                                        int nLeft, int nTop, int nWidth, int nHeight, string strPostData1)
        {
            Object tempObj;
            tempObj = "OZWebBrowser--->openPostURL";
            OZConfiguration.NOT_YET(tempObj);
        }

        /// <summary>
        /// reports the 'HTTP get operation' as not yet supported;
        /// falls back to openGetShowDocument on failure
        /// </summary>
        public void openGetURL(string strURL, string strTarget)
        {
            try
            {
                OZConfiguration.NOT_YET("OZWebBrowser--->openGetURL");
            }
            catch (Exception)
            {
                openGetShowDocument(strURL, strTarget);
            }
        }

        /// <summary>
        /// reports the 'Show Document' operation as not yet supported
        /// </summary>
        private void openGetShowDocument(string url, string target)
        {
            Object tempObj;
            tempObj = "OZWebBrowser--->openGetShowDocument";
            OZConfiguration.NOT_YET(tempObj);
        }
    }
}
