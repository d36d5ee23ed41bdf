/*
 * Holds the HTML export settings of one export and fills them from typed values or from text. The
 * constructor sets the defaults. Number setters that take text go through ReadInt, so blank or
 * unreadable text keeps the current value. String setters store "" in place of null. Clone copies
 * the base part and then every field of this object onto another OZCViewerOptHtml.
 */
namespace oz.viewer.opt
{
    using oz.viewer.error;
    using oz.viewer.util;

    /// <summary>
    /// HTML export options: where the pages start and how far apart they stand, the image folder
    /// and the path written into the pages, page by page or one file, charset, HTML version, page
    /// title and break tag, a font size for all text (-1: as designed), links and a password.
    /// </summary>
    internal class OZCViewerOptHtml : OZCViewerOptBase
    {
        /// <summary>
        /// The four layout values below start at 0. They are set either directly or from text
        /// through ReadInt, and no range is checked, so negative numbers are stored as given.
        /// </summary>
        private int m_nStartX;
        private int m_nStartY;
        private int m_nSpaceHorizontal;
        private int m_nSpaceVertical;
        private string m_strImagePath;
        private string m_strImageSrcPath;
        private bool m_bSaveByPage;
        private string m_strCharset;
        private bool m_bSaveLinkURL;
        private bool m_bSaveLinkToc;
        private string m_strPageTitle;
        private string m_strVersion;
        private string m_strPageBreakTag;
        /// <summary>
        /// -1 is the as-designed marker. SetFontSize stores any other int unchanged, with no
        /// bounds.
        /// </summary>
        private int m_nFontSize;
        private string m_strPassword;
        private string m_strTemplatePath;
        private bool m_bSaveALT;

        /// <summary>
        /// pOptAll is only handed to the base class. Every field here gets its default in the body.
        /// </summary>
        public OZCViewerOptHtml(OZCViewerOptAll pOptAll) : base(pOptAll)
        {
            m_nStartX = 0;
            m_nStartY = 0;
            m_nSpaceHorizontal = 0;
            m_nSpaceVertical = 0;
            m_strImagePath = "";
            m_strImageSrcPath = "";
            m_bSaveByPage = false;
            m_strCharset = "";
            // Links to URLs and to the table of contents are kept by default. These two flags back
            // the base class's overridable link accessors.
            m_bSaveLinkURL = true;
            m_bSaveLinkToc = true;
            m_strPageTitle = "";
            m_strVersion = "";
            m_strPageBreakTag = "";
            m_nFontSize = -1;
            m_strPassword = "";
            m_strTemplatePath = "";
            m_bSaveALT = false;
        }

        /// <summary>
        /// The current field value is passed as the fallback, so a failed read leaves the setting
        /// alone. For example, with m_nStartX at 5, SetStartX_String("") returns 5 from ReadInt and
        /// stores 5 again.
        /// </summary>
        public void SetStartX_String(string str) { SetStartX_int(ReadInt(str, m_nStartX)); }
        public void SetStartX_int(int n) { m_nStartX = n; }
        public int GetStartX() { return m_nStartX; }
        public void SetStartY_String(string str) { SetStartY_int(ReadInt(str, m_nStartY)); }
        public void SetStartY_int(int n) { m_nStartY = n; }
        public int GetStartY() { return m_nStartY; }
        public void SetSpaceHorizontal_String(string str) { SetSpaceHorizontal_int(ReadInt(str, m_nSpaceHorizontal)); }
        public void SetSpaceHorizontal_int(int n) { m_nSpaceHorizontal = n; }
        public int GetSpaceHorizontal() { return m_nSpaceHorizontal; }
        public void SetSpaceVertical_String(string str) { SetSpaceVertical_int(ReadInt(str, m_nSpaceVertical)); }
        public void SetSpaceVertical_int(int n) { m_nSpaceVertical = n; }
        public int GetSpaceVertical() { return m_nSpaceVertical; }

