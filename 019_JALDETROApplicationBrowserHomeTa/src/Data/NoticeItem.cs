namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// One notice of the notice board as the home tab lists it (ConverterNoticeItem makes it from
    /// the service's NotiClauseMngtSchDetailsVO).
    /// </summary>
    public class NoticeItem
    {
        /// <summary>
        /// 1-based position of the notice in the cached list or the search result; NoticeData pages
        /// and steps to the previous or next notice by it.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// The notice's key on the server (게시물일련번호).
        /// </summary>
        public string notientSeq { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// 게시물상세분류내용 (the category a search filters on).
        /// </summary>
        public string Category { get; set; }
        public string BizTpCD { get; set; }
        public string DeptName { get; set; }
        public string Writer { get; set; }
        /// <summary>
        /// Approval date as yyyy-MM-dd.
        /// </summary>
        public string iDate { get; set; }
        /// <summary>
        /// The attached files as the server lists them, separated by HtConst.ATTCFILE_DELIMITER.
        /// </summary>
        public string FileList { get; set; }
    }
}
