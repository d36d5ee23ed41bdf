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
    /// 계정조회(관련계정정렬)를 제공하는 서비스
    /// </summary>
    public class BCIPefRlAcSortAccountSearchService : IBCIAccountSearchService, ICodeSearchServiceEx, ICodeSearchService
    {
        /// <summary>
        /// One shared condition object: each search overwrites number, sequence and name, while
        /// service and role codes stay as set in the constructor.
        /// </summary>
        svcClient.RoleAcSrchCondiVO srchCondiVO = new svcClient.RoleAcSrchCondiVO();

        // 객체이니셜라이즈 참고용
        public BCIPefRlAcSortAccountSearchService(string svcCd, string[] svcRoleCd)
        {
            srchCondiVO.svcCd = svcCd;
            srchCondiVO.svcRoleCd = svcRoleCd;
        }

        // 객체이니셜라이즈
        public BCIPefRlAcSortAccountSearchService(string svcCd, string svcRoleCd)
        {
            srchCondiVO.svcCd = svcCd;
            srchCondiVO.svcRoleCd = new string[]{svcRoleCd};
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
            // A new BindingList per call, so callers get a fresh list each search.
            IList<AccountT> list = new BindingList<AccountT>();

            using (svcClient.FLEDCdSrchWSPortTypeClient svc = EndpointFactory.GetProxy<svcClient.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                // Same condition shape as the role search, but sent to the sorted related-account
                // operation. A null result array would throw in the loop below.
                svcClient.RoleAcSrchResultVO[] vos = svc.searchPefRlAcByAcSortTpcd(srchCondiVO);

                foreach (svcClient.RoleAcSrchResultVO vo in vos)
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
            // The format is forwarded but not used by the search itself.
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
            // A '-' means a full account number for AccountT to split; without it the text is the
            // number and the sequence is empty. A null code throws.
            if (code.Contains('-'))
            {
                AccountT acc = new AccountT
                {
                    AccountNo = code
                };

                srchCondiVO.acopno = acc.Acopno;
                srchCondiVO.acopseq = acc.Acopseq;
                // Clearing the name stops an earlier name search from also filtering this code
                // search.
                srchCondiVO.acNm = "";
            }
            else
            {
                srchCondiVO.acopno = code;
                srchCondiVO.acopseq = "";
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
            srchCondiVO.acopno = "";
            srchCondiVO.acopseq = "";
            srchCondiVO.acNm = name;

            return this.GetAccountList();
        }

        #endregion
    }
}
