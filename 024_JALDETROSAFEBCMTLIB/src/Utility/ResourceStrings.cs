/*
 * Shared constants for the library: user-facing message texts, code values compared against
 * strings from user info and server data, byte and height limits, storage folder names, and a page
 * size. The codes are short digit strings, so comparisons such as Equals against USER_TPCD_INSIDE
 * must use the string form, not a number. Because these are const, their values are copied into
 * calling assemblies at compile time, so changing one needs those assemblies rebuilt.
 */
namespace JALDETRO.SAFE.BCM.TLIB.Utility
{
    public class ResourceStrings
    {

        public const string RS_IDENTIR_CERT_FINISH_CUST_OPT_POSS = "본인인증 완료 고객만 선택 가능합니다.";

        public const string RS_IDENTIR_CERT_FINISH_CUST_REGI_POSS = "본인인증 완료 고객만 등록(신청) 가능합니다.";

        /// <summary>
        /// The three steps are joined with \n so that a dialog shows them on separate lines.
        /// </summary>
        public const string RS_IDENTIR_CERT_STEPS_DESC = "1. SAFE+ 홈페이지(http://www.service-portal.example) 방문" +
                                                         "\n2. 홈페이지 우측상단의 “ID/PW찾기” 메뉴 클릭" +
                                                         "\n3. “ID찾기” 탭 선택 후 I-PIN인증 또는 휴대폰인증 클릭";

        //사용자 구분 코드
        /** 
       * 내부사용자 1
       */
        public const string USER_TPCD_INSIDE = "1";

        /** 
       * 유관기관사용자 2
       */
        public const string USER_TPCD_ORGANIZATION = "2";

        /** 
       * 법인사용자 3
       */
        public const string USER_TPCD_GENERAL_CORP = "3";

        /** 
       * 외국인사용자 4
       */
        public const string USER_TPCD_FOREGNER = "4";

        /** 
       * 개인사용자 5
       */
        public const string USER_TPCD_INDIVIDUAL = "5";

        #region [사용자 역할 구분 코드]

        /**
       * 업무 담당자
       */
        public const string USER_ROLE_TPCD_CHARGER = "1";

        /**
       * 관리자
       */
        public const string USER_ROLE_TPCD_MANAGER = "2";

        #endregion

        //상세 업무 구분 코드
        /** 
       * 특별관리           1
       */
        public const string DTAIL_BIZDIV_KACD_SPECIAL_MANAGEMENT_CD = "1";
        /// <summary>
        /// Each detail business code has a matching display name. Keep each _CD value paired with
        /// its _NM value when editing.
        /// </summary>
        public const string DTAIL_BIZDIV_KACD_SPECIAL_MANAGEMENT_NM = "특별관리";

        /** 
       * 타부서제공         2
       */
        public const string DTAIL_BIZDIV_KACD_OTHER_DEPT_PROVIDE_CD = "2";
        public const string DTAIL_BIZDIV_KACD_OTHER_DEPT_PROVIDE_NM = "타부서제공";

        /** 
       * 주관부서사용       3
       */
        public const string DTAIL_BIZDIV_KACD_SUPERVISION_DEPT_USE_CD = "3";
        public const string DTAIL_BIZDIV_KACD_SUPERVISION_DEPT_USE_NM = "주관부서사용";

        #region [고객사 공지사항 : 에디터 패드 크기]

        /// <summary>
        /// Both limits are byte counts. NotibodVocUtils compares them with the length of the array
        /// that Util.GetStringToByte returns, and the content limit also applies to each cope
        /// clause.
        /// </summary>
        public const int TITLE_MAX_BYTE = 100;
        public const int CONTENT_MAX_BYTE = 4000;

        #endregion

        #region [고객사 통합게시물 : 첨부파일 저장 경로]

        public const string VOC_ATTCFILE_SAVED_PATH = "vocattcfile";

        #endregion

        #region [VOC : 처리상태구분코드]

