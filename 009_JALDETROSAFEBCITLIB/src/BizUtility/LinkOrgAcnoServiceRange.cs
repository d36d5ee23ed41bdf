namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    /// <summary>
    /// 계좌번호 서비스범위
    /// </summary>
    public enum LinkOrgAcnoServiceRange
    {
        /// <summary>
        /// FullService
        /// </summary>
        FullService = 1,

        /// <summary>
        /// OrderRouting
        /// </summary>
        OrderRouting = 2,

        /// <summary>
        /// NA
        /// </summary>
        NA = 9
    }
}
