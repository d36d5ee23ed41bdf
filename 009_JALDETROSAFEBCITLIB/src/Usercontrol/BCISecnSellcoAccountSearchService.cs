/*
 * Searches the accounts of sales companies holding the security chosen in a linked ISIN search
 * control, calling searchSecnSellco on the FLED.CdSrchWS service. SearchByCode and SearchByName
 * write the account criteria into a condition kept by the instance and then call GetAccountList.
 * GetAccountList adds the control's code value, sends the condition and copies each result into an
 * AccountT in a BindingList. GetAccountTCollection converts that list through BCIAccountUtil.
 * SecnCdSearchControl has to be assigned first, since every path reads its CodeValue through a
 * cast to CommonSearchControl.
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
    public class BCISecnSellcoAccountSearchService : IBCIAccountSearchService
    {
        private SecnSellcoSrchCondiVO srchCondiVO = new SecnSellcoSrchCondiVO();
        #region 종목-계좌 간편검색
        public ISINSearchControl SecnCdSearchControl { get; set; }

        #region IBCIAccountSearchService 멤버

        public AccountTCollection GetAccountTCollection()
        {
            // Runs the same search as GetAccountList, using whatever condition is currently
            // stored.
            return BCIAccountUtil.ConvertToAccountTCollection(GetAccountList());
        }

        public IEnumerable GetAccountList()
        {
            IList<AccountT> acntList = new BindingList<AccountT>();


            // A null, empty or zero security code returns an empty list without calling the
            // service.
            if (BCIStringUtil.IsNullOrEmptyOrZero(((CommonSearchControl)SecnCdSearchControl).CodeValue))
            {
                return acntList;
            }
            else
            {
                using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
                {
                    // Sends the condition the last SearchByCode or SearchByName left, with the
                    // current security code. Calling this method directly reuses the rest of that
                    // condition, or an empty one.
                    srchCondiVO.fundIsin = ((CommonSearchControl)SecnCdSearchControl).CodeValue;
                    SecnSellcoSrchResultVO[] vos = client.searchSecnSellco(srchCondiVO);
                    foreach (SecnSellcoSrchResultVO item in vos)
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
            // A hyphenated code is split by assigning it to AccountT.AccountNo and reading Acopno
            // and Acopseq back. A code without a hyphen is sent as the account number alone, with
            // an empty sequence and no name.
            if (code.Contains<char>('-'))
            {
                AccountT outmst = new AccountT();
                outmst.AccountNo = code;
                srchCondiVO.fundIsin = ((CommonSearchControl)SecnCdSearchControl).CodeValue;
                srchCondiVO.sellcoAcopno = outmst.Acopno;
                srchCondiVO.sellcoAcopseq = outmst.Acopseq;
                srchCondiVO.acNm = "";

            }
            else
            {
                srchCondiVO.fundIsin = ((CommonSearchControl)SecnCdSearchControl).CodeValue;
                srchCondiVO.sellcoAcopno = code;
                srchCondiVO.sellcoAcopseq = "";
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
            // The account-number fields are blanked, so only the security and the name narrow the
            // search.
            srchCondiVO.fundIsin = ((CommonSearchControl)SecnCdSearchControl).CodeValue;
            srchCondiVO.sellcoAcopno = "";
            srchCondiVO.sellcoAcopseq = "";
            srchCondiVO.acNm = name;
            return GetAccountList();
        }

        #endregion
        #endregion

    }


}
