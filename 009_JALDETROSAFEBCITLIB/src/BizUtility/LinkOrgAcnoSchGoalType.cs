namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    /// <summary>
    /// 계좌번호 사용목적 조회타입
    /// </summary>
    public enum LinkOrgAcnoSchGoalType
    {
        /// <summary>
        /// 주문
        /// </summary>
        Order = 1,

        /// <summary>
        /// 계좌개설
        /// </summary>
        AcOpen = 2,

        /// <summary>
        /// 비상장CA청약
        /// </summary>
        CaInput = 3,

        /// <summary>
        /// 수수료관리
        /// </summary>
        AfundMngt = 4,

        /// <summary>
        /// NA
        /// </summary>
        NA = 9
    }
}
