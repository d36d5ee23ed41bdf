/// <summary>
/// Carries the options an export step reads: export type, Excel sheet layout and protection, HTML,
/// MHT, zip and PDF passwords, output file name affixes, a sub-folder path, TIFF settings and two
/// print flags. Most setters simply overwrite. The password, zip-name and TIFF setters store a
/// value only while the current one is empty, so the first non-empty value wins and later calls are
/// ignored. GetSubFolderPath normalizes the stored path and writes the result back into the field.
/// The short-named methods at the end forward to the named getters, so they share the same defaults
/// and normalization.
/// </summary>
internal class ExportOption {

    /// <summary>
    /// Integer export kind. It is 0 after construction and is stored and returned unchanged, with
    /// no range check.
    /// </summary>
    private int nExportType;
    /// <summary>
    /// 시트명
    /// </summary>
    private string strSheetName;
    /// <summary>
    /// Excel print-title row range, kept exactly as given. The setter's summary shows the $5:$10
    /// form.
    /// </summary>
    private string strExcelSheetPrintTitleRows;
    private string strExcelSheetPrintTitleColumns;
    /// <summary>
    /// Page order text, passed through without validation.
    /// </summary>
    private string strExcelSheetPageOrder;
    private string strExcelSheetBGImagePath;
    /// <summary>
    /// 엑셀 화일보호
    /// </summary>
    private string strExcelOpenPassword;
    /// <summary>
    /// 엑셀 화일보호
    /// </summary>
    private string strExcelModifyPassword;
    /// <summary>
    /// 엑셀 화일보호
    /// </summary>
    private string strModifyPasswordUserName;
    /// <summary>
    /// Mht Password
    /// </summary>
    private string strMhtPassword;
    /// <summary>
    /// Html Password
    /// </summary>
    private string strHtmlPassword;
    /// <summary>
    /// Prefix
    /// </summary>
    private string strPrefix;
    /// <summary>
    /// Postfix
    /// </summary>
    private string strPostfix;
    /// <summary>
    /// 폴더 위치
    /// </summary>
    private string strSubFolderPath;
    /// <summary>
    /// 압축 파일의 비밀번호
    /// </summary>
    private string strZipPassword;
    /// <summary>
    /// 압축 파일의 Prefix 명
    /// </summary>
    private string strZipFilename_Prefix;
    /// <summary>
    /// 압축 파일의 Postfix 명
    /// </summary>
    private string strZipFilename_Postfix;
    /// <summary>
    /// 테프 파일의 압축 방식
    /// </summary>
    private string strTiffEncodeMode;
    /// <summary>
    /// 테프 파일의 해상도
    /// </summary>
    private string strTiffDpi;
    /// <summary>
    /// 테프 파일의 JPG의 Quality
    /// </summary>
    private string strTiffJpgQuality;
    /// <summary>
    /// Pdf 파일의 Open 비밀번호
    /// </summary>
    private string strUserPassword;
    /// <summary>
    /// Pdf 파일의 Admin 비밀번호
    /// </summary>
    private string strMasterPassword;

    /// <summary>
    /// 양면인쇄
    /// </summary>
    private bool bDuplexPrintContinuously;
    /// <summary>
    /// Print flag that sits alongside bDuplexPrintContinuously. Both start false and are plain
    /// get/set values.
    /// </summary>
    private bool bPrintNewPaper;

    /// <summary>
    /// a <code>Construtor</code> INIT
    /// </summary>
    public ExportOption() {
        // Every string starts as an empty string rather than null. This lets the set-once setters
        // below accept their first value and lets the getters return without null checks.
        this.nExportType = 0;
        this.strSheetName = "";
        this.strExcelSheetPrintTitleRows = "";
        this.strExcelSheetPrintTitleColumns = "";
        this.strExcelSheetPageOrder = "";
        this.strExcelSheetBGImagePath = "";
        this.strExcelOpenPassword = "";
        this.strExcelModifyPassword = "";
        this.strModifyPasswordUserName = "";
        this.strMhtPassword = "";
        this.strHtmlPassword = "";
        this.strPrefix = "";
        this.strPostfix = "";
        this.strSubFolderPath = "";
        this.strZipPassword = "";
        this.strZipFilename_Prefix = "";
        this.strZipFilename_Postfix = "";
        this.strTiffEncodeMode = "";
        this.strTiffDpi = "";
        this.strTiffJpgQuality = "";
        this.strUserPassword = "";
        this.strMasterPassword = "";
        this.bDuplexPrintContinuously = false;
        this.bPrintNewPaper = false;
    }

