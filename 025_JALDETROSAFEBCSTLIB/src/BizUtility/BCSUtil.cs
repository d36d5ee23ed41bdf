using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;

using Infragistics.Windows.DataPresenter;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCS.TLIB.REPO;
using JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS;

using JALDETRO.UIFramework;
using OzReporter;
using JALDETRO.SAFE.BCS.TLIB.OTCC;

using System.Windows.Controls.Primitives;

namespace JALDETRO.SAFE.BCS.TLIB.BizUtility
{
    public class BCSUtil
    {
        /// <summary>
        /// Copies every public property that exists on the target with the same name and exactly
        /// the same type; properties that differ in type or are missing are skipped silently. The
        /// ref form lets a struct target be updated in place.
        /// </summary>
        static public void CopyValueObject<S, T>(S source, ref T target)
        {
            PropertyInfo sourceInfo;

            PropertyInfo[] pInfos = source.GetType().GetProperties();
            for (int i = 0; i < pInfos.Length; i++)
            {
                sourceInfo = pInfos[i];
                // Property lookup uses the runtime types, so members of derived types are
                // included, and a name declared twice (for example through "new") throws
                // AmbiguousMatchException here.
                if (target.GetType().GetProperty(sourceInfo.Name) != null)
                {
                    if (sourceInfo.PropertyType.Equals(target.GetType().GetProperty(sourceInfo.Name).PropertyType))
                    {
                        target.GetType().GetProperty(sourceInfo.Name).
                            SetValue(target, sourceInfo.GetValue(source, null), null);
                    }
                }
            }
        }

        /// <summary>
        /// Same copy rules as the ref overload; returns the target so a boxed or struct target's
        /// changes can be read back.
        /// </summary>
        static public T CopyValueObject<S, T>(S source, T target)
        {
            PropertyInfo sourceInfo;

            PropertyInfo[] pInfos = source.GetType().GetProperties();
            for (int i = 0; i < pInfos.Length; i++)
            {
                sourceInfo = pInfos[i];
                if (target.GetType().GetProperty(sourceInfo.Name) != null)
                {
                    if (sourceInfo.PropertyType.Equals(target.GetType().GetProperty(sourceInfo.Name).PropertyType))
                    {
                        target.GetType().GetProperty(sourceInfo.Name).
                            SetValue(target, sourceInfo.GetValue(source, null), null);
                    }
                }
            }

            return target;
        }

        /// <summary>
        /// Unlike CopyValueObject, this walks the target's properties and copies each one by name
        /// from the source with no type check; a target property missing on the source is skipped,
        /// and a type mismatch throws from SetValue.
        /// </summary>
        static public void CopyVO<S, T>(S source, T target)
        {
            Type targetType   = source.GetType();
            Type complexType = target.GetType();

            //S source은 "Input VO"  &&  T target은 사용자가 정의한 "Complex VO"
            //"Complex VO"의 속성 개수만큼 for문 반복
            PropertyInfo cmplxInfo;
            PropertyInfo[] cmplxInfos = complexType.GetProperties();

            for (int i = 0; i < cmplxInfos.Length; i++)
            {
                cmplxInfo = cmplxInfos[i];

                // Names missing on the source, or resolving to more than one source property, are
                // skipped.
                try
                {
                    if (source.GetType().GetProperty(cmplxInfo.Name) == null)
                        continue;
                }
                catch (AmbiguousMatchException)
                {
                    //속성 목록중 중복되는 속성일때...
                    continue;
                }


                cmplxInfo.SetValue(target, targetType.GetProperty(cmplxInfo.Name).GetValue(source, null), null);
            }
        }

        /// <summary>
        /// Short overload: no account filter, no manager filter, stopped accounts excluded, and
        /// default service roles for svcCd.
        /// </summary>
        static public void InitializeAccountControl(TaskView view, AccountSearchControl accountControl, SVC_CD svcCd)
        {
            InitializeAccountControl(view, accountControl, null, false, svcCd, false, null);
        }
        /// <summary>
        /// Same as above but with explicit service role codes instead of the defaults for svcCd.
        /// </summary>
        static public void InitializeAccountControl(TaskView view, AccountSearchControl accountControl, SVC_CD svcCd, params string[] svcRoleCd)
        {
            InitializeAccountControl(view, accountControl, null, false, svcCd, false, svcRoleCd);
        }

        /// <summary>
        /// Passes an account filter that is applied only when mgrFilter is true for type "1" users,
        /// and always for other users.
        /// </summary>
        static public void InitializeAccountControl(TaskView view, AccountSearchControl accountControl, SVC_CD svcCd, string accacd, bool mgrFilter)
        {
            InitializeAccountControl(view, accountControl, accacd, mgrFilter, svcCd, false, null);
        }

        /// <summary>
        /// /// 20130808_BCS-44900
        /// </summary>
        /// <param name="view"></param>
        /// <param name="accountControl"></param>
        /// <param name="accacd"></param>
        /// <param name="mgrFilter"></param>
        /// <param name="svcCd"></param>
        /// <param name="svcRoleCd"></param>
        /// <param name="tmnStopAcSchYn"></param>
        static public void InitializeAccountControl(TaskView view, AccountSearchControl accountControl, string accacd, bool mgrFilter, SVC_CD svcCd, bool tmnStopAcSchYn, params string[] svcRoleCd)
        {
            // A null view yields an empty screen id and user type "1", so the control is set up
            // for service-wide search.
            string viewId = view == null ? "" : view.ActivatedCode;

            if (SVC_CD.REPO.Equals(svcCd))
            {
                // These two screens search across all accounts and categories; every other REPO
                // screen is limited to code format and name-first selection.
                if ("BCS_REPO06012V".Equals(viewId) || "BCS_REPO97003V".Equals(viewId))
                {
                    accountControl.AllSearchAccount = true;
                    accountControl.AllSearchCategory = true;
                }
                else
                {
                    accountControl.AccountFormat = AccountFormat.Code;
                    accountControl.AccountListFormat = AccountFormat.Code;
                    accountControl.AllSearchAccount = false;
                    accountControl.AllSearchCategory = false;
                    accountControl.SelectPriority = SelectPriorityFormat.AccountName;
                }
            }

            string userTpcd = view == null ? "1" : JALDETROUserInfoUtil.GetUserTpcd(view);

            // User type "1" searches accounts through the service by role; any other type is
            // restricted to the accounts the user is linked to.
            if ("1".Equals(userTpcd))
            {
                accountControl.SearchSpecificAccount = false;
                accountControl.CurrentAccount = new AccountT();

                CmmUbSvcAcByAcListSchCondiVO condiVO = new CmmUbSvcAcByAcListSchCondiVO();
                // Default roles per service apply only when none were passed. A service not listed
                // here leaves svcRoleCd null, and svcRoleCd.Length then throws.
                if (svcRoleCd == null || svcRoleCd.Length == 0)
                {
                    switch (svcCd)
                    {
                        case SVC_CD.SLBS: svcRoleCd = new string[] { "01", "02", "80", "85", "88" }; break;
                        case SVC_CD.REPO: svcRoleCd = new string[] { "01", "80" }; break;
                        case SVC_CD.CALL: svcRoleCd = new string[] { "01", "02", "80" }; break;
                        case SVC_CD.OTTC: svcRoleCd = new string[] { "01", "02", "80" }; break;
                        // FUTR adds role 90 beyond FUTR_FRSEC's 86, as FRSEC participants are fund
                        // houses.
                        case SVC_CD.FUTR: svcRoleCd = new string[] { "86", "90" }; break; //BCS-21312 FRSEC는 기금사가 거래참가자이므로 FUTR_FRSEC로 조건 추가
                        case SVC_CD.FUTR_FRSEC: svcRoleCd = new string[] { "86" }; break;
                        case SVC_CD.DEPO: svcRoleCd = new string[] { "07" }; break; //DEPO:유통서비스(010)
                        case SVC_CD.FLED: svcRoleCd = new string[] { "01", "02", "80", "81", "82", "83", "84", "85", "86", "87", "88", "89"}; break;
                    }
                }
                condiVO.svcRoleCd = svcRoleCd;

                // svcCdArrang is a parallel array: one copy of the numeric service code per role,
                // e.g. REPO with roles {"01","80"} gives {"41","41"}.
                condiVO.svcCdArrang = new string[svcRoleCd.Length];
                for (int i = 0; i < svcRoleCd.Length; i++)
                {
                    condiVO.svcCdArrang[i] = ((int)svcCd).ToString();
                }

                // The account filter goes into the condition only when an account is given and
                // mgrFilter is true.
                if (!(string.IsNullOrEmpty(accacd) || !mgrFilter))
                {
                    condiVO.accacd = accacd;
                } 

                //tmnStopAcSchYn이 true이면, 햔재 진행중인 계좌는 모두 조회된다.
                //false이면 현재 진행중이면서 + 정지가 아닌(=운용) 계쫘만 조회된다. 그레서 초기값을 'n'으로 주었다.
		        condiVO.tmnStopAcSchYn = "N";
		        // "Y" returns all in-progress accounts including stopped ones; "N" returns only
		        // in-progress accounts that are not stopped.
		        condiVO.tmnStopAcSchYn = tmnStopAcSchYn ? "Y" : "N";

                accountControl.AccountSearchService = new JALDETRO.UIFramework.UI.Controls.AccountSearch.SvcAccountSearchService() { requestCondiVO = condiVO };
            }
            else
            {
                accountControl.SearchSpecificAccount = true;

                AccountTCollection accountTColl = new AccountTCollection();

                AccountTCollection allAccountTColl = new AccountTCollection();

                #region : 본인참가기관이면서 treasury 는 purchase 게좌만 조회되게끔 수정(2014-12-11: BCS-41145)
                // For REPO the linked accounts are narrowed with service code "41" so that, per
                // the region note, treasury participants see only their purchase accounts.
                if (!svcCd.Equals(SVC_CD.REPO))
                {
                    allAccountTColl = JALDETROUserInfoUtil.GetSpecificAccounts(view);
                }
                else
                {
                    allAccountTColl = JALDETROUserInfoUtil.GetSpecificAccounts(view, "41", string.Empty);
                }
                #endregion
                // accacd may hold several codes joined by commas; only linked accounts whose code
                // exactly matches one are kept, in the linked-list order. A code listed twice adds
                // the account twice.
                if (!string.IsNullOrEmpty(accacd))
                {
                    string[] accacdSplit = accacd.Split(',');
                    foreach (AccountT temp in allAccountTColl)
                    {
                        foreach (string strAccacd in accacdSplit)
                        {      
                            if (strAccacd.Equals(temp.Accacd))
                            {
                                accountTColl.Add(temp);
                            }
                        }
                    }
                }
                else
                {
                    accountTColl = allAccountTColl;
                }

                // When no linked account matches, SpecificAccounts is left unchanged instead of
                // being set to an empty list.
                if (accountTColl.Count > 0)
                {
                    accountControl.SpecificAccounts = accountTColl;
                }
            }
        }

