using System.Windows;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS;

namespace JALDETRO.SAFE.BCM.TLIB.Utility
{
    public static class UserMngtUtils
    {
        /// <summary>
        /// The time is an integer of the form HHmmss, so 180000 means 18:00:00; e.g. 17:59:59
        /// becomes 175959, which is below it.
        /// </summary>
        private const int CLOS_STD_TTM = 180000; // 기준마감시간(오후6시);

#if PRGM_MENU_UTILS
        #region 특정 프로그램에 대한 유효성 검증

        /// <summary>
        /// 사용자 관리 특정 프로그램에 대한 "유효성" 검증
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static bool CheckValidMgrUser(DependencyObject parent, bool corpMgrUserAccsPrmsYn = false)
        {
            string errorStr = "귀하는 {0}을 할 수 없습니다.";

            TaskView taskView = parent as TaskView;
            taskView.Visibility = Visibility.Collapsed;

            bool corpMngrUserYn = JALDETROUserInfoUtil.GetUserTpcd(taskView).Equals(ResourceStrings.USER_TPCD_ORGANIZATION);
            bool jaldetroMngrUserYn = JALDETROUserInfoUtil.GetUserRoleTpcd(taskView).Equals(ResourceStrings.USER_ROLE_TPCD_MANAGER);
            bool isTotalMngr = JALDETROUserInfoUtil.GetAllinMngrYn(taskView).Equals("Y");

            string strTaskView = taskView.GetType().Name;
            string taskName = PrgmMenuUtils.GetPrgmNm(parent, strTaskView);
            string msgString = "";

            //// 내부관리자가 허용되지 않은 메뉴
            if (!jaldetroMngrUserYn)
            {
                if (PrgmMenuUtils.ExtMgrXusePrgmYn(parent, strTaskView))
                {
                    msgString = string.Format(errorStr, taskName);
                    JaldetroMessageBox.Show(parent, 30, Options.None, msgString);

                    return false;
                }
            }

            //// 고객사 사용자관리 메뉴인데 고객사 총괄관리자가 아닌 경우
            if (!corpMngrUserYn)
            {
                if (!corpMgrUserAccsPrmsYn)
                {
                    msgString = string.Format(errorStr, taskName);
                    JaldetroMessageBox.Show(parent, 30, Options.None, msgString);

                    return false;
                }
            }

            //// 총괄관리자가 1명이상 존재하여 총괄관리자 관련 기능을 수행할 수 없는 경우
            bool existAllManagerYn = false;

            AllinMngrCntSchUbSchCondiVO condiVo = new AllinMngrCntSchUbSchCondiVO();
            condiVo.corpCustno = JALDETROUserInfoUtil.GetCorpCustno(taskView);
            condiVo.userTpcd = JALDETROUserInfoUtil.GetUserTpcd(taskView);

            SYVOTOUserMngtWSPortTypeClient_Extended proxy = EndpointFactory.GetExtendedProxy<SYVOTOUserMngtWSPortTypeClient_Extended>
                                                                            ("SYVOTO.UserMngtWS", null, taskView.GetWSParameter(SignedReqType.Signed), null);

            // A web service call runs on every check; the proxy is disposed when the block ends.
            using (proxy)
            {
                AllinMngrCntSchUbSchResultVO result = proxy.retrieveAllinMngrCnt(condiVo);

                // A null result counts as no overall manager.
                existAllManagerYn = (result != null && result.cnt > 0);
            }

            // Once the company has at least one overall manager, only overall managers pass.
            if (existAllManagerYn && !isTotalMngr)
            {
                JaldetroMessageBox.Show(parent, 30, Options.None, "귀사는 사용자관리를 위한 총괄관리자가 지정되어있습니다. 해당 메뉴는 총괄관리자만 사용할 수 있습니다.");

                return false;
            }

            taskView.Visibility = Visibility.Visible;
            return true;
        }

        #endregion
#endif


        #region [업무 마감 시간 확인]


        /// <summary>
        /// Returns true when the 18:00 cutoff has passed. Internal users always get false.
        /// </summary>
        public static bool IsUserAskBizClosStdTtmXcesYn(TaskView parent, bool msgShow = true)
        {
            string tpCd = JALDETROUserInfoUtil.GetUserTpcd(parent);  //사용자구분코드
            if (tpCd.Equals(ResourceStrings.USER_TPCD_INSIDE)) return false;       //내부사용자는 체크할 필요가 없으니 통과

            // HH gives 24-hour time so that the number comparison works; "hh" would make 18:30
            // read as 063000.
            string currTtm = JALDETRODateUtil.GetCurrentDate().ToString("HHmmss");   //현재 시간

            if (int.Parse(currTtm) >= CLOS_STD_TTM)
            {
                if (msgShow)
                {
                    JaldetroMessageBox.Show(parent, Options.None, "해당 업무의 마감시간은 오후 6시입니다. 마감시간 이후 접수 시 익일 처리될 수 있습니다.");
                }
                
                return true;                                        //오후6시 경과
            }

            return false;
        }
        #endregion

    }
}
