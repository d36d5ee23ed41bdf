/*
 * Holds the outcome of one server login check (session id, user id, protocol version and a
 * password string) and exposes the viewer-wide map that caches these entries by login key.
 */
using oz.client.util;

namespace oz.cframework.cp
{
    internal class LoginInfo
    {
        public static JavaMap<string, LoginInfo> global_OZCPCache()
        {
            return ViewerContext.GetInstance().loginInfos;
        }
        public bool isCheckLogin;
        public int m_session;
        public int m_uid;
        public int m_cpVersion;
        public string m_strPass = "";
        public LoginInfo(bool isCheckLogin, int session, int uid, int cpVersion)
        {
           this.isCheckLogin = isCheckLogin;
            m_session = session;
            m_uid = uid;
            m_cpVersion = cpVersion;
        }
    }
}
