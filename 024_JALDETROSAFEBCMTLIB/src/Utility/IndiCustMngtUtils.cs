/*
 * Looks up whether an individual customer is a registered user and/or a pass staff member through
 * the IndiCustInfoMngtWS service, and applies the answer to the caller's screen controls.
 * GetUserOrPasstafYn turns the flat service result into a UserOrPasstafInfo. That result holds Y/N
 * flags, a list of user-type digits and a '^'/'|' delimited registration string.
 * SetUserOrPasstafInfo calls it, then enables, checks and shows the given controls, any of which
 * may be null. xCorpCust_CodeSelected later uses that same info object to reject a company that
 * differs from the pass-staff company. The remaining methods are independent checks: withdrawal
 * status, client-side identity validation, and a password-age prompt that may open an edit popup
 * or record a deferral.
 */
using JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace JALDETRO.SAFE.BCM.TLIB.Utility
{
    /// <summary>
    /// 개인고객 사용자/출입직원 관련 Utility
    /// </summary>    
    public static class IndiCustMngtUtils
    {
        public const string OTH_CORP_CUST_PASSTAF = "출입직원과 소속회사가 일치하지 않습니다.";
        public const string OPOS_CO_ALT_IMPOSS = "※ 사용자 또는 출입직원인 경우 소속회사를 변경할 수 없습니다";

        /// <summary>
        /// 개인고객의 사용자and출입직원 여부조회 
        /// </summary>    
        /// <param name="sender"></param>
        /// <param name="indiCustno"></param>
        /// <returns></returns>
        public static UserOrPasstafInfo GetUserOrPasstafYn(TaskView sender, string indiCustno)
        {
            // A new UserOrPasstafInfo starts with an empty PasstafRegiList and all flags false, so
            // user types not matched below stay false.
            UserOrPasstafInfo userOrPasstafInfo = new UserOrPasstafInfo();

            #region WS Call Function & IFVO Setting
            IndiInfoModfDUbSchCondiVO condiVO = new IndiInfoModfDUbSchCondiVO();
            condiVO.custno = indiCustno;

            // The proxy is disposed when the using block ends, after the result has been mapped.
            // No exception is caught here, so service errors reach the caller.
            using (SYVOTOIndiCustInfoMngtWSPortTypeClient pt = EndpointFactory.GetProxy<SYVOTOIndiCustInfoMngtWSPortTypeClient>("SYVOTO.IndiCustInfoMngtWS", null, sender.GetWSParameter()))
            {
                // Every mapping below assumes the result's string fields are non-null; Equals or
                // Split on a null field throws.
                IndiInfoModfUbSchResultVO result = pt.retrieveUserOrPasstafYn(condiVO);
                userOrPasstafInfo.IndiCustno = result.custno;
                // An empty company number is stored as "0", so later comparisons treat "no
                // company" uniformly as "0".
                userOrPasstafInfo.CorpCustno = result.corpCustno.Equals("") ? "0" : result.corpCustno;
                userOrPasstafInfo.CorpCustNm = result.corpCustNm;
                userOrPasstafInfo.WorkplcNm = result.workplcNm;
                userOrPasstafInfo.PasstafCorpCustno = result.passtafCorpCustno.Equals("") ? "0" : result.passtafCorpCustno;
                userOrPasstafInfo.PasstafCorpCustNm = result.passtafCorpCustNm;
                // Only an exact "Y" counts; "y", "N" or "" all give false.
                userOrPasstafInfo.IsUser = result.userYn.Equals("Y");
                userOrPasstafInfo.IsPasstaf = result.passtafYn.Equals("Y");

                userOrPasstafInfo.UserTpcdList = result.userTpcdList;
                userOrPasstafInfo.UserTpcdNmList = result.userTpcdNmList;
                if (!result.userTpcdList.Equals(""))
                {
                    // Membership is a substring test on the code list. Example: a list containing
                    // "1" and "3" sets IsJaldetroUser and IsCorpUser; an empty list skips this
                    // block and leaves all five false.
                    userOrPasstafInfo.IsJaldetroUser = result.userTpcdList.Contains("1");
                    userOrPasstafInfo.IsOrgUser = result.userTpcdList.Contains("2");
                    userOrPasstafInfo.IsCorpUser = result.userTpcdList.Contains("3");
                    userOrPasstafInfo.IsFrinerUser = result.userTpcdList.Contains("4");
                    userOrPasstafInfo.IsIndiUser = result.userTpcdList.Contains("5");
                }

                //출입직원 리스트
                if (!result.passtafRegiList.Equals(""))
                {
                    // Entries are split on '^' and their fields on '|'. Each entry is read as six
                    // fields: company number, company name, sort code, sort name, registration
                    // date and termination date. A company number of "0" blanks both company
                    // fields, and a date of "0" becomes "". Example: "0|X|A|B|R|0" gives empty
                    // company fields, registration "R" and an empty termination date. An entry
                    // with fewer than six fields throws IndexOutOfRangeException.
                    string[] splPasstafRegi = result.passtafRegiList.Split('^');
                    foreach (string item in splPasstafRegi)
                    {
                        PasstafRegiInfo pri = new PasstafRegiInfo();
                        string[] splPasstafRegiItem = item.Split('|');
                        for (int i = 0; i < splPasstafRegiItem.Count(); i++)
                        {
                            pri.CorpCustno = splPasstafRegiItem[0].Equals("0") ? "" : splPasstafRegiItem[0];
                            pri.CorpCustNm = splPasstafRegiItem[0].Equals("0") ? "" : splPasstafRegiItem[1];
                            pri.passtafSortTpcd = splPasstafRegiItem[2];
                            pri.passtafSortTpcdNm = splPasstafRegiItem[3];
                            pri.passtafRegiDt = splPasstafRegiItem[4].Equals("0") ? "" : splPasstafRegiItem[4];
                            pri.passtafTmnDt = splPasstafRegiItem[5].Equals("0") ? "" : splPasstafRegiItem[5];
                        }
                        // One PasstafRegiInfo is added per '^'-separated entry, in service order.
                        userOrPasstafInfo.PasstafRegiList.Add(pri);
                    }
                }

                // Display text has the form "name(number)" and uses the raw service values, so an
                // empty company number shows as "()", not "(0)". Customers without the flag get
                // "해당없음".
                userOrPasstafInfo.UserYnReturnMsg = userOrPasstafInfo.IsUser == true ? string.Format("{0}({1})", result.corpCustNm, result.corpCustno) : "해당없음";
                userOrPasstafInfo.PasstafYnReturnMsg = userOrPasstafInfo.IsPasstaf == true ? string.Format("{0}({1})", result.passtafCorpCustNm, result.passtafCorpCustno) : "해당없음";

                return userOrPasstafInfo;
            }
            #endregion WS Call Function & IFVO Setting
        }

        /// <summary>
        /// 개인고객의 사용자and출입직원 정보 Setting
        /// </summary>    
        /// <param name="sender"></param>
        /// <param name="indiCustno"></param>
        /// <returns></returns>
        public static UserOrPasstafInfo SetUserOrPasstafInfo(TaskView sender, string indiCustno, JALDETRODetailGroupPanel xUserTpcdGroup,
                                                             JALDETRORadioButton xCorpCustRegiY, JALDETRORadioButton xCorpCustRegiN,
                                                             IssucoSearchControl xCorpCust1, JALDETROTextBox xCorpCust2,
                                                             JALDETROCheckBox xJaldetroUserYn, JALDETROCheckBox xOrgUserYn, JALDETROCheckBox xCorpUserYn, JALDETROCheckBox xFrinerUserYn, JALDETROCheckBox xIndiUserYn,
                                                             JALDETROTextBox xUserRegiInfo, JALDETROTextBox xPasstafRegiInfo,
                                                             JALDETROTextDescription xOthCorpCustPasstafMsg,
                                                             bool isShowMsg = false)
        {
            // Makes exactly one service call per invocation; every step below works on this
            // snapshot.
            UserOrPasstafInfo userOrPasstafInfo = GetUserOrPasstafYn(sender, indiCustno);

            // A company counts as present only when it is non-blank and not "0". WorkplcNm must be
            // non-null, or Trim throws.
            bool corpCustnoFlag = userOrPasstafInfo.CorpCustno.Trim().Equals("") == false && userOrPasstafInfo.CorpCustno.Trim().Equals("0") == false;
            bool workplcNmFlag = userOrPasstafInfo.WorkplcNm.Trim().Equals("") == false;

            if (xUserTpcdGroup != null)
            {
                // The user-type group is always disabled, so it is read-only. It is shown only for
                // users, and its five checkboxes mirror the type flags.
                xUserTpcdGroup.IsEnabled = false;
                xUserTpcdGroup.Visibility = userOrPasstafInfo.IsUser ? Visibility.Visible : Visibility.Collapsed;

                if (xJaldetroUserYn != null) xJaldetroUserYn.IsChecked = userOrPasstafInfo.IsJaldetroUser;
                if (xOrgUserYn != null) xOrgUserYn.IsChecked = userOrPasstafInfo.IsOrgUser;
                if (xCorpUserYn != null) xCorpUserYn.IsChecked = userOrPasstafInfo.IsCorpUser;
                if (xFrinerUserYn != null) xFrinerUserYn.IsChecked = userOrPasstafInfo.IsFrinerUser;
                if (xIndiUserYn != null) xIndiUserYn.IsChecked = userOrPasstafInfo.IsIndiUser;
            }

            // For users, the company radio is set to "registered" and the company search is
            // locked.
            if (userOrPasstafInfo.IsUser)
            {
                if (xCorpCustRegiY != null) xCorpCustRegiY.IsChecked = true;
                if (xCorpCust1 != null) xCorpCust1.IsEnabled = false;
            }

            // This runs after the user branch, so for a customer who is both a user and pass
            // staff, a missing company re-enables the search control. Without a company, the radio
            // is set to N when a workplace name exists and to Y otherwise.
            if (userOrPasstafInfo.IsPasstaf)
            {
                if (corpCustnoFlag)
                {
                    if (xCorpCustRegiY != null) xCorpCustRegiY.IsChecked = true;
                    if (xCorpCust1 != null) xCorpCust1.IsEnabled = false;
                }
                else
                {
                    if (xCorpCust1 != null) xCorpCust1.IsEnabled = true;
                    if (workplcNmFlag)
                    {
                        if (xCorpCustRegiN != null) xCorpCustRegiN.IsChecked = true;
                    }
                    else
                    {
                        if (xCorpCustRegiY != null) xCorpCustRegiY.IsChecked = true;
                    }
                }

                // Compares the "0"-normalised numbers, so two absent companies count as a match.
                // Example: pass company "100" against current "0" raises the mismatch.
                if (userOrPasstafInfo.PasstafCorpCustno.Equals(userOrPasstafInfo.CorpCustno) == false)
                {
                    if (xOthCorpCustPasstafMsg != null)
                    {
                        // The inline label is set whenever its control is supplied; the popup
                        // below appears only when isShowMsg is true.
                        xOthCorpCustPasstafMsg.Text = "※ 출입직원과 소속회사가 일치하지 않습니다.";
                        xOthCorpCustPasstafMsg.Visibility = Visibility.Visible;
                    }

                    if (isShowMsg)
                    {
                        string msg = "";
                        // "0" means there is no current company, so the message calls it
                        // unassigned instead of printing a number.
                        if (userOrPasstafInfo.CorpCustno.Equals("0") == false)
                        {
                            msg = string.Format("현재 소속({0}({1})) 과 출입직원({2}({3})) 소속이 일치하지 않습니다.", userOrPasstafInfo.CorpCustNm, userOrPasstafInfo.CorpCustno, userOrPasstafInfo.PasstafCorpCustNm, userOrPasstafInfo.PasstafCorpCustno);
                        }
                        else
                        {
                            msg = string.Format("현재 소속(미지정) 과 출입직원({0}({1})) 소속이 일치하지 않습니다.", userOrPasstafInfo.PasstafCorpCustNm, userOrPasstafInfo.PasstafCorpCustno);
                        }

                        JaldetroMessageBox.Show(sender, Options.OK, msg, MessageBoxType.Warning);
                    }
                }
            }

            // The summary texts are written last, whether or not any branch above ran.
            if (xUserRegiInfo != null) xUserRegiInfo.Text = userOrPasstafInfo.UserYnReturnMsg;
            if (xPasstafRegiInfo != null) xPasstafRegiInfo.Text = userOrPasstafInfo.PasstafYnReturnMsg;

            return userOrPasstafInfo;
        }

        /// <summary>
        /// 정보출입직원인 경우 소속회사를 변경하지 못하도록 한다. CSR 2018-BCM-0007 정보출입직원 소속회사 변경 기능 개선(CR)
        /// </summary>    
        /// <param name="sender"></param>
        /// <param name="userOrPasstafInfo"></param>
        /// <param name="xCorpCust"></param>
        public static void xCorpCust_CodeSelected(TaskView sender, UserOrPasstafInfo userOrPasstafInfo, IssucoSearchControl xCorpCust)
        {
            // Any missing input skips the check entirely, with no message.
            if (xCorpCust == null)
                return;

            if (userOrPasstafInfo == null)
                return;

            if (userOrPasstafInfo.PasstafCorpCustno == null)
                return;

            string passtafCorpCustno = userOrPasstafInfo.PasstafCorpCustno;

            // Applies only when the pass-staff company is real, meaning non-empty and not "0".
            // Picking exactly that company is accepted.
            if (passtafCorpCustno.Equals("") == false && passtafCorpCustno.Equals("0") == false)
            {
                if (xCorpCust.CodeValue.Equals(passtafCorpCustno) == false)
                {
                    // Example: pass company "100" and the user picks "200". Both code and name are
                    // cleared, and an error names the only allowed company, taken from
                    // PasstafYnReturnMsg.
                    string msg = string.Format("\n 현재는 {0} 으로만 변경 가능합니다.\n 출입직원 해지 후 타 회사로 변경 가능합니다.[CSR 2018-BCM-0007]", userOrPasstafInfo.PasstafYnReturnMsg);
                    xCorpCust.CodeValue = "";
                    xCorpCust.NameValue = "";
                    JaldetroMessageBox.Show(sender, Options.OK, msg, MessageBoxType.Error);
                }
            }
        }

        /// <summary>
        /// [CSR 2016-BCM-0015 회원탈퇴 심사 시 SAFE+ 업무금지(CR)] 회원탈퇴신청 중이면 true
        /// </summary>    
        /// <param name="sender"></param>
        /// <param name="indiCustno"></param>
        /// <returns></returns>
        public static bool IsProcImPossMemYn(TaskView sender, string indiCustno, bool showMsg = false)
        {
            // A missing customer number counts as not restricted and skips the service call.
            if (String.IsNullOrEmpty(indiCustno))
                return false;

            #region WS Call Function & IFVO Setting
            // This call goes through the extended proxy with a certificate-signed request, and a
            // WaitMessageBox is passed to the proxy.
            using (SYVOTOIndiCustInfoMngtWSPortTypeClient_Extended pt = 
                EndpointFactory.GetExtendedProxy<SYVOTOIndiCustInfoMngtWSPortTypeClient_Extended>("SYVOTO.IndiCustInfoMngtWS", null,
                                sender.GetWSParameter(SignedReqType.SignedWithCert), new WaitMessageBox()))
            {
                MemSeceAskInfoUbSchCondiVO condiVO = new MemSeceAskInfoUbSchCondiVO();
                condiVO.custno = indiCustno;
                MemSeceAskInfoUbSchResultVO result = pt.retrieveIndiCustStatus(condiVO);
                string msg = "";

                // Pending withdrawal is checked before approved withdrawal, and either one returns
                // true. Values other than "Y" in both flags return false.
                if (result.memSeceAskUnprocYn.Equals("Y"))
                {
                    // The warning appears only when showMsg is set; the return value is the same
                    // either way.
                    if (showMsg)
                    {
                        msg = string.Format("{0}({1}) 님은 회원탈퇴신청 건이 접수되어 심사중인 회원으로\n개인정보수정, 공인인증서발급, 사용자등록, 출입직원등록, 권한등록 등\nSAFE+업무처리가 제한됩니다.[CSR 2016-BCM-0015]", result.custNm, result.memLoginId);
                        JaldetroMessageBox.Show(sender, Options.OK, msg, MessageBoxType.Warning);
                    }

                    return true;
                }
                else if (result.memSeceAskAprvYn.Equals("Y"))
                {
                    if (showMsg)
                    {
                        // The text matches the pending case except that it describes the member as
                        // already withdrawn.
                        msg = string.Format("{0}({1}) 님은 회원탈퇴신청 건이 접수되어 탈퇴처리된 회원으로\n개인정보수정, 공인인증서발급, 사용자등록, 출입직원등록, 권한등록 등\nSAFE+업무처리가 제한됩니다.[CSR 2016-BCM-0015]", result.custNm, result.memLoginId);
                        JaldetroMessageBox.Show(sender, Options.OK, msg, MessageBoxType.Warning);
                    }

                    return true;
                }

                return false;
            }
            #endregion WS Call Function & IFVO Setting
        }

        /// <summary>
        /// CSR 2019-CM-0126 개인회원 개인정보수정 저장 시 성명, 생년월일, 내외국인 구분 미 변경 시 공인인증서 미폐기 건(CR)
        /// </summary>    
        /// <param name="custNm"></param>
        /// <param name="birthdayDt"></param>
        /// <param name="genderTpcd"></param>
        /// <param name="natforTpcd"></param>
        /// <returns></returns>
        public static bool IsVaildIndiIdfiInfoYn(string custNm, string birthdayDt, string genderTpcd, string natforTpcd)
        {
            #region Client단 Validation체크로 변경.
            // Checks run in order and the first failure returns false; a null argument throws on
            // Trim instead. The birthday must be exactly 8 characters after trimming, but its
            // digits are not checked.
            if (String.IsNullOrEmpty(custNm.Trim())) return false;
            if (String.IsNullOrEmpty(birthdayDt.Trim())) return false;
            if (birthdayDt.Trim().Length != 8) return false;
            if (String.IsNullOrEmpty(genderTpcd.Trim())) return false;
            // genderTpcd must be one of "1" to "4" and is compared untrimmed, so " 1" fails here
            // even though it passed the blank check above; natforTpcd is treated the same way
            // below with "1" or "2".
            if (!(genderTpcd.Equals("1") || genderTpcd.Equals("2") || genderTpcd.Equals("3") || genderTpcd.Equals("4"))) return false;
            if (String.IsNullOrEmpty(natforTpcd.Trim())) return false;
            if (!(natforTpcd.Equals("1") || natforTpcd.Equals("2"))) return false;
            #endregion Client단 Validation체크로 변경.
            return true;
        }

        /// <summary>
        /// [T2021-BCM-0040] 기존 사용자(아이디+패스워드) 비밀번호 주기적(3개월에 1회) 변경 관리
        /// </summary>    
        /// <param name="parent"></param>
        /// <param name="indiCustno"></param>
        public static void IsPwdAltNeedsYn(DependencyObject parent, string indiCustno)
        {
            // The Yes button is labelled "변경하기", so the text refers to it.
            string msg = "\n고객님은 3개월 이상 비밀번호를 변경하지 않으셨습니다.\n"
                        + "안전한 정보보호를 위해 최소 3개월마다 비밀번호를 변경하여 주시기바랍니다.\n\n"
                        + "변경하기 버튼을 누르면 개인정보수정 화면을 팝업합니다.";

            IndiInfoModfUbSchCondiVO condiVO = new IndiInfoModfUbSchCondiVO();
            condiVO.custno = indiCustno;
            // parent must be a TaskView; otherwise the cast yields null and GetWSParameter throws.
            using (SYVOTOIndiCustInfoMngtWSPortTypeClient_Extended pt = EndpointFactory.GetProxy<SYVOTOIndiCustInfoMngtWSPortTypeClient_Extended>("SYVOTO.IndiCustInfoMngtWS", null, (parent as TaskView).GetWSParameter()))
            {
                IndiCustPwdAltInfoVO result = pt.retrieveIndiCustPwdAltInfo(condiVO);
                // Nothing is shown unless pwdAltNeedsYn is exactly "Y".
                bool flag = (result.pwdAltNeedsYn.Equals("Y"));
                if (flag)
                {
                    bool? done = JaldetroMessageBox.Show(parent, Options.YesNo, msg, MessageBoxType.Question, "변경하기", "다음에");
                    // The dialog result is nullable, so only an explicit true opens the edit
                    // popup.
                    if (done == true)
                    {
                        DialogParameter dp = new DialogParameter();
                        dp.Owner = Window.GetWindow(parent);
                        dp.Header = "개인정보수정(BCM_SYVOTO02006V)";
                        dp.Width = 850;
                        dp.Height = 410;
                        dp.HideCancelButton = true;
                        dp.HideOKButton = true;
                        // The password-change info from the service is handed to the edit popup as
                        // its input.
                        dp.Input = result;
                        ((parent as TaskView).Shell as IPopupHost).ShowDialog("BCM_SYVOTO02006V", dp);

                        if (dp.Output != null)
                        {
                        }
                    }
                    else
                    {
                        // Any answer other than Yes, including a dismissed dialog (null), records
                        // a deferral through saveMemLoginPwdAltDfer, using the same condition
                        // object.
                        DefaultVO resultVO = pt.saveMemLoginPwdAltDfer(condiVO);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 사용자 / 출입직원 리턴 정보
    /// </summary>
    public class UserOrPasstafInfo
    {
        /// <summary>
        /// Filled by GetUserOrPasstafYn; its company numbers use "0" for "no company", while the
        /// return messages keep the raw values.
        /// </summary>
        private string _IndiCustno;
        private string _CorpCustno;
        private string _CorpCustNm;
        private string _WorkplcNm;
        private string _PasstafCorpCustno;
        private string _PasstafCorpCustNm;
        private bool _IsUser;
        private bool _IsPasstaf;
        private UserTpcd _UserTpcd;
        private string _UserTpcdList;
        private string _UserTpcdNmList;
        private bool _IsJaldetroUser;
        private bool _IsOrgUser;
        private bool _IsCorpUser;
        private bool _IsFrinerUser;
        private bool _IsIndiUser;
        private string _UserYnReturnMsg;
        private string _PasstafYnReturnMsg;
        /// <summary>
        /// Initialised to an empty list so GetUserOrPasstafYn can Add to it directly; the public
        /// setter can still replace it, including with null.
        /// </summary>
        private List<PasstafRegiInfo> passtafRegiList = new List<PasstafRegiInfo>();

        public string IndiCustno
        {
            get
            {
                return this._IndiCustno;
            }
            set
            {
                this._IndiCustno = value;
            }
        }
        public string CorpCustno
        {
            get
            {
                return this._CorpCustno;
            }
            set
            {
                this._CorpCustno = value;
            }
        }
        public string CorpCustNm
        {
            get
            {
                return this._CorpCustNm;
            }
            set
            {
                this._CorpCustNm = value;
            }
        }
        public string WorkplcNm
        {
            get
            {
                return this._WorkplcNm;
            }
            set
            {
                this._WorkplcNm = value;
            }
        }
        public string PasstafCorpCustno
        {
            get
            {
                return this._PasstafCorpCustno;
            }
            set
            {
                this._PasstafCorpCustno = value;
            }
        }
        public string PasstafCorpCustNm
        {
            get
            {
                return this._PasstafCorpCustNm;
            }
            set
            {
                this._PasstafCorpCustNm = value;
            }
        }
        public bool IsUser
        {
            get
            {
                return this._IsUser;
            }
            set
            {
                this._IsUser = value;
            }
        }
        public bool IsPasstaf
        {
            get
            {
                return this._IsPasstaf;
            }
            set
            {
                this._IsPasstaf = value;
            }
        }

        public UserTpcd UserTpcd
        {
            get
            {
                return this._UserTpcd;
            }
            set
            {
                this._UserTpcd = value;
            }
        }
        public string UserTpcdList
        {
            get
            {
                return this._UserTpcdList;
            }
            set
            {
                this._UserTpcdList = value;
            }
        }
        public string UserTpcdNmList
        {
            get
            {
                return this._UserTpcdNmList;
            }
            set
            {
                this._UserTpcdNmList = value;
            }
        }
        public bool IsJaldetroUser
        {
            get
            {
                return this._IsJaldetroUser;
            }
            set
            {
                this._IsJaldetroUser = value;
            }
        }
        public bool IsOrgUser
        {
            get
            {
                return this._IsOrgUser;
            }
            set
            {
                this._IsOrgUser = value;
            }
        }
        public bool IsCorpUser
        {
            get
            {
                return this._IsCorpUser;
            }
            set
            {
                this._IsCorpUser = value;
            }
        }
        public bool IsFrinerUser
        {
            get
            {
                return this._IsFrinerUser;
            }
            set
            {
                this._IsFrinerUser = value;
            }
        }
        public bool IsIndiUser
        {
            get
            {
                return this._IsIndiUser;
            }
            set
            {
                this._IsIndiUser = value;
            }
        }

        public string UserYnReturnMsg
        {
            get
            {
                return this._UserYnReturnMsg;
            }
            set
            {
                this._UserYnReturnMsg = value;
            }
        }
        public string PasstafYnReturnMsg
        {
            get
            {
                return this._PasstafYnReturnMsg;
            }
            set
            {
                this._PasstafYnReturnMsg = value;
            }
        }

        public List<PasstafRegiInfo> PasstafRegiList
        {
            get
            {
                return passtafRegiList;
            }
            set
            {
                passtafRegiList = value;
            }
        }
    }
}
