 /*
  * Builds the department and section combo boxes for a staff member who may hold posts in several
  * departments, and labels the duty that goes with the current selection.
  * RetrieveStaffAddDutiesList fills a shared static duty list from the web service. The predicate
  * helpers read that list to decide whether the staff heads a department, leads a section or is a
  * member. GetAddDutiesDeptList and GetOposDept turn entries of the whole-department list into
  * combo rows. The public binding methods fill the department combo, hook the SelectionChanged
  * handlers and preselect the staff's own department and section. From then on the handlers
  * rebuild the section combo and rewrite the duty text. All state is static, so each binding call
  * replaces the controls and lists that an earlier call stored.
  */
 using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework.UI;
using JALDETRO.SAFE.BCM.TLIB.UserControl;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;
using System.Windows;
using JALDETRO.UIFramework.Infrastructure;

namespace JALDETRO.SAFE.BCM.TLIB.Utility
{
    public static class AddDutiesInfoManager
    {

        #region 1. 리터럴
        /// <summary>
        /// 코드: 부서장
        /// </summary>
        public const string JALDETRO_DUTIES_TPCD_DEPTMGR = "1";
        /// <summary>
        /// 코드: 팀장
        /// </summary>
        public const string JALDETRO_DUTIES_TPCD_SECTMGR = "2";
        /// <summary>
        /// 코드: 팀원
        /// </summary>
        public const string JALDETRO_DUTIES_TPCD_NOTMGR = "3";

        #endregion

        #region 2. 멤버 변수

        /// <summary>
        /// Set by RetrieveStaffAddDutiesList and read back only as the empno of the own-duty entry
        /// that SetStaffOposDeptSect inserts.
        /// </summary>
        private static long _empNo = 0;

        /// <summary>
        /// The staff's own department and section numbers, as passed to the binding methods. The
        /// section handler compares the selection with them to decide whether the "(겸직)" prefix is
        /// dropped.
        /// </summary>
        private static string _staffOposDeptNo;
        private static string _staffOposSectNo;

        /// <summary>
        /// Captured by the binding methods so that the static handlers can reach the other combo
        /// and the duty text block. The handlers use whatever the most recent binding call stored.
        /// </summary>
        private static JALDETROComboBox _cboStaffOposDept;
        private static JALDETROComboBox _cboStaffOposSect;
        private static JALDETROTextBlock _txtJaldetroDutiesTpcdNm;

        #endregion

        #region 3. 프로퍼티
        /// <summary>
        /// Caption of the blank row that the department handler puts at index 0 of the section
        /// combo. It stays empty until a binding method that takes a caption argument runs.
        /// </summary>
        private static string _staffOposSectFirstIndexNm = "";
        #endregion

        #region 4. Private 변수

        /// <summary>
        /// Rows bound to the department combo, each one a department with the sections offered
        /// under it. Every binding method clears and rebuilds it.
        /// </summary>
        private static List<CustBrDeptListSchResultVO> _oposDeptSectListVO = new List<CustBrDeptListSchResultVO>();

        /// <summary>
        /// Duty entries for the staff, filled by RetrieveStaffAddDutiesList and read by every
        /// predicate helper. RetrieveStaffAddDutiesList returns this same instance, so callers
        /// holding it see later changes, such as the own-duty entry inserted by
        /// SetStaffOposDeptSect.
        /// </summary>
        private static List<StaffAddDutiesContentSchResultVO> _addDutiesContentListVO = new List<StaffAddDutiesContentSchResultVO>();

        #endregion

        #region 7. Public 서비스 함수