    //Excel 보호
    public void SetExcelOpenPassword(string strOpenPassword) {
        // Set-once: after a non-empty open password is stored, later calls return early and leave
        // it unchanged. While it is empty, any value is taken, including another empty one.
        if (JavaStringMethods.length(this.strExcelOpenPassword) != 0) return;
        this.strExcelOpenPassword = strOpenPassword;
    }

    public string GetExcelOpenPassword() {
        return this.strExcelOpenPassword;
    }

    public void SetExcelModifyPassword(string strModifyPassword) {
        // Same set-once rule as the open password. No method here clears it, so a different
        // password needs a new ExportOption.
        if (JavaStringMethods.length(this.strExcelModifyPassword) != 0) return;
        this.strExcelModifyPassword = strModifyPassword;
    }

    public string GetExcelModifyPassword() {
        return this.strExcelModifyPassword;
    }

    /// <summary>
    /// Falls back to "noname" when no user name is stored, so callers always get a non-empty name
    /// for the modify password. An explicitly set empty name also yields "noname".
    /// </summary>
    public string GetModifyPasswordUserName() {
        if (JavaStringMethods.length(this.strModifyPasswordUserName) != 0)
            return this.strModifyPasswordUserName;
        return "noname";
    }

    public void SetModifyPasswordUserName(string strUserName) {
        this.strModifyPasswordUserName = strUserName;
    }

    public string GetSheetName() {
        return this.strSheetName;
    }

    /// <summary>
    /// Overwrites on every call, unlike the password setters.
    /// </summary>
    public void SetSheetName(string strName) {
        this.strSheetName = strName;
    }

    /// <summary>
    /// 출력 타이틀 영역 첫번째 줄
    /// $5:$10  안엑셀 행 형태포인트
    /// </summary>
    public void SetExcelSheetPrintTitleRows(string strExcelSheetPrintTitleRows) {
        this.strExcelSheetPrintTitleRows = strExcelSheetPrintTitleRows;
    }

    public string GetExcelSheetPrintTitleRows() {
        return this.strExcelSheetPrintTitleRows;
    }

    /// <summary>
    /// 출력 타이틀 영역 첫번째 줄
    /// $A:$B  안엑셀 열 형태포인트
    /// </summary>
    public void SetExcelSheetPrintTitleColumns(string strExcelSheetPrintTitleColumns) {
        this.strExcelSheetPrintTitleColumns = strExcelSheetPrintTitleColumns;
    }

    public string GetExcelSheetPrintTitleColumns() {
        return this.strExcelSheetPrintTitleColumns;
    }
    public void SetExcelSheetPageOrder(string strOrder) {
        this.strExcelSheetPageOrder = strOrder;
    }

    public string GetExcelSheetPageOrder() {
        return this.strExcelSheetPageOrder;
    }

    public void SetExcelSheetBGImagePath(string strExcelSheetBGImagePath) {
        this.strExcelSheetBGImagePath = strExcelSheetBGImagePath;
    }

    public string GetExcelSheetBGImagePath() {
        return this.strExcelSheetBGImagePath;
    }
    public string GetHtmlPassword() {
        return this.strHtmlPassword;
    }
    public void SetHtmlPassword(string strHtmlPassword) {
        // Inverted form of the same set-once check: the HTML password is assigned only while the
        // stored one has length 0.
        if (JavaStringMethods.length(this.strHtmlPassword) == 0)
            this.strHtmlPassword = strHtmlPassword;
    }

    public string GetMhtPassword() {
        return this.strMhtPassword;
    }

    public void SetMhtPassword(string strMhtPassword) {
        if (JavaStringMethods.length(this.strMhtPassword) == 0)
            this.strMhtPassword = strMhtPassword;
    }

    public string GetPrefix() {
        return this.strPrefix;
    }

