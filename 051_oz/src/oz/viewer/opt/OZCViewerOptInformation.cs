using System;

namespace oz.viewer.opt
{
    using oz.viewer.util;

    /// <summary>
    /// Logging and debug options: the debug level, the log file and how long it is kept, BMT
    /// timing output, and the viewer type the frame runs as (VIEWERTYPE).
    /// </summary>
    internal class OZCViewerOptInformation
    {
        /// <summary>The debug level that writes the parameters and the whole trace.</summary>
        public const int DEBUG_ALL = 3;

        public int VIEWERTYPE = 0;

        private int m_nDebug = 0;
        private bool m_bTurnOffDynamic = false;
        private bool m_bBMT = false;
        private bool m_bUseLogFile = false;
        private int m_nKeepdays = 0;
        private bool m_bLockConsole = false;
        private bool m_bMatchParamValue = false;

        public OZCViewerOptInformation(OZCViewerOptAll pOptAll)
        {
        }

        /// <summary>
        /// "true" turns the full debug output on (DEBUG_ALL), "false" off (0); a number is taken
        /// as the level itself. Other text leaves the level as it is.
        /// </summary>
        public void SetDebug(string str)
        {
            if (str == null)
            {
                return;
            }
            string s = str.Trim();
            if (string.Compare(s, "true", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nDebug = DEBUG_ALL;
            }
            else if (string.Compare(s, "false", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nDebug = 0;
            }
            else if (Convertor.ISNumber(s) == 1)
            {
                m_nDebug = Convertor.strToInt(s);
            }
        }

        public int GetDebug() { return m_nDebug; }
        public void SetTurnOffDynamic(bool b) { m_bTurnOffDynamic = b; }
        public bool IsTurnOffDynamic() { return m_bTurnOffDynamic; }
        public void SetBMT(bool b) { m_bBMT = b; }
        public bool IsBMT() { return m_bBMT; }
        public void SetUseLogFile(bool b) { m_bUseLogFile = b; }
        public bool IsUseLogFile() { return m_bUseLogFile; }
        public void SetKeepdays(int n) { m_nKeepdays = n; }
        public int GetKeepdays() { return m_nKeepdays; }
        public void SetLockConsole(bool b) { m_bLockConsole = b; }
        public void SetMatchParamValue(bool b) { m_bMatchParamValue = b; }
        public bool IsMatchParamValue() { return m_bMatchParamValue; }

        public void Clone(OZCViewerOptInformation p)
        {
            p.VIEWERTYPE = VIEWERTYPE;
            p.m_nDebug = m_nDebug;
            p.m_bTurnOffDynamic = m_bTurnOffDynamic;
            p.m_bBMT = m_bBMT;
            p.m_bUseLogFile = m_bUseLogFile;
            p.m_nKeepdays = m_nKeepdays;
            p.m_bLockConsole = m_bLockConsole;
            p.m_bMatchParamValue = m_bMatchParamValue;
        }
    }
}
