/*
 * Searches securities by ISIN or by name through FLED.CdSrchWS using one condition object that
 * lives as long as the service. The constructors fill in the fixed filters: user type, service
 * code, and the domestic and offshore fund include flags. Each search then writes its key into
 * that same object and clears the other key. Callers can still adjust the public srchCondiVO
 * between searches.
 */
using System.Collections.Generic;
using System.Collections;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.SAFE.BCI.TLIB.BizUtility;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    public class BCICisecSecnSearchService : ICodeSearchService
    {
        public CisecSecnSrchCondiVO srchCondiVO = new CisecSecnSrchCondiVO();

        /// <summary>
        /// Defaults to UserType.Jaldetro and SvcFundWrtrpt.SvcCd, and includes domestic funds only
        /// (Y/N).
        /// </summary>
        public BCICisecSecnSearchService()
        {
            srchCondiVO.schExcurSortType = UserType.Jaldetro;
            srchCondiVO.svcCd = SvcFundWrtrpt.SvcCd;
            srchCondiVO.domfundIncludeYn = "Y";
            srchCondiVO.ofsfundIncludeYn = "N";
        }

        public BCICisecSecnSearchService(DomOfsOptions domOfsOptions)
        {
            srchCondiVO.schExcurSortType = UserType.Jaldetro;
            srchCondiVO.svcCd = SvcFundWrtrpt.SvcCd;
            // The option maps to a pair of flags: Dom gives Y/N, Ofs gives N/Y, and any other
            // value gives Y/Y, which includes both fund groups.
            srchCondiVO.domfundIncludeYn = domOfsOptions != DomOfsOptions.Ofs ? "Y" : "N";
            srchCondiVO.ofsfundIncludeYn = domOfsOptions != DomOfsOptions.Dom ? "Y" : "N";
        }

        public BCICisecSecnSearchService(string userType)
        {
            srchCondiVO.schExcurSortType = userType;
            srchCondiVO.svcCd = SvcFundWrtrpt.SvcCd;
            srchCondiVO.domfundIncludeYn = "Y";
            srchCondiVO.ofsfundIncludeYn = "N";
        }

        public BCICisecSecnSearchService(string userType, DomOfsOptions domOfsOptions)
        {
            srchCondiVO.schExcurSortType = userType;
            srchCondiVO.svcCd = SvcFundWrtrpt.SvcCd;
            srchCondiVO.domfundIncludeYn = domOfsOptions != DomOfsOptions.Ofs ? "Y" : "N";
            srchCondiVO.ofsfundIncludeYn = domOfsOptions != DomOfsOptions.Dom ? "Y" : "N";
        }

        /// <summary>
        /// svcCd is stored as given, including null; there is no fallback to SvcFundWrtrpt.SvcCd
        /// here.
        /// </summary>
        public BCICisecSecnSearchService(string userType, string svcCd)
        {
            srchCondiVO.schExcurSortType = userType;
            srchCondiVO.svcCd = svcCd;
            srchCondiVO.domfundIncludeYn = "Y";
            srchCondiVO.ofsfundIncludeYn = "N";
        }

        public BCICisecSecnSearchService(string userType, string svcCd, DomOfsOptions domOfsOptions)
        {
            srchCondiVO.schExcurSortType = userType;
            srchCondiVO.svcCd = svcCd;
            srchCondiVO.domfundIncludeYn = domOfsOptions != DomOfsOptions.Ofs ? "Y" : "N";
            srchCondiVO.ofsfundIncludeYn = domOfsOptions != DomOfsOptions.Dom ? "Y" : "N";
        }

        #region ICodeSearchService 멤버

        public IEnumerable SearchByCode(string code)
        {           
            // Because the condition object is shared, this clears the name left by an earlier
            // SearchByName. Without it, both isin and secnNm would be sent together.
            srchCondiVO.isin = code;
            srchCondiVO.secnNm = string.Empty;
            return Search();
        }

        public IEnumerable SearchByName(string name)
        {
            srchCondiVO.secnNm = name;
            // Same reasoning in reverse: this clears an ISIN left by an earlier SearchByCode.
            srchCondiVO.isin = string.Empty;
            return Search();
        }

        private IEnumerable Search()
        {
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                return client.searchCisecSecn(srchCondiVO);
            }
        }
        #endregion
    }
}
