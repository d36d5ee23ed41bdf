using JALDETRO.UIFramework;
using Microsoft.Practices.ServiceLocation;

namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
    /// <summary>
    /// 증권종류 코드를 정의하는 Class
    ///  &lt; 증권종류코드 &gt;
    ///     - 11           채권
    ///     
    ///           110100         거래소채권
    ///           110110         장외채권
    ///           110120         금융(일)채
    ///           110131         산금채
    ///           110132         수출입은행채
    ///           110133         중금채
    ///           110140         프로젝트채
    ///           110150         외자유발채
    ///           110161         지방도시철도채
    ///           110162         지방도시철도채(외자용)
    ///           110200         지방채
    ///           110210         지역개발채
    ///           110220         국민철도채
    ///           110230         재활채
    ///           110240         상수도채
    ///           110250         도로공채
    ///           110260         지방공사채
    ///           110300         특수채
    ///           110310         일반특수채
    ///           110320         장기신용채
    ///           110330         특수물적채
    ///           110400         지방공기업채
    ///           110410         일반지방공기업채
    ///           110420         지방공사단체채
    ///           110500         금융채
    ///           110510         중앙은행채(통안)
    ///           110511         한국은행채(통철)
    ///           110520         특수채(정책)
    ///           110521         특수채(기금)
    ///           110522         특수채(사업)
    ///           110523         장기신용금융채
    ///           110530         수익자부증권
    ///           110531         인수보증대출신탁증권
    ///           110532         금외신탁수익증권
    ///           110540         사채형수익증권
    ///           110541         월부방식금융채
    ///           110542         신용카드채
    ///           110543         은행대출신탁증권
    ///           110544         기술신탁증권
    ///           110550         금융발행유동화채
    ///           110560         금융투자지원채
    ///           110562         증권투자금융채
    ///           110563         투자자문사채
    ///           110564         투자일임업자채
    ///           110565         종합금융사채
    ///           110566         기금수탁증권
    ///           110569         기타금융투자지원채
    ///           110570         사채형신탁예지증권
    ///           110571         투자신탁채
    ///           110572         투자신탁금융채
    ///           110573         투자자문신탁채
    ///           110574         투자일임업자신탁채
    ///           110575         종금사신탁채
    ///           110576         기금운용채
    ///           110579         기타금융투자지원채신탁
    ///           110590         기타금융업채
    ///           110591         보험업채
    ///           110592         대외지급보증업채
    ///           110600         DP금융채
    ///           110610         유동화전문회사유동화채
    ///           110620         유동화기준관리신탁채
    ///           110700         득표상997
    ///           110710         기업구조조정유동화채
    ///           110720         중견기업유동화채
    ///           110730         선박투자펀드채
    ///           110740         부동산투자펀드채
    ///           110810         일반유동화채
    ///           110991         기타보험업채
    ///           110992         기타대외지급보증업채
    ///           119910         국제기관채
    ///           119920         의료시설채
    ///     - 12           CP    
    ///           121200         금융(일)CP
    ///           121202         유동화CP
    ///           121204         유동화(기준관리신탁)CP
    ///           121205         기업금융커버드CP
    ///           121212         ABCP-DP
    ///     - 13           CD 
    ///     - 21           주식
    ///           210100         보통주
    ///           210200         우선주
    ///           210300         후배주
    ///           210400         혼합주식
    ///           210500         주식예탁증권
    ///     - 22           수익증권
    ///           220101         주식형
    ///           220102         혼합주식형
    ///           220103         채권형
    ///           220104         혼합채권형
    ///           220105         MMF형
    ///           220906         일임형
    ///     - 23           신주인수권증서
    ///     - 24           신주인수권증권
    ///     - 31           사모사채   
    ///     - 32           MBS EX.MBS, MBS EX.ALS(KDR키는 상의)
    ///     - 91           현금
    ///     - 92           자산
    ///         92|40       부동산
    ///         92|92       기타부동산
    /// </summary>
    public class BERSecnConstants
    {
        //##### 3자리 ########################################################

        /// <summary>
        /// 채권
        /// </summary>
        public static string TPCD_BOND = "11";

        /// <summary>
        /// 기업어음
        /// </summary>
        public static string TPCD_BILL = "12";

        /// <summary>
        /// 양도성 예금증서
        /// </summary>
        public static string TPCD_CD = "13";

        /// <summary>
        /// 단기전환사채C.Bond
        /// </summary>
        public static string TPCD_SHORTM_CBOND = "14";

        /// <summary>
        /// 주식
        /// </summary>
        public static string TPCD_STK = "21";

        /// <summary>
        ///신주인수권권리주 
        /// </summary>
        public static string TPCD_WRTS = "22";

        /// <summary>
        ///신주인수권증권 
        /// </summary>
        public static string TPCD_WRTB = "23";

        /// <summary>
        /// 사모사채
        /// </summary>
        public static string TPCD_CISEC = "31";

        /// <summary>
        /// MBS 
        /// </summary>
        public static string TPCD_MBS = "32";

        /// <summary>
        /// ELS 지수연계증권(STRUCTURED NOTE)
        /// </summary>
        public static string TPCD_ELS = "41";

        /// <summary>
        /// ELW 파생결합증권
        /// </summary>
        public static string TPCD_ELW = "42";

        /// <summary>
        /// DLS 지수연계결합증권
        /// </summary>
        public static string TPCD_DLS = "43";

        /// <summary>
        /// ETN 상품지수연동증권
        /// </summary>
        public static string TPCD_ETN = "44";

        /// <summary>
        /// KDR
        /// </summary>
        public static string TPCD_KDR = "51";

        /// <summary>
        /// 투자계약증권(CERTIFICATE of Proprietary Investment Contract)
        /// </summary>
        public static string TPCD_INVST_CONT_SEC = "61";

        /// <summary>
        /// 외화증권 주식
        /// </summary>
        public static string TPCD_FRCUR_STK = "71";

        /// <summary>
        /// 외화증권 DR(KDR은 별도 증권종류코드 있음)
        /// </summary>
        public static string TPCD_FRCUR_DR = "72";

        /// <summary>
        /// 외화증권 신주인수권증서
        /// </summary>
        public static string TPCD_FRCUR_WRTS = "73";

        /// <summary>
        /// 외화증권 신주인수권증권
        /// </summary>
        public static string TPCD_FRCUR_RGTS = "74";

        /// <summary>
        /// 외화증권 채권
        /// </summary>
        public static string TPCD_FRCUR_BOND = "75";

        /// <summary>
        /// 외화증권 양도성예금
        /// </summary>
        public static string TPCD_FRCUR_CD = "76";

        /// <summary>
        /// 외화증권 기업어음
        /// </summary>
        public static string TPCD_FRCUR_CP = "77";

        /// <summary>
        /// 외화증권 수익증권
        /// </summary>
        public static string TPCD_FRCUR_BENE = "78";

        /// <summary>
        /// 현금
        /// </summary>
        public static string TPCD_CASH = "91";

        /// <summary>
        /// 자산
        /// </summary>
        public static string TPCD_ASSET = "92";

        /// <summary>
        ///  지수
        /// </summary>
        public static string TPCD_INDEX = "93";

        /// <summary>
        /// 옵션
        /// </summary>
        public static string TPCD_OPTION = "94";

        /// <summary>
        /// 조건
        /// </summary>
        public static string TPCD_CONDI = "95";


        /// <summary>
        ///  저축(?)
        /// </summary>
        public static string TPCD_SAVE = "96";

        /// <summary>
        ///  기초자산
        /// </summary>
        public static string TPCD_BASSET = "97";

        /// <summary>
        ///  기타 증권은 무조건 '9'		            
        /// </summary>
        public static string TPCD_GOODS = "9";

        //##### 4자리 ########################################################

        /// <summary>
        ///   보통주 
        /// </summary>
        public static string KACD_COMSTK = "0101";

        /// <summary>
        ///   전환주    
        /// </summary>
        public static string KACD_COMCONV = "0191";

        /// <summary>
        ///   전환주    
        /// </summary>
        public static string KACD_COMCONV2 = "0192";

        /// <summary>
        ///   전환주    
        /// </summary>
        public static string KACD_COMCONV3 = "0193";

        /// <summary>
        ///   전환보통주    
        /// </summary>
        public static string KACD_CONVCOM = "0194";

        /// <summary>
        ///   우선주    
        /// </summary>
        public static string KACD_PRESTK = "0201";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTK2 = "0202";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTK3 = "0203";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTK4 = "0204";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTK5 = "0205";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTK6 = "0206";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTK7 = "0207";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTK8 = "0208";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTK9 = "0209";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTK10 = "0210";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTKCONV = "0291";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTKCONV2 = "0292";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_PRESTKCONV3 = "0293";

        /// <summary>
        ///   전환우선주    
        /// </summary>
        public static string KACD_2PRESTKCONV = "0294";

        /// <summary>
        ///   후배주    
        /// </summary>
        public static string KACD_DEFERRED_STK = "0301";

        /// <summary>
        ///   혼합주식    
        /// </summary>
        public static string KACD_MIXED_STK = "0401";

        /// <summary>
        ///   국채    
        /// </summary>
        public static string KACD_NBOND = "1101";

        /// <summary>
        ///   지방채    
        /// </summary>
        public static string KACD_LBOND = "1102";

        /// <summary>
        ///   특수채    
        /// </summary>
        public static string KACD_SBOND = "1103";

        /// <summary>
        ///   지방공기업채    
        /// </summary>
        public static string KACD_PPBD = "1104";

        /// <summary>
        ///   금융채    
        /// </summary>
        public static string KACD_FBOND = "1105";

        /// <summary>
        ///   수익증권    
        /// </summary>
        public static string KACD_FLOW_BOND = "1106";

        /// <summary>
        ///   투자회사    
        /// </summary>
        public static string KACD_RESEMB_GATHR_INVST_ORGAN = "1107";

        /// <summary>
        ///   회사채    
        /// </summary>
        public static string KACD_CPBOND = "1108";

        /// <summary>
        ///   기타채권    
        /// </summary>
        public static string KACD_ETC_BOND = "1199";

        /// <summary>
        ///   기업어음    
        /// </summary>
        public static string KACD_ENTR_BILL = "1201";

        /// <summary>
        ///   금융(일)채 및 CP
        /// </summary>
        public static string KACD_FLOW_ABCP = "1202";

        /// <summary>
        ///   유동화전문회사 유동화증권    
        /// </summary>
        public static string KACD_CONDUIT_ABCP = "1204";

        /// <summary>
        ///   커버드본드    
        /// </summary>
        public static string KACD_COVER_BILL = "1205";

        /// <summary>
        ///   단기금융투자기구    
        /// </summary>
        public static string KACD_STANDALONE_ABCP = "1212";

        /// <summary>
        ///   MBS, EX.MBS    
        /// </summary>
        public static string KACD_MBS = "3201";

        /// <summary>
        ///   EX.ALS    
        /// </summary>
        public static string KACD_SLBS = "3202";

        /// <summary>
        ///   채권선도매수    
        /// </summary>
        public static string KACD_PCBO = "9201";

        /// <summary>
        ///   채권선도매도    
        /// </summary>
        public static string KACD_SCBO = "9202";

        /// <summary>
        ///   채권선도대차    
        /// </summary>
        public static string KACD_PCLO = "9203";

        /// <summary>
        ///   채권대차    
        /// </summary>
        public static string KACD_LOAN_BOND = "9204";

        /// <summary>
        ///   부동산    
        /// </summary>
        public static string KACD_IMMOBILIEN = "9291";

        /// <summary>
        ///   유형자산
        /// </summary>
        public static string KACD_RTHING_ASSET = "9292";

        /// <summary>
        ///   기타 자산    
        /// </summary>
        public static string KACD_ETC = "9299";

        /// <summary>
        ///   콜옵션    
        /// </summary>
        public static string KACD_CALLOPT = "9401";

        /// <summary>
        ///   풋옵션    
        /// </summary>
        public static string KACD_PUTOPT = "9402";

        /// <summary>
        ///   양방향옵셥    
        /// </summary>
        public static string KACD_CALLPUT = "9403";

        /// <summary>
        ///   약속어음    
        /// </summary>
        public static string KACD_NOTE = "9404";

        //##### 6자리 ########################################################

        /// <summary>
        ///   구주식    
        /// </summary>
        public static string DKACD_OLDSTK = "000001";

        /// <summary>
        ///   신주식    
        /// </summary>
        public static string DKACD_NEWSTK = "000002";

        /// <summary>
        /// These continue the numbered 00000x sequence after DKACD_NEWSTK and carry no description
        /// of their own.
        /// </summary>
        public static string DKACD_NEWSTK2 = "000003";

        public static string DKACD_NEWSTK3 = "000004";

        public static string DKACD_NEWSTK4 = "000005";

        public static string DKACD_NEWSTK5 = "000006";

        public static string DKACD_NEWSTK6 = "000007";

        public static string DKACD_NEWSTK7 = "000008";

        /// <summary>
        ///   국채금융채    
        /// </summary>
        public static string DKACD_NBOND = "110100";

        /// <summary>
        ///   재정증권    
        /// </summary>
        public static string DKACD_TRBOND = "110110";

        /// <summary>
        ///   금융기관신종자본증권    
        /// </summary>
        public static string DKACD_FINANCE_STK = "110120";

        /// <summary>
        ///   산금채    
        /// </summary>
        public static string DKACD_NHBOND1 = "110131";

        /// <summary>
        ///   수출입은행채    
        /// </summary>
        public static string DKACD_NHBOND2 = "110132";

        /// <summary>
        ///   중금채    
        /// </summary>
        public static string DKACD_NHBOND3 = "110133";

        /// <summary>
        ///   프로젝트채    
        /// </summary>
        public static string DKACD_PRO_BOND = "110140";

        /// <summary>
        ///   외자유발채    
        /// </summary>
        public static string DKACD_FRGN_ENDOW = "110150";

        /// <summary>
        ///   지방철도공사채    
        /// </summary>
        public static string DKACD_LAND_ROAD_CPEN = "110161";

        /// <summary>
        ///   지방도시철도채(외자용)    
        /// </summary>
        public static string DKACD_LAND_TRAIN_CPEN = "110162";

        /// <summary>
        ///   지방채    
        /// </summary>
        public static string DKACD_LBOND = "110200";

        /// <summary>
        ///   지역발전채권    
        /// </summary>
        public static string DKACD_AREA_DEV_BOND = "110210";

        /// <summary>
        ///   국민철도채    
        /// </summary>
        public static string DKACD_CITY_TRAIN_BOND = "110220";

        /// <summary>
        ///   재활채    
        /// </summary>
        public static string DKACD_RECU_LBOND = "110230";

        /// <summary>
        ///   상수도채    
        /// </summary>
        public static string DKACD_WATER_PSUB = "110240";

        /// <summary>
        ///   도로공채    
        /// </summary>
        public static string DKACD_ROAD_BOND = "110250";

        /// <summary>
        ///   지방공사채    
        /// </summary>
        public static string DKACD_LOCALY_CPEN_BOND = "110260";

        /// <summary>
        ///   특수채    
        /// </summary>
        public static string DKACD_SBOND = "110300";

        /// <summary>
        ///   일반특수채    
        /// </summary>
        public static string DKACD_GEN_SPECIAL_CBOND = "110310";

        /// <summary>
        ///   장기신용채(도매물)    
        /// </summary>
        public static string DKACD_LONGTM_IBOND = "110320";

        /// <summary>
        ///   특수물적채    
        /// </summary>
        public static string DKACD_SPECIAL_COEN_BOND = "110330";

        /// <summary>
        ///   지방공기업채    
        /// </summary>
        public static string DKACD_LOCALY_PPBD = "110400";

        /// <summary>
        ///   일반지방공기업채    
        /// </summary>
        public static string DKACD_GEN_LOCALY_PPBD = "110410";

        /// <summary>
        ///   지방공사단체채    
        /// </summary>
        public static string DKACD_LOCALY_PUB_CPEN_BOND = "110420";

        /// <summary>
        ///   금융채    
        /// </summary>
        public static string DKACD_FBOND = "110500";

        /// <summary>
        ///   중앙은행채(통안)    
        /// </summary>
        public static string DKACD_CENTER_BBOND = "110510";

        /// <summary>
        ///   한국은행채(통철)    
        /// </summary>
        public static string DKACD_CUR_SBOND = "110511";

        /// <summary>
        ///   특수채(정금채)    
        /// </summary>
        public static string DKACD_SPECIAL_FBOND = "110520";

        /// <summary>
        ///   특수채(기금채)    
        /// </summary>
        public static string DKACD_SPECIAL_BBOND = "110521";

        /// <summary>
        ///   특수채(사업채)    
        /// </summary>
        public static string DKACD_SEC_FBOND = "110522";

        /// <summary>
        ///   장기신용금융채권    
        /// </summary>
        public static string DKACD_FNCD_LONGTM_IBOND = "110523";

        /// <summary>
        ///   수익자부증권    
        /// </summary>
        public static string DKACD_RECV_FBOND = "110530";

        /// <summary>
        ///   인수보증대출신탁증권    
        /// </summary>
        public static string DKACD_GEN_BBOND = "110531";

        /// <summary>
        ///   금융신탁수익증권    
        /// </summary>
        public static string DKACD_FMNM_BBOND = "110532";

        /// <summary>
        ///   사채형수익증권    
        /// </summary>
        public static string DKACD_LOAN_TELG_CPBOND = "110540";

        /// <summary>
        ///   월부방식금융채    
        /// </summary>
        public static string DKACD_MONTHLY_FBOND = "110541";

        /// <summary>
        ///   신용카드채    
        /// </summary>
        public static string DKACD_CREDIT_CARD_BOND = "110542";

        /// <summary>
        ///   은행대출신탁증권    
        /// </summary>
        public static string DKACD_LEND_BOND = "110543";

        /// <summary>
        ///   기술신탁증권    
        /// </summary>
        public static string DKACD_TECH_FBOND = "110544";

        /// <summary>
        ///   금융발행유동화채권    
        /// </summary>
        public static string DKACD_ISSU_CPBOND = "110550";

        /// <summary>
        ///   금융투자지원채    
        /// </summary>
        public static string DKACD_FNCD_INVST_CPBOND = "110560";

        /// <summary>
        ///   증권투자금융채    
        /// </summary>
        public static string DKACD_CI_CPBOND = "110562";

        /// <summary>
        ///   투자자문사채(?)    
        /// </summary>
        public static string DKACD_INVST_ADVICE_CPBOND = "110563";

        /// <summary>
        ///   투자일임업자채(?)    
        /// </summary>
        public static string DKACD_INVST_ENTM_CPBOND = "110564";

        /// <summary>
        ///   종합금융사채    
        /// </summary>
        public static string DKACD_COMPST_FBOND = "110565";

        /// <summary>
        ///   기금수탁증권
        /// </summary>
        public static string DKACD_FNCD_SEC_FBOND = "110566";

        /// <summary>
        ///   기타금융투자지원채    
        /// </summary>
        public static string DKACD_ETC_FNCD_INVST_CPBOND = "110569";

        /// <summary>
        ///   사채형신탁    
        /// </summary>
        public static string DKACD_FFNCD_INVST_CPBOND = "110570";

        /// <summary>
        ///   투자신탁채    
        /// </summary>
        public static string DKACD_INVST_TD_BROK_BOND = "110571";

        /// <summary>
        ///   투자신탁금융채    
        /// </summary>
        public static string DKACD_CI_INVST_CPBOND = "110572";

        /// <summary>
        ///   투자자문신탁채(?)    
        /// </summary>
        public static string DKACD_FNCD_INVST_ADVICE_CPBOND = "110573";

        /// <summary>
        ///   투자일임업자신탁채(?)    
        /// </summary>
        public static string DKACD_FNCD_INVST_ENTM_CPBOND = "110574";

        /// <summary>
        ///   종합금융사신탁채    
        /// </summary>
        public static string DKACD_FNCD_COMPST_FBOND = "110575";

        /// <summary>
        ///   기금운용채    
        /// </summary>
        public static string DKACD_FFNCD_SEC_FBOND = "110576";

        /// <summary>
        ///   기타금융투자지원채 신탁    
        /// </summary>
        public static string DKACD_FNCD_ETC_FNCD_INVST_CPBOND = "110579";

        /// <summary>
        ///   기타금융업채    
        /// </summary>
        public static string DKACD_ETC_CPBOND = "110590";

        /// <summary>
        ///   보험업채(?)    
        /// </summary>
        public static string DKACD_FNCE_SUP_CPBOND = "110591";

        /// <summary>
        ///   대외지급보증업채(?)    
        /// </summary>
        public static string DKACD_FRGN_BROK_BOND = "110592";

        /// <summary>
        ///   DP금융채    
        /// </summary>
        public static string DKACD_FLOW_SPC_BOND = "110600";

        /// <summary>
        ///   유동화전문회사유동화채    
        /// </summary>
        public static string DKACD_FLOW_CPBOND = "110610";

        /// <summary>
        ///   유동화기준관리신탁채    
        /// </summary>
        public static string DKACD_CONDUIT_CPBOND = "110620";

        /// <summary>
        ///   득표상997    
        /// </summary>
        public static string DKACD_RESEMB_CI_INVST_ORGAN_BOND = "110700";

        /// <summary>
        ///   기업구조조정유동화채    
        /// </summary>
        public static string DKACD_ENTR_ADJM_CPBOND = "110710";

        /// <summary>
        ///   중견기업유동화채    
        /// </summary>
        public static string DKACD_MID_CPBOND = "110720";

        /// <summary>
        ///   선박투자펀드채    
        /// </summary>
        public static string DKACD_SHIP_INVST_CPBOND = "110730";

        /// <summary>
        ///   부동산투자펀드채    
        /// </summary>
        public static string DKACD_IMMOBILIEN_INVST_CPBOND = "110740";

        /// <summary>
        ///   일반유동화채    
        /// </summary>
        public static string DKACD_GEN_CPBOND = "110810";

        /// <summary>
        ///   기타보험업채(?)    
        /// </summary>
        public static string DKACD_ETC_FNCE_SUP_CPBOND = "110991";

        /// <summary>
        ///   기타대외지급보증업채(?)    
        /// </summary>
        public static string DKACD_ETC_FRGN_BROK_BOND = "110992";

        /// <summary>
        ///   국제기관채    
        /// </summary>
        public static string DKACD_INTL_ORGAN_BOND = "119910";

        /// <summary>
        ///   의료시설채    
        /// </summary>
        public static string DKACD_MEDICAL_CORP_BOND = "119920";
    }
}
