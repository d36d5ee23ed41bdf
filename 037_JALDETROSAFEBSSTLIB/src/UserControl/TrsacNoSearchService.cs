/*
 * Implements ICodeSearchService to look up transaction records through the retrieveOrgTrsacList
 * call of the COMN.SetlCmmProcWS proxy. Callers set the properties first: the two account controls
 * and their "Y" use flags, DefinitonType, and the long or string number overrides. Each entry
 * point resolves the two account number and sequence pairs in the same order, first from the
 * selected accounts and then from the DefinitonType override, and writes them back into the shared
 * properties, so values carry over to later calls. SearchByCode and SearchByName send the
 * condition and append the rows to OrgTrsacRtnLst. MakeConditionForSearchingInPopup builds the
 * same condition but sends nothing.
 */
using System;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.FxExtension;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS;
using JALDETRO.SAFE.BSS.TLIB.Utility;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BSS.TLIB.UserControl
{
    /// <summary>
    /// TrsacNoSearchService
    /// </summary>
    public class TrsacNoSearchService : ICodeSearchService
    {
        #region Privatecs

        /// <summary>
        /// Resolved again by each search method, from the selected account or from the Long/String
        /// override, and then copied into the condition's secucoAcopno.
        /// </summary>
        private int psSecucoAcopno;               // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        private string psSecucoAcopseq;           // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        private int psTrustOrgAcopno;             // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        private string psTrustOrgAcopseq;         // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.

        /// <summary>
        /// Read only when DefinitonType is "1". The value is narrowed with Convert.ToInt32, which
        /// throws OverflowException for values outside the int range.
        /// </summary>
        private long plSecucoAcopno;              // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        private long plTrustOrgAcopno;            // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        /// <summary>
        /// Read only when DefinitonType is "2", and skipped when BSSStringUtil.StrNull returns an
        /// empty string, so the value taken from the account stays. The value must be numeric text,
        /// or Convert.ToInt32 throws FormatException.
        /// </summary>
        private string pssSecucoAcopno;           // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        private string pssTrustOrgAcopno;         // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        /// <summary>
        /// Copied only into name-search conditions. Code searches take the transaction number from
        /// the keyword instead.
        /// </summary>
        private long pi64TrsacNo;                 // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        /// <summary>
        /// Copied only into name-search conditions. Code searches take the branch number from the
        /// text before the dash.
        /// </summary>
        private int psSecucoBrono;                // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        private string psOrgType;                 // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        private string psTrsacUseYn;              // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        private string psSchMann;                 // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        private string psSecucoAcopUseYn;         // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.
        private string psTrustOrgAcopUseYn;       // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.

        /// <summary>
        /// Picks the number override that runs after the account lookup: "1" uses the long fields,
        /// "2" uses the string fields, and any other value keeps the numbers from the accounts.
        /// </summary>
        private string psDefinitonType;         //added 20150410 for InstlPsblAcimTypeMnt.xaml
        /// <summary>
        /// Rows from every successful search are appended here, and nothing in this class clears
        /// the list, so it gathers results across calls.
        /// </summary>
        private IList<OrgTrsacSchListVO> orgTrsacRtnLst = new BindingList<OrgTrsacSchListVO>();   // /5/FO4/DratMgmt/COMMON/COMN_COMN/OrgTrsacSchPopV0.xaml에서 가져온 값을 넘기기 위해서.

        /// <summary>
        /// Dereferenced only when the matching use flag is "Y". In that case the control and its
        /// CurrentAccount must be non-null, or a NullReferenceException follows.
        /// </summary>
        private AccountSearchControl psSecucoAcopAccount; //added 20150410 for InstlPsblAcimTypeMnt.xaml
        private AccountSearchControl psTrustOrgAcopAccount;//added 20150410 for InstlPsblAcimTypeMnt.xaml
        #endregion


        /// <summary>
        /// OrgTrsacRtnLst
        /// </summary>
        public IList<OrgTrsacSchListVO> OrgTrsacRtnLst
        {
            // Holds the combined rows of all searches run so far, not just the most recent one.
            // The return value of SearchByCode or SearchByName holds only that call's rows.
            get { return orgTrsacRtnLst; }
            set { orgTrsacRtnLst = value; }
        }


        /// <summary>
        /// SecucoAcopno
        /// </summary>
        public int SecucoAcopno
        {
            get { return psSecucoAcopno; }
            set { psSecucoAcopno = value; }
        }


        /// <summary>
        /// SecucoAcopseq
        /// </summary>
        public string SecucoAcopseq
        {
            get { return psSecucoAcopseq; }
            set { psSecucoAcopseq = value; }
        }


        /// <summary>
        /// TrustOrgAcopno
        /// </summary>
        public int TrustOrgAcopno
        {
            get { return psTrustOrgAcopno; }
            set { psTrustOrgAcopno = value; }
        }


        /// <summary>
        /// TrustOrgAcopseq
        /// </summary>
        public string TrustOrgAcopseq
        {
            get { return psTrustOrgAcopseq; }
            set { psTrustOrgAcopseq = value; }
        }


        /// <summary>
        /// LongSecucoAcopno
        /// </summary>
        public long LongSecucoAcopno
        {
            get { return plSecucoAcopno; }
            set { plSecucoAcopno = value; }
        }


        /// <summary>
        /// LongTrustOrgAcopno
        /// </summary>
        public long LongTrustOrgAcopno
        {
            get { return plTrustOrgAcopno; }
            set { plTrustOrgAcopno = value; }
        }


        /// <summary>
        /// StringSecucoAcopno
        /// </summary>
        public string StringSecucoAcopno
        {
            get { return pssSecucoAcopno; }
            set { pssSecucoAcopno = value; }
        }


        /// <summary>
        /// StringTrustOrgAcopno
        /// </summary>
        public string StringTrustOrgAcopno
        {
            get { return pssTrustOrgAcopno; }
            set { pssTrustOrgAcopno = value; }
        }


        /// <summary>
        /// TrsacNo
        /// </summary>
        public long TrsacNo
        {
            get { return pi64TrsacNo; }
            set { pi64TrsacNo = value; }
        }


        /// <summary>
        /// SecucoBrono
        /// </summary>
        public int SecucoBrono
        {
            get { return psSecucoBrono; }
            set { psSecucoBrono = value; }
        }


        /// <summary>
        /// OrgType
        /// </summary>
        public string OrgType
        {
            get { return psOrgType; }
            set { psOrgType = value; }
        }


        /// <summary>
        /// TrsacUseYn
        /// </summary>
        public string TrsacUseYn
        {
            get { return psTrsacUseYn; }
            set { psTrsacUseYn = value; }
        }


        /// <summary>
        /// SchMann
        /// </summary>
        public string SchMann
        {
            get { return psSchMann; }
            set { psSchMann = value; }
        }


        /// <summary>
        /// SecucoAcopUseYn
        /// </summary>
        public string SecucoAcopUseYn
        {
            get { return psSecucoAcopUseYn; }
            set { psSecucoAcopUseYn = value; }
        }


        /// <summary>
        /// TrustOrgAcopUseYn
        /// </summary>
        public string TrustOrgAcopUseYn
        {
            get { return psTrustOrgAcopUseYn; }
            set { psTrustOrgAcopUseYn = value; }
        }

        /// <summary>
        /// DefinitonType
        /// </summary>
        public string DefinitonType
        {
            get { return psDefinitonType; }
            set { psDefinitonType = value; }
        }

        /// <summary>
        /// 운용사/관리사 식별자
        /// </summary>
        public AccountSearchControl SecucoAcopAccount
        {
            get { return psSecucoAcopAccount; }
            set { psSecucoAcopAccount = value; }
        }


        /// <summary>
        /// 수탁사/제휴사 식별자
        /// </summary>
        public AccountSearchControl TrustOrgAcopAccount
        {
            get { return psTrustOrgAcopAccount; }
            set { psTrustOrgAcopAccount = value; }
        }

        /// <summary>
        /// Expects code as "branch-number". It resolves the account numbers, splits the keyword,
        /// fills the condition with schMann "1", calls the service only when both parts exist, and
        /// returns that call's array, or null when no call was made.
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            OrgTrsacSchCondiVO arg = new OrgTrsacSchCondiVO();
            OrgTrsacSchListVO[] rst = null;

            AccountT psSecucoAcopSeletedAccount = null;
            AccountT psTrustOrgAcopSeletedAccount = null;


            #region 운용사/관리사에 따른 NO Setting

            // With the flag set to "Y", the number and sequence are copied only when both are
            // non-empty. Otherwise the pair is reset to 0 and "", so stale values from an earlier
            // search are not reused. A non-numeric Acopno makes Convert.ToInt32 throw
            // FormatException.
            if (SecucoAcopUseYn == "Y")
            {
                psSecucoAcopSeletedAccount = SecucoAcopAccount.CurrentAccount;
                if (!String.IsNullOrEmpty(psSecucoAcopSeletedAccount.Acopno) && !String.IsNullOrEmpty(psSecucoAcopSeletedAccount.Acopseq))
                {
                    SecucoAcopno = Convert.ToInt32(psSecucoAcopSeletedAccount.Acopno);
                    SecucoAcopseq = psSecucoAcopSeletedAccount.Acopseq;
                }
                else
                {
                    SecucoAcopno = 0;
                    SecucoAcopseq = "";
                }

            }


            #endregion

            #region 수탁사/제휴사에 따른 NO SET
            // Same rule as the SecucoAcop block, applied to the trust-organization account and its
            // own flag.
            if (TrustOrgAcopUseYn == "Y")
            {
                psTrustOrgAcopSeletedAccount = TrustOrgAcopAccount.CurrentAccount;
                if (!String.IsNullOrEmpty(psTrustOrgAcopSeletedAccount.Acopno) && !String.IsNullOrEmpty(psTrustOrgAcopSeletedAccount.Acopseq))
                {
                    TrustOrgAcopno = Convert.ToInt32(psTrustOrgAcopSeletedAccount.Acopno);
                    TrustOrgAcopseq = psTrustOrgAcopSeletedAccount.Acopseq;
                }
                else
                {
                    TrustOrgAcopno = 0;
                    TrustOrgAcopseq = "";
                }
            }

            #endregion


            #region 본사 이관으로인해 ( 20150410 값이 Long 인지 String인지 비교해서 No를 정의 해줌 )

            // Runs after the account blocks, so the override wins for the numbers, while the
            // sequences keep the account values. Example: the account gives 12, LongSecucoAcopno
            // is 34, and DefinitonType is "1", so SecucoAcopno becomes 34. Long fields that were
            // never set give 0.
            if (DefinitonType == "1")
            {
                SecucoAcopno = Convert.ToInt32(LongSecucoAcopno);
                TrustOrgAcopno = Convert.ToInt32(LongTrustOrgAcopno);
            }
            else if (DefinitonType == "2")
            {
                // Unlike type "1", each string override applies only when non-empty. An empty
                // StringSecucoAcopno keeps the account-derived SecucoAcopno.
                if (BSSStringUtil.StrNull(StringSecucoAcopno) != "")
                    SecucoAcopno = Convert.ToInt32(BSSStringUtil.StrNull(StringSecucoAcopno));

                if (BSSStringUtil.StrNull(StringTrustOrgAcopno) != "")
                    TrustOrgAcopno = Convert.ToInt32(BSSStringUtil.StrNull(StringTrustOrgAcopno));
            }


            #endregion



            #region SERVICE CLIENT

            // The proxy is created before the keyword is parsed, and the finally block disposes it
            // even when no service call is made.
            var client =
                EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");

            #endregion

            string[] rowTrsacNo = null;
            string keywordType = "";
            string keyword = "";

            // IndexOf('-') > 0 requires a dash that is not the first character. Example:
            // "101-5003" gives keywordType "101" and keyword "5003", which become secucoBrono 101
            // and trsacNo 5003. "-5003" and "5003" are not split, so no call is made. In "1-2-3"
            // the "3" is ignored.
            if (null != code && code.IndexOf('-') > 0)
            {
                rowTrsacNo = code.Split('-');
                if (rowTrsacNo.Length > 1)
                {
                    keywordType = BSSStringUtil.StrNull(rowTrsacNo[0]);
                    keyword = BSSStringUtil.StrNull(rowTrsacNo[1]);
                }
            }

            arg.secucoAcopno = SecucoAcopno;
            arg.secucoAcopseq = SecucoAcopseq;
            arg.trustOrgAcopno = TrustOrgAcopno;
            arg.trustOrgAcopseq = TrustOrgAcopseq;
            arg.orgType = OrgType;
            arg.trsacUseYn = TrsacUseYn;
            // Code searches always send schMann "1", whatever the SchMann property holds.
            arg.schMann = "1";

            // Parsed before the try block. A non-numeric part such as "101-abc" throws
            // FormatException here, and so does "abc-5003" at the branch conversion below.
            if (keyword != "")
                arg.trsacNo = Convert.ToInt64(keyword);

            if (keywordType != "" && keywordType != "")
                arg.secucoBrono = Convert.ToInt32(keywordType);


            try
            {
                // Both parts must be non-empty. A code without a usable dash leaves rst null, and
                // null is returned.
                if (keywordType != "" && keyword != "")
                {
                    rst = client.retrieveOrgTrsacList(arg);
                    // Appends this call's rows to the shared list. The caller still receives only
                    // this call's array.
                    orgTrsacRtnLst.AddRange(rst);
                }
            }
            finally
            {
                if (client != null) ((IDisposable)client).Dispose();
            }

            return rst;
        }

        /// <summary>
        /// Resolves the account numbers in the same way as SearchByCode. It then fills the
        /// condition with the TrsacNo and SecucoBrono properties, schMann "2", and the name
        /// followed by "%", and returns the call's array, or null when the name is blank.
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            OrgTrsacSchCondiVO arg = new OrgTrsacSchCondiVO();
            OrgTrsacSchListVO[] rst = null;

            AccountT psSecucoAcopSeletedAccount = null;
            AccountT psTrustOrgAcopSeletedAccount = null;


            #region 운용사/관리사에 따른 NO Setting

            if (SecucoAcopUseYn == "Y")
            {
                psSecucoAcopSeletedAccount = SecucoAcopAccount.CurrentAccount;
                if (!String.IsNullOrEmpty(psSecucoAcopSeletedAccount.Acopno) && !String.IsNullOrEmpty(psSecucoAcopSeletedAccount.Acopseq))
                {
                    SecucoAcopno = Convert.ToInt32(psSecucoAcopSeletedAccount.Acopno);
                    SecucoAcopseq = psSecucoAcopSeletedAccount.Acopseq;
                }
                else
                {
                    SecucoAcopno = 0;
                    SecucoAcopseq = "";
                }

            }


            #endregion

            #region 수탁사/제휴사에 따른 NO SET
            if (TrustOrgAcopUseYn == "Y")
            {
                psTrustOrgAcopSeletedAccount = TrustOrgAcopAccount.CurrentAccount;
                if (!String.IsNullOrEmpty(psTrustOrgAcopSeletedAccount.Acopno) && !String.IsNullOrEmpty(psTrustOrgAcopSeletedAccount.Acopseq))
                {
                    TrustOrgAcopno = Convert.ToInt32(psTrustOrgAcopSeletedAccount.Acopno);
                    TrustOrgAcopseq = psTrustOrgAcopSeletedAccount.Acopseq;
                }
                else
                {
                    TrustOrgAcopno = 0;
                    TrustOrgAcopseq = "";
                }
            }

            #endregion

            #region 본사 이관으로인해 ( 20150410 값이 Long 인지 String인지 비교해서 No를 정의 해줌 )

            if (DefinitonType == "1")
            {
                SecucoAcopno = Convert.ToInt32(LongSecucoAcopno);
                TrustOrgAcopno = Convert.ToInt32(LongTrustOrgAcopno);
            }
            else if (DefinitonType == "2")
            {
                if (BSSStringUtil.StrNull(StringSecucoAcopno) != "")
                    SecucoAcopno = Convert.ToInt32(BSSStringUtil.StrNull(StringSecucoAcopno));

                if (BSSStringUtil.StrNull(StringTrustOrgAcopno) != "")
                    TrustOrgAcopno = Convert.ToInt32(BSSStringUtil.StrNull(StringTrustOrgAcopno));
            }


            #endregion

            arg.secucoAcopno = SecucoAcopno;
            arg.secucoAcopseq = SecucoAcopseq;
            arg.trustOrgAcopno = TrustOrgAcopno;
            arg.trustOrgAcopseq = TrustOrgAcopseq;
            arg.trsacNo = TrsacNo;
            arg.secucoBrono = SecucoBrono;
            arg.orgType = OrgType;
            arg.trsacUseYn = TrsacUseYn;
            // Name searches always send schMann "2".
            arg.schMann = "2";
            // A null or empty name becomes just "%", because concatenating null with "%" yields
            // "%". The guard below tests for that value.
            arg.trsacNm = name + "%";


            // Unlike SearchByCode, the proxy is created after the condition is complete. It is
            // still disposed in the finally block, whether or not the call runs.
            var client =
               EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");


            try
            {
                // Skips the service call for a blank name, so rst stays null. Names that are not
                // blank, such as "A", are sent as "A%".
                if (BSSStringUtil.StrNull(arg.trsacNm) != "%")
                {
                    rst = client.retrieveOrgTrsacList(arg);
                    // The rows are appended to OrgTrsacRtnLst exactly as in the code path.
                    orgTrsacRtnLst.AddRange(rst);
                }


            }
            finally
            {
                if (client != null) ((IDisposable)client).Dispose();
            }

            return rst;
        }


                
        /// <summary>
        /// MakeConditionForSearchingInPopup
        /// 상세검색 ENITY
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public OrgTrsacSchCondiVO MakeConditionForSearchingInPopup(DetailSearchInputParameter args)
        {
            // Builds the condition used by the popup's detail search without calling the service.
            // It still runs the same account and DefinitonType steps, so calling it also updates
            // the shared number and sequence properties.
            OrgTrsacSchCondiVO retSet = new OrgTrsacSchCondiVO();

            AccountT psSecucoAcopSeletedAccount = null;
            AccountT psTrustOrgAcopSeletedAccount = null;


            #region 운용사/관리사에 따른 NO Setting

            if (SecucoAcopUseYn == "Y")
            {
                psSecucoAcopSeletedAccount = SecucoAcopAccount.CurrentAccount;
                if (!String.IsNullOrEmpty(psSecucoAcopSeletedAccount.Acopno) && !String.IsNullOrEmpty(psSecucoAcopSeletedAccount.Acopseq))
                {
                    SecucoAcopno = Convert.ToInt32(psSecucoAcopSeletedAccount.Acopno);
                    SecucoAcopseq = psSecucoAcopSeletedAccount.Acopseq;
                }
                else
                {
                    SecucoAcopno = 0;
                    SecucoAcopseq = "";
                }

            }


            #endregion

            #region 수탁사/제휴사에 따른 NO SET
            if (TrustOrgAcopUseYn == "Y")
            {
                psTrustOrgAcopSeletedAccount = TrustOrgAcopAccount.CurrentAccount;
                if (!String.IsNullOrEmpty(psTrustOrgAcopSeletedAccount.Acopno) && !String.IsNullOrEmpty(psTrustOrgAcopSeletedAccount.Acopseq))
                {
                    TrustOrgAcopno = Convert.ToInt32(psTrustOrgAcopSeletedAccount.Acopno);
                    TrustOrgAcopseq = psTrustOrgAcopSeletedAccount.Acopseq;
                }
                else
                {
                    TrustOrgAcopno = 0;
                    TrustOrgAcopseq = "";
                }
            }

            #endregion

            #region 본사 이관으로인해 ( 20150410 값이 Long 인지 String인지 비교해서 No를 정의 해줌 )

            if (DefinitonType == "1")
            {
                SecucoAcopno = Convert.ToInt32(LongSecucoAcopno);
                TrustOrgAcopno = Convert.ToInt32(LongTrustOrgAcopno);
            }
            else if (DefinitonType == "2")
            {
                if (BSSStringUtil.StrNull(StringSecucoAcopno) != "")
                    SecucoAcopno = Convert.ToInt32(BSSStringUtil.StrNull(StringSecucoAcopno));

                if (BSSStringUtil.StrNull(StringTrustOrgAcopno) != "")
                    TrustOrgAcopno = Convert.ToInt32(BSSStringUtil.StrNull(StringTrustOrgAcopno));
            }


            #endregion

            // Mirrors the SearchByCode parsing, but the split parts are used without
            // BSSStringUtil.StrNull. When the keyword has no dash after the first character,
            // trsacNo and secucoBrono keep the default values of a new condition.
            if (args.KeywordType == SearchKeywordType.Code)
            {
                string[] rowTrsacNo = null;
                string keyword = "";
                string keywordType = "";

                if (null != args.Keyword && args.Keyword.IndexOf('-') > 0)
                {
                    rowTrsacNo = args.Keyword.Split('-');
                    if (rowTrsacNo.Length > 1)
                    {
                        keywordType = rowTrsacNo[0];
                        keyword = rowTrsacNo[1];
                    }
                }
                retSet.secucoAcopno = SecucoAcopno;
                retSet.secucoAcopseq = SecucoAcopseq;
                retSet.trustOrgAcopno = TrustOrgAcopno;
                retSet.trustOrgAcopseq = TrustOrgAcopseq;
                retSet.orgType = OrgType;
                retSet.trsacUseYn = TrsacUseYn;
                retSet.schMann = "1";

                // Non-numeric text after the dash throws FormatException, and text before the dash
                // throws the same way at the branch conversion. The caller receives the exception
                // instead of a condition.
                if (keyword != "")
                    retSet.trsacNo = Convert.ToInt64(keyword);

                if (keywordType != "" && keywordType != "")
                    retSet.secucoBrono = Convert.ToInt32(keywordType);

            }
            else if (args.KeywordType == SearchKeywordType.Name)
            {
                retSet.secucoAcopno = SecucoAcopno;
                retSet.secucoAcopseq = SecucoAcopseq;
                retSet.trustOrgAcopno = TrustOrgAcopno;
                retSet.trustOrgAcopseq = TrustOrgAcopseq;
                retSet.trsacNo = TrsacNo;
                retSet.secucoBrono = SecucoBrono;
                retSet.orgType = OrgType;
                retSet.trsacUseYn = TrsacUseYn;
                retSet.schMann = "2";
                retSet.trsacNm = args.Keyword + "%";
            }


            // If KeywordType is neither Code nor Name, this returns a new condition with no fields
            // filled, even though the account properties were already updated.
            return retSet;
        }

    }
}
