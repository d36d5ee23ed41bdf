namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    /// <summary>
    /// 계좌 구분
    /// </summary>
    public enum AcntType
    {
        /// <summary>
        /// 위탁사
        /// </summary>
        Mngco = 1,

        /// <summary>
        /// 수탁사
        /// </summary>
        Trusco = 2,

        /// <summary>
        /// 영업점
        /// </summary>
        Biznm = 3
    }
}
