/*
 * Groups string code constants used by the business code, plus two lookup helpers. Values are
 * compared as strings, so leading zeros matter: BCISecType.Stock is "01", not "1". Only
 * OfsfundLinkOrgTpcd carries logic, testing a code against its two constants.
 */
using System;
using System.Collections.Generic;


namespace JALDETRO.SAFE.BCI.TLIB.BizUtility {
    /// <summary>
    /// 처리구분
    /// </summary>
    public class DatsType {
        /// <summary>
        /// Values do not follow declaration order: UpdateNextDay is "6" and DeleteNextDay is "5",
        /// so map these codes by name rather than by position.
        /// </summary>
        public const String Insert = "1";
        public const String Update = "2";
        public const String Delete = "3";
        public const String InsertNextDay = "4";
        public const String UpdateNextDay = "6";
        public const String DeleteNextDay = "5";
        public const String CancelByForce = "9";
    }

    /// <summary>
    /// Single-letter codes, unlike the numeric-string codes in the other classes.
    /// </summary>
    public class SubmitType {
        public const String Input = "I";
        public const String Upload = "U";
    }


    public class SlbBrokcoAcno {
        /// <summary>
        /// Account number and sequence are kept as separate parts. Passed to new BCIAccount("800",
        /// "0009"), they give "0008000009" from ToUnmaskedString.
        /// </summary>
        public const String JALDETROAcopNo = "9900";
        public const String JALDETROAcopSeq = "0006";
        public const String secFnceAcopNo = "800"; //자금결제대 계좌번호
        public const String secFnceAcopSeq = "0009";
    }

    public class BCISecType {
        public const string Stock = "01"; // 주식
        public const string Bond = "02"; // 채권
        public const string BeneSecn = "03"; // 수익증권
        public const string CD = "04"; // CD
        public const string CP = "05"; //CP
        public const string WrtSec = "07"; // 대용증서
        public const string WrtDoc = "08"; //대용증권
        public const string ETF = "09"; // ETF
        public const string ELW = "11"; // ELW
        public const string KDR = "12"; //KDR
        public const string DLS = "13"; // DLS
        public const string ELS = "14"; // ELS
        public const string Cash = "21"; //현금
        public const string ESTB = "17";
        public const string WHBOND = "18";
		public const string ETN = "19";
        public const string Gldbar = "24";
    }

    public class SecnListType {
        public const string List = "19";   // 거래소
        public const string NoList = "20"; // 비상장
    }


    public class MngType {
        public const string Sell = "01"; // 매도
        public const string Buy = "02"; // 매수
        public const string Trmony = "03"; // D.양도/Dx.양도(환패)
        public const string Rcvv = "04";//#E.양수/Ex.양수(환패)
    }

    public class MngodTpcd {
        /// <summary>
        /// 일반매도
        /// </summary>
        public const string SlbMngod = "05010";

        /// <summary>
        /// 환매
        /// </summary>
        public const string RedMngod = "05020";

        /// <summary>
        /// 투신환매정리
        /// </summary>
        public const string CashRedMngod = "05021";

        /// <summary>
        /// 주식장외파생(TD거래 - 돈으로 원본을 돌려 받는거)
        /// </summary>
        public const string OtcderiSecTdRedMngod = "08110";
    }

    public class OfsfundLinkOrgTpcd {
        public const string Euroclear = "1";
        public const string Clearstream = "2";

        public static bool IsEuroclear(string ofsfundLinkOrgTpcd) {
            // Calling Equals on the constant means a null code returns false instead of throwing.
            return Euroclear.Equals(ofsfundLinkOrgTpcd);
        }

        public static bool IsClearstream(string ofsfundLinkOrgTpcd) {
            return Clearstream.Equals(ofsfundLinkOrgTpcd);
        }
    }
}
