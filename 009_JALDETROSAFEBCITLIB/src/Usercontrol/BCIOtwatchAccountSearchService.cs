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
    /// 해외현황보고조회 계정목록 서비스
    /// </summary>
    public class BCIOtwatchAccountSearchService : IBCIAccountSearchService, ICodeSearchServiceEx, ICodeSearchService
    {
        /// <summary>
        /// This condition uses reporting-organisation number and sequence fields, not the plain
        /// account fields of the role searches.
        /// </summary>
        svcClient.OtwatchAcSrchCondiVO srchCondiVO = new svcClient.OtwatchAcSrchCondiVO();

        public BCIOtwatchAccountSearchService(string userType)
        {
            // The user type is sent as the role code unchanged; it is never checked here.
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
                // A null result array would throw in the loop; the service must return an empty
                // array for no matches.
                svcClient.OtwatchAcSrchResultVO[] vos = svc.searchOtwatchAc(srchCondiVO);

                foreach (svcClient.OtwatchAcSrchResultVO vo in vos)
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
            // A '-' means a full account number that AccountT splits into the
            // reporting-organisation number and sequence; otherwise the text is the number with an
            // empty sequence. A null code throws.
            if (code.Contains('-'))
            {
                AccountT acc = new AccountT
                {
                    AccountNo = code
                };

                srchCondiVO.reportOrgAcopno = acc.Acopno;
                srchCondiVO.reportOrgAcopseq = acc.Acopseq;
                // The name is cleared so a prior name search does not also filter.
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
            // Number and sequence are blanked so an earlier code search does not narrow the name
            // search.
            srchCondiVO.reportOrgAcopno = "";
            srchCondiVO.reportOrgAcopseq = "";
            srchCondiVO.acNm = name;

            return this.GetAccountList();
        }

        #endregion
    }
}
