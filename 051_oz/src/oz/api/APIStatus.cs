using System;
using System.Collections;

namespace oz.api
{
    /// <summary>
    /// The state of one API run (server, scheduler or preview), kept per thread: the run's thread
    /// starts it, the engine asks it (OZReportAPI.isAPI and the others), and ResetStatus clears it
    /// when the run ends. A thread with no run sees the cleared state.
    /// </summary>
    internal class APIStatus
    {
        [ThreadStatic]
        private static APIStatus s_instance;

        public bool m_bServerAPI;
        public bool m_bOzServerAPI;
        public bool m_bSchedulerAPI;
        public bool m_bMemFileAPI;
        public bool m_bOtherAPICall;
        public bool m_bIsServerExportAllowSpiltPage;
        public bool m_bErrorImageNotExport;
        public bool m_bClientBrowserInformationDefined;
        public bool m_bBrowserCompatibledIE2010 = true;
        public string m_strIEImageURL = "";

        /// <summary>
        /// The caller's repository of a preview run: resources are read from it instead of a
        /// server.
        /// </summary>
        public Hashtable m_LocalMap;

        public static APIStatus GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new APIStatus();
            }
            return s_instance;
        }

        public static void start()
        {
            s_instance = new APIStatus();
        }

        public static void ResetStatus()
        {
            s_instance = new APIStatus();
        }
    }
}
