namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// 공지사항 조회 조건
    /// </summary>
    /// <remarks>
    /// NoticeData.SearchData 에 필요한 조회조건
    /// </remarks>
    public class NoticeSearchCondition
    {
        /// <summary>
        /// 승인일자 From (yyyyMMdd)
        /// </summary>
        public string DateFrom { get; set; }

        /// <summary>
        /// 승인일자 To (yyyyMMdd)
        /// </summary>
        public string DateTo { get; set; }

        /// <summary>
        /// 게시물사업구분코드
        /// </summary>
        public string CodeBizTpCD { get; set; }

        /// <summary>
        /// 게시물상세분류내용; null for every category
        /// </summary>
        public string NotientDetailClsfContent { get; set; }

        /// <summary>
        /// 조건검색코드
        /// </summary>
        public string CodeSrchTpCD { get; set; }

        /// <summary>
        /// 검색어
        /// </summary>
        public string SearchString { get; set; }
    }
}
