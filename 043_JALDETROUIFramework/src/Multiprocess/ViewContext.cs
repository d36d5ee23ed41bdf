using System;

namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// What the parent process tells a worker about the screen it shows: the screen, the user's
    /// rights on it and the user's session.
    /// </summary>
    [Serializable]
    public class ViewContext
    {
        public string ActivatedCode { get; set; }
        public string ViewKey { get; set; }
        public string ViewTitle { get; set; }
        public bool IsLimitDownload { get; set; }
        public bool IsSearchOnly { get; set; }
        public bool IsManager { get; set; }
        public UserSessionT UserSession { get; set; }
        public long MenuSeq { get; set; }
        public MenuSvcRoleTemplate MenuServiceRole { get; set; }

        /// <summary>
        /// Service roles usable on the screen; filled on first use from MainProxy.GetMenuSvcRoles.
        /// </summary>
        public MenuSvcRoleTemplate[] UsableServiceRoles { get; set; }

        public string HelperUri { get; set; }
        public string HelperActivatedCode { get; set; }
    }
}