        /// <summary>
        /// 소속직원의 겸직 존재 여부를 확인한다.
        /// </summary>
        /// <param name="empno"></param>
        /// <returns></returns>
        public static List<StaffAddDutiesContentSchResultVO> RetrieveStaffAddDutiesList(long empno)
        {
            // Kept only for the own-duty entry that SetStaffOposDeptSect builds later.
            _empNo = empno;

            StaffListSchCondiUbCustBrVO schListVOIn = new StaffListSchCondiUbCustBrVO();
            schListVOIn.empno = empno;

            try
            {
                // The proxy is obtained by endpoint name. The inner finally disposes it whether
                // the call returns or throws, and nothing is caught here, so service failures
                // propagate to the caller.
                COMNCustBrCmmInfoSchWSPortTypeClient proxy =
                    EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS");

                try
                {
                    // The list is cleared before the call. If retrieveStaffAddDutiesContent
                    // throws, the shared list stays empty, and the binding methods then leave the
                    // combos disabled.
                    _addDutiesContentListVO.Clear();
                    _addDutiesContentListVO.AddRange(proxy.retrieveStaffAddDutiesContent(schListVOIn));

                    // This is the shared field itself, not a copy.
                    return _addDutiesContentListVO;
                }
                finally
                {
                    if (proxy != null)
                        ((IDisposable)proxy).Dispose();
                }

            }
            finally
            {
                schListVOIn = null;

            }

        }

        /// <summary>
        /// 겸직일 경우의 부서VO를 돌려준다.
        /// </summary>
        /// <param name="srchDeptno"></param>
        /// <param name="srchSectno"></param>
        /// <param name="srchDeptnoVO"></param>
        /// <returns></returns>
        private static CustBrDeptListSchResultVO GetOposDept(string srchDeptno, string srchSectno, CustBrDeptListSchResultVO srchDeptnoVO)
        {
            // Returns null unless srchDeptnoVO is the department named by srchDeptno. Only on a
            // match are its section arrays searched for srchSectno.
            if (String.IsNullOrEmpty(srchDeptno))
                return null;
            else if (!srchDeptnoVO.teamNo.Equals(srchDeptno))
                return null;

            try
            {
                string[] deptnm = new string[1];
                string[] deptno = new string[1];

                // sectNo and sectNm are parallel arrays, and the first section whose code equals
                // srchSectno wins. The result is a copy of the department narrowed to that one
                // section. Example: sections [A, B, C] with srchSectno B give a row with sectNo
                // [B] and B's name in sectNm.
                for (int i = 0; i <= srchDeptnoVO.sectNo.Length - 1; i++)
                {
                    if (srchDeptnoVO.sectNo[i].Equals(srchSectno))
                    {
                        deptnm[0] = srchDeptnoVO.sectNm[i];
                        deptno[0] = srchDeptnoVO.sectNo[i];

                        return new CustBrDeptListSchResultVO()
                        {
                            deptCompetnAreaTpCd = srchDeptnoVO.deptCompetnAreaTpCd,
                            deptCompetnAreaTpNm = srchDeptnoVO.deptCompetnAreaTpNm,
                            sectNm = deptnm,
                            sectNo = deptno,
                            teamNm = srchDeptnoVO.teamNm,
                            teamNo = srchDeptnoVO.teamNo,
                            transResultCd = srchDeptnoVO.transResultCd,
                            transResultMsg = srchDeptnoVO.transResultMsg,
                            userMsg = srchDeptnoVO.userMsg,
                            userMsgCd = srchDeptnoVO.userMsgCd
                        };
                    }
                }

            }
            finally
            {
            }
            // Reached when the department matched but none of its sections equals srchSectno.
            return null;

        }

