namespace JALDETRO.SAFE.BDR.TLIB
{
    /// <summary>
    /// Every code here is a string, so compare with string equality; the same literal, such as "1",
    /// means different things in different code groups.
    /// </summary>
    public class BDRConstants
    {
        public const string CONST_DIVISION_COUNT = "DivCount";
        public const string CONST_COUNT = "count";
        //업무처리구분코드 , Biz-Proc Division
        public const string CONST_PROC_TPCD_INSERT = "1";
        public const string CONST_PROC_TPCD_CANCLE = "2";
        public const string CONST_PROC_TPCD_UPDATE = "3";
        //증권구분코드 , Security Type Code
        public const string CONST_SEC_TYPE_BOND = "11";  		// 국공채
        public const string CONST_SEC_TYPE_BILL = "12";  		// 증권사채
        public const string CONST_SEC_TYPE_CD = "13";    		// CD

        public const string CONST_SEC_TYPE_STK = "21";  		// 주식
        public const string CONST_SEC_TYPE_WRTS = "22";  		// 주식전환권
        public const string CONST_SEC_TYPE_WRTB = "23";  		// 신주인수권

        public const string CONST_SEC_TYPE_CISEC = "31";  		// 수익증권

        public const string CONST_SEC_TYPE_ELS = "41";  		// ELS
        public const string CONST_SEC_TYPE_ELW = "42";  		// ELW
        public const string CONST_SEC_TYPE_DLS = "43";  		// DLS

        public const string CONST_SEC_SMALL_RTHING = "0";    //입출고 소분류코드 실물
        public const string CONST_SEC_SMALL_CRTF = "1";    //입출고 소분류코드 실증
		public const string CONST_SEC_TYPE_GOLD		= "82";  		// 골드
		//입출고처리코드
        public const string CONST_IO_PROC_RACD_ALL = "999";  //입출고처리코드 - 전체
        public const string CONST_IO_PROC_RACD_REISSU_IN = "116";  //입출고처리코드 - 재발행입고
        public const string CONST_IO_PROC_RACD_REISSU_OUT = "216";  //입출고처리코드 - 재발행출고
        public const string CONST_IO_PROC_RACD_XISSU_IN = "119";  //입출고처리코드 - 유가증권 소유권상실선고 입고
        public const string CONST_IO_PROC_RACD_XISSU_OUT = "219";  //입출고처리코드 - 유가증권 소유권상실선고 출고
        public const string CONST_IO_PROC_RACD_NOHOLD_RGCTF_IN = "131";  //입출고처리코드 - 실권실경신
        public const string CONST_IO_PROC_RACD_NOHOLD_RGCTF_OUT = "231";  //입출고처리코드 - 실권실경신
        public const string CONST_IO_PROC_RACD_NOHOLD_IN = "117";  //입출고처리코드 - 분실입고
        public const string CONST_IO_PROC_RACD_NOHOLD_OUT = "217";  //입출고처리코드 - 분실출고
        public const string CONST_IO_PROC_RACD_SNAMETR_IN = "115";  //입출고처리코드 - 명의대체입고
        public const string CONST_IO_PROC_RACD_SNAMETR_OUT = "215";  //입출고처리코드 - 명의대체출고
        public const string CONST_IO_PROC_RACD_SNAMETR_ISSU_OUT = "228";  //입출고처리코드 - 명의대체 재발행 출고
        public const string CONST_IO_PROC_RACD_SNAMETR_XISSU_OUT = "230";  //입출고처리코드 - 명의대체 소유권상실 출고
        /// <summary>
        /// This code and the next share "229", so they cannot both be case labels in one switch.
        /// </summary>
        public const string CONST_IO_PROC_SNMTRAG_NOHOLD_OUT = "229";  //입출고처리코드 - 명의대체분실 출고
        public const string CONST_IO_PROC_SNMTRAG_NOHOLD_RGCTF_OUT = "229";  //입출고처리코드 - 명의대체 실경신 출고
        public const string CONST_IO_PROC_RACD_ETC_DMAN_IN = "134";  //입출고처리코드 - 기타입고
        public const string CONST_IO_PROC_RACD_ETC_DMAN_OUT = "234";  //입출고처리코드 - 기타출고

        public const string CONST_IO_PROC_RACD_CLER = "242";  // 계좌간인계출고

        public const string CONST_DEPTNO_CD_SEC_DEPO_TEAM = "151200";  // 본부 수탁 부분소 번호
        public const string CONST_DEPTNO_CD_BUSAN_BR = "310000";  //지점 부산
        public const string CONST_DEPTNO_CD_GWANGJU_BR = "310400";  //지점 광주
        public const string CONST_DEPTNO_CD_DAEJEON_BR = "310300";  //지점 대전
        public const string CONST_DEPTNO_CD_DAEGU_CUST_CNTR = "310200";  //고객센터 대구
        public const string CONST_DEPTNO_CD_JEONJU_CUST_CNTR = "310100";  //고객센터 전주

        /// <summary>
        /// "9" selects both directions, in the same way "999" does for the process codes.
        /// </summary>
        public const string CONST_IO_TPCD_ALL = "9";    //입출고구분코드 전체
        public const string CONST_IO_TPCD_IN = "1";    //입출고구분코드 입고
        public const string CONST_IO_TPCD_OUT = "2";    //입출고구분코드 출고

        //적격업체
		public const string CONST_NOMI_TPCD_JALDETRO		= "1";		//당사 적격업체
		public const string CONST_NOMI_TPCD_OTHP	= "2";		//당사 이외 적격업체
    }
}
