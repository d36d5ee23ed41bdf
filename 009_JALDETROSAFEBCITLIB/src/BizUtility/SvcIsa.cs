/*
 * Holds service code "67" and three role codes. GoodsProvOrg "03" matches the same-named role in
 * SvcRetrPensGoodsTr.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcIsa
    {
        public SvcIsa()
        {
        }

        public readonly static string SvcCd = "67";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string HandlOrg = "02";
            public readonly static string GoodsProvOrg = "03";
            public readonly static string HandlOrgBrok = "04";
        }
    }
}
