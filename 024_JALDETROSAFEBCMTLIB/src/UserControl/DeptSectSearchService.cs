/*
 * Loads the department list from the COMN.CustBrCmmInfoSchWS service, keeps it in a process-wide
 * static cache, and fills department and section combo boxes from it. GetJaldetroWholeDeptListVO
 * fetches through DeptSectGetCode only while the cache is null. SetJaldetroWholeDeptList then
 * reads the cached list through the property. SetComboBox turns one row's parallel section-name
 * and section-number arrays into combo items.
 */
using System;
using System.Collections.Generic;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

using System.ServiceModel;
using System.ServiceModel.Channels;

using UI = JALDETRO.UIFramework.UI;
using IF = JALDETRO.UIFramework.Infrastructure;

using System.Windows.Controls;
using Infragistics.Windows.Editors;

namespace JALDETRO.SAFE.BCM.TLIB.UserControl
{
    public static class DeptSectSearchService
    {
        /// <summary>
        /// Cached once per process by GetJaldetroWholeDeptListVO; the public setter can replace or
        /// clear it, and null forces the next call to fetch again.
        /// </summary>
        private static CustBrDeptListSchResultVO[] _jaldetroWholeDeptListVO = null;

        //전역변수 지우면 안됨
        public static CustBrDeptListSchResultVO[] JaldetroWholeDeptListVO
        {
            get
            {
                return _jaldetroWholeDeptListVO;
            }
            set
            {
                _jaldetroWholeDeptListVO = value;
            }
        }

        /// <summary>
        /// An empty array returned by the service is cached as it is; only a null result makes the
        /// next call query again.
        /// </summary>
        public static CustBrDeptListSchResultVO[] GetJaldetroWholeDeptListVO()
        {
            if (_jaldetroWholeDeptListVO == null)
            {
                CustBrDeptListSchCondiVO schVo = new CustBrDeptListSchCondiVO();
                _jaldetroWholeDeptListVO = DeptSectGetCode(schVo);
            }
            return _jaldetroWholeDeptListVO;

        }
        public static void SetJaldetroWholeDeptList(UI.TaskView view, JALDETROComboBox cboDept, JALDETROComboBox cboSect)
        {
            CustBrDeptListSchCondiVO schVo = new CustBrDeptListSchCondiVO();
            GetJaldetroWholeDeptListVO();
            // Returns before touching either combo box when the list is null or empty, which also
            // keeps index 0 below in range.
            if (JaldetroWholeDeptListVO == null || JaldetroWholeDeptListVO.Length == 0)
                return;

            
            int idx = 0;
            cboDept.Items.Insert(idx, new ComboBoxDataItem("", ""));
            idx++;
            string pTeamNo = JaldetroWholeDeptListVO[0].teamNo;
            string pTeamNm = JaldetroWholeDeptListVO[0].teamNm;


            // Rows are folded by teamNo into one item per run of equal values, and each item is
            // added when the next run starts. For example, teams A, A, B give the items blank, A,
            // B, with the last run added after the loop. Non-adjacent rows of the same team would
            // each get their own item, so the list must arrive grouped by teamNo.
            foreach (CustBrDeptListSchResultVO deptListSch in JaldetroWholeDeptListVO)
            {
                if (!pTeamNo.Equals(deptListSch.teamNo))
                {
                    cboDept.Items.Insert(idx, new ComboBoxDataItem(pTeamNo, pTeamNm));
                    idx++;
                }
                pTeamNo = deptListSch.teamNo;
                pTeamNm = deptListSch.teamNm;
            }
            cboDept.Items.Insert(idx, new ComboBoxDataItem(pTeamNo, pTeamNm));
            cboDept.SelectedIndex = 0;

            int idxSect = 0;

            // The section box receives only a single empty-valued entry here; this method adds no
            // section rows to it.
            if (idx > 0)
            {
                cboSect.Items.Insert(idxSect, new ComboBoxDataItem("", "전체"));
            }
            else
            {
                cboSect.Items.Insert(idxSect, new ComboBoxDataItem("", ""));
            }
        }
        public static CustBrDeptListSchResultVO[] DeptSectGetCode(CustBrDeptListSchCondiVO schVo)
        {
            CustBrDeptListSchResultVO[] resVO = null;

            using (COMNCustBrCmmInfoSchWSPortTypeClient portType = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                try
                {
                    // The using block disposes the proxy whether the call returns or throws, and
                    // any exception passes on to the caller.
                    resVO = portType.retrieveCustBrDeptList(schVo);
                }
                catch (System.Exception ex)
                {
                    throw ex;
                }
            }
            return resVO;
        }

        /// <summary>
        /// resVO의 idx 값으로 해당 idx컬럼의 DB셋을 ComboBoxitem형식으로 반환하여주는 Method
        /// </summary>
        /// <param name="resVO">파라미터값으로 받는 structure값</param>
        /// <param name="idx">컬럼 인덱스</param>
        /// <returns>List<ComboBoxItem></returns>
        public static List<ComboBoxItem> SetComboBox(CustBrDeptListSchResultVO[] resVO, int idx)
        {
            // sectNm and sectNo are read as parallel arrays of the same row. Names [X, Y] with
            // numbers [1, 2] give item X tagged 1 and item Y tagged 2. idx must be a valid row
            // index.
            string[] val = resVO[idx].sectNm;
            List<ComboBoxItem> values = new List<ComboBoxItem>();

            for (int i = 0; i < val.Length; i++)
            {
                values.Add(new ComboBoxItem() { Content = val[i], Tag = resVO[idx].sectNo[i] });
            }
            return values;
        }
    }
}
