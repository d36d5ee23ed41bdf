/*
 * Looks up accounts through the FLED.CdSrchWS web service, either by account code or by account
 * name. Each search method builds a fresh AcSrchCondiVO in the shared vo field. It fills the date
 * range from the optional StartDate and EndDate pickers, the user and service codes, and fields
 * that depend on the account kind. It then hands off to GetAccountList, which sends vo and wraps
 * each result row as an AccountT. The MngcoAccount and TrusteeAccount controls must be assigned
 * before a search for their current accounts to narrow it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using JALDETRO.SAFE.BCI.TLIB.BizUtility;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    public class BCIAccountSearchService : ICodeSearchServiceEx
    {
        /// <summary>
        /// Chooses which operator fields receive the searched code, and is sent as the numeric
        /// schType.
        /// </summary>
        AcntType acntType;

        string usertype;
        long userRegiSeq;

        /// <summary>
        /// Sent as svcCd on every search; it is never left null by either constructor.
        /// </summary>
        private string SvcCd;

        private AcSrchCondiVO vo;


        /// <summary>
        /// The numeric values are sent as text, so SellcoEtf goes out as schType "5".
        /// </summary>
        public enum AcntType
        {
            Mngco = 1,  // 운용사검색
            Trustee = 2, // 신탁사
            Bizmco = 3, // 협력사
            SellcoGen = 4, // 판매사-일반
            SellcoEtf = 5,  // 판매사-ETF
            PbPecu = 6,
        }


        /// <summary>
        /// Uses SvcFundMng.SvcCd as the service code.
        /// </summary>
        public BCIAccountSearchService(long userRegiSeq, string userType, AcntType acntType)
        {
            usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.acntType = acntType;
            SvcCd = SvcFundMng.SvcCd;
        }

        public BCIAccountSearchService(long userRegiSeq, string userType, AcntType acntType, string svcCd)
        {
            this.usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.acntType = acntType;
            // A null svcCd falls back to the same default as the three-argument constructor.
            this.SvcCd = svcCd == null ? SvcFundMng.SvcCd : svcCd;
        }


        public IEnumerable SearchByCode(string code)
        {
            return SearchByCode(code, AccountFormat.AccountNo);
        }

        /// <summary>
        /// A code containing a dash is treated as a full account number and split into Acopno and
        /// Acopseq by the AccountNo setter of AccountT. Any other code is sent whole as the
        /// operator number, with an empty sequence.
        /// </summary>
        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            string acopno = "";
            string acopseq = "";

            if (code.Contains('-'))
            {
                AccountT acnt = new AccountT();
                acnt.AccountNo = code;

                acopno = acnt.Acopno;
                acopseq = acnt.Acopseq;
            }
            else
            {
                acopno = code;
                acopseq = "";
            }
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                vo = new AcSrchCondiVO();

                // With no picker linked, both ends of the range default to today as yyyyMMdd.
                // Otherwise dashes are stripped from the picker text, so text shaped yyyy-MM-dd
                // becomes yyyyMMdd.
                if (this.StartDate == null)
                    vo.frMngodDt = DateTime.Now.Date.ToString("yyyyMMdd");
                else
                    vo.frMngodDt = StartDate.Text.Replace("-", "").Trim();

                if (this.EndDate == null)
                    vo.toMngodDt = DateTime.Now.Date.ToString("yyyyMMdd");
                else
                    vo.toMngodDt = EndDate.Text.Replace("-", "").Trim();

                vo.schExcurSortType = usertype;
                vo.schType = ((int)acntType).ToString();
                vo.userId = userRegiSeq.ToString();
                vo.svcCd = this.SvcCd;



                // Mngco and Trustee put the code in their own fields and, when the opposite
                // control is linked, add its current account as a filter. The other four kinds use
                // the biznm fields and ignore the linked controls.
                switch (acntType)
                {
                    case AcntType.Mngco:
                        vo.mngcoAcopno = acopno;
                        vo.mngcoAcopseq = acopseq;
                        if (TrusteeAccount != null)
                        {
                            // CurrentAccount is dereferenced without a check, so a linked control
                            // needs a current account before searching.
                            vo.truscoAcopno = TrusteeAccount.CurrentAccount.Acopno;
                            vo.truscoAcopseq = TrusteeAccount.CurrentAccount.Acopseq;
                        }
                        break;
                    case AcntType.Trustee:
                        vo.truscoAcopno = acopno;
                        vo.truscoAcopseq = acopseq;
                        if (MngcoAccount != null)
                        {
                            vo.mngcoAcopno = MngcoAccount.CurrentAccount.Acopno;
                            vo.mngcoAcopseq = MngcoAccount.CurrentAccount.Acopseq;
                        }
                        break;
                    case AcntType.Bizmco:
                    case AcntType.SellcoGen:
                    case AcntType.SellcoEtf:
                    case AcntType.PbPecu:
                        vo.biznmAcopno = acopno;
                        vo.biznmAcopseq = acopseq;
                        break;
                }

                // Called inside the using block, so the client is still open while the result list
                // is fully built.
                return GetAccountList(client);
            }
        }

        public IEnumerable SearchByName(string name)
        {
            return SearchByName(name, AccountFormat.AccountNo);
        }

        /// <summary>
        /// Sends the name as acNm and no operator number for the searched kind. Only Mngco and
        /// Trustee searches add the linked-control filter; the other kinds send just the name,
        /// dates and user fields.
        /// </summary>
        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                vo = new AcSrchCondiVO();

                if (this.StartDate == null)
                    vo.frMngodDt = DateTime.Now.Date.ToString("yyyyMMdd");
                else
                    vo.frMngodDt = StartDate.Text.Replace("-", "").Trim();

                if (this.EndDate == null)
                    vo.toMngodDt = DateTime.Now.Date.ToString("yyyyMMdd");
                else
                    vo.toMngodDt = EndDate.Text.Replace("-", "").Trim();

                vo.schExcurSortType = usertype;
                vo.schType = ((int)acntType).ToString();
                vo.userId = userRegiSeq.ToString();
                vo.acNm = name;
                vo.svcCd = this.SvcCd;



                switch (acntType)
                {
                    case AcntType.Mngco:
                        if (TrusteeAccount != null)
                        {
                            vo.truscoAcopno = TrusteeAccount.CurrentAccount.Acopno;
                            vo.truscoAcopseq = TrusteeAccount.CurrentAccount.Acopseq;
                        }
                        break;
                    case AcntType.Trustee:
                        if (MngcoAccount != null)
                        {
                            vo.mngcoAcopno = MngcoAccount.CurrentAccount.Acopno;
                            vo.mngcoAcopseq = MngcoAccount.CurrentAccount.Acopseq;
                        }
                        break;
                }

                return GetAccountList(client);
            }
        }


        /// <summary>
        /// Reads the vo field, so a search method must fill it first. Each acopno is converted to
        /// text. A BindingList is returned so bound controls can track it, and an empty result
        /// array yields an empty list.
        /// </summary>
        private IEnumerable GetAccountList(FLEDCdSrchWSPortTypeClient client)
        {
            IList<AccountT> resultList = new BindingList<AccountT>();

            AcSrchResultVO[] list = client.searchAc(vo);

            foreach (AcSrchResultVO one in list)
                resultList.Add(new AccountT() { Acopno = one.acopno.ToString(), Acopseq = one.acopseq, AccountName = one.acNm });

            return resultList;

        }

        /// <summary>
        /// Both pickers are optional; a null picker makes that end of the range today.
        /// </summary>
        private JALDETRODateTimePicker      startDate;
        private JALDETRODateTimePicker      endDate;
        private AccountSearchControl   mngcoAccount;
        private AccountSearchControl   trusteeAccount;
        private AccountSearchControl   bizmcoAccount;

        public JALDETRODateTimePicker StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        public JALDETRODateTimePicker EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        /// <summary>
        /// The linked management-company account filters Trustee searches, and TrusteeAccount below
        /// filters Mngco searches.
        /// </summary>
        public AccountSearchControl MngcoAccount
        {
            get { return mngcoAccount; } 
            set { mngcoAccount = value; } 
        }
        public AccountSearchControl TrusteeAccount
        {
            get { return trusteeAccount; }
            set { trusteeAccount = value; }
        }
        public AccountSearchControl BizmcoAccount
        {
            get { return bizmcoAccount; }
            set { bizmcoAccount = value; } 
        }




    }
}
