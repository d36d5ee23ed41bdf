/*
 * Sets up the shared search controls for settlement screens. It fills the security-search request
 * condition, builds the security-type combo box, and prepares the account search control from the
 * user's type, service roles and an optional account code. The SetSorAcSearchControl overloads
 * each fill in defaults and all end in the six-argument version. That version chooses between a
 * fixed list of the user's own accounts and an open search by service and role codes. The
 * condition setters write into the passed control and return the same condition object they built
 * or changed.
 */
using JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS;
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;
using Microsoft.Practices.ServiceLocation;
using System.ServiceModel;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication;
using System.Windows;

namespace JALDETRO.SAFE.BSS.TLIB.UserControl
{
    /// <summary>
    /// Holds only static helpers; the constructor does nothing and no instance state is kept.
    /// </summary>
    public class NewSetlSorUserControl
    {
        /// <summary>
        /// Constructors
        /// </summary>
        #region #3. Constructors
        public NewSetlSorUserControl()
        {
        }
        #endregion

        #region #. 통합매매 - 증권조회 컨트롤
        /// <summary>
        /// 
        /// 증권 조회 컨트롤 SearchLogic Setting
        /// 재무결제에서만 사용
        /// 중복인수취소, 기업인수취소, 청약예정금, 청약취소POP, 마케팅수수료정산POP, KSD공사채수수료POP,발행업무수수료
        /// </summary>
        /// <param name="isinSrchCtrl"></param>
        /// <param name="requestVo"></param>
        /// <param name="listYn">True:상장사</param>
        /// <returns></returns>
        public static SecnSchSchCondiVO setSorSecnControl(ISINSearchControl isinSrchCtrl, SecnSchSchCondiVO requestVo, bool listYn)
        {
            // Passes empty market, transaction and settlement codes, so listed securities keep all
            // three listing types and no service lookup is made.
            return setSorSecnControl(isinSrchCtrl, requestVo, "", "", "", listYn);
        }

