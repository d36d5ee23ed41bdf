/*
 * Searches the accounts of fund sales companies for the fund currently chosen in a linked fund
 * code control, calling searchFundSellco on the FLED.CdSrchWS service. SearchByCode and
 * SearchByName fill a search condition kept by the instance and then run GetAccountList.
 * GetAccountList adds the control's fund code, sends the condition and turns each result into an
 * AccountT in a BindingList. GetAccountTCollection wraps that same list in an AccountTCollection.
 * FundCdSearchControl must be assigned before any of these calls, because each one reads its
 * CodeValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Linq;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.Utility;
using JALDETRO.SAFE.BCI.TLIB.BizUtility;

using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;


namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    public class BCIFundSellcoAccountSearchService : IBCIAccountSearchService
    {
        private FundSellcoSrchCondiVO srchCondiVO = new FundSellcoSrchCondiVO();
        #region 기금-계좌 간편검색
        public CommonSearchControl FundCdSearchControl { get; set; }

        #region IBCIAccountSearchService 멤버

        public AccountTCollection GetAccountTCollection()
        {
            return BCIAccountUtil.ConvertToAccountTCollection(GetAccountList());
        }

        public IEnumerable GetAccountList()
        {
            IList<AccountT> acntList = new BindingList<AccountT>();


            // When no fund is chosen (a null, empty or zero code), the service is not called and
            // an empty list comes back.
            if (BCIStringUtil.IsNullOrEmptyOrZero(FundCdSearchControl.CodeValue))
            {
                return acntList;
            }
            else
            {
                using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
                {
                   // Sends the condition left by the last search call with the current fund code;
                   // a direct call reuses the rest of that condition.
                   srchCondiVO.fundCd = FundCdSearchControl.CodeValue;
                   AcSrchResultVO[] vos = client.searchFundSellco(srchCondiVO);
                    foreach (AcSrchResultVO item in vos)
                    {
                        acntList.Add(new AccountT() { Acopno = item.acopno, Acopseq = item.acopseq, AccountName = item.acNm });
                    }
                }
                return acntList;
            }

        }

        #endregion

        #region ICodeSearchService 멤버
        public IEnumerable SearchByCode(string code)
        {
            return SearchByCode(code, AccountFormat.Hyphon);
        }

        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            // A code containing a hyphen is split by assigning it to AccountT.AccountNo and
            // reading back Acopno and Acopseq. A code without a hyphen is sent whole as the
            // account number with an empty sequence.
            if (code.Contains<char>('-'))
            {
                AccountT outmst = new AccountT();
                outmst.AccountNo = code;
                srchCondiVO.fundCd = FundCdSearchControl.CodeValue;
                srchCondiVO.sellcoAcopno = outmst.Acopno;
                srchCondiVO.sellcoAcopseq = outmst.Acopseq;
                srchCondiVO.acNm = "";

            }
            else
            {
                srchCondiVO.fundCd = FundCdSearchControl.CodeValue;
                srchCondiVO.sellcoAcopno =code;
                srchCondiVO.sellcoAcopseq ="";
                srchCondiVO.acNm = "";
            }
            return GetAccountList();
        }

        public IEnumerable SearchByName(string name)
        {
            return SearchByName(name, AccountFormat.Hyphon);
        }

        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            // A name search clears both account-number fields, so a previous code search does not
            // narrow it.
            srchCondiVO.fundCd = FundCdSearchControl.CodeValue;
            srchCondiVO.sellcoAcopno = "";
            srchCondiVO.sellcoAcopseq = "";
            srchCondiVO.acNm = name;
            return GetAccountList();
        }

        #endregion
        #endregion

    }

}