        /// <summary>
        /// 겸직부서 목록
        /// </summary>
        /// <returns></returns>
        private static List<CustBrDeptListSchResultVO> GetAddDutiesDeptList(CustBrDeptListSchResultVO srchDeptnoVO)
        {
            // A department with no duty entry yields null, which callers skip.
            if (!IsAddDutiesDeptYn(srchDeptnoVO.teamNo))
            {
                return null;
            }

            List<CustBrDeptListSchResultVO> resultVO = new List<CustBrDeptListSchResultVO>();
            List<StaffAddDutiesContentSchResultVO> addDutiesContentVO = _addDutiesContentListVO.Where(x => x.deptNo.Equals(srchDeptnoVO.teamNo)).ToList();

            if (addDutiesContentVO.Count > 0)
            {


                // Only the first matching entry decides the shape of the row. With the
                // department-head code, the whole department row is offered with all its sections;
                // otherwise only the sections named by the entries are offered. Example: entries
                // (D, A, "2") and (D, B, "3") give one row for D with sectNo [A, B].
                var firstStaffAddDutiesContentSchResultVO = _addDutiesContentListVO.Where(x => x.deptNo.Equals(srchDeptnoVO.teamNo)).First();

                if (firstStaffAddDutiesContentSchResultVO.jaldetroDutiesTpcd.Equals(JALDETRO_DUTIES_TPCD_DEPTMGR))
                {
                    resultVO.Add(srchDeptnoVO);
                }
                else
                {
                    int i = 0;
                    // One slot per matching entry, in list order, so two entries for the same
                    // section list that section twice.
                    string[] deptnm = new string[addDutiesContentVO.Count];
                    string[] deptno = new string[addDutiesContentVO.Count];

                    foreach (StaffAddDutiesContentSchResultVO item in addDutiesContentVO)
                    {
                        deptnm[i] = item.sectNm;
                        deptno[i] = item.sectNo;
                        i++;
                    }

                    resultVO.Add(new CustBrDeptListSchResultVO()
                    {
                        deptCompetnAreaTpCd = srchDeptnoVO.deptCompetnAreaTpCd,
                        deptCompetnAreaTpNm = srchDeptnoVO.deptCompetnAreaTpNm,
                        sectNm = deptnm,
                        sectNo = deptno,
                        teamNm = srchDeptnoVO.teamNm,
                        teamNo = srchDeptnoVO.teamNo,
                        transResultCd = srchDeptnoVO.transResultCd,
                        transResultMsg = srchDeptnoVO.transResultMsg,
                        userMsg = srchDeptnoVO.userMsg,
                        userMsgCd = srchDeptnoVO.userMsgCd
                    });
                }

            }
            // Holds exactly one row once IsAddDutiesDeptYn has passed, because that check
            // guarantees at least one matching entry.
            return resultVO;
        }

        /// <summary>
        /// 부서장 수행여부
        /// </summary>
        /// <param name="deptno"></param>
        /// <returns></returns>
        private static bool IsDeptMgrYn(string deptno)
        {
            // True when any entry for deptno carries the department-head code, whatever its
            // section.
            List<StaffAddDutiesContentSchResultVO> selectedDept = _addDutiesContentListVO.Where(x => x.deptNo.Equals(deptno)).ToList();
            if (selectedDept == null)
                return false;


            return selectedDept.Where(x => x.jaldetroDutiesTpcd.Equals(JALDETRO_DUTIES_TPCD_DEPTMGR)).Count() > 0;

        }

        /// <summary>
        /// 팀장 수행 여부
        /// </summary>
        /// <param name="deptno"></param>
        /// <param name="sectno"></param>
        /// <returns></returns>
        private static bool IsSectMgrYn(string deptno, string sectno)
        {
            // A department head is never reported as a section head in that department. Together
            // with IsNotMgrYn, this makes exactly one of the three predicates true for any
            // department and section pair.
            if (IsDeptMgrYn(deptno))
                return false;


            List<StaffAddDutiesContentSchResultVO> selectedDept = _addDutiesContentListVO.Where(x => x.deptNo.Equals(deptno)).ToList();

            if (selectedDept == null)
                return false;

            // A section head needs an entry for exactly this department and section that carries
            // the section-head code.
            List<StaffAddDutiesContentSchResultVO> selectedSect = selectedDept.Where(x => x.sectNo.Equals(sectno)).ToList();
            if (selectedDept == null)
                return false;
            else
            {
                return selectedSect.Where(x => x.jaldetroDutiesTpcd.Equals(JALDETRO_DUTIES_TPCD_DEPTMGR)).Count() == 0 &&
                    selectedSect.Where(x => x.jaldetroDutiesTpcd.Equals(JALDETRO_DUTIES_TPCD_SECTMGR)).Count() > 0;
            }
        }

        /// <summary>
        /// 팀원 수행 여부
        /// </summary>
        /// <param name="deptno"></param>
        /// <param name="sectno"></param>
        /// <returns></returns>
        private static bool IsNotMgrYn(string deptno, string sectno)
        {
            // Team member is the fallback. It also holds when the list has no entry at all for the
            // department, so unknown pairs read as 팀원.
            return !IsDeptMgrYn(deptno) && !IsSectMgrYn(deptno, sectno);
        }