    /// <summary>
    /// Prefix and postfix are overwritten on each call and returned verbatim, with no trimming or
    /// character replacement, unlike the sub-folder path.
    /// </summary>
    public void SetPrefix(string strPrefix) {
        this.strPrefix = strPrefix;
    }

    public string GetPostfix() {
        return this.strPostfix;
    }

    public void SetPostfix(string strPostfix) {
        this.strPostfix = strPostfix;
    }    

    /// <summary>
    /// No check on the value; GetExportType returns whatever was last set.
    /// </summary>
    public void SetExportType(int nExportType) {
        this.nExportType = nExportType;
    }

    public int GetExportType() {
        return this.nExportType;
    }

    public void SetSubFolderPath(string strSubFolderPath) {
        this.strSubFolderPath = strSubFolderPath;
    }

    public string GetSubFolderPath() {
        // A path that zyuZ.IsEmpty reports as empty is returned as is. Otherwise the path is
        // normalized in place, so the field itself changes on the first read.
        if (!zyuZ.IsEmpty(this.strSubFolderPath)) {
            string temp = this.strSubFolderPath;

            // Works on a test copy only. If the path holds nothing but slashes, backslashes and
            // whitespace, such as " / ", the result is "" while the field keeps its raw text.
            temp = zyuZ.Replace(temp, "/", "");
            temp = zyuZ.Replace(temp, "\\", "");
            temp = temp.Trim();
            if (zyuZ.IsEmpty(temp))
                return "";

            string banChar = ":*?\"<>|";
            // Converts forward slashes first so the collapse loop below sees only one separator
            // kind. For example, a//b turns into a, two backslashes, b.
            this.strSubFolderPath = zyuZ.Replace(this.strSubFolderPath, "/", "\\");
            // Repeats until no double backslash remains, so a run of any length ends as one
            // backslash; the a//b example ends as a, one backslash, b.
            while (this.strSubFolderPath.IndexOf("\\\\") != -1) {
                this.strSubFolderPath = zyuZ.Replace(this.strSubFolderPath, "\\\\", "\\");
            }
            // Replaces each of : * ? " < > | with an underscore, so rep:1? becomes rep_1_.
            for (int j1 = JavaStringMethods.length(banChar) - 1; j1 >= 0; j1--) {
                this.strSubFolderPath = zyuZ.Replace(this.strSubFolderPath, JavaStringMethods.charAt(banChar, j1), '_');
            }
            // Appends a trailing backslash when one is missing, so a file name can be concatenated
            // directly. Full trace: a//b:c ends as a\b_c\.
            if ((JavaStringMethods.substring(this.strSubFolderPath, JavaStringMethods.length(this.strSubFolderPath) - 1, JavaStringMethods.length(this.strSubFolderPath)) != ("\\"))) this.strSubFolderPath += "\\";
        }
        return this.strSubFolderPath;
    }

    public void SetZipPassword(string strZipPassword) {
        // Set-once, using zyuZ.IsEmpty on the stored value instead of a length check. Later calls
        // are ignored once a non-empty password is kept.
        if (zyuZ.IsEmpty(this.strZipPassword))
            this.strZipPassword = strZipPassword;
    }

    public string GetZipPassword() {
        return this.strZipPassword;
    }

    public void SetZipFilename_Prefix(string strZipFilename_Prefix) {
        // Zip name prefix and postfix follow the same first-value-wins rule as the zip password.
        if (zyuZ.IsEmpty(this.strZipFilename_Prefix))
            this.strZipFilename_Prefix = strZipFilename_Prefix;
    }

    public string GetZipFilename_Prefix() {
        return this.strZipFilename_Prefix;
    }

    public void SetZipFilename_Postfix(string strZipFilename_Postfix) {
        if (zyuZ.IsEmpty(this.strZipFilename_Postfix))
            this.strZipFilename_Postfix = strZipFilename_Postfix;
    }

    public string GetZipFilename_Postfix() {
        return this.strZipFilename_Postfix;
    }

    public void SetTiffEncodeMode(string strTiffEncodeMode) {
        if (zyuZ.IsEmpty(this.strTiffEncodeMode))
            this.strTiffEncodeMode = strTiffEncodeMode;
    }

