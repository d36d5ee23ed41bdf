/*
 * Holds service code "56" and three role codes. Each role value also appears among the UserType
 * codes.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class SvcAssetMngt
    {
        public SvcAssetMngt()
        {
        }

        public readonly static string SvcCd = "56";

        public class SvcRoleCd
        {
            public SvcRoleCd()
            { }

            public readonly static string InvstadBizer = "78";
            public readonly static string Secuco = "79";
            public readonly static string Bizmco = "84";
        }
    }
}
