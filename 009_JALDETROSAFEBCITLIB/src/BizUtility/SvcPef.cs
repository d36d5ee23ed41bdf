/*
 * Holds service code "51", the same value as SvcFundMng.SvcCd, and three role codes as static
 * strings.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcPef
    {
        public SvcPef()
        {
        }

        public readonly static string SvcCd = "51";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string Trusco = "83";
            public readonly static string InfinRespEmpco = "10";
            public readonly static string FinRespEmpco = "11";
        }
    }
}