        /// <summary>
        /// Mapping null to "" here, and in every other string setter, means the string getters
        /// never return null, because the constructor and Clone also only store non-null strings.
        /// </summary>
        public void SetImagePath(string str) { m_strImagePath = str == null ? "" : str; }
        public string GetImagePath() { return m_strImagePath; }
        public void SetImageSrcPath(string str) { m_strImageSrcPath = str == null ? "" : str; }
        public string GetImageSrcPath() { return m_strImageSrcPath; }
        public void SetIsSaveByPage(bool b) { m_bSaveByPage = b; }
        public bool GetIsSaveByPage() { return m_bSaveByPage; }
        public void SetCharset(string str) { m_strCharset = str == null ? "" : str; }
        public string GetCharset() { return m_strCharset; }
        public override void SetSaveLinkURL(bool b) { m_bSaveLinkURL = b; }
        public override bool IsSaveLinkURL() { return m_bSaveLinkURL; }
        public override void SetSaveLinkToc(bool b) { m_bSaveLinkToc = b; }
        public override bool IsSaveLinkToc() { return m_bSaveLinkToc; }
        public void SetPageTitle(string str) { m_strPageTitle = str == null ? "" : str; }
        public string GetPageTitle() { return m_strPageTitle; }
        public void SetVersion(string str) { m_strVersion = str == null ? "" : str; }
        public string GetVersion() { return m_strVersion; }
        public void SetPageBreakTag(string str) { m_strPageBreakTag = str == null ? "" : str; }
        public string GetPageBreakTag() { return m_strPageBreakTag; }
        public void SetFontSize(int n) { m_nFontSize = n; }
        public int GetFontSize() { return m_nFontSize; }
        public void SetPassword(string str) { m_strPassword = str == null ? "" : str; }
        public string GetPassword() { return m_strPassword; }
        public void SetTemplatePath(string str) { m_strTemplatePath = str == null ? "" : str; }
        public string GetTemplatePath() { return m_strTemplatePath; }
        public void SetSaveALT(bool b) { m_bSaveALT = b; }
        public bool IsSaveALT() { return m_bSaveALT; }

        /// <summary>
        /// The copy goes from this object into pOptBase, not the other way. base.Clone runs first
        /// so the shared part is filled before the HTML fields.
        /// </summary>
        public override void Clone(OZCViewerOptBase pOptBase)
        {
            base.Clone(pOptBase);
            // An argument that is not an OZCViewerOptHtml makes this cast throw
            // InvalidCastException, after base.Clone has already written to it.
            OZCViewerOptHtml p = (OZCViewerOptHtml)pOptBase;
            p.m_nStartX = m_nStartX;
            p.m_nStartY = m_nStartY;
            p.m_nSpaceHorizontal = m_nSpaceHorizontal;
            p.m_nSpaceVertical = m_nSpaceVertical;
            p.m_strImagePath = m_strImagePath;
            p.m_strImageSrcPath = m_strImageSrcPath;
            p.m_bSaveByPage = m_bSaveByPage;
            p.m_strCharset = m_strCharset;
            p.m_bSaveLinkURL = m_bSaveLinkURL;
            p.m_bSaveLinkToc = m_bSaveLinkToc;
            p.m_strPageTitle = m_strPageTitle;
            p.m_strVersion = m_strVersion;
            p.m_strPageBreakTag = m_strPageBreakTag;
            p.m_nFontSize = m_nFontSize;
            p.m_strPassword = m_strPassword;
            p.m_strTemplatePath = m_strTemplatePath;
            p.m_bSaveALT = m_bSaveALT;
        }

        /// <summary>
        /// A number of pixels; a text that is no number shows the parameter error and keeps
        /// nCurrent.
        /// </summary>
        private static int ReadInt(string str, int nCurrent)
        {
            // Blank text is treated as "not given" rather than as an error, so no message is shown
            // for it.
            if (string.IsNullOrEmpty(str))
            {
                return nCurrent;
            }
            try
            {
                // Any OZCException from the conversion is caught below. Other exception types pass
                // through to the caller.
                return Convertor.strToInt(str);
            }
            catch (OZCException e)
            {
                // The error message is shown to the user, and the caller's current value is
                // returned, so a bad parameter never changes the setting.
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), OZCMessage.PARAM_NOT_INT, "", OZCMessage.GetErrorMessage(e));
                return nCurrent;
            }
        }
    }
}
