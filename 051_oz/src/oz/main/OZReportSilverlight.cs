using System;
using System.Collections.Generic;
using System.Windows.Controls;

using oz.api;
using oz.viewer.frame;
using oz.viewer.res;

namespace oz.main
{
    /// <summary>
    /// The viewer embedded in a host window (OZReportAPI.getOZReport). Its parameters are the
    /// host's table, read by name like an applet's PARAM tags. init launches the viewer: the
    /// parameters are read into options, the main frame is made and the report runs; the frame's
    /// panel is shown in this control's panel (getPanel), which the host puts on its window. The
    /// viewer's commands (print and export results, errors, ...) reach the host's handler.
    /// </summary>
    internal class OZReportSilverlight : ReportApplet, EvneRix
    {
        private readonly bool m_bEmbedded;

        private EventHandler<OZEmbededEvent> m_handler;

        private COZCReport m_pReport;

        private OZCMainFrame m_pFrame;

        public OZReportSilverlight(IDictionary<string, string> paramss, bool bEmbedded) : base(paramss)
        {
            m_bEmbedded = bEmbedded;
            setLayout(new object());
        }

        /// <summary>
        /// Launches the viewer with this control's parameters; handler receives its commands.
        /// </summary>
        public void init(EventHandler<OZEmbededEvent> handler)
        {
            m_handler = handler;
            string language = getParameter("global.language");
            if (string.IsNullOrEmpty(language))
            {
                language = getParameter("language");
            }
            string lang = CResourceLoader.GetResource(language);
            m_pReport = COZCReport.CreateLauncher(this, lang, false, "", null, false, "\n", "");
            COZCReport.PropExchange(this, m_pReport);
            COZCReport.CreateFrame(m_pReport, false);
        }

        /// <summary>
        /// The panel the host shows; the main frame's panel fills it.
        /// </summary>
        Panel EvneRix.getPanel()
        {
            return getPanel();
        }

        /// <summary>
        /// Shows the frame in this control: the frame builds its panel, which fills this one.
        /// </summary>
        public void setMainFrame(OZCMainFrame frame)
        {
            m_pFrame = frame;
            frame.init();
            removeAll();
            add(frame.thisPanel);
        }

        /// <summary>
        /// Keeps the frame of a job run without a preview (direct print or export); nothing is
        /// shown.
        /// </summary>
        public void setMainFrameWithNoInit(OZCMainFrame frame)
        {
            m_pFrame = frame;
        }

        public OZCMainFrame getMainFrame()
        {
            return m_pFrame;
        }

        /// <summary>
        /// Asked whether the host can take an in-process frame (nType 1): result 1 is yes. The
        /// embedded control cannot, so result is 0.
        /// </summary>
        public void OnOZFrameDestory(int nType, ref int result)
        {
            result = 0;
        }

        public bool IsBrowser()
        {
            return false;
        }

        public bool IsEmbeded()
        {
            return m_bEmbedded;
        }

        /// <summary>
        /// Hands a viewer command and its arguments to the host's handler.
        /// </summary>
        public void FireOZCommand(string name, OZList<string> args)
        {
            EventHandler<OZEmbededEvent> handler = m_handler;
            if (handler == null)
            {
                return;
            }
            object[] paramss = new object[args == null ? 0 : args.GetSize()];
            for (int i = 0; i < paramss.Length; i++)
            {
                paramss[i] = args.GetAt(i);
            }
            handler(this, new OZEmbededEvent(OZEmbededEvent.OZEVENT_COMMAND, name, paramss));
        }

        /// <summary>
        /// Closes the viewer: the frame is hidden and destroyed.
        /// </summary>
        public void Dispose()
        {
            if (m_pReport != null)
            {
                COZCReport.Release(m_pReport);
                m_pReport = null;
            }
            m_pFrame = null;
            m_handler = null;
        }
    }
}
