using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using JALDETRO.SAFE.BCI.TLIB.BizUtility;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using svcClient = JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// 해외투자내역서 조회 계정목록 서비스
    /// </summary>
    public class BCIFrxrptOrgAccountSearchService : IBCIAccountSearchService, ICodeSearchServiceEx, ICodeSearchService
    {
        /// <summary>
        /// Uses reporting-organisation number and sequence fields; the condition object is reused
        /// and overwritten by each search.
        /// </summary>
        svcClient.FrxrptOrgAcSrchCondiVO srchCondiVO = new svcClient.FrxrptOrgAcSrchCondiVO();

        public BCIFrxrptOrgAccountSearchService(string userType)
        {
            // The user type goes straight in as the role code with no check.
            srchCondiVO.svcRoleCd = userType;
        }

        #region IBCIAccountSearchService 멤버

        /// <summary>
        /// 계정 정보 반환
        /// </summary>
        /// <returns>계정 정보</returns>
        public AccountTCollection GetAccountTCollection()
        {
            return BCIAccountUtil.ConvertToAccountTCollection(this.GetAccountList());
        }

        /// <summary>
        /// 계정 정보 반환
        /// </summary>
        /// <returns>계정 정보</returns>
        public System.Collections.IEnumerable GetAccountList()
        {
            IList<AccountT> list = new BindingList<AccountT>();

            using (svcClient.FLEDCdSrchWSPortTypeClient svc = EndpointFactory.GetProxy<svcClient.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                // The result array is iterated without a null check, so no matches must come back
                // as an empty array.
                svcClient.FrxrptOrgAcSrchResultVO[] vos = svc.searchFrxrptOrgAc(srchCondiVO);

                foreach (svcClient.FrxrptOrgAcSrchResultVO vo in vos)
                {
                    list.Add(new AccountT
                    {
                        Acopno = vo.acopno,
                        Acopseq = vo.acopseq,
                        AccountName = vo.acNm
                    });
                }
            }

            return list;
        }

        /// <summary>
        /// 계정을 코드로 검색하여 검색된 계정 목록을 반환
        /// </summary>
        /// <param name="code">검색 코드</param>
        /// <returns>검색된 계정 목록 반환</returns>
        public System.Collections.IEnumerable SearchByCode(string code)
        {
            return SearchByCode(code, AccountFormat.BankCode);
        }

        /// <summary>
        /// 계정을 코드로 검색하여 검색된 계정 목록을 반환
        /// </summary>
        /// <param name="code">검색 코드</param>
        /// <param name="format">계정 포맷</param>
        /// <returns>검색된 계정 목록 반환</returns>
        public System.Collections.IEnumerable SearchByCode(string code, AccountFormat format)
        {
            // A '-' marks a full account number split by AccountT into number and sequence;
            // otherwise the text is the number and the sequence is empty. A null code throws.
            if (code.Contains('-'))
            {
                AccountT acc = new AccountT
                {
                    AccountNo = code
                };

                srchCondiVO.reportOrgAcopno = acc.Acopno;
                srchCondiVO.reportOrgAcopseq = acc.Acopseq;
                // The name is cleared so an earlier name search does not also filter.
                srchCondiVO.acNm = "";
            }
            else
            {
                srchCondiVO.reportOrgAcopno = code;
                srchCondiVO.reportOrgAcopseq = "";
                srchCondiVO.acNm = "";
            }

            return this.GetAccountList();
        }

        /// <summary>
        /// 계정을 이름으로 검색하여 검색된 계정 목록을 반환
        /// </summary>
        /// <param name="name">검색 이름</param>
        /// <returns>검색된 계정 목록 반환</returns>
        public System.Collections.IEnumerable SearchByName(string name)
        {
            return SearchByName(name, AccountFormat.BankCode);
        }

        /// <summary>
        /// 계정 이름으로 검색하여 검색된 계정 목록을 반환
        /// </summary>
        /// <param name="name">검색 이름</param>
        /// <param name="format">계정 포맷</param>
        /// <returns>검색된 계정 목록 반환</returns>
        public System.Collections.IEnumerable SearchByName(string name, AccountFormat format)
        {
            // Number and sequence are blanked so the last code search does not limit this name
            // search.
            srchCondiVO.reportOrgAcopno = "";
            srchCondiVO.reportOrgAcopseq = "";
            srchCondiVO.acNm = name;

            return this.GetAccountList();
        }

        #endregion
    }
}
