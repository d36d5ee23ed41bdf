namespace JALDETRO.SAFE.BDA.TLIB
{
    public static class BDAConstant
    {
        /// <summary>
        /// Single-letter flag values the services use for yes/no fields, e.g. the
        /// terminated-account search flag built in DrtraCondiVO.
        /// </summary>
        public const string YN_TRUE = "Y";
        public const string YN_FALSE = "N";

        /// <summary>
        /// Format strings for DateTime.ToString and ParseExact; the compact forms carry no
        /// separators, so 2024-03-05 becomes "20240305".
        /// </summary>
        public const string DATE_FORMAT_YYYYMMDD = "yyyyMMdd";
        public const string DATE_FORMAT_YYYY_MM_DD = "yyyy-MM-dd";
        public const string DATE_FORMAT_YYYYMMDDHHMMSS = "yyyyMMddHHmmss";
        public const string DATE_FORMAT_YYYY_MM_DD__HH_MM_SS = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// The day part is the literal "01", so any date formats to the first of its month.
        /// </summary>
        public const string DATE_FORMAT_YYYYMM01 = "yyyyMM01";

        /// <summary>
        /// Extensions are listed lower-case and without the leading dot.
        /// </summary>
        public readonly static string[] ENABLED_FILE_EXTENSION_ARRAY = { "txt", "hwp", "doc", "docx", "ppt", "pptx", "pdf", "csv", "xls", "xlsx", "bmp", "gif", "jpg", "png", "zip", "xps" };

        //파일명 전체 최대 바이트 수
        public const int BYTE_MAX_LENGTH_FILE_NAME = 100;
        //첨부파일 명의 첫 글자를 제외한 나머지 이름에 대한 하용 바이트수
        public const int BYTE_MAX_LENGTH_FILE_NAME_PREFIX = 18;

        /// <summary>
        /// Property names of common code items, used as display and value member paths when binding
        /// them.
        /// </summary>
        public const string COMMON_CODE_TEXT = "CodeValueDescription";
        public const string COMMON_CODE_VALUE = "CodeValue";

        public const string FILE_REPOSITORY_PATH_BZSP = "bzsp/";
        public const string FILE_REPOSITORY_PATH_SUB_DIR_NOTIENT = "notientAttcFile";

        public const int PAGE_DEFAULT_INDEX = 1;
        /// <summary>
        /// Default page size used when a paged search sets none.
        /// </summary>
        public const int PAGE_DEFUALT_SIZE = 15;

        /// <summary>
        /// Name of the row checkbox field in the data grid, matched by string.
        /// </summary>
        public const string KSDDATAGRID_FILED_NAME_CHECKBOX = "checkSelected";

        public const string TEXT_ALL = "전체";
        public const string TEXT_SELECT = "선택하세요";

        /// <summary>
        /// Property names of JaldetroEmpInfoVO; they must match its members exactly or bindings
        /// resolve to nothing.
        /// </summary>
        public const string JALDETRO_EMPINFO_VO_EMP_NO = "jaldetroEmpno";
        public const string JALDETRO_EMPINFO_VO_EMP_NM = "jaldetroEmpNm";
        public const string JALDETRO_EMPINFO_VO_DUTY_TYPE_CD = "jaldetroDutiesTpcd";

        //계좌구분:예수금(01)
        public const string ACCACD_DEPO_OASET = "01";
        //서비스코드:종합계좌(59)
        public const string SERVICE_CD_DRTRA = "59";

        //서비스역할코드:법인(01)
        public const string SERVICE_ROLE_CD_DRTRA_CORP = "01";
        //서비스역할코드:개인(02)
        public const string SERVICE_ROLE_CD_DRTRA_INDI = "02";

        //검색조건 게시판 구분:전체
        public const string DRTRA_NOTIBOD_KACD_ALL = null;
        //검색조건 게시판 구분:공지
        public const string DRTRA_NOTIBOD_KACD_NOTI = "1";
        //검색조건 게시판 구분:FAQ
        public const string DRTRA_NOTIBOD_KACD_FAQ = "2";
        //검색조건 게시판 구분:FILE
        public const string DRTRA_NOTIBOD_KACD_FILE = "3";

        //검색조건 공지사항 등록상태:전체
        public const string NOTIENT_REGI_STCD_ALL = null;
        //검색조건 공지사항 등록상태:수신예정
        public const string NOTIENT_REGI_STCD_NEW = "0";
        //검색조건 공지사항 등록상태:수신완료
        public const string NOTIENT_REGI_STCD_RECI = "1";
        //검색조건 공지사항 등록상태:공지완료
        public const string NOTIENT_REGI_STCD_NOTIS = "2";
        //검색조건 공지사항 등록상태:반려
        public const string NOTIENT_REGI_STCD_GBACK = "3";
        //검색조건 공지사항 등록상태:수신취소
        public const string NOTIENT_REGI_STCD_RECI_CANCEL = "4";
        //검색조건 공지사항 등록상태:공지취소
        public const string NOTIENT_REGI_STCD_NOTIS_CANCEL = "5";

        //검색조건 검색조건구분코드:전체
        public const string NOTIENT_SRCH_CONDI_TPCD_ALL = null;
        //검색조건 검색조건구분코드:제목
        public const string NOTIENT_SRCH_CONDI_TPCD_TITLE = "1";
        //검색조건 검색조건구분코드:내용
        public const string NOTIENT_SRCH_CONDI_TPCD_CONTENT = "2";
        //검색조건 검색조건구분코드:작성자
        public const string NOTIENT_SRCH_CONDI_TPCD_WRITER = "3";       
        
        //공지서식자료구분코드:없음
        public const string DRTRA_NOTIENT_DATS_TPCD_NONE = "0";
        //공지서식자료구분코드:서식
        public const string DRTRA_NOTIENT_DATS_TPCD_FORM = "1";
        //공지서식자료구분코드:참조자료
        public const string DRTRA_NOTIENT_DATS_TPCD_REF = "2";
        
        //삭제구분코드: 1(작성자) 
        public const string NOTIENT_DEL_TPCD_WRITER = "1";
        //삭제구분코드: 2(관리자) 
        public const string NOTIENT_DEL_TPCD_MANAGER = "2";

        /* 가상계좌조회조건 */
        public const string S01_VIRTU_AC_SCH_TPCD_ACCOUNT_ALL = "";
        /// <summary>
        /// An empty string here, unlike the null used for "all" elsewhere, means all accounts.
        /// </summary>
        public const string S01_VIRTU_AC_SCH_TPCD_ACCOUNT_EACH = "1";

        /* 사용자구분코드 */
        public const string USER_TPCD_INSIDE_USER = "1";
        /// <summary>
        /// User type codes run from "1" to "5"; the services compare them as strings.
        /// </summary>
        public const string USER_TPCD_EXT_ORG_USER = "2";
        public const string USER_TPCD_EXT_CORP_USER = "3";
        public const string USER_TPCD_FRINER = "4";
        public const string USER_TPCD_INDI_USER = "5";

        /* 계좌개설상태 */
        public const string S01_ACOP_STCD_OPEN = "1";
        /// <summary>
        /// Account opening status codes: open, dormant, abolished.
        /// </summary>
        public const string S01_ACOP_STCD_DORMC = "2";
        public const string S01_ACOP_STCD_ABOLI = "3";

        /* 조회조건 표시 사항 */
        private const string S01_RQER_APPRVR_TPCD_ALL = "";
        /// <summary>
        /// Private, so these codes are visible only inside this class.
        /// </summary>
        private const string S01_RQER_APPRVR_TPCD_APPROVAL_REQUESTER = "1";
        private const string S01_RQER_APPRVR_TPCD_APPROVER = "2";
    }
}
