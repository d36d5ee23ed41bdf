/*
 * Answers business-authority questions: fixed department and section codes, and a single employee
 * number. It also keeps one process-wide "selected staff" identity, which the Get* accessors use
 * in place of the logged-in user's own values. SetStaffSelection fills the static selected* fields
 * from the parent TaskView's user info. When that user's manager flag is "Y", it replaces them
 * with whoever is picked in the BCM_COMN01005D popup, through GetOtherStaff. Because the fields
 * are static, a selection made from one view is seen by every later caller until SetStaffSelection
 * runs again.
 */
using System;
using System.Windows;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using System.Collections;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.DataModel;
using System.Web;

namespace JALDETRO.SAFE.BCM.TLIB.Utility
{
    /// <summary>
    /// 업무권한 관련.
    /// </summary>
    public static class DomainManager
    {
        /// <summary>
        /// Holds the TaskView from the last SetStaffSelection call; it is null when the parent
        /// passed in was not a TaskView.
        /// </summary>
        public static TaskView ParentTaskView = null;

        /// <summary>
        /// These cached values are shared by all callers. A value of 0 or an empty string means
        /// "not set", and the Get* accessors then fall back to JALDETROUserInfoUtil for the
        /// TaskView they are given.
        /// </summary>
        private static long selectedIndiCustno = 0;
        private static long selectedJaldetroEmpno = 0;
        private static string selectedCustnm = "";
        private static string selectedDeptno = "";
        private static string selectedSectno = "";
        private static string selectedJaldetroDutiesTpcd = "";

        /// <summary>
        /// 부교실(600070), 부교역BG팀(152700)인가 검사
        /// </summary>
        /// <param name="taskview">TaskView</param>
        /// <returns>부교실 및 부교역BG 직원임.</returns>
        public static bool IsBRStaff(TaskView taskview)
        {
            // Reads through GetDeptno and GetSectno, so a staff member chosen by SetStaffSelection
            // is checked, not necessarily the logged-in user. Returns true when the dept is 152700
            // and the sect is 600070 together, or when the dept alone is 600001.
            if (DomainManager.GetDeptno(taskview).Equals("152700") && DomainManager.GetSectno(taskview).Equals("600070"))
                return true;
            else if (DomainManager.GetDeptno(taskview).Equals("600001"))    // 전산실도 부교에 포함
                return true;
            else
                return false;
        }

