/*
 * Searches account records through the SecnMngtWS service by account number or by account name,
 * with the instance's schType as an extra condition. Both search paths fill one shared condition
 * object and pass it to Search. Search calls retrieveCisecAcDetails and copies each returned
 * detail record into an AccountT inside a BindingList.
 */
using System.Collections.Generic;
using System.ComponentModel;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using System.Collections;
using JALDETRO.UIFramework;
using JALDETRO.SAFE.BIS.TLIB.ISMG.SecnMngtWS; 

namespace JALDETRO.SAFE.BIS.TLIB
{
    public class CisecSetupAcSearchService : ICodeSearchServiceEx, ICodeSearchService
    {
        /// <summary>
        /// One condition object is reused by every search. Each SearchBy method rewrites all three
        /// fields, so nothing from the previous query carries over.
        /// </summary>
        private SecnRegiSchCondiVO srchCondiVO = new SecnRegiSchCondiVO();

        private string _schType;

        /// <summary>
        /// Set this before searching, because both search methods copy it into the request on every
        /// call.
        /// </summary>
        public string schType
        { 
            get{ return _schType;}
            set { _schType = value; }
        }

        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            // Code search blanks the name, so only the number and schType narrow the result.
            srchCondiVO.accountNo = code;
            srchCondiVO.schType = schType;
            srchCondiVO.accountName = "";

            return Search(srchCondiVO);
        }

        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            // Name search blanks the number for the same reason.
            srchCondiVO.accountNo = "";
            srchCondiVO.schType = schType;
            srchCondiVO.accountName = name;

            return Search(srchCondiVO);
        }

        /// <summary>
        /// The single-argument overloads forward to the two-argument ones with
        /// default(AccountFormat).
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            return SearchByCode(code, default(AccountFormat));
        }

        public IEnumerable SearchByName(string name)
        {
            return SearchByName(name, default(AccountFormat));
        }

        private IEnumerable Search(ISMG.SecnMngtWS.SecnRegiSchCondiVO vo)
        {
            // The proxy is disposed when the using block ends, after the returned array has been
            // copied into the list.
            using (ISMG.SecnMngtWS.SMGSecnMngtWSPortTypeClient ctx = EndpointFactory.GetProxy<SMGSecnMngtWSPortTypeClient>("ISMG.SecnMngtWS"))
            {
                // 실제 서비스를 호출하고 증권번호리스트 반환
                CisecAcDetailsVO[] dd = ctx.retrieveCisecAcDetails(vo);
                // The list is returned as a BindingList, which raises ListChanged as items are
                // added.
                IList<AccountT> retVal = new BindingList<AccountT>();

                foreach (CisecAcDetailsVO vo2 in dd)
                {
                    retVal.Add(new AccountT()
                    {
                        Acopno = vo2.acopno,
                        Acopseq = vo2.acopseq,
                        Accacd = vo2.accacd,
                        AccountName = vo2.accountName,
                        AccacdNm = vo2.accacdNm,
                        AccountNo = vo2.accountNo
                    });
                }

                return retVal;
            }
        }

        public CisecSetupAcSearchService() { }
     }
}
