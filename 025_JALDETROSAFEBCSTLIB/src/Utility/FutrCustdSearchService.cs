/*
 * Provides two lookup helpers backed by web services. FutrCustdSearchService implements
 * ICodeSearchService explicitly, so its searches can be reached only through that interface. Both
 * of its searches send a RelcoInqiCondiVO with intlBizCacd fixed at "1000" to
 * retrieveIntlBizRlOrgInfo, one filled with a number and the other with a name.
 * FrcurColatCustdSearchService.GetCodes asks SlbCmmSchWS for rows under an empty condition and
 * turns them into code entries.
 */
using System.Collections.Generic;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;

using JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS;

using JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS;
using System.Collections;
using System.ComponentModel;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    public class FutrCustdSearchService : ICodeSearchService
    {
        IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            using (FUTRSubtFrsecMngtWSPortTypeClient proxy =
                                             EndpointFactory.GetProxy<FUTRSubtFrsecMngtWSPortTypeClient>("FUTR.SubtFrsecMngtWS"))
            {
                RelcoInqiCondiVO searchCondiVo = new RelcoInqiCondiVO();
                searchCondiVo.relcoNo = code;
                searchCondiVo.intlBizCacd = "1000";
                // The service's result is returned as it is. Only the field chosen by this call is
                // set, and the name field keeps its default.
                return proxy.retrieveIntlBizRlOrgInfo(searchCondiVo);
            }
        }

        IEnumerable ICodeSearchService.SearchByName(string name)
        {
            using (FUTRSubtFrsecMngtWSPortTypeClient proxy =
                                                EndpointFactory.GetProxy<FUTRSubtFrsecMngtWSPortTypeClient>("FUTR.SubtFrsecMngtWS"))
            {
                RelcoInqiCondiVO searchCondiVo = new RelcoInqiCondiVO();
                searchCondiVo.relcoNm = name;
                searchCondiVo.intlBizCacd = "1000";
                // Mirrors the code search: only the name is filled, and the number field keeps its
                // default.
                return proxy.retrieveIntlBizRlOrgInfo(searchCondiVo);
            }
        }
    }

    public class FrcurColatCustdSearchService
    {
        public static IList<CommonCodeT> GetCodes()
        {
            IList<CommonCodeT> customerList = new BindingList<CommonCodeT>();

            JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.FrcurColatCustdSchResultVO[] schResult = null;
            customerList.Clear();
            using (JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SLBSSlbCmmSchWSPortTypeClient proxy =
                                         EndpointFactory.GetProxy<JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.SLBSSlbCmmSchWSPortTypeClient>("SLBS.SlbCmmSchWS"))
            {

                // An empty condition object is sent, so no filter is set on this side. Each call
                // goes to the service again rather than reusing an earlier list.
                schResult = proxy.retrieveFrcurColatCustd(new JALDETRO.SAFE.BCS.TLIB.SLBS.SlbCmmSchWS.FrcurColatCustdSchCondiVO());

                foreach (var item in schResult)
                {
                    // The description joins code and name with a space, so code "N1" and name
                    // "Desk" give "N1 Desk".
                    customerList.Add(new CommonCodeT()
                    {
                        CodeValue = item.frcurColatCustd,
                        CodeValueDescription = string.Format("{0} {1}", item.frcurColatCustd, item.frcurColatCustdNm)
                    });
                }
            }
            return customerList;
        }

    }
}