        /// <summary>
        /// The status codes are the digits "1" to "6", one for each labelled step. Code that
        /// compares statuses works on these strings.
        /// </summary>
        public const string VOC_PSTAT_CD_RECI = "1";             //접수
        public const string VOC_PSTAT_CD_CHARGR_ASSIGN = "2";    //담당자지정
        public const string VOC_PSTAT_CD_REPLY_ING = "3";        //답변중
        public const string VOC_PSTAT_CD_REPLY_FINISH = "4";     //답변완료
        public const string VOC_PSTAT_CD_IMPRVMNT_ING = "5";     //개선중
        public const string VOC_PSTAT_CD_IMPRVMNT_FINISH = "6";  //개선완료

        #endregion


        #region [VOC : 상담그룹 높이]

        /// <summary>
        /// Upper and lower bounds, 170 and 0, for the height of the cope-clause group.
        /// </summary>
        public const int VOC_COPECLAUSE_MAX_HEIGHT = 170;
        public const int VOC_COPECLAUSE_MIN_HEIGHT = 0;

        #endregion

        #region [고객사 공용 게시판]

        public const string BOARDATTC_FILE = "boardattcfile";

        #endregion

        #region [고객사 공지사항 : 등록상태코드]

        public const string NOTIENT_REGI_STCD_RECI = "1";  //접수
        public const string NOTIENT_REGI_STCD_APRV = "2";  //승인
        public const string NOTIENT_REGI_STCD_GBACK = "3"; //반려

        #endregion

        #region [고객사 종류]

        /// <summary>
        /// The board kind codes reuse the digits "1" to "3" that other groups here also use. A
        /// code's meaning depends on which field it is compared with.
        /// </summary>
        public const string NOTIBOD_KACD_NOTICE = "1";
        public const string NOTIBOD_KACD_FAQ = "2";
        public const string NOTIBOD_KACD_DATA = "3";

        #endregion


        #region [Pagination]

        /// <summary>
        /// Fifteen entries per page on the board lists.
        /// </summary>
        public const int NOTIBOD_PAGE_SIZE = 15;

        #endregion

        #region [고객사 공용 게시판]
        /** 
     * 삭제구분코드
     * 글 작성자		1
     */
        public const string NOTIENT_DEL_TPCD_ONLY_WRITER = "1";

        /** 
     * 삭제구분코드
     * 고객총괄관리자	2
     */
        public const string NOTIENT_DEL_TPCD_ONLY_MGR = "2";

        #endregion

        /** 
   * 신규			1	신규발급
   */
        public const string NPKEY_ISSUG_RACD_NEWN_ISSUG = "1";
        /** 
       * 재발급		2	재발급
       */
        public const string NPKEY_ISSUG_RACD_RE_ISSUG = "2";
        /** 
       * 변경			3	변경
       */
        public const string NPKEY_ISSUG_RACD_ALT_ISSUG = "3";
        /** 
       * 폐기			4	폐기
       */
        public const string NPKEY_ISSUG_RACD_DISU = "4";

        #region Menu 내/외부 구분
        /** 
          * 내부메뉴     1
          */
        public const string MENU_USER_TPCD_INSIDE = "1";

        /** 
         * 외부메뉴     2
         */
        public const string MENU_USER_TPCD_OUTSIDE = "2";
        #endregion
        public const string DOMAIN_ADDR_REAL = "www.service-portal.example";

        #region 업체지역분류코드
        public const string DETP_COMPETN_AREA_TPCD_SEOUL = "1";
        #endregion

        #region [Global Resource Strings]
        /// <summary>
        /// Common labels for a direct-input choice, a select prompt, an all option and a no-data
        /// entry, shared so every screen shows the same text.
        /// </summary>
        public const string RS_DIRECT_INPUT = "직접입력";
        public const string RS_SELECT = "선택";
        public const string RS_WHOLE = "전체";
        public const string RS_NODATA = "없음";
        #endregion
    }
}
