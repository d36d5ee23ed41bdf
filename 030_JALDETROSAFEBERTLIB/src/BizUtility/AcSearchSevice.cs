/*
 * Sets up an AccountSearchControl for several kinds of account lookup, and also acts as the
 * control's search service. The static setup methods read the session through BERUserSessionInfo.
 * They choose between a fixed list of specific accounts and a live search, and build a condition
 * VO with service and role code arrays. They then either fill SpecificAccounts or hand an instance
 * to AccountSearchService. Each instance holds one condition VO and a SearchType; SearchByCode and
 * SearchByName rewrite that VO's account fields and call GetAccounts, which picks one of three web
 * service operations by SearchType and maps the rows into AccountT items. An instance whose
 * SearchType stays none gets null from GetAccounts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS;
using JALDETRO.SAFE.BER.TLIB.DataModel;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Multilingual.Properties;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;

namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
    public class AcSearchSevice : ICodeSearchServiceEx
    {
        /// <summary>
        /// This condition object is reused and changed by every search. SearchByCode and
        /// SearchByName clear its account number, sequence and name first; the account type,
        /// service and role filters stay as set up.
        /// </summary>
        private IssucoAcnoListSchCondiVO _requestCondiVO = new IssucoAcnoListSchCondiVO();
        /// <summary>
        /// Selects which web service operation GetAccounts calls. It starts as none, and the setup
        /// methods set it in their object initializers together with the condition VO.
        /// </summary>
        private SearchType _searchType = SearchType.none;
        #region 인수인계시 수납처계좌계를 위해 작업했던 부분

        /// <summary>
        /// 인수인계시 수납처계좌계 설정
        /// </summary>
        /// <param name="view"></param>
        /// <param name="acSearchControl"></param>
        public static void SetAccepOrgSearchControl(TaskView view, AccountSearchControl acSearchControl,
                                                    bool tmnStopAcYn)
        {
            // Both arrays stay null for inside users, and for outside users whose session lacks a
            // service or role code. In both cases setServiceForAccepOrgSearchControl substitutes
            // "00" for each.
            string[] svcCdArr = null;
            string[] svcRoleArr = null;
            var sessionInfo = new BERUserSessionInfo(view);

            // Inside users always get a live search. Outside users for whom
            // AcSearchUtil.IsAccepOrg is true get a fixed, read-only list instead.
            if (sessionInfo.UserTpcd == BERConstants.USER_TPCD_INSIDE)
            {
                acSearchControl.SearchSpecificAccount = false;
            }
            else
            {
                if (AcSearchUtil.IsAccepOrg(sessionInfo))
                {
                    acSearchControl.SearchSpecificAccount = true;
                    acSearchControl.IsReadOnly = true;
                }
                else
                {
                    acSearchControl.SearchSpecificAccount = false;
                }

                // The session's single service and role codes are sent as one-element arrays only
                // when both are present; if either is null, neither is used.
                if (sessionInfo.SvcCd != null && sessionInfo.SvcRoleCd != null)
                {
                    svcCdArr = new[] { sessionInfo.SvcCd };
                    svcRoleArr = new[] { sessionInfo.SvcRoleCd };
                }
            }

            setServiceForAccepOrgSearchControl(view, acSearchControl, svcCdArr, svcRoleArr, tmnStopAcYn);
        }

        /// <summary>
        /// Builds a fresh condition for the AccepOrg operation. The SearchSpecificAccount flag set
        /// by the caller decides the outcome: true runs one empty-name search at once and stores
        /// the result as the fixed list, while false installs the service on the control for later
        /// searches.
        /// </summary>
        private static void setServiceForAccepOrgSearchControl(TaskView view, AccountSearchControl acSearchControl,
                                                               string[] svcCdArr, string[] svcRoleArr,
                                                               bool tmnStopAcYn)
        {
            var requestCondiVO = new IssucoAcnoListSchCondiVO();
            // The termination-stop flag is written only when requested; otherwise the property is
            // left as the new VO has it.
            if (tmnStopAcYn) requestCondiVO.tmnStopAcSchYn = BERConstants.YN_YES;

            if (svcCdArr != null && svcCdArr.Length > 0)
            {
                requestCondiVO.svcCdArrang = svcCdArr;
            }
            else
            {
                // A null or empty array is replaced with a one-element array of "00", so this
                // request never carries a null service list; the role array below follows the same
                // rule.
                requestCondiVO.svcCdArrang = new[] { "00" };
            }

            if (svcRoleArr != null && svcRoleArr.Length > 0)
            {
                requestCondiVO.svcRoleCd = svcRoleArr;
            }
            else
            {
                requestCondiVO.svcRoleCd = new[] { "00" };
            }


            var searchService = new AcSearchSevice() { _requestCondiVO = requestCondiVO, _searchType = SearchType.AccepOrg};
            if (acSearchControl.SearchSpecificAccount)
            {
                // SearchByName("") clears the account fields and sends an empty name. When nothing
                // is found, GetAccounts shows a message and returns null, so SpecificAccounts can
                // end up null.
                acSearchControl.SpecificAccounts = searchService.SearchByName("");
            }
            else
            {
                acSearchControl.AccountSearchService = searchService;
            }
        }

        #endregion

        #region 계좌관리담당기관 공통 화면 설정 메소드

        /// <summary>
        /// The three overloads forward to the five-argument version, passing null for whichever
        /// array they do not take.
        /// </summary>
        public static void SetAcMgtOrgSearchControl(TaskView view, AccountSearchControl acSearchControl, bool tmnStopAcYn)
        {
            SetAcMgtOrgSearchControl(view, acSearchControl, null, tmnStopAcYn, null);
        }

        public static void SetAcMgtOrgSearchControl(TaskView view, AccountSearchControl acSearchControl, 
            bool tmnStopAcYn, string[] accacdArr)
        {
            SetAcMgtOrgSearchControl(view, acSearchControl, null, tmnStopAcYn, accacdArr);
        }

        public static void SetAcMgtOrgSearchControl(TaskView view, AccountSearchControl acSearchControl, 
            string[] issuRegiSecTpcdArr, bool tmnStopAcYn)
        {
            SetAcMgtOrgSearchControl(view, acSearchControl, issuRegiSecTpcdArr, tmnStopAcYn, null);
        }

        /// <summary>
        /// 계좌관리담당기관 검색컨트롤 셋팅
        /// </summary>
        /// <param name="view">화면부분정의</param>
        /// <param name="acSearchControl">계좌검색조회</param>
        /// <param name="issuRegiSecTpcdArr">발행등록구분코드들 (코드상세참조)</param>
        /// <param name="tmnStopAcYn">해지정지계좌검색여부</param>
        /// <param name="accacdArr">계좌유형코드들 (코드상세참조) </param>
        public static void SetAcMgtOrgSearchControl(TaskView view, AccountSearchControl acSearchControl, 
            string[] issuRegiSecTpcdArr, bool tmnStopAcYn, string[] accacdArr)
        {
            // The service and role codes are fixed constants, not session values, so every caller
            // of this path filters by the same pair.
            var svcCdArr = new[] { BERConstants.SVC_COMMON };
            var svcRoleArr = new[] { BERConstants.SVC_ROLE_CMM_01 }; //계좌사용

            var sessionInfo = new BERUserSessionInfo(view);
            // Whether the user gets a fixed list depends only on AcSearchUtil.IsAcMgtOrg. The flag
            // must be set before the call below, which reads it to choose between a list and a
            // live search.
            if (AcSearchUtil.IsAcMgtOrg(sessionInfo))
            {
                acSearchControl.SearchSpecificAccount = true;
            }
            else
            {
                acSearchControl.SearchSpecificAccount = false;
            }

            #region 계좌서비스별 필터링

            setServiceForAcMgtSearchControl(view, acSearchControl, svcCdArr, svcRoleArr, tmnStopAcYn, accacdArr);

            #endregion
        }

        /// <summary>
        /// Unlike the other setup paths, this one installs a SvcAccountSearchService with a
        /// CmmUbSvcAcByAcListSchCondiVO rather than an AcSearchSevice instance.
        /// </summary>
        private static void setServiceForAcMgtSearchControl(TaskView view, AccountSearchControl acSearchControl,
                                                           string[] svcCdArr, string[] svcRoleCdArr,
                                                           bool tmnStopAcYn, string[] accacdArr)
        {
            // Clears any previously selected account before the list or the service is replaced.
            acSearchControl.CurrentAccount = new AccountT();

            var requestCondition = new CmmUbSvcAcByAcListSchCondiVO();

            if (accacdArr != null && accacdArr.Length > 0)
            {
                // The account type codes are joined into one string by GetAccacdWithSeperator
                // rather than sent as an array.
                requestCondition.accacd = AcSearchUtil.GetAccacdWithSeperator(accacdArr);
            }

            if (svcCdArr != null && svcCdArr.Length > 0)
            {
                requestCondition.svcCdArrang = svcCdArr;
            }
            else
            {
                requestCondition.svcCdArrang = new[] { "00" };
            }

            if (svcRoleCdArr != null && svcRoleCdArr.Length > 0)
            {
                requestCondition.svcRoleCd = svcRoleCdArr;
            }
            else
            {
                requestCondition.svcRoleCd = new[] { "00" };
            }

            if (tmnStopAcYn)
            {
                requestCondition.tmnStopAcSchYn = BERConstants.YN_YES;
            }

            // The selection priority is switched only when the control shows unformatted account
            // numbers.
            if (acSearchControl.AccountFormat == AccountFormat.NoFormatting)
            {
                //SecSelectPriority = 사업자등록번호우선
                acSearchControl.SelectPriority = SelectPriorityFormat.SecSelectPriority;
            }

            var searchService = new SvcAccountSearchService() { requestCondiVO = requestCondition };
            // For fixed-list users, the request condition built above is never sent. The list
            // comes from the user info helper and is then filtered by account type.
            if (acSearchControl.SearchSpecificAccount) //특정계좌
            {
                var accCol = new AccountTCollection();
                //특정계좌 검색이라도 system에서는 전체계좌를 내려주어야 한다.
                JALDETROUserInfoUtil.SetSpecificAccounts(view, acSearchControl);
                // This replaces the empty collection created above with the list held for this
                // view, which is read after SetSpecificAccounts has been called for the control.
                accCol = JALDETROUserInfoUtil.GetSpecificAccounts(view);
                if (accacdArr != null && accacdArr.Length > 0)
                {
                    // RemoveAccountByAccacd filters accCol against accacdArr before the collection
                    // is assigned to the control.
                    AcSearchUtil.RemoveAccountByAccacd(acSearchControl, accacdArr, accCol);
                }
                acSearchControl.SpecificAccounts = accCol;
            }
            else
            {
                acSearchControl.AccountSearchService = searchService;
            }
           
        }

        #endregion

        #region 발행인계좌 검색, 인수인계시 발행인계좌 검색

        /// <summary>
        /// The eight public overloads differ only in two flags. isNeedFiltering is true exactly
        /// when a section type array is passed, and setReadOnly is true for the SetIssuAgent
        /// variants and false for the SetEditable ones.
        /// </summary>
        public static void SetIssuAgentSearchControl(TaskView view, AccountSearchControl acSearchControl, bool tmnStopAcYn)
        {
            makeSvcCdForIssuAgent(view, acSearchControl, null, tmnStopAcYn, null, false, true);
        }

        public static void SetIssuAgentSearchControl(TaskView view, AccountSearchControl acSearchControl, 
            bool tmnStopAcYn, string[] accacdArr)
        {
            makeSvcCdForIssuAgent(view, acSearchControl, null, tmnStopAcYn, accacdArr, false, true);
        }

        public static void SetIssuAgentSearchControl(TaskView view, AccountSearchControl acSearchControl, 
            string[] issuRegiSecTpcdArr, bool tmnStopAcYn)
        {
            makeSvcCdForIssuAgent(view, acSearchControl, issuRegiSecTpcdArr, tmnStopAcYn, null, true, true);
        }

        public static void SetIssuAgentSearchControl(TaskView view, AccountSearchControl acSearchControl, 
            string[] issuRegiSecTpcdArr, bool tmnStopAcYn, string[] accadArr)
        {
            makeSvcCdForIssuAgent(view, acSearchControl, issuRegiSecTpcdArr, tmnStopAcYn, accadArr, true, true);
        }

        public static void SetEditableIssuAgentSearchControl(TaskView view, AccountSearchControl acSearchControl, bool tmnStopAcYn)
        {
            makeSvcCdForIssuAgent(view, acSearchControl, null, tmnStopAcYn, null, false, false);
        }

        public static void SetEditableIssuAgentSearchControl(TaskView view, AccountSearchControl acSearchControl,
            bool tmnStopAcYn, string[] accacdArr)
        {
            makeSvcCdForIssuAgent(view, acSearchControl, null, tmnStopAcYn, accacdArr, false, false);
        }

        public static void SetEditableIssuAgentSearchControl(TaskView view, AccountSearchControl acSearchControl,
            string[] issuRegiSecTpcdArr, bool tmnStopAcYn)
        {
            makeSvcCdForIssuAgent(view, acSearchControl, issuRegiSecTpcdArr, tmnStopAcYn, null, true, false);
        }

        public static void SetEditableIssuAgentSearchControl(TaskView view, AccountSearchControl acSearchControl,
            string[] issuRegiSecTpcdArr, bool tmnStopAcYn, string[] accadArr)
        {
            makeSvcCdForIssuAgent(view, acSearchControl, issuRegiSecTpcdArr, tmnStopAcYn, accadArr, true, false);
        }

        private static void makeSvcCdForIssuAgent(TaskView view, AccountSearchControl acSearchControl, 
            string[] issuRegiSecTpcdArr, bool tmnStopAcYn, string[] accacdArr, 
            bool isNeedFiltering, bool setReadOnly)
        {
            // Decides the service and role codes, the agent flag and the read-only state. It then
            // either hands over to setServiceForIssuAgentSearchControl or, in one inside-user
            // case, sets a single fixed account directly.
            acSearchControl.SearchSpecificAccount = true;
            // Becomes false only for an outside user for whom IsIssuco is false, whose session has
            // both codes with role "81", and only when setReadOnly is false.
            var isNeedToReadOnly = true;
            var userInfo = new BERUserSessionInfo(view);
            // shouldSetToIssurAgentMode turns false only in the inside-user branch that shows the
            // department's own account. bnotDifferntAgent is passed on as the
            // searchSpecificAccount argument.
            var shouldSetToIssurAgentMode = true;
            var bnotDifferntAgent = false;

            string[] svcCdArr = null;
            string[] svcRoleArr = null;

            // Section type codes become service codes. When filtering is requested and none come
            // back, the issue-agent service codes from GetIssuAgentSvcCd are used instead.
            string[] secSvcCd = AcSearchUtil.GetSvcCdFromSecTpcd(issuRegiSecTpcdArr);

			if ( isNeedFiltering && secSvcCd == null )
				secSvcCd = AcSearchUtil.GetIssuAgentSvcCd();

			acSearchControl.IsEnabled = true;

			// Sent as agentYn. It stays "N" for inside users and for outside users for whom
			// IsIssuco is true.
			string isCurrentUserIssuAgent = "N";

			// Only the first row of the department service list is examined. A null or empty list,
			// or a null business sort code, leaves both arrays null, so the request later falls
			// back to "00".
			if (userInfo.UserTpcd == BERConstants.USER_TPCD_INSIDE)
            {
                // 발행인계좌만 Search
                var userInfoVOArr = IssuRegiCmmSch.RetrieveDeptSvcCdList("");
                if (userInfoVOArr != null && userInfoVOArr.Count() > 0)
                {
                    var issuRegiBizSortCd = userInfoVOArr[0].issuRegiBizSortCd;
                    if (issuRegiBizSortCd != null)
                    {
                        // For these two business sort codes, the department's own account from the
                        // first row is the only choice. It is shown as a one-item fixed list and
                        // no web service search is installed.
                        if (issuRegiBizSortCd.Equals(BERConstants.BIZ_TPCD_JALDETRO_AG) ||
                            issuRegiBizSortCd.Equals(BERConstants.BIZ_TPCD_JALDETRO_GLOBAL))
                        {
                            var accounts = new AccountTCollection();
                            var issuAgentVo = new AccountT();
                            issuAgentVo.Acopno = userInfoVOArr[0].acopno;
                            issuAgentVo.Acopseq = userInfoVOArr[0].acopseq;
                            issuAgentVo.Accacd = userInfoVOArr[0].accacd;
                            issuAgentVo.AccountName = userInfoVOArr[0].acNm;
                            issuAgentVo.AccacdNm = userInfoVOArr[0].accacdNm;
                            accounts.Add(issuAgentVo);

                            acSearchControl.CurrentAccount = new AccountT();
                            acSearchControl.SpecificAccounts = accounts;
                            bnotDifferntAgent = true;
                            // Here read-only follows the caller's setReadOnly flag directly, not
                            // isNeedToReadOnly.
                            acSearchControl.IsReadOnly = setReadOnly;
                            shouldSetToIssurAgentMode = false;
                        }
                        else
                        {
                            // 내부자인 경우 부서코드에 설정되어 있는 서비스코드 기준으로 계좌검색
                            string[] filteredSvcCd = null;
                            if (isNeedFiltering)
                            {
                                filteredSvcCd = secSvcCd;
                            }
							else
                            {
                                // Without filtering, service codes come from the department rows.
                                // GetIssuAgentSvcRoleCd returns the roles and fills svcCdArr
                                // through its out parameter.
                                filteredSvcCd = AcSearchUtil.MakeIssucoOrgSvcCd(userInfoVOArr);
                            }
                            svcRoleArr = AcSearchUtil.GetIssuAgentSvcRoleCd(filteredSvcCd, out svcCdArr);
                            bnotDifferntAgent = false;
                        }
                    }
                }
            }
            else
            {
                // Outside users start from the session's service and role pairs. Each pair is
                // indexable, with the service code at index 0.
                var userSvcCdAndSvcRoleVOList = AcSearchUtil.MakeSvcCdSvcRoleForIssuAgent(userInfo);
                if (isNeedFiltering)
                {
                    // With filtering, pairs whose service code is not in secSvcCd are dropped. If
                    // every pair is dropped, both arrays stay null and the request falls back to
                    // "00".
                    userSvcCdAndSvcRoleVOList = userSvcCdAndSvcRoleVOList.Where(svcCdPair => secSvcCd.Contains(svcCdPair[0])).ToList();
                }
                if (userSvcCdAndSvcRoleVOList != null && userSvcCdAndSvcRoleVOList.Count > 0)
                {
                    AcSearchUtil.SetSvcCdAndSvcRoleCdArray(userSvcCdAndSvcRoleVOList, out svcCdArr, out svcRoleArr);
                }
                if (AcSearchUtil.IsIssuco(userInfo))
                {
                    isCurrentUserIssuAgent = "N";
                }
                else
                {
                    isCurrentUserIssuAgent = "Y";
                    // An outside user for whom IsIssuco is false and whose session has both codes
                    // gets a fixed list. Role "81" lifts read-only, but only for the SetEditable
                    // variants.
                    if (!string.IsNullOrEmpty(userInfo.SvcCd) && !string.IsNullOrEmpty(userInfo.SvcRoleCd))
                    {
                        bnotDifferntAgent = true;
                        if (!setReadOnly && userInfo.SvcRoleCd == "81")
                        {
                            isNeedToReadOnly = false;
                        }
                    }
                }
            }

            if (shouldSetToIssurAgentMode)
            {
                setServiceForIssuAgentSearchControl(view, acSearchControl, svcCdArr, svcRoleArr, tmnStopAcYn, accacdArr, bnotDifferntAgent, isNeedToReadOnly, isCurrentUserIssuAgent);
            }
            else
            {
                // Reached only after the inside-user fixed-account branch, where bnotDifferntAgent
                // was already set to true.
                if (bnotDifferntAgent)
                {
                    acSearchControl.SearchSpecificAccount = true;
                }
            }

        }

        /// <summary>
        /// Builds the IssuAgent request from the resolved codes, then either installs a live search
        /// or fills a fixed list from one immediate search.
        /// </summary>
        private static void setServiceForIssuAgentSearchControl(TaskView view, AccountSearchControl acSearchControl,
       string[] svcCdArr, string[] svcRoleCdArr,
       bool tmnStopAcYn, string[] accacdArr,
       bool searchSpecificAccount, bool isNeedToReadOnly, string isCurrentUserIssuAgent)
        {
            acSearchControl.CurrentAccount = new AccountT();

            var requestCondition = new IssucoAcnoListSchCondiVO();
            // Tells the service whether the current user is an issue agent, as decided in
            // makeSvcCdForIssuAgent.
            requestCondition.agentYn = isCurrentUserIssuAgent;

            if (accacdArr != null && accacdArr.Length > 0)
            {
                requestCondition.accacd = AcSearchUtil.GetAccacdWithSeperator(accacdArr);
            }

            if (svcCdArr != null && svcCdArr.Length > 0)
            {
                requestCondition.svcCdArrang = svcCdArr;
            }
            else
            {
                requestCondition.svcCdArrang = new[] { "00" };
            }

            if (svcRoleCdArr != null && svcRoleCdArr.Length > 0)
            {
                requestCondition.svcRoleCd = svcRoleCdArr;
            }
            else
            {
                requestCondition.svcRoleCd = new[] { "00" };
            }

            if (tmnStopAcYn)
            {
                requestCondition.tmnStopAcSchYn = BERConstants.YN_YES;
            }

            if (acSearchControl.AccountFormat == AccountFormat.NoFormatting)
            {
                //SecSelectPriority = 사업자등록번호우선
                acSearchControl.SelectPriority = SelectPriorityFormat.SecSelectPriority;
            }

            var searchService = new AcSearchSevice() { _requestCondiVO = requestCondition , _searchType = SearchType.IssuAgent};
            // A live search is used only when no fixed list was asked for and the control is not
            // in search-all mode. Example: with searchSpecificAccount false and
            // IsUnspecificSearchAll true, the else branch still loads a fixed list but leaves
            // read-only unchanged.
            if (!searchSpecificAccount && !acSearchControl.IsUnspecificSearchAll)
            {
                acSearchControl.SearchSpecificAccount = false;
                acSearchControl.AccountSearchService = searchService;
            }
            else
            {
                //특정계좌 조회
                acSearchControl.SearchSpecificAccount = true;
                var accCol = new AccountTCollection();
                // Returns null when nothing is found, after GetAccounts has shown its message; the
                // null check then leaves accCol empty.
                var acArr = searchService.SearchByName("");
                if (acArr != null)
                {
                    foreach (AccountT acVO in acArr.Cast<AccountT>())
                    {
                        accCol.Add(acVO);
                    }
                }
                if (accacdArr != null && accacdArr.Length > 0)
                {
                    AcSearchUtil.RemoveAccountByAccacd(acSearchControl, accacdArr, accCol);
                }
                
                acSearchControl.SpecificAccounts = accCol;
                // Read-only changes only when the caller asked for a fixed list; the search-all
                // route keeps the control's current setting.
                if (searchSpecificAccount)
                {
                    acSearchControl.IsReadOnly = isNeedToReadOnly;
                }
            }

        }

        #endregion

        #region 발행인관리계좌 검색

        /// <summary>
        /// Both overloads forward to makeSvcCdForIssuco. The first passes no section type, so svcCd
        /// is sent as an empty string.
        /// </summary>
        public static void SetIssucoSearchControl(TaskView view, AccountSearchControl acSearchControl, bool tmnStopAcYn)
        {
            makeSvcCdForIssuco(view, acSearchControl, tmnStopAcYn, null);
        }

        public static void SetIssucoSearchControl(TaskView view, AccountSearchControl acSearchControl, string issuRegiSecTpcd, bool tmnStopAcYn)
        {
            makeSvcCdForIssuco(view, acSearchControl, tmnStopAcYn, issuRegiSecTpcd);
        }

        private static void makeSvcCdForIssuco(TaskView view, AccountSearchControl acSearchControl, bool tmnStopAcYn, string issuRegiSecTpcd)
        {
            var userInfo = new BERUserSessionInfo(view);

            string[] svcCdArr = null;
            string[] svcRoleArr = null;
            string filteredSvcCd = string.Empty;

            // Exceptions from reading the session, calling the web services or setting up the
            // control are caught and shown in a message box instead of propagating. The control
            // may be left partly configured.
            try
            {
                // A single section type narrows the search through the VO's svcCd, which is
                // separate from the svcCdArrang list.
                if (issuRegiSecTpcd != null)
                    filteredSvcCd = AcSearchUtil.getSvcCdFromSecTpcd(issuRegiSecTpcd);

                if (userInfo.UserTpcd == BERConstants.USER_TPCD_INSIDE)
                {
                    // 발행인관리계좌만 Search
                    var userInfoVOArr = IssuRegiCmmSch.RetrieveDeptSvcCdList("");
                    if (userInfoVOArr != null && userInfoVOArr.Count() > 0)
                    {
                        var issuRegiBizSortCd = userInfoVOArr[0].issuRegiBizSortCd;
                        // Unlike the issue-agent path, every inside user with a non-null business
                        // sort code gets department-based service codes here; there is no
                        // fixed-account case.
                        if (issuRegiBizSortCd != null)
                        {
                            // 내부자인 경우 부서코드에 설정되어 있는 서비스코드 기준으로 계좌검색

                            string[] filteredSvcCdArr = null;

                            filteredSvcCdArr = AcSearchUtil.MakeIssucoOrgSvcCd(userInfoVOArr);

                            svcRoleArr = AcSearchUtil.GetIssucoSvcRoleCd(filteredSvcCdArr, out svcCdArr);
                        }
                    }
                }
                else
                {
                    // Outside users use the session's service and role pairs without section-type
                    // filtering. An empty result leaves both arrays null, so the request falls
                    // back to "00".
                    var userSvcCdAndSvcRoleVOList = AcSearchUtil.MakeSvcCdSvcRole(userInfo);
                    if (userSvcCdAndSvcRoleVOList != null && userSvcCdAndSvcRoleVOList.Count > 0)
                    {
                        AcSearchUtil.SetSvcCdAndSvcRoleCdArray(userSvcCdAndSvcRoleVOList, out svcCdArr, out svcRoleArr);
                    }
                }

                setServiceForIssucoSearchControl(acSearchControl, svcCdArr, svcRoleArr, tmnStopAcYn, filteredSvcCd, userInfo);
            }
            catch (System.Exception e)
            {
                JaldetroMessageBox.Show(Options.ErrorMessage,
                    "발행인관리계좌 설정 중 에러가 발생 했습니다." + Environment.NewLine + e.Message,
                    MessageBoxType.Error);
            }
        }


        private static void setServiceForIssucoSearchControl(AccountSearchControl acSearchControl,
                                                               string[] svcCdArr, string[] svcRoleArr,
                                                               bool tmnStopAcYn, string filteredSvcCd,
                                                               BERUserSessionInfo sessionInfo)
        {
            var requestCondiVO = new IssucoAcnoListSchCondiVO();
            if (tmnStopAcYn) requestCondiVO.tmnStopAcSchYn = BERConstants.YN_YES;

            if (svcCdArr != null && svcCdArr.Length > 0)
            {
                requestCondiVO.svcCdArrang = svcCdArr;
            }
            else
            {
                requestCondiVO.svcCdArrang = new[] { "00" };
            }

            if (svcRoleArr != null && svcRoleArr.Length > 0)
            {
                requestCondiVO.svcRoleCd = svcRoleArr;
            }
            else
            {
                requestCondiVO.svcRoleCd = new[] { "00" };
            }

            // svcCd carries the single section-type filter, or an empty string when none was
            // given. ChangeIssuRegiSecForIssucoSearchControl rewrites this same field later.
            requestCondiVO.svcCd = filteredSvcCd;

            var searchService = new AcSearchSevice() { _requestCondiVO = requestCondiVO , _searchType = SearchType.Issuco};

            // There are three outcomes. Users for whom IsIssuco is true get a fixed list with
            // search-all off. Issue agents get a fixed list only when the control is in search-all
            // mode. Everyone else gets a live search with search-all off. Fixed lists are fetched
            // at once with no account number or name set, and are null if nothing is found.
            if (AcSearchUtil.IsIssuco(sessionInfo))
            {
                //발행인이면 무조건 특정계좌
                acSearchControl.IsUnspecificSearchAll = false;
                acSearchControl.SearchSpecificAccount = true;
                acSearchControl.SpecificAccounts = searchService.GetAccounts();
            }
            else if(acSearchControl.IsUnspecificSearchAll && AcSearchUtil.IsIssuAgent(sessionInfo))
            {
                acSearchControl.SearchSpecificAccount = true;
                acSearchControl.SpecificAccounts = searchService.GetAccounts();
            }
            else
            {
                acSearchControl.IsUnspecificSearchAll = false;
                acSearchControl.SearchSpecificAccount = false;
                acSearchControl.AccountSearchService = searchService;
            }
        }

        #endregion

        /// <summary>
        /// Copies the issue-agent account number, sequence and type into the condition of the
        /// control's current service, so later searches carry them. Nothing happens when that
        /// service is not an AcSearchSevice, for example after the AcMgtOrg setup or when a fixed
        /// list was loaded.
        /// </summary>
        private static void SetIssuAgentAcnoInfoToIssurAccountControl(AccountSearchControl acSearchControl,
            string issuAgentAcopno, string issuAgentAcopseq, string issuAgentAccacd)
        {
            var searchService = acSearchControl.AccountSearchService as AcSearchSevice;
            if (searchService != null && searchService._requestCondiVO != null)
            {
                searchService._requestCondiVO.issuAgentAcopno = issuAgentAcopno;
                searchService._requestCondiVO.issuAgentAcopseq = issuAgentAcopseq;
                searchService._requestCondiVO.issuAgentAccacd = issuAgentAccacd;
            }
        }

        #region JALDETRO 전용 시 발행인증권 계좌검색의 발행등록구분에 따라 서비스코드 변경 기능
        /// <summary>
        /// JALDETRO 전용 시 발행인계좌검색 컨트롤의 검색조회의 서비스코드를 발행등록구분코드에 따라 변경하기 위해
        /// </summary>
        /// <param name="acSearchControl"></param>
        /// <param name="issuRegiSecTpcd"></param>
        public static void ChangeIssuRegiSecForIssucoSearchControl(AccountSearchControl acSearchControl,
            string issuRegiSecTpcd)
        {
            // Changes only svcCd on the existing condition, so the next search by code or name
            // uses the new filter while the setup arrays stay. A null section type sets svcCd to
            // an empty string.
            var filteredSvcCd = string.Empty;
            if (issuRegiSecTpcd != null)
                filteredSvcCd = AcSearchUtil.getSvcCdFromSecTpcd(issuRegiSecTpcd);

            var searchService = acSearchControl.AccountSearchService as AcSearchSevice;
            if (searchService != null && searchService._requestCondiVO != null)
            {
                searchService._requestCondiVO.svcCd = filteredSvcCd;
            }
        }
        #endregion


        #region ICodeSearchService 인터페이스 구현
        /// <summary>
        /// Sends the current condition VO unchanged to the operation chosen by _searchType and maps
        /// each row into an AccountT. The proxy is disposed in finally even when the call throws,
        /// since exceptions are not caught here. A null or empty result shows a message and returns
        /// null rather than an empty collection.
        /// </summary>
        public IEnumerable GetAccounts()
        {
            var retrieveAcList = new AccountTCollection();
            IssucoAcnoListSchResultVO[] acList = null;

            var proxy = EndpointFactory.GetProxy<COMNIssuRegiCmmWSPortTypeClient>("COMN.IssuRegiCmmWS");
            try
            {
                if (_searchType == SearchType.Issuco)
                {
                    acList = proxy.retrieveIssucoAcnoList(_requestCondiVO);
                }
                else if (_searchType == SearchType.IssuAgent)
                {
                    acList = proxy.retrieveIssuAgentAcnoList(_requestCondiVO);
                }
                else if (_searchType == SearchType.AccepOrg)
                {
                    acList = proxy.retrieveAccepOrgAcnoList(_requestCondiVO);
                }
                else
                {
                    // For SearchType.none no call is made and acList stays null, so the
                    // empty-result message below is shown as well and null is returned.
                    JaldetroMessageBox.Show(Options.ErrorMessage, "계좌컨트롤의 SearchType 이 설정되지 않았습니다.");
                }

                if (acList == null || acList.Length == 0)
                {
                    JaldetroMessageBox.Show(Options.ErrorMessage, Resources.SPER4032);
                    return null;
                }

                foreach (var acVO in acList)
                {
                    // acopno is converted with ToString; the other fields are copied as they are.
                    retrieveAcList.Add(new AccountT()
                    {
                        Acopno = acVO.acopno.ToString(),
                        Acopseq = acVO.acopseq,
                        Accacd = acVO.accacd,
                        AccountName = acVO.acNm,
                        AccacdNm = acVO.accacdNm
                    });
                }

            }
            finally
            {
                if (proxy != null)
                {
                    ((IDisposable)proxy).Dispose();
                }
            }
            return retrieveAcList;
        }


        /// <summary>
        /// Both two-argument overloads pass only the text on, so the format does not affect the
        /// query.
        /// </summary>
        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            return SearchByCode(code);
        }

        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            return SearchByName(name);
        }

        public IEnumerable SearchByCode(string code)
        {
            clearSearchCondiVO(_requestCondiVO);

            // A code containing a hyphen is split into number and sequence, so "12345-01" sends
            // acopno "12345" and acopseq "01". Parts after a second hyphen are not sent. A code
            // without a hyphen sends only acopno, with acopseq left empty.
            if (code.Contains('-'))
            {
                var acarr = code.Split('-');
                _requestCondiVO.acopno = acarr[0];
                _requestCondiVO.acopseq = acarr[1];
            }
            else
            {
                _requestCondiVO.acopno = code;
            }
            return GetAccounts();
        }

        public IEnumerable SearchByName(string name)
        {
            clearSearchCondiVO(_requestCondiVO);
            // An empty name is sent as it is; the setup methods use SearchByName("") to fetch the
            // whole filtered list in one call.
            _requestCondiVO.acNm = name;
            return GetAccounts();
        }

        private void clearSearchCondiVO(IssucoAcnoListSchCondiVO requestCondiVO)
        {
            // Only the account number, sequence and name are cleared. The account type, service,
            // role, agent and termination-stop filters stay for every search.
            requestCondiVO.acopno = string.Empty;
            requestCondiVO.acopseq = string.Empty;
            requestCondiVO.acNm = string.Empty;
        }

        #endregion
    }
}