        /// <summary>
        /// Changes and returns the given requestVo itself, not a copy, and also installs it as the
        /// ISIN control's request condition. Defaults are written first and then narrowed: listYn
        /// and martTpcd narrow listType, and a non-blank setlSecTpcd replaces the issuer security
        /// codes with those returned by the settlement service.
        /// </summary>
        public static SecnSchSchCondiVO setSorSecnControl(ISINSearchControl isinSrchCtrl, SecnSchSchCondiVO requestVo, string martTpcd, string trTpcd, string setlSecTpcd, bool listYn)
        {
            // 증권구분
            requestVo.secnType = "11,21,23,22,31,41,42,44";

            // 발행사증권구분
            requestVo.issuSecnTpcd = "21,23,22,31,42,51,44";

            // When listYn is false, listType is left as the caller set it.
            if (listYn) // 상장증권만
            {
                // 상장매체
                requestVo.listType = "11,12,14";

                // listType:유가, 코스닥, K-OTC
                if (!string.IsNullOrWhiteSpace(martTpcd))
                {
                    // Only the market codes "01", "02" and "12" narrow the list to one listing
                    // type; any other non-blank code keeps all three.
                    if ("01".Equals(martTpcd))
                    {
                        requestVo.listType = "11"; // KSE
                    }
                    else if ("02".Equals(martTpcd))
                    {
                        requestVo.listType = "12"; // KOSDAQ
                    }
                    else if ("12".Equals(martTpcd))
                    {
                        requestVo.listType = "14"; // K-OTC
                    }
                }
            }

            // ETF여부
            requestVo.etfIncluYn = "";
            // etfIncluYn was cleared just above, so it stays empty when no settlement code is
            // given or the service returns no rows.
            if (!string.IsNullOrWhiteSpace(setlSecTpcd))
            {
                SecnAndSecKindLinkSchCondiVO vo = new SecnAndSecKindLinkSchCondiVO();
                vo.setlSecTpcd = setlSecTpcd;
                using (COMNSetlCmmProcWSPortTypeClient client = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS"))
                {
                    SecnAndSecKindLinkSchCondiVO[] resultVo = client.retrieveIssuSecnTpcdEtfYnList(vo);
                    string issuSecnTpcd = "";
                    // Each row adds its issuer code to a comma list and overwrites etfIncluYn, so
                    // the last row decides it; secnType takes the code of the last row marked "Y".
                    // Example: rows (A, N) then (B, Y) give issuSecnTpcd "A,B", etfIncluYn "9" and
                    // secnType from row B.
                    foreach(SecnAndSecKindLinkSchCondiVO tpcdEtfYn in resultVo)
                    {
                        // The length check keeps a comma off the front of the first entry.
                        if (issuSecnTpcd.Length > 0)
                        {
                            issuSecnTpcd = issuSecnTpcd + "," + tpcdEtfYn.issuSecnTpcd;
                        }
                        else
                        {
                            issuSecnTpcd = tpcdEtfYn.issuSecnTpcd;
                        }

                        // ETF Yn
                        if (tpcdEtfYn.etfYn.Equals("Y"))
                        {
                            requestVo.etfIncluYn = "9";
                            requestVo.secnType = tpcdEtfYn.secnTpcd;
                        }
                        else
                        {
                            requestVo.etfIncluYn = "2";
                        }
                    }
                    // This replaces the default issuer list even when the service returned no
                    // rows, which leaves it empty.
                    requestVo.issuSecnTpcd = issuSecnTpcd;
                }
            }

            // SearchControl에 request condition 설정
            ((ISINSearchService)((CommonSearchControl)isinSrchCtrl).CodeSearchService).requestCondiVO = requestVo;

            return requestVo;
        }

        /// <summary>
        /// 
        /// 거래별 증권유형 매핑테이블 - 증권구분 ComboBox Setting
        /// </summary>
        /// <param name="boxSecType"></param>
        /// <returns></returns>
        public static IList<CommonCodeT> setSorSecComboBox(JALDETROComboBox boxSecType)
        {
            string excludeCD = "";
            // A new ViewBase is created only to reach its ServiceLocator for the common-code
            // provider.
            ViewBase view = new ViewBase();
            ICommonCodeProvider provider = view.ServiceLocator.GetInstance<ICommonCodeProvider>();
            // The full SETL_SEC_TPCD list is the source of the items and is what the method
            // returns; the combo box is bound to a separate list.
            IList<CommonCodeT> codeComboBox = provider.GetCode("SETL_SEC_TPCD", true);

            // The list returned here is what the combo box binds to; the entry inserted at index 0
            // shows 전체 and becomes the initial selection.
            IList<CommonCodeT> codeCombo2 = provider.GetCode("");

            CommonCodeT codeT = new CommonCodeT();
            codeT.CodeValue = "";
            codeT.CodeValueDescription = "전체";
            codeCombo2.Insert(0, codeT);

            // 화면에 Display할 항목중에 발행사증권 구분에 해당하는 값을 provider를 통해 찾아 추가한다.
            excludeCD = "01,03,07,08,09,11,12,19";
            foreach (CommonCodeT code in codeComboBox)
            {
                // Contains tests for a substring of the comma-joined text, so a code is kept when
                // its value appears anywhere in that text; kept codes are appended in provider
                // order.
                if (excludeCD.Contains(code.CodeValue))
                    codeCombo2.Insert(codeCombo2.Count, code);
            }


            boxSecType.DisplayMemberPath = "CodeValueDescription";
            boxSecType.SelectedValuePath = "CodeValue";
            boxSecType.ItemsSource = codeCombo2;
            // Setting -1 first makes the move to 0 a real change, so selection handlers run and
            // the 전체 entry is chosen even if index 0 was already selected.
            boxSecType.SelectedIndex = -1;
            boxSecType.SelectedIndex = 0;

            return codeComboBox;
        }

        /// <summary>
        /// 
        /// 계좌 검색 SearchLogic Setting
        /// </summary>
        /// <param name="view"></param>
        /// <param name="acSearchControl"></param>
        public static CmmUbSvcAcByAcListSchCondiVO SetSorAcSearchControl(TaskView view, AccountSearchControl acSearchControl)
        {
            // Uses allYn false, so when the user gets a fixed account list the control stays
            // read-only on the first account.
            return SetSorAcSearchControl(view, acSearchControl, false);
        }
        /// <summary>
        /// 
        /// 계좌 검색 SearchLogic Setting
        /// </summary>
        /// <param name="view"></param>
        /// <param name="acSearchControl"></param>
        public static CmmUbSvcAcByAcListSchCondiVO SetSorAcSearchControl(TaskView view, AccountSearchControl acSearchControl, string accacd, bool allYn)
        {
            // User type "1" gets an open search by service role; every other type gets the fixed
            // list of its own accounts. This flag chooses the branch taken in the six-argument
            // overload.
            string usrTpcd = JALDETROUserInfoUtil.GetUserTpcd(view);

            if ("1".Equals(usrTpcd))
            {
                acSearchControl.SearchSpecificAccount = false;
            }
            else
            {
                acSearchControl.SearchSpecificAccount = true;
            }
            // A null role array and an empty orgTpcd mean an open search falls back to the five
            // default service and role pairs.
            return SetSorAcSearchControl(view, acSearchControl, "", null, allYn, accacd);
        }
        public static CmmUbSvcAcByAcListSchCondiVO SetSorAcSearchControl(TaskView view, AccountSearchControl acSearchControl, bool allYn)
        {
            string usrTpcd = JALDETROUserInfoUtil.GetUserTpcd(view);

            if ("1".Equals(usrTpcd))
            {
                acSearchControl.SearchSpecificAccount = false;
            }
            else
            {
                acSearchControl.SearchSpecificAccount = true;
            }
            // Same as the overload above but with no account code filter.
            return SetSorAcSearchControl(view, acSearchControl, "", null, allYn, "");
        }
        /// <summary>
        /// 계좌 검색 SearchLogic Setting
        /// </summary>
        /// <param name="view"></param>
        /// <param name="acSearchControl"></param>
        public static CmmUbSvcAcByAcListSchCondiVO SetSorAcSearchControl(TaskView view, AccountSearchControl acSearchControl, string orgTpcd, string svcRoleCd)
        {
            // Defaults allYn to true, so a fixed list of differing accounts is left editable with
            // no account preselected.
            return SetSorAcSearchControl(view, acSearchControl, orgTpcd, svcRoleCd, true);
        }

        public static CmmUbSvcAcByAcListSchCondiVO SetSorAcSearchControl(TaskView view, AccountSearchControl acSearchControl, string orgTpcd, string svcRoleCd, bool allYn)
        {
            // Wraps the single role code; a null or blank code still gives a one-element array,
            // which the open search treats as no roles given.
            string[] svcRoleCdArr = new string[] { svcRoleCd };
            return SetSorAcSearchControl(view, acSearchControl, orgTpcd, svcRoleCdArr, allYn);
        }

        public static CmmUbSvcAcByAcListSchCondiVO SetSorAcSearchControl(TaskView view, AccountSearchControl acSearchControl, string orgTpcd, JALDETROSearchGroupPanel panelSvcRoleCd, bool allYn)
        {
            // Role codes come from the checked boxes of the panel; none checked gives an empty
            // array and so the default role pairs.
            string[] svcRoleCdArr = getSelectedCheckBox(panelSvcRoleCd);
            return SetSorAcSearchControl(view, acSearchControl, orgTpcd, svcRoleCdArr, allYn);
        }

        public static CmmUbSvcAcByAcListSchCondiVO SetSorAcSearchControl(TaskView view, AccountSearchControl acSearchControl, string orgTpcd, string[] svcRoleCdArr, bool allYn)
        {
            // A null account code applies no account filter.
            return SetSorAcSearchControl(view, acSearchControl, orgTpcd, svcRoleCdArr, allYn, null);
        }

        /// <summary>
        /// Only SearchSpecificAccount, already set on the control, chooses the path. The fixed path
        /// lists the logged-in user's own accounts and ignores orgTpcd and svcRoleCdArr. The open
        /// path builds service and role codes from them. On either path a new
        /// SvcAccountSearchService carrying the condition replaces the control's search service.
        /// </summary>
        public static CmmUbSvcAcByAcListSchCondiVO SetSorAcSearchControl(TaskView view, AccountSearchControl acSearchControl, string orgTpcd, string[] svcRoleCdArr, bool allYn, string accacd)
        {
            acSearchControl.SelectPriority = SelectPriorityFormat.SELECT_FIRST;

            // In ACCACD format the dropdown list uses the same format.
            if (acSearchControl.AccountFormat == AccountFormat.ACCACD)
            {
                acSearchControl.AccountListFormat = AccountFormat.ACCACD;
            }

            CmmUbSvcAcByAcListSchCondiVO searchCondition = new CmmUbSvcAcByAcListSchCondiVO();
            string userTpcd = JALDETROUserInfoUtil.GetUserTpcd(view);

            if (acSearchControl.SearchSpecificAccount)
            {

                // The control starts read-only and is unlocked below only when allYn is set and
                // the accounts differ.
                acSearchControl.IsReadOnly = true;
                if (allYn)
                {
                    acSearchControl.AllSearchAccount = true;
                    acSearchControl.AllSearchCategory = false;
                }
                else
                {
                    acSearchControl.AllSearchAccount = false;
                    acSearchControl.AllSearchCategory = false;
                }
                // The condition carries only the user's own service and role, one code each.
                string svcCD = JALDETROUserInfoUtil.GetService(view);
                string svcRoleCD = JALDETROUserInfoUtil.GetServiceRole(view);
                string[] arrSvcCdArrang = new string[] { svcCD };	// svcCD를 세팅
                string[] arrSvcRoleCd = new string[] { svcRoleCD };	// svcRoleCD를 세팅

                // 해당 서비스에 대한 trx의 account 를 가져온다.
                searchCondition.svcCdArrang = arrSvcCdArrang;
                searchCondition.svcRoleCd = arrSvcRoleCd;

                AccountTCollection accountTCollection = JALDETROUserInfoUtil.GetSpecificAccounts(view);
                AccountTCollection accountTCollectionFix = null;
                // With an account code, only accounts whose Accacd occurs in that code are kept,
                // and only in ACCACD format; in any other format the filtered list stays empty.
                if (!string.IsNullOrWhiteSpace(accacd))
                {
                    accountTCollectionFix = new AccountTCollection();
                    foreach (AccountT account in accountTCollection)
                    {
                        if (acSearchControl.AccountFormat == AccountFormat.ACCACD)
                        {
                            if (accacd.Contains(account.Accacd))
                            {
                                accountTCollectionFix.Add(account);
                            }
                        }
                    }
                }
                else
                    accountTCollectionFix = accountTCollection;

                // With no matching accounts nothing is assigned to the control, which stays
                // read-only.
                if (accountTCollectionFix.Count > 0)
                {
                    acSearchControl.SpecificAccounts = accountTCollectionFix;
                    acSearchControl.CurrentAccount = accountTCollectionFix[0];

                    if (allYn)
                    {
                        if (acSearchControl.AccountFormat == AccountFormat.ACCACD)
                        {
                            // In ACCACD format, more than one account unlocks the control and
                            // clears the preselected one; a single account stays selected and
                            // locked.
                            if (accountTCollectionFix.Count != 1)
                            {
                                acSearchControl.IsReadOnly = false;
                                acSearchControl.CurrentAccount.Clear();
                            }
                        }
                        else
                        {
                            foreach (AccountT account in accountTCollectionFix)
                            {
                                // In other formats each account's Acopno+Acopseq is compared with
                                // the first one's. One differing account unlocks the control and
                                // clears the selection, so several accounts sharing one number
                                // stay locked.
                                if (!(accountTCollectionFix[0].Acopno + accountTCollectionFix[0].Acopseq).Equals(account.Acopno + account.Acopseq))
                                {
                                    acSearchControl.IsReadOnly = false;
                                    acSearchControl.CurrentAccount.Clear();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                acSearchControl.AllSearchCategory = false;
                if (!string.IsNullOrWhiteSpace(accacd))
                {
                    searchCondition.accacd = accacd;
                }
                // A role array counts as given only when its first element is non-blank; the
                // remaining elements are then used as they are.
                if (svcRoleCdArr != null && svcRoleCdArr.Count() > 0 && !string.IsNullOrWhiteSpace(svcRoleCdArr[0]))
                {
                    var list = new List<string>();
                    foreach (var svcRoleCd in svcRoleCdArr)
                    {
                        string svcCd = "";
                        // Roles "83" and "88" map to service "51" and every other role to "31",
                        // which keeps the two arrays the same length. Example: roles ["02","83"]
                        // give services ["31","51"].
                        if ("83".Equals(svcRoleCd) || "88".Equals(svcRoleCd))
                        {
                            svcCd = "51"; // OTC
                        }
                        else
                        {
                            svcCd = "31"; // 신결제
                        }
                        list.Add(svcCd);
                    }
                    searchCondition.svcCdArrang = list.ToArray();
                    searchCondition.svcRoleCd = svcRoleCdArr;
                }
                else
                {
                    // Without roles, orgTpcd picks service and role arrays that pair by index: "1"
                    // gives four pairs, "2" gives two, and anything else, including null, gives
                    // five.
                    if (orgTpcd != null && "1".Equals(orgTpcd))
                    {
                        string[] svcCdArrang = new string[] { "31", "31", "31", "51" };
                        searchCondition.svcCdArrang = svcCdArrang;
                        string[] svcRoleCd = new string[] { "02", "03", "87", "83" };
                        searchCondition.svcRoleCd = svcRoleCd;
                    }
                    else if (orgTpcd != null && "2".Equals(orgTpcd))
                    {
                        string[] svcCdArrang = new string[] { "31", "31" };
                        searchCondition.svcCdArrang = svcCdArrang;
                        string[] svcRoleCd = new string[] { "01", "02" };
                        searchCondition.svcRoleCd = svcRoleCd;
                    }
                    else
                    {
                        string[] svcCdArrang = new string[] { "31", "31", "31", "31", "51" };
                        searchCondition.svcCdArrang = svcCdArrang;
                        string[] svcRoleCd = new string[] { "01", "02", "03", "87", "83" };
                        searchCondition.svcRoleCd = svcRoleCd;
                    }
                    // Leaves the control editable for the open search by the default pairs.
                    acSearchControl.SearchSpecificAccount = false;
                    acSearchControl.IsReadOnly = false;
                }
            }

            // A new service is created on each call, so the latest condition replaces any earlier
            // one.
            acSearchControl.AccountSearchService = new JALDETRO.UIFramework.UI.Controls.AccountSearch.SvcAccountSearchService() { requestCondiVO = searchCondition };

            return searchCondition;
        }

        /// <summary>
        /// 
        /// JALDETROSearchGroupPanel의 체크된 CheckBox의 Text Array를 return
        /// </summary>
        /// <param name="panel"></param>
        /// <returns></returns>
        public static string[] getSelectedCheckBox(JALDETROSearchGroupPanel panel)
        {
            // Only direct children of the panel are examined. Values come from each checked box's
            // DataContext, not its displayed text, in child order. Boxes with no DataContext are
            // skipped, and a null panel gives an empty array.
            List<string> selectedList = new List<string>();

            if (panel != null)
            {
                foreach (FrameworkElement control in panel.Children)
                {
                    if (control is JALDETRO.UIFramework.UI.Controls.JALDETROCheckBox)
                    {
                        JALDETRO.UIFramework.UI.Controls.JALDETROCheckBox checkBox = (JALDETRO.UIFramework.UI.Controls.JALDETROCheckBox)control;
                        if (checkBox.IsChecked.Value)
                        {
                            if (checkBox.DataContext != null)
                            {
                                selectedList.Add(checkBox.DataContext.ToString());
                            }
                        }
                    }
                }
            }
            return selectedList.ToArray();
        }


        #endregion
    }
}
