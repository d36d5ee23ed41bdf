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
    /// 계정조회 - 증권중개 계정을 제공하는 서비스
    /// </summary>
    public class BCISlbBrokerAccountSearchService : IBCIAccountSearchService, ICodeSearchServiceEx, ICodeSearchService
    {
        svcClient.RoleAcSrchCondiVO srchCondiVO = new svcClient.RoleAcSrchCondiVO();
        /// <summary>
        /// Defaults to including every account; only the constructor can turn the exclusion on.
        /// </summary>
        bool IsKSFCIncluded = true;

        // 객체이니셜라이즈
        public BCISlbBrokerAccountSearchService(bool isKSFCIncluded)
        {
            // Service and role are fixed here, so this class always searches investment-broker
            // accounts.
            srchCondiVO.svcCd = SvcFundMng.SvcCd;
            srchCondiVO.svcRoleCd = new string[] { SvcFundMng.SvcRoleCd.InvstBroker };
            IsKSFCIncluded = isKSFCIncluded;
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
                // The result array is iterated without a null check, so an empty match must come
                // back as an empty array.
                svcClient.RoleAcSrchResultVO[] vos = svc.searchRoleAc(srchCondiVO);

                foreach (svcClient.RoleAcSrchResultVO vo in vos)
                {
                    // KSFC 포함/미포함
                    if (!IsKSFCIncluded && vo.acopno.Equals("800"))
                        continue;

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
            // A '-' marks a full account number that AccountT splits into number and sequence;
            // otherwise the text is the number with an empty sequence. A null code throws.
            if (code.Contains('-'))
            {
                AccountT acc = new AccountT
                {
                    AccountNo = code
                };

                srchCondiVO.acopno = acc.Acopno;
                srchCondiVO.acopseq = acc.Acopseq;
                // The name is cleared so a prior name search does not further filter the code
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
            // Number and sequence are blanked so the previous code search does not limit this name
            // search.
            srchCondiVO.acopno = "";
            srchCondiVO.acopseq = "";
            srchCondiVO.acNm = name;

            return this.GetAccountList();
        }

        #endregion
    }
}
