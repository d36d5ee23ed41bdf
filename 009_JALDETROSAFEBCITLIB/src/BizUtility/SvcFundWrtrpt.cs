/*
 * Holds service code "55" and four role codes, each named and valued as the matching UserType
 * entry.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcFundWrtrpt
    {
        public SvcFundWrtrpt()
        {
        }

        public readonly static string SvcCd = "55";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string Mngco = "80";
            public readonly static string Sellco = "81";
            public readonly static string Trusco = "83";
            public readonly static string Biznm = "84";
        }
    }
}
