using System.Windows;

namespace JALDETRO.SAFE.BSS.TLIB.BizUtility
{
    /// <summary>
    /// Shared code values compared as strings elsewhere, so each value and its zero padding must
    /// match what the service sends: "01" and "1" are different codes.
    /// </summary>
    public class BSSConstants
    {

        public const string CONST_TRSAC_ORG_TPCD_SEC = "1";	// 증권사
        public const string CONST_TRSAC_ORG_TPCD_TRUST = "2";	// 수탁사
        public const string CONST_TRSAC_ORG_TPCD_INVSTAD = "3";	// 투자자문사
        public const string CONST_TRSAC_ORG_TPCD_TRUST_GETHR_INVSTR = "4"; //수탁운용사
        public const string CONST_TRSAC_ORG_TPCD_PRIME_BROKER = "5"; //프라임브로커

        public const string CONST_PROC_TPCD_ADD = "1"; //등록
        public const string CONST_PROC_TPCD_MOD = "2"; //수정
        public const string CONST_PROC_TPCD_DEL = "3"; //삭제
        public const string CONST_PROC_TPCD_RESTOR = "8"; //복원


        //기관구분 SCO
        public const string CONST_ROLE_SECUCO = "01"; //증권사
        public const string CONST_ROLE_NOMEM_SECUCO = "02"; //비회원증권사
        public const string CONST_ROLE_SOR_CUSTD = "03"; //은행신탁
        public const string CONST_ROLE_STK_ORG_INVSTR = "87"; //주식주문처리업체
        /// <summary>
        /// Reuses "01", the same value as CONST_ROLE_SECUCO, so a role "01" cannot tell these two
        /// apart; which one applies depends on the context the caller checks it in.
        /// </summary>
        public const string CONST_ROLE_BOR_INVST_BROKCO = "01"; //차입중개회사 중개회사
        /// <summary>
        /// Reuses "02", the same value as CONST_ROLE_NOMEM_SECUCO; switching on role codes with
        /// both constants as case labels fails to compile because the values are equal.
        /// </summary>
        public const string CONST_ROLE_SETLAGT = "02"; //기초회원
        /// <summary>
        /// Same value "87" as CONST_ROLE_STK_ORG_INVSTR; stock and bond order-processing firms
        /// share one role code.
        /// </summary>
        public const string CONST_ROLE_BOND_ORG_INVSTR = "87"; //채권주문처리업체
        public const string CONST_ROLE_GETHR_INVSTR = "80"; //합동운용사
        public const string CONST_ROLE_TRUSCO = "83"; //수탁회사 
        public const string CONST_ROLE_INVSTAD = "85"; //투자자문사
        public const string CONST_ROLE_TRUSCO_LEND = "88"; //대차수탁회사
        public const string CONST_ROLE_BIZAGENT = "89"; //지정대리인
        public const string CONST_ROLE_FUTCO = "86"; //선물회사
        public const string CONST_ROLE_TRUST_GETHR_INVSTR = "94"; // 수탁운용사
        public const string CONST_ROLE_PRIME_BROKER = "95"; //프라임브로커

        public const string CONST_TRSAC_TPCD_STK = "1"; //주식
        public const string CONST_TRSAC_TPCD_FUTOPT = "2"; //선물옵션
        public const string CONST_TRSAC_TPCD_COMPST = "3"; //예탁금
        public const string CONST_TRSAC_TPCD_BOND = "4"; //채권
        public const string CONST_TRSAC_TPCD_CD = "5";
        public const string CONST_TRSAC_TPCD_BILL = "6";
        public const string CONST_TRSAC_TPCD_ESTB = "7";
        public const string CONST_TRSAC_TPCD_GLDBAR = "8";

        public const string CONST_TAXA_TYPE_TAXA = "1"; //과세
        public const string CONST_TAXA_TYPE_NOTX = "2";	//비과세

        public const string CONST_STATE_INSERT = "1";	//등록
        public const string CONST_STATE_MODF = "2";	//수정
        public const string CONST_STATE_RESTOR = "8";	//복원

