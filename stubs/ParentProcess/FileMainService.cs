// Part of the parent-process stand-in (see Program.cs): its answers to the worker's MainProxy calls, read from
//   modules.txt   one screen a line: VIEW_KEY<TAB>ASSEMBLY<TAB>TYPE[<TAB>TITLE]; a relative ASSEMBLY is taken from the
//                 module folder (the worker host's); lines starting with # are skipped
//   codes.txt     one common code a line: CODE_ID<TAB>CODE_NAME<TAB>CODE_VALUE<TAB>DESCRIPTION<TAB>HIGHER_CODE<TAB>
//                 HIGHER_CODE_VALUE<TAB>USE_CODE_YN<TAB>USE_CODE_VALUE_YN<TAB>SCREEN_ORDER (empty = none), # skipped
//   session.xml   a ParentSession: the session values, the user's context, each screen's own context (Screens),
//                 the service roles and goods of each menu (Menus), the accounts and goods of each service role
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI;

namespace ParentProcess
{
    /// <summary>
    /// The session file: what the parent knows of the signed-in user.
    /// </summary>
    public class ParentSession
    {
        public CommunicationContext Context { get; set; }

        /// <summary>
        /// The user's context: the user session and helper address of every screen, and the rights, menu and
        /// activated code of a screen that Screens does not list.
        /// </summary>
        public ViewContext View { get; set; }

        /// <summary>
        /// Each screen's own context (by ViewKey): its activated code, rights, menu and menu service role.
        /// </summary>
        [XmlArrayItem("Screen")]
        public ViewContext[] Screens { get; set; }

        [XmlArrayItem("Menu")]
        public MenuGrant[] Menus { get; set; }

        [XmlArrayItem("Grant")]
        public RoleAccounts[] Accounts { get; set; }

        [XmlArrayItem("Grant")]
        public RoleGoods[] Goods { get; set; }
    }

    /// <summary>
    /// The service role a grant is for.
    /// </summary>
    public class ServiceRole
    {
        [XmlAttribute]
        public string Service { get; set; }

        [XmlAttribute]
        public string Role { get; set; }

        /// <summary>
        /// Whether the grant is for svc and role; an empty svc or role asks for any.
        /// </summary>
        public bool IsFor(string svc, string role)
        {
            return (string.IsNullOrEmpty(svc) || svc == this.Service) && (string.IsNullOrEmpty(role) || role == this.Role);
        }
    }

    /// <summary>
    /// The accounts the user may work on for a service role.
    /// </summary>
    public class RoleAccounts : ServiceRole
    {
        [XmlElement("AccountInfo")]
        public AccountInfo[] Accounts { get; set; }
    }

    /// <summary>
    /// The goods the user may deal in for a service role.
    /// </summary>
    public class RoleGoods : ServiceRole
    {
        [XmlElement("CommonCode")]
        public CommonCode[] Goods { get; set; }
    }

    /// <summary>
    /// A menu: the service roles it is used under and the goods of its detail business division.
    /// </summary>
    public class MenuGrant
    {
        [XmlAttribute]
        public long MenuSeq { get; set; }

        [XmlElement("Role")]
        public ServiceRole[] Roles { get; set; }

        public CommonCode[] Goods { get; set; }
    }

    public class FileMainService : IMainService
    {
        private class Module
        {
            public string Path;
            public string TypeName;
            public string Title;
        }

        private readonly Dictionary<string, Module> modules = new Dictionary<string, Module>();
        private readonly List<CommonCode> codes = new List<CommonCode>();
        private readonly ParentSession session;

        /// <summary>
        /// Raised by OpenView with the context of the screen to open.
        /// </summary>
        public event Action<WorkerInitializeContext> ViewOpened;

        public FileMainService(string inputFolder, string moduleFolder)
        {
            foreach (string[] f in Lines(Path.Combine(inputFolder, "modules.txt")))
            {
                this.modules[f[0]] = new Module { Path = Path.GetFullPath(Path.Combine(moduleFolder, f[1])), TypeName = f[2], Title = f.Length > 3 ? f[3] : f[0] };
            }
            foreach (string[] line in Lines(Path.Combine(inputFolder, "codes.txt")))
            {
                string[] f = line;
                Array.Resize(ref f, 9);
                this.codes.Add(new CommonCode
                {
                    CodeID = f[0], CodeName = Value(f[1]), CodeValue = Value(f[2]), CodeValueDescription = Value(f[3]),
                    HigherCode = Value(f[4]), HigherCodeValue = Value(f[5]), UseCode_YN = Value(f[6]), UseCodeValue_YN = Value(f[7]),
                    ScreenOrder = string.IsNullOrEmpty(f[8]) ? (int?)null : int.Parse(f[8])
                });
            }
            using (StreamReader reader = new StreamReader(Path.Combine(inputFolder, "session.xml"), Encoding.UTF8))
            {
                this.session = (ParentSession)new XmlSerializer(typeof(ParentSession)).Deserialize(reader);
            }
        }

        private static IEnumerable<string[]> Lines(string path)
        {
            return File.ReadAllLines(path, Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split('\t'));
        }

        private static string Value(string field)
        {
            return string.IsNullOrEmpty(field) ? null : field;
        }

        private static void Log(string format, params object[] args)
        {
            Console.WriteLine("parent: " + string.Format(format, args));
        }

        public CommunicationContext GetCommunicationContext()
        {
            return this.session.Context;
        }

