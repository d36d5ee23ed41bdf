/*
 * Describes one invalid form input: its invalid type, page, form ID and tooltip text.
 */
namespace oz.viewer.util
{
    public class OZInputInvalidInfo
    {
        public const string _Required = "Required";

        public string m_strInvalidType;
        public int m_nPageIndex;
        public string m_strTooltipText;
        public string m_strFormID;

        /// <summary>
        /// The page index starts at -1 and the strings start empty, so no field starts null.
        /// </summary>
        public OZInputInvalidInfo()
        {
            m_strInvalidType = "";
            m_nPageIndex = -1;
            m_strTooltipText = "";
            m_strFormID = "";
        }

    }
}
