namespace JALDETRO.SAFE.BER.TLIB.BizUtility {
    internal enum SearchType {
        /// <summary>
        /// 발행회사검색
        /// </summary>
        Issuco, 

        /// <summary>
        /// 발행대리인검색
        /// </summary>
        IssuAgent,

        /// <summary>
        /// 수탁기관검색
        /// </summary>
        AccepOrg,

        /// <summary>
        /// 계좌관리기관검색
        /// </summary>
        AcMgtOrg,

        /// <summary>
        /// Members take the values 0 to 4 in order, so adding a member above this one renumbers
        /// none.
        /// </summary>
        none
    }
}
