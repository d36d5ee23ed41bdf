/*
 * Holds service code "58" and two role codes. CsltOrg "01" also equals UserType.CsltOrg.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcVotr
    {
        public SvcVotr()
        {
        }

        public readonly static string SvcCd = "58";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string CsltOrg = "01";
            public readonly static string Mngco = "80";
        }
    }
}
