/*
 * Sets up account search controls on task views and also acts as the code search service those
 * controls query. The static setup methods build a search condition from role codes, accounting
 * codes and flags, then take one of two paths. In one, they give the control a
 * SvcAccountSearchService for free lookup. In the other, they create an AcSearchSevice, store the
 * condition in requestCondiVO, call SearchByCode at once and pin the returned accounts as the
 * control's specific list. SearchByCode opens a web service proxy for each call, picks the remote
 * operation by call type and disposes the proxy before returning. requestCondiVO must be set
 * before SearchByCode runs, because GetAccountList passes it straight to the remote call.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

using JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS;
using Microsoft.Practices.ServiceLocation;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using System.Collections;

namespace JALDETRO.SAFE.BES.TLIB.UserControl
{
    /// <summary>
    /// Static members configure controls; an instance carries a single search condition
    /// (requestCondiVO) and answers SearchByCode with a materialized AccountTCollection, while name
    /// searches throw NotSupportedException.
    /// </summary>
    public class AcSearchSevice : ICodeSearchServiceEx
    {
        /// <summary>
        /// GetAccountList compares the call type only against this value; any other string, this
        /// file's AFUND constant included, goes to the second remote operation.
        /// </summary>
        private const string CONST_CALL_TYPE_IPA = "IPA";
        private const string CONST_CALL_TYPE_AFUND = "AFUND";

        /// <summary>
        /// Backing field for requestCondiVO, null until a caller assigns it, and handed unchanged
        /// to the remote call.
        /// </summary>
        private AcSchCondiVO ab;
        private TaskView view = null;

        public AcSearchSevice(TaskView view)
        {
            // Every instance in this file is created inside a static setup method and used for a
            // single lookup.
            this.view = view;
        }


        public static IServiceLocator ServiceLocator
        {
            get
            {
                // The as-cast yields null when the running application does not implement
                // IApplication, so callers get null rather than an exception.
                IApplication ka = Application.Current as IApplication;
                if (ka == null) return null;
                return ka.ServiceLocator;
            }
        }


        #region  Method ..(2)
        /// <summary>
        /// Each overload in this region forwards to SetSearchControl, filling omitted arguments
        /// with the defaults outUserAllYn false, accacd null, tmnStopAcYn true, svcRoleAllYn false
        /// and svcCd null.
        /// </summary>
        public static void SetSvcRoleBySearchControl(TaskView view, AccountSearchControl acSearchControl, string[] svcRoleCd)
        {
            SetSearchControl(view, acSearchControl, svcRoleCd, false, null, true, false, null);
        }

        public static void SetSvcRoleBySearchControl(TaskView view, AccountSearchControl acSearchControl, string[] svcRoleCd, string[] accacd)
        {
            SetSearchControl(view, acSearchControl, svcRoleCd, false, accacd, true, false, null);
        }
        public static void SetSvcRoleBySearchControl(TaskView view, AccountSearchControl acSearchControl
                                                    , string[] svcRoleCd, string[] accacd, bool tmnStopAcYn)
        {
            SetSearchControl(view, acSearchControl, svcRoleCd, false, accacd, tmnStopAcYn, false, null);
        }


        public static void SetSvcRoleBySearchControl(TaskView view, AccountSearchControl acSearchControl, string[] svcRoleCd, bool outUserAllYn)
        {
            SetSearchControl(view, acSearchControl, svcRoleCd, outUserAllYn, null, true, false, null);
        }
        public static void SetSvcRoleBySearchControl(TaskView view, AccountSearchControl acSearchControl, string[] svcRoleCd, bool outUserAllYn, bool tmnStopAcYn)
        {
            SetSearchControl(view, acSearchControl, svcRoleCd, outUserAllYn, null, tmnStopAcYn, false, null);
        }

        public static void SetSvcRoleBySearchControl(TaskView view, AccountSearchControl acSearchControl, string[] svcRoleCd, bool outUserAllYn, string[] accacd)
        {
            SetSearchControl(view, acSearchControl, svcRoleCd, outUserAllYn, accacd, true, false, null);
        }
        public static void SetSvcRoleBySearchControl(TaskView view, AccountSearchControl acSearchControl
                                                    , string[] svcRoleCd, bool outUserAllYn, string[] accacd, bool tmnStopAcYn)
        {
            SetSearchControl(view, acSearchControl, svcRoleCd, outUserAllYn, accacd, tmnStopAcYn, false, null);
        }



        /// <summary>
        /// Passing svcCd selects the first branch of SetSearchControl, so the given service codes
        /// are paired index by index with the role codes instead of each role being paired with
        /// "65".
        /// </summary>
        public static void SetSearchControlBySvcCdSvcRoleCd(TaskView view, AccountSearchControl acSearchControl, string[] svcCd, string[] svcRoleCd, bool outUserAllYn)
        {
            SetSearchControl(view, acSearchControl, svcRoleCd, outUserAllYn, null, true, false, svcCd);

        }

        /// <summary>   accountSearchControl 에 SearchParameter 를 셋팅한다.(placeholder, 전체계좌,   사용자타입, AccountSearchService)  </summary>
        /// <remarks>   서비스 코드, 서비스롤코드로 조회</remarks>
        public static void SetSearchControlBySvcCdSvcRoleCd(TaskView view, AccountSearchControl acSearchControl, string[] svcCd, string[] svcRoleCd
                                                            , bool outUserAllYn, bool tmnStopAcYn)
        {
            SetSearchControl(view, acSearchControl, svcRoleCd, outUserAllYn, null, tmnStopAcYn, false, svcCd);
        }
        public static void SetSearchControlBySvcCdSvcRoleCd(TaskView view, AccountSearchControl acSearchControl, string[] svcCd, string[] svcRoleCd
                                                            , string[] accacd)
        {
            SetSearchControl(view, acSearchControl, svcRoleCd, false, accacd, true, false, svcCd);
        }

        #endregion


        /// <summary>
        /// These overloads pass an empty role array with svcRoleAllYn true, so the condition
        /// carries the single svcCd "65" and no role pairs. With no roles, the role-match loop
        /// finds nothing and the control always gets the free-lookup SvcAccountSearchService.
        /// </summary>
        public static void SetAllUserSearchControl(TaskView view, AccountSearchControl acSearchControl)
        {
            SetSearchControl(view, acSearchControl, new string[0], false, null, true, true, null);
        }

        public static void SetAllUserSearchControl(TaskView view, AccountSearchControl acSearchControl, string[] accacd)
        {
            SetSearchControl(view, acSearchControl, new string[0], false, accacd, true, true, null);
        }
        public static void SetAllUserSearchControl(TaskView view, AccountSearchControl acSearchControl, string[] accacd, bool tmnStopAcYn)
        {
            SetSearchControl(view, acSearchControl, new string[0], false, accacd, tmnStopAcYn, true, null);
        }
        public static void SetAllUserSearchControl(TaskView view, AccountSearchControl acSearchControl, bool outUserAllYn)
        {
            SetSearchControl(view, acSearchControl, new string[0], outUserAllYn, null, true, true, null);
        }
        public static void SetAllUserSearchControl(TaskView view, AccountSearchControl acSearchControl, bool outUserAllYn, bool tmnStopAcYn)
        {
            SetSearchControl(view, acSearchControl, new string[0], outUserAllYn, null, tmnStopAcYn, true, null);
        }
        public static void SetAllUserSearchControl(TaskView view, AccountSearchControl acSearchControl, bool outUserAllYn, string[] accacd)
        {
            SetSearchControl(view, acSearchControl, new string[0], outUserAllYn, accacd, true, true, null);
        }
        public static void SetAllUserSearchControl(TaskView view, AccountSearchControl acSearchControl, bool outUserAllYn, string[] accacd, bool tmnStopAcYn)
        {
            SetSearchControl(view, acSearchControl, new string[0], outUserAllYn, accacd, tmnStopAcYn, true, null);
        }

        /// <summary>   서비스 롤코드로 조회되며, 그룹화 된 서비스 롤코드 혹은 자신의 서비스롤을 보유하는 부서계좌만을 사용가능하게 한다. </summary>
        private static void SetSearchControl(TaskView view, AccountSearchControl acSearchControl
                                            , string[] svcRoleCd, bool outUserAllYn, string[] accacd
                                            , bool tmnStopAcYn, bool svcRoleAllYn, string[] svcCd)
        {

            // Resets the selected account before the control is reconfigured, so a previous
            // selection does not survive a change of search rules.
            acSearchControl.CurrentAccount = new AccountT();
            CmmUbSvcAcByAcListSchCondiVO conditionVO = new CmmUbSvcAcByAcListSchCondiVO();

            // Joins the accounting codes into one trimmed, comma-separated string; for example {"
            // 01", "02 "} becomes "01,02". When accacd is null or empty, conditionVO.accacd is
            // left unset.
            if (accacd != null && accacd.Length > 0)
            {
                String tempFacd = "";

                foreach (string eachAccacd in accacd)
                {
                    if ("".Equals(tempFacd)) tempFacd = eachAccacd.Trim();
                    else tempFacd = tempFacd + "," + eachAccacd.Trim();
                }

                conditionVO.accacd = tempFacd;
            }

            // Three ways to fill the service code fields: explicit service codes paired with
            // roles, one "65" service code for all roles, or a "65" paired with each given role.
            if (svcCd != null && svcCd.Length > 0)
            {
                if (svcRoleCd == null || svcRoleCd.Length == 0) JaldetroMessageBox.Show(view, Options.Ok, "서비스 롤코드를 입력하세요.");

                if (!svcCd.Length.Equals(svcRoleCd.Length)) JaldetroMessageBox.Show(view, Options.Ok, "서비스 코드와 서비스 롤코드를 정확히 입력하세요.");

                // svcCdArrang and svcRoleCd are read as parallel arrays, element i of one matching
                // element i of the other.
                conditionVO.svcCdArrang = svcCd;
                conditionVO.svcRoleCd = svcRoleCd;
            }
            else if (svcRoleAllYn) conditionVO.svcCd = "65";
            else
            {
                if (svcRoleCd == null || svcRoleCd.Length == 0) JaldetroMessageBox.Show(view, Options.Ok, "서비스 롤코드를 입력하세요.");
                else
                {
                    // Builds one "65" per role code; for example, roles {"R1", "R2"} give
                    // svcCdArrang {"65", "65"}.
                    conditionVO.svcCdArrang = new string[svcRoleCd.Length];
                    for (int i = 0; i < svcRoleCd.Length; i++) conditionVO.svcCdArrang[i] = "65";
                }

                conditionVO.svcRoleCd = svcRoleCd;
            }

            // Only "Y" is ever written here; when the flag is false the field keeps whatever
            // default the condition object has.
            if (tmnStopAcYn) conditionVO.tmnStopAcSchYn = "Y";



            // The user type decides the path: type "1" always gets free lookup with the built
            // condition, and other types depend on whether the user's own service role is among
            // svcRoleCd.
            String userTpcd = JALDETROUserInfoUtil.GetUserTpcd(view);

            // Select priority and the all-account and all-category switches change only for the
            // ACCOUNTNOS format; other formats keep their current settings.
            if (acSearchControl.AccountFormat == AccountFormat.ACCOUNTNOS)
            {
                acSearchControl.SelectPriority = SelectPriorityFormat.SPECIFIC;
                acSearchControl.AllSearchAccount = outUserAllYn;
                acSearchControl.AllSearchCategory = outUserAllYn;
            }

            if ("1".Equals(userTpcd))
            { //테스트지역 
                acSearchControl.SearchSpecificAccount = false;
                acSearchControl.IsReadOnly = false;
                acSearchControl.AccountSearchService = new SvcAccountSearchService()
                {
                    requestCondiVO = conditionVO
                };
            }
            else
            {
                // Compares each requested role code with the user's service role; the first match
                // locks the control to specific accounts and stops the loop.
                bool isContainUserSvcRoleCd = false;
                //사용자가 보유하고 있는 서비스 롤 코드에 포함되어 있는지 확인
                foreach (string eachSvcRoleCd in svcRoleCd)
                {
                    if (eachSvcRoleCd.Equals(JALDETROUserInfoUtil.GetServiceRole(view)))
                    {
                        isContainUserSvcRoleCd = true;
                        // On a match no SvcAccountSearchService is assigned in this method; the
                        // control instead receives a fixed account list fetched below.
                        acSearchControl.SearchSpecificAccount = true;
                        acSearchControl.IsReadOnly = true;
                        break;
                    }

                }

                // Without a match the control stays editable and searches freely through the
                // condition, just as for user type "1".
                if (!isContainUserSvcRoleCd)
                {
                    acSearchControl.SearchSpecificAccount = false;
                    acSearchControl.IsReadOnly = false;
                    acSearchControl.AccountSearchService = new SvcAccountSearchService()
                    {
                        requestCondiVO = conditionVO
                    };
                }

                //컨트롤 롤코드가 보유하고 있는 서비스 롤 코드에 포함되면 계좌 목록 조회한 값만 셋팅
                if (isContainUserSvcRoleCd)
                {
                    // Copies the built condition into the shape the "IPA" lookup expects. The
                    // names differ across the two types: tmnStopAcSchYn maps to tmnStopAcSrchYn,
                    // svcCdArrang to svcCdList and svcRoleCd to svcRoleCdList.
                    AcSchCondiVO acSchCondiVO = new AcSchCondiVO();
                    acSchCondiVO.acopno = conditionVO.acopno;
                    acSchCondiVO.acopseq = conditionVO.acopseq;
                    acSchCondiVO.accacd = conditionVO.accacd;
                    acSchCondiVO.tmnStopAcSrchYn = conditionVO.tmnStopAcSchYn;
                    acSchCondiVO.svcCdList = conditionVO.svcCdArrang;
                    acSchCondiVO.svcRoleCdList = conditionVO.svcRoleCd;

                    AcSearchSevice Service = new AcSearchSevice(view);
                    Service.requestCondiVO = acSchCondiVO;

                    AcSearchSevice issuOfIpaSearchService = Service;
                    // Runs the lookup now through retrieveAcList; when the remote result is
                    // missing or not successful, an empty collection comes back.
                    AccountTCollection appAccountCollection = issuOfIpaSearchService.SearchByCode("IPA") as AccountTCollection;

                    //specificAccounts에 조회된 결과값 셋팅 하되 accacd안에 값이 있으면 해당계좌만 셋팅하고 없으면 01,02,03,50,60,All 계정회계코드 계좌만 셋팅
                    if (appAccountCollection != null && appAccountCollection.Count > 0)
                    {
                        // isEquals carries no value between accounts, because the inner loop
                        // rewrites it for each account before it is tested.
                        bool isEquals = false;

                        // After each Remove, i-- keeps the index on the element that shifted into
                        // slot i. For example, with codes [01, 07, 02] and no accacd, 07 is
                        // removed at i=1, i drops to 0 and rises back to 1, so 02 is still
                        // checked.
                        for (int i = 0; i < appAccountCollection.Count; i++)
                        {
                            if (accacd != null && accacd.Length > 0)
                            {

                                // Keeps an account only if its code equals one of accacd exactly;
                                // for example, with accacd {"01", "50"} an account coded "50"
                                // fails at j=0, matches at j=1 and stays.
                                for (int j = 0; j < accacd.Length; j++)
                                {
                                    if (appAccountCollection[i].Accacd.Equals(accacd[j]))
                                    {
                                        isEquals = true;
                                        break;
                                    }
                                    else
                                        isEquals = false;
                                }

                                if (!isEquals)
                                {
                                    appAccountCollection.Remove(appAccountCollection[i]);
                                    i--;
                                }
                            }
                            else
                            {
                                // Without accacd, only the fixed codes 01, 02, 03, 50, 60 and
                                // "All" survive; the comparison is ordinal and case-sensitive.
                                if (!(appAccountCollection[i].Accacd.Equals("01") || appAccountCollection[i].Accacd.Equals("02")
                                    || appAccountCollection[i].Accacd.Equals("03") || appAccountCollection[i].Accacd.Equals("50")
                                    || appAccountCollection[i].Accacd.Equals("60") || appAccountCollection[i].Accacd.Equals("All")))
                                {
                                    appAccountCollection.Remove(appAccountCollection[i]);
                                    i--;
                                }
                            }
                        }

                        // Reached only when the lookup returned at least one account; an empty
                        // result leaves SpecificAccounts as it was, although filtering can still
                        // leave an empty list to assign.
                        acSearchControl.CurrentAccount = new AccountT();
                        acSearchControl.SpecificAccounts = appAccountCollection;
                    }
                }
            }

        }

        /// <summary>
        /// Builds the same role-paired condition as the default branch of SetSearchControl, but
        /// always gives free lookup, with no user-type or role-match check and no immediate fetch.
        /// </summary>
        public static void SetOutUserSvcRoleCdByAllAcControl(TaskView view, AccountSearchControl acSearchControl
                                                         , string[] svcRoleCd, string[] accacd, bool outUserAllYn, bool tmnStopAcYn)
        {
            acSearchControl.CurrentAccount = new AccountT();
            CmmUbSvcAcByAcListSchCondiVO conditionVO = new CmmUbSvcAcByAcListSchCondiVO();

            if (accacd != null && accacd.Length > 0)
            {
                String tempFacd = "";

                foreach (string eachAccacd in accacd)
                {
                    if ("".Equals(tempFacd)) tempFacd = eachAccacd.Trim();
                    else tempFacd = tempFacd + "," + eachAccacd.Trim();
                }

                conditionVO.accacd = tempFacd;
            }

            // Each role code is paired with service code "65"; svcRoleCd is assigned below in both
            // cases.
            if (svcRoleCd == null || svcRoleCd.Length == 0) JaldetroMessageBox.Show(view, Options.Ok, "서비스 롤코드를 입력하세요.");
            else
            {
                conditionVO.svcCdArrang = new string[svcRoleCd.Length];
                for (int i = 0; i < svcRoleCd.Length; i++) conditionVO.svcCdArrang[i] = "65";
            }
            conditionVO.svcRoleCd = svcRoleCd;

            if (tmnStopAcYn) conditionVO.tmnStopAcSchYn = "Y";

            if (acSearchControl.AccountFormat == AccountFormat.ACCOUNTNOS)
            {
                acSearchControl.SelectPriority = SelectPriorityFormat.SPECIFIC;
                acSearchControl.AllSearchAccount = outUserAllYn;
                acSearchControl.AllSearchCategory = outUserAllYn;
            }

            // The control is always left editable with free lookup, whatever the caller's role.
            acSearchControl.SearchSpecificAccount = false;
            acSearchControl.IsReadOnly = false;
            acSearchControl.AccountSearchService = new SvcAccountSearchService()
            {
                requestCondiVO = conditionVO
            };
        }


        public static void SetIssuOfIpaControl(TaskView view, AccountSearchControl acSearchControl, AcSchCondiVO acSchCondiVO)
        {
            // These overloads default to the ACCOUNTNOS format and outUserAllYn true when the
            // caller omits them.
            SetIssuOfIpaSearchControl(view, acSearchControl, acSchCondiVO, AccountFormat.ACCOUNTNOS, true);
        }

        public static void SetIssuOfIpaControl(TaskView view, AccountSearchControl acSearchControl, AcSchCondiVO acSchCondiVO, AccountFormat format)
        {
            SetIssuOfIpaSearchControl(view, acSearchControl, acSchCondiVO, format, true);
        }

        public static void SetIssuOfIpaControl(TaskView view, AccountSearchControl acSearchControl, AcSchCondiVO acSchCondiVO, AccountFormat format, bool outUserAllYn)
        {

            // Only this overload fills empty lists, using the user's own service role for both the
            // service code list and the role code list.
            if (acSchCondiVO.svcCdList == null || acSchCondiVO.svcCdList.Length == 0)
                acSchCondiVO.svcCdList = new string[] { JALDETROUserInfoUtil.GetServiceRole(view) };
            if (acSchCondiVO.svcRoleCdList == null || acSchCondiVO.svcRoleCdList.Length == 0)
                acSchCondiVO.svcRoleCdList = new string[] { JALDETROUserInfoUtil.GetServiceRole(view) };

            SetIssuOfIpaSearchControl(view, acSearchControl, acSchCondiVO, format, outUserAllYn);
        }

        public static void SetIssuOfIpaControl(TaskView view, AccountSearchControl acSearchControl, AccountFormat format)
        {
            // A fresh, empty condition; the remote call receives no service or role lists from
            // this overload.
            AcSchCondiVO acSchCondiVO = new AcSchCondiVO();
            SetIssuOfIpaSearchControl(view, acSearchControl, acSchCondiVO, format, true);
        }

        public static void SetIssuOfIpaControl(TaskView view, AccountSearchControl acSearchControl, String paramSvcCd, String paramSvcRoleCd, AccountFormat format, bool outUserAllYn)
        {
            AcSchCondiVO acSchCondiVO = new AcSchCondiVO();
            // Both codes must be non-empty for either list to be set; if one is missing, both
            // lists stay null.
            if (!String.IsNullOrEmpty(paramSvcCd) && !String.IsNullOrEmpty(paramSvcRoleCd))
            {
                acSchCondiVO.svcCdList = new string[] { paramSvcCd };              
                acSchCondiVO.svcRoleCdList = new string[] { paramSvcRoleCd };            
            }
            SetIssuOfIpaSearchControl(view, acSearchControl, acSchCondiVO, format, outUserAllYn);
        }


        public static void SetIssuOfIpaControl(TaskView view, AccountSearchControl acSearchControl, String paramSvcCd, String paramSvcRoleCd, AccountFormat format, bool outUserAllYn, bool tmnStopAcSrchYn)
        {
            AcSchCondiVO acSchCondiVO = new AcSchCondiVO();
            if (!String.IsNullOrEmpty(paramSvcCd) && !String.IsNullOrEmpty(paramSvcRoleCd))
            {
                acSchCondiVO.svcCdList = new string[] { paramSvcCd };
                acSchCondiVO.svcRoleCdList = new string[] { paramSvcRoleCd };
            }

            // Writes an explicit "Y" or "N", so the "Y" default in SetIssuOfIpaSearchControl never
            // applies to this overload.
            if (tmnStopAcSrchYn)
            {
                acSchCondiVO.tmnStopAcSrchYn = "Y";
            }
            else
            {
                acSchCondiVO.tmnStopAcSrchYn = "N";
            }

            SetIssuOfIpaSearchControl(view, acSearchControl, acSchCondiVO, format, outUserAllYn);
        }





        private static void SetIssuOfIpaSearchControl(TaskView view, AccountSearchControl acSearchControl, AcSchCondiVO acSchCondiVO, AccountFormat format, bool outUserAllYn)
        {
            // Clears the existing current account object in place, so CurrentAccount must already
            // be non-null here.
            acSearchControl.CurrentAccount.Clear();

            // A null or empty flag is treated as "Y" before the condition is sent.
            if (string.IsNullOrEmpty(acSchCondiVO.tmnStopAcSrchYn))
            {
                acSchCondiVO.tmnStopAcSrchYn = "Y";
            }

            AcSearchSevice Service = new AcSearchSevice(view);
            Service.requestCondiVO = acSchCondiVO;

            AcSearchSevice issuOfIpaSearchService = Service;
            // Fetches the accounts immediately through retrieveAcList, using the condition just
            // stored on the temporary instance.
            AccountTCollection appAccountCollection = issuOfIpaSearchService.SearchByCode(CONST_CALL_TYPE_IPA) as AccountTCollection;

            // The control starts read-only and is made editable below only when outUserAllYn is
            // true; the all-account and all-category switches follow the same flag.
            acSearchControl.IsReadOnly = true;

            acSearchControl.SearchSpecificAccount = true;
            if (outUserAllYn)
            {
                acSearchControl.AllSearchAccount = true;
                acSearchControl.AllSearchCategory = true;
                acSearchControl.IsReadOnly = false;
            }
            else
            {
                acSearchControl.AllSearchAccount = false;
                acSearchControl.AllSearchCategory = false;
            }

            // Assigned even when the lookup returned an empty collection, which replaces any
            // earlier specific list.
            acSearchControl.SpecificAccounts = appAccountCollection;
        }


        public static void SetIssuOfAfundSetlControl(TaskView view, AccountSearchControl acSearchControl, AcSchCondiVO acSchCondiVO)
        {
            // The same pattern as the IPA setup, routed to the AFUND lookup; the overloads with a
            // condition object pass it on without filling empty lists.
            SetIssuOfAfundSetlSearchControl(view, acSearchControl, acSchCondiVO, AccountFormat.ACCOUNTNOS, true);
        }


        public static void SetIssuOfAfundSetlControl(TaskView view, AccountSearchControl acSearchControl, AcSchCondiVO acSchCondiVO, AccountFormat format)
        {
            SetIssuOfAfundSetlSearchControl(view, acSearchControl, acSchCondiVO, format, true);
        }

        public static void SetIssuOfAfundSetlControl(TaskView view, AccountSearchControl acSearchControl, AcSchCondiVO acSchCondiVO, AccountFormat format, bool outUserAllYn)
        {
            SetIssuOfAfundSetlSearchControl(view, acSearchControl, acSchCondiVO, format, outUserAllYn);
        }

        public static void SetIssuOfAfundSetlControl(TaskView view, AccountSearchControl acSearchControl, AccountFormat format)
        {
            // Needs the user's specific accounts to contain at least one entry, because element 0
            // is read directly and its Acopno string goes through Convert.ToInt32.
            AccountTCollection appUserAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(view);

            AcSchCondiVO acSchCondiVO = new AcSchCondiVO();
            acSchCondiVO.acopno = Convert.ToInt32(appUserAccounts[0].Acopno); // 계정번호
            acSchCondiVO.acopseq = appUserAccounts[0].Acopseq; //계정차수
            // The accounting code sent is always "01": the user's code is kept only when it
            // already is "01", and anything else, such as "50", is replaced by "01".
            if ("01".Equals(appUserAccounts[0].Accacd))
            {
                acSchCondiVO.accacd = appUserAccounts[0].Accacd; //계정회계코드
            }
            else
            {
                acSchCondiVO.accacd = "01"; //제일 안전한 여신계정회계코드
            }

            SetIssuOfAfundSetlSearchControl(view, acSearchControl, acSchCondiVO, format, true);
        }

        public static void SetIssuOfAfundSetlControl(TaskView view, AccountSearchControl acSearchControl, AccountFormat format, bool outUserAllYn)
        {
            // Same condition building as the overload above, but the caller chooses outUserAllYn.
            AccountTCollection appUserAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(view);

            AcSchCondiVO acSchCondiVO = new AcSchCondiVO();
            acSchCondiVO.acopno = Convert.ToInt32(appUserAccounts[0].Acopno); // 계정번호
            acSchCondiVO.acopseq = appUserAccounts[0].Acopseq; //계정차수
            if ("01".Equals(appUserAccounts[0].Accacd))
            {
                acSchCondiVO.accacd = appUserAccounts[0].Accacd; //계정회계코드
            }
            else
            {
                acSchCondiVO.accacd = "01"; //제일 안전한 여신계정회계코드
            }

            SetIssuOfAfundSetlSearchControl(view, acSearchControl, acSchCondiVO, format, outUserAllYn);
        }


        private static void SetIssuOfAfundSetlSearchControl(TaskView view, AccountSearchControl acSearchControl, AcSchCondiVO acSchCondiVO, AccountFormat format, bool outUserAllYn)
        {
            // Unlike the IPA path, no default is applied to tmnStopAcSrchYn, so the remote call
            // gets whatever the condition holds.
            acSearchControl.CurrentAccount.Clear();

            AcSearchSevice issuOfAfundSetlSearchService = new AcSearchSevice(view);
            issuOfAfundSetlSearchService.requestCondiVO = acSchCondiVO;

            AcSearchSevice Service = issuOfAfundSetlSearchService;
            // The AFUND call type sends GetAccountList to retrieveAfundSetlcorpOfIssuco instead of
            // retrieveAcList.
            AccountTCollection appAccountCollection = Service.SearchByCode(CONST_CALL_TYPE_AFUND) as AccountTCollection;

            // Same flag sequence as the IPA path: read-only unless outUserAllYn lifts it.
            acSearchControl.IsReadOnly = true;

            acSearchControl.SearchSpecificAccount = true;
            if (outUserAllYn)
            {
                acSearchControl.AllSearchAccount = true;
                acSearchControl.AllSearchCategory = true;
                acSearchControl.IsReadOnly = false;
            }
            else
            {
                acSearchControl.AllSearchAccount = false;
                acSearchControl.AllSearchCategory = false;
            }

            acSearchControl.SpecificAccounts = appAccountCollection;
        }
    
        /// <summary>
        /// The condition GetAccountList sends; set it before calling SearchByCode.
        /// </summary>
        public AcSchCondiVO requestCondiVO
        {
            get
            {
                return ab;
            }
            set
            {
                ab = value;                
            }
        }

        /// <summary>
        /// The format argument is ignored, so code searches always go through the call-type
        /// overload.
        /// </summary>
        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            return SearchByCode(code);
        } 
        

        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            throw new NotSupportedException();
        }

        public IEnumerable SearchByCode(string callType)
        {
            // A new proxy is obtained for each call from the "ESTB.EstbCmnWS" endpoint. Because
            // GetAccountList builds its list eagerly rather than yielding it, the remote call has
            // finished before the finally block disposes the proxy, even when an exception is
            // thrown.
            ESTBEstbCmnWSPortTypeClient client = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<ESTBEstbCmnWSPortTypeClient>("ESTB.EstbCmnWS", null);
            try
            {

                return GetAccountList(client, callType);
            }
            finally
            {
                if (client != null) ((System.IDisposable)client).Dispose();
            }

        }

        private IEnumerable GetAccountList(ESTBEstbCmnWSPortTypeClient client, string callType)
        {
            AccountTCollection list = new AccountTCollection();


            AcSchVO[] accList = null;

            // Only the exact string "IPA" selects retrieveAcList; every other call type uses
            // retrieveAfundSetlcorpOfIssuco.
            if (CONST_CALL_TYPE_IPA.Equals(callType))
            {
                accList = client.retrieveAcList(requestCondiVO);
            }
            else
            {
                accList = client.retrieveAfundSetlcorpOfIssuco(requestCondiVO);
            }


            // Success is judged from the first element's transResultCd alone; a null or empty
            // result, or a first code other than "00", returns an empty collection rather than
            // null.
            if (accList == null || accList.Length == 0 || !accList[0].transResultCd.Equals("00"))
            {
                return list;
            }
            else
            {
                foreach (var r in accList)
                {
                    // Maps each remote row into an AccountT: the numeric acopno becomes a string,
                    // acNm becomes AccountName and accacdNm becomes AccacdNm.
                    list.Add(new AccountT
                    {
                        Acopno = r.acopno.ToString(),
                        Acopseq = r.acopseq,
                        Accacd = r.accacd,
                        AccountName = r.acNm,
                        AccacdNm = r.accacdNm
                    });
                }

                return list;

            }

        }

        public IEnumerable SearchByName(string name)
        {
            // Name lookup is not supported by this service in either overload.
            throw new NotSupportedException();
        }
    }
}
