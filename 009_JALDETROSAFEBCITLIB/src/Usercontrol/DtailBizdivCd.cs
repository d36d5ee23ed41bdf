namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// 상세업무분류코드
    /// </summary>
    public class DtailBizdivCd
    {
        /// <summary>
        /// 기금계정원장 조회
        /// </summary>
        public static readonly string FundLdgr = "000268";

        /// <summary>
        /// 미송확인및비망정리
        /// </summary>
        public static readonly string Undelv = "000269";

        /// <summary>
        /// 부대주식발생자금 조회(항목별) 조회
        /// </summary>
        public static readonly string FundbySecnby = "000270";

        /// <summary>
        /// 부대주식발생자금 조회(종목별) 조회
        /// </summary>
        public static readonly string SecnbyFundby = "000271";

        /// <summary>
        /// 부대주식발생자금 조회(합계) 조회
        /// </summary>
        public static readonly string FundbySum = "000272";

        /// <summary>
        /// 보유주식 및 암호부 조회(합계) 조회
        /// </summary>
        public static readonly string FundbyStkrgt = "000273";

        /// <summary>
        /// 보유주식 및 암호부 조회(상세:펀드별) 조회
        /// </summary>
        public static readonly string FundbyStkrgtDtail = "000274";

        /// <summary>
        /// 계정별원장(품목계정) 조회
        /// </summary>
        public static readonly string Acnttr = "000275";

        /// <summary>
        /// 계정별원장(품목계정) 조회 
        /// </summary>
        public static readonly string AcnttrSum = "000276";


        /// <summary>
        /// 계정별원장질권설정 조회
        /// </summary>
        public static readonly string PlgFundLdgr = "000277";

        /// <summary>
        /// 계정별원장질권설정 조회(합계)
        /// </summary>
        public static readonly string PlgFundLdgrSum = "000278";

    }
}
