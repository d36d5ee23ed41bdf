namespace JALDETRO.SAFE.BCS.TLIB.BizUtility {
    /// <summary>
    /// 증권대차 Constats 의 모음
    /// </summary>
    public class Constants{
        /// <summary>
        /// 상수 모음用
        /// </summary>
        public const string BCS_BIZ_CONST = "BCS";  //상수 모음용
        /// <summary>
        /// Account number in the same three-part dashed form that AccountToEng(String) builds:
        /// account number, category code, suffix.
        /// </summary>
        public const string MOGGR_AC = "9900-0006-01";//모의 거래 계좌번호 모의 : 9900-0006 증권대차 : 01
        public const string MOGGR_AC_NM = "모의거래기관(증권대차)";//모의 거래 계좌명
        public const string FRCUR_COLAT_CUSTD_CD = "6301"; //외화증권의 담보는 CitiBank. N.A. HongKong 이 보관한다.
        public const string FRCUR_COLAT_CUSTD_NM = "CitiBank, N.A. HongKong";//외화증권의 담보는 CitiBank. N.A. HongKong 이 보관한다.

        /// <summary>
        /// User type code for internal users.
        /// </summary>
        public const string INSIDE_USER = "1";//내부사용자(회원사는 2)

        public const string SVC_CD_SLBS = "40"; //증권대차(대주)
        /// <summary>
        /// The int form must hold the same number as the string code above it; change both
        /// together.
        /// </summary>
        public const int SVC_CD_SLBS_INT = 40; //거래 서비스코드 - 증권대차(대주)
        public const string SVC_CD_REPO = "41";//증권대차(RP)
        public const int SVC_CD_REPO_INT = 41;//거래 서비스코드 - 증권대차(RP)
        public const string SVC_CD_CALL = "42";//증권대차(콜)
        public const int SVC_CD_CALL_INT = 42;//거래 서비스코드 - 증권대차(콜)
        public const string SVC_CD_OTCC = "43";//증권대차(장외옵션)
        public const int SVC_CD_OTCC_INT = 43;//거래 서비스코드 - 증권대차(장외옵션)
        public const string SVC_CD_DEPO = "10";//예수
        public const int SVC_CD_DEPO_INT = 10;//거래 서비스코드 - 예수
        public const string SVC_CD_FUTR = "45";//선물옵션
        /// <summary>
        /// The string and int service codes are kept in pairs; 51 has only an int form.
        /// </summary>
        public const int SVC_CD_FUTR_INT = 45;//거래 서비스코드 - 선물예탁금
        public const string SVC_CD_FUTR_FRSEC = "49";//선물옵션(외화)
        public const int SVC_CD_FUTR_FRSEC_INT = 49;//거래 서비스코드 - 선물예탁금(외화)
        public const int SVC_CD_FLED_INT = 51;//거래 서비스코드 - 자금관리

    ///<remarks>
    ///서비스 구분 서비스 승인(거래계좌 관리시 사용 가능한 권한)
    ///</remarks>
        public const string SVC_ROLE_CD_DEPO = "07"; //서비스 구분 - 예수 서비스 승인
        public const string SVC_ROLE_CD_FUTCO = "86";  //서비스 구분 - 선물예수 서비스 승인
        /// <summary>
        /// Shares code "86" with the plain futures-deposit role, so the two cannot be told apart by
        /// code alone.
        /// </summary>
        public const string SVC_ROLE_CD_FUTCO_FRSEC = "86";  //서비스 구분 - 선물예수(외화) 서비스 승인
        public const string SVC_ROLE_CD_STKMK = "90";  //서비스 구분 - 유가서비스 승인


        #region 통화 코드
        /// <summary>
        /// ISO 4217 currency codes.
        /// </summary>
        public const string CUR_KRW = "KRW";	//원
        public const string CUR_USD = "USD";    //미화	
        public const string CUR_JPY = "JPY";    //일(본)화	
        public const string CUR_EUR = "EUR";    //유로화	
        public const string CUR_AUD = "AUD";    //호주화	
        public const string CUR_CAD = "CAD";    //캐나다화	
        public const string CUR_CNY = "CNY";    //중국화	
        public const string CUR_GBP = "GBP";    //파운드화	
        public const string CUR_HKD = "HKD";    //홍콩화	
        public const string CUR_SGD = "SGD";    //싱가폴화	
        #endregion

        #region 기준환율(적용환율구분)
        //환산 적용환율 구분? 총상환금액, 총환매수금(체결금액), 개별거래내역의 환산금액...
        public const string STD_XRATE = "1";       //1.기준환율
        /// <summary>
        /// Applied-exchange-rate type codes "1" to "3"; the comment names the amounts each one is
        /// used for.
        /// </summary>
        public const string PURAMT_FIXXR = "2";    //2.익일고시환율(체결금액, 환매수금에 적용하는 환율)
        public const string LDAY_CPRI = "3";       //3.매수일로부터 T-2일전 종가
        #endregion 기준환율(적용환율구분)

        #region 이자정산주기
        /// <summary>
        /// Interest settlement cycle codes. Two digits give the month count, "00" is the RP-day
        /// cycle and "99" is daily.
        /// </summary>
        public const string INT_SETACY_RP_DAY          ="00"   ; 
        public const string INT_SETACY_1MONTH          ="01"   ; 
        public const string INT_SETACY_2MONTH          ="02"   ; 
        public const string INT_SETACY_3MONTH          ="03"   ; 
        public const string INT_SETACY_4MONTH          ="04"   ; 
        public const string INT_SETACY_5MONTH          ="05"   ; 
        public const string INT_SETACY_6MONTH          ="06"   ; 
        public const string INT_SETACY_12MONTH          ="12"   ; 
        public const string INT_SETACY_EVERYDAY         ="99"   ; 
        #endregion 이자정산주기(INT_SETACY)

        #region 건별, 통합처리여부(EACH_UNI_TR): 건별, 통합, 건별하위통합
        /// <summary>
        /// Codes for processing per item, combined, or combined under each item.
        /// </summary>
        public const string EACH_UNI_TR_EACH = "1";  //1 건별
        public const string EACH_UNI_TR_UNI  = "2";  //2 통합
        public const string EACH_UNI_TR_UNI_WITHIN_EACH = "3"; //3 건별하위통합
        #endregion
        #region 관리자 승인상태(MGR_APRV_SCD)
        /// <summary>
        /// Manager approval states. 1 to 3 cover requesting an approval and 4 to 6 cover cancelling
        /// it; each pair is request, rejected, done.
        /// </summary>
        public const string MGR_APRV_NOT             = "0"  ;  //0.신청안함
        public const string MGR_APRV_REQ_ING         = "1"  ;  //1.(체결, 반환, 입고취소, 도손) 승인신청
        public const string MGR_APRV_ASK_GBACK       = "2"  ;  //2.(체결, 반환, 입고취소, 도손) 승인거부
        public const string MGR_APRV_ASK_APRV        = "3"  ;  //3.(체결, 반환, 입고취소, 도손) 승인완료 , (RP) 승인완료
        public const string MGR_APRV_CANCEL_APRV_RQ_ING = "4";  //4.(체결, 반환, 입고취소, 도손) 취소신청
        public const string MGR_APRV_CANCEL_GBACK    = "5"  ;  //5.(체결, 반환, 입고취소, 도손) 취소거부
        public const string MGR_APRV_CANCEL_APRV     = "6"  ;  //6.(체결, 반환, 입고취소, 도손) 취소완료 , (RP, )취소완료

        #endregion 관리자 승인상태(MGR_APRV_SCD)

        #region 결제유형: DVP, FOP
        /// <summary>
        /// Settlement type: delivery versus payment or free of payment.
        /// </summary>
        public const string SETL_TPCD_DVP = "1";//DVP
        public const string SETL_TPCD_FOP = "2";//FOP
        #endregion

        #region 시장실행결과(예약, 체결 여부 체크)
        public const string MARKMT_RESULT_OPTI = "1"; //1:체결
        public const string MARKMT_RESULT_SHTG = "2"; //2:부족분                 
        public const string MARKMT_RESULT_RSV = "3";//3:예약
        /// <summary>
        /// Value "4" is in the same market-result code set as 1 to 3.
        /// </summary>
        public const string MARKMT_RESULT_RP_SHTH = "4";//RP입고차손
        #endregion
        #region 주문구분(SORT) : 예약주문(거래계좌를 통한 예약) 입력시 체크
        /// <summary>
        /// Order-kind codes skip from "3" to "9"; "9" is the customer's own.
        /// </summary>
        public const string REPO_SORT_DIRECT = "1";   //1.(RP) - 직접거래
        public const string REPO_SORT_TALLAVIK = "2";    //2.(RP) - 대체입고
        public const string REPO_SORT_BROK = "3";   //3.(RP) - 위탁중개
        public const string REPO_SORT_TOCUST = "9";   //9.(RP) - 고객자기

        #endregion 주문구분(SORT)

        #region 입력구분(ISRT_SCD) : 거래계좌 예약 입력시 체크
        public const string REPO_INPUT_MODE_SCREEN = "1";   // 1.(RP) - 화면
        public const string REPO_INPUT_MODE_CCF = "2";    //2.(RP) - CCF전송
        public const string REPO_INPUT_MODE_FILE = "3";   //3.(RP) - 전체RP
        #endregion 입력구분(ISRT_SCD)


        #region RP거래포지션구분(TALLAVIK_POSI)
        /// <summary>
        /// Position of this side in an RP trade.
        /// </summary>
        public const string REPO_TALLAVIK_POSITION_SELLER = "1";   //RP매도자
        public const string REPO_TALLAVIK_POSITION_BUYER = "2";   //RP매수자

        #endregion RP거래포지션구분(TALLAVIK_POSI)

        /// <summary>
        /// 업무처리로그 적용시 "업무구분"
        /// </summary>
        #region	업무구분(TALLAVIK_BIZ_TPCD) : 대체입고계좌의 업무구분코드
        public const string REPO_FSETL_SETL = "01"; // 1.결제
        /// <summary>
        /// Business type codes are two-digit strings and are not contiguous: 33 to 40, 44, 46 and
        /// 49 have no constant here.
        /// </summary>
        public const string REPO_FSETL_SETL_CANCEL = "02"; // 2.결제취소
        public const string REPO_PURSEC_XCHG = "03"; // 3.매수증권교체
        public const string REPO_PURSEC_SUBST = "04"; // 4.매수증권대용
        public const string REPO_PURSEC_DSPO = "05"; // 5.매수증권처분
        public const string REPO_PURSEC_REPL = "06"; // 6.매수증권상환
        public const string REPO_PURSEC_RE_REPO_DSPO = "07"; // 7.매수증권RE-RP처분
        public const string REPO_PURSEC_RE_REPO_REPL = "08"; // 8.매수증권RE-RP상환
        public const string REPO_MARGIN_XCU = "09"; // 9.손익
        public const string REPO_MARGIN_RSV = "10"; // 10.가상입고대용
        public const string REPO_MARGIN_XCHG = "11"; // 11.마진교체
        public const string REPO_MARGIN_SUBST = "12"; // 12.마진대용
        public const string REPO_MARGIN_DSPO = "13"; // 13.마진처분
        public const string REPO_MARGIN_REPL = "14"; // 14.마진상환
        public const string REPO_MARGIN_RE_REPO_DSPO = "15"; // 15.마진RE-RP처분
        public const string REPO_MARGIN_RE_REPO_REPL = "16"; // 16.마진RE-RP상환
        public const string REPO_SEC_EARN_PAY = "17"; // 17.증권수익금 결제
        public const string REPO_SEC_SUBST_PAY = "18"; // 18.증권대용금 결제
        public const string REPO_TR_CONDI_ALT = "19"; // 19.거래조건 변경
        public const string REPO_INT_SETA = "20"; // 20.이자 정산
        public const string REPO_FEE_COLE = "21"; // 21.수수료 징수
        public const string REPO_BIZ_CLOS = "22"; // 22.업무 마감
        public const string REPO_ASK_RP_ASK = "23"; // 23.요청RP-요청
        public const string REPO_ASK_RP = "24"; // 24.요청RP
        public const string REPO_XPIR_RP = "25"; // 25.만기RP
        public const string REPO_MIDW_RP = "26"; // 26.중도RP
        public const string REPO_NOTC_RP = "27"; // 27.통지RP
        public const string REPO_ADJM_SETL = "28"; // 28.정산 결제
        public const string REPO_ASK_RP_CANCEL = "29"; // 29.요청RP-취소
        public const string REPO_PURSEC_AUTO_XCHG_ASK = "30"; // 30.매수증권 자동교체요청
        public const string REPO_MARGIN_AUTO_XCHG_ASK = "31"; // 31.마진 자동교체요청
        public const string REPO_FUND_TRINTR = "32"; // 32.운용사거래내역생성
        public const string REPO_RTM_RP_ASK = "41"; // 41.증권대차 RTM RP 스케줄
        public const string REPO_RTM_RP = "42"; // 42.증권대차 RTM RP
        public const string REPO_RTM_RP_RETURN = "43"; // 43.증권대차 RTM RP반환
        public const string REPO_ROLLOVER = "45"; // 45.RolloverRP
        public const string REPO_ROLLOVER_STOP = "47"; // 47.RolloverRP 중단
        public const string REPO_ROLLOVER_CANCEL = "48"; // 48.RolloverRP 취소
        public const string REPO_MARGIN_RATE_ALT = "50"; // 50.마진비율 변경
        #endregion	업무구분(TALLAVIK_BIZ_TPCD)

        #region 대체입고계좌 번호
        /// <summary>
        /// Opening number and opening sequence of the transfer-in account.
        /// </summary>
        public const string REPO_TALLAVIK_ACOPNO = "1210"; //대체입고계좌개설번호
        public const string REPO_TALLAVIK_ACOPSEQ = "0000"; //대체입고계좌개설회차
        #endregion
        #region 운용사계좌과목(ACCACD)
        /// <summary>
        /// Account category code for asset-manager accounts.
        /// </summary>
        public const string REPO_ASSET_MNGCO_ACCACD = "60"; //운용사계좌과목
        #endregion

        #region 대용유형구분상세(MARGIN_SUBST_TPCD_DTLS)
        /// <summary>
        /// Collateral substitution detail codes; there is no constant for "87".
        /// </summary>
        public const string REPO_SELSEC_SETUP = "83"; //83.자기→설정	
        public const string REPO_SELSEC_RETURN = "84"; //84.자기→반환	
        public const string REPO_SELSEC_SUBST_INC = "85"; //85.자기→대용증액	
        public const string REPO_SELSEC_SUBST_DEC = "86"; //86.자기→대용감액	
        public const string REPO_SELSEC_AUTO_XCHG_PRCP_RED = "88"; //88.자기→원금감소	
        #endregion	

        #region 증권대상구분(SEC_OBJ)"
        /// <summary>
        /// Security target code for a customer's own securities in a customer RP.
        /// </summary>
        public const string REPO_SEC_OBJ_CUSTREPO_SELSEC = "3"; // 3.(고객RP)고객자기증권
        #endregion 증권대상구분(SEC_OBJ)

        #region	수수료징수대상구분(FEE_CLE)"
        /// <summary>
        /// Who pays the fee: the seller, the buyer, or the member firm collecting in bulk.
        /// </summary>
        public const string REPO_FEE_COLE_SELLER = "1"; // 1 매도고객
        public const string REPO_FEE_COLE_BUYER = "2"; //2 매수고객
        public const string REPO_FEE_COLE_WHL = "3"; //3 회원사 일괄징수
        #endregion 수수료징수대상구분(FEE_CLE)"

        /// <summary>
        ///  증권구분(SEC_KCD)
        /// </summary>
        #region 증권구분(SEC_KCD)
        public const string REPO_SEC_KIND_BOND = "11"; //11.국고채
        /// <summary>
        /// Security kind codes are not ordered by value: 11, 75, 21, 12, 91.
        /// </summary>
        public const string REPO_SEC_KIND_FRBND = "75"; //75.외화증권  
        public const string REPO_SEC_KIND_ETF = "21"; //21.ETF
        public const string REPO_SEC_KIND_CP = "12"; //12.CP	
        public const string REPO_SEC_KIND_CASH = "91"; //91.현금	 
        #endregion 증권구분(SEC_KCD)

        #region 거래조건협상진행구분(TRCOND_ALT_PRGS_SCD)
        /// <summary>
        /// Negotiation state of a trade-condition change: in progress, then fixed.
        /// </summary>
        public const string REPO_TRCOND_ALT_PRGS_ASK = "01"; // 01.협상진행중
        public const string REPO_TRCOND_ALT_PRGS_FIX = "02"; // 02.협상확정

        #endregion	거래조건협상진행구분(TRCOND_ALT_PRGS_SCD)

    /// <summary>
    /// <Remarks> 증권대차  TR상수 </Remarks> <br />
    /// </summary>
        #region 
        public const int SLBS_STK_COLAT_RATE = 105; // 주식담보 비율 105%
        /// <summary>
        /// Collateral ratios are whole percentages: 105 means collateral of 1.05 times the lent
        /// value.
        /// </summary>
        public const int SLBS_BOND_COLAT_RATE = 105; // 채권담보 비율 105%

        public const string SLBS_LEND_TPCD = "1"; // 대여자
        public const string SLBS_BRW_TPCD = "2"; // 차입자

        public const long SLBS_STK_MIN_QTY = 1; // 주식 최소수량
        /// <summary>
        /// Minimum quantities differ by asset type: one share for stocks, 1,000,000 for bonds.
        /// </summary>
        public const long SLBS_BOND_MIN_QTY = 1000000; // 채권 최소수량

        /// <summary>
        /// Codes 1 to 4 name the cases where the account's service roles fall short, as listed on
        /// each line.
        /// </summary>
        public const int SLBS_SVCROLE_WITHOUT_COLAT_TR_AC = 1; // 계좌 서비스 승인 권한 없는 경우1
        public const int SLBS_SVCROLE_WITHOUT_FUND = 2; // 계좌 서비스 승인 권한 없는 경우2
        public const int SLBS_SVCROLE_ONLY_COLAT_TR_AC = 3; // 직불계좌/진입계좌가 둘 중 하나만 있는 경우
        public const int SLBS_SVCROLE_ONLY_BROK_TR_AC = 4; // 중개계좌만 있고, 증권계좌가 없는 경우

        #endregion

        #region 선물 계좌과목 코드

        /// <summary>
        /// Futures account category codes: own account or investor deposits.
        /// </summary>
        public const string FUTR_SELF_ACCACD = "01"; // 선물 계좌과목 - 자기
        public const string FUTR_TRUST_ACCACD = "02"; // 선물 계좌과목 - 투자자예탁금

        #endregion
    }   // class Constants
}   // namespace JALDETRO.SAFE.BCS.TLIB.BizUtility
