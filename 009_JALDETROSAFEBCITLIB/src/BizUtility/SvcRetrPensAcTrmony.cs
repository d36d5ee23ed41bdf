/*
 * Holds service code "63", which RetrPensAccountSetter adds to the management-organization search,
 * and role "01".
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcRetrPensAcTrmony
    {
        public SvcRetrPensAcTrmony()
        {
        }

        public readonly static string SvcCd = "63";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string MngMngtOrg = "01";
        }
    }
}
