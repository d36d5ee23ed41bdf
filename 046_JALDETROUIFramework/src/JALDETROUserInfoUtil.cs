/*
 * Gives views the signed-in user's profile, service-role, account and goods data through static
 * lookups. Most getters first ask IsRealInfo whether a session with a nonzero registration
 * sequence exists. If one does, they read it from the security service under the browser shell, or
 * from the view host's context otherwise. If not, they fall back to string values in the public
 * _UserHash table. Web-service and context reads catch failures and return a default. Account and
 * goods lists are cached in static tables keyed by service and role, or by menu sequence, and
 * nothing here removes entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Linq.Expressions;
using Microsoft.Practices.ServiceLocation;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Every member is static, so all views share the same fallback table and caches.
    /// </summary>
    public class JALDETROUserInfoUtil
    {
        static IServiceLocator ServiceLocator
        {
            // Returns null when the running Application does not implement IApplication.
            get
            {
                IApplication app = System.Windows.Application.Current as IApplication;
                return (app == null) ? null : app.ServiceLocator;
            }
        }

        /*
    * extension용 IViewHost 찾는 static property
    */
        static IViewHost ViewHost
        {
            get
            {
                // The cast to IApplication is not guarded, so a non-IApplication application
                // throws InvalidCastException; the result is null when Tag is not an IViewHost.
                return ((IApplication)System.Windows.Application.Current).Tag as IViewHost;
            }
        }
        
        #region [ 추가 ]
        /// <summary>
        /// Fallback values used when no real session exists, keyed by names such as "CUST_NM" or
        /// "SERVICE". Values must be strings, because the readers cast them to string, and numeric
        /// ones must parse as Int64.
        /// </summary>
        public static Hashtable _UserHash = new Hashtable();

        static internal bool IsRealInfo(TaskView view)
        {
            // A null view short-circuits to false before any session lookup. A session whose
            // USER_REGI_SEQ is 0 counts as not signed in.
            return (view != null && GetUserSession(view).USER_REGI_SEQ != 0);
        }

        static internal UserSessionT GetUserSession(TaskView view)
        {
            // The source depends on the main window's type name. Under the browser shell, the
            // session comes from the view's own service locator. Otherwise it comes from the
            // shared view host context, and the view argument is not used.
            if (System.Windows.Application.Current.MainWindow.GetType().FullName.Equals("JALDETRO.ApplicationBrowser.Shell"))
                return view.ServiceLocator.GetInstance<ISecurityService>().UserSession;
            else
                return ViewHost.ViewContext.UserSession;
        }

        /// <summary>
        /// Each getter below resolves the session twice, once in IsRealInfo and once for the field.
        /// Without a real session, it reads _UserHash under the matching key.
        /// </summary>
        public static string GetCorpCustEngNm(TaskView view)        { return IsRealInfo(view) ? GetUserSession(view).CUST_ENG_NM : GetStringFromHash("CUST_ENG_NM"); }
        public static Int64 GetIndiCustno(TaskView view)            { return IsRealInfo(view) ? GetUserSession(view).INDI_CUSTNO : GetLongFromHash("INDI_CUSTNO"); }
        public static string GetCustNm(TaskView view)               { return IsRealInfo(view) ? GetUserSession(view).CUST_NM : GetStringFromHash("CUST_NM"); }
        public static Int64 GetCorpCustno(TaskView view)            { return IsRealInfo(view) ? GetUserSession(view).CORP_CUSTNO : GetLongFromHash("CORP_CUSTNO"); }
        public static string GetCorpCustNm(TaskView view)           { return IsRealInfo(view) ? GetUserSession(view).CORP_CUST_NM : GetStringFromHash("CORP_CUST_NM"); }
        public static Int64 GetJaldetroEmpno(TaskView view)              { return IsRealInfo(view) ? GetUserSession(view).JALDETRO_EMPNO : GetLongFromHash("JALDETRO_EMPNO"); }
        public static string GetIndiCorpTpcd(TaskView view)         { return IsRealInfo(view) ? GetUserSession(view).INDI_CORP_TPCD : GetStringFromHash("INDI_CORP_TPCD"); }
        public static string GetNonresiFrinerYn(TaskView view)      { return IsRealInfo(view) ? GetUserSession(view).NONRESI_FRINER_YN : GetStringFromHash("NONRESI_FRINER_YN"); }
        public static Int64 GetUserRegiSeq(TaskView view)           { return IsRealInfo(view) ? GetUserSession(view).USER_REGI_SEQ : GetLongFromHash("USER_REGI_SEQ"); }
        public static string GetUserTpcd(TaskView view)             { return IsRealInfo(view) ? GetUserSession(view).USER_TPCD : GetStringFromHash("USER_TPCD"); }
        public static string GetUserTpnm(TaskView view) { return "NOT SUPPORT"; }
        public static string GetUserRoleTpcd(TaskView view) { return IsRealInfo(view) ? GetUserSession(view).USER_ROLE_TPCD : GetStringFromHash("USER_ROLE_TPCD"); }
        public static string GetAllinMngrYn(TaskView view) { return IsRealInfo(view) ? GetUserSession(view).ALLIN_MNGR_YN : GetStringFromHash("ALLIN_MNGR_YN"); }
        /// <summary>
        /// The fallback key here is "SECTNO", while the session field is SECT_NO.
        /// </summary>
        public static string GetSectno(TaskView view) { return IsRealInfo(view) ? GetUserSession(view).SECT_NO : GetStringFromHash("SECTNO"); }        
        public static string GetSectNm(TaskView view) { return IsRealInfo(view) ? GetUserSession(view).SECT_NM : GetStringFromHash("SECT_NM"); }
        public static string GetDeptno(TaskView view) { return IsRealInfo(view) ? GetUserSession(view).DEPTNO : GetStringFromHash("DEPTNO"); }
        public static string GetDeptNm(TaskView view) { return IsRealInfo(view) ? GetUserSession(view).DEPT_NM : GetStringFromHash("DEPT_NM"); }
        public static string GetPsnlSectno(TaskView view) { return IsRealInfo(view) ? GetUserSession(view).PSNL_SECTNO : GetStringFromHash("PSNL_SECTNO"); }
        public static string GetPsnlDeptno(TaskView view) { return IsRealInfo(view) ? GetUserSession(view).PSNL_DEPTNO : GetStringFromHash("PSNL_DEPTNO"); }
        

        /// <summary>
        /// 사무소별 업무사용을 위한 특별받이자를
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static string GetMboffiDeptno(TaskView view)
        {
            // Returns the department or section code to use for office-specific work. Comparisons
            // are made against code descriptions, not code values. For a department starting with
            // "3" that has a section, a section equal to the BR_BIZ_CD description for "01" or
            // "02" is replaced by the description for "03". Any other section is returned as it
            // is. Otherwise, a department matching SECREG_BIZ_CD "01" together with a section
            // matching "02" yields the "03" description, and anything else yields the department
            // code.
            string DeptNo = GetDeptno(view);
            string sectCd = GetSectno(view);
            string brCode = "BR_BIZ_CD";
            string srCode = "SECREG_BIZ_CD";
            // Both code tables are fetched on every call, even though each branch uses only one of
            // them.
            Hashtable brHash = GetMetaCode(brCode);
            Hashtable srHash = GetMetaCode(srCode);

            if (!string.IsNullOrEmpty(DeptNo) && DeptNo.StartsWith("3") && !string.IsNullOrEmpty(sectCd))
            {
                // A missing "03" entry produces an empty string rather than null.
                if (sectCd.Equals(brHash["01"]) || sectCd.Equals(brHash["02"])) return (brHash["03"] == null) ? "" : brHash["03"].ToString();
                else return sectCd;
            }
            else
            {
                // The null checks come first because Equals is called on DeptNo and sectCd
                // themselves.
                if (DeptNo != null && sectCd != null && DeptNo.Equals(srHash["01"]) && sectCd.Equals(srHash["02"])) return (srHash["03"] == null) ? "" : srHash["03"].ToString();
                else return DeptNo;
            }
        }

        /// <summary>
        /// Builds a fresh map from CodeValue to CodeValueDescription on each call. Hashtable.Add
        /// throws ArgumentException if two codes share a CodeValue.
        /// </summary>
        private static Hashtable GetMetaCode(string codeID)
        {
            ICommonCodeProvider icompro = ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> cdATemplate = icompro.GetCode(codeID);
            Hashtable ht = new Hashtable();
            foreach (CommonCodeT cs in cdATemplate)
            {
                ht.Add(cs.CodeValue, cs.CodeValueDescription);
            }

            return ht;
        }


        /// <summary>
        /// Always reads the fallback table, even when a real session exists.
        /// </summary>
        public static string GetDebugYn(TaskView view) { return GetStringFromHash("DEBUG_YN"); }
        public static string GetJaldetroDutiesTpcd(TaskView view) { return IsRealInfo(view) ? GetUserSession(view).JALDETRO_DUTIES_TPCD : GetStringFromHash("JALDETRO_DUTIES_TPCD"); }
        
        /// <summary>
        /// Asks the service whether a manager flag applies to this user and menu, defaulting to
        /// "N". Only exceptions inside the try are swallowed. Failures while creating or disposing
        /// the proxy propagate, and a null flag in the reply is returned as null.
        /// </summary>
        public static string GetMngrUseYn(TaskView view)
        {
            string ret = "N";

            using (COMNCustBrCmmInfoSchWSPortTypeClient client
                = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                try
                {
                    MngrUseYnSchCondiVO inputVO = new MngrUseYnSchCondiVO()
                    {
                        userRegiSeq = GetUserRegiSeq(view),
                        menuRegiSeq = GetMenuSeq(view)
                    };

                    MngrUseYnVO outputVO = client.retrieveMngrUseYn(inputVO);
                    ret = outputVO.mngrUseYn;
                }
                catch
                {
                }
            }

            return ret;
        }
        
        /// <summary>
        /// Same request pattern as GetMngrUseYn, but failures are written to debug output as a
        /// stack trace before "N" is returned.
        /// </summary>
        public static string GetSchXuseYn(TaskView view)
        {
            string ret = "N";

            using (COMNCustBrCmmInfoSchWSPortTypeClient client
                = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                try
                {
                    SchXuseYnCondiVO inputVO = new SchXuseYnCondiVO()
                    {
                        userRegiSeq = GetUserRegiSeq(view),
                        menuRegiSeq = GetMenuSeq(view)
                    };

                    SchXuseYnVO outputVO = client.retrieveSchXuseYn(inputVO);
                    ret = outputVO.schXuseYn;
                }
                catch (System.Exception ex)
                {
                    Debug.WriteLine("GetSchXuseYn ERROR :: " + ex.StackTrace);
                }
            }

            return ret;
        }

        /// <summary>
        /// Defaults to "1" on any swallowed failure. It reuses the manager-flag request type as the
        /// query for the detailed business division code.
        /// </summary>
        public static string GetDtailBizDivKacd(TaskView view)
        {
            string ret = "1";

            using (COMNCustBrCmmInfoSchWSPortTypeClient client
                = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                try
                {
                    MngrUseYnSchCondiVO inputVO = new MngrUseYnSchCondiVO()
                    {
                        userRegiSeq = GetUserRegiSeq(view),
                        menuRegiSeq = GetMenuSeq(view)
                    };

                    DtailBizDivKacdVO outputVO = client.retrieveDtailBizDivKacd(inputVO);
                    ret = outputVO.dtailBizDivKacd;
                }
                catch
                {
                }
            }

            return ret;
        }

        static string GetStringFromHash(string key)
        {
            // A missing key yields an empty string. A stored non-string value makes the cast throw
            // InvalidCastException.
            if (_UserHash.ContainsKey(key))
            {
                return (string)_UserHash[key];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// A missing key or an empty string yields 0. Any other text goes through Int64.Parse,
        /// which throws FormatException for non-digits and OverflowException beyond the long range.
        /// </summary>
        static Int64 GetLongFromHash(string key)
        {
            if (_UserHash.ContainsKey(key))
            {
                if (((string)_UserHash[key]).Equals(""))
                {
                    return 0;
                }
                else
                {
                    return Int64.Parse((string)_UserHash[key]);
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// With a real session, returns the service code of the context's current menu role;
        /// otherwise returns the "SERVICE" fallback. Exceptions and null values both end as an
        /// empty string.
        /// </summary>
        public static string GetService(TaskView view)
        {
            string ret = string.Empty;
            try
            {
                if (IsRealInfo(view))
                {
                    MenuSvcRoleVO svcObj = _GetServiceRole(view);
                    ret = (svcObj != null) ? svcObj.svcCd : string.Empty;
                }
                else
                {
                    ret = GetStringFromHash("SERVICE");
                }
            }
            catch { }
            return (string.IsNullOrEmpty(ret) ? string.Empty : ret);
        }
        /// <summary>
        /// Mirrors GetService but returns the role code, using the "SERVICE_ROLE" fallback key.
        /// </summary>
        public static string GetServiceRole(TaskView view)
        {
            string ret = string.Empty;
            try
            {
                if (IsRealInfo(view))
                {
                    MenuSvcRoleVO svcObj = _GetServiceRole(view);
                    ret = (svcObj != null) ? svcObj.svcRoleCd : string.Empty;
                }
                else
                {
                    ret = GetStringFromHash("SERVICE_ROLE");
                }
            }
            catch { }
            return (string.IsNullOrEmpty(ret) ? string.Empty : ret);
        }

        internal static MenuSvcRoleVO _GetServiceRole(TaskView view)
        {
            // Copies the shared context's current menu role into a new value object. The result is
            // null when no role is set or when reading the context throws; the view argument is
            // not used.
            MenuSvcRoleVO menuService = null;
            try
            {
                MenuSvcRoleTemplate svcRoleCode = ViewHost.ViewContext.MenuServiceRole;
                if (svcRoleCode != null)
                {
                    menuService = new MenuSvcRoleVO
                    {
                        svcCd = svcRoleCode.ServiceCode,
                        svcNm = svcRoleCode.ServiceName,
                        svcRoleCd = svcRoleCode.ServiceRole,
                        svcRoleNm = svcRoleCode.ServiceRoleName,
                        svcUseLimitTpcd = svcRoleCode.SvcUseLimitTpcd,
                        apprvTpcd = svcRoleCode.ApprvTpcd,
                        datsSecuSetupTpcd = svcRoleCode.DatsSecuSetupTpcd
                    };
                }
            }
            catch { }
            return menuService;
        }

        /// <summary>
        /// Mirrors GetService for the usage-limit type code, with the same null-to-empty
        /// normalization.
        /// </summary>
        public static string GetSvcUseLimitTpcd(TaskView view)
        {
            string ret = string.Empty;
            try
            {
                if (IsRealInfo(view))
                {
                    MenuSvcRoleVO svcObj = _GetServiceRole(view);
                    ret = (svcObj != null) ? svcObj.svcUseLimitTpcd : string.Empty;
                }
                else
                {
                    ret = GetStringFromHash("SVC_USE_LIMIT_TPCD");
                }
            }
            catch { }
            return (string.IsNullOrEmpty(ret) ? string.Empty : ret);
        }

        /// <summary>
        /// Unlike GetService, this does not turn a null field value into an empty string, so null
        /// can be returned.
        /// </summary>
        public static string GetApprvTpcd(TaskView view)
        {
            string ret = string.Empty;
            try
            {
                if (IsRealInfo(view))
                {
                    MenuSvcRoleVO svcObj = _GetServiceRole(view);
                    ret = (svcObj != null) ? svcObj.apprvTpcd : string.Empty;
                }
                else
                {
                    ret = GetStringFromHash("APPRV_TPCD");
                }
            }
            catch { }
            return ret;
        }
        /// <summary>
        /// The fallback key spells the code as "DATS_SEC_SETUP_TPCD", while the object field is
        /// datsSecuSetupTpcd. A null field value is returned as is.
        /// </summary>
        public static string GetDatsSecSetupTpcd(TaskView view)
        {
            string ret = string.Empty;
            try
            {
                if (IsRealInfo(view))
                {
                    MenuSvcRoleVO svcObj = _GetServiceRole(view);
                    ret = (svcObj != null) ? svcObj.datsSecuSetupTpcd : string.Empty;
                }
                else
                {
                    ret = GetStringFromHash("DATS_SEC_SETUP_TPCD");
                }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// With a real session, First throws when no role has both codes, and the empty catch
        /// leaves false. A missing role collection ends the same way. Without a session, the check
        /// compares against the single service and role pair in _UserHash.
        /// </summary>
        public static bool HasSvcRole(TaskView view, string svcCd, string roleCd)
        {
            bool ret = false;
            try
            {
                if (IsRealInfo(view))
                {
                    MenuSvcRoleVOCollection info = GetUserSession(view).UserServiceRoles;

                    MenuSvcRoleVO svcObj = info.First(c => c.svcCd == svcCd && c.svcRoleCd == roleCd);
                    ret = (svcObj != null);
                }
                else
                {
                    ret = svcCd == GetStringFromHash("SERVICE") && roleCd == GetStringFromHash("SERVICE_ROLE");
                }
            }
            catch { }
            return ret;
        }
        public static MenuSvcRoleVOCollection GetSvcRoleCollection(TaskView view, bool allowDupBySvcRole = false)
        {
            MenuSvcRoleVOCollection col = new MenuSvcRoleVOCollection();
            try
            {
                // Roles are cached on the shared view context. Only a null or empty array triggers
                // a MainProxy fetch for the current menu, which is then stored back. Because of
                // this, allowDupBySvcRole has no effect once roles are cached.
                if (IsRealInfo(view))
                {
                    MenuSvcRoleTemplate[] role = ViewHost.ViewContext.UsableServiceRoles;
                    if (role == null || role.Length == 0)
                    {
                        role = MainProxy.Instance.GetMenuSvcRoles(GetMenuSeq(view), allowDupBySvcRole);
                        ViewHost.ViewContext.UsableServiceRoles = role;
                    }
                    if (role != null)
                    {
                        foreach (MenuSvcRoleTemplate item in role)
                        {
                            // Only code and name fields are copied. The limit, approval and
                            // security codes stay unset in these objects.
                            col.Add(new MenuSvcRoleVO 
                            {
                                svcCd = item.ServiceCode,
                                svcNm = item.ServiceName,
                                svcRoleCd = item.ServiceRole,
                                svcRoleNm = item.ServiceRoleName
                            });
                        }
                    }
                }
                else
                {
                    // Without a session, the collection holds one entry built from the fallback
                    // service and role.
                    col.Add(new MenuSvcRoleVO 
                    { 
                        svcCd = GetStringFromHash("SERVICE"),
                        svcRoleCd = GetStringFromHash("SERVICE_ROLE")
                    });
                }
            }
            catch { }
            // An exception partway through returns the entries added so far, possibly none.
            return col;
        }
        

        /// <summary>
        /// Both caches are static and keyed only by strings, so entries are shared across views and
        /// users for the life of the process.
        /// </summary>
        static Hashtable _acctInfoHash = new Hashtable();
        static Hashtable _goodsInfoHash = new Hashtable();

        public static AccountTCollection GetSpecificAccounts(TaskView view)
        {
            // Uses the service and role of the current menu.
            return GetSpecificAccounts(view, GetService(view), GetServiceRole(view));
        }
        public static AccountTCollection GetSpecificAccounts(TaskView view, bool needSort)
        {
            // The sort reorders the cached collection in place, so later callers of the unsorted
            // overloads also see sorted order. AccountSortComparer also pads each cached account's
            // Acopseq.
            AccountTCollection acctForRole = GetSpecificAccounts(view, GetService(view), GetServiceRole(view));
            if (needSort)
            {
                ArrayList tmpAcct = new ArrayList();
                tmpAcct.AddRange(acctForRole.ToArray());
                tmpAcct.Sort(new AccountSortComparer());
                acctForRole.Clear();
                for (int i = 0; i < tmpAcct.Count; i++)
                {
                    acctForRole.Add((AccountT)tmpAcct[i]);
                }
            }
            return acctForRole;
        }
        /// <summary>
        /// The cache key is service plus role when both are present, the service alone when the
        /// role is empty, and "ALL" otherwise. For example, "A1" and "R2" give "A1R2". The first
        /// result fetched for a key is returned to every later caller.
        /// </summary>
        public static AccountTCollection GetSpecificAccounts(TaskView view, string svc, string role)
        {
            string roleKey = "ALL";
            if (!string.IsNullOrEmpty(svc) && !string.IsNullOrEmpty(role))
            {
                roleKey = svc + role;
            }
            else if (!string.IsNullOrEmpty(svc))
            {
                roleKey = svc;
            }

            if (_acctInfoHash.ContainsKey(roleKey))
            {
                return _acctInfoHash[roleKey] as AccountTCollection;
            }
            else
            {
                // If the fetch throws, nothing is cached and the exception reaches the caller.
                AccountTCollection acctForRole = GetAccounts(view, svc, role);

                _acctInfoHash.Add(roleKey, acctForRole);
                return acctForRole;
            }
            
           
        }

        /// <summary>
        /// Converts each AccountInfo from MainProxy into an AccountT; the view argument is not
        /// used.
        /// </summary>
        static internal AccountTCollection GetAccounts(TaskView view, string svc, string role)
        {
            AccountTCollection acctForRole = new AccountTCollection();
            AccountInfo[] accts = MainProxy.Instance.GetSpecificAccount(svc, role);
            for (int i = 0; i < accts.Length; i++)
            {
                acctForRole.Add(new AccountT
                {
                    Acopno = accts[i].Acopno,
                    Acopseq = accts[i].Acopseq,
                    Accacd = accts[i].Accacd,
                    AccountName = accts[i].AccountName,
                    AccacdNm = accts[i].AccacdNm,
                    IRC_BOND = accts[i].IRCBond + string.Empty,
                    IRC_STOCK = accts[i].IRCStock + string.Empty,
                    IRC_UNION = accts[i].IRCUnion + string.Empty
                });
            }
            return acctForRole;
        }
        public static void SetSpecificAccounts(TaskView view, AccountSearchControl acctCtr)
        {
            // Gives the control the unsorted cached accounts for the current service and role.
            acctCtr.SpecificAccounts = GetSpecificAccounts(view);
        }

        public static CommonCodeTCollection GetGoodsForServiceRole(TaskView view)
        {
            // Uses the same key scheme as GetSpecificAccounts, but a separate table, so account
            // and goods results never mix.
            string svc = GetService(view);
            string role = GetServiceRole(view);
            string svcRoleKey = "ALL";
            if (!string.IsNullOrEmpty(svc) && !string.IsNullOrEmpty(role))
            {
                svcRoleKey = svc + role;
            }
            else if (!string.IsNullOrEmpty(svc))
            {
                svcRoleKey = svc;
            }
            
            if (_goodsInfoHash.ContainsKey(svcRoleKey))
            {
                return _goodsInfoHash[svcRoleKey] as CommonCodeTCollection;
            }
            else
            {
                CommonCode[] e = MainProxy.Instance.GetGoodsServiceRole(svc, role);
                CommonCodeTCollection goodsForRole = new CommonCodeTCollection();
                foreach (CommonCode item in e)
                {
                    // Each CommonCode from MainProxy goes through Convert to become a CommonCodeT.
                    goodsForRole.Add(item.Convert());
                }

                _goodsInfoHash.Add(svcRoleKey, goodsForRole);
                return goodsForRole;
            }
            
        }

        public static void SetGoodsForServiceRole(TaskView view, JALDETROComboBox combo)
        {
            // Binds the combo box so that CodeValue is the selected value and CodeValueDescription
            // is the shown text, then selects the first item.
            combo.SelectedValuePath = "CodeValue";
            combo.DisplayMemberPath = "CodeValueDescription";
            combo.ItemsSource = GetGoodsForServiceRole(view);
            combo.SelectedIndex = 0;
        }

        public static CommonCodeTCollection GetGoodsForDtailBizdiv(TaskView view)
        {
            // The menu sequence as decimal text, for example "1024", keys this list in the same
            // table as the service-role goods. The key does not include the user, even though the
            // request sends the user's registration sequence.
            string menuRegiSeq = GetMenuSeq(view).ToString();

            if (_goodsInfoHash.ContainsKey(menuRegiSeq))
            {
                return _goodsInfoHash[menuRegiSeq] as CommonCodeTCollection;
            }
            else
            {
                // Fetches through the view's own MainProxy rather than the shared instance.
                CommonCode[] e = view.MainProxy.GetGoodsForDetailBizDiv(GetUserRegiSeq(view), GetMenuSeq(view));
                CommonCodeTCollection code = new CommonCodeTCollection();
                foreach (CommonCode item in e)
                {
                    code.Add(item.Convert());
                }

                _goodsInfoHash.Add(menuRegiSeq, code);
                return code;
            }
        }

        public static void SetGoodsForDtailBizdiv(TaskView view, JALDETROComboBox combo)
        {
            // Same binding as SetGoodsForServiceRole, but with goods for the current menu's
            // detailed business division.
            combo.SelectedValuePath = "CodeValue";
            combo.DisplayMemberPath = "CodeValueDescription";
            combo.ItemsSource = GetGoodsForDtailBizdiv(view);
            combo.SelectedIndex = 0;
        }
        
        public static string GetActivateCode(TaskView view)
        {
            // Returns the activated code from the shared view context; the view argument is not
            // used.
            string value = ViewHost.ViewContext.ActivatedCode;
            
            try
            {
                value = ViewHost.ViewContext.ActivatedCode;
            }
            catch (System.Exception sun)
            {
                Debug.WriteLine("EX::" + sun.ToString());
            }
            return value;
        }

        public static long GetMenuSeq(TaskView view)
        {
            // Stays 0 when there is no real session or when reading the context throws. That 0
            // then becomes the menu sequence in service requests and cache keys.
            long seq = 0;

            try
            {
                if (IsRealInfo(view))
                {
                    seq = ViewHost.ViewContext.MenuSeq;
                }
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine("Exception ::" + ex.StackTrace);
            }
            return seq;
        }

        public static bool HasMenuAuthority(TaskView view, string viewKey)
        {
            // Authority here means only that the view manager reports a view registered under
            // viewKey.
            return view.ViewManager.IsViewExist(viewKey);
        }


        #endregion
    }
}
