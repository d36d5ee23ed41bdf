/*
 * Signs a user in against a login web service and records the login authorities it returns on the
 * user. Login branches on the user's login type to one of three request methods. Each of these
 * fills a shared request object, calls the service through a proxy from EndpointFactory, and
 * stores the returned array in loginVoTypes. LoginCheck then reads that field to decide success.
 * Because the request object and the result are instance state, one login must finish before
 * another starts on the same instance. RequireLogin shows the injected login view. Lock changes
 * how results are judged, and the current user is read from the thread's principal.
 */
using System;
using System.Threading;
using System.Windows;
using JALDETRO.UIFramework.Communication.COMN.LoginMngWS;
using JALDETRO.UIFramework.Communication;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Unity;
using JALDETRO.UIFramework.Security;

namespace JALDETRO.UIFramework
{
    public class SecurityService : ISecurityService
    {
        /// <summary>
        /// A single request object is reused across calls. Each login method sets only its own
        /// fields, so values set by an earlier call stay in place.
        /// </summary>
        JALDETROLoginVO userLoginVo = new JALDETROLoginVO();
        private ILoggerFacade logger;
        /// <summary>
        /// Holds the result of the most recent service call. Each login method resets it to null
        /// first, so a call that throws leaves it null.
        /// </summary>
        JALDETROLoginVO[] loginVoTypes;
        private IMenuService menuService;

        [Dependency]
        public ILoggerFacade Logger
        {
            set { this.logger = value; }
        }

        [Dependency]
        public IMenuService MenuService
        {
            set { this.menuService = value; }
        }

        #region ISecurityService Members

        [Dependency]
        public ILoginViewModel LoginViewModel { protected get; set; }

        public bool IsLocked { get; set; }

        bool ISecurityService.Login(UserT user)
        {
            return this.LoginCheck(user);
        }

        bool ISecurityService.Login(UserT user, ref System.Exception ex)
        {
            return this.LoginCheck(user, ref ex);
        }

        private bool LoginCheck(UserT user)
        {
            // This value exists only to satisfy the ref parameter. It is replaced only if a login
            // step throws, and it is discarded here.
            System.Exception ex = new System.Exception();

            return LoginCheck(user, ref ex);
        }

