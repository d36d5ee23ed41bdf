/*
 * Shared code values for the BIS library, held as public static fields of one class: Y/N flags,
 * two-digit TPCD_ codes, four-digit KACD_ codes, six-digit DKACD_ codes, one-character codes,
 * integer grid row states and eight-digit date strings. Nothing here computes anything. Other code
 * compares incoming strings against these fields, so each value must match the stored text
 * character for character, leading zeros included.
 */
namespace JALDETRO.SAFE.BIS.TLIB {

    /// <summary>
    /// Every field is static, so callers read it through the class name without an instance. All
    /// but the GRID_STATE_ fields are strings, which keeps leading zeros such as the one in "0101";
    /// as an integer it would become 101, and "0101" and "101" could no longer be told apart.
    /// </summary>
    public class BISSecnConstants {
        /// <summary>
        /// EqualToTrueConverter tests the same "Y" literal for its null case rather than reading
        /// this field, so changing this value does not change that converter.
        /// </summary>
        public static string YN_TRUE = "Y";
        public static string YN_FALSE = "N";

        /// <summary>
        /// TPCD_ codes are two-digit strings that fall into runs sharing a first digit, e.g. 11 to
        /// 14, 21 to 23, 71 to 78 and 91 to 97.
        /// </summary>
        public static string TPCD_BOND = "11";
        public static string TPCD_BILL = "12";
        public static string TPCD_CD = "13";
        public static string TPCD_SHORTM_CBOND = "14";
        public static string TPCD_STK = "21";
        public static string TPCD_WRTS = "22";
        public static string TPCD_WRTB = "23";
        public static string TPCD_CISEC = "31";
        public static string TPCD_TRBE = "32";
        public static string TPCD_ELS = "41";
        public static string TPCD_ELW = "42";
        public static string TPCD_DLS = "43";
        public static string TPCD_ETN = "44";
        public static string TPCD_KDR = "51";
        public static string TPCD_INVST_CONT_SEC = "61";
        public static string TPCD_FRCUR_STK = "71";
        public static string TPCD_FRCUR_DR = "72";
        public static string TPCD_FRCUR_WRTS = "73";
        public static string TPCD_FRCUR_RGTS = "74";
        public static string TPCD_FRCUR_BOND = "75";
        public static string TPCD_FRCUR_CD = "76";
        public static string TPCD_FRCUR_CP = "77";
        public static string TPCD_FRCUR_BENE = "78";
        public static string TPCD_CASH = "91";
        public static string TPCD_ASSET = "92";
        public static string TPCD_INDEX = "93";
        public static string TPCD_OPTION = "94";
        public static string TPCD_CONDI = "95";
        public static string TPCD_SAVE = "96";
        public static string TPCD_BASSET = "97";
        /// <summary>
        /// TPCD_GOODS is the only one-character TPCD_ value. Its "9" is the leading digit of
        /// TPCD_CASH through TPCD_BASSET, so a prefix test with it would match all seven of those,
        /// where an equality test matches none.
        /// </summary>
        public static string TPCD_GOODS = "9";

        /// <summary>
        /// KACD_ codes are four-digit strings, and many begin with a TPCD_ value: KACD_NBOND "1101"
        /// starts with TPCD_BOND "11", KACD_ENTR_BILL "1201" with TPCD_BILL "12", and KACD_CALLOPT
        /// "9401" with TPCD_OPTION "94". The run from here to KACD_MIXED_STK begins with "0", which
        /// matches no TPCD_ value.
        /// </summary>
        public static string KACD_COMSTK = "0101";
        public static string KACD_COMCONV = "0191";
        public static string KACD_COMCONV2 = "0192";
        public static string KACD_COMCONV3 = "0193";
        public static string KACD_CONVCOM = "0194";
        /// <summary>
        /// KACD_PRESTK to KACD_PRESTK10 run without gaps from "0201" to "0210". The name's number,
        /// with none counting as 1, is the last two digits, so KACD_PRESTK7 is "0207".
        /// </summary>
        public static string KACD_PRESTK = "0201";
        public static string KACD_PRESTK2 = "0202";
        public static string KACD_PRESTK3 = "0203";
        public static string KACD_PRESTK4 = "0204";
        public static string KACD_PRESTK5 = "0205";
        public static string KACD_PRESTK6 = "0206";
        public static string KACD_PRESTK7 = "0207";
        public static string KACD_PRESTK8 = "0208";
        public static string KACD_PRESTK9 = "0209";
        public static string KACD_PRESTK10 = "0210";
        public static string KACD_PRESTKCONV = "0291";
        public static string KACD_PRESTKCONV2 = "0292";
        public static string KACD_PRESTKCONV3 = "0293";
        public static string KACD_2PRESTKCONV = "0294";
        public static string KACD_DEFERRED_STK = "0301";
        public static string KACD_MIXED_STK = "0401";
        public static string KACD_NBOND = "1101";
        public static string KACD_LBOND = "1102";
        public static string KACD_SBOND = "1103";
        public static string KACD_PPBD = "1104";
        public static string KACD_FBOND = "1105";
        public static string KACD_FLOW_BOND = "1106";
        public static string KACD_RESEMB_GATHR_INVST_ORGAN = "1107";
        public static string KACD_CPBOND = "1108";
        public static string KACD_ETC_BOND = "1199";
        public static string KACD_ENTR_BILL = "1201";
        public static string KACD_FLOW_ABCP = "1202";
        public static string KACD_CONDUIT_ABCP = "1204";
        public static string KACD_COVER_BILL = "1205";
        public static string KACD_STANDALONE_ABCP = "1212";
        public static string KACD_MBS = "3201";
        public static string KACD_SLBS = "3202";
        public static string KACD_PCBO = "9201";
        public static string KACD_SCBO = "9202";
        public static string KACD_PCLO = "9203";
        public static string KACD_LOAN_BOND = "9204";
        public static string KACD_IMMOBILIEN = "9291";
        public static string KACD_RTHING_ASSET = "9292";
        public static string KACD_ETC = "9299";
        public static string KACD_CALLOPT = "9401";
        public static string KACD_PUTOPT = "9402";
        public static string KACD_CALLPUT = "9403";
        public static string KACD_NOTE = "9404";

