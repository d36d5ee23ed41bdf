/*
 * Holds service code "53" and its one role code, "80", which equals UserType.Mngco.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcFundFrxch
    {
        public SvcFundFrxch()
        {
        }

        public readonly static string SvcCd = "53";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string Mngco = "80";
        }
    }
}