        /// <summary>
        /// 겸직여부
        /// </summary>
        /// <param name="srchDeptno"></param>
        /// <returns></returns>
        private static bool IsAddDutiesDeptYn(string srchDeptno)
        {
            // A null or empty department number counts as no concurrent post; otherwise any entry
            // for the department is enough.
            if (String.IsNullOrEmpty(srchDeptno))
                return false;

            return _addDutiesContentListVO.Where(x => x.deptNo.Equals(srchDeptno)).Count() > 0;
        }

        #endregion



        /// <summary>
        /// 직책구분코드명
        /// </summary>
        /// <param name="jaldetroDutiesTpcd"></param>
        /// <returns></returns>
        public static string GetJaldetroDutiesTpcdNm(string jaldetroDutiesTpcd)
        {
            // The literals match the duty-code constants. Any other value, null included, falls
            // through to 팀원.
            switch (jaldetroDutiesTpcd)
            {
                case "1":
                    return "부서장";
                case "2":
                    return "팀장";
                default:
                    return "팀원";
            }
        }

        /// <summary>
        /// 소속콤보박스 바인딩을 겸직부서여부를 체크함.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="cboStaffOposDept"></param>
        /// <param name="cboStaffOposSect"></param>
        /// <param name="txtStaffOposJaldetroDutiesTpcdNm"></param>
        public static void SetStaffOposDeptSect(
            TaskView view,
            JALDETROComboBox cboStaffOposDept,
            JALDETROComboBox cboStaffOposSect,
            JALDETROTextBlock txtStaffOposJaldetroDutiesTpcdNm
            )
        {
            // Only the section combo is stored here. This overload leaves _cboStaffOposDept, the
            // text-block field and the section handler as an earlier binding set them, while the
            // department handler it hooks uses the stored section combo.
            _cboStaffOposSect = cboStaffOposSect;

            // Removing before adding keeps a single subscription when the method runs again on the
            // same combo.
            cboStaffOposDept.SelectionChanged -= cboStaffOposDept_SelectionChanged;
            cboStaffOposDept.SelectionChanged += cboStaffOposDept_SelectionChanged;

            // This overload does not call RetrieveStaffAddDutiesList; it reads what the last call
            // left, so that call must come first. The check runs before the loop inserts the
            // own-duty entry, so the combos are enabled only if the service returned entries.
            cboStaffOposDept.IsEnabled = _addDutiesContentListVO.Count > 0;
            cboStaffOposSect.IsEnabled = _addDutiesContentListVO.Count > 0;

            CustBrDeptListSchResultVO currentDept = null;
            List<CustBrDeptListSchResultVO> addDutiesDepts = null;
            _oposDeptSectListVO.Clear();

            // 겸직부서 대상 조회
            foreach (var srchDeptnoXXX in DeptSectSearchService.JaldetroWholeDeptListVO.ToList())
            {
                // Every department in the whole list is tested, and those with duty entries are
                // appended in whole-list order.
                addDutiesDepts = GetAddDutiesDeptList(srchDeptnoXXX);
                if (addDutiesDepts != null)
                {
                    _oposDeptSectListVO.AddRange(addDutiesDepts);
                }

                // 실부서는 겸직부서와 관계없이 항상 보여줌
                currentDept = GetOposDept(
                    JALDETROUserInfoUtil.GetDeptno(view),
                    JALDETROUserInfoUtil.GetSectno(view),
                    srchDeptnoXXX);

                // GetOposDept is non-null only for the row matching the user's own department and
                // section. That narrowed row goes to index 0 so it leads the combo. A duty entry
                // carrying the user's own duty code is put at the front of the duty list, so the
                // predicate helpers and section handler see the user's role in that department.
                if (currentDept != null)
                {
                    _oposDeptSectListVO.Insert(0, currentDept);

                    // 본인 직무도 보여주기 위해 기본값으로 넣어줌.
                    _addDutiesContentListVO.Insert(0,
                        new StaffAddDutiesContentSchResultVO()
                        {
                            empno = _empNo.ToString(),
                            deptNm = currentDept.teamNm,
                            deptNo = currentDept.teamNo,
                            jaldetroDutiesTpcd = JALDETROUserInfoUtil.GetJaldetroDutiesTpcd(view),
                            jaldetroDutiesTpcdNm = GetJaldetroDutiesTpcdNm(JALDETROUserInfoUtil.GetJaldetroDutiesTpcd(view))
                        });
                }
            }

            // The combo shows teamNm and uses teamNo as its value. Because the department handler
            // is already hooked, changing the selected index below rebuilds the section combo
            // before the section index is set.
            ControlHelper.SetCombo(cboStaffOposDept, _oposDeptSectListVO, "teamNm", "teamNo");

            // Picks the first row for the user's own department, which is index 0 when the own row
            // was inserted, and stops there.
            for (int i = 0; i <= _oposDeptSectListVO.Count - 1; i++)
            {
                string deptno = _oposDeptSectListVO[i].teamNo.ToString();

                if (deptno.Equals(JALDETROUserInfoUtil.GetDeptno(view).ToString()))
                {
                    cboStaffOposDept.SelectedIndex = i;

                    // With no sections, the handler put only the blank caption row in the section
                    // combo, so index 0 selects it.
                    if (_oposDeptSectListVO[i].sectNo.Length == 0)
                    {
                        cboStaffOposSect.SelectedIndex = 0;
                    }
                    else
                    {
                        // When the matched row is the narrowed own row, it holds a single section.
                        // In that case s is 0, and the index becomes 1 for a department head and 0
                        // for anyone else.
                        for (int s = 0; s <= _oposDeptSectListVO[i].sectNo.Length - 1; s++)
                        {
                            string sectno = _oposDeptSectListVO[i].sectNo[s].ToString();

                            if (sectno.Equals(JALDETROUserInfoUtil.GetSectno(view)))
                            {
                                // Offset by one only for a department head, the case in which
                                // the selection handler put the blank caption row at index 0.
                                cboStaffOposSect.SelectedIndex = IsDeptMgrYn(deptno) ? s + 1 : s;
                            }
                        }
                    }

                    // The text block is optional here. It gets the user's own duty name directly,
                    // since this overload does not hook the section handler.
                    if (txtStaffOposJaldetroDutiesTpcdNm != null)
                    {
                        txtStaffOposJaldetroDutiesTpcdNm.Text = AddDutiesInfoManager.
                            GetJaldetroDutiesTpcdNm(JALDETROUserInfoUtil.GetJaldetroDutiesTpcd(view));
                    }
                    break;
                }
            }

        }