        //화면ID
        public const int CONST_STR_FILE_UPLD = 1;	//파일업로드
        public const int CONST_STR_REGI = 2;	//수기등록

        /// <summary>
        /// Same values as CONST_TAXA_TYPE_TAXA and CONST_TAXA_TYPE_NOTX; changing one pair without
        /// the other makes taxable checks disagree between screens.
        /// </summary>
        public const string TAXA = "1";
        public const string NOTX = "2";

        /// <summary>
        /// Two-digit codes; comparing against "1" or "2" will not match a sell or buy value.
        /// </summary>
        public const string CONST_SELL = "01";
        public const string CONST_BUY = "02";

        public const string CONST_BIZ_TYPE_ADD = "1";
        public const string CONST_BIZ_TYPE_MODF = "2";
        public const string CONST_BIZ_TYPE_RESTOR = "8";
        public const string CONST_BIZ_TYPE_TRSCO_BAT_ALT = "4";		// 수탁사 일괄변경

        public const string CONST_TD_SUMI_OBJPT_TPCD_MNGCO = "1";
        public const string CONST_TD_SUMI_OBJPT_TPCD_INVSTR = "2";
        public const string CONST_TD_SUMI_OBJPT_TPCD_FRINER = "3";
        public const string CONST_TD_SUMI_OBJPT_TPCD_NOMEM_SECUCO = "4";

        public const string CONST_SVC_CD_SOR_INVSTR_SETL = "31";//주식주문처리내역 결제 확정처리
        public const string CONST_SVC_CD_BOND_INVSTR_SETL = "32";//채권주문처리내역 결제 확정처리
        public const string CONST_SVC_CD_GATHR_OPER_BR = "51";//합동운용내역


        /// <summary>
        /// Agreement status starts at "0" for untouched, unlike the closing state codes further
        /// down, which start at "1".
        /// </summary>
        public const string CONST_S01_AGREE_UNPROC = "0"; //합의없음
        public const string CONST_S01_AGREE_AGREE = "1"; //합의
        public const string CONST_S01_AGREE_DENY = "2"; //합의거부

        public const string CONST_S01_CLOS_UNPROC = "0"; //종결미처리
        public const string CONST_S01_CLOS_FINISH = "1"; //종결완료
        public const string CONST_S01_CLOS_RELEASE = "2"; //종결취소

        public const string CONST_SOR_COREC_FIRST = "0"; //최초
        public const string CONST_SOR_COREC_ASK = "1"; //수정요청
        public const string CONST_SOR_COREC_DENY = "2"; //수정거부
        public const string CONST_SOR_COREC_AGREE= "3"; //수정합의 
        public const string CONST_SOR_COREC_AGREE_BF = "4"; //수정합의이전

        /// <summary>
        /// A separate scale from CONST_S01_CLOS_*: here "2" means closed, while in CONST_S01_CLOS_*
        /// "2" means closing cancelled.
        /// </summary>
        public const string CONST_CLOS_STCD_NFINISH = "1"; //종결요청
        public const string CONST_CLOS_STCD_FINISH = "2"; //종결완료

        public const string CONST_SCH_TYPE_ABC = "1"; //Alphabetic
        public const string CONST_SCH_TYPE_ORDER_NO_BY = "2"; //주문번호별
        public const string CONST_SCH_TYPE_TERMBY = "3"; //보고기간별
        
        public const string CONST_CLOS_ASK_AGREE_ASK = "1"; //종결요청
        public const string CONST_CLOS_ASK_AGREE_FINISH = "2"; //종결
        public const string CONST_CLOS_ASK_AGREE_DENY = "3"; //종결거부
        public const string CONST_CLOS_ASK_AGREE_SETUP = "4"; //임의종결

        public const string CONST_SUBTOT_SETL_POSI = "1"; //포지션결제
        public const string CONST_SUBTOT_SETL_TD = "2"; //매매결제
        public const string CONST_SUBTOT_COST_SETL_POSI = "3"; //포지션수수료결제

        public const string CONST_SUBTOT_SETL_POSI_DELV = "1"; //포지션결제(매도)
        public const string CONST_SUBTOT_SETL_POSI_ACCEP = "2"; //포지션결제(매수)

