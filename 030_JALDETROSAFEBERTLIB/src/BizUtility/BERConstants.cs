namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
    /// <summary>
    /// Code values sent to and compared with the services. They are mutable static fields, so any
    /// assignment changes them for every caller.
    /// </summary>
    public class BERConstants
    {
        #region 업무관리 BIZ_TPCD 업무구분코드
        /// <summary>
        /// Open-ended date range bounds, as yyyyMMdd text.
        /// </summary>
        public static string CONST_EXPRY_DT = "99991231";
        public static string CONST_BEGIN_DT = "19000101";
        public static string YN_YES = "Y";
        public static string YN_NO = "N";
        /// <summary>
        /// 주식
        /// </summary>		
        public static string BIZ_TPCD_STK = "01";
        /// <summary>
        /// 채권
        /// </summary>		
        public static string BIZ_TPCD_BOND = "02";
        /// <summary>
        /// 파생상품
        /// </summary>		
        public static string BIZ_TPCD_DERI = "03";
        /// <summary>
        /// 설정증권
        /// </summary>		
        public static string BIZ_TPCD_ESTB = "04";
        /// <summary>
        /// 투자정보
        /// </summary>		
        public static string BIZ_TPCD_CISEC = "05";
        /// <summary>
        /// KSD대리의결권자업무
        /// </summary>		
        public static string BIZ_TPCD_JALDETRO_AG = "06";
        /// <summary>
        /// KSD글로벌업무
        /// </summary>		
        public static string BIZ_TPCD_JALDETRO_GLOBAL = "07";
        /// <summary>
        /// 채권권리
        /// </summary>		
        public static string BIZ_TPCD_BOND_RIGHT = "08";
        /// <summary>
        /// 수익(권리)
        /// </summary>		
        public static string BIZ_TPCD_BENE = "09";
        #endregion

        #region 발행등록 ISSU_REGI_SEC_TPCD 발행등록증권구분코드
        public static string ISSU_REGI_SEC_TPCD_BOND = "11";
        public static string ISSU_REGI_SEC_TPCD_CD = "13";
        public static string ISSU_REGI_SEC_TPCD_ESTB = "14";
        /// <summary>
        /// The registration security codes are two-digit strings; setIsinSearchCondition matches
        /// list entries against these exact values.
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_STK = "21";
        public static string ISSU_REGI_SEC_TPCD_CISEC = "31";
        public static string ISSU_REGI_SEC_TPCD_DERI = "40";
        /// <summary>
        /// KDR is searched as stock-type securities with its own issue type code, not a security
        /// type of its own.
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_KDR = "51";
        /// <summary>
        /// 신주인수권
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_WRTS = "22";
        /// <summary>
        /// 신주인수권부사채
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_WRTB = "23";
        /// <summary>
        /// ELW파생결합증권
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_ELW = "42";
        /// <summary>
        /// ELB파생결합사채
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_ELB = "45";
        /// <summary>
        /// DLB파생결합사채
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_DLB = "46";
        /// <summary>
        /// ELS파생결합증권
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_ELS = "41";
        /// <summary>
        /// DLS파생결합증권
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_DLS = "43";
        /// <summary>
        /// ETN파생결합증권
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_ETN = "44";
        /// <summary>
        /// 수익증권
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_BENE = "32";
        /// <summary>
        /// 전체
        /// </summary>
        public static string ISSU_REGI_SEC_TPCD_ALL = "ALL";
        #endregion

        #region 투자정보 SECN_TPCD
        /// <summary>
        /// 인터페이스 CISEC008의 SECN_TPCD: 해외ETF(ETF)
        /// </summary>
        internal static string SECN_TYPE_ETF = "SECN_ETF";
        /// <summary>
        /// 인터페이스 CISEC008의 SECN_TPCD: 전체(셋)
        /// </summary>
        internal static string SECN_TYPE_CISEC = "SECN_CISEC";
        #endregion

        #region 서비스

        /// <summary>
        /// Service codes; values below are compared against session service codes when the user
        /// type is worked out.
        /// </summary>
        public static string SVC_ESTB = "65";//설정증권
        public static string SVC_BOND = "74";//채권
        public static string SVC_CD = "76";//CD
        public static string SVC_DERI = "77";//파생상품
        public static string SVC_STK = "73";//주식
        public static string SVC_CISEC = "78";//투자정보
        public static string SVC_KDR = "84";//KDR
        public static string SVC_COMMON = "79";//공통
        public static string SVC_ALL = "ALL";
        public static string SVC_BENE = "83"; //수익증권

        #region 설정증권 SERVICE_ROLE_CODE

        /// <summary>
        /// Role codes only mean something together with their service code; "01" and "81" repeat
        /// across services.
        /// </summary>
        public static string SVC_ROLE_ESTB_80 = "80";//전체(발행사)
        public static string SVC_ROLE_ESTB_82 = "82";//전체(대리인)
        public static string SVC_ROLE_ESTB_83 = "83";//제한조회(발행사)
        public static string SVC_ROLE_ESTB_84 = "84";//제한조회(대리인)
        public static string SVC_ROLE_ESTB_86 = "86";//전체(공통)
        public static string SVC_ROLE_ESTB_81 = "81";//제한조회(공통)
        #endregion

        #region 채권 SERVICE_ROLE_CODE
        // 1. 채권등록(발행사)
        public static string SVC_ROLE_BOND_01 = "01";
        // 2. 채권등록(대리인)
        public static string SVC_ROLE_BOND_02 = "02";
        // 3. 채권변경등록(발행사)
        public static string SVC_ROLE_BOND_03 = "03";
        // 4. 채권변경등록(대리인)
        public static string SVC_ROLE_BOND_04 = "04";
        // 5. 채권변경등록_거래소입회제한처리(발행사)
        public static string SVC_ROLE_BOND_05 = "05";
        // 6. 채권변경등록_거래소입회제한처리(대리인)
        public static string SVC_ROLE_BOND_06 = "06";
        // 81. 업무관리 기본값 제한조회(공통)
        public static string SVC_ROLE_BOND_81 = "81";
        #endregion

        #region CD SERVICE_ROLE_CODE
        //CD등록
        public static string SVC_ROLE_CD_01 = "01";
        //CD정정
        public static string SVC_ROLE_CD_02 = "02";
        //업무관리 기본값 제한조회(공통)
        public static string SVC_ROLE_CD_81 = "81";
        #endregion

        #region 파생상품 SERVICE_ROLE_CODE
        //전체(공통)
        public static string SVC_ROLE_DERI_01 = "01";
        #endregion

        #region 주식 SERVICE_ROLE_CODE
        public static string SVC_ROLE_STK_01 = "01";
        public static string SVC_ROLE_STK_81 = "81";
        #endregion
        #region 투자정보에 대한 롤 코드

        public static string SVC_ROLE_CISEC_01 = "01";
        //업무관리 기본값 제한조회(공통)
        public static string SVC_ROLE_CISEC_81 = "81";
        #endregion

        #region KDR 기본 롤코드

        public static string SVC_ROLE_KDR_01 = "01";
        public static string SVC_ROLE_KDR_81 = "81";//업무관리 기본값 제한조회(공통)
        #endregion

        #region 공통 기본 롤코드

        public static string SVC_ROLE_CMM_01 = "01";
        #endregion


        #region 수익증권(권리) 기본 롤코드

        public static string SVC_ROLE_BENE_01 = "01";
        #endregion

        #endregion

        #region 사용자구분코드
        /// <summary>
        /// 내부사용자
        /// </summary>
        public static string USER_TPCD_INSIDE = "1";
        #endregion

        #region 발행사/대리인 구분코드
        /// <summary>
        /// 발행사
        /// </summary>
        public static string ISSU_USER_TPCD_ISSUCO = "1";
        /// <summary>
        /// 대리인
        /// </summary>
        public static string ISSU_USER_TPCD_ISSU_AGENT = "2";
        /// <summary>
        /// 발행사/대리인 구분코드
        /// </summary>
        public static string ISSU_USER_TPCD_ISSUCO_ISSU_AGENT = "3";
        /// <summary>
        /// 발행사/대리인 구분코드(해당없음) : KDR조회시 발행사/대리인 구분코드 체크하지 않음.
        /// </summary>
        public static string ISSU_USER_TPCD_NONE = "4";
        #endregion
    }
}
