namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    /// <summary>
    /// 장구분
    /// </summary>
    public enum ListType
    {
        /// <summary>
        /// 선물 거래소(VctfMart)
        /// </summary>
        VctfMart = 11,

        /// <summary>
        /// 코스닥(마켓, KosdaqMart)
        /// </summary>
        KosdaqMart = 12,

        /// <summary>
        /// 파생종목(FrbMart)
        /// </summary>
        FrbMart = 13,

        /// <summary>
        /// 상장(List)
        /// </summary>
        List = 19,

        /// <summary>
        /// 비상장(NoList)
        /// </summary>
        NoList = 20,

        /// <summary>
        /// 투자자계좌부(DepoAssi)
        /// </summary>
        DepoAssi = 21,

        /// <summary>
        /// 예수증권보관제도(Safe Deposit)
        /// </summary>
        Safedp = 22,

        /// <summary>
        /// 권리(Right)
        /// </summary>
        Rgt = 23,

        /// <summary>
        /// 기타
        /// </summary>
        Etc = 99,

        /// <summary>
        /// 폐지(Abolition)
        /// </summary>
        Aboli = 91
    }
}
