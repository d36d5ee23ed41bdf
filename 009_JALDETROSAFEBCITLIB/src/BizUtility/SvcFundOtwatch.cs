/*
 * Holds service code "52" and three role codes. Role "91" has the same value as UserType.Fss.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcFundOtwatch
    {
        public SvcFundOtwatch()
        {
        }

        public readonly static string SvcCd = "52";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string Mngco = "80";
            public readonly static string Biznm = "84";
            public readonly static string Fss = "91";
        }
    }
}
