/*
 * Looks up role-based accounts through the FLED code-search web service and returns them as
 * AccountT lists. The constructors set the service code, role codes and optional flags in one
 * condition object, srchCondiVO, which lives for the whole instance. SearchByCode and SearchByName
 * overwrite its account-number and name fields and then call GetAccountList, which opens a proxy,
 * runs searchRoleAc and maps each result row to an AccountT. When the four-argument constructor
 * was given an account number, that number is applied again on every GetAccountList call and takes
 * the place of the code or name search.
 */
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
    /// 계정조회를 제공하는 서비스
    /// </summary>
    public class BCIRoleAccountSearchService : IBCIAccountSearchService, ICodeSearchServiceEx, ICodeSearchService
    {
        /// <summary>
        /// Conditions shared by all searches; fields set by one search stay until the next search
        /// overwrites them, so an instance carries state between calls.
        /// </summary>
        svcClient.RoleAcSrchCondiVO srchCondiVO = new svcClient.RoleAcSrchCondiVO();
        /// <summary>
        /// Only acopno and acopseq are ever filled, by the four-argument constructor; a null or
        /// empty acopno here means no fixed account.
        /// </summary>
        svcClient.RoleAcSrchCondiVO paramSrchCondiVO = new svcClient.RoleAcSrchCondiVO();

        // 객체이니셜라이즈 참고용
        public BCIRoleAccountSearchService(string svcCd, string[] svcRoleCd){
            srchCondiVO.svcCd = svcCd;
            srchCondiVO.svcRoleCd = svcRoleCd;
        }

        // 객체이니셜라이즈
        public BCIRoleAccountSearchService(string svcCd, string svcRoleCd)
        {
            srchCondiVO.svcCd = svcCd;
            // A single role code is wrapped in a one-element array because svcRoleCd takes an
            // array.
            srchCondiVO.svcRoleCd = new string[]{svcRoleCd};
        }

        // 객체이니셜라이즈
        public BCIRoleAccountSearchService(string svcCd, string svcRoleCd, string tmnSvcIncluYn)
        {
            srchCondiVO.svcCd = svcCd;
            srchCondiVO.svcRoleCd = new string[] { svcRoleCd };
            srchCondiVO.tmnSvcIncluYn = tmnSvcIncluYn;
        }

        // 객체이니셜라이즈
        public BCIRoleAccountSearchService(string svcCd, string svcRoleCd, string tmnSvcIncluYn, svcClient.RoleAcSrchCondiVO roleAcSrchCondiVO)
        {
            srchCondiVO.svcCd = svcCd;
            srchCondiVO.svcRoleCd = new string[] { svcRoleCd };
            srchCondiVO.tmnSvcIncluYn = tmnSvcIncluYn;

            // roleAcSrchCondiVO must not be null, or reading acopno throws; a null or empty acopno
            // leaves paramSrchCondiVO unset, so searches behave as with the other constructors.
            if (roleAcSrchCondiVO.acopno != null && !"".Equals(roleAcSrchCondiVO.acopno))
            {
                paramSrchCondiVO.acopno = roleAcSrchCondiVO.acopno;
                paramSrchCondiVO.acopseq = roleAcSrchCondiVO.acopseq;
            }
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
            // A new BindingList on each call, so the result holds only rows from the latest
            // service call.
            IList<AccountT> list = new BindingList<AccountT>();

            // The proxy is disposed when the using block ends, after all rows have been mapped.
            using (svcClient.FLEDCdSrchWSPortTypeClient svc = EndpointFactory.GetProxy<svcClient.FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                // Applied on every call, so a fixed account from the constructor replaces whatever
                // SearchByCode or SearchByName set and clears the name filter.
                if (paramSrchCondiVO.acopno != null && !"".Equals(paramSrchCondiVO.acopno))
                {
                    srchCondiVO.acopno = paramSrchCondiVO.acopno;
                    srchCondiVO.acopseq = paramSrchCondiVO.acopseq;
                    srchCondiVO.acNm = "";
                }

                svcClient.RoleAcSrchResultVO[] vos = svc.searchRoleAc(srchCondiVO);

                // Each row becomes a new AccountT carrying only number, sequence and name.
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
            // code must not be null. With a dash, the whole code goes into AccountT and its Acopno
            // and Acopseq are read back; without one, the whole code is the account number and the
            // sequence is left empty.
            if (code.Contains('-'))
            {
                AccountT acc = new AccountT
                {
                    AccountNo = code
                };

                srchCondiVO.acopno = acc.Acopno;
                srchCondiVO.acopseq = acc.Acopseq;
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
            // Clearing the number fields leaves the name and the constructor's role conditions as
            // the filters, unless a fixed account takes their place in GetAccountList.
            srchCondiVO.acopno = "";
            srchCondiVO.acopseq = "";
            srchCondiVO.acNm = name;

            return this.GetAccountList();
        }

        #endregion
    }
}
