namespace oz.viewer.opt
{
    /// <summary>
    /// Word export options: XML or binary document, objects as a table, links, what goes into the
    /// header and footer, and how images sit in the text.
    /// </summary>
    internal class OZCViewerOptWord : OZCViewerOptBase
    {
        /// <summary>
        /// How the header and footer take the page bands: as they are, or as several rows.
        /// </summary>
        public enum crmSaveToHeaderFooterOption
        {
            HF_Default,
            HF_MultiRows
        }

        private bool m_bSaveAsXml;
        private bool m_bSaveAsTable;
        private bool m_bSaveLinkURL;
        private bool m_bSaveLinkToc;
        private bool m_bSavetoHeaderFooter;
        private string m_strTextWrappingStyle;
        private bool m_bMoveWithText;
        private string m_strTableRowHeight;
        private crmSaveToHeaderFooterOption m_nHeaderFooterOption;

        public OZCViewerOptWord(OZCViewerOptAll pOptAll) : base(pOptAll)
        {
            m_bSaveAsXml = false;
            m_bSaveAsTable = true;
            m_bSaveLinkURL = true;
            m_bSaveLinkToc = true;
            m_bSavetoHeaderFooter = false;
            m_strTextWrappingStyle = "";
            m_bMoveWithText = false;
            m_strTableRowHeight = "";
            m_nHeaderFooterOption = crmSaveToHeaderFooterOption.HF_Default;
        }

        public void SetSaveAsXml(bool b) { m_bSaveAsXml = b; }
        public bool GetSaveAsXml() { return m_bSaveAsXml; }
        public void SetSaveAsTable(bool b) { m_bSaveAsTable = b; }
        public bool GetSaveAsTable() { return m_bSaveAsTable; }
        public override void SetSaveLinkURL(bool b) { m_bSaveLinkURL = b; }
        public override bool IsSaveLinkURL() { return m_bSaveLinkURL; }
        public override void SetSaveLinkToc(bool b) { m_bSaveLinkToc = b; }
        public override bool IsSaveLinkToc() { return m_bSaveLinkToc; }
        public void SetSavetoHeaderFooter(bool b) { m_bSavetoHeaderFooter = b; }
        public bool GetSavetoHeaderFooter() { return m_bSavetoHeaderFooter; }
        public void SetTextWrappingStyle(string str) { m_strTextWrappingStyle = str == null ? "" : str; }
        public void SetMoveWithText(bool b) { m_bMoveWithText = b; }
        public bool GetMoveWithText() { return m_bMoveWithText; }
        public void SetTableRowHeight(string str) { m_strTableRowHeight = str == null ? "" : str; }

        /// <summary>
        /// "multirows" puts the page bands into the header and footer as several rows; any other
        /// text keeps them as they are.
        /// </summary>
        public void SetHeaderFooterOption(string str)
        {
            m_nHeaderFooterOption = str != null && string.Compare(str.Trim(), "multirows", System.StringComparison.OrdinalIgnoreCase) == 0
                ? crmSaveToHeaderFooterOption.HF_MultiRows
                : crmSaveToHeaderFooterOption.HF_Default;
        }

        public crmSaveToHeaderFooterOption GetHeaderFooterOption() { return m_nHeaderFooterOption; }

        public override void Clone(OZCViewerOptBase pOptBase)
        {
            base.Clone(pOptBase);
            OZCViewerOptWord p = (OZCViewerOptWord)pOptBase;
            p.m_bSaveAsXml = m_bSaveAsXml;
            p.m_bSaveAsTable = m_bSaveAsTable;
            p.m_bSaveLinkURL = m_bSaveLinkURL;
            p.m_bSaveLinkToc = m_bSaveLinkToc;
            p.m_bSavetoHeaderFooter = m_bSavetoHeaderFooter;
            p.m_strTextWrappingStyle = m_strTextWrappingStyle;
            p.m_bMoveWithText = m_bMoveWithText;
            p.m_strTableRowHeight = m_strTableRowHeight;
            p.m_nHeaderFooterOption = m_nHeaderFooterOption;
        }
    }
}
