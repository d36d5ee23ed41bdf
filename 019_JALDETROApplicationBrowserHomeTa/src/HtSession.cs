using System;
using JALDETRO.ApplicationBrowser.HomeTab.Common;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    /// <summary>
    /// Holds the signed-in user's session fields as static state shared by the whole home tab;
    /// values stay at their defaults until SetUserSessionInfo runs.
    /// </summary>
    class HtSession
    {
        /// <summary>
        /// 사용자 세션정보
        /// </summary>
        public static long UserRegiSeq = 0;
        public static string UserTpCd = "";
        public static long UserIndiCustNo = 0;
        public static long UserJaldetroEmpNo = 0;
        public static string UserSvcCdString = "";
        public static string UserDtailBizDivCd = "";
        public static string UserCustNm = "";
        public static string UserAccessIP = "";
        public static string UserLastAccess = "";
        public static string UserAccessOTP = "";
        public static string UserDomain = "";
        public static UIFramework.UserSessionT AppSession;

        /// <summary>
        /// 내부 사용자 여부 리턴
        /// </summary>
        public static bool IsInSideUser
        {
            get
            {
                // Only the user type code "1" counts as an inside user; this flag also decides
                // which saved layout GetHomeTabConfig accepts.
                return UserTpCd.Equals("1");
            }
        }

        /// <summary>
        /// 업무담당자 여부 리턴
        /// </summary>
        public static bool IsHomeTabManager
        {
            get
            {
                return UserJaldetroEmpNo == 20074019L;
            }
        }

        /// <summary>
        /// 세션정보지정
        /// </summary>
        /// <param name="userSession"></param>
        public static void SetUserSessionInfo(UIFramework.UserSessionT userSession)
        {
            // AppSession is stored first because every field below is read from it.
            AppSession = userSession;
            UserRegiSeq = AppSession.USER_REGI_SEQ;
            UserTpCd = AppSession.USER_TPCD;
            UserIndiCustNo = AppSession.INDI_CUSTNO;
            UserJaldetroEmpNo = AppSession.JALDETRO_EMPNO;
            UserCustNm = AppSession.CUST_NM;
            string datetime = AppSession.RECENT_LOGIN_DTTM;
            // RECENT_LOGIN_DTTM is expected as 14 digits, yyyyMMddHHmmss; e.g. "20240131093005"
            // becomes "2024-01-31 09:30:05". Any other length or an empty value shows "[N/A]"
            // instead of throwing in Substring.
            if (!string.IsNullOrEmpty(datetime) && datetime.Length == 14)
            {
                UserLastAccess = string.Format("{0}-{1}-{2} {3}:{4}:{5}",
                    datetime.Substring(0, 4), 
                    datetime.Substring(4, 2), 
                    datetime.Substring(6, 2),
                    datetime.Substring(8, 2),
                    datetime.Substring(10, 2),
                    datetime.Substring(12, 2)
                    );
            }
            else
            {
                UserLastAccess = "[N/A]";
            }
            UserAccessIP = AppSession.CONN_IP;
            // The detail business division code is fixed here rather than taken from the session.
            UserDtailBizDivCd = "000234";
            UserDomain = JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS;

            HtMessage.DebugLog(
                    string.Format(
                        "HtSession.SetUserSessionInfo:\nUserRegiSeq: {0}\nUserTpCD: {1}\nUserIndiCustNo: {2}\nUserJaldetroEmpNo: {3}\nUserCustNm: {4}\nUserLastAccess: {5}\nUserAccessIP: {6}\nUserDtailBizDivCd: {7}\nUserDomain: {8}"
                        , UserRegiSeq, UserTpCd, UserIndiCustNo, UserJaldetroEmpNo, UserCustNm, UserLastAccess, UserAccessIP, UserDtailBizDivCd, UserDomain
                        )
                );
            
        }

        public static bool IsTestUser()
        {
            HtMessage.DebugLog("======HtSession.Indicustno: " + UserIndiCustNo.ToString());
            // The second and third comparisons test the same number, so only two customer numbers
            // count as test users.
            return UserIndiCustNo == 1000010654L || UserIndiCustNo == 1000010496L || UserIndiCustNo == 1000010496L;
        }
    }
}
