using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.SAFE.BER.TLIB.DataModel
{
    /// <summary>
    /// The user session as the issue registration helpers read it for a view: the user type, the
    /// section, the service and role the screen was opened under, and all the user's
    /// service/role pairs.
    /// </summary>
    public class BERUserSessionInfo
    {
        public BERUserSessionInfo(TaskView view)
        {
            UserTpcd = JALDETROUserInfoUtil.GetUserTpcd(view);
            Sectno = JALDETROUserInfoUtil.GetSectno(view);
            SvcCd = JALDETROUserInfoUtil.GetService(view);
            SvcRoleCd = JALDETROUserInfoUtil.GetServiceRole(view);
            SvcCdCollection = JALDETROUserInfoUtil.GetSvcRoleCollection(view);
        }

        public string UserTpcd { get; private set; }

        public string Sectno { get; private set; }

        public string SvcCd { get; private set; }

        public string SvcRoleCd { get; private set; }

        public MenuSvcRoleVOCollection SvcCdCollection { get; private set; }
    }
}