        /// <summary>
        /// BCM 업무 담당자
        /// </summary>
        /// <param name="empno">사번</param>
        /// <returns></returns>
        public static bool IsBCMDomainManager(long empno)
        {
            // Only this one employee number qualifies; any other value, including 0, returns
            // false.
            if (empno == 20109999)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 정보서비스부인가 검사
        /// </summary>
        /// <param name="deptno">부서번호</param>
        /// <returns></returns>
        public static bool IsItServiceStaff(string deptno)
        {
            // Exact, case-sensitive match on "152800"; a null deptno throws instead of returning
            // false.
            if (deptno.Equals("152800"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// [JALDETRO.SAFE.BCM.COMN.Cmm.UC03.BCM_COMN01005D]: 대상부서 직원선택
        /// </summary>
        /// <param name="parent">TaskView Parent</param>
        public static SelStaffInfo SetStaffSelection(DependencyObject parent)
        {
            // The `as` cast yields null when parent is not a TaskView, and the user-info calls
            // below then receive that null.
            ParentTaskView = parent as TaskView;
            SelStaffInfo selStaffInfo = new SelStaffInfo();

            // 아래의 Property는 Main View의 DataContext 상속 방식이 아닌 Parent Taskview를 직접 Search 하는 Method를 Call 하는 형태임.
            selectedIndiCustno = JALDETROUserInfoUtil.GetIndiCustno(ParentTaskView);
            selectedJaldetroEmpno = JALDETROUserInfoUtil.GetJaldetroEmpno(ParentTaskView);
            selectedCustnm = JALDETROUserInfoUtil.GetCustNm(ParentTaskView);
            selectedDeptno = JALDETROUserInfoUtil.GetDeptno(ParentTaskView);
            selectedSectno = JALDETROUserInfoUtil.GetSectno(ParentTaskView);
            selectedJaldetroDutiesTpcd = JALDETROUserInfoUtil.GetJaldetroDutiesTpcd(ParentTaskView);

            // Only a manager flag of exactly "Y" opens the selection popup. Otherwise the cache
            // keeps the logged-in user's own values and the returned SelStaffInfo stays empty.
            if (JALDETROUserInfoUtil.GetMngrUseYn(ParentTaskView).Equals("Y"))
            {
                // If the popup closes without output, GetOtherStaff returns an empty SelStaffInfo.
                // The fields below then become 0 or null, and every accessor falls back to live
                // user info.
                selStaffInfo = GetOtherStaff(parent);
                selectedIndiCustno = selStaffInfo.indiCustno;
                selectedJaldetroEmpno = selStaffInfo.jaldetroEmpno;
                selectedCustnm = selStaffInfo.jaldetroEmpnm;
                selectedDeptno = selStaffInfo.deptno;
                selectedSectno = selStaffInfo.sectno;
                selectedJaldetroDutiesTpcd = selStaffInfo.jaldetroDutiesTpcd;
            }

            // Callers receive the popup result. When no popup ran, this is a new, empty
            // SelStaffInfo even though the cache was filled above.
            return selStaffInfo;
        }

        public static long GetIndiCustno(TaskView taskview)
        {
            // Example: after selecting staff whose custno is 12345, this returns 12345 whatever
            // taskview is passed; with 0 cached, it queries taskview instead.
            return selectedIndiCustno > 0 ? selectedIndiCustno : JALDETROUserInfoUtil.GetIndiCustno(taskview);
        }

        /// <summary>
        /// 사원번호를 가져옴(별표 Popup에서 Select하는 경우 선택된 값을 가져옴)
        /// </summary>
        /// <param name="taskview">TaskView</param>
        public static long GetJaldetroEmpno(TaskView taskview)
        {
            return selectedJaldetroEmpno > 0 ? selectedJaldetroEmpno : JALDETROUserInfoUtil.GetJaldetroEmpno(taskview);
        }

        /// <summary>
        /// 성명을 가져옴(별표 Popup에서 Select하는 경우 선택된 값을 가져옴)
        /// </summary>
        /// <param name="taskview">TaskView</param>
        public static string GetCustNm(TaskView taskview)
        {
            // A null left behind by an empty popup result also counts as unset, so it falls back
            // the same way as "".
            return !string.IsNullOrEmpty(selectedCustnm) ? selectedCustnm : JALDETROUserInfoUtil.GetCustNm(taskview);
        }

        /// <summary>
        /// 부서번호를 가져옴(별표 Popup에서 Select하는 경우 선택된 값을 가져옴)
        /// </summary>
        /// <param name="taskview">TaskView</param>
        public static string GetDeptno(TaskView taskview)
        {
            return !string.IsNullOrEmpty(selectedDeptno) ? selectedDeptno : JALDETROUserInfoUtil.GetDeptno(taskview);
        }

        /// <summary>
        /// 실소속번호를 가져옴(별표 Popup에서 Select하는 경우 선택된 값을 가져옴)
        /// </summary>
        /// <param name="taskview">TaskView</param>
        public static string GetSectno(TaskView taskview)
        {
            return !string.IsNullOrEmpty(selectedSectno) ? selectedSectno : JALDETROUserInfoUtil.GetSectno(taskview);
        }

        /// <summary>
        /// 업무구분코드를 가져옴(별표 Popup에서 Select하는 경우 선택된 값을 가져옴)
        /// </summary>
        /// <param name="taskview">TaskView</param>
        public static string GetJaldetroDutiesTpcd(TaskView taskview)
        {
            return !string.IsNullOrEmpty(selectedJaldetroDutiesTpcd) ? selectedJaldetroDutiesTpcd : JALDETROUserInfoUtil.GetJaldetroDutiesTpcd(taskview);
        }

        /// <summary>
        /// [JALDETRO.SAFE.BCM.COMN.Cmm.UC03.BCM_COMN01005D]: 대상부서 직원선택
        /// </summary>
        /// <param name="parent">TaskView Parent</param>
        private static SelStaffInfo GetOtherStaff(DependencyObject parent)
        {
            // Returned with default values when the dialog produces no output.
            SelStaffInfo selStaffInfo = new SelStaffInfo();
            DialogParameter dp = new DialogParameter();

            dp.Header = "대상부서 직원선택(JALDETRO.SAFE.BCM.COMN.Cmm.UC03.BCM_COMN01005D)";
            dp.Width = 520;
            dp.Height = 350;
            dp.HideCancelButton = true;
            dp.HideOKButton = true;

            StaffListSchCondiUbCustBrVO condiUbCustBrVO = new StaffListSchCondiUbCustBrVO();
            Hashtable hashTable = new Hashtable();
            // The popup receives search type "2" and the currently cached name as its input
            // condition.
            condiUbCustBrVO.schTpcd = "2";
            condiUbCustBrVO.empNm = selectedCustnm;
            
            dp.Input = condiUbCustBrVO;
            // The popup is owned by the window that hosts parent; dp.Output is read right after
            // ShowDialog returns.
            dp.Owner = Window.GetWindow(parent);
            ((parent as TaskView).Shell as IPopupHost).ShowDialog("BCM_COMN01005D", dp);


            if (dp.Output != null)
            {
                // Output is read as an ArrayList by position: 0 employee number and 8 customer
                // number (both unboxed as long), 1 name, 4 dept, 5 sect, 6 duties code. Positions
                // 2, 3 and 7 are not read. Output of any other type makes this null, and the
                // indexing below then throws.
                ArrayList selectedStaff = dp.Output as ArrayList;
                selStaffInfo.jaldetroEmpno = (long)selectedStaff[0];
                selStaffInfo.jaldetroEmpnm = selectedStaff[1].ToString();
                selStaffInfo.deptno = selectedStaff[4].ToString();
                selStaffInfo.sectno = selectedStaff[5].ToString();
                selStaffInfo.jaldetroDutiesTpcd = selectedStaff[6].ToString();
                selStaffInfo.indiCustno = (long)selectedStaff[8];
                // Shows the user a confirmation with the chosen name and employee number.
                JaldetroMessageBox.Show(parent, Options.OK, string.Format("{0} / {1} 님을 선택하였습니다.", selStaffInfo.jaldetroEmpnm, selStaffInfo.jaldetroEmpno));
            }

            return selStaffInfo;
        }
    }

    /// <summary>
    /// Plain holder for one selected staff member; its numbers default to 0 and its strings to
    /// null.
    /// </summary>
    public class SelStaffInfo
    {
        private long _indiCustno;
        private long _jaldetroEmpno;
        private string _jaldetroEmpnm;
        private string _deptno;
        private string _sectno;
        private string _jaldetroDutiesTpcd;

        public long indiCustno
        {
            get
            {
                return _indiCustno;
            }
            set
            {
                _indiCustno = value;
            }
        }

        public long jaldetroEmpno
        {
            get
            {
                return _jaldetroEmpno;
            }
            set
            {
                _jaldetroEmpno = value;
            }
        }

        public string jaldetroEmpnm
        {
            get
            {
                return _jaldetroEmpnm;
            }
            set
            {
                _jaldetroEmpnm = value;
            }
        }

        public string deptno
        {
            get
            {
                return _deptno;
            }
            set
            {
                _deptno = value;
            }
        }

        public string sectno
        {
            get
            {
                return _sectno;
            }
            set
            {
                _sectno = value;
            }
        }

        public string jaldetroDutiesTpcd
        {
            get
            {
                return _jaldetroDutiesTpcd;
            }
            set
            {
                _jaldetroDutiesTpcd = value;
            }
        }

        public SelStaffInfo()
        {            
        }
    }
}
