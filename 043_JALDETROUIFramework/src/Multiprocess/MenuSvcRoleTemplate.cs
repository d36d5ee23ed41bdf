using System;

namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// A service role of a menu as the parent process hands it over (the fields of MenuSvcRoleVO).
    /// </summary>
    [Serializable]
    public class MenuSvcRoleTemplate
    {
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
        public string ServiceRole { get; set; }
        public string ServiceRoleName { get; set; }
        public string SvcUseLimitTpcd { get; set; }
        public string ApprvTpcd { get; set; }
        public string DatsSecuSetupTpcd { get; set; }
    }
}