        public const string CONST_SUBTOT_COST_SETL_POSI_RCV = "1"; //포지션수수료결제(받을예탁금)
        public const string CONST_SUBTOT_COST_SETL_POSI_PAYM = "2"; //포지션수수료결제(지급예탁금)

        public const string CONST_SETL_CONV_STCD_ASK = "01";//01 일반수탁회사 변경 요청
        public const string CONST_SETL_CONV_STCD_ASK_CANCEL = "02";//02	일반수탁회사 변경 요청 취소
        public const string CONST_SETL_CONV_STCD_AGREE = "03";//03	일반수탁회사 변경 합의
        public const string CONST_SETL_CONV_STCD_AGREE_DENY = "04";//04	일반수탁회사 변경 합의 거부
        public const string CONST_SETL_CONV_STCD_FIX = "05";//05	일반수탁회사 변경 확정
        public const string CONST_SETL_CONV_STCD_FIX_CANCEL = "06";//06	일반수탁회사 변경 확정 취소
        public const string CONST_SETL_CONV_STCD_MGR_ASK_APRV = "50";//50	관리점기관 변경 요청 승인
        public const string CONST_SETL_CONV_STCD_MGR_ASK_APRV_DENY = "51";//51	관리점기관 변경 요청 승인 거부
        public const string CONST_SETL_CONV_STCD_MGR_AGREE_APRV = "52";//52	관리점기관 변경 합의 승인
        public const string CONST_SETL_CONV_STCD_MGR_AGREE_APRV_DENY = "53";//53	관리점기관 변경 합의 승인 거부

        public const string CONST_S01_TD_SUMI_MNGCO = "1"; //회사미리
        public const string CONST_S01_TD_SUMI_GEN_ORG = "2"; //일반기관 (수탁사,운용사,투자자문사)
        public const string CONST_S01_TD_SUMI_FRINER = "3"; //외국인
        public const string CONST_S01_TD_SUMI_TD_TELG = "4"; //매매(전문)

        public const string CONST_S01_SETL_APRVORG_TRUSCO = "1";//수탁사
        public const string CONST_S01_SETL_APRVORG_GEN_ORG = "2";//일반기관(수탁사|운용사|투자자문사
        public const string CONST_S01_SETL_APRVORG_FRINER = "3"; //외국인
        public const string CONST_S01_SETL_APRVORG_TD_TELG = "4";//매매(전문)

        public const string CONST_ORDER_MBODY_CD_TRUSCO = "5"; //수탁사
        /// <summary>
        /// Order-body codes are not in numeric order; "4" has no constant here.
        /// </summary>
        public const string CONST_ORDER_MBODY_CD_NOMEM_SECUCO = "3"; //증권회사
        public const string CONST_ORDER_MBODY_CD_CUSTD = "2"; //일반기관
        public const string CONST_ORDER_MBODY_CD_INVSTR = "1"; //합동운용사
        public const string CONST_ORDER_MBODY_CD_EACH = "6"; //대차거래
        

        public const string CONST_ASK_ORG_TPCD_SETL_ORG = "1";//결제기관
        public const string CONST_ASK_ORG_TPCD_SECUCO = "2";//증권회사

        public const string CONST_ALT_TPCD_NEWN = "1";//신규
        public const string CONST_ALT_TPCD_MODF = "2";//개폐
        public const string CONST_ALT_TPCD_DEL = "3";//삭제
        public const string CONST_ALT_TPCD_DFER = "4";//보류

        public const string CONST_SETL_PARTR_INFO_CD_MNGCO = "1"; //관리회사
        public const string CONST_SETL_PARTR_INFO_CD_INVSTR = "2";//운용사
        public const string CONST_SETL_PARTR_INFO_CD_FRINER = "3";//외국인
        public const string CONST_SETL_PARTR_INFO_CD_INVSTAD = "4";//투자자문사
        public const string CONST_SETL_PARTR_INFO_CD_BIZAGENT = "5";//지정대리인
        public const string CONST_SETL_PARTR_INFO_CD_PRIME_BROKER = "6";//프라임브로커
        public const string CONST_SETL_PARTR_INFO_CD_TRUST_GETHR_INVSTR = "7"; //합동운용사