        /// <summary>
        /// 소속콤보박스 바인딩- 특정 인원에 대해 겸직부서여부를 체크함.
        /// </summary>
        /// <param name="cboStaffOposDept"></param>
        /// <param name="cboStaffOposSect"></param>
        /// <param name="txtStaffOposJaldetroDutiesTpcdNm"></param>
        /// <param name="empno"></param>
        /// <param name="staffOposDeptNo"></param>
        /// <param name="staffOposSectNo"></param>
        /// <param name="staffOposJaldetroDutiesTpcd"></param>
        public static void SetStaffOposDept(
            TaskView view,
            JALDETROComboBox cboStaffOposDept,
            JALDETROComboBox cboStaffOposSect,
            JALDETROTextBlock txtStaffOposJaldetroDutiesTpcdNm,
            long empno, string staffOposDeptNo,
            string staffOposSectNo,
            string staffOposJaldetroDutiesTpcd,
            string staffOposSectFirstIndexNm)
        {
            // Stored first because the department handler, raised by the selections made below,
            // reads this caption and the stored section combo.
            _staffOposSectFirstIndexNm = staffOposSectFirstIndexNm;
            // Cleared so that nothing stale shows if no section change ever reaches the section
            // handler.
            txtStaffOposJaldetroDutiesTpcdNm.Text = "";

            _staffOposDeptNo = staffOposDeptNo;
            _staffOposSectNo = staffOposSectNo;

            _cboStaffOposDept = cboStaffOposDept;
            _cboStaffOposSect = cboStaffOposSect;

            _txtJaldetroDutiesTpcdNm = txtStaffOposJaldetroDutiesTpcdNm;

            // Both handlers use remove-then-add, so repeated calls do not stack subscriptions.
            cboStaffOposDept.SelectionChanged -= cboStaffOposDept_SelectionChanged;
            cboStaffOposDept.SelectionChanged += cboStaffOposDept_SelectionChanged;

            cboStaffOposSect.SelectionChanged -= cboStaffOposSect_SelectionChanged;
            cboStaffOposSect.SelectionChanged += cboStaffOposSect_SelectionChanged;

            // Called before the loop reads JaldetroWholeDeptListVO.
            DeptSectSearchService.GetJaldetroWholeDeptListVO();

            // Refills the shared duty list for empno. The return value is not kept because the
            // field is read directly.
            RetrieveStaffAddDutiesList(empno);
            cboStaffOposDept.IsEnabled = _addDutiesContentListVO.Count > 0;
            _oposDeptSectListVO.Clear();

            string currentDeptKey = "";
            string currentDeptName = "";
            List<CustBrDeptListSchResultVO> addDutiesDepts = null;

            // currentDeptKey holds only the previous entry's department, so only adjacent repeats
            // are skipped.
            foreach (StaffAddDutiesContentSchResultVO item in _addDutiesContentListVO)
            {
                if (item.deptNo.Equals(currentDeptKey))
                    continue;

                foreach (CustBrDeptListSchResultVO s in DeptSectSearchService.JaldetroWholeDeptListVO.ToList())
                {
                    if (item.deptNo.Equals(s.teamNo))
                    {
                        // Only departments the staff heads are added, each as its whole row with
                        // all sections.
                        if (IsDeptMgrYn(s.teamNo))
                        {
                            addDutiesDepts = GetAddDutiesDeptList(s);

                            if (addDutiesDepts != null && addDutiesDepts.Count() > 0)
                                _oposDeptSectListVO.AddRange(addDutiesDepts);
                        }
                    }
                }

                currentDeptKey = item.deptNo;
                currentDeptName = item.deptNm;
            }

            ControlHelper.SetCombo(cboStaffOposDept, _oposDeptSectListVO, "teamNm", "teamNo");
            // Index 0 is selected first, and the loop then moves to the staff's own department if
            // it is listed. Each actual index change raises the department handler, which rebuilds
            // the section combo.
            cboStaffOposDept.SelectedIndex = 0;
            string deptno = "";

            for (int i = 0; i <= _oposDeptSectListVO.Count - 1; i++)
            {
                deptno = _oposDeptSectListVO[i].teamNo;

                if (!deptno.Equals(staffOposDeptNo))
                    continue;

                cboStaffOposDept.SelectedIndex = i;

                // For a department head, the section combo keeps the index 0 that the handler
                // chose, which is the blank caption row it inserted.
                if (IsDeptMgrYn(deptno))
                {
                    // 해당부서의 부서장수행. 아무것도 하지 않음...

                }
                else
                {
                    // For anyone else, the section index maps directly, because the handler adds
                    // no caption row when the department has sections and the staff does not head
                    // it.
                    for (int s = 0; s <= _oposDeptSectListVO[i].sectNo.Length - 1; s++)
                    {
                        string sectno = _oposDeptSectListVO[i].sectNo[s].ToString();

                        if (sectno.Equals(staffOposSectNo))
                        {
                            _cboStaffOposSect.SelectedIndex = s;
                        }
                    }
                }
                break;
            }
        }