        public string GetLocalModulePath(string viewKey, out string typeName)
        {
            Module module;
            this.modules.TryGetValue(viewKey, out module);
            typeName = module == null ? null : module.TypeName;
            return module == null ? null : module.Path;
        }

        public bool IsViewExist(string viewKey)
        {
            return this.modules.ContainsKey(viewKey);
        }

        /// <summary>
        /// Hands the screen's context (its own from Screens, else the user's; the user's session; the screen's key
        /// and title) to ViewOpened.
        /// </summary>
        public void OpenView(string viewKey, string header, bool activate, OpenParameters parameters)
        {
            Module module;
            if (!this.modules.TryGetValue(viewKey, out module))
            {
                throw new ArgumentException("unknown view key " + viewKey);
            }
            ViewContext view = this.session.View ?? new ViewContext();
            ViewContext screen = (this.session.Screens ?? new ViewContext[0]).FirstOrDefault(s => s.ViewKey == viewKey) ?? view;
            Log("open {0} ({1})", viewKey, header ?? module.Title);
            this.ViewOpened?.Invoke(new WorkerInitializeContext
            {
                Parameters = parameters,
                ViewContext = new ViewContext
                {
                    ViewKey = viewKey, ViewTitle = header ?? module.Title, ActivatedCode = screen.ActivatedCode,
                    IsLimitDownload = screen.IsLimitDownload, IsSearchOnly = screen.IsSearchOnly, IsManager = screen.IsManager,
                    UserSession = view.UserSession, MenuSeq = screen.MenuSeq, MenuServiceRole = screen.MenuServiceRole,
                    HelperUri = view.HelperUri, HelperActivatedCode = screen.HelperActivatedCode
                }
            });
        }

        public void CloseWaitMessageBoxMain()
        {
            Log("close wait message box");
        }

        public void CanChangeTab(bool canChange)
        {
            Log("tabs {0}", canChange ? "may change" : "held");
        }

        public CommonCode[] GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly)
        {
            return this.codes
                .Where(c => c.CodeID == codeID)
                .Where(c => higherCode == null || (c.HigherCode == higherCode && c.HigherCodeValue == higherCodeValue))
                .Where(c => !usableCodeValueOnly || c.UseCodeValue_YN == "Y")
                .OrderBy(c => c.ScreenOrder ?? int.MaxValue)
                .ToArray();
        }

        /// <summary>
        /// The user's service roles (the session's) that the menu is used under, one per service and role unless
        /// duplicates are allowed.
        /// </summary>
        public MenuSvcRoleTemplate[] GetMenuSvcRoles(long menuSeq, bool allowDupBySvcRole)
        {
            ServiceRole[] menuRoles = this.Menu(menuSeq)?.Roles ?? new ServiceRole[0];
            var roles = (this.session.View?.UserSession?.UserServiceRoles ?? new JALDETRO.UIFramework.MenuSvcRoleVOCollection())
                .Where(r => menuRoles.Any(m => m.Service == r.svcCd && m.Role == r.svcRoleCd))
                .Select(r => new MenuSvcRoleTemplate
                {
                    ServiceCode = r.svcCd, ServiceName = r.svcNm, ServiceRole = r.svcRoleCd, ServiceRoleName = r.svcRoleNm,
                    SvcUseLimitTpcd = r.svcUseLimitTpcd, ApprvTpcd = r.apprvTpcd, DatsSecuSetupTpcd = r.datsSecuSetupTpcd
                });
            if (!allowDupBySvcRole)
            {
                roles = roles.GroupBy(r => r.ServiceCode + "\t" + r.ServiceRole).Select(g => g.First());
            }
            return roles.ToArray();
        }

        /// <summary>
        /// The accounts of the service role (of every role of the service for an empty role, of every grant for an
        /// empty service), each once.
        /// </summary>
        public AccountInfo[] GetSpecificAccount(string svc, string role)
        {
            return (this.session.Accounts ?? new RoleAccounts[0])
                .Where(g => g.IsFor(svc, role))
                .SelectMany(g => g.Accounts ?? new AccountInfo[0])
                .GroupBy(a => a.Acopno + "\t" + a.Acopseq + "\t" + a.Accacd).Select(g => g.First())
                .ToArray();
        }

        /// <summary>
        /// The goods of the service role, chosen as the accounts are, each once.
        /// </summary>
        public CommonCode[] GetGoodsServiceRole(string svc, string role)
        {
            return (this.session.Goods ?? new RoleGoods[0])
                .Where(g => g.IsFor(svc, role))
                .SelectMany(g => g.Goods ?? new CommonCode[0])
                .GroupBy(c => c.CodeValue).Select(g => g.First())
                .ToArray();
        }

        /// <summary>
        /// The goods of the menu's detail business division for the session's user; another user has none here.
        /// </summary>
        public CommonCode[] GetGoodsForDetailBizDiv(long userRegiSeq, long menuSeq)
        {
            if (userRegiSeq != (this.session.View?.UserSession?.USER_REGI_SEQ ?? 0))
            {
                return new CommonCode[0];
            }
            return this.Menu(menuSeq)?.Goods ?? new CommonCode[0];
        }

        private MenuGrant Menu(long menuSeq)
        {
            return (this.session.Menus ?? new MenuGrant[0]).FirstOrDefault(m => m.MenuSeq == menuSeq);
        }
    }
}
