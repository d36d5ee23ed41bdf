namespace JALDETRO.SAFE.BIM.TLIB
{
    /// <summary>
    /// Business code values as sent to and received from the back end. Several groups reuse the
    /// same strings, so compare a code only within its own group.
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// 정산 진행 상태 코드 - 접수
        /// </summary>
        public const string CONST_SETL_PRGS_STCD_RECI = "01";

        /// <summary>
        /// 정산 진행 상태 코드 - 지시
        /// </summary>
        public const string CONST_SETL_PRGS_STCD_ORDA = "02";

        /// <summary>
        /// 정산 진행 상태 코드 - 정산확정
        /// </summary>
        public const string CONST_SETL_PRGS_STCD_SETLFIN = "03";

        /// <summary>
        /// 정산 진행 상태 코드 - 취소요청
        /// </summary>
        public const string CONST_SETL_PRGS_STCD_CANCREQ = "04";

        /// <summary>
        /// 정산 진행 상태 코드 - 취소확정
        /// </summary>
        public const string CONST_SETL_PRGS_STCD_CANCFIN = "05";

        /// <summary>
        /// 정산 진행 상태 코드 - 전표입력
        /// </summary>
        public const string CONST_SETL_PRGS_STCD_DEPORINPUT = "08";

        /// <summary>
        /// 정산 진행 상태 코드 - GBACK
        /// </summary>
        public const string CONST_SETL_PRGS_STCD_GBACK = "09";

        /// <summary>
        /// 정산 진행 상태 코드 -결재중
        /// </summary>
        public const string CONST_SETL_PRGS_STCD_APRVING = "10";

        /// <summary>
        /// 업무결재상태코드 - 미상신          
        /// </summary>
        public const string CONST_BIZ_APRV_STCD_NOTAPRV = "1";

        /// <summary>
        /// 업무결재상태코드 - 담당자 결재대기 
        /// </summary>
        public const string CONST_BIZ_APRV_STCD_CHARGR = "2";

        /// <summary>
        /// 업무결재상태코드 - 책임자 결재대기 
        /// </summary>
        public const string CONST_BIZ_APRV_STCD_MGR = "3";

        /// <summary>
        /// 업무결재상태코드 - 담당자 최종승인 
        /// </summary>
        public const string CONST_BIZ_APRV_STCD_CHARGR_LAST = "4";

        /// <summary>
        /// 업무결재상태코드 - 책임자 최종승인 
        /// </summary>
        public const string CONST_BIZ_APRV_STCD_MGR_LAST = "5";

        /// <summary>
        /// 반송상태구분코드 - 책임자 반송
        /// </summary>
        public const string CONST_BIZ_APRV_STCD_MGR_GOBACK = "6";

        /// <summary>
        /// 반송상태구분코드 - 책임자 최종 반송
        /// </summary>
        public const string CONST_BIZ_APRV_STCD_MGR_GOBACK_LAST = "7";

        /// <summary>
        /// 스위프프로세스진행상태코드 - 메시지미생성
        /// </summary>
        public const string CONST_SWIFT_PRGS_STCD_NOTCREATE = "01";

        /// <summary>
        /// 국제업무구분_옵션부권리처리사유코드 
        /// </summary>
        public const string CONST_OPTION_VICE_EXER_KACD_ETC = "09";

        /// <summary>
        /// 외국증권대용진행상태코드 - 셋업                 
        /// </summary>
        public const string CONST_FRSEC_PLG_PRGS_STCD_SETUP = "1";

        /// <summary>
        /// 외국증권대용진행상태코드 - 말소                 
        /// </summary>
        public const string CONST_FRSEC_PLG_PRGS_STCD_ERAS = "2";

        /// <summary>
        /// 외국증권대용진행상태코드 - 담보서 징구요청          
        /// </summary>
        public const string CONST_FRSEC_PLG_PRGS_STCD_AGREE_REQ = "3";

        /// <summary>
        /// 외화채권해외보관처리진행상태코드 - 미처리               
        /// </summary>
        public const string CONST_FRSEC_WHOLD_PRGS_STCD_REPOT_UNPROC = "0";

        /// <summary>
        /// 외화채권해외보관처리진행상태코드 - 보고작성중              
        /// </summary>
        public const string CONST_FRSEC_WHOLD_PRGS_STCD_REPOT_INPUT = "1";

        /// <summary>
        /// 외화채권해외보관처리진행상태코드 - 보고완료                
        /// </summary>
        public const string CONST_FRSEC_WHOLD_PRGS_STCD_REPOT_FIN = "2";

        /// <summary>
        /// 외화채권해외보관처리진행상태코드 - 고정완료                
        /// </summary>
        public const string CONST_FRSEC_WHOLD_PRGS_STCD_FIX_FIN = "3";

        /// <summary>
        /// 외화채권해외보관처리진행상태코드 - 철회/환입요청           
        /// </summary>
        public const string CONST_FRSEC_WHOLD_PRGS_STCD_RCVP_REQ_FIN = "4";

        /// <summary>
        /// 외화채권해외보관처리진행상태코드 - 철회/환입완료           
        /// </summary>
        public const string CONST_FRSEC_WHOLD_PRGS_STCD_RCVP_FIN = "5";

        /// <summary>
        /// 외화채권해외보관처리진행상태코드 - 불발처리                
        /// </summary>
        public const string CONST_FRSEC_WHOLD_PRGS_STCD_CANCEL = "6";

        /// <summary>
        /// 외화채권해외보관처리처리사유코드                     
        /// </summary>
        public const string CONST_FRSEC_PROC_RACD_FRBOND_WHOLD = "60";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 유상증자               
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_RISSU = "02";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 무상증자               
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_FISSU = "03";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 주식분할                
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_STK = "04";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 현금분배                
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_CASH = "05";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - OPTION BONUS           
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_OPTN = "06";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 주식배당(YNST-DIV_R)   
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_STK_DIV = "07";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 주식합병(YNST-MERG_R)   
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_STK_MERG = "08";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 이자                   
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_INT_PAY = "11";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 추가이자                
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_ADD_PAY = "12";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 할인이자                
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_DISCN_INT = "13";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 분할상환(PRCP_RED)     
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_PRCP_RED = "14";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 조기상환                
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_ERLY_RED = "15";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 원금상환(만기상환)        
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_PRIN_RED = "16";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 자본이득(CAP-GAIN)     
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_CAP_GAIN = "17";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 수익분배(DIVI-RED)      
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_DIVIRED = "18";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 가치하락                
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_DECREASE_IN_VALUE = "39";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 배당재투자              
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_DIVIDEND_REINVESTMENT = "40";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 자본분배                
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_CAPITAL_DISTRIBUTION = "41";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 이자(역분개)             
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_INT_PAY_REV = "20";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 분할상환(역분개)          
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_PRCP_RED_REV = "21";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 조기상환(역분개)          
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_ERLY_RED_REV = "22";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 원금상환(역분개)         
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_PRIN_RED_REV = "23";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 현금(역분개)           
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_CASH_REV = "24";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - OPTN(역분개)            
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_OPTN_REV = "25";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 자본이득(CAP-GAIN)(역분개)
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_CAP_GAIN_REV = "26";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 수익분배(DIVI-RED)(역분개) 
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_DIVIRED_REV = "27";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 가치하락(역분개)          
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_DECREASE_IN_VALUE_REV = "28";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 배당재투자(역분개)       
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_DIVIDEND_REINVESTMENT_REV = "29";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 자본분배(역분개)         
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_CAPITAL_DISTRIBUTION_REV = "30";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 무상증자(역분개)          
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_FISSU_REV = "42";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 주식분할(역분개)         
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_STK_REV = "43";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 주식배당(역분개)         
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_STK_DIV_REV = "44";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 주식합병(역분개)         
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_STK_MERG_REV = "45";

        /// <summary>
        /// 국내유가증권사고공시측정권리코드 - 기타변동신청            
        /// </summary>
        public const string CONST_FRSEC_RGT_RACD_ETC_VARREQ = "99";

        /// <summary>
        /// 스위프메시지일치상태코드 - 불일치                
        /// </summary>
        public const string CONST_SWIFT_ACCORD_STCD_NO = "0";

        /// <summary>
        /// 스위프메시지일치상태코드 - 일치                   
        /// </summary>
        public const string CONST_SWIFT_ACCORD_STCD_OK = "1";

        /// <summary>
        /// 스위프메시지일치상태코드 - 수량불일치               
        /// </summary>
        public const string CONST_SWIFT_ACCORD_STCD_QTY = "2";

        /// <summary>
        /// 스위프메시지일치상태코드 - 통화불일치               
        /// </summary>
        public const string CONST_SWIFT_ACCORD_STCD_CUR = "3";

        /// <summary>
        /// 스위프메시지일치상태코드 - 참조번호불일치             
        /// </summary>
        public const string CONST_SWIFT_ACCORD_STCD_REF = "4";

        /// <summary>
        /// 스위프메시지일치상태코드 - 상환금액불일치             
        /// </summary>
        public const string CONST_SWIFT_ACCORD_STCD_REDAMT = "5";

        /// <summary>
        /// 스위프메시지일치상태코드 - 이중수신                
        /// </summary>
        public const string CONST_SWIFT_ACCORD_STCD_DUPL = "9";

        /// <summary>
        /// 송수신구분코드 - 송신
        /// </summary>
        public const string CONST_SENRCV_TPCD_SEND = "1";

        /// <summary>
        /// 송수신구분코드 - 수신(ROUTING)
        /// </summary>
        public const string CONST_SENRCV_TPCD_RECV = "2";

        /// <summary>
        /// 국제업무구분코드 - 액면분할                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_FISSU = "1303";

        /// <summary>
        /// 국제업무구분코드 - 주식분할                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_STK = "1304";

        /// <summary>
        /// 국제업무구분코드 - 현금분배                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_CASH_DIV = "1305";

        /// <summary>
        /// 국제업무구분코드 - 주식배당                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_STK_DIV = "1308";

        /// <summary>
        /// 국제업무구분코드 - 주식합병                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_STK_MERG = "1309";

        /// <summary>
        /// 국제업무구분코드 - 등록확인요청             
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_RPREQ = "1311";

        /// <summary>
        /// 국제업무구분코드 - 예탁해지                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_FRCUR_DR_TMN = "1312";

        /// <summary>
        /// 국제업무구분코드 - 기타변동요청             
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_ETC_VARREQ = "1313";

        /// <summary>
        /// 국제업무구분코드 - 옵션부권리처리           
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_OPTION_VICE = "1314";

        /// <summary>
        /// 국제업무구분코드 - 조기상환                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_PRIN = "1321";

        /// <summary>
        /// 국제업무구분코드 - PUT_OPTION              
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_PUT_OPTION = "1322";

        /// <summary>
        /// 국제업무구분코드 - 전환                  
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_CONV = "1323";

        /// <summary>
        /// 국제업무구분코드 - 교환청구               
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_XCHG = "1324";

        /// <summary>
        /// 국제업무구분코드 - 인수권행사              
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_WRT = "1325";

        /// <summary>
        /// 국제업무구분코드 - 기타입고                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_ETC_OUT = "1326";

        /// <summary>
        /// 국제업무구분코드 - 소속원천                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_WHOLD = "1327";

        /// <summary>
        /// 국제업무구분코드 - 질권설정                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_PLEDG = "1331";

        /// <summary>
        /// 국제업무구분코드 - 대차입고                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_LEND = "1341";

        /// <summary>
        /// 국제업무구분코드 - 대차입고종료             
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_LEND_TMN = "1342";

        /// <summary>
        /// 국제업무구분코드 - 일괄행사                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_BAT_EXER = "1351";

        /// <summary>
        /// 국제업무구분코드 - 행사안내                
        /// </summary>
        public const string CONST_INTL_BIZ_CACD_EXER_NOTC = "1361";

        /// <summary>
        /// 해외사업유형구분코드 - 전환                 
        /// </summary>
        public const string CONST_DR_CVTMN = "3102";

        /// <summary>
        /// 해외사업유형구분코드 - 해지                 
        /// </summary>
        public const string CONST_DR_TMN = "3103";

        /// <summary>
        /// 해외사업유형구분코드 - IOTR(DIRECT)         
        /// </summary>
        public const string CONST_DR_IOTR_DIRECT = "3104";

        /// <summary>
        /// 해외사업유형구분코드 - MT535 STATEMENT    
        /// </summary>
        public const string CONST_DR_MT535 = "3105";

        /// <summary>
        /// 해외사업유형구분코드 - MT536 BALANCE     
        /// </summary>
        public const string CONST_DR_MT536 = "3106";

        /// <summary>
        /// 해외사업유형구분코드 - 의결권행사            
        /// </summary>
        public const string CONST_DR_VOTR = "3201";

        /// <summary>
        /// 해외사업유형구분코드 - 유상증자               
        /// </summary>
        public const string CONST_DR_RISSU = "3202";

        /// <summary>
        /// 해외사업유형구분코드 - 무상증자               
        /// </summary>
        public const string CONST_DR_FISSU = "3203";

        /// <summary>
        /// 해외사업유형구분코드 - 현금배당               
        /// </summary>
        public const string CONST_DR_DIV = "3204";

        /// <summary>
        /// 지방사업유형구분코드 - 입고                
        /// </summary>
        public const string CONST_KDR_ISSU = "2101";

        /// <summary>
        /// 지방사업유형구분코드 - 전환                 
        /// </summary>
        public const string CONST_KDR_CONV = "2102";

        /// <summary>
        /// 지방사업유형구분코드 - 해지                 
        /// </summary>
        public const string CONST_KDR_TMN = "2103";

        /// <summary>
        /// 지방사업유형구분코드 - 전환취소               
        /// </summary>
        public const string CONST_KDR_CONV_CANCEL = "2108";

        /// <summary>
        /// 지방사업유형구분코드 - 해지취소               
        /// </summary>
        public const string CONST_KDR_TMN_CANCEL = "2109";

        /// <summary>
        /// 지방사업유형구분코드 - 의결권행사            
        /// </summary>
        public const string CONST_KDR_VOTR = "2201";

        /// <summary>
        /// 지방사업유형구분코드 - 유상증자             
        /// </summary>
        public const string CONST_KDR_RISSU = "2202";

        /// <summary>
        /// 지방사업유형구분코드 - 무상증자             
        /// </summary>
        public const string CONST_KDR_FISSU = "2203";

        /// <summary>
        /// 지방사업유형구분코드 - 현금배당             
        /// </summary>
        public const string CONST_KDR_DIV = "2204";

        /// <summary>
        /// 시스템사업유형구분코드 - 결제계좌수불(출고)      
        /// </summary>
        public const string CONST_CSD_CarryO = "4101";

        /// <summary>
        /// 시스템사업유형구분코드 - 결제계좌수불(입고)      
        /// </summary>
        public const string CONST_CSD_CarryI = "4102";

        /// <summary>
        /// 시스템사업유형구분코드 - 의결권행사          
        /// </summary>
        public const string CONST_CSD_VOTR = "4201";

        /// <summary>
        /// 시스템사업유형구분코드 - 분배금입출           
        /// </summary>
        public const string CONST_CSD_DTRAMT = "4202";

        /// <summary>
        /// 수익비용코드 - 업무처리비                  
        /// </summary>
        public const string CONST_BIZFN_FEE_CD = "51211";

        /// <summary>
        /// 수익비용코드 - CUSTODY FEE             
        /// </summary>
        public const string CONST_BIZFN_FEE_CUSTODY_CD = "51207";

        /// <summary>
        /// 입출고구분코드 - 입고                    
        /// </summary>
        public const string CONST_IOTR_TPCD_INTR = "3";

        /// <summary>
        /// 입출고구분코드 - 출고                    
        /// </summary>
        public const string CONST_IOTR_TPCD_OUTR = "4";

        /// <summary>
        /// 입출고구분코드 - 입고취소                   
        /// </summary>
        public const string CONST_IOTR_TPCD_CANCINTR = "6";

        /// <summary>
        /// 입출고구분코드 - 출고취소                   
        /// </summary>
        public const string CONST_IOTR_TPCD_CANCOUTR = "8";

        /// <summary>
        /// 전환진행상태코드 - 접수중                    
        /// </summary>
        public const string CONST_CVTMN_PRGS_STCD_RECI = "1";

        /// <summary>
        /// 전환진행상태코드 - 종료                     
        /// </summary>
        public const string CONST_CVTMN_PRGS_STCD_FIN = "2";

        /// <summary>
        /// 전환진행상태코드 - 취소요청                  
        /// </summary>
        public const string CONST_CVTMN_PRGS_STCD_CANCREQ = "3";

        /// <summary>
        /// 전환진행상태코드 - 취소종료                  
        /// </summary>
        public const string CONST_CVTMN_PRGS_STCD_CANCFIN = "4";

        /// <summary>
        /// 전환진행상태코드 - 전표입력                  
        /// </summary>
        public const string CONST_CVTMN_PRGS_STCD_DEPORINPUT = "8";

        /// <summary>
        /// 전환진행상태코드 - GBACK                   
        /// </summary>
        public const string CONST_CVTMN_PRGS_STCD_GBACK = "9";

        /// <summary>
        /// CARRYO_CARRYI진행상태코드 - 접수중           
        /// </summary>
        public const string CONST_CARRYO_CARRYI_PRGS_STCD_RECI = "1";

        /// <summary>
        /// CARRYO_CARRYI진행상태코드 - 종료             
        /// </summary>
        public const string CONST_CARRYO_CARRYI_PRGS_STCD_FIN = "2";

        /// <summary>
        /// CARRYO_CARRYI진행상태코드 - 취소요청          
        /// </summary>
        public const string CONST_CARRYO_CARRYI_PRGS_STCD_CANCREQ = "3";

        /// <summary>
        /// CARRYO_CARRYI진행상태코드 - 취소종료          
        /// </summary>
        public const string CONST_CARRYO_CARRYI_PRGS_STCD_CANCFIN = "4";

        /// <summary>
        /// CARRYO_CARRYI진행상태코드 - 전표입력          
        /// </summary>
        public const string CONST_CARRYO_CARRYI_PRGS_STCD_DEPORINPUT = "8";

        /// <summary>
        /// CARRYO_CARRYI진행상태코드 - GBACK           
        /// </summary>
        public const string CONST_CARRYO_CARRYI_PRGS_STCD_GBACK = "9";

        /// <summary>
        /// 국내전환진행상태코드 - 접수중                 
        /// </summary>
        public const string CONST_KDR_CVTMN_PRGS_STCD_RECI = "1";

        /// <summary>
        /// 국내전환진행상태코드 - 수수료부담신청          
        /// </summary>
        public const string CONST_KDR_CVTMN_PRGS_STCD_FEEREQ = "2";

        /// <summary>
        /// 국내전환진행상태코드 - 지시                  
        /// </summary>
        public const string CONST_KDR_CVTMN_PRGS_STCD_ORDA = "3";

        /// <summary>
        /// 국내전환진행상태코드 - 종료                  
        /// </summary>
        public const string CONST_KDR_CVTMN_PRGS_STCD_FIN = "4";

        /// <summary>
        /// 국내전환진행상태코드 - 취소요청                
        /// </summary>
        public const string CONST_KDR_CVTMN_PRGS_STCD_CANCREQ = "8";

        /// <summary>
        /// 국내전환진행상태코드 - 취소종료                
        /// </summary>
        public const string CONST_KDR_CVTMN_PRGS_STCD_CANCFIN = "9";

        /// <summary>
        /// 해외원천권리코드 - STK.DIV.                
        /// </summary>
        public const string CONST_DR_RGT_RACD_STK_DIV = "01";

        /// <summary>
        /// 해외원천권리코드 - CASH DIV.               
        /// </summary>
        public const string CONST_DR_RGT_RACD_CASH_DIV = "02";

        /// <summary>
        /// 해외원천권리코드 - S/TIME DIV.             
        /// </summary>
        public const string CONST_DR_RGT_RACD_STIME_DIV = "03";

        /// <summary>
        /// 해외원천권리코드 - ETF DTRAMT              
        /// </summary>
        public const string CONST_DR_RGT_RACD_ETF_DTRAMT = "05";

        /// <summary>
        /// 해외원천권리코드 - RIGHT ISSUE             
        /// </summary>
        public const string CONST_DR_RGT_RACD_RISSU = "06";

        /// <summary>
        /// 해외원천권리코드 - BONUS ISSUE             
        /// </summary>
        public const string CONST_DR_RGT_RACD_FISSU = "07";

        /// <summary>
        /// 스위프메시지자동전송상태코드 - 1분                   
        /// </summary>
        public const string CONST_SWIFT_MSG_ETRANS_STCD_1 = "1";

        /// <summary>
        /// 스위프메시지자동전송상태코드 - 2분                   
        /// </summary>
        public const string CONST_SWIFT_MSG_ETRANS_STCD_2 = "2";

        /// <summary>
        /// 스위프메시지자동전송상태코드 - 3분                   
        /// </summary>
        public const string CONST_SWIFT_MSG_ETRANS_STCD_3 = "3";

        /// <summary>
        /// 스위프메시지자동전송상태코드 - 4분                   
        /// </summary>
        public const string CONST_SWIFT_MSG_ETRANS_STCD_4 = "4";

        /// <summary>
        /// 스위프메시지자동전송상태코드 - 5분                   
        /// </summary>
        public const string CONST_SWIFT_MSG_ETRANS_STCD_5 = "5";
    }
}
