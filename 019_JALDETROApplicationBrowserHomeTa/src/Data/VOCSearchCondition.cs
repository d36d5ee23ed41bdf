namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// VOC조회 조건
    /// </summary>
    /// <remarks>
    /// VOC조회에 필요한 조회조건
    /// </remarks>
    public class VOCSearchCondition
    {
        /// <summary>
        /// 조회 시작일
        /// </summary>
        public string DateFrom { get; set; }

        /// <summary>
        /// 조회 종료일
        /// </summary>
        public string DateTo { get; set; }

        /// <summary>
        /// 분류(대)
        /// </summary>
        public string CodeCaCD { get; set; }

        /// <summary>
        /// 분류(중)
        /// </summary>
        public string CodeDetailCaCD { get; set; }

        /// <summary>
        /// 업무구분
        /// </summary>
        public string CodeBizTpCD { get; set; }

        /// <summary>
        /// VOC진행상태
        /// </summary>
        public string CodePstatCD { get; set; }
    }
}
