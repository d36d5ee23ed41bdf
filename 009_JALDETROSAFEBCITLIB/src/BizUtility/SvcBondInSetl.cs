/*
 * Holds service code "32" and three role codes as static strings. Role "87" has the same value as
 * UserType.OrgInvstr.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcBondInSetl
    {
        public SvcBondInSetl()
        {
        }

        public readonly static string SvcCd = "32";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string InvstTradeBroker = "01";
            public readonly static string SetlAgt = "02";
            public readonly static string OrgInvstr = "87";
        }
    }
}
