using System;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class BCIUserInfoUtil
    {
        /// <summary>
        /// Returns the user's role code. User type code "1" maps to Jaldetro "00". Service 31 maps
        /// to InvstTrader "01". Any other user gets the service role itself, and an empty or null
        /// role becomes Mngco "80".
        /// </summary>
        public static string GetUserType(TaskView view)
        {
            string result;
            // A null user type code throws here.
            if (JALDETROUserInfoUtil.GetUserTpcd(view).Equals("1"))
                result = UserType.Jaldetro;
            else
            {
                // 주식기관결제 서비스인 경우에는 투자매매업자로 취급한다.
                if (JALDETROUserInfoUtil.GetService(view).Equals(SvcStkInSetl.SvcCd))
                {
                    // For stock institutional settlement, every role is handled as an investment
                    // trader.
                    result = UserType.InvstTrader;
                }
                else
                {
                    result = JALDETROUserInfoUtil.GetServiceRole(view);
                }

            }

            if (string.IsNullOrEmpty(result))
                result = UserType.Mngco;

            return result;
        }

        /// <summary>
        /// 운영기관 여부 확인
        /// </summary>
        public static bool IsJALDETRO(TaskView view)
        {
            return GetUserType(view).Equals(UserType.Jaldetro);
        }

        /// <summary>
        /// 담보대차중개회사 여부 확인
        /// </summary>
        public static bool IsSlbBroker(TaskView view)
        {
            // InvstBroker is "02", so any role whose code is "02" in its own service returns true
            // here.
            return GetUserType(view).Equals(UserType.InvstBroker);
        }

        /// <summary>
        /// 집합투자업자 확인
        /// 집합투자회사
        /// </summary>
        public static bool IsMngco(TaskView view)
        {
            return GetUserType(view).Equals(UserType.Mngco);
        }

        /// <summary>
        /// 신탁회사 확인
        /// </summary>
        public static bool IsTrusco(TaskView view)
        {
            return GetUserType(view).Equals(UserType.Trusco);
        }

        /// <summary>
        /// 일반사무관리회사 확인
        /// </summary>
        public static bool IsBiznm(TaskView view)
        {
            return GetUserType(view).Equals(UserType.Biznm);
        }

        /// <summary>
        /// 투자자계좌사무관리회사 확인
        /// </summary>
        public static bool IsInvstadCust(TaskView view)
        {
            return GetUserType(view).Equals(UserType.InvstadCust);
        }

        /// <summary>
        /// 판매대행회사 확인
        /// </summary>
        public static bool IsBizAgent(TaskView view)
        {
            return GetUserType(view).Equals(UserType.BizAgent);
        }

        /// <summary>
        /// 법인투자자 확인
        /// </summary>
        public static bool IsOrgInvstr(TaskView view)
        {
            return GetUserType(view).Equals(UserType.OrgInvstr);
        }

        /// <summary>
        /// 직판형 확인
        /// </summary>
        public static bool IsSellco(TaskView view)
        {
            return GetUserType(view).Equals(UserType.Sellco);
        }

        /// <summary>
        /// 준판매회사 확인
        /// </summary>
        public static bool IsAssiSellco(TaskView view)
        {
            return GetUserType(view).Equals(UserType.AssiSellco);
        }

        /// <summary>
        /// PB 확인
        /// </summary>
        public static bool IsPbPecu(TaskView view)
        {
            return GetUserType(view).Equals(UserType.PbPecu);
        }

        /// <summary>
        /// 투자자문회사 확인
        /// </summary>
        public static bool IsInvstadBizer(TaskView view)
        {
            // Every Is* method calls GetUserType again, so each check reads user info afresh.
            return GetUserType(view).Equals(UserType.InvstadBizer);
        }

        /// <summary>
        /// 기관임직원 확인
        /// </summary>
        public static bool IsSecuco(TaskView view)
        {
            return GetUserType(view).Equals(UserType.Secuco);
        }

        /// <summary>
        /// 자문요약정보 조회용 자문기관 확인
        /// </summary>
        public static bool IsCsltOrg(TaskView view)
        {
            // CsltOrg and InvstTrader are both "01", so a service-31 user also returns true here.
            return GetUserType(view).Equals(UserType.CsltOrg);
        }

        /// <summary>
        /// 무한책임사원 확인
        /// </summary>
        public static bool IsInfinRespEmp(TaskView view)
        {
            return GetUserType(view).Equals(UserType.InfinRespEmp);
        }

        /// <summary>
        /// 유한책임사원 확인
        /// </summary>
        public static bool IsFinRespEmp(TaskView view)
        {
            return GetUserType(view).Equals(UserType.FinRespEmp);
        }
    }

    /// <summary>
    /// Role codes as GetUserType returns them. The values are compared as strings, and some are
    /// shared, e.g. CsltOrg and InvstTrader are both "01".
    /// </summary>
    public class UserType
    {
        public UserType()
        { }

        /// <summary>
        /// Returned only for user type code "1". No service role is expected to take this value.
        /// </summary>
        public readonly static string Jaldetro = "00";
        public readonly static string InvstTrader = "01";
        public readonly static string InvstBroker = "02";
        public readonly static string Mngco = "80";
        public readonly static string Sellco = "81";
        public readonly static string AssiSellco = "82";
        public readonly static string Trusco = "83";
        public readonly static string Biznm = "84";
        public readonly static string InvstadCust = "85";
        public readonly static string Futco = "86";
        public readonly static string OrgInvstr = "87";
        public readonly static string BizAgent = "89";
        public readonly static string Fss = "91";
        public readonly static string PbPecu = "95";
        public readonly static string InvstadBizer = "78";
        public readonly static string Secuco = "79";
        public readonly static string CsltOrg = "01";
        public readonly static string InfinRespEmp = "10";
        public readonly static string FinRespEmp = "11";
    }
}
