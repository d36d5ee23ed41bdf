/*
 * Supplies code and name lookups of accounts through the ICodeSearchServiceEx interface. Both
 * lookups fill a SvcAcByAcListSchCondiVO with fixed role code "01", service code "20" and "Y" for
 * the account status flag. They call the common OTCC account-list service through a proxy from
 * EndpointFactory and map each row into an AccountT. A row whose userMsgCd is "COMM9002", or an
 * empty reply, makes the lookup show a message box on View and return what was collected so far.
 * The constructors differ only in whether a view, a service code and a search type are given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;

using JALDETRO.SAFE.BCS.TLIB.OTCC;
using JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS;

namespace JALDETRO.SAFE.BCS.TLIB.Usercontrol
{
    public class BCSAssetMngtInvstadCustTrusteAcnoSearchService : ICodeSearchServiceEx
    {
        public long userRegiSeq;
        /// <summary>
        /// Stays null when a constructor without a view is used, so message boxes then get a null
        /// owner.
        /// </summary>
        private JALDETRO.UIFramework.UI.TaskView View = null;
        private string _Usertype;

        private string Usertype
        {
            get { return _Usertype; }
            set { _Usertype = value; }
        }

        private string _SvcCd;
        private string SvcCd
        {
            get { return _SvcCd; }
            set { _SvcCd = value; }
        }

        /// <summary>
        /// Fallback service code used whenever no service code, or a null one, is passed.
        /// </summary>
        private string OTCCSvcCd = "43";

        private AccountSearchControl _FrsecAccount;
        public AccountSearchControl FrsecAccount
        {
            get { return _FrsecAccount; }
            set { _FrsecAccount = value; }
        }

        private AccountSearchControl _SecucoAccount;
        public AccountSearchControl SecucoAccount
        {
            get { return _SecucoAccount; }
            set { _SecucoAccount = value; }
        }

        /// <summary>
        /// Set only by the two constructors that take schType; otherwise it stays null.
        /// </summary>
        private string _SchType;

        private string SchType
        {
            get { return _SchType; }
            set { _SchType = value; }
        }

        /// <summary>
        /// Without a svcCd argument, the service code is always "43"; user type and registration
        /// sequence are stored as given.
        /// </summary>
        public BCSAssetMngtInvstadCustTrusteAcnoSearchService(JALDETRO.UIFramework.UI.TaskView view, long userRegiSeq, string userType)
        {
            this.View = view;
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.SvcCd = OTCCSvcCd;
        }

        public BCSAssetMngtInvstadCustTrusteAcnoSearchService(JALDETRO.UIFramework.UI.TaskView view, long userRegiSeq, string userType, string svcCd)
        {
            this.View = view;
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            // A null svcCd falls back to "43"; an empty string is kept as given.
            this.SvcCd = svcCd == null ? OTCCSvcCd : svcCd;
        }

        public BCSAssetMngtInvstadCustTrusteAcnoSearchService(JALDETRO.UIFramework.UI.TaskView view, long userRegiSeq, string userType, string svcCd, string schType)
        {
            this.View = view;
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.SvcCd = svcCd == null ? OTCCSvcCd : svcCd;
            this.SchType = schType;
        }

        public BCSAssetMngtInvstadCustTrusteAcnoSearchService(long userRegiSeq, string userType)
        {
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.SvcCd = OTCCSvcCd;
        }

        public BCSAssetMngtInvstadCustTrusteAcnoSearchService(long userRegiSeq, string userType, string svcCd)
        {
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.SvcCd = svcCd == null ? OTCCSvcCd : svcCd;
        }

        public BCSAssetMngtInvstadCustTrusteAcnoSearchService(long userRegiSeq, string userType, string svcCd, string schType)
        {
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.SvcCd = svcCd == null ? OTCCSvcCd : svcCd;
            this.SchType = schType;
        }


        public IEnumerable SearchByCode(string code)
        {
            return SearchByCode(code, AccountFormat.SkewX1YY);
        }

        public IEnumerable SearchByCode(string code, AccountFormat account)
        {
            // For user type "1", an empty code ends the lookup with null before any service call,
            // whereas other user types go on and search with no account number set here.
            if ("1".Equals(Usertype))
            {
                if (String.IsNullOrEmpty(code)) return null;
            }

            // Created before the service call, so the early returns below hand back this
            // collection, whether empty or partly filled.
            AccountTCollection result = new AccountTCollection();
            

            // The proxy is taken by the "OTCC.OtccCmmSchWS" key and disposed at the end of the
            // using block, including on the early COMM9002 return.
            using (OTCCOtccCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<OTCCOtccCmmSchWSPortTypeClient>("OTCC.OtccCmmSchWS"))
            {
                SvcAcByAcListSchCondiVO condition = new SvcAcByAcListSchCondiVO();

                                //업무역할코드
                                condition.svcRoleCd = new string[] { "01" };

                                //업무구분코드
                                condition.svcCdArrang = new string[] { "20" };

                                //이관, 해지계좌 포함
                                condition.tmnStopAcSchYn = "Y";

                // User type "1" always parses the code, which is known to be non-empty here; other
                // types parse it only when it is present.
                if ("1".Equals(Usertype))
                {
                    // The code has the form "number-seq", for example "1234-01", which gives
                    // acopno 1234 and acopseq "01". Without a '-' the sequence is empty, and a
                    // non-numeric first part searches with number 0.
                    string[] acop = code.Split('-');
                    int acopno;
                    condition.acopno = int.TryParse(acop[0], out acopno) ? acopno : 0;
                    condition.acopseq = acop.Length > 1 ? acop[1] : "";
                }
                else
                {
                    if (!String.IsNullOrEmpty(code))
                    {
                        //계좌번호 설정
                        string[] acop = code.Split('-');
                        int acopno;
                        condition.acopno = int.TryParse(acop[0], out acopno) ? acopno : 0;
                        condition.acopseq = acop.Length > 1 ? acop[1] : "";
                    }
                }
                

                SvcAcByAcListSchResultVO[] output = proxy.retrieveCmmUbSvcAcByAcList(condition);


                // An empty reply shows a message and still returns the empty collection rather
                // than null.
                if (output.Length > 0)
                {
                    foreach (var _result in output)
                    {
                        // A row flagged COMM9002 stops the loop: a message is shown and the rows
                        // already added are returned, so later rows are dropped.
                        if ("COMM9002".Equals(_result.userMsgCd))
                        {
                            JaldetroMessageBox.Show(View, Options.OkOnly, "장외파생담보 외화증권계좌를 입력하세요.");
                            return result;
                        }
                        else
                        {
                            // acNm becomes AccountName, and the account number becomes text by
                            // appending an empty string; for example, acopno 1234 with acopseq
                            // "01" gives Acopno "1234" and Acopseq "01".
                            result.Add(new AccountT()
                            {
                                Acopno = _result.acopno + "",
                                Acopseq = _result.acopseq,
                                Accacd = _result.accacd,
                                AccacdNm = _result.accacdNm,
                                AccountName = _result.acNm
                            });
                        }
                    }
                }
                else
                {
                    JaldetroMessageBox.Show(View, Options.OkOnly, "신청가능한 외화증권 계좌가 없습니다.");
                }
            }
            return result;
        }

        public IEnumerable SearchByName(string name)
        {
            return SearchByName(name, AccountFormat.NameY0X20);
        }

        public IEnumerable SearchByName(string name, AccountFormat account)
        {
            // Unlike SearchByCode, an empty name returns null for every user type.
            if (String.IsNullOrEmpty(name)) return null;

            AccountTCollection result = new AccountTCollection();

            using (OTCCOtccCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<OTCCOtccCmmSchWSPortTypeClient>("OTCC.OtccCmmSchWS"))
            {
                SvcAcByAcListSchCondiVO condition = new SvcAcByAcListSchCondiVO();

                // Set here and then assigned again in every switch branch.
                condition.acNm = name;

                // Range labels such as "가|나" are replaced by the leading consonant of their first
                // syllable, here "ㄱ", and also set schResultUnitTpcd to "4"; "A|가" and "0|A" send
                // "A" and "0" in the same way. Any other text is sent unchanged and leaves
                // schResultUnitTpcd unassigned.
                switch (name)
                {
                    case "가|나":   condition.acNm = "ㄱ"; condition.schResultUnitTpcd = "4"; break;
                    case "나|다":   condition.acNm = "ㄴ"; condition.schResultUnitTpcd = "4"; break;
                    case "다|라":   condition.acNm = "ㄷ"; condition.schResultUnitTpcd = "4"; break;
                    case "라|마":   condition.acNm = "ㄹ"; condition.schResultUnitTpcd = "4"; break;
                    case "마|바":   condition.acNm = "ㅁ"; condition.schResultUnitTpcd = "4"; break;
                    case "바|사":   condition.acNm = "ㅂ"; condition.schResultUnitTpcd = "4"; break;
                    case "사|아":   condition.acNm = "ㅅ"; condition.schResultUnitTpcd = "4"; break;
                    case "아|자":   condition.acNm = "ㅇ"; condition.schResultUnitTpcd = "4"; break;
                    case "자|차":   condition.acNm = "ㅈ"; condition.schResultUnitTpcd = "4"; break;
                    case "차|카":   condition.acNm = "ㅊ"; condition.schResultUnitTpcd = "4"; break;
                    case "카|파":   condition.acNm = "ㅋ"; condition.schResultUnitTpcd = "4"; break;
                    case "파|하":   condition.acNm = "ㅍ"; condition.schResultUnitTpcd = "4"; break;
                    case "하|A":    condition.acNm = "ㅎ"; condition.schResultUnitTpcd = "4"; break;
                    case "A|가":    condition.acNm = "A"; condition.schResultUnitTpcd = "4"; break;
                    case "0|A":     condition.acNm = "0"; condition.schResultUnitTpcd = "4"; break;
                    default:        condition.acNm = name; break;
                }
                

                //업무역할코드
                condition.svcRoleCd = new string[] { "01" };
                //업무구분코드
                condition.svcCdArrang = new string[] { "20" };

                //이관, 해지계좌 포함
                condition.tmnStopAcSchYn = "Y";

                // Sent with the same fixed role, service and status codes as SearchByCode, plus
                // the name criteria chosen above.
                SvcAcByAcListSchResultVO[] output = proxy.retrieveCmmUbSvcAcByAcList(condition);

                if (output.Length > 0)
                {
                    foreach (var _result in output)
                    {
                        // COMM9002 is handled as in SearchByCode, but with a message saying no
                        // data exists; rows added before it are still returned.
                        if ("COMM9002".Equals(_result.userMsgCd))
                        {
                            JaldetroMessageBox.Show(View, Options.OkOnly, "데이터가 존재하지 않습니다.");
                            return result;
                        }
                        else
                        {
                            result.Add(new AccountT()
                            {
                                Acopno = _result.acopno + "",
                                Acopseq = _result.acopseq,
                                Accacd = _result.accacd,
                                AccacdNm = _result.accacdNm,
                                AccountName = _result.acNm
                            });
                        }
                    }
                }
                else
                {
                    // The empty-reply message is the same text as in SearchByCode.
                    JaldetroMessageBox.Show(View, Options.OkOnly, "신청가능한 외화증권 계좌가 없습니다.");
                }
            }
            return result;
        }
    }
}
