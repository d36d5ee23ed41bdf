using System.Collections;
using System.Collections.Generic;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.SAFE.BDE.TLIB.COMN.DeporBroSchWS;

namespace JALDETRO.SAFE.BDE.TLIB
{
    /// <summary>
    /// Code-help lookup for brokers. The caller must set reqVo before a search, or the first
    /// assignment throws.
    /// </summary>
    public class CustomBroSearchService : ICodeSearchService
    {
        public FncecoBroSchCondiVO reqVo;

        /// <summary>
        /// 코드를 이용한 코드도움 서비스 조회
        /// </summary>
        /// <param name="code">코드</param>
        /// <returns>코드도움 결과</returns>
        IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            COMNDeporBroSchWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDeporBroSchWSPortTypeClient>("COMN.DeporBroSchWS");

            using (proxy)
            {
                // Each search writes into the shared reqVo; a later name search clears the code
                // set here.
                reqVo.secucoBrono = code;
                // The result is returned inside the using block, so the proxy is disposed once the
                // call has returned.
                return proxy.retrieveDeporBro(reqVo);
            }
        }

        /// <summary>
        /// 이름을 이용한 코드도움 서비스 조회
        /// </summary>
        /// <param name="name">이름</param>
        /// <returns>코드도움 결과</returns>
        IEnumerable ICodeSearchService.SearchByName(string name)
        {
            COMNDeporBroSchWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDeporBroSchWSPortTypeClient>("COMN.DeporBroSchWS");

            using (proxy)
            {
                reqVo.secucoBrono = null;
                reqVo.secucoBroNm = name;
                return proxy.retrieveDeporBro(reqVo);
            }
        }
    }
}
