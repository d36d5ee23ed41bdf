/*
 * Builds search-condition objects for the SecnSchWS service from one or many SecnType and ListType
 * enum values. Each enum member is written as its integer value in text. An array becomes a
 * comma-separated list such as "1,3": the loop appends ",value" for each item, and the leading
 * comma is then dropped. Every overload returns a new object with xtinSecnIncluYn set to "Y", so
 * callers never share a result. Overloads without a ListType leave listType as the new object
 * holds it.
 */
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class BCISecnUtil
    {
        public static UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO GetSecnSchCondiVO(SecnType secnType)
        {
            UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO secnSchSchCondiVO = new UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO();

            // Casting to int sends the member's numeric value, not its name, so renumbering
            // SecnType changes what is sent.
            secnSchSchCondiVO.secnType = ((int)secnType).ToString();
            secnSchSchCondiVO.xtinSecnIncluYn = "Y";

            return secnSchSchCondiVO;
        }

        public static UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO GetSecnSchCondiVO(SecnType[] secnTypeArray)
        {
            UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO secnSchSchCondiVO = new UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO();

            foreach (SecnType secnType in secnTypeArray)
            {
                // If the field starts as null, C# concatenation treats it as empty text. For
                // members with values 1 and 3, the loop builds ",1,3".
                secnSchSchCondiVO.secnType += "," + ((int)secnType).ToString();
            }

            if (secnSchSchCondiVO.secnType.Length > 0)
            {
                // Drops the leading comma, so ",1,3" becomes "1,3". For an empty array nothing is
                // appended, and the field keeps the value the new object started with.
                secnSchSchCondiVO.secnType = secnSchSchCondiVO.secnType.Substring(1);
            }

            secnSchSchCondiVO.xtinSecnIncluYn = "Y";

            return secnSchSchCondiVO;
        }

        public static UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO GetSecnSchCondiVO(SecnType secnType, ListType listType)
        {
            UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO secnSchSchCondiVO = new UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO();

            secnSchSchCondiVO.secnType = ((int)secnType).ToString();
            secnSchSchCondiVO.listType = ((int)listType).ToString();
            secnSchSchCondiVO.xtinSecnIncluYn = "Y";

            return secnSchSchCondiVO;
        }

        public static UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO GetSecnSchCondiVO(SecnType secnType, ListType[] listTypeArray)
        {
            UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO secnSchSchCondiVO = new UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO();

            secnSchSchCondiVO.secnType = ((int)secnType).ToString();

            foreach (ListType listType in listTypeArray)
            {
                // Built the same way as secnType: list values 2 and 5 give ",2,5", which is
                // trimmed below to "2,5".
                secnSchSchCondiVO.listType += "," + ((int)listType).ToString();
            }

            if (secnSchSchCondiVO.listType.Length > 0)
            {
                secnSchSchCondiVO.listType = secnSchSchCondiVO.listType.Substring(1);
            }

            secnSchSchCondiVO.xtinSecnIncluYn = "Y";

            return secnSchSchCondiVO;
        }

        public static UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO GetSecnSchCondiVO(SecnType[] secnTypeArray, ListType listType)
        {
            UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO secnSchSchCondiVO = new UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO();

            foreach (SecnType secnType in secnTypeArray)
            {
                secnSchSchCondiVO.secnType += "," + ((int)secnType).ToString();
            }

            if (secnSchSchCondiVO.secnType.Length > 0)
            {
                secnSchSchCondiVO.secnType = secnSchSchCondiVO.secnType.Substring(1);
            }

            secnSchSchCondiVO.listType = ((int)listType).ToString();
            secnSchSchCondiVO.xtinSecnIncluYn = "Y";

            return secnSchSchCondiVO;
        }

        /// <summary>
        /// The two lists are built independently, so each gets its own join and its own trim of the
        /// leading comma.
        /// </summary>
        public static UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO GetSecnSchCondiVO(SecnType[] secnTypeArray, ListType[] listTypeArray)
        {
            UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO secnSchSchCondiVO = new UIFramework.UI.Controls.ISMG.SecnSchWS.SecnSchSchCondiVO();

            foreach (SecnType secnType in secnTypeArray)
            {
                secnSchSchCondiVO.secnType += "," + ((int)secnType).ToString();
            }

            if (secnSchSchCondiVO.secnType.Length > 0)
            {
                secnSchSchCondiVO.secnType = secnSchSchCondiVO.secnType.Substring(1);
            }

            foreach (ListType listType in listTypeArray)
            {
                secnSchSchCondiVO.listType += "," + ((int)listType).ToString();
            }

            if (secnSchSchCondiVO.listType.Length > 0)
            {
                secnSchSchCondiVO.listType = secnSchSchCondiVO.listType.Substring(1);
            }

            secnSchSchCondiVO.xtinSecnIncluYn = "Y";

            return secnSchSchCondiVO;
        }
    }
}
