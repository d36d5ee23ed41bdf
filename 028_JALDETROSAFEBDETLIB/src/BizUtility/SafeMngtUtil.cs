/*
 * Fills two combo boxes, one with safe numbers and one with gold bar brands, by fetching a list
 * from the COMN.DepoScrCmmWS service and turning it into a two-column string array of code and
 * display text. Both methods do this only when the user's management branch type is "1"; for any
 * other type the combo box is left as it was. Row 0 of each array is a blank-code entry placed
 * ahead of the service rows.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.Windows;
using JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS;

using JALDETRO.UIFramework;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.UI.Controls.CommonSearch;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility
{
    #region SafeMngtUtil

    public class SafeMngtUtil
    {
        // 귀중품 SafeNo comboBox component Item target setting
        public static void setSafeTpcdComboItem(TaskView view, JALDETROComboBox comboBox)
        {
            // 사용자 관리부점 유형 정보 조회
            string tpcdUser = JALDETROUserInfoUtil.GetUserTpcd(view);

            // 관리부점 유형(tpcd) 코드가 1:본점 일경우에만 전체 부점을 사용할수있다
            if ("1" == tpcdUser)
            {
                IList<SafeTpcdSchResultVO> resultList = new BindingList<SafeTpcdSchResultVO>();

                using (COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS"))
                {
                    resultList = proxy.retrieveSafeTpcdList("");
                }

                // The extra row holds the blank-code first entry, so with 3 safes returned the
                // array is 4 by 2 and the service rows land at indexes 1 to 3.
                int cnt = resultList.Count + 1;
                string[,] items = new string[cnt, 2];

                // The view's runtime type name picks the label of the blank entry: "신규입력" for that
                // one screen, "전체" for every other.
                if (view.GetType().Name == "BDE_SEKP09001V")
                {
                    items[0, 0] = "";
                    items[0, 1] = "신규입력";
                }
                else
                {
                    items[0, 0] = "";
                    items[0, 1] = "전체";
                }

                int idx = 1;
                foreach (SafeTpcdSchResultVO vo in resultList)
                {
                    items[idx, 0] = vo.safeNo;
                    items[idx, 1] = vo.safeNm;
                    
                    idx++;
                }

                // Column 0 of each row is the code value and column 1 the text shown, kept in the
                // service's order after the blank entry.
                JALDETROComboBoxUtil.SetComboItems(comboBox, items);
            }
        }

        // 골드바 브랜드 comboBox component Item target setting
        public static void setGoldBrandComboItem(TaskView view, JALDETROComboBox comboBox)
        {
            // 사용자 관리부점 유형 정보 조회
            string tpcdUser = JALDETROUserInfoUtil.GetUserTpcd(view);

            // 관리부점 유형(tpcd) 코드가 1:본점 일경우에만 전체 부점을 사용할수있다
            if ("1" == tpcdUser)
            {
                IList<GoldBrndSchResultVO> resultList = new BindingList<GoldBrndSchResultVO>();

                using (COMNDepoScrCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNDepoScrCmmWSPortTypeClient>("COMN.DepoScrCmmWS"))
                {
                    // 골드바브랜드목록조회 search Condition VO
                    GoldBrndSchCondiVO condiInfo = new GoldBrndSchCondiVO();
                    // The search condition uses fixed codes, with the processing date taken from
                    // the current job date.
                    condiInfo.tpcd = "3";
                    condiInfo.schTpcd = "1";
                    condiInfo.procDt = JALDETRODateUtil.GetCurrentJobDateString(JobDate.Current);
                    resultList = proxy.retrieveGoldBrndList(condiInfo);
                }

                // Same layout as the safe list: one blank "전체" row first, then one row per brand.
                int cnt = resultList.Count + 1;
                string[,] items = new string[cnt, 2];

                items[0, 0] = "";
                items[0, 1] = "전체";

                int idx = 1;
                foreach (GoldBrndSchResultVO vo in resultList)
                {
                    items[idx, 0] = vo.brndCd;
                    items[idx, 1] = vo.brndNm;

                    idx++;
                }

                JALDETROComboBoxUtil.SetComboItems(comboBox, items);
            }
        }
    }

    #endregion
    
}
