/*
 * Holds service code "61" and two roles. MngMngtOrg "01" drives two RetrPensAccountSetter methods.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcRetrPensMngBr
    {
        public SvcRetrPensMngBr()
        {
        }

        public readonly static string SvcCd = "61";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string MngMngtOrg = "01";
            public readonly static string AssetMngtOrg = "02";
        }
    }
}
