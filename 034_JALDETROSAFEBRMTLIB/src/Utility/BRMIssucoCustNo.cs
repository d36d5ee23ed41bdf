/*
 * Reads the issuer item chosen in a code-selection control and passes it on: issucoCustNo returns
 * only its issucoCustno, while BrmIssucoInfoListsRtn copies thirteen of its fields into
 * BrmIssucoInfoListsVO, a plain property bag defined here. Both methods cast e.SelectedItem with
 * 'as', so the selected item must be an IssucoInfoListsVO; any other item, or none, makes the cast
 * null and the following property read throws NullReferenceException.
 */
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS;

namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    public class BRMIssucoCustNo
    {
        public static string issucoCustNo(CodeSelectedEventArgs e)
        {
            IssucoInfoListsVO issucoInfoListsVO = new IssucoInfoListsVO();
            issucoInfoListsVO = e.SelectedItem as IssucoInfoListsVO;
            return issucoInfoListsVO.issucoCustno;
        }

        public static BrmIssucoInfoListsVO BrmIssucoInfoListsRtn(CodeSelectedEventArgs e)
        {
            IssucoInfoListsVO issucoInfoListsVO = new IssucoInfoListsVO();
            issucoInfoListsVO = e.SelectedItem as IssucoInfoListsVO;

            // The copy goes field by field into a new object, so later edits to the returned VO do
            // not touch the selected item, and fields of the source not listed below are not
            // carried over.
            BrmIssucoInfoListsVO brmIssucoInfoListsVO = new BrmIssucoInfoListsVO();
            brmIssucoInfoListsVO.issucoCustno = issucoInfoListsVO.issucoCustno;
            brmIssucoInfoListsVO.issuinNo = issucoInfoListsVO.issuinNo;
            brmIssucoInfoListsVO.custno = issucoInfoListsVO.custno;
            brmIssucoInfoListsVO.listTpcd = issucoInfoListsVO.listTpcd;
            brmIssucoInfoListsVO.custSortCd = issucoInfoListsVO.custSortCd;
            brmIssucoInfoListsVO.agncTpcd = issucoInfoListsVO.agncTpcd;
            brmIssucoInfoListsVO.custNm = issucoInfoListsVO.custNm;
            brmIssucoInfoListsVO.engCustNm = issucoInfoListsVO.engCustNm;
            brmIssucoInfoListsVO.newnListTpcd = issucoInfoListsVO.newnListTpcd;
            brmIssucoInfoListsVO.articlsIssuWhcd = issucoInfoListsVO.articlsIssuWhcd;
            brmIssucoInfoListsVO.stkisueWhcd = issucoInfoListsVO.stkisueWhcd;
            brmIssucoInfoListsVO.comstkEltscYn = issucoInfoListsVO.comstkEltscYn;
            brmIssucoInfoListsVO.eltscRegiDt = issucoInfoListsVO.eltscRegiDt;

            return brmIssucoInfoListsVO;
        }
    }

    /// <summary>
    /// Holds the same thirteen values as plain get/set string properties with no change
    /// notification, so WPF bindings to it show only the values present when they read them.
    /// </summary>
    public class BrmIssucoInfoListsVO
    {
        public string issucoCustno { get; set; }

        public string issuinNo { get; set; }

        public string custno { get; set; }

        public string listTpcd { get; set; }

        public string custSortCd { get; set; }

        public string agncTpcd { get; set; }

        public string custNm { get; set; }

        public string engCustNm { get; set; }

        public string newnListTpcd { get; set; }

        public string articlsIssuWhcd { get; set; }

        public string stkisueWhcd { get; set; }

        public string comstkEltscYn { get; set; }

        public string eltscRegiDt { get; set; }
    }
}
