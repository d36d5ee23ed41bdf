/*
 * Account-group lookups turn a code or name into a condition object and call a web-service proxy
 * that EndpointFactory returns for an endpoint name. The matching rows come back as an
 * IEnumerable. Each call opens its own proxy inside a using block, so the client is disposed
 * before the method returns and no connection is shared between searches. A static helper uses the
 * same pattern to fill a combo box from retrieveSetlmemNoSearchList.
 */
using JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.UI.Controls;
using System;
using System.Collections;
using System.Collections.Generic;

namespace JALDETRO.SAFE.BSS.TLIB.UserControl
{
    public class AcgroupAcSearchService : ICodeSearchServiceEx, ICodeSearchService
    {
        /// <summary>
        /// The format argument is ignored, and the lookup runs through the plain SearchByCode.
        /// </summary>
        public IEnumerable SearchByCode(string code, UIFramework.UI.Controls.AccountFormat format)
        {
            return SearchByCode(code);
        }
        public IEnumerable SearchByName(string name, UIFramework.UI.Controls.AccountFormat format)
        {
            throw new NotImplementedException();
        }
        public IEnumerable SearchByCode(string code)
        {
            CommonCodeTCollection items = new CommonCodeTCollection();
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmCondiVO findCondition = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmCondiVO();
            // Codes take the form acopno-seq, as built below, so only the part before the first
            // dash is sent. For example, "12345-2" searches for "12345", and the sequence does not
            // narrow the query.
            int indexOfDash = code.IndexOf("-");
            findCondition.acgroupAcopno = indexOfDash < 0 ? code : code.Substring(0, indexOfDash);

            using (ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortTypeClient client =
                EndpointFactory.GetProxy<JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortTypeClient>("ORST.SorSetlAcgroupMngtWS"))
            {
                JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO[] acgroupNoNmVOs = client.retrieveAcgroupSearchDetails(findCondition);

                // CodeValue joins acgroupAcopno and acgroupSeq with a dash, the same form
                // SearchByCode strips, so a picked value can be searched again. A null result
                // array would make foreach throw.
                foreach (JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO acgroupNoNmVO in acgroupNoNmVOs)
                {
                    items.Add(new CommonCodeT
                    {
                        CodeValue = acgroupNoNmVO.acgroupAcopno + "-" + acgroupNoNmVO.acgroupSeq,
                        CodeName = acgroupNoNmVO.acgroupNm,
                    });
                }
                return items;
            }
        }
        public IEnumerable SearchByName(string name)
        {
            CommonCodeTCollection items = new CommonCodeTCollection();
            JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmCondiVO findCondition = new JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmCondiVO();

            // Only the name is set, so the same service call as SearchByCode matches by name
            // alone.
            findCondition.acgroupNm = name;

            using (ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortTypeClient client =
                EndpointFactory.GetProxy<JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.ORSTSorSetlAcgroupMngtWSPortTypeClient>("ORST.SorSetlAcgroupMngtWS"))
            {
                JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO[] acgroupNoNmVOs = client.retrieveAcgroupSearchDetails(findCondition);

                foreach (JALDETRO.SAFE.BSS.TLIB.ORST.SorSetlAcgroupMngtWS.AcgroupNoNmVO acgroupNoNmVO in acgroupNoNmVOs)
                {
                    items.Add(new CommonCodeT
                    {
                        CodeValue = acgroupNoNmVO.acgroupAcopno + "-" + acgroupNoNmVO.acgroupSeq,
                        CodeName = acgroupNoNmVO.acgroupNm,
                    });
                }
                return items;
            }
        }
    }
    /// <summary>
    /// The interface is implemented explicitly, so these searches can be reached only through
    /// ICodeSearchService. They use the COMN condition type, whose fields are acopno and acoprNm.
    /// </summary>
    public class AcgroupNoNmSearchService : ICodeSearchService
    {
        IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.AcgroupNoNmCondiVO findCondition = new JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.AcgroupNoNmCondiVO();
            findCondition.acopno = code;

            using (COMNSetlCmmProcWSPortTypeClient client =
                EndpointFactory.GetProxy<JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS"))
            {
                // The service array is returned as it is, so callers receive AcgroupNoNmVO items
                // rather than CommonCodeT.
                return client.retrieveAcgroupNoNmCtrl(findCondition);
            }
        }

        IEnumerable ICodeSearchService.SearchByName(string name)
        {
            AcgroupNoNmCondiVO findCondition = new AcgroupNoNmCondiVO();
            findCondition.acoprNm = name;

            using (COMNSetlCmmProcWSPortTypeClient client =
                EndpointFactory.GetProxy<JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS"))
            {
                return client.retrieveAcgroupNoNmCtrl(findCondition);
            }
        }

        /// <summary>
        /// 정산회원번호 조회.
        /// </summary>
        /// <param name="cboSetlmemNo"></param>
        public static void setSetlmemNoComboBox(JALDETROComboBox cboSetlmemNo, string sessService, string sessServiceRole)
        {
            using (COMNSetlCmmProcWSPortTypeClient client =
                EndpointFactory.GetProxy<JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS.COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS"))
            {
                AcgroupNoNmCondiVO findCondition = new AcgroupNoNmCondiVO();
                // The filter comes from the session service and service-role codes passed in, not
                // from user input.
                findCondition.svcCd = sessService;
                findCondition.svcRoleCd = sessServiceRole;

                AcgroupNoNmVO[] mList = client.retrieveSetlmemNoSearchList(findCondition);

                List<CommonCodeT> items = new List<CommonCodeT>();

                foreach (AcgroupNoNmVO vo in mList)
                {
                    items.Add(new CommonCodeT("setlmemNoSearchList", vo.acopno + vo.acoprNm, vo.acopno, vo.acopno + " - " + vo.acoprNm, "", "", "", "", 0, false));
                }

                // The combo box selects by each item's CodeValue and displays its
                // CodeValueDescription, and it starts on the first member returned.
                cboSetlmemNo.ItemsSource = items;
                cboSetlmemNo.SelectedValuePath = "CodeValue";
                cboSetlmemNo.DisplayMemberPath = "CodeValueDescription";
                cboSetlmemNo.SelectedIndex = 0;
            }

        }
    }
}