        public const string CONST_SOR_TPCD_ASSET_MNG_TD = "1";//자산운용사매매
        public const string CONST_SOR_TPCD_SOR = "2"; // SOR


        public const string CONST_TD_MNG_TPCD_TDDAT = "1";//매매일자
        public const string CONST_TD_MNG_TPCD_MNGOD = "2"; //주문일자

        public const string CONST_MSETL_MANN_TPCD_TALLAVIK_STIME_SETL ="1"; //1	본점시간결제
        public const string CONST_MSETL_MANN_TPCD_JIJUN_STIME_SETL ="2"; //2	지점시간결제
        public const string CONST_MSETL_MANN_TPCD_SPLITSETL_AUTO ="3"; //3	결제분할(자동)
        public const string CONST_MSETL_MANN_TPCD_SPLITSETL_CONS ="4" ; //4	결제분할(상계)
        public const string CONST_MSETL_MANN_TPCD_TFTSETL = "5"; //5	분담결제

        /// <summary>
        /// The single-digit value stands for the two-digit code in the trailing comment, e.g. "0"
        /// for 00; values sent to or read from the service must use the width the service uses.
        /// </summary>
        public const string CONST_SOR_TD_STCD_DEL = "0"; // 00 삭제
        public const string CONST_SOR_TD_STCD_RECI = "1"; // 01 접수
        public const string CONST_SOR_TD_STCD_MNGOD = "2"; // 02 관리주문 (투자자문사가 지시서 등록했을때)
        public const string CONST_SOR_TD_STCD_APRV = "3"; // 03 승인 (운용사가 주문서를 승인했을때)
        public const string CONST_SOR_TD_STCD_APRV_DENY = "4"; // 04 승인거부 (운용사가 주문서를 승인거부했을때)
        public const string CONST_SOR_TD_STCD_TFTSETL = "5"; //분담결제
        public const string CONST_SOR_TD_STCD_SETL_FINISH = "6"; //결제완료

        public const string CONST_USER_TPCD_INSIDE_USER = "1"; //내부사용자
        public const string CONST_USER_TPCD_EXT_ORG_USER = "2"; //외부기관사용자
        public const string CONST_USER_TPCD_EXT_CORP_USER = "3"; //외부기업사용자

        public const string CONST_USER_TPCD_FRINER = "4"; //외국인
        public const string CONST_USER_TPCD_INDI_USER = "5"; //개인

        public const string CONST_SCH_STD_SECNBY = "1"; //종목별
        public const string CONST_SCH_STD_UNITP = "2"; //호가별

        /// <summary>
        /// "99" marks not yet agreed, while agreed and refused reuse the two-digit values "03" and
        /// "04" of the change status codes below.
        /// </summary>
        public const string CONST_S02_AGREE_TPCD_UPROC = "99"; //합의미처리
        public const string CONST_S02_AGREE_TPCD_AGREE = "03"; //합의
        public const string CONST_S02_AGREE_TPCD_AGREE_DENY = "04"; //합의거부

        /// <summary>
        /// "99" marks not yet confirmed; confirm and confirm-cancel use the values "05" and "06" of
        /// the change status codes.
        /// </summary>
        public const string CONST_S01_FIX_TPCD_UPROC = "99"; //확정미처리
        public const string CONST_S01_FIX_TPCD_FIX = "05"; //확정
        public const string CONST_S01_FIX_TPCD_FIX_CANCEL = "06"; //확정취소


        public const string CONST_RECI_MEDIA_CCF = "1";//CCF
        public const string CONST_RECI_MEDIA_WEB = "2";//WEB
        public const string CONST_RECI_MEDIA_FILE = "3";//요청첨부파일
        public const string CONST_RECI_MEDIA_BATCH = "4";//배치

        public const string CONST_INPUT_TYPE_TD_DD = "1";//매매일자
        public const string CONST_INPUT_TYPE_SETL_DD = "2";//결제일자