        private bool LoginCheck(UserT user, ref System.Exception ex)
        {
            bool LoginSuccess = true;

            if (!LoginSuccess)
            {
                return false;
            }

            // Makes sure the collection exists before authorities are appended below.
            if (user.UserLoginCategories == null)
            {
                user.UserLoginCategories = new UserLoginAuthorityCollection();
            }

            try
            {
                switch (user.LoginType)
                {
                    // No service call is made here. The checks below judge whatever loginVoTypes
                    // already holds, which is null if no login has run on this instance.
                    case LoginType.WithoutID:
                        break;
                    case LoginType.WithIDPassword:
                        LoginWithIDPassword(user);
                        break;
                    case LoginType.WithJALDETROCertification:
                        LoginWithCertification(user);
                        break;
                    case LoginType.WithGenCertification:
                        LoginWithCertification(user);
                        break;
                    case LoginType.WithSSO:
                        LoginWithSSO(user);
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception _ex)
            {
                ex = _ex;

                return false;
            }

            // While locked, success needs only a non-empty result, and no authorities are added to
            // the user.
            if (this.IsLocked == true)
            {
                return loginVoTypes != null && loginVoTypes.Length > 0;
            }
            else if (loginVoTypes == null || loginVoTypes.Length == 0)
            {
                return false;
            }
            else if (loginVoTypes.Length == 1)
            {
                user.UserLoginCategories.Add(new UserLoginAuthority(loginVoTypes[0].USER_REGI_SEQ, loginVoTypes[0].USER_TPCD, loginVoTypes[0].USER_TPNM, loginVoTypes[0].USER_TPCD));
            }
            else if (loginVoTypes.Length > 1)
            {
                foreach (JALDETROLoginVO loginVoType in loginVoTypes)
                {
                    user.UserLoginCategories.Add(new UserLoginAuthority(loginVoType.USER_REGI_SEQ, loginVoType.USER_TPCD, loginVoType.USER_TPNM, loginVoType.USER_TPCD));
                }
            }

            return true;
        }

        private void LoginWithSSO(UserT user)
        {
            // null로 초기화
            this.loginVoTypes = null;

            // JALDETROLoginVO에 인증에 필요한 정보 Set
            this.userLoginVo.CERTISIGN = user.CertiSign;    // 인증서 서명 데이터
            // SSO uses the same service method as the JALDETRO certificate login, sending the
            // signature in CERTISIGN together with SSO_TYPE.
            this.userLoginVo.SSO_TYPE = user.SSO_Type;      // SSO 타입

            // JALDETROLoginVO  배열 로그인 정보
            using (COMNLoginMngWSPortTypeClient client = EndpointFactory.GetProxy<COMNLoginMngWSPortTypeClient>("COMN.LoginMngWS"))
            {
                this.loginVoTypes = client.loginJALDETROCerti(this.userLoginVo);
            }

        }

        private void LoginWithIDPassword(UserT user)
        {
            // null로 초기화
            this.loginVoTypes = null;

            // JALDETROLoginVO에 인증에 필요한 정보 Set
            this.userLoginVo.MEM_LOGIN_ID = user.UserID;      // 사용자ID
            this.userLoginVo.MEM_LOGIN_PWD = user.Password;       // 로그인패스워드

            // JALDETROLoginVO  배열 로그인 정보
            using (COMNLoginMngWSPortTypeClient client = EndpointFactory.GetProxy<COMNLoginMngWSPortTypeClient>("COMN.LoginMngWS"))
            {
                this.loginVoTypes = client.loginIdPwd(this.userLoginVo);
            }
        }

        private void LoginWithCertification(UserT user)
        {
            // null로 초기화
            this.loginVoTypes = null;

            
            // JALDETROLoginVO에 인증에 필요한 정보 Set
            this.userLoginVo.CERTIDN = user.CertificationDN;    // 인증서 DN
            this.userLoginVo.CERTISIGN = user.CertificationSignData;   // 인증서 데이터

            // JALDETROLoginVO  배열 로그인 정보
            using (COMNLoginMngWSPortTypeClient client = EndpointFactory.GetProxy<COMNLoginMngWSPortTypeClient>("COMN.LoginMngWS"))
            {
                try
                {
                    // Both certificate login types reach this method. Only the general certificate
                    // login also sends the user's ID and password.
                    if (user.LoginType == LoginType.WithJALDETROCertification)
                    {
                        this.loginVoTypes = client.loginJALDETROCerti(this.userLoginVo);
                    }
                    else 
                    {
                        this.userLoginVo.MEM_LOGIN_ID = user.UserID;
                        this.userLoginVo.MEM_LOGIN_PWD = user.Password;
                        this.loginVoTypes = client.loginGenCerti(this.userLoginVo);
                    }
                    
                }
                catch (System.Exception ex)
                {
                    throw ex;
                }
            }
        }

        bool ISecurityService.CanAccess(string key, out string[] authorities)
        {
            authorities = null;
            // Keys in the inner profile catalog return before anything is logged. Every other key
            // is logged at debug level and also returns true, with authorities left null.
            if (InnerProfileCatalog.IsInInnerProfileCatalog(key))
            {
                return true;
            }

            string parameter = string.Format("ISecurityManager.AccessCheck() - {0}", (object)authorities);
            this.logger.Log(key + ": " + parameter, Category.Debug, Priority.None);

            return true;
        }

        UserT ISecurityService.RequireLogin()
        {
            UserT user = ((ISecurityService)this).User;
            if (user != null)
            {
                // Pre-fills the login view with the user from the current thread's principal, if
                // there is one.
                LoginViewModel.User = user;
            }
            // Only a result of true counts as success, which clears IsLocked. Any other result
            // returns null and leaves IsLocked unchanged.
            if (this.LoginViewModel.Show() == true)
            {
                IsLocked = false;
                return this.LoginViewModel.User;
            }
            return null;
        }

        bool ISecurityService.Logout()
        {
            // Logging out ends the whole WPF application instead of clearing the principal.
            Application.Current.Shutdown();
            return true;
        }

        void ISecurityService.Lock()
        {
            IsLocked = true;
        }

        UserT ISecurityService.User
        {
            get
            {
                // The user comes from the principal on the current thread. A missing identity, or
                // one of another class, yields null.
                JALDETROUserIdentity identity = Thread.CurrentPrincipal.Identity as JALDETROUserIdentity;
                if (identity != null)
                {
                    return identity.User;
                }
                return null;
            }
        }

        /// <summary>
        /// An auto-property, separate from the session held by the thread's identity.
        /// </summary>
        UserSessionT ISecurityService.UserSession { get; set; }

        public MenuSvcRoleVOCollection AllUserServiceRoles { get; set; }
        public MenuDtailBizdivVOCollection AllUserDtailBizdiv { get; set; }
        #endregion
    }
}
