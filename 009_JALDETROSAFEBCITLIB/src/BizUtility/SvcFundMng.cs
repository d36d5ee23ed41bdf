/*
 * Holds service code "51" and the fourteen role codes read by callers comparing role strings. "51"
 * is also SvcPef.SvcCd, so a service-code check alone cannot tell these two services apart.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcFundMng
    {
        public SvcFundMng()
        {
        }

        public readonly static string SvcCd = "51";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string InvstTrader = "01";
            public readonly static string InvstBroker = "02";
            /// <summary>
            /// BizExecEmp and PefEmp share the values "10" and "11" with SvcPef's InfinRespEmpco
            /// and FinRespEmpco.
            /// </summary>
            public readonly static string BizExecEmp = "10";
            public readonly static string PefEmp = "11";
            public readonly static string Mngco = "80";
            public readonly static string Sellco = "81";
            public readonly static string AssiSellco = "82";
            public readonly static string Trusco = "83";
            public readonly static string Biznm = "84";
            public readonly static string InvstadCust = "85";
            public readonly static string Futco = "86";
            public readonly static string OrgInvstr = "87";
            public readonly static string BizAgent = "89";
            public readonly static string PbPecu = "95";
        }
    }
}
