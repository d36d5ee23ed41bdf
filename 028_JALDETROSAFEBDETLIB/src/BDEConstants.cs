namespace JALDETRO.SAFE.BDE.TLIB
{
    /// <summary>
    /// Every member is a const, so its value is copied into calling assemblies at build time; a
    /// changed value takes effect there only after those assemblies are rebuilt.
    /// </summary>
    public class BDEConstants
    {
        public const string CONST_DIVISION_COUNT = "DivCount"; //분할 갯수
        public const string CONST_COUNT = "count"; //요청 건수
        public const string CONST_PROC_TPCD_INSERT = "1"; //등록
		public const string CONST_PROC_TPCD_CANCLE = "2"; //취소
		public const string CONST_PROC_TPCD_UPDATE = "3"; //수정
		
		//증권코드 시작문가(통합코드 : BDE0321)
		public const string CONST_SEC_TYPE_BOND = "11"; //채권
		/// <summary>
		/// Security type codes are two digits, and the first digit groups the family, as in 11 to
		/// 13, 21 to 23 and 41 to 43.
		/// </summary>
		public const string CONST_SEC_TYPE_BILL = "12"; //어음
		public const string CONST_SEC_TYPE_CD = "13"; //양도성예금증서
		
		public const string CONST_SEC_TYPE_STK = "21"; //주식
		public const string CONST_SEC_TYPE_WRTS = "22"; //신주인수권증권
		public const string CONST_SEC_TYPE_WRTB = "23"; //신주인수권증서
		
		public const string CONST_SEC_TYPE_CISEC = "31"; //집합투자증권
		
		public const string CONST_SEC_TYPE_ELS = "41"; //파생결합증권(ELS)
		public const string CONST_SEC_TYPE_ELW = "42"; //파생결합증권(ELW)
		public const string CONST_SEC_TYPE_DLS = "43"; //파생결합증권(DLS)
		
		public const string CONST_SEC_SMALL_RTHING = "0"; //권리물품
		public const string CONST_SEC_SMALL_CRTF = "1"; //증서
		
		/// <summary>
		/// "999" selects every reason, just as CONST_IO_TPCD_ALL "9" selects both directions.
		/// </summary>
		public const string CONST_IO_PROC_RACD_ALL = "999"; //전체
		
		/// <summary>
		/// The in and out codes of a pair differ only in the first digit, which matches
		/// CONST_IO_TPCD_IN "1" and CONST_IO_TPCD_OUT "2", as in 116 and 216.
		/// </summary>
		public const string CONST_IO_PROC_RACD_REISSU_IN = "116"; //재발행
		public const string CONST_IO_PROC_RACD_REISSU_OUT = "216"; //재발행
		public const string CONST_IO_PROC_RACD_XISSU_IN = "119"; //이슈발행
		public const string CONST_IO_PROC_RACD_XISSU_OUT = "219"; //이슈발행
		
		public const string CONST_IO_PROC_RACD_NOHOLD_RGCTF_IN = "131"; //불출증표
		public const string CONST_IO_PROC_RACD_NOHOLD_RGCTF_OUT = "231"; //불출증표 해제(말소)
		
		public const string CONST_IO_PROC_RACD_NOHOLD_IN = "117"; //무보관
		public const string CONST_IO_PROC_RACD_NOHOLD_OUT = "217"; //무보관 해제(말소)
		
		public const string CONST_IO_PROC_RACD_SNAMETR_IN = "115"; //보관이동(명의변경에 의한 명의변경)
		public const string CONST_IO_PROC_RACD_SNAMETR_OUT = "215"; //보관이동해제(명의변경에 의한 명의변경)
		
		public const string CONST_IO_PROC_RACD_SNAMETR_ISSU_OUT = "228"; //무보관 해제(말소)-직원계정제외
		public const string CONST_IO_PROC_RACD_SNAMETR_XISSU_OUT = "230"; //불출중표 해제(말소)-직원계정제외
		public const string CONST_IO_PROC_SNMTRAG_NOHOLD_OUT = "229"; //무보관 해제(말소)-직원계정만해당
		/// <summary>
		/// Same "229" as CONST_IO_PROC_SNMTRAG_NOHOLD_OUT, so these two match each other in any
		/// comparison.
		/// </summary>
		public const string CONST_IO_PROC_SNMTRAG_NOHOLD_RGCTF_OUT = "229";
		
		public const string CONST_IO_PROC_RACD_ETC_DMAN_IN = "134"; //타입내/외/소집청구
		public const string CONST_IO_PROC_RACD_ETC_DMAN_OUT = "234"; //타입내/외/소집청구 해제(말소)
		public const string CONST_IO_PROC_RACD_CLER = "242"; //상실신고해제
		
		//부서코드
		public const string CONST_DEPTNO_CD_SEC_DEPO_TEAM = "151200";
		public const string CONST_DEPTNO_CD_BUSAN_BR = "310000";
		public const string CONST_DEPTNO_CD_GWANGJU_BR = "310400"; //광주지점 초기화 가능 부서코드
		public const string CONST_DEPTNO_CD_DAEJEON_BR = "310300"; //대전지점 초기화 가능 부서코드
		public const string CONST_DEPTNO_CD_DAEGU_CUST_CNTR = "310200"; //대구고객센터 초기화 가능 부서코드
		public const string CONST_DEPTNO_CD_JEONJU_CUST_CNTR = "310100"; //전주고객센터 초기화 가능 부서코드
		
		//입출고구분코드(BDE0126)
		public const string CONST_IO_TPCD_ALL = "9";
		public const string CONST_IO_TPCD_IN = "1";
		public const string CONST_IO_TPCD_OUT = "2";
		
		public const string CONST_NOMI_TPCD_JALDETRO = "1"; //예치기관 코드
		public const string CONST_NOMI_TPCD_OTHP = "2"; //소유자 코드
    }
}
