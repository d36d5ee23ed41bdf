/*
 * Looks up classification codes through the COMN.IfmgCmmWS web service for code-search controls,
 * and every request is limited to the classification type given to the constructor. Each lookup
 * opens its own proxy in a using block and fills a FrsecInfoSecSortSchCondiVO with the type plus
 * an optional code or name. The service result is returned from inside the using block, so the
 * call finishes before the proxy is disposed.
 */
using System.Collections.Generic;
using System.Collections;
using System.ServiceModel;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BIM.TLIB
{
    /// <summary>
    /// 증권정보 검색서비스
    /// </summary>
    public class FrsecInfoSecSortSearchService : ICodeSearchService
    {
        /// <summary>
        /// Set once by the constructor and sent as frsecifSecSortClsfTpcd on every request.
        /// </summary>
        private string _SecType = "";
        public FrsecInfoSecSortSearchService(string SecType)
        {
            _SecType = SecType;
        }

        #region ICodeSearchService 멤버

        /// <summary>
        /// Returns every entry for the type, because neither a code nor a name filter is set.
        /// </summary>
        public JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS.FrsecInfoSecSortVO[] retrieveFrsecInfoSecSortAll()
        {
            using (var cmmProxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS.COMNIfmgCmmWSPortTypeClient>("COMN.IfmgCmmWS"))
            {
                JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS.FrsecInfoSecSortSchCondiVO sch = new JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS.FrsecInfoSecSortSchCondiVO();
                sch.frsecifSecSortClsfTpcd = _SecType;
                return cmmProxy.retrieveFrsecInfoSecSortList(sch);
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// ICodeSearchService reference. It filters by code.
        /// </summary>
        IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            using (var cmmProxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS.COMNIfmgCmmWSPortTypeClient>("COMN.IfmgCmmWS"))
            {
                JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS.FrsecInfoSecSortSchCondiVO sch = new JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS.FrsecInfoSecSortSchCondiVO();
                sch.frsecifSecSortClsfTpcd = _SecType;
                sch.frsecifSecSortCd = code;
                return cmmProxy.retrieveFrsecInfoSecSortList(sch);
            }
        }

        /// <summary>
        /// Sends the same request as the code search, but filters by name instead.
        /// </summary>
        IEnumerable ICodeSearchService.SearchByName(string name)
        {
            using (var cmmProxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS.COMNIfmgCmmWSPortTypeClient>("COMN.IfmgCmmWS"))
            {
                JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS.FrsecInfoSecSortSchCondiVO sch = new JALDETRO.SAFE.BIM.TLIB.COMN.IfmgCmmWS.FrsecInfoSecSortSchCondiVO();
                sch.frsecifSecSortClsfTpcd = _SecType;
                sch.frsecifSecSortNm = name;
                return cmmProxy.retrieveFrsecInfoSecSortList(sch);
            }
        }

        #endregion
    }
}