        /// <summary>
        /// 소속콤보박스 바인딩을 겸직부서여부를 체크함.
        /// </summary>
        /// <param name="cboStaffOposDept"></param>
        /// <param name="cboStaffOposSect"></param>
        /// <param name="txtStaffOposJaldetroDutiesTpcdNm"></param>
        /// <param name="empno"></param>
        public static void SetStaffOposDeptSect(
            TaskView view,
            JALDETROComboBox cboStaffOposDept,
            JALDETROComboBox cboStaffOposSect,
            JALDETROTextBlock txtStaffOposJaldetroDutiesTpcdNm,
            long empno,
            string staffOposDeptNo,
            string staffOposSectNo,
            string staffOposJaldetroDutiesTpcd,
            string staffOposSectFirstIndexNm,
            bool isOnlyDeptMgr
            )
        {
            // Same preparation as SetStaffOposDept; the only difference is that isOnlyDeptMgr
            // widens or narrows the rows added below.
            _staffOposSectFirstIndexNm = staffOposSectFirstIndexNm;
            txtStaffOposJaldetroDutiesTpcdNm.Text = "";

            _staffOposDeptNo = staffOposDeptNo;
            _staffOposSectNo = staffOposSectNo;

            _cboStaffOposDept = cboStaffOposDept;
            _cboStaffOposSect = cboStaffOposSect;
            _txtJaldetroDutiesTpcdNm = txtStaffOposJaldetroDutiesTpcdNm;

            cboStaffOposDept.SelectionChanged -= cboStaffOposDept_SelectionChanged;
            cboStaffOposDept.SelectionChanged += cboStaffOposDept_SelectionChanged;

            cboStaffOposSect.SelectionChanged -= cboStaffOposSect_SelectionChanged;
            cboStaffOposSect.SelectionChanged += cboStaffOposSect_SelectionChanged;

            DeptSectSearchService.GetJaldetroWholeDeptListVO();

            RetrieveStaffAddDutiesList(empno);
            // Both combos are enabled only when the service returned at least one duty entry.
            cboStaffOposDept.IsEnabled = _addDutiesContentListVO.Count > 0;
            cboStaffOposSect.IsEnabled = _addDutiesContentListVO.Count > 0;
            _oposDeptSectListVO.Clear();

            string currentDeptKey = "";
            string currentDeptName = "";
            List<CustBrDeptListSchResultVO> addDutiesDepts = null;

            foreach (StaffAddDutiesContentSchResultVO item in _addDutiesContentListVO)
            {
                if (item.deptNo.Equals(currentDeptKey))
                    continue;

                foreach (CustBrDeptListSchResultVO s in DeptSectSearchService.JaldetroWholeDeptListVO.ToList())
                {
                    if (item.deptNo.Equals(s.teamNo))
                    {
                        // True limits rows to departments the staff heads; false takes every
                        // department with any duty entry. Example: with entries for D1 coded "1"
                        // and D2 coded "3", true gives only D1's whole row. False gives D1 plus D2
                        // narrowed to its listed sections.
                        if (isOnlyDeptMgr)
                        {
                            if (IsDeptMgrYn(s.teamNo))
                            {
                                addDutiesDepts = GetAddDutiesDeptList(s);

                                if (addDutiesDepts != null && addDutiesDepts.Count() > 0)
                                    _oposDeptSectListVO.AddRange(addDutiesDepts);
                            }
                        }
                        else
                        {
                            addDutiesDepts = GetAddDutiesDeptList(s);

                            if (addDutiesDepts != null && addDutiesDepts.Count() > 0)
                                _oposDeptSectListVO.AddRange(addDutiesDepts);
                        }
                    }
                }

                currentDeptKey = item.deptNo;
                currentDeptName = item.deptNm;
            }

            ControlHelper.SetCombo(cboStaffOposDept, _oposDeptSectListVO, "teamNm", "teamNo");
            // Each actual index change raises the department handler, which rebinds the section
            // combo and resets it to index 0.
            cboStaffOposDept.SelectedIndex = 0;
            string deptno = "";

            for (int i = 0; i <= _oposDeptSectListVO.Count - 1; i++)
            {
                deptno = _oposDeptSectListVO[i].teamNo;

                if (!deptno.Equals(staffOposDeptNo))
                    continue;

                cboStaffOposDept.SelectedIndex = i;

                // For a department head, index 0 is the caption row the handler inserted, so the
                // blank row stays selected.
                if (IsDeptMgrYn(deptno))
                {
                    // 해당부서의 부서장수행.
                    cboStaffOposSect.SelectedIndex = 0;
                }
                else
                {
                    // Otherwise the matching section index is used unchanged, since no caption row
                    // precedes the sections. If no section matches, the handler's index 0 remains.
                    for (int s = 0; s <= _oposDeptSectListVO[i].sectNo.Length - 1; s++)
                    {
                        string sectno = _oposDeptSectListVO[i].sectNo[s].ToString();

                        if (sectno.Equals(staffOposSectNo))
                        {
                            _cboStaffOposSect.SelectedIndex = s;
                        }
                    }
                }
                break;
            }
        }