        /// <summary>
        /// DKACD_ codes are six-digit strings. From DKACD_NBOND onward they begin with a four-digit
        /// prefix, e.g. DKACD_NBOND "110100" starts with KACD_NBOND "1101" and DKACD_AREA_DEV_BOND
        /// "110210" with KACD_LBOND "1102".
        /// </summary>
        public static string DKACD_OLDSTK = "000001";
        /// <summary>
        /// In this run the name's number is one less than the value: DKACD_NEWSTK is "000002" and
        /// DKACD_NEWSTK7 is "000008", with DKACD_OLDSTK holding "000001" ahead of them.
        /// </summary>
        public static string DKACD_NEWSTK = "000002";
        public static string DKACD_NEWSTK2 = "000003";
        public static string DKACD_NEWSTK3 = "000004";
        public static string DKACD_NEWSTK4 = "000005";
        public static string DKACD_NEWSTK5 = "000006";
        public static string DKACD_NEWSTK6 = "000007";
        public static string DKACD_NEWSTK7 = "000008";
        public static string DKACD_NBOND = "110100";
        public static string DKACD_TRBOND = "110110";
        public static string DKACD_FINANCE_STK = "110120";
        public static string DKACD_NHBOND1 = "110131";
        public static string DKACD_NHBOND2 = "110132";
        public static string DKACD_NHBOND3 = "110133";
        public static string DKACD_PRO_BOND = "110140";
        public static string DKACD_FRGN_ENDOW = "110150";
        public static string DKACD_LAND_ROAD_CPEN = "110161";
        public static string DKACD_LAND_TRAIN_CPEN = "110162";
        public static string DKACD_LBOND = "110200";
        public static string DKACD_AREA_DEV_BOND = "110210";
        public static string DKACD_CITY_TRAIN_BOND = "110220";
        public static string DKACD_RECU_LBOND = "110230";
        public static string DKACD_WATER_PSUB = "110240";
        public static string DKACD_ROAD_BOND = "110250";
        public static string DKACD_LOCALY_CPEN_BOND = "110260";
        public static string DKACD_SBOND = "110300";
        public static string DKACD_GEN_SPECIAL_CBOND = "110310";
        public static string DKACD_LONGTM_IBOND = "110320";
        public static string DKACD_SPECIAL_COEN_BOND = "110330";
        public static string DKACD_LOCALY_PPBD = "110400";
        public static string DKACD_GEN_LOCALY_PPBD = "110410";
        public static string DKACD_LOCALY_PUB_CPEN_BOND = "110420";
        public static string DKACD_FBOND = "110500";
        public static string DKACD_CENTER_BBOND = "110510";
        public static string DKACD_CUR_SBOND = "110511";
        public static string DKACD_SPECIAL_FBOND = "110520";
        public static string DKACD_SPECIAL_BBOND = "110521";
        public static string DKACD_SEC_FBOND = "110522";
        public static string DKACD_FNCD_LONGTM_IBOND = "110523";
        public static string DKACD_RECV_FBOND = "110530";
        public static string DKACD_GEN_BBOND = "110531";
        public static string DKACD_FMNM_BBOND = "110532";
        public static string DKACD_LOAN_TELG_CPBOND = "110540";
        public static string DKACD_MONTHLY_FBOND = "110541";
        public static string DKACD_CREDIT_CARD_BOND = "110542";
        public static string DKACD_LEND_BOND = "110543";
        public static string DKACD_TECH_FBOND = "110544";
        public static string DKACD_ISSU_CPBOND = "110550";
        public static string DKACD_FNCD_INVST_CPBOND = "110560";
        public static string DKACD_CI_CPBOND = "110562";
        public static string DKACD_INVST_ADVICE_CPBOND = "110563";
        public static string DKACD_INVST_ENTM_CPBOND = "110564";
        public static string DKACD_COMPST_FBOND = "110565";
        public static string DKACD_FNCD_SEC_FBOND = "110566";
        public static string DKACD_ETC_FNCD_INVST_CPBOND = "110569";
        public static string DKACD_FFNCD_INVST_CPBOND = "110570";
        public static string DKACD_INVST_TD_BROK_BOND = "110571";
        public static string DKACD_CI_INVST_CPBOND = "110572";
        public static string DKACD_FNCD_INVST_ADVICE_CPBOND = "110573";
        public static string DKACD_FNCD_INVST_ENTM_CPBOND = "110574";
        public static string DKACD_FNCD_COMPST_FBOND = "110575";
        public static string DKACD_FFNCD_SEC_FBOND = "110576";
        public static string DKACD_FNCD_ETC_FNCD_INVST_CPBOND = "110579";
        public static string DKACD_ETC_CPBOND = "110590";
        public static string DKACD_FNCE_SUP_CPBOND = "110591";
        public static string DKACD_FRGN_BROK_BOND = "110592";
        public static string DKACD_FLOW_SPC_BOND = "110600";
        public static string DKACD_FLOW_CPBOND = "110610";
        public static string DKACD_CONDUIT_CPBOND = "110620";
        public static string DKACD_RESEMB_CI_INVST_ORGAN_BOND = "110700";
        public static string DKACD_ENTR_ADJM_CPBOND = "110710";
        public static string DKACD_MID_CPBOND = "110720";
        public static string DKACD_SHIP_INVST_CPBOND = "110730";
        public static string DKACD_IMMOBILIEN_INVST_CPBOND = "110740";
        public static string DKACD_GEN_CPBOND = "110810";
        /// <summary>
        /// These two begin with "1109", which no KACD_ field here holds. DKACD_INTL_ORGAN_BOND and
        /// DKACD_MEDICAL_CORP_BOND below begin with "1199", the value of KACD_ETC_BOND.
        /// </summary>
        public static string DKACD_ETC_FNCE_SUP_CPBOND = "110991";
        public static string DKACD_ETC_FRGN_BROK_BOND = "110992";
        public static string DKACD_INTL_ORGAN_BOND = "119910";
        public static string DKACD_MEDICAL_CORP_BOND = "119920";