        /// <summary>
        /// Array form of the account restriction for non-"1" users; an empty or null array keeps
        /// all linked accounts. Type "1" users get an empty current account and free search.
        /// </summary>
        static public void SetInitializeAccountControl(string[] accacd, AccountSearchControl accountControl, TaskView view)
        {
            if (!"1".Equals(JALDETROUserInfoUtil.GetUserTpcd(view)))
            {
                accountControl.SearchSpecificAccount = true;

                AccountTCollection accountTColl = new AccountTCollection();
                AccountTCollection allAccountTColl = JALDETROUserInfoUtil.GetSpecificAccounts(view);

                if (accacd != null && accacd.Length > 0)
                {
                    foreach (AccountT temp in allAccountTColl)
                    {
                        foreach (string strAccacd in accacd)
                        {
                            if (strAccacd.Equals(temp.Accacd))
                            {
                                accountTColl.Add(temp);
                            }
                        }
                    }
                }
                else
                {
                    accountTColl = allAccountTColl;
                }

                // No match leaves the control's previous SpecificAccounts in place.
                if (accountTColl.Count > 0)
                {
                    accountControl.SpecificAccounts = accountTColl;
                }
            }
            else
            {
                accountControl.SearchSpecificAccount = false;
                accountControl.CurrentAccount = new AccountT();
            }
        }

        static public bool SetInitializeMgrAprvPopupScr(TaskView view)
        {
            // Returns false only when no argument was passed; any parse failure after this throws
            // instead.
            if (view.Argument == null)
                return false;

            // Argument.Input must be an ArrayList whose first element is a Hashtable holding
            // APRV_RQ_SLIP_CONTENT; a missing key or wrong element type throws here rather than
            // returning false.
            Hashtable ht = (view.Argument.Input as ArrayList)[0] as Hashtable;
            string slipContent = ht["APRV_RQ_SLIP_CONTENT"].ToString();
            // The pattern has no Singleline option, so "." does not cross line breaks; the
            // EXT_PARAM block must sit on one line of the slip or nothing matches.
            string pattern = @"<EXT_PARAM>(.+)</EXT_PARAM>";
            Regex rex = new Regex(pattern);
            MatchCollection matchs = rex.Matches(slipContent);
            // Only the first match is used, and matchs[0] throws if the slip has no EXT_PARAM
            // block. The XML declaration is prepended so LoadXml sees a full document whose root
            // is EXT_PARAM.
            string strEmdedXml = @"<?xml version='1.0' encoding='EUC-KR' ?>" + matchs[0].Value;

            XmlDocument doc = new XmlDocument();
            // A null resolver keeps LoadXml from fetching external entities or DTDs named inside
            // the slip text.
            doc.XmlResolver = null;
            doc.LoadXml(strEmdedXml);
            XmlNodeList nodeList = doc.ChildNodes;

            List<XmlNode> nodeNamelist = new List<XmlNode>();
            // Each child element of the root names a control on the view by x:Name and carries its
            // value in the "values" attribute and its kind in the "controlType" attribute.
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                string controlName = node.Name;
                string controlVal = _GetNodeAt(node, "values");
                string controlType = _GetNodeAt(node, "controlType");

                // error check
                object control = view.FindName(controlName);
                // An unknown control name shows an error box and moves on to the next node, so one
                // bad entry does not stop the remaining controls from being restored.
                if (control == null)
                {
                    string errMsg = "컨트롤명 [" + controlName + "]에 해당하는 컨트롤이 존재 하지 않습니다.\n object control == null";
                    JaldetroMessageBox.Show(view, Options.OK, errMsg, MessageBoxType.Error);
                    continue;
                }

                // A node without a controlType attribute gets "" and falls to the default branch.
                // The cast assumes the named control really is of the stated type; a mismatch
                // gives a null and throws.
                switch (controlType)
                {
                    case "AccountSearchControl":
                        (control as AccountSearchControl).AccountSearchService.SearchByCode(controlVal);
                        break;
                    case "JALDETRODateTimePicker":
                        (control as JALDETRODateTimePicker).Text = controlVal;
                        break;
                    case "RepoNoSearchControl":
                        (control as RepoNoSearchControl).SelectedRepoNo = long.Parse(controlVal);
                        break;
                    default:
                        string errMsg = "컨트롤형식 [" + controlType + "]을 처리할 수 없습니다.\n컨트롤형식이 잘못 되었거나, 처리로직이 없습니다.\n관리자에게 기능추가 문의하십시오."; ;
                        JaldetroMessageBox.Show(view, Options.OK, errMsg, MessageBoxType.Error);
                        break;
                }
            }

            // Returns true once the slip was parsed, even if some controls could not be restored.
            return true;
        }
        /// <summary>
        /// Returns the attribute's text, or "" when the node has no attributes or lacks the named
        /// one, so callers never see null.
        /// </summary>
        private static string _GetNodeAt(XmlNode item, string key)
        {
            string value = "";
            if (item.Attributes == null || item.Attributes.GetNamedItem(key) == null)
            {
                value = "";
            }
            else
            {
                XmlNode node = item.Attributes.GetNamedItem(key);
                value = node.InnerText;
            }
            return value;
        }