        /// <summary>
        /// 소속부서목록 콤보변경 이벤트 (팀명으로 바인딩 되있음.
        /// 팀명:팀코드)
        /// _cboStaffOposDept, _cboStaffOposSect가 실제 선택된 값은 이것으로 셋팅됨.
        /// </summary>
        private static void cboStaffOposDept_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Returns early when the selection is cleared. The selected item is read as a
            // department row built by the binding methods.
            JALDETROComboBox cmb = sender as JALDETROComboBox;

            if (cmb.SelectedItem == null)
                return;

            CustBrDeptListSchResultVO item = cmb.SelectedItem as CustBrDeptListSchResultVO;


            // isDeptMgr comes from the shared duty list, not from the row. The local sectNo holds
            // the section names and sectCdNo holds the codes.
            bool isDeptMgr = IsDeptMgrYn(item.teamNo);
            string[] sectNo = item.sectNm;
            string[] sectCdNo = item.sectNo;
            int sectCnt = 0;

            IList<CommonCodeT> cct = null;

            // When the name array is null, the section combo gets an empty list and sectCnt stays
            // 0.
            if (sectNo != null)
            {
                cct = ControlHelper.CommonData(sectCdNo, sectNo);
                sectCnt = sectCdNo.Length;
            }
            else
            {
                cct = new List<CommonCodeT>();
            }