        /// <summary>
        /// XRC_MBODY_, USER_TPCD_ and SECN_ALT_TPCD_DEL are one-character strings drawn from the
        /// same digits, so "1" or "2" alone does not tell which group a value belongs to. Compare
        /// it against the fields of the group being tested.
        /// </summary>
        public static string XRC_MBODY_ISSUCO = "1";
        public static string XRC_MBODY_SHR = "2";

        /// <summary>
        /// GRID_STATE_ values are the only integers here and run 0 to 3 without gaps, so they fit a
        /// switch or an array index from 0. GRID_STATE_UNALT at 0 is also the default value of an
        /// int field that was never assigned.
        /// </summary>
        public static int GRID_STATE_UNALT = 0;
        public static int GRID_STATE_MODF = 1;
        public static int GRID_STATE_DEL = 2;
        public static int GRID_STATE_REGI = 3;

        public static string USER_TPCD_INSIDE = "1";
        public static string USER_TPCD_EXT = "2";

        /// <summary>
        /// SECN_ALT_TPCD_DEL is the string "3" while GRID_STATE_DEL is the integer 2, so the two
        /// deletion markers cannot be compared with or swapped for each other.
        /// </summary>
        public static string SECN_ALT_TPCD_DEL = "3";

        /// <summary>
        /// Dates are eight-digit strings in year, month, day order. For values in this form,
        /// ordinal string comparison sorts them in the same order as the dates they spell.
        /// </summary>
        public static string CONST_EXPRY_DT = "99991231";
        public static string CONST_BEGIN_DT = "19000101";
        public static string CONST_SYSTEM_OPEN_DT = "20110207";
    }
}
