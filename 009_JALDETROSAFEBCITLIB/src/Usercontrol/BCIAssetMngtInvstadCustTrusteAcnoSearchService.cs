/*
 * Looks up investor customer trust account numbers through the FLED.CdSrchWS code-search web
 * service for a control that calls the ICodeSearchService members. A constructor fixes the user
 * sequence, user type, service code and, optionally, the search type. The caller may then assign
 * the two AccountSearchControl properties, whose selected accounts narrow each lookup.
 * SearchByCode and SearchByName each open a new proxy, fill an AssetMngtAcControlSrchCondiVO with
 * either the account number or the customer name plus that shared state, and call
 * searchAssetMngtAc. The proxy is disposed at the end of each call, so no connection is held
 * between searches.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls;

using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;
using JALDETRO.SAFE.BCI.TLIB.BizUtility;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using Infragistics.Windows.DataPresenter;
using System.ServiceModel;
using Infragistics.Windows.Editors;
using System.Windows;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    /// <summary>
    /// 투자자계좌약정번호조회
    /// </summary>
    public class BCIAssetMngtInvstadCustTrusteAcnoSearchService : ICodeSearchService
    {

        /// <summary>
        /// 사용자구분
        /// </summary>
        private string Usertype
        {
            get { return _Usertype; }
            set { _Usertype = value; }
        }
        /// <summary>
        /// Sent as schExcurSortType in every query.
        /// </summary>
        private string _Usertype;

        /// <summary>
        /// 서비스구분
        /// </summary>
        private string SvcCd
        {
            get { return _SvcCd; }
            set { _SvcCd = value; }
        }
        /// <summary>
        /// Set once by a constructor; a null svcCd argument falls back to SvcAssetMngt.SvcCd.
        /// </summary>
        private string _SvcCd;
        /// <summary>
        /// 사용자일련번호
        /// </summary>
        public long userRegiSeq;

        /// <summary>
        /// 투자자운용사계좌컨트롤
        /// </summary>
        public AccountSearchControl InvstadBizerAccount
        {
            get { return _InvstadBizerAccount; }
            set { _InvstadBizerAccount = value; }
        }
        /// <summary>
        /// Optional; while it is null, no investor business operator account fields are sent.
        /// </summary>
        private AccountSearchControl _InvstadBizerAccount;

        /// <summary>
        /// 증권사계좌컨트롤
        /// </summary>
        public AccountSearchControl SecucoAccount
        {
            get { return _SecucoAccount; }
            set { _SecucoAccount = value; }
        }
        /// <summary>
        /// Optional; while it is null, no securities company account fields are sent.
        /// </summary>
        private AccountSearchControl _SecucoAccount;

        /// <summary>
        /// 조회구분
        /// </summary>
        private string SchType
        {
            get { return _SchType; }
            set { _SchType = value; }
        }
        /// <summary>
        /// Only the four-argument constructor sets this; with the other constructors it stays null
        /// and is sent as null.
        /// </summary>
        private string _SchType;
        /// <summary>
        /// 투자자계좌약정번호조회 생성자
        /// </summary>
        /// <param name="userRegiSeq">사용자일련번호</param>
        /// <param name="userType">사용자구분</param>
        public BCIAssetMngtInvstadCustTrusteAcnoSearchService(long userRegiSeq, string userType)
        {
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            // The two-argument form uses the asset-management service code unconditionally.
            this.SvcCd = SvcAssetMngt.SvcCd;
        }

        /// <summary>
        /// 투자자계좌약정번호조회 생성자
        /// </summary>
        /// <param name="userRegiSeq">사용자일련번호</param>
        /// <param name="userType">사용자구분</param>
        /// <param name="svcCd">서비스코드</param>
        public BCIAssetMngtInvstadCustTrusteAcnoSearchService(long userRegiSeq, string userType, string svcCd)
        {
            
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            // Only null falls back to the default; an empty string is kept as given.
            this.SvcCd = svcCd == null ? SvcAssetMngt.SvcCd : svcCd;
        }

        /// <summary>
        /// 투자자계좌약정번호조회 생성자
        /// </summary>
        /// <param name="userRegiSeq">사용자번호</param>
        /// <param name="userType">사용자구분</param>
        /// <param name="svcCd">서비스코드</param>
        /// <param name="schType">조회구분</param>
        public BCIAssetMngtInvstadCustTrusteAcnoSearchService(long userRegiSeq, string userType, string svcCd, string schType)
        {
            
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.SvcCd = svcCd == null ? SvcAssetMngt.SvcCd : svcCd;
            this.SchType = schType;
        }
        /// <summary>
        /// 코드로 조회
        /// </summary>
        System.Collections.IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            // A null or empty code returns null without contacting the service, so the caller gets
            // no list rather than an empty one.
            if (string.IsNullOrEmpty(code))
                return null;
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                AssetMngtAcControlSrchCondiVO param = new AssetMngtAcControlSrchCondiVO();
                param.invstadCustTrustAcno = code;
                param.schExcurSortType = Usertype;
                // The numeric user sequence travels as its decimal text, e.g. 1024 becomes "1024".
                param.userId = userRegiSeq.ToString();
                param.svcCd = SvcCd;
                // CurrentAccount is read at the moment of the search, so an account the user picks
                // in that control applies from the next lookup onward.
                if (InvstadBizerAccount != null)
                {
                    param.invstadBizerAcopno = InvstadBizerAccount.CurrentAccount.Acopno;
                    param.invstadBizerAcopseq = InvstadBizerAccount.CurrentAccount.Acopseq;
                }                
                if (SecucoAccount != null)
                {
                    param.secucoAcopno = SecucoAccount.CurrentAccount.Acopno;
                    param.secucoAcopseq = SecucoAccount.CurrentAccount.Acopseq;
                }
                param.schType = SchType;

                // The array from the service is handed back directly as the IEnumerable.
                AssetMngtAcControlSrchResultVO[] result = client.searchAssetMngtAc(param);
                return result;
            }
        }

        /// <summary>
        /// 이름으로 조회
        /// </summary>
        System.Collections.IEnumerable ICodeSearchService.SearchByName(string name)
        {
            // Same steps as SearchByCode, except that the input goes to invstadCustNm instead of
            // invstadCustTrustAcno.
            if (string.IsNullOrEmpty(name))
                return null;
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                AssetMngtAcControlSrchCondiVO param = new AssetMngtAcControlSrchCondiVO();
                param.invstadCustNm = name;
                param.schExcurSortType = Usertype;
                param.userId = userRegiSeq.ToString();
                param.svcCd = SvcCd;
                if (InvstadBizerAccount != null)
                {
                    param.invstadBizerAcopno = InvstadBizerAccount.CurrentAccount.Acopno;
                    param.invstadBizerAcopseq = InvstadBizerAccount.CurrentAccount.Acopseq;
                }
                if (SecucoAccount != null)
                {
                    param.secucoAcopno = SecucoAccount.CurrentAccount.Acopno;
                    param.secucoAcopseq = SecucoAccount.CurrentAccount.Acopseq;
                }
                param.schType = SchType;

                AssetMngtAcControlSrchResultVO[] result = client.searchAssetMngtAc(param);
                return result;
            }
        }


    }
}
