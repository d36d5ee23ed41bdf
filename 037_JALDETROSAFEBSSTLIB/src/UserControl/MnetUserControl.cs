/*
 * Static helpers that set up WPF search controls from the signed-in user and from radio-button
 * panels. The account helpers set an AccountSearchControl's scope from the user type and service
 * role. getSelectedRadio reads the checked radio button's DataContext text, and that value drives
 * setSecComboBox, setupTrType and the setSecnControl overloads. Each setSecnControl overload calls
 * the next simpler one and then overwrites request fields, so the most specific condition set last
 * wins before the request is handed to the ISIN control's search service. Two helpers call
 * COMN.SetlCmmProcWS through a proxy that is disposed in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.ServiceLocation;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using System.Windows;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;
using System.Windows.Controls;

namespace JALDETRO.SAFE.BSS.TLIB.UserControl
{
    /// <summary>
    /// 사용자제어컨트롤 관리
    /// 1. 계좌조회컨트롤:SetUserSearchControl
    /// </summary>
    public class MnetUserControl
    {
        /// <summary>
        /// 서비스로케이터
        /// </summary>
        public static IServiceLocator ServiceLocator
        {
            // The as-cast yields null when there is no current Application or it does not
            // implement IApplication, and the property then returns null; setSecComboBox calls
            // GetInstance on it without checking.
            get {
                var app = System.Windows.Application.Current as IApplication;

                return app == null ? null : app.ServiceLocator;
            }
        }

        /// <summary>
        /// 계좌조회 컨트롤 초기화
        /// 사용자 구분 1(운용) : 전체 계좌 조회
        /// 사용자 구분 2       : 역할권한이 90(운영팀)일 경우 전체 계좌 조회, 그 외에는 담당 계좌만 조회
        /// </summary>
        /// <param name="view">화면View</param>
        /// <param name="acSearchControl">해당 계좌 조회 컨트롤</param>
        public static void SetUserSearchControl(TaskView view, AccountSearchControl acSearchControl, bool outUserAllYn)
        {
            // Forwards the caller's flag, which later drives both AllSearchAccount and
            // AllSearchCategory.
            SetSearchControl(view, acSearchControl, outUserAllYn);
        }
        public static void SetUserSearchControl(TaskView view, AccountSearchControl acSearchControl)
        {
            // Defaults the flag to false, so full account and category search stay off unless a
            // caller asks for them.
            SetSearchControl(view, acSearchControl, false);
        }

        /// <summary>
        /// 계좌조회 컨트롤 초기화
        /// </summary>
        /// <param name="view">화면View</param>
        /// <param name="acSearchControl">해당 계좌 조회 컨트롤</param>
        private static void SetSearchControl(TaskView view, AccountSearchControl acSearchControl, bool outUserAllYn)
        {
            // 계좌조회 서비스 호출용 DTO 설정
            CmmUbSvcAcByAcListSchCondiVO vo = new CmmUbSvcAcByAcListSchCondiVO();
            vo.svcCd = "30"; // 30:정산
            vo.svcRoleCd = new string[] { "01" }; // 01:주문

            // 계좌조회 서비스 설정
            acSearchControl.AccountSearchService = new SvcAccountSearchService() { requestCondiVO = vo };

            // Only user types "1" and "2" are handled below; for any other value,
            // SearchSpecificAccount and IsReadOnly keep whatever the control already had.
            string userTp = JALDETROUserInfoUtil.GetUserTpcd(view);
            // Set from the flag alone, whatever the user type or role is.
            acSearchControl.AllSearchAccount = outUserAllYn;
            //업무중분류 전체 검색가능여부
            acSearchControl.AllSearchCategory = outUserAllYn;
            acSearchControl.SelectPriority = SelectPriorityFormat.Account;
            // AccountListFormat is changed only when AccountFormat is All; otherwise it keeps its
            // current value.
            if (acSearchControl.AccountFormat == AccountFormat.All)
            {
                acSearchControl.AccountListFormat = AccountFormat.All;
            }

            //운용인 경우
            if ("1".Equals(userTp))
            {
                acSearchControl.SearchSpecificAccount = false;
                acSearchControl.IsReadOnly = false;
            }
            else if ("2".Equals(userTp))
            {
                // The service role is read only for user type "2".
                string serviceRole = JALDETROUserInfoUtil.GetServiceRole(view);

                //관리자를 제외한 사용자의 경우 본인 담당 업무만 조회하도록 처리
                if ("90".Equals(serviceRole))
                {
                    // Role "90" gets the same open, editable setup as user type "1".
                    acSearchControl.SearchSpecificAccount = false;
                    acSearchControl.IsReadOnly = false;
                }
                else
                {
                    acSearchControl.SearchSpecificAccount = true;

                    // The control is restricted to these accounts.
                    Collection<AccountT> specificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(view);

                    // With an empty list, SpecificAccounts is not assigned and keeps its earlier
                    // value while SearchSpecificAccount is still true.
                    if (specificAccounts.Count > 0)
                        acSearchControl.SpecificAccounts = specificAccounts;

                    // Only this restricted branch makes the control read-only.
                    acSearchControl.IsReadOnly = true;
                }
            }
        }

        /// <summary>
        /// RadioButton 선택된 값 가져오기
        /// </summary>
        /// <param name="panel">RadioButton Parent Panel</param>
        /// <returns>선택된 RadioButton값</returns>
        public static String getSelectedRadio(JALDETROSearchGroupPanel panel)
        {
            //라디오 버튼이 없을 수도 있기때문에 panel이 null인지 체크 
            if (panel != null)
            {
                // Returns the DataContext text of the first checked radio button found; children
                // that are not JALDETRORadioButton are skipped.
                foreach (FrameworkElement ctl in panel.Children)
                {
                    if (ctl is JALDETRORadioButton)
                    {
                        JALDETRORadioButton r = (JALDETRORadioButton)ctl;
                        if (r.IsChecked.Value == true)
                        {
                            if (r.DataContext == null)
                            {
                                return "";
                            }
                            return (r.DataContext).ToString();
                        }
                    }
                }
            }

            // Also the result when the panel is null or no radio button is checked, so callers
            // can't tell these cases apart from a checked button with a null DataContext.
            return "";
        }

        /// <summary>
        /// 유가증권종류 세팅
        /// </summary>
        public static IList<CommonCodeT> setSecComboBox(JALDETRO.UIFramework.UI.Controls.JALDETROSearchGroupPanel panelMartType, JALDETRO.UIFramework.UI.Controls.JALDETROSearchGroupPanel panelTrType, JALDETROComboBox boxSecType)
        {
            // Stays empty when trType is not "", "01", "02", "03" or "04". No code is then added
            // from cmmCdList, and since no '전체' entry is inserted either, the combo box gets only
            // the base list.
            string availbValue = "" ;

            ICommonCodeProvider provider = ServiceLocator.GetInstance<ICommonCodeProvider>();

            // These SETL_SEC_TPCD codes are the candidates filtered below, and the method returns
            // this list unfiltered.
            IList<CommonCodeT> cmmCdList = provider.GetCode("SETL_SEC_TPCD", true);
            IList<CommonCodeT> filterCdList = provider.GetCode(""); //전체 공통코드 리스트

            string trType = "";
            // getSelectedRadio returns "" for a null panel or for no selection, so trType is "" in
            // both cases and the market-type rules below apply.
            if (panelTrType != null && !string.IsNullOrEmpty(Convert.ToString(getSelectedRadio(panelTrType))))
            {
                trType = Convert.ToString(getSelectedRadio(panelTrType));
            }

            // A leading '전체' item with an empty code value is added only when no trade type is
            // chosen or the choice is "01" or "02".
            if (trType.Equals("") || trType.Equals("01") || trType.Equals("02"))
            {
                CommonCodeT allCode = new CommonCodeT();
                allCode.CodeValue = "";
                allCode.CodeValueDescription = "전체";
                filterCdList.Insert(0, allCode);
            }

            string martType = "";

            if ("".Equals(trType) || trType.Equals(null))
            {
                if (panelMartType != null && !string.IsNullOrEmpty(Convert.ToString(getSelectedRadio(panelMartType))))
                {
                    martType = Convert.ToString(getSelectedRadio(panelMartType));
                }

                // For example, with no trade type and market "02", "01", "12" or nothing chosen,
                // the list is 01,03,07,08,09,11,12,19. Only some other market value adds 02 and
                // 14.
                if (martType.Equals("02"))
                {
                    availbValue = "01,03,07,08,09,11,12,19"; //2015-02-13 코드 변경(출자금매입 형태가 프리보드 - 주선으로 하기 위해서 변경) 
                }
                else if (martType.Equals("01"))
                {
                    availbValue = "01,03,07,08,09,11,12,19";
                }
                else if (martType.Equals("12"))
                {
                    availbValue = "01,03,07,08,09,11,12,19"; //2015-02-13 코드 변경(전체:주선으로 하기 위해서 변경)
                }
                else
                {
                    availbValue = "01,02,03,07,08,09,11,12,14,19";
                }
            }
            else
            {
                // No null check is needed here, because getSelectedRadio returns "" for a null
                // panel.
                martType = Convert.ToString(getSelectedRadio(panelMartType));

                // Trade type "01" gives the same list whatever the market type is.
                if (trType.Equals("01"))
                {
                    if (martType.Equals("01"))
                    {
                        availbValue = "01,03,07,08,09,11,12,19";
                    }
                    else
                    {
                        availbValue = "01,03,07,08,09,11,12,19"; //2015-02-13 코드 변경(출자금매입 형태가 프리보드 - 주선으로 하기 위해서 변경)
                    }
                }
                else if (trType.Equals("02"))
                {
                    availbValue = "02,14";
                }
                else if (trType.Equals("03"))
                {
                    availbValue = "02";
                }
                else if (trType.Equals("04"))
                {
                    availbValue = "02";
                }
            }
            // Matching codes keep their SETL_SEC_TPCD order and are appended after the '전체' item
            // when it is there. A code matches when its value occurs anywhere in the
            // comma-separated availbValue text.
            foreach (CommonCodeT dt in cmmCdList)
            {
                if (availbValue.Contains(dt.CodeValue)) filterCdList.Insert(filterCdList.Count, dt);
            }

            boxSecType.DisplayMemberPath = "CodeValueDescription";
            boxSecType.SelectedValuePath = "CodeValue";
            boxSecType.ItemsSource = filterCdList;
            // Resetting to -1 first makes the move to index 0 a real change, so selection-changed
            // handlers run even when index 0 was already selected.
            boxSecType.SelectedIndex = -1;
            boxSecType.SelectedIndex = 0;

            return cmmCdList;
        }

        /// <summary>
        /// 거래유목 설정
        /// </summary>
        public static void setupTrType(JALDETRO.UIFramework.UI.Controls.JALDETROSearchGroupPanel panelMartType, JALDETRO.UIFramework.UI.Controls.JALDETROSearchGroupPanel panelTrType)
        {
            // An empty result, meaning nothing is checked, is treated like "01".
            string chk = getSelectedRadio(panelMartType);

            // (DBA 요청) 장내 선택 시 가능한 거래유목
            if (chk.Equals("01") || chk.Equals(""))
            {
                foreach (FrameworkElement ic in panelTrType.Children)
                {
                    // The as-cast gives null for a child that is not a radio button, and the next
                    // line then throws; panelTrType must hold only JALDETRORadioButton children.
                    JALDETRORadioButton r = ic as JALDETRORadioButton;
                    // Every button is re-enabled before "01" is checked again, which undoes the
                    // disabling done by the "02" and "12" branches.
                    r.IsEnabled = true;

                    if ("01".Equals(Convert.ToString(r.DataContext)))
                    {
                        //라디오버튼에 변경이 일어날 경우에 SelectionChanged Event가 발생되지만
                        //disabled 상태의 라디오버튼에 대해 아무런 처리를 할 필요가 없기 때문에
                        //IsChecked를 true로만 세팅하고 toggle은 일어나지 않도록 처리함.
                        r.IsChecked = false;
                        r.IsChecked = true;
                    }
                }
            }

            // (DBA 요청) 주식매수선택권행사선택 시 가능한 거래유목
            // 유가증권 '02': 일반매매(스톡옵션) 
            else if (chk.Equals("02"))
            {
                // Here the "01" button is checked again but not re-enabled, so it keeps its
                // current IsEnabled state.
                foreach (FrameworkElement ic in panelTrType.Children)
                {
                    JALDETRORadioButton r = ic as JALDETRORadioButton;
                    string dataContext = "";
                    if (r.DataContext != null)
                    {
                        dataContext = Convert.ToString(r.DataContext);
                    }
                    // Every button whose DataContext text is not "01", including one with a null
                    // DataContext, is disabled.
                    if (!"01".Equals(dataContext) || "".Equals(dataContext))
                    {
                        r.IsEnabled = false;
                    }
                    else
                    {
                        //라디오버튼에 변경이 일어날 경우에 SelectionChanged Event가 발생되지만
                        //disabled 상태의 라디오버튼에 대해 아무런 처리를 할 필요가 없기 때문에
                        //IsChecked를 true로만 세팅하고 toggle은 일어나지 않도록 처리함.
                        r.IsChecked = false;
                        r.IsChecked = true;
                    }
                }
            }

            // (DBA 요청) 전체 선택 시 가능한 거래유목
            else if (chk.Equals("12"))
            {
                // Market "12" gets the same treatment as "02". Any other market value leaves
                // panelTrType unchanged.
                foreach (FrameworkElement ic in panelTrType.Children)
                {
                    JALDETRORadioButton r = ic as JALDETRORadioButton;
                    string dataContext = "";
                    if (r.DataContext != null)
                    {
                        dataContext = Convert.ToString(r.DataContext);
                    }
                    if (!"01".Equals(dataContext) || "".Equals(dataContext))
                    {
                        r.IsEnabled = false;
                    }
                    else
                    {
                        //라디오버튼에 변경이 일어날 경우에 SelectionChanged Event가 발생되지만
                        //disabled 상태의 라디오버튼에 대해 아무런 처리를 할 필요가 없기 때문에
                        //IsChecked를 true로만 세팅하고 toggle은 일어나지 않도록 처리함.
                        r.IsChecked = false;
                        r.IsChecked = true;
                    }
                }
            }

        }

        /// <summary>
        /// Returns the description of the first entry under CodeTitle whose CodeValue equals the
        /// given value, or "" when none matches.
        /// </summary>
        public static string getCommonCodeName(string CodeTitle, string CodeValue)
        {
            // A new ViewBase is created only to reach its ServiceLocator for the code provider.
            JALDETRO.UIFramework.UI.ViewBase vb = new JALDETRO.UIFramework.UI.ViewBase();
            ICommonCodeProvider provider = vb.ServiceLocator.GetInstance<ICommonCodeProvider>();

            IList<CommonCodeT> cmmCdList = provider.GetCode(CodeTitle, true);
            foreach (CommonCodeT dt in cmmCdList)
            {
                if (CodeValue.Equals(dt.CodeValue))
                {
                    return dt.CodeValueDescription;
                }
            }

            return "";
        }

        #region Securities 설정

        /// <summary>
        /// 구분값에 따른 ISIN 세팅(그외의 경우)
        /// sctfYn = 0 스탁펀드 X , 1 스탁펀드 O
        /// </summary>
        public static SecnSchSchCondiVO setSecnControl(ISINSearchControl isinSrchCtrl, SecnSchSchCondiVO requestVo, int sctfYn)
        {
            // This base overload does not use isinSrchCtrl. It resets secnType and etfIncluYn and
            // picks issuSecnTpcd by sctfYn, where 0 gives one list and any other value gives the
            // other.
            requestVo.secnType = "11,21,23,22,31,41,42,44";

            if (sctfYn == 0)
            {
                requestVo.issuSecnTpcd = "11,21,31,41,42,51,23,22";
            }
            else
            {
                requestVo.issuSecnTpcd = "11,21,23,22,31,41,42,51,44";
            }

            requestVo.etfIncluYn = "";

            return requestVo;
        }

        /// <summary>
        /// '장내, 장외, 전체'의 검색조건에 따른 ISIN 세팅(그외의 경우)
        /// sctfYn = 0 스탁펀드 X , 1 스탁펀드 O
        /// </summary>
        public static SecnSchSchCondiVO setSecnControl(ISINSearchControl isinSrchCtrl, SecnSchSchCondiVO requestVo, JALDETROSearchGroupPanel panelMartType, int sctfYn)
        {
            //공통 유가증권종류 코드검색조건 설정
            setSecnControl(isinSrchCtrl, requestVo, sctfYn);

            // With a null panel or no selection, chk is "", and the values from the base overload
            // stand.
            string chk = "";
            if (panelMartType != null)
            {
                chk = getSelectedRadio(panelMartType);
            }

            //장내
            if (chk.Equals("01"))
            {
                // "01" writes the same values the base overload already set.
                if (sctfYn == 0)
                {
                    requestVo.issuSecnTpcd = "11,21,31,41,42,51,23,22";
                }
                else
                {
                    requestVo.issuSecnTpcd = "11,21,23,22,31,41,42,51,44";
                }
            }
            //장외
            else if (chk.Equals("02"))
            {
                // "02" and "12" set one list regardless of sctfYn.
                requestVo.issuSecnTpcd = "21,23,22,31,42,51,44";
            }
            //전체
            else if (chk.Equals("12"))
            {
                requestVo.issuSecnTpcd = "21,23,22,31,42,51,44";
            }

            return requestVo;
        }

        /// <summary>
        /// '장내, 장외, 전체', 거래유목의 각각의 검색조건에 따른 ISIN 세팅(그외의 경우)
        /// </summary>
        public static SecnSchSchCondiVO setSecnControl(ISINSearchControl isinSrchCtrl, SecnSchSchCondiVO requestVo, JALDETROSearchGroupPanel panelMartType, JALDETROSearchGroupPanel panelTrType, int sctfYn)
        {
            //공통 유가증권종류 코드검색조건 설정
            setSecnControl(isinSrchCtrl, requestVo, panelMartType, sctfYn);

            // The trade-type choice overrides issuSecnTpcd from the market step; with no
            // selection, the market result stands.
            string chk = "";
            if (panelTrType != null)
            {
                chk = getSelectedRadio(panelTrType);
            }

            if (chk.Equals("01"))
            {
                if (sctfYn == 0)
                {
                    requestVo.issuSecnTpcd = "21,31,42,51,23,22";
                }
                else
                {
                    requestVo.issuSecnTpcd = "21,23,22,31,42,51,44";
                }
            }
            else if (chk.Equals("02"))
            {
                // Only trade type "02" also changes etfIncluYn and secnType.
                requestVo.issuSecnTpcd = "11,31,41";
                requestVo.etfIncluYn = "2";
                requestVo.secnType = "11,41";
            }
            else if (chk.Equals("03"))
            {
                requestVo.issuSecnTpcd = "11";
            }
            else if (chk.Equals("04"))
            {
                requestVo.issuSecnTpcd = "11";
            }

            ((ISINSearchService)(isinSrchCtrl.CodeSearchService)).requestCondiVO = requestVo;
            // By now the request is also set on the control's search service; the cast throws if
            // the control uses another service type.
            return requestVo;
        }

        /// <summary>
        /// '장내, 장외, 전체', 거래유목, 유가증권종류 각각의 검색조건에 따른 ISIN 세팅
        /// </summary>
        public static SecnSchSchCondiVO setSecnControl(ISINSearchControl isinSrchCtrl, SecnSchSchCondiVO requestVo, JALDETROSearchGroupPanel panelMartType, JALDETROSearchGroupPanel panelTrType, JALDETROComboBox boxSecType)
        {
            //공통 유가증권종류 코드검색조건 설정
            setSecnControl(isinSrchCtrl, requestVo, panelMartType, panelTrType, 1);

            string trType = getSelectedRadio(panelTrType);

            string secType = "";
            // Convert.ToString turns a null SelectedValue into "", so the service call is skipped
            // when the box is null or nothing is selected.
            if (boxSecType != null)
            {
                secType = Convert.ToString(boxSecType.SelectedValue);
            }

            //유가증권종류에 맞는 ISIN 조회
            if (secType != null && !"".Equals(secType))
            {
                // The service maps the chosen security kind to issue codes and ETF flags that
                // replace those set by the chained overloads.
                SecnAndSecKindLinkSchCondiVO convertVo = new SecnAndSecKindLinkSchCondiVO();

                convertVo.setlSecTpcd = secType;

                COMNSetlCmmProcWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");
                try
                {
                    SecnAndSecKindLinkSchCondiVO[] vo = proxy.retrieveIssuSecnTpcdEtfYnList(convertVo);

                    string issut = "";
                    // For example, rows (A, etfYn "N") then (B, etfYn "Y") give issut "A,B",
                    // etfIncluYn "9" and secnType from B. The last row decides etfIncluYn, and
                    // secnType comes from the last "Y" row.
                    foreach (SecnAndSecKindLinkSchCondiVO item in vo)
                    {
                        if (issut.Length > 0)
                        {
                            issut += "," + item.issuSecnTpcd;
                        }
                        else
                        {
                            issut = item.issuSecnTpcd;
                        }

                        if (item.etfYn.Equals("Y"))
                        {                          
                            requestVo.etfIncluYn = "9";
                            requestVo.secnType = item.secnTpcd;
                        }
                        else
                        {
                            requestVo.etfIncluYn = "2";
                        }
                    }

                    // An empty result sets issuSecnTpcd to "" and leaves etfIncluYn and secnType
                    // as the earlier steps set them.
                    requestVo.issuSecnTpcd = issut;
                }
                finally
                {
                    // The proxy is disposed even when the service call throws.
                    if (proxy != null) ((IDisposable)proxy).Dispose();
                }
            }

            ((ISINSearchService)(isinSrchCtrl.CodeSearchService)).requestCondiVO = requestVo;
            // The request set on the control is the same object that is returned.
            return requestVo;
        }

        #endregion
        
        #region 계좌번호(나-계좌) 검증 

        /// <summary>
        /// Returns false without calling the service when acopno, acopseq or svcCd is null or
        /// empty; svcRoleCd is sent as given, even if empty.
        /// </summary>
        public static Boolean getAcnoValidation(string acopno, string acopseq, string svcCd, string svcRoleCd)
        {
            if (acopno == null || "".Equals(acopno))
            {
                return false;
            }

            if (acopseq == null || "".Equals(acopseq))
            {
                return false;
            }

            if (svcCd == null || "".Equals(svcCd))
            {
                return false;
            }

            AcSchVO sendVo = new AcSchVO();
            // acopno must be numeric text, or Convert.ToInt32 throws before any service call.
            sendVo.acopno = Convert.ToInt32(acopno);
            sendVo.acopseq = acopseq;
            sendVo.svcCd = svcCd;
            sendVo.svcRoleCd = svcRoleCd;

            COMNSetlCmmProcWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNSetlCmmProcWSPortTypeClient>("COMN.SetlCmmProcWS");
            try
            {
                // The service fills sendVo by ref, and the checks below read its returned values.
                proxy.retrieveAcnoValidationChk(ref sendVo);
                // The account counts as valid only when the returned acopno is not 0 and the
                // returned acopseq is not empty.
                if (sendVo.acopno == 0)
                {
                    return false;
                }
                else
                {
                    if (sendVo.acopseq == null || "".Equals(sendVo.acopseq))
                    {
                        return false;
                    }
                }
            }
            finally
            {
                // The proxy is disposed on every path, including the early false returns inside
                // the try block.
                if (proxy != null) ((IDisposable)proxy).Dispose();
            }

            return true;
        }

        #endregion
    }
}
