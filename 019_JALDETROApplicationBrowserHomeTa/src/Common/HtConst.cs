using System.Windows.Media;

namespace JALDETRO.ApplicationBrowser.HomeTab.Common
{
    /// <summary>
    /// AxHomeTab, IHomeTab 상수정보
    /// </summary>
    public class HtConst
    {
        #region 사용자구분코드
        /// <summary>
        /// 사용자(WORKER) 테이블 사용자구분코드 - 내부사용자(공단)구분코드 
        /// </summary>
        public const string USER_TPCD_INSIDE = "1";
        #endregion

        #region 지원요건 첨부파일그룹명
        /// <summary>
        /// 민원 첨부파일그룹명
        /// </summary>
        public const string VOCATTC_FILE = "vocattcfile";
        #endregion

        #region 업무처리상태 코드
        /// <summary>
        /// Processing-state codes are strings, while notice states and board kinds below are ints,
        /// so compare each with its own type.
        /// </summary>
        public const string VOC_PSTAT_CD_RECI = "1";
        public const string VOC_PSTAT_CD_CHARGR_ASSIGN = "2";
        public const string VOC_PSTAT_CD_REPLY_ING = "3";
        public const string VOC_PSTAT_CD_REPLY_FINISH = "4";
        public const string VOC_PSTAT_CD_IMPRVMNT_ING = "5";
        public const string VOC_PSTAT_CD_IMPRVMNT_FINISH = "6";
        #endregion

        #region 민원2계층 조치내용 영역 크기값
        public const int VOC_COPECLAUSE_MAX_HEIGHT = 170;
        /// <summary>
        /// Zero collapses the action-details area completely.
        /// </summary>
        public const int VOC_COPECLAUSE_MIN_HEIGHT = 0;
        #endregion

        #region 게시글첨부파일그룹명
        /// <summary>
        /// 게시글 첨부파일그룹명
        /// </summary>
        public const string BOARDATTC_FILE = "boardattcfile";
        #endregion

        #region 공지사항 등록상태코드
        /// <summary>
        /// 공지사항등록상태코드 : 접수
        /// </summary>
        public const int NOTIENT_REGI_STCD_RECI = 1;
        /// <summary>
        /// 공지사항등록상태코드 : 승인
        /// </summary>
        public const int NOTIENT_REGI_STCD_APRV = 2;
        /// <summary>
        /// 공지사항등록상태코드 : 반려
        /// </summary>
        public const int NOTIENT_REGI_STCD_GBACK = 3;
        #endregion

        #region 공지사항게시판종류코드
        /// <summary>
        /// 공지사항게시판 종류코드 : 통합정보(NOTICE)
        /// </summary>
        public const int CMCS102NT_NOTIBOD_KACD_NOTICE = 1;
        /// <summary>
        /// 공지사항게시판 종류코드 : 공지사항(FAQ)
        /// </summary>
        public const int CMCS102NT_NOTIBOD_KACD_FAQ = 2;
        /// <summary>
        /// 공지사항게시판 종류코드 : 자료실(DATA)
        /// </summary>
        public const int CMCS102NT_NOTIBOD_KACD_DATA = 3;
        #endregion

        #region 페이징 사이즈
        /// <summary>
        /// 게시판 페이지 건수
        /// </summary>
        public const int NOTIBOD_PAGE_SIZE = 15;
        #endregion

        #region 게시물 삭제구분코드
        /// <summary>
        /// 게시물 삭제구분코드 : 책임운영자 본인만 삭제 가능
        /// </summary>
        public const int CMCS102NT_NOTIENT_DEL_TPCD_ONLY_WRITER = 1;
        /// <summary>
        /// 게시물 삭제구분코드 : 책입운영자 본인 그리고 최고관리자는 삭제 가능
        /// </summary>
        public const int CMCS102NT_NOTIENT_DEL_TPCD_ONLY_MGR = 2;
        #endregion

        /// <summary>
        /// An array so it can be passed straight to String.Split(string[], StringSplitOptions),
        /// which treats ":;" as one two-character separator rather than two single characters.
        /// </summary>
        public static string[] ATTCFILE_DELIMITER = { ":;" };

        public const string STR_WHL = "모두";

        /// <summary>
        /// Sort codes are strings, so they order correctly as text only while each is one digit;
        /// "10" would sort before "2".
        /// </summary>
        public const string SORT_ORDER_PREFERENCE_NOTICE = "1";
        public const string SORT_ORDER_URGENCY_NOTICE = "2";
        public const string SORT_ORDER_IMPORTANT_NOTICE = "3";

        /// <summary>
        /// Static rather than const because Color cannot be a compile-time constant; FromRgb makes
        /// each colour fully opaque.
        /// </summary>
        public static Color COLOR_PREFERENCE_NOTICE = Color.FromRgb(0x00, 0x80, 0x00);
        public static Color COLOR_URGENCY_NOTICE = Color.FromRgb(0xFF, 0x00, 0x00);
        public static Color COLOR_IMPORTANT_NOTICE = Color.FromRgb(0x00, 0x00, 0xFF);

        /// <summary>
        /// Const values are copied into referencing assemblies, so changing a key needs those
        /// rebuilt too.
        /// </summary>
        public const string NOTICE = "NOTICE";
        public const string TODO = "TODO";
        public const string WORK_PROGRESS = "WORK_PROGRESS";
        public const string VOC = "VOC";
        public const string DEADLINE = "DEADLINE";
        public const string EXTERNAL_LINK = "EXTERNAL_LINK";
        public const string HOMETAB_SETTING = "HOMETAB_SETTING";
    }
}
