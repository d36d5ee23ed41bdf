/*
 * Holds service code "31". BCIUserInfoUtil.GetUserType treats users of this service as InvstTrader
 * "01".
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcStkInSetl
    {
        public SvcStkInSetl()
        {
        }

        public readonly static string SvcCd = "31";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string StkmkSetlmem = "01";
            public readonly static string StkmkTrademem = "02";
        }
    }
}
