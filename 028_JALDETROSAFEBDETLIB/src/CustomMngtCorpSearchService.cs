using System;
using System.Collections;
using System.Collections.Generic;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.SAFE.BDE.TLIB.COMN.MngtCorpSchWS;

namespace JALDETRO.SAFE.BDE.TLIB
{
    /// <summary>
    /// Code-help lookup for managing companies. The caller must set reqVo before a search.
    /// </summary>
    public class CustomMngtCorpSearchService : ICodeSearchService
    {
        public MngtCorpSchCondiVO reqVo;

        /// <summary>
        /// 코드를 이용한 코드도움 서비스 조회
        /// </summary>
        /// <param name="code">코드</param>
        /// <returns>코드도움 결과</returns>
        IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            COMNMngtCorpSchWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNMngtCorpSchWSPortTypeClient>("COMN.MngtCorpSchWS");

            using (proxy)
            {
                // An empty code is sent as customer number 0. Text that is not numeric finds no match.
                if (code.Equals(""))
                    code = "0";

                long custNo;
                if (!Int64.TryParse(code, out custNo))
                    return new object[0];

                reqVo.issucoCustno = custNo;
                return proxy.retrieveMngtCorp(reqVo);
            }
        }

        /// <summary>
        /// 이름을 이용한 코드도움 서비스 조회
        /// </summary>
        /// <param name="name">이름</param>
        /// <returns>코드도움 결과</returns>
        IEnumerable ICodeSearchService.SearchByName(string name)
        {
            COMNMngtCorpSchWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNMngtCorpSchWSPortTypeClient>("COMN.MngtCorpSchWS");

            using (proxy)
            {
                // The name is added to the shared reqVo, and a customer number left there by a
                // code search is reset to 0.
                reqVo.issucoCustno = 0;
                reqVo.custNm = name;
                return proxy.retrieveMngtCorp(reqVo);
            }
        }
    }
}