            // A blank first row is added for a department head or for a department without
            // sections. It is captioned with _staffOposSectFirstIndexNm and has the value "".
            // Example: a department head of a row with sections [A, B] gets rows [caption, A, B],
            // while a section head gets [A, B].
            if (isDeptMgr || sectCnt == 0)
            {
                cct.Insert(0,
                    new CommonCodeT()
                    {
                        CodeID = "",
                        CodeName = AddDutiesInfoManager._staffOposSectFirstIndexNm,
                        CodeValue = "",
                        CodeValueDescription = AddDutiesInfoManager._staffOposSectFirstIndexNm
                    });
            }

            // Always binds to the stored section combo, not to a control from the event, so a
            // binding method must have set _cboStaffOposSect first.
            ControlHelper.SetCombo(_cboStaffOposSect, cct);

            // Selecting index 0 raises the section handler whenever the selection changes, so the
            // duty text follows each department change.
            _cboStaffOposSect.SelectedIndex = 0;
        }

        /// <summary>
        /// 소속팀목록 콤보변경 이벤트 (팀명:팀코드 로 바인딩 되있음.)
        /// _cboStaffOposDept, _cboStaffOposSect가 실제 선택된 값은 이것으로 셋팅됨.
        /// </summary>
        private static void cboStaffOposSect_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Reads the department combo through the stored field, so _cboStaffOposDept must have
            // been set by one of the overloads that store it.
            if (_cboStaffOposSect.SelectedItem == null)
                return;

            string deptno = _cboStaffOposDept.SelectedValue.ToString();
            string sectno = _cboStaffOposSect.SelectedValue.ToString();

            // Exactly one of these three flags is true for any department and section pair.
            bool isNotMgr = IsNotMgrYn(deptno, sectno);
            bool isSectMgr = IsSectMgrYn(deptno, sectno);
            bool isDeptMgr = IsDeptMgrYn(deptno);

            // The prefix marks a concurrent post. It is cleared only in the staff's own
            // department, when the section is the own one or the staff heads that department.
            // Example: with own D/A, a member selecting D/B sees "(겸직)팀원", while D/A shows "팀원".
            string caption = "(겸직)";

            if (deptno.Equals(_staffOposDeptNo))
            {
                if (sectno.Equals(_staffOposSectNo) || isDeptMgr)
                    caption = "";
            }

            // The checks run in order: member first, then section head, then department head.
            if (isNotMgr)
                _txtJaldetroDutiesTpcdNm.Text = caption + "팀원";
            else if (isSectMgr)
                _txtJaldetroDutiesTpcdNm.Text = caption + "팀장";
            else if (isDeptMgr)
            {
                // A department head gets "부장" unless the department number is one of the literals
                // below, which replace it with 지원장 or 본부장 and keep the prefix.
                _txtJaldetroDutiesTpcdNm.Text = caption + "부장";

                //지원장, 본부장 여부
                if (deptno.Equals("310000") || deptno.Equals("310400"))
                {
                    _txtJaldetroDutiesTpcdNm.Text = caption + "지원장";
                }
                else if (deptno.Equals("100000"))
                {
                    _txtJaldetroDutiesTpcdNm.Text = caption + "본부장";
                }

            }

        }

    }
}
