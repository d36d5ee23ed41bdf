/*
 * Holds the settings for sending a report by mail. All defaults come from field initializers, and
 * the constructor ignores its argument. Most setters store the value with null turned into "".
 * SetMailMode and SetEncryptedConnectionType read a keyword instead: they trim it, compare it
 * ignoring case, and ignore words they don't know. Clone copies every field of this object onto
 * the given one.
 */
using System;

namespace oz.viewer.opt
{
    /// <summary>
    /// Mail options: the SMTP server and its account, the addresses, subject and body, the name
    /// of the attached file, and whether the mail dialog is shown first.
    /// </summary>
    internal class OZCViewerOptMail
    {
        /// <summary>Mail mode: the mail dialog is shown first.</summary>
        public const int MODE_NORMAL = 1;
        /// <summary>Mail mode: sent at once, without the dialog.</summary>
        public const int MODE_SILENT = 2;

        private string m_strServerIP = "";
        /// <summary>
        /// 25 is the standard SMTP port. SetServerPort replaces it with any int, with no range
        /// check.
        /// </summary>
        private int m_nServerPort = 25;
        private string m_strFrom = "";
        private string m_strTo = "";
        private string m_strCc = "";
        private string m_strBcc = "";
        private string m_strSubject = "";
        private string m_strBody = "";
        private bool m_bAuth = false;
        private string m_strID = "";
        private string m_strPass = "";
        /// <summary>
        /// The dialog mode is the default until SetMailMode is given "silent".
        /// </summary>
        private int m_nMailMode = MODE_NORMAL;
        private string m_strBodyType = "";
        private bool m_bShowBodyEditor = true;
        private string m_strTarget = "";
        private string m_strAttachName = "";
        /// <summary>
        /// Starts as 1, the value that SetEncryptedConnectionType gives to "none".
        /// </summary>
        private int m_nEncryptedConnectionType = 1;

        /// <summary>
        /// pOptAll is not used. The field initializers have already set every default before this
        /// body runs.
        /// </summary>
        public OZCViewerOptMail(OZCViewerOptAll pOptAll)
        {
        }

        /// <summary>
        /// null becomes "", so GetServerIP and the other string getters never return null.
        /// </summary>
        public void SetServerIP(string str) { m_strServerIP = str == null ? "" : str; }
        public string GetServerIP() { return m_strServerIP; }
        public void SetServerPort(int n) { m_nServerPort = n; }
        public int GetServerPort() { return m_nServerPort; }
        public void SetMailFrom(string str) { m_strFrom = str == null ? "" : str; }
        public string GetMailFrom() { return m_strFrom; }
        public void SetMailTo(string str) { m_strTo = str == null ? "" : str; }
        public string GetMailTo() { return m_strTo; }
        public void SetCc(string str) { m_strCc = str == null ? "" : str; }
        public string GetCc() { return m_strCc; }
        public void SetBcc(string str) { m_strBcc = str == null ? "" : str; }
        public string GetBcc() { return m_strBcc; }
        public void SetSubject(string str) { m_strSubject = str == null ? "" : str; }
        public string GetSubject() { return m_strSubject; }
        public void SetBody(string str) { m_strBody = str == null ? "" : str; }
        public string GetBody() { return m_strBody; }
        public void SetAuth(bool b) { m_bAuth = b; }
        public bool IsAuth() { return m_bAuth; }
        public void SetID(string str) { m_strID = str == null ? "" : str; }
        public string GetID() { return m_strID; }
        public void SetPass(string str) { m_strPass = str == null ? "" : str; }
        public string GetPass() { return m_strPass; }

        /// <summary>
        /// "normal" shows the mail dialog first (MODE_NORMAL, the default); "silent" sends at
        /// once (MODE_SILENT). Other words leave the mode as it is.
        /// </summary>
        public void SetMailMode(string str)
        {
            // null returns early because the Trim below would throw on it, and it leaves the mode
            // unchanged.
            if (str == null)
            {
                return;
            }
            // Trimming lets padded text match. For example, " Silent " becomes "Silent", which the
            // ignore-case comparison below matches, giving MODE_SILENT.
            string s = str.Trim();
            if (string.Compare(s, "normal", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nMailMode = MODE_NORMAL;
            }
            else if (string.Compare(s, "silent", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // A word such as "quiet" matches neither branch, so the earlier mode stays.
                m_nMailMode = MODE_SILENT;
            }
        }

        public int GetMailMode() { return m_nMailMode; }

        /// <summary>
        /// The body type ("html" sends the body as HTML), as CSMTPMessage.AddBodyType takes it.
        /// </summary>
        public void SetBodyType(string str) { m_strBodyType = str == null ? "" : str; }
        public string GetBodyType() { return m_strBodyType; }
        public void SetShowBodyEditor(bool b) { m_bShowBodyEditor = b; }
        public bool GetShowBodyEditor() { return m_bShowBodyEditor; }
        public void SetTarget(string str) { m_strTarget = str == null ? "" : str; }
        public void SetAttachName(string str) { m_strAttachName = str == null ? "" : str; }
        public string GetAttachName() { return m_strAttachName; }

        /// <summary>
        /// "none" (1, the default), "ssl" (2) or "tls" (3); other words leave it as it is.
        /// </summary>
        public void SetEncryptedConnectionType(string str)
        {
            // null leaves the connection type as it is instead of failing on Trim.
            if (str == null)
            {
                return;
            }
            // Words are trimmed and then compared ignoring case. For example, "TLS " becomes "TLS"
            // and sets 3, and "starttls" matches nothing, so the current value stays.
            string s = str.Trim();
            if (string.Compare(s, "none", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nEncryptedConnectionType = 1;
            }
            else if (string.Compare(s, "ssl", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nEncryptedConnectionType = 2;
            }
            else if (string.Compare(s, "tls", StringComparison.OrdinalIgnoreCase) == 0)
            {
                m_nEncryptedConnectionType = 3;
            }
        }

        public int GetEncryptedConnectionType() { return m_nEncryptedConnectionType; }

        /// <summary>
        /// This copies from this object into p, so p must already exist. A null p throws
        /// NullReferenceException at the first assignment.
        /// </summary>
        public void Clone(OZCViewerOptMail p)
        {
            p.m_strServerIP = m_strServerIP;
            p.m_nServerPort = m_nServerPort;
            p.m_strFrom = m_strFrom;
            p.m_strTo = m_strTo;
            p.m_strCc = m_strCc;
            p.m_strBcc = m_strBcc;
            p.m_strSubject = m_strSubject;
            p.m_strBody = m_strBody;
            p.m_bAuth = m_bAuth;
            p.m_strID = m_strID;
            p.m_strPass = m_strPass;
            p.m_nMailMode = m_nMailMode;
            p.m_strBodyType = m_strBodyType;
            p.m_bShowBodyEditor = m_bShowBodyEditor;
            p.m_strTarget = m_strTarget;
            p.m_strAttachName = m_strAttachName;
            p.m_nEncryptedConnectionType = m_nEncryptedConnectionType;
        }
    }
}
