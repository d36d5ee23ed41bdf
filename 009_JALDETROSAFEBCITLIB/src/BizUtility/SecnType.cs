namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    /// <summary>
    /// 증권종류
    /// </summary>
    public enum SecnType
    {
        /// <summary>
        /// 주식가치증권
        /// </summary>
        ESTB = 14,

        /// <summary>
        /// 채권
        /// </summary>
        Bond = 11,

        /// <summary>
        /// CP
        /// </summary>
        CP = 12,

        /// <summary>
        /// CD
        /// </summary>
        CD = 13,

        /// <summary>
        /// 주식
        /// </summary>
        Stock = 21,

        /// <summary>
        /// CI증권
        /// </summary>
        CISEC = 31,

        /// <summary>
        /// 신주인수권증권
        /// </summary>
        WRTS = 22,

        /// <summary>
        /// 신주인수권증서
        /// </summary>
        WRTB = 23,

        /// <summary>
        /// ELS
        /// </summary>
        ELS = 41,

        /// <summary>
        /// ELW
        /// </summary>
        ELW = 42,

        /// <summary>
        /// DLS
        /// </summary>
        DLS = 43,

        /// <summary>
        /// ETN
        /// </summary>
        ETN = 44,

        /// <summary>
        /// 주식예탁증권
        /// </summary>
        KDR = 51,

        /// <summary>
        /// 외화증권(주식)
        /// </summary>
        FrcurStk = 71,

        /// <summary>
        /// 외화증권(채권)
        /// </summary>
        FrcurBond = 75,

        /// <summary>
        /// 신주인수청약증
        /// </summary>
        WHBOND = 62,

        /// <summary>
        /// 금증권
        /// </summary>
        GOLD = 82
    }
}
