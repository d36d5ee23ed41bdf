/*
 * Holds service code "50" and six role codes. Each code has the same name and value as its
 * UserType counterpart, so role and user-type strings compare directly.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcFundRedm
    {
        public SvcFundRedm()
        {
        }

        public readonly static string SvcCd = "50";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string Mngco = "80";
            public readonly static string Sellco = "81";
            public readonly static string AssiSellco = "82";
            public readonly static string Trusco = "83";
            public readonly static string Biznm = "84";
            public readonly static string BizAgent = "89";
        }
    }
}