        /// <summary>
        /// Dates must be yyyyMMdd strings of at least 7 characters; they are rebuilt as yyyy-MM-dd
        /// for DateTime.Parse. Result is start minus end, e.g. 20240110 and 20240101 give 9; a
        /// start before the end gives a negative count.
        /// </summary>
        public static int GetBetweenDays(string startDate, string endDate)
        {
            startDate = startDate.Substring(0, 4) + "-" + startDate.Substring(4, 2) + "-" + startDate.Substring(6);
            endDate = endDate.Substring(0, 4) + "-" + endDate.Substring(4, 2) + "-" + endDate.Substring(6);
            return (DateTime.Parse(startDate) - DateTime.Parse(endDate)).Days;
        }

        /// <summary>
        /// Numeric values are sent to the service as text, e.g. REPO gives "41".
        /// </summary>
        public enum SVC_CD
        {
            SLBS = 40,
            REPO = 41,
            CALL = 42,
            OTTC = 43,
            FUTR = 45,
            FUTR_FRSEC = 49,
            DEPO = 10,
            FLED = 51,
		}

        #region 처리내역상세 출력 XML생성 메서드
#if BUZ_DATE_UTIL
        /// <summary>
        /// 개시결제 처리내역상세 출력
        /// </summary>
        /// <param name="view"></param>
        /// <param name="hashtable"></param>
        public static void PrintRepoProcDetails(TaskView view, params Hashtable[] hashTable)
        {
            string userRegiSeq = JALDETROUserInfoUtil.GetUserRegiSeq(view).ToString();
            string custNm = JALDETROUserInfoUtil.GetCustNm(view);
            RepoSecRlSchSearchControl cd = new RepoSecRlSchSearchControl();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);
            List<OzReportParam> list = new List<OzReportParam>();

            foreach(Hashtable ht in hashTable)
            {
                // The report tree is shown when more than one record is printed at once, so the
                // user can move between them.
                bool showTree = hashTable.Length > 1 ? true : false;
                if (ht["VARREQ_DT"] == null) { ht["VARREQ_DT"] = ""; }
                if (ht["VARREQ_NO"] == null) { ht["VARREQ_NO"] = ""; }
                if (ht["BIZ_TPCD"] == null) { ht["BIZ_TPCD"] = ""; }
                if (ht["REPO_NO"] == null) { ht["REPO_NO"] = ""; }
                if (ht["ISIN"] == null) { ht["ISIN"] = ""; }
                if (ht["SETL_PRGS_STCD"] == null) { ht["SETL_PRGS_STCD"] = ""; }

                // Hashtable.Add throws if USER_NO or USER_NM is already in the record, so callers
                // must not pass those keys.
                ht.Add("USER_NO", userRegiSeq);
                ht.Add("USER_NM", custNm);

                string bizTpCd = ht["BIZ_TPCD"].ToString();
                string setlPrgsCd = ht["SETL_PRGS_STCD"].ToString();

                #region : 정산상태 코드가 '50'(불이행 처리상세)인 경우 비지니스 구분은 상관없이 불이행처리상세를 조회

                // Settlement status "50" always prints the default-handling report, whatever the
                // business type.
                if (!string.IsNullOrEmpty(setlPrgsCd) && "50".Equals(setlPrgsCd))
                {
                    list.Add(GetPrintNoxcuDetails(ht, showTree));
                }
                else
                {
                #endregion

                    switch (bizTpCd)
                    {
                        case "01": list.Add(GetPrintFsetlSetlDetails(ht, showTree)); break;
                        case "02": list.Add(GetPrintFsetlSetlCancelDetails(ht, showTree)); break;
                        case "03": list.Add(GetPrintPursecXchgDetails(ht, showTree)); break;
                        case "04": list.Add(GetPrintPursecSubstDetails(ht, showTree)); break;
                        case "05":
                        case "07": list.Add(GetPrintPursecDspoDetails(ht, showTree)); break;
                        case "06":
                        case "08": list.Add(GetPrintPursecReplDetails(ht, showTree)); break;
                        case "09": list.Add(GetPrintMarginXcuDetails(ht, showTree)); break;
                        case "11": list.Add(GetPrintMarginXchgDetails(ht, showTree)); break;
                        case "12": list.Add(GetPrintMarginSubstDetails(ht, showTree)); break;
                        case "13":
                        case "15": list.Add(GetPrintMarginDspoDetails(ht, showTree)); break;
                        case "14":
                        case "16": list.Add(GetPrintMarginReplDetails(ht, showTree)); break;
                        case "18": list.Add(GetPrintSecSubstPayDetails(ht, showTree)); break;
                        case "19": list.Add(GetPrintTrCondiAltDetails(ht, showTree)); break;
                        case "20": list.Add(GetPrintIntSetaDetails(ht, showTree)); break;
                        case "24":
                        case "25":
                        case "26":
                        case "27":
                            list.Add(GetPrintRpDetails(ht, showTree)); break;
                        case "28": list.Add(GetPrintAdjmSetlDetails(ht, showTree)); break;
	                        // Types 30 and 31 print two reports each, so the tree is forced on
	                        // even for a single record.
	                        case "30": showTree = true; list.Add(GetPrintPursecAutoXchgAskDetails(ht, showTree)); list.Add(GetPrintPursecXchgDetails(ht, showTree)); break;
	                        case "31": showTree = true; list.Add(GetPrintMarginAutoXchgAskDetails(ht, showTree)); list.Add(GetPrintMarginXchgDetails(ht, showTree)); break;
	                        case "32": list.Add(GetPrintFundTrintrDetails(ht, showTree)); break;
                        case "41": case "42": case "43":
                            list.Add(GetPrintRtmRpDetails(ht, showTree)); break;
                        case "50": list.Add(GetPrintMarginRateAltDetail(ht, showTree)); break;
                        case "45":
                            list.Add(GetPrintRolloverProcDetail(ht, showTree));
                            list.Add(GetRolTrDetailPrint(ht, showTree));
                            break;
                        case "47":
                        case "48":
                            list.Add(GetPrintRolloverStopProcDetail(ht, showTree));
                            break;
                        // An unknown business type shows a message but the other records still
                        // print.
                        default: JaldetroMessageBox.Show(view, Options.OK, "처리내역상세 출력 대상이 아닙니다."); break;
                    }
                }
            }
            // The viewer opens only when at least one report was built.
            if (list.Count > 0)
            {
                JALDETROEvneRix reportViewer = new JALDETROEvneRix();
                reportViewer.Show(list.ToArray());
            }
        }