    public string GetTiffEncodeMode() {
        return this.strTiffEncodeMode;
    }

    public void SetTiffDpi(string strTiffDpi) {
        // Stores the DPI only while none is stored and zyuZ._ttoi of the new text is above zero.
        // So "0" or a negative value is dropped and a later call can still set it, while "300" is
        // accepted.
        if (zyuZ.IsEmpty(this.strTiffDpi) && zyuZ._ttoi(strTiffDpi) > 0) {
            this.strTiffDpi = strTiffDpi;
        }
    }   

    public string GetTiffDpi() {
        return this.strTiffDpi;
    }

    public void SetTiffJpgQuality(string strTiffJpgQuality) {
        // Unlike DPI, a quality that parses to 0 is accepted. Only a negative result is rejected,
        // and the first accepted value then blocks later ones.
        if (zyuZ.IsEmpty(this.strTiffJpgQuality) && zyuZ._ttoi(strTiffJpgQuality) >= 0) {
            this.strTiffJpgQuality = strTiffJpgQuality;
        }
    }    

    public string GetTiffJpgQuality() {
        return this.strTiffJpgQuality;
    }

    public void SetUserPassword(string strUserPassword) {
        // Set-once: only a call made while the stored PDF open password is empty takes effect.
        if (zyuZ.IsEmpty(this.strUserPassword) && JavaStringMethods.length(strUserPassword) >= 0) {
            this.strUserPassword = strUserPassword;
        }
    }

    public string GetUserPassword() {
        return this.strUserPassword;
    }

    public void SetMasterPassword(string strMasterPassword) {
        // Master password follows the same set-once rule as the user password above.
        if (zyuZ.IsEmpty(this.strMasterPassword) && JavaStringMethods.length(strMasterPassword) >= 0) {
            this.strMasterPassword = strMasterPassword;
        }
    }

    public string GetMasterPassword() {
        return this.strMasterPassword;
    }

    public void SetDuplexPrintContinuously(bool b) {
        this.bDuplexPrintContinuously = b;

    }
    public bool IsDuplexPrintContinuously() {
        return this.bDuplexPrintContinuously;
    }

    public void SetPrintNewPaper(bool b) {
        this.bPrintNewPaper = b;

    }

    public bool IsPrintNewPaper() {
        return this.bPrintNewPaper;
    }   

    // The names the pages and exporters use for the same members.
    public string XAfbq() { return GetExcelOpenPassword(); }
    /// <summary>
    /// These forwarders add no logic of their own, so Xzfbq still yields "noname" for an empty user
    /// name.
    /// </summary>
    public string Xyfbq() { return GetExcelModifyPassword(); }
    public string Xzfbq() { return GetModifyPasswordUserName(); }
    public string XzFbq() { return GetSheetName(); }
    public string XFfbq() { return GetExcelSheetPrintTitleRows(); }
    public string XEfbq() { return GetExcelSheetPrintTitleColumns(); }
    public string XDfbq() { return GetExcelSheetPageOrder(); }
    public string XBfbq() { return GetExcelSheetBGImagePath(); }
    public string XJfbq() { return GetHtmlPassword(); }
    public string XMfbq() { return GetMhtPassword(); }
    public string Xorq() { return GetPrefix(); }
    public string X95bq() { return GetPostfix(); }
    public int X85bq() { return GetExportType(); }
    /// <summary>
    /// Goes through GetSubFolderPath, so calling it normalizes and rewrites the stored sub-folder
    /// path.
    /// </summary>
    public string XSfbq() { return GetSubFolderPath(); }
    public string X6fbq() { return GetZipPassword(); }
    public string X5fbq() { return GetZipFilename_Prefix(); }
    public string X4fbq() { return GetZipFilename_Postfix(); }
    public string XUfbq() { return GetTiffEncodeMode(); }
    public string XTfbq() { return GetTiffDpi(); }
    public string XVfbq() { return GetTiffJpgQuality(); }
    public string XZfbq() { return GetUserPassword(); }
    public string XLfbq() { return GetMasterPassword(); }
    public bool X75bq() { return IsDuplexPrintContinuously(); }
    public bool Xngbq() { return IsPrintNewPaper(); }

}
