namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// 서비스 구분
    /// </summary>
    public enum ServiceType
    {
        /// <summary>
        /// 일반 예탁결제원
        /// </summary>
        GeneralDepo = 10,

        /// <summary>
        /// 금융투자사 예탁결제원
        /// </summary>
        FrsecDepoSetl = 20
    }
}
