/*
 * Holds service code "62" and the two role codes that RetrPensAccountSetter compares the user's
 * role against.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcRetrPensGoodsTr
    {
        public SvcRetrPensGoodsTr()
        {
        }

        public readonly static string SvcCd = "62";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string AssetMngtOrg = "02";
            public readonly static string GoodsProvOrg = "03";
        }
    }
}
