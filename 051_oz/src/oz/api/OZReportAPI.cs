/*
 * Exposes the report engine to host code through a desktop startup path, direct report
 * construction, and three batch entry points that run a report without user interaction. Each
 * batch entry copies its arguments into an STAMainThread, starts it, joins it, and returns the
 * result field the worker filled. The underscore methods set the process flags in APIStatus,
 * rewrite the parameters to force silent export, flatten them into one "key=value^OZSEP^" string
 * for initInstance, and reset APIStatus in a finally block. Per-call server, context and error
 * text are kept in thread-static fields, so each is visible only on the thread that sets it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using common.io.file;
using oz.main;
using oz.viewer.param;
using oz.viewer.util;
using CommonUtil = zyuZ;

namespace oz.api
{
    public class OZReportAPI
    {
        /// <summary>
        /// Written as the servlet name into connection.servlet and
        /// repository_agent.ozserver.servlet for server exports.
        /// </summary>
        public static readonly String OZSERVERURL = "ozserver";

        /// <summary>
        /// Language resource cached once for the whole process, not per thread; initInstance loads
        /// it while it is empty.
        /// </summary>
        static String s_lang = "";

        [ThreadStatic]
        public static Object API_SERVER = null;

        /// <summary>
        /// A [ThreadStatic] initializer runs only for the thread that first touches the class. On
        /// every other thread this field starts null, which is why _runToServer creates it when it
        /// is missing.
        /// </summary>
        [ThreadStatic]
        public static StringBuilder API_ERROR_MSG = new StringBuilder();

        [ThreadStatic]
        public static Object API_CONTEXT = null;

        /// <summary>
        /// True when any of the server, OZ server or scheduler flags is set; startExeOZWPF uses it
        /// to keep the application alive in API mode.
        /// </summary>
        public static bool isAPI() {
            var instance = APIStatus.GetInstance();
            return instance.m_bServerAPI || instance.m_bOzServerAPI || instance.m_bSchedulerAPI;
        }

        /// <summary>
        /// Needs both flags. setScheduler sets both, and setServer clears the scheduler flag.
        /// </summary>
        public static bool isSchedulerAPI() {
            var instance = APIStatus.GetInstance();
            return instance.m_bServerAPI && instance.m_bSchedulerAPI;
        }

        public static bool isServerAPI() {
            var instance = APIStatus.GetInstance();
            return instance.m_bServerAPI && instance.m_bOzServerAPI;
        }

        public static bool isMemFileAPI() {
            var instance = APIStatus.GetInstance();
            return instance.m_bMemFileAPI;
        }

        public static bool isServerExportAllowSpiltPage() {
            var instance = APIStatus.GetInstance();
            return instance.m_bIsServerExportAllowSpiltPage;
        }

        public static bool isOtherAPICall() {
            var s = APIStatus.GetInstance();
            return s.m_bOtherAPICall;
        }

        public static EvneRix getOZReport(IDictionary<String, String> paramss)
        {
            OZReportSilverlight report = new OZReportSilverlight(paramss, true);
            return report;
        }

        public static EvneRix getLoadReport(IDictionary<String, String> paramss)
        {
            OZReportSilverlight report = new OZReportSilverlight(paramss, false);
            // Unlike getOZReport, the report is built with false and initialized at once with a
            // null argument.
            report.init(null);
            return report;
        }

        public static void startExeOZWPF(Application main, StartupEventArgs e)
        {
            OZReportFrame frame = null;
            OZCommandLineInfo param = new OZCommandLineInfo(e.Args);

            param.start();

            frame = new OZReportFrame();
            frame.initInstance(param.m_strparam, param.m_strToken, param.m_mode);
            // The application shuts down only when the frame reports exit and no API mode flag is
            // set.
            if (OZReportFrame.isExit() && !isAPI())
            {
                main.Shutdown();
            }
        }

        /// <summary>
        /// Scheduler mode turns the server and scheduler flags on and the OZ server and memory-file
        /// flags off; b is stored as m_bOtherAPICall.
        /// </summary>
        static void setScheduler(bool b) {
            var s = APIStatus.GetInstance();
            s.m_bServerAPI = true;
            s.m_bSchedulerAPI = true;
            s.m_bOzServerAPI = false;
            s.m_bOtherAPICall = b;
            s.m_bMemFileAPI = false;
        }

        /// <summary>
        /// Server mode turns the server, OZ server and memory-file flags on and the scheduler flag
        /// off. _runToServer passes false for b, and _previewRunToServer passes true.
        /// </summary>
        static void setServer(bool b) {
            var s = APIStatus.GetInstance();
            s.m_bServerAPI = true;
            s.m_bSchedulerAPI = false;
            s.m_bOzServerAPI = true;
            s.m_bOtherAPICall = b;
            s.m_bMemFileAPI = true;
        }

        internal void initInstance(String[] args, ReportFrameHost frame, String id)
        {
            OZCommandLineInfo param = new OZCommandLineInfo(args);

            param.start();
            initInstance(param.m_strparam, param.m_strToken, frame, id);
        }

        internal void initInstance(String strparam, String strToken, ReportFrameHost frame, String id)
        {
            // An empty token falls back to "^OZSEP^", the separator the server paths use when
            // joining parameters.
            if (CommonUtil.IsEmpty(strToken)) {
                strToken = "^OZSEP^";
            }
            COZCReport m_frame = null;
            try {
                // Loaded only once. A failure is swallowed and leaves s_lang empty, so the next
                // call tries again.
                if (CommonUtil.isEmpty(s_lang)) {
                    s_lang = oz.viewer.res.CResourceLoader.GetResource("");
                }
            }
            catch (Exception) {
            }
            m_frame = COZCReport.CreateLauncher(null, s_lang, true, strparam, frame, false, strToken, id);
            COZCReport.PropExchange(null, m_frame);
            COZCReport.CreateFrame(m_frame, true);
        }

        void changeViewerProperty(Hashtable paramss, String key, String newValue) {
            // Inserts the key when it is absent and overwrites it otherwise, so the forced values
            // below win over whatever the caller sent.
            if (!paramss.ContainsKey(key)) {
                paramss.Add(key, newValue);
                return;
            }
            paramss[key] = newValue;
        }

        public String runToAPI(String paramsss, String delimeter, Object logger)
        {
            // The worker gets its inputs through fields, with _isServer set to 2. Join blocks the
            // caller until the worker ends, and its _result is cast to String.
            STAMainThread main = new STAMainThread(this);
            main._paramss = paramsss;
            main._delimeter = delimeter;
            main._logger = logger;
            main._isServer = 2;
            main._thread.Start(main);
            main._thread.Join();
            return (String)main._result;
        }

        internal String _runToAPI(String paramsss, String delimeter, Object logger)
        {
            StringBuilder sb;
            // ResetStatus in the finally block clears the flags even when the run throws, so the
            // next call starts from a clean state.
            APIStatus.start();
            try {
                setScheduler(true);
                OZLogger.setCategory(logger);
                // A fresh table is installed before the run and replaced again afterwards. The
                // returned text comes from OZCUtility.API_USE_MSG, and a null builder yields an
                // empty string.
                OZFileOutputStream.API_USE_MSG = new Hashtable();
                initInstance(paramsss, delimeter, null, "");
                OZFileOutputStream.API_USE_MSG = new Hashtable();
                sb = OZCUtility.API_USE_MSG;
                if (sb == null) {
                    return "";
                }
                return (JavaStringMethods.toString(sb));
            }
            finally {
                APIStatus.ResetStatus();
            }
        }

        public Hashtable runToServer(Object server, Object paramss, Object logger, Object context)
        {
            // Same blocking pattern as runToAPI, returning the worker's _result as a Hashtable.
            STAMainThread main = new STAMainThread(this);
            main._server = server;
            main._paramss = paramss;
            main._logger = logger;
            main._context = context;
            main._thread.Start(main);
            main._thread.Join();
            return (Hashtable)main._result;
        }

        internal Hashtable _runToServer(Object server, Object paramsss, Object logger, Object context)
        {
            APIStatus.start();
            var status = APIStatus.GetInstance();

            Hashtable ho;
            int childcount;
            String prefix = "";
            String browserStr, ieOldVerStr, imageUrlStr, splitpage, errorimage, msg, key, v;
            try {
                setServer(false);
                ho = paramsss as Hashtable;
                childcount = 0;
                try {
                    // A missing or non-numeric viewer.childcount leaves 0, so only the unprefixed
                    // keys are processed.
                    childcount = Convert.ToInt32(CommonUtil.valueOf(ho["viewer.childcount"]));
                }
                catch (Exception) {
                }
                // i = -1 handles the main report, with no prefix. For childcount 2 the loop visits
                // "", "child1." and "child2.".
                for (int i = -1; i < childcount; ++i) {
                    if (i != -1) { prefix = "child" + (i + 1) + "."; }
                    else { prefix = ""; }

                    // Server and port entries are removed, and the servlet entries below are set
                    // to OZSERVERURL.
                    ho.Remove(prefix + "repository_agent.ozserver.server");
                    ho.Remove(prefix + "repository_agent.ozserver.port");
                    ho.Remove(prefix + "connection.port");
                    ho.Remove(prefix + "connection.server");

                    // Mode and frame keys are removed before the forced values are written.
                    ho.Remove(prefix + "viewer.mode");
                    ho.Remove(prefix + "applet.mode");
                    ho.Remove(prefix + "viewer.totalparam");
                    ho.Remove(prefix + "viewer.totalparamseparator");
                    ho.Remove(prefix + "applet.isframe");
                    ho.Remove(prefix + "print.useprintstop");
                    ho.Remove(prefix + "viewer.previewstop");

                    changeViewerProperty(ho, prefix + "connection.servlet", OZSERVERURL);
                    changeViewerProperty(ho, prefix + "repository_agent.ozserver.servlet", OZSERVERURL);
                    changeViewerProperty(ho, prefix + "repository_agent.type", "FROM_OZSERVER");
                    changeViewerProperty(ho, prefix + "viewer.mode", "export");
                    changeViewerProperty(ho, prefix + "export.mode", "silent");
                    changeViewerProperty(ho, prefix + "viewer.isframe", "false");
                    changeViewerProperty(ho, prefix + "viewer.useprogressbar", "false");
                    changeViewerProperty(ho, prefix + "viewer.showerrormessage", "false");
                    changeViewerProperty(ho, prefix + "export.useprogressbar", "false");
                    changeViewerProperty(ho, prefix + "print.useprogressbar", "false");
                    changeViewerProperty(ho, prefix + "mail.showbodyeditor", "false");
                    changeViewerProperty(ho, prefix + "viewer.allowmultiframe", "false");
                    changeViewerProperty(ho, prefix + "export.confirmsave", "false");
                }
                
                status.m_bClientBrowserInformationDefined = false;
                browserStr = (String)ho["client_browser"];
                // A plain substring test, so the check is case-sensitive and "msie" does not
                // match.
                if (browserStr != null && browserStr.IndexOf("MSIE") != -1)
                {
                    status.m_bClientBrowserInformationDefined = true;
                }

                // Defaults to true and becomes false only when ie_old_version is present and
                // matches "true".
                status.m_bBrowserCompatibledIE2010 = true;
                ieOldVerStr = (String)ho["ie_old_version"];
                if (ieOldVerStr != null && zyuZ.equalsIgnoreCase(ieOldVerStr, "true"))
                {
                    status.m_bBrowserCompatibledIE2010 = false;
                }

                status.m_strIEImageURL = "";
                imageUrlStr = (String)ho["ie_image_url"];
                if (imageUrlStr != null)
                {
                    status.m_strIEImageURL = imageUrlStr;
                }

                // This method only ever sets these two flags to true; a missing or different value
                // leaves them as APIStatus.start left them.
                splitpage = (String)ho["allow_split_page"];
                if (splitpage != null && zyuZ.equalsIgnoreCase("true", splitpage))
                {
                    status.m_bIsServerExportAllowSpiltPage = true;
                }

                errorimage = (String)ho["error_image_not_export"];
                if (errorimage != null && zyuZ.equalsIgnoreCase("true", errorimage))
                {
                    status.m_bErrorImageNotExport = true;
                }

                OZLogger.setCategory(logger);
                Hashtable retService = new Hashtable();
                // This table is installed as the shared API_USE_MSG for the run, and it is the one
                // returned on success.
                OZFileOutputStream.API_USE_MSG = retService;

                // Needed on threads other than the one that ran the static initializer.
                if (API_ERROR_MSG == null)
                {
                    API_ERROR_MSG = new StringBuilder();
                }
                // These are set only for the length of the run, and the finally block clears both.
                API_SERVER = server;
                API_CONTEXT = context;

                StringBuilder h = new StringBuilder();
                // Flattens the table into key=value pairs, each followed by "^OZSEP^", for example
                // "a=1^OZSEP^b=x^OZSEP^". Pair order follows Hashtable enumeration, and a
                // non-string key or value throws InvalidCastException.
                IEnumerator it = ho.Keys.GetEnumerator();
                while (it.MoveNext())
                {
                    key = (String)it.Current;
                    h.Append(key);
                    h.Append("=");
                    v = (String)ho[key];
                    h.Append(v);
                    h.Append("^OZSEP^");
                }
                initInstance(JavaStringMethods.toString(h), "^OZSEP^", null, "");
                msg = API_ERROR_MSG.ToString();
                // Any collected error text means failure, and the result is null. On success,
                // API_USE_MSG is swapped for an empty table so later writes do not land in the
                // returned one.
                if (msg == "")
                {
                    OZFileOutputStream.API_USE_MSG = new Hashtable();
                    return retService;
                }
                return null;
            }
            finally
            {
                APIStatus.ResetStatus();
                // Clears this thread's error text so the next call does not see old messages.
                API_ERROR_MSG.Remove(0, API_ERROR_MSG.Length);
                API_SERVER = null;
                API_CONTEXT = null;
            }
        }

        public Hashtable previewRunToServer(Object paramss, Object logger)
        {
            STAMainThread main = new STAMainThread(this);
            main._paramss = paramss;
            main._logger = logger;
            // _isServer is 1 for both preview entry points; this one leaves _repository unset.
            main._isServer = 1;
            main._thread.Start(main);
            main._thread.Join();
            return (Hashtable)main._result;
        }

        public Hashtable previewRunToServerWithRepository(Object paramss, Object logger, Hashtable repository)
        {
            STAMainThread main = new STAMainThread(this);
            main._paramss = paramss;
            main._logger = logger;
            main._isServer = 1;
            // The repository table reaches the run through status.m_LocalMap.
            main._repository = repository;
            main._thread.Start(main);
            main._thread.Join();
            return (Hashtable)main._result;
        }

        internal Hashtable _previewRunToServer(Object paramsss, Object logger, Hashtable repository)
        {
            APIStatus.start();
            var status = APIStatus.GetInstance();

            Hashtable ho;
            int childcount;
            String prefix = "";
            String browserStr, ieOldVerStr;

            try {
                // Server mode with m_bOtherAPICall set, unlike _runToServer.
                setServer(true);
                
                status.m_LocalMap = repository;

                ho = paramsss as Hashtable;
                childcount = 0;
                try {
                    childcount = Convert.ToInt32(CommonUtil.valueOf(ho["viewer.childcount"]));
                }
                catch (Exception) {
                }
                for (int i = -1; i < childcount; ++i) {
                    if (i != -1) { prefix = "child" + (i + 1) + "."; }
                    else { prefix = ""; }

                    // Unlike _runToServer, the server, port and servlet keys are kept, and no
                    // split-page, error-image or IE image options are read.
                    ho.Remove(prefix + "viewer.mode");
                    ho.Remove(prefix + "applet.mode");
                    ho.Remove(prefix + "viewer.totalparam");
                    ho.Remove(prefix + "viewer.totalparamseparator");
                    ho.Remove(prefix + "applet.isframe");
                    ho.Remove(prefix + "print.useprintstop");
                    ho.Remove(prefix + "viewer.previewstop");

                    changeViewerProperty(ho, prefix + "viewer.mode", "export");
                    changeViewerProperty(ho, prefix + "export.mode", "silent");
                    changeViewerProperty(ho, prefix + "viewer.isframe", "false");
                    changeViewerProperty(ho, prefix + "viewer.useprogressbar", "false");
                    changeViewerProperty(ho, prefix + "viewer.showerrormessage", "false");
                    changeViewerProperty(ho, prefix + "export.useprogressbar", "false");
                    changeViewerProperty(ho, prefix + "print.useprogressbar", "false");
                    changeViewerProperty(ho, prefix + "mail.showbodyeditor", "false");
                    changeViewerProperty(ho, prefix + "viewer.allowmultiframe", "false");
                    changeViewerProperty(ho, prefix + "export.confirmsave", "false");
                }
                
                status.m_bClientBrowserInformationDefined = false;
                browserStr = (String)ho["client_browser"];
                if (browserStr != null && browserStr.IndexOf("MSIE") != -1)
                {
                    status.m_bClientBrowserInformationDefined = true;
                }
                
                status.m_bBrowserCompatibledIE2010 = true;
                ieOldVerStr = (String)ho["ie_old_version"];
                if (ieOldVerStr != null && zyuZ.equalsIgnoreCase(ieOldVerStr, "true"))
                {
                    status.m_bBrowserCompatibledIE2010 = false;
                }

                OZLogger.setCategory(logger);
                Hashtable retService = new Hashtable();
                OZFileOutputStream.API_USE_MSG = retService;

                StringBuilder h = new StringBuilder();
                String key, v;
                IEnumerator it = ho.Keys.GetEnumerator();
                while (it.MoveNext())
                {
                    key = (String)it.Current;
                    h.Append(key);
                    h.Append("=");
                    v = (String)ho[key];
                    h.Append(v);
                    h.Append("^OZSEP^");
                }
                // No error check follows, so the table is returned whatever API_ERROR_MSG holds.
                initInstance(JavaStringMethods.toString(h), "^OZSEP^", null, "");
                OZFileOutputStream.API_USE_MSG = new Hashtable();
                return retService;
            }
            finally
            {
                APIStatus.ResetStatus();
            }
        }

        public static String MakeOZBinaryURL(byte[] fis)
        {
            // The shared map and its counter are created together on first use, with the counter
            // starting at 1.
            if (zkjZ.xmlbQ == null)
            {
                zkjZ.xmlbQ = new HashMap<String, byte[]>();
                zkjZ.xnlbQ = 1;
            }

            String utcTime = CommonUtil._toString<long>(CommonUtil.getTime(DateTime.UtcNow));
            // The URL is "@", then the time value, "_", the counter, ";" and the byte count. For
            // time T, counter 1 and a 10-byte array it is "@T_1;10", and the bytes are stored
            // under "T_1".
            String url = "@" + utcTime + "_"
                + zkjZ.xnlbQ + ";"
                + fis.Length;

            zkjZ.xmlbQ.put(utcTime + "_" + zkjZ.xnlbQ, fis);
            // Incrementing keeps keys distinct when two calls read the same time value.
            zkjZ.xnlbQ++;

            return url;
        }
    }
}