        public const string CONST_STD_TYPE_TD_DD = "1";//매매일자 기준
        public const string CONST_STD_TYPE_SETL_DD = "2";//결제일자 기준

        public const string CONST_SETL_APRV_DENY_RACD_ORDA_NARV = "01";//01 주문좌수 상이
        public const string CONST_SETL_APRV_DENY_RACD_SETL_SHTG_QTY = "02";//02 결제부족물량 과다
        public const string CONST_SETL_APRV_DENY_RACD_ERROR_FIRNO = "03";//03 대상업체번호 오류
        public const string CONST_SETL_APRV_DENY_RACD_WRONG_SETL_AMT = "04";//04 거래대금 상이
        public const string CONST_SETL_APRV_DENY_RACD_WRONG_SETL_QTY = "05";//05 결제수량 상이
        public const string CONST_SETL_APRV_DENY_RACD_WRONG_TD_TPCD = "06";//06 매매구분 오류
        public const string CONST_SETL_APRV_DENY_RACD_WRONG_ISIN = "07";//07 ISIN 오류
        public const string CONST_SETL_APRV_DENY_RACD_WRONG_SETL_DT = "08";//08 결제일자 오류
        public const string CONST_SETL_APRV_DENY_RACD_FX_ORDA_NARV = "09";//09 좌하나 상이
        public const string CONST_SETL_APRV_DENY_RACD_WRONG_SECCO = "10";//10 증권사오류

        public const string CONST_CLOS_KACD_COREC_CLOS = "1"; //1 수정종결
        public const string CONST_CLOS_KACD_APRV_CLOS = "2"; //2 확정종결

        // 사결제차수관리
        public const string CONST_S01_SETL_CONV_SORT_CD_SPLITSETL = "1"; //결제분할
        public const string CONST_S01_SETL_CONV_SORT_CD_TFTSETL = "2"; //분담결제
        public const string CONST_S01_SETL_CONV_SORT_CD_FRINER_ADD_SETL = "3"; //외국인 사후 결제 (WNA)

        public const string CONST_S01_PROC_TPCD_FIX_FINISH = "1"; //확정완료
        public const string CONST_S01_PROC_TPCD_BEF_FIX = "2"; //확정시

        public const string CONST_S01_SEC_PSTAT_TPCD_SETL_FINISH_WHL = "01"; //01	매매결제수량 전량 공급
        public const string CONST_S01_SEC_PSTAT_TPCD_SETL_FINISH_RELEASE_PART = "02"; //02	매매결제수량 일부 공급, 결제종결
        public const string CONST_S01_SEC_PSTAT_TPCD_SETL_FINISH_PART = "03"; //03	매매결제수량 일부 공급
        public const string CONST_S01_SEC_PSTAT_TPCD_DSPOLMT_WHL = "04"; //04	배분한도수량 전량 공급
        public const string CONST_S01_SEC_PSTAT_TPCD_DSPOLMT_PART = "05"; //05	배분한도수량 일부 공급
        public const string CONST_S01_SEC_PSTAT_TPCD_DSPOLMT_RELEASE_WHL = "06"; //06	배분한도수량 전량 공급, 거래종결
        public const string CONST_S01_SEC_PSTAT_TPCD_RELEASE_DSPOLMT_PART = "07"; //07	배분한도수량 일부 공급, 거래종결
        public const string CONST_S01_SEC_PSTAT_TPCD_DSPOLMT_RELEASE_PART = "08"; //08	배분한도수량 일부 공급 결제종결
        public const string CONST_S01_SEC_PSTAT_TPCD_POSS = "09"; //09	여유
        public const string CONST_S01_SEC_PSTAT_TPCD_SHTG = "10"; //10	부족

        /// <summary>
        /// Static and not readonly, so any code can change the popup size or title at run time and
        /// affect every later opening of that screen.
        /// </summary>
        public static int BSS_MKST03004D_H = 800;
        public static int BSS_MKST03004D_W = 1300;
        public static string BSS_MKST03004D_T = "비과세양도명세 세부내역";          
    }
}