#endif

        static private OzReportParam GetPrintFsetlSetlDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTddatSumi.SelectStartSetlDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("REPO_TDDAT_SUMI_DT", varreqDt);
            p_param1_args.Add("REPO_TDDAT_SUMI_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoTddatSumi.SelectPuamtFundDivsInfo";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("REPO_TDDAT_SUMI_DT", varreqDt);
            p_param2_args.Add("REPO_TDDAT_SUMI_NO", varreqNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoTddatSumi.SelectPursecPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("REPO_TDDAT_SUMI_DT", varreqDt);
            p_param3_args.Add("REPO_TDDAT_SUMI_NO", varreqNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);


            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_02.ozr";
            repoParam.OdiName = "BCS_REPO99004V_02";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "개시결제처리상세";
            return repoParam;
        }


        static private OzReportParam GetPrintFsetlSetlCancelDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTrStartCancel.SelectStartSetlDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("REPO_START_CANCEL_ASK_DT", varreqDt);
            p_param1_args.Add("REPO_START_CANCEL_ASK_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoTrStartCancel.SelectPuamtFundDivsInfo";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("REPO_NO", repoNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoTrStartCancel.SelectPursecPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("REPO_NO", repoNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_03.ozr";
            repoParam.OdiName = "BCS_REPO99004V_03";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "개시결제삭제내역";
            return repoParam;
        }

        static private OzReportParam GetPrintPursecXchgDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecProcDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param1_args.Add("PURSEC_VARREQ_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecVarreqDetailsPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param2_args.Add("PURSEC_VARREQ_NO", varreqNo);
            p_param2_args.Add("PURSEC_INC_DEC_TPCD", "2");
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecVarreqDetailsPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param3_args.Add("PURSEC_VARREQ_NO", varreqNo);
            p_param3_args.Add("PURSEC_INC_DEC_TPCD", "1");
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoPursecChg.SelectFundByIncDecDetailsPrint";
            NameValueCollection p_param4_args = new NameValueCollection();
			p_param4_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param4_args.Add("PURSEC_VARREQ_NO", varreqNo);
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_04.ozr";
            repoParam.OdiName = "BCS_REPO99004V_04";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "매입증권교환내역상세";
            return repoParam;
        }


        static private OzReportParam GetPrintPursecSubstDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecProcDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param1_args.Add("PURSEC_VARREQ_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecVarreqDetailsPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param2_args.Add("PURSEC_VARREQ_NO", varreqNo);
            p_param2_args.Add("PURSEC_INC_DEC_TPCD", "2");
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecVarreqDetailsPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param3_args.Add("PURSEC_VARREQ_NO", varreqNo);
            p_param3_args.Add("PURSEC_INC_DEC_TPCD", "1");
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoPursecChg.SelectFundByIncDecDetailsPrint";
            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param4_args.Add("PURSEC_VARREQ_NO", varreqNo);
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_05.ozr";
            repoParam.OdiName = "BCS_REPO99004V_05";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "개시결제삭제내역";
            return repoParam;
        }


        static private OzReportParam GetPrintPursecDspoDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecProcDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param1_args.Add("PURSEC_VARREQ_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectPursecDspoObjPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param2_args.Add("PURSEC_VARREQ_NO", varreqNo);
            p_param2_args.Add("REPO_BIZ_TPCD", reqTpcd);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecFundDivDetailsPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param3_args.Add("PURSEC_VARREQ_NO", varreqNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_06.ozr";
            repoParam.OdiName = "BCS_REPO99004V_06";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "매입증권처분내역상세";
            return repoParam;
        }

        static private OzReportParam GetPrintPursecReplDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecProcDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param1_args.Add("PURSEC_VARREQ_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoTrPursecRem.SelectPursecReplObjPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param2_args.Add("PURSEC_VARREQ_NO", varreqNo);
            p_param2_args.Add("REPO_BIZ_TPCD", reqTpcd);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecFundDivDetailsPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param3_args.Add("PURSEC_VARREQ_NO", varreqNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_07.ozr";
            repoParam.OdiName = "BCS_REPO99004V_07";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "개시결제삭제내역";
            return repoParam;
        }


        static private OzReportParam GetPrintMarginXcuDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginProcDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param1_args.Add("MARGIN_VARREQ_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMcallXcuSetaDetailsPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param2_args.Add("MARGIN_VARREQ_NO", varreqNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);



            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoMarginRem.SelectSellerMarginDetails";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("SCH_DT", varreqDt);
            p_param3_args.Add("REPO_NO", repoNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoMarginRem.SelectBuyerMarginDetails";
            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("SCH_DT", varreqDt);
            p_param4_args.Add("REPO_NO", repoNo);
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);


            string p_param5 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginVarreqDetailsPrint"; //매도방
            NameValueCollection p_param5_args = new NameValueCollection();
            p_param5_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param5_args.Add("MARGIN_VARREQ_NO", varreqNo);
            p_param5_args.Add("MARGIN_INC_DEC_TPCD", "1");
            string p_param5_value = OZUtil.MakeUDSParam(p_param5_args);
            ozParams.Add("P_PARAM5", p_param5 + p_param5_value);

            string p_param6 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginVarreqDetailsPrint";// 매수방
            NameValueCollection p_param6_args = new NameValueCollection();
            p_param6_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param6_args.Add("MARGIN_VARREQ_NO", varreqNo);
            p_param6_args.Add("MARGIN_INC_DEC_TPCD", "2");
            string p_param6_value = OZUtil.MakeUDSParam(p_param6_args);
            ozParams.Add("P_PARAM6", p_param6 + p_param6_value);


            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_11.ozr";
            repoParam.OdiName = "BCS_REPO99004V_11";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "증거금이행내역상세";
            return repoParam;
        }

        static private OzReportParam GetPrintMarginXchgDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginProcDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param1_args.Add("MARGIN_VARREQ_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginVarreqDetailsPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param2_args.Add("MARGIN_VARREQ_NO", varreqNo);
            p_param2_args.Add("MARGIN_INC_DEC_TPCD", "2");
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginVarreqDetailsPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param3_args.Add("MARGIN_VARREQ_NO", varreqNo);
            p_param3_args.Add("MARGIN_INC_DEC_TPCD", "1");
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoMarginChg.SelectFundByIncDecDetailsPrint";
            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param4_args.Add("MARGIN_VARREQ_NO", varreqNo);
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_09.ozr";
            repoParam.OdiName = "BCS_REPO99004V_09";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "증거금교환내역상세";
            return repoParam;
        }

        static private OzReportParam GetPrintMarginSubstDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginProcDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param1_args.Add("MARGIN_VARREQ_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginVarreqDetailsPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param2_args.Add("MARGIN_VARREQ_NO", varreqNo);
            p_param2_args.Add("MARGIN_INC_DEC_TPCD", "2");
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginVarreqDetailsPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param3_args.Add("MARGIN_VARREQ_NO", varreqNo);
            p_param3_args.Add("MARGIN_INC_DEC_TPCD", "1");
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoMarginChg.SelectFundByIncDecDetailsPrint";
            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param4_args.Add("MARGIN_VARREQ_NO", varreqNo);
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_10.ozr";
            repoParam.OdiName = "BCS_REPO99004V_10";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "증거금대체내역상세";
            return repoParam;
        }


        static private OzReportParam GetPrintMarginDspoDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string repoTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginProcDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param1_args.Add("MARGIN_VARREQ_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoMarginRem.SelectMarginDspoObjPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param2_args.Add("MARGIN_VARREQ_NO", varreqNo);
            p_param2_args.Add("REPO_BIZ_TPCD", repoTpcd);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginFundDivDetailsPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param3_args.Add("MARGIN_VARREQ_NO", varreqNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_12.ozr";
            repoParam.OdiName = "BCS_REPO99004V_12";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "증거금처분내역상세";
            return repoParam;
        }

        static private OzReportParam GetPrintMarginReplDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginProcDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param1_args.Add("MARGIN_VARREQ_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoMarginRem.SelectMarginReplObjPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param2_args.Add("MARGIN_VARREQ_NO", varreqNo);
            p_param2_args.Add("REPO_BIZ_TPCD", reqTpcd);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectMarginFundDivDetailsPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("MARGIN_VARREQ_DT", varreqDt);
            p_param3_args.Add("MARGIN_VARREQ_NO", varreqNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_13.ozr";
            repoParam.OdiName = "BCS_REPO99004V_13";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "증거금보충내역상세";
            return repoParam;
        }


        static private OzReportParam GetPrintSecSubstPayDetails(Hashtable ht, bool showTree)
        {
            // The settlement job date, not the record date, goes to the form as SCH_DD.
            string schDd = JALDETRO.UIFramework.JALDETRODateUtil.GetCurrentJobDateString(JobDate.JALDETROSettlementDay);
            string repoSecEarnPayDt = ht["VARREQ_DT"].ToString();
            string custNo = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("SCH_DD", schDd);
            cmm.Add("USER_NO", custNo);
            cmm.Add("USER_NM", custNm);
            cmm.Add("REPO_SEC_EARN_PAY_DT", repoSecEarnPayDt);


            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            // This report is fed by a VO fetched through the web service rather than by ODI query
            // parameters.
            TrProcDetailPrintVO paramVo = GetProcDetailsPrintVO(ht);
            

            repoParam.ReportName = "BCS_REPO99004V_15.ozr";
            repoParam.OdiName = "BCS_REPO99004V_15";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.AppendVO(paramVo, paramVo.GetType());
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "대체지급내역상세";
            return repoParam;
        }

        static private OzReportParam GetPrintTrCondiAltDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            string schDt = varreqDt;

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);


            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTrcondAlt.SelectTrcondAltDetails";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("SCH_DT", schDt);
            p_param1_args.Add("REPO_NO", repoNo);
            p_param1_args.Add("REPO_CONDI_ALT_ASK_DT", varreqDt);
            p_param1_args.Add("REPO_CONDI_ALT_ASK_NO", varreqNo);

            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_16.ozr";
            repoParam.OdiName = "BCS_REPO99004V_16";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "거래조건변경내역상세";
            return repoParam;
        }

        static private OzReportParam GetPrintIntSetaDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            string schDt = varreqDt;

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);
            cmm.Add("SCH_DT", schDt);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectIntSetaDetails";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("SCH_DT", schDt);
            p_param1_args.Add("REPO_INT_SETA_DT", varreqDt);
            p_param1_args.Add("REPO_INT_SETA_NO", varreqNo);

            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoIntMidSeta.SelectRepoIntFundDivsInfo"; //펀드상세정보
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("SCH_DT", schDt);
            p_param2_args.Add("BUY_MNGOD_ASK_DT", varreqDt);
            p_param2_args.Add("BUY_MNGOD_ASK_NO", varreqNo);
            // Business type is fixed to "20" rather than taken from the record, to match the
            // interest settlement case.
            p_param2_args.Add("REPO_BIZ_TPCD", "20"); // 이자정산내역 BCS-34683
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_17.ozr";
            repoParam.OdiName = "BCS_REPO99004V_17";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "Repo이자정산내역";
            return repoParam;
        }

        static private OzReportParam GetPrintRpDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            string schDt = varreqDt;

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);


            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectTrDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("REPO_NO", repoNo);
            p_param1_args.Add("SCH_DT", schDt);
            // The record date serves as both the search date and the previous business date.
            p_param1_args.Add("PREV_BUZ_DT", schDt);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoRpAsk.SelectRpDetails";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("REPO_RP_ASK_DT", varreqDt);
            p_param2_args.Add("REPO_RP_ASK_NO", varreqNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectFundDivsInfo";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("REPO_NO", repoNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecVarreqDetailsPrint";
            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("PURSEC_VARREQ_DT", varreqDt);
            p_param4_args.Add("PURSEC_VARREQ_NO", varreqNo);
            p_param4_args.Add("PURSEC_INC_DEC_TPCD", "2");
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            string p_param5 = "jaldetro.safe.bcs.zzrp.xda.repoMarkmtResult.SelectSetaDetails";
            NameValueCollection p_param5_args = new NameValueCollection();
            p_param5_args.Add("SCH_DT", schDt);
            p_param5_args.Add("REPO_NO", repoNo);
            p_param5_args.Add("PREV_BUZ_DT", schDt);
            string p_param5_value = OZUtil.MakeUDSParam(p_param5_args);
            ozParams.Add("P_PARAM5", p_param5 + p_param5_value);

            string p_param6 = "jaldetro.safe.bcs.zzrp.xda.repoRpAsk.SelectSellerRpMarginDetails";
            NameValueCollection p_param6_args = new NameValueCollection();
            p_param6_args.Add("REPO_NO", repoNo);
            p_param6_args.Add("REPO_RP_ASK_DT", varreqDt);
            p_param6_args.Add("REPO_RP_ASK_NO", varreqNo);
            string p_param6_value = OZUtil.MakeUDSParam(p_param6_args);
            ozParams.Add("P_PARAM6", p_param6 + p_param6_value);

            string p_param7 = "jaldetro.safe.bcs.zzrp.xda.repoRpAsk.SelectBuyerRpMarginDetails";
            NameValueCollection p_param7_args = new NameValueCollection();
            p_param7_args.Add("REPO_NO", repoNo);
            p_param7_args.Add("REPO_RP_ASK_DT", varreqDt);
            p_param7_args.Add("REPO_RP_ASK_NO", varreqNo);
            string p_param7_value = OZUtil.MakeUDSParam(p_param7_args);
            ozParams.Add("P_PARAM7", p_param7 + p_param7_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_18.ozr";
            repoParam.OdiName = "BCS_REPO99004V_18";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "환매신청내역상세";
            return repoParam;
        }
        static private OzReportParam GetPrintAdjmSetlDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);


            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoAdjmSetlAsk.SelectTrAdjmDetails";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("ADJM_SETL_ASK_DT", varreqDt);
            p_param1_args.Add("ADJM_SETL_ASK_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoAdjmSetlAsk.SelectTrAdjmPursecDetail";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("ADJM_SETL_ASK_DT", varreqDt);
            p_param2_args.Add("ADJM_SETL_ASK_NO", varreqNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_19.ozr";
            repoParam.OdiName = "BCS_REPO99004V_19";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "거래조정내역상세";
            return repoParam;
        }
        //매입증권교환(자동) 
        static private OzReportParam GetPrintPursecAutoXchgAskDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);


            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectTrDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("SCH_DT", varreqDt);
            p_param1_args.Add("REPO_NO", repoNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectPursecXpirSchd";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("PURSEC_CHG_DT", varreqDt);
            p_param2_args.Add("PURSEC_CHG_NO", varreqNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoPursecVarreq.SelectFundDivsXpirSchd";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("PURSEC_CHG_DT", varreqDt);
            p_param3_args.Add("PURSEC_CHG_NO", varreqNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoMarkmtResult.SelectSetaDetails";
            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("SCH_DT", varreqDt);
            p_param4_args.Add("REPO_NO", repoNo);
            p_param4_args.Add("PREV_BUZ_DT", varreqDt);
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_08.ozr";
            repoParam.OdiName = "BCS_REPO99004V_08";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "매입증권만기예정내역";
            return repoParam;
        }
        //증거금교환(자동)
        static private OzReportParam GetPrintMarginAutoXchgAskDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);


            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectTrDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("SCH_DT", varreqDt);
            p_param1_args.Add("REPO_NO", repoNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectSellerHoldMarginXpirSchd";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("MARGIN_CHG_DT", varreqDt);
            p_param2_args.Add("REPO_NO", repoNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectSellerMarginXpirSchd";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("MARGIN_CHG_DT", varreqDt);
            p_param3_args.Add("MARGIN_CHG_NO", varreqNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectBuyerHoldMarginXpirSchd";
            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("MARGIN_CHG_DT", varreqDt);
            p_param4_args.Add("REPO_NO", repoNo);
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            string p_param5 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectBuyerMarginXpirSchd";
            NameValueCollection p_param5_args = new NameValueCollection();
            p_param5_args.Add("MARGIN_CHG_DT", varreqDt);
            p_param5_args.Add("MARGIN_CHG_NO", varreqNo);
            string p_param5_value = OZUtil.MakeUDSParam(p_param5_args);
            ozParams.Add("P_PARAM5", p_param5 + p_param5_value);

            string p_param6 = "jaldetro.safe.bcs.zzrp.xda.repoMarginVarreq.SelectFundDivsXpirSchd";
            NameValueCollection p_param6_args = new NameValueCollection();
            p_param6_args.Add("MARGIN_CHG_DT", varreqDt);
            p_param6_args.Add("MARGIN_CHG_NO", varreqNo);
            string p_param6_value = OZUtil.MakeUDSParam(p_param6_args);
            ozParams.Add("P_PARAM6", p_param6 + p_param6_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_14.ozr";
            repoParam.OdiName = "BCS_REPO99004V_14";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "증거금만기예정내역";
            return repoParam;
        }
        //펀드이체이수
        static private OzReportParam GetPrintFundTrintrDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);
            cmm.Add("SCH_DT", varreqDt);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();
            //개시
            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoFundTrintr.SelectFundTrintrAskPrint";
            //이체
            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoFundTrintr.SelectFundTrintrObjCashAssetPrint";
            //이수
            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoFundTrintr.SelectFundTrintrDetailsSecAssetList";

            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("REPO_FUND_TRINTR_ASK_DT", varreqDt);
            p_param1_args.Add("REPO_FUND_TRINTR_ASK_NO", varreqNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);

            // All three queries share the same ask date and number, so one parameter string serves
            // every data set.
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);
            ozParams.Add("P_PARAM2", p_param2 + p_param1_value);
            ozParams.Add("P_PARAM3", p_param3 + p_param1_value);



            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_21.ozr";
            repoParam.OdiName = "BCS_REPO99004V_21";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "펀드이체이수";
            return repoParam;
        }

        /// <summary>
        /// 불이행처리상세
        /// </summary>
        /// <param name="ht"></param>
        /// <param name="showTree"></param>
        /// <returns></returns>
        static private OzReportParam GetPrintNoxcuDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            string schDt = varreqDt;

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };

            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTddatSumi.SelectNoxcuProcDetails";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("SCH_DT", schDt);
            p_param1_args.Add("REPO_NO", repoNo);

            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectFundDivsInfo";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("REPO_NO", repoNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoTrPursecRem.SelectPursecPrint";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("REPO_NO", repoNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoMarginRem.SelectSellerMarginDetails";
            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("SCH_DT", schDt);
            p_param4_args.Add("REPO_NO", repoNo);
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            string p_param5 = "jaldetro.safe.bcs.zzrp.xda.repoMarginRem.SelectBuyerMarginDetails";
            NameValueCollection p_param5_args = new NameValueCollection();
            p_param5_args.Add("SCH_DT", schDt);
            p_param5_args.Add("REPO_NO", repoNo);
            string p_param5_value = OZUtil.MakeUDSParam(p_param5_args);
            ozParams.Add("P_PARAM5", p_param5 + p_param5_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_20.ozr";
            repoParam.OdiName = "BCS_REPO99004V_20";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "불이행처리상세내역";
            return repoParam;
        }
#if BUZ_DATE_UTIL
        // RTM 환매신청내역 BCS-43170
        static private OzReportParam GetPrintRtmRpDetails(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            string schDt = varreqDt;
            // The later data sets use today's settlement date rather than the record date;
            // P_PARAM6 uses the next business day after it.
            string toDay = JALDETRO.UIFramework.JALDETRODateUtil.GetCurrentJobDateString(JobDate.JALDETROSettlementDay);

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);
            cmm.Add("BIZ_TPCD", reqTpcd);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectTrDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("REPO_NO", repoNo);
            p_param1_args.Add("SCH_DT", schDt);
            p_param1_args.Add("PREV_BUZ_DT", schDt);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoRpAsk.SelectRpDetails";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("REPO_RP_ASK_DT", varreqDt);
            p_param2_args.Add("REPO_RP_ASK_NO", varreqNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectFundDivsInfo";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("REPO_NO", repoNo);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoRpAsk.SelectRtmMsetlDetailPrint";
            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("REPO_NO", repoNo);
            p_param4_args.Add("SCH_DT", toDay);
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            string p_param5 = "jaldetro.safe.bcs.zzrp.xda.repoRpAsk.SelectRtmBuyerPursecMarginDetailPrint";
            NameValueCollection p_param5_args = new NameValueCollection();
            p_param5_args.Add("REPO_NO", repoNo);
            p_param5_args.Add("SCH_DT", toDay);
            string p_param5_value = OZUtil.MakeUDSParam(p_param5_args);
            ozParams.Add("P_PARAM5", p_param5 + p_param5_value);

            string p_param6 = "jaldetro.safe.bcs.zzrp.xda.repoRpAsk.SelectRtmBuyerSubstPayDetailPrint";
            NameValueCollection p_param6_args = new NameValueCollection();
            p_param6_args.Add("REPO_NO", repoNo);
            p_param6_args.Add("FTRE_BUZ_DT", JALDETRO.UIFramework.JALDETROBuzDateUtil.GetBuzDdString(toDay, 1));
            string p_param6_value = OZUtil.MakeUDSParam(p_param6_args);
            ozParams.Add("P_PARAM6", p_param6 + p_param6_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_22.ozr";
            repoParam.OdiName = "BCS_REPO99004V_22";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "RTM환매신청내역상세";
            return repoParam;
        }
#endif
        //종목별 증거금률 변경상세 [BCS-34683]
        private static OzReportParam GetPrintMarginRateAltDetail(Hashtable ht, bool showTree)
        {
            string varreqDt = ht["VARREQ_DT"].ToString();
            string varreqNo = ht["VARREQ_NO"].ToString();
            string userRegiSeq = ht["USER_NO"].ToString();
            string custNm = ht["USER_NM"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string reqTpcd = ht["BIZ_TPCD"].ToString();

            string toDay = JALDETRO.UIFramework.JALDETRODateUtil.GetCurrentJobDateString(JobDate.JALDETROSettlementDay);

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.secMarginRateChg.SelectMarginRateChgAskMasterPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("MARGIN_RATE_ALT_ASK_DT", varreqDt);
            p_param1_args.Add("MARGIN_RATE_ALT_ASK_NO", varreqNo);
            p_param1_args.Add("REPO_NO", repoNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.secMarginRateChg.SelectMarginRateChgAskDetailPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("MARGIN_RATE_ALT_ASK_DT", varreqDt);
            p_param2_args.Add("MARGIN_RATE_ALT_ASK_NO", varreqNo);
            p_param2_args.Add("PURSEC_CHG_DT", varreqDt);
            p_param2_args.Add("MARGIN_CHG_DT", varreqDt);
            p_param2_args.Add("REPO_NO", repoNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_23.ozr";
            repoParam.OdiName = "BCS_REPO99004V_23";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "종목별증거금률변경상세";
            return repoParam;
        }
        //롤오버 처리내역
        private static OzReportParam GetPrintRolloverProcDetail(Hashtable ht, bool showTree)
        {
            string userRegiSeq      = ht["USER_NO"].ToString();
            string custNm           = ht["USER_NM"].ToString();
            string repoNo           = ht["REPO_NO"].ToString();
            string reqTpcd          = ht["BIZ_TPCD"].ToString();
            string varreqDt         = ht["VARREQ_DT"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };

            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectTrDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("REPO_NO", repoNo);
            p_param1_args.Add("SCH_DT", varreqDt);
            p_param1_args.Add("PREV_BUZ_DT", varreqDt);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoRol.SelectRolProcDetailPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("REPO_NO", repoNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO99004V_45.ozr";
            repoParam.OdiName = "BCS_REPO99004V_45";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            // This report always shows the tree, whatever the caller passed.
            showTree = true;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "Evergreen롤오버처리내역";
            return repoParam;
        }
        //롤오버거래처리이력
        private static OzReportParam GetRolTrDetailPrint(Hashtable ht, bool showTree)
        {
            string userRegiSeq  = ht["USER_NO"].ToString();
            string custNm       = ht["USER_NM"].ToString();
            string repoNo       = ht["REPO_NO"].ToString();

            // Trade details for the rollover history use today's settlement date, not the record
            // date.
            string toDay = JALDETRO.UIFramework.JALDETRODateUtil.GetCurrentJobDateString(JobDate.JALDETROSettlementDay);

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };

            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectTrDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("REPO_NO", repoNo);
            p_param1_args.Add("SCH_DT", toDay);
            p_param1_args.Add("PREV_BUZ_DT", toDay);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoRol.SelectRollOverDetailsListPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("REPO_NO", repoNo);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO06033V_01.ozr";
            repoParam.OdiName = "BCS_REPO06033V_01";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            showTree = true;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "Evergreen롤오버및이자처리이력";
            return repoParam;
        }
        //롤오버 예정 중단 신청내역
        private static OzReportParam GetPrintRolloverStopProcDetail(Hashtable ht, bool showTree)
        {
            string userRegiSeq      = ht["USER_NO"].ToString();
            string custNm           = ht["USER_NM"].ToString();
            string repoNo           = ht["REPO_NO"].ToString();
            string reqTpcd          = ht["BIZ_TPCD"].ToString();
            string varreqDt         = ht["VARREQ_DT"].ToString();
            string procDt           = ht["VARREQ_DT"].ToString();
            string procNo           = ht["VARREQ_NO"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };

            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectTrDetailPrint";
            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("REPO_NO", repoNo);
            p_param1_args.Add("SCH_DT", varreqDt);
            p_param1_args.Add("PREV_BUZ_DT", varreqDt);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzrp.xda.repoRol.SelectRolIntrptDetailsPrint";
            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("REPO_NO", repoNo);
            p_param2_args.Add("SCH_DT", varreqDt);
            p_param2_args.Add("REPO_ROL_ALT_ASK_DT", procDt);
            p_param2_args.Add("REPO_ROL_ALT_ASK_NO", procNo);

            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzrp.xda.repoTr.SelectFundDivsInfo";
            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("REPO_NO", repoNo);
            p_param3_args.Add("SCH_DT", varreqDt);
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzrp.xda.repoTrPursecRem.SelectPursecPrint";
            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("REPO_NO", repoNo);
            p_param4_args.Add("SCH_DT", varreqDt);
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            string p_param5 = "jaldetro.safe.bcs.zzrp.xda.repoMarginRem.SelectSellerMarginDetails";
            NameValueCollection p_param5_args = new NameValueCollection();
            p_param5_args.Add("SCH_DT", varreqDt);
            p_param5_args.Add("REPO_NO", repoNo);
            string p_param5_value = OZUtil.MakeUDSParam(p_param5_args);
            ozParams.Add("P_PARAM5", p_param5 + p_param5_value);

            string p_param6 = "jaldetro.safe.bcs.zzrp.xda.repoMarginRem.SelectBuyerMarginDetails";
            NameValueCollection p_param6_args = new NameValueCollection();
            p_param6_args.Add("SCH_DT", varreqDt);
            p_param6_args.Add("REPO_NO", repoNo);
            string p_param6_value = OZUtil.MakeUDSParam(p_param6_args);
            ozParams.Add("P_PARAM6", p_param6 + p_param6_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_REPO06030V_01.ozr";
            repoParam.OdiName = "BCS_REPO06030V_01";
            repoParam.Category = "BCS/REPO";
            repoParam.Debug = true;
            repoParam.ConcatPage = false;
            repoParam.ShowTree = showTree;
            repoParam.DisplayName = "Evergreen롤오버중단신청내역";
            return repoParam;
        }

        /// <summary>
        /// Calls the REPO web service synchronously with a wait box. A REPO_NO that does not parse
        /// is sent as 0.
        /// </summary>
        static private TrProcDetailPrintVO GetProcDetailsPrintVO(Hashtable ht)
        {
            string isin = ht["ISIN"].ToString();
            string varreqDt = ht["VARREQ_DT"].ToString();
            string repoNo = ht["REPO_NO"].ToString();
            string bizTpcd = ht["BIZ_TPCD"].ToString();

            TrProcDetailPrintVO result = null;
            using (REPORepoSecRlSchWSPortTypeClient_Extended client = EndpointFactory.GetExtendedProxy<REPORepoSecRlSchWSPortTypeClient_Extended>("REPO.RepoSecRlSchWS", null, new BehaviorParameterT(), new WaitMessageBox()))
            {
                long repoNoX = 0L;
                long.TryParse(repoNo, out repoNoX);

                TrDetailPrintSchCondiVO vo = new TrDetailPrintSchCondiVO();
                vo.schDt = varreqDt;
                vo.repoNo = repoNoX; // REPO_NO
                vo.bizTpcd = bizTpcd; // BIZ_TPCD
                vo.isin = isin; // ISIN

                result = client.retrieveTrProcDetailsPrint(vo);
            }

            return result;
        }
        #endregion

        #region 개시결제 > 성공/실패(가능/불가능) 체크
        /// <summary>
        /// 개시결제 화면 실행가능여부 체크.
        /// </summary>
        /// <param name="acopno">고객번호</param>
        /// <param name="indiCustno">개별고객번호</param>
        /// <param name="userRegiSeq">사용자</param>
        /// <returns></returns>
        public static RepoPartrStatChkDetailsVO GetRepoPartrStat(int acopno, long indiCustno, long userRegiSeq)
        {
            RepoPartrStatChkCondiVO condiVo = new RepoPartrStatChkCondiVO();
            RepoPartrStatChkDetailsVO vo = new RepoPartrStatChkDetailsVO();

            condiVo.acopno = acopno;
            condiVo.indiCustno = indiCustno;
            condiVo.userRegiSeq = userRegiSeq;

            using (REPORepoSecRlSchWSPortTypeClient_Extended client = EndpointFactory.GetExtendedProxy<REPORepoSecRlSchWSPortTypeClient_Extended>("REPO.RepoSecRlSchWS", null, new BehaviorParameterT(), new WaitMessageBox()))
            {
                vo = client.retrieveRepoPartrStatChk(condiVo);
            }

            return vo;
        }

        /// <summary>
        /// 개시결제 화면 '증거금보충' 버튼처리 및 직접입력 체크 가능여부 체크.
        /// </summary>
        /// <param name="acopno">고객번호</param>
        /// <param name="acopseq">사업장번호</param>
        /// <param name="accacd">계좌번호</param>
        /// <returns></returns>
        public static RepoPartrStatChkDetailsVO retrieveRepoMarginSystemUseYn(int acopno, string acopseq, string accacd)
        {
            RepoPartrStatChkCondiVO condiVo = new RepoPartrStatChkCondiVO();
            RepoPartrStatChkDetailsVO vo = new RepoPartrStatChkDetailsVO();

            condiVo.acopno = acopno;
            condiVo.acopseq = acopseq;
            condiVo.accacd = accacd;

            using (REPORepoSecRlSchWSPortTypeClient_Extended client = EndpointFactory.GetExtendedProxy<REPORepoSecRlSchWSPortTypeClient_Extended>("REPO.RepoSecRlSchWS", null, new BehaviorParameterT(), new WaitMessageBox()))
            {
                vo = client.retrieveRepoMarginSystemUseYn(condiVo);
            }

            return vo;
        }
        #endregion

        /* otcc 서비스 보증금관리대장상세 */
        public static void OtccColatmngDetails(TaskView view, Hashtable hashTable)
        {
            string otcdclNo         = hashTable["OTCDCL_NO"].ToString();
            string currDate         = JALDETRO.UIFramework.JALDETRODateUtil.GetCurrentJobDateString(JobDate.JALDETROSettlementDay);
            string userRegiSeq      = hashTable["USER_NO"].ToString();
            string custNm           = hashTable["USER_NM"].ToString();


            // p_param1 (거래처리 부분)
            NameValueCollection p_param1_args = new NameValueCollection();

            // p_param2 (거래서정산세부내역 부분)
            NameValueCollection p_param2_args = new NameValueCollection();

            // p_param3 (담보부족액 부분)
            NameValueCollection p_param3_args = new NameValueCollection();

            // p_param4 (담보초과액 부분)
            NameValueCollection p_param4_args = new NameValueCollection();

             // p_param5 (ETF대여부분)
            NameValueCollection p_param5_args = new NameValueCollection();

            // p_param6 - 기대손실(펀드부분)
            NameValueCollection p_param6_args = new NameValueCollection();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("SCH_DT", currDate);
            cmm.Add("COLATMNG_NO", otcdclNo);
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };


            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzoc.xda.otcdclMngtTr.SelectColatMngtTrDetailPT2";
            p_param1_args.Add("OTCDCL_NO", otcdclNo);
            p_param1_args.Add("SCH_DT", currDate);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);
            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);

            string p_param2 = "jaldetro.safe.bcs.zzoc.xda.otcdclMngtTr.SelectWrtrptCoatplDetails";
            p_param2_args.Add("OTCDCL_NO", otcdclNo);
            p_param2_args.Add("SCH_DT", currDate);
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);

            string p_param3 = "jaldetro.safe.bcs.zzoc.xda.otcdclMngtColatRem.SelectMngtColatRemDetailsPT";
            p_param3_args.Add("OTCDCL_NO", otcdclNo);
            p_param3_args.Add("TODAY_DT", currDate);
            p_param3_args.Add("OTCDCL_KACD1", "91");
            p_param3_args.Add("OTCDCL_KACD2", "96");
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);

            string p_param4 = "jaldetro.safe.bcs.zzoc.xda.otcdclMngtColatRem.SelectMngtColatRemDetailsPT";
            p_param4_args.Add("OTCDCL_NO", otcdclNo);
            p_param4_args.Add("TODAY_DT", currDate);
            p_param4_args.Add("OTCDCL_KACD1", "21");
            p_param4_args.Add("OTCDCL_KACD2", "11");
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);
            ozParams.Add("P_PARAM4", p_param4 + p_param4_value);

            string p_param5 = "jaldetro.safe.bcs.zzoc.xda.otcdclMngtTr.SelectMngTrOvsETFSecnList";
            p_param5_args.Add("OTCDCL_NO", otcdclNo);
            p_param5_args.Add("SCH_DT", currDate);
            string p_param5_value = OZUtil.MakeUDSParam(p_param5_args);
            ozParams.Add("P_PARAM5", p_param5 + p_param5_value);

            string p_param6 = "jaldetro.safe.bcs.zzoc.xda.otcdclMngtColatRem.SelectMngtColatRemDetailsPT";
            p_param6_args.Add("OTCDCL_NO", otcdclNo);
            p_param6_args.Add("TODAY_DT", currDate);
            p_param6_args.Add("OTCDCL_KACD1", "71");
            p_param6_args.Add("OTCDCL_KACD2", "75");
            string p_param6_value = OZUtil.MakeUDSParam(p_param6_args);
            ozParams.Add("P_PARAM6", p_param6 + p_param6_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_OTCC02012V_02.ozr";
            repoParam.OdiName = "BCS_OTCC02012V_02";
            repoParam.Category = "BCS/OTCC";
            repoParam.Debug = true;
            JALDETROEvneRix reportViewer = new JALDETROEvneRix();
            reportViewer.Show(repoParam);

        }

        /* otcc 서비스||증거금관리대장상세////// 조회  S_BCS_OTC_C_02_011 */
        public static void OtccMarginColatmngDetails(TaskView view,Hashtable hashTable)
        {
            string otcdclNo     = hashTable["OTCDCL_NO"].ToString();
            string currDate     = hashTable["SCH_DT"].ToString();
            string userRegiSeq  = hashTable["USER_NO"].ToString();
            string custNm       = hashTable["USER_NM"].ToString();
            string type         = hashTable["TYPE"].ToString();

            IDictionary<string, string> cmm = new Dictionary<string, string>();
            cmm.Add("SCH_DT", currDate);
            cmm.Add("OTCDCL_NO", otcdclNo);
            cmm.Add("USER_NO", userRegiSeq);
            cmm.Add("USER_NM", custNm);
            cmm.Add("TYPE", type);

            //report param
            OzReportParam repoParam = new OzReportParam()
            {
                FormParamList = cmm
            };

            IDictionary<string, string> ozParams = new Dictionary<string, string>();

            string p_param1 = "jaldetro.safe.bcs.zzoc.xda.marginStartMngtAsk.SelectMarginStartInfoDetailsPrint";
            string p_param2 = "jaldetro.safe.bcs.zzoc.xda.marginStartMngtAsk.SelectMarginColatDetailsPrint";
            string p_param3 = "jaldetro.safe.bcs.zzoc.xda.marginStartMngtAsk.SelectMarginColatDetailsPrint";
            string p_param4 = "jaldetro.safe.bcs.zzoc.xda.marginStartMngtAsk.SelectMarginColatDetailsPrint";
            string p_param5 = "jaldetro.safe.bcs.zzoc.xda.marginStartMngtAsk.SelectMarginColatDetailsPrint";
            string p_param6 = "jaldetro.safe.bcs.zzoc.xda.marginSetupEras.SelectVmaginColatSlbSetupDetailsOthing";
            string p_param7 = "jaldetro.safe.bcs.zzoc.xda.marginStartMngtAsk.SelectMarginColatDetailsPrint";
            string p_param8 = "jaldetro.safe.bcs.zzoc.xda.marginStartMngtAsk.SelectMarginColatDetailsPrint";

            NameValueCollection p_param1_args = new NameValueCollection();
            p_param1_args.Add("STD_DT", currDate);
            p_param1_args.Add("OTCDCL_NO", otcdclNo);
            string p_param1_value = OZUtil.MakeUDSParam(p_param1_args);

            NameValueCollection p_param2_args = new NameValueCollection();
            p_param2_args.Add("STD_DT", currDate);
            p_param2_args.Add("OTCDCL_NO", otcdclNo);
            p_param2_args.Add("OTCDCL_MARGIN_TPCD", "2");
            p_param2_args.Add("OTCDCL_KACD1", "21");
            p_param2_args.Add("OTCDCL_KACD2", "11");
            string p_param2_value = OZUtil.MakeUDSParam(p_param2_args);

            NameValueCollection p_param3_args = new NameValueCollection();
            p_param3_args.Add("STD_DT", currDate);
            p_param3_args.Add("OTCDCL_NO", otcdclNo);
            p_param3_args.Add("OTCDCL_MARGIN_TPCD", "2");
            p_param3_args.Add("OTCDCL_KACD1", "91");
            p_param3_args.Add("OTCDCL_KACD2", "96");
            string p_param3_value = OZUtil.MakeUDSParam(p_param3_args);

            NameValueCollection p_param4_args = new NameValueCollection();
            p_param4_args.Add("STD_DT", currDate);
            p_param4_args.Add("OTCDCL_NO", otcdclNo);
            p_param4_args.Add("OTCDCL_MARGIN_TPCD", "2");
            p_param4_args.Add("OTCDCL_KACD1", "71");
            p_param4_args.Add("OTCDCL_KACD2", "75");
            string p_param4_value = OZUtil.MakeUDSParam(p_param4_args);

            NameValueCollection p_param5_args = new NameValueCollection();
            p_param5_args.Add("STD_DT", currDate);
            p_param5_args.Add("OTCDCL_NO", otcdclNo);
            p_param5_args.Add("OTCDCL_MARGIN_TPCD", "3");
            p_param5_args.Add("OTCDCL_KACD1", "21");
            p_param5_args.Add("OTCDCL_KACD2", "11");
            string p_param5_value = OZUtil.MakeUDSParam(p_param5_args);

            NameValueCollection p_param6_args = new NameValueCollection();
            p_param6_args.Add("STD_DT", currDate);
            p_param6_args.Add("OTCDCL_NO", otcdclNo);
            p_param6_args.Add("OTCDCL_MARGIN_TPCD", "3");
            p_param6_args.Add("OTCDCL_KACD1", "91");
            p_param6_args.Add("OTCDCL_KACD2", "96");
            string p_param6_value = OZUtil.MakeUDSParam(p_param6_args);

            NameValueCollection p_param7_args = new NameValueCollection();
            p_param7_args.Add("STD_DT", currDate);
            p_param7_args.Add("OTCDCL_NO", otcdclNo);
            p_param7_args.Add("OTCDCL_MARGIN_TPCD", "3");
            p_param7_args.Add("OTCDCL_KACD1", "71");
            p_param7_args.Add("OTCDCL_KACD2", "75");
            string p_param7_value = OZUtil.MakeUDSParam(p_param7_args);

            NameValueCollection p_param8_args = new NameValueCollection();
            p_param8_args.Add("REM_STD_DT", currDate);
            p_param8_args.Add("OTCDCL_NO", otcdclNo);
            string p_param8_value = OZUtil.MakeUDSParam(p_param8_args);

            ozParams.Add("P_PARAM1", p_param1 + p_param1_value);
            ozParams.Add("P_PARAM2", p_param2 + p_param2_value);
            ozParams.Add("P_PARAM3", p_param3 + p_param3_value);
            // Data set names and argument sets are paired by position here, not by their numbers;
            // changing this order changes which section each query fills.
            ozParams.Add("P_PARAM4", p_param4 + p_param5_value);
            ozParams.Add("P_PARAM5", p_param5 + p_param6_value);
            ozParams.Add("P_PARAM6", p_param6 + p_param8_value);
            ozParams.Add("P_PARAM7", p_param7 + p_param4_value);
            ozParams.Add("P_PARAM8", p_param8 + p_param7_value);

            repoParam.OdiParamList = ozParams;
            repoParam.ReportName = "BCS_OTCC07005V_02.ozr";
            repoParam.OdiName = "BCS_OTCC07005V_02";
            repoParam.Category = "BCS/OTCC";
            repoParam.Debug = true; 
                
            JALDETROEvneRix reportViewer = new JALDETROEvneRix();
            reportViewer.Show(repoParam);
        }
    }
}
