namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    /// <summary>
    /// 매입요청서 출력 타입
    /// </summary>
    public enum PrintType
    {
        /// <summary>
        /// 위탁사별 출력
        /// </summary>
        OrderByMngco = 1,

        /// <summary>
        /// 수탁사별 출력
        /// </summary>
        OrderByTrusco = 2,

        /// <summary>
        /// 영업점별 출력
        /// </summary>
        OrderByBiznm = 3
    }
}
