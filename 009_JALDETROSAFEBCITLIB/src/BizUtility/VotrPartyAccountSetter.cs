/*
 * Configures AccountSearchControl instances for SvcVotr screens. For a user holding the matching
 * role, read from the TaskView, the control lists only that user's accounts for the role.
 * Otherwise it searches all accounts through a BCIRoleAccountSearchService for the service code
 * and role code. BCIAccountUtil.SetDefaultTitle runs after either branch.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    using JALDETRO.SAFE.BCI.TLIB.Usercontrol;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.UI;
    using JALDETRO.UIFramework.UI.Controls;
    using System.Runtime.CompilerServices;

    public class VotrPartyAccountSetter
    {
        private string schExcurSortType;
        private TaskView view;

        public VotrPartyAccountSetter(TaskView view)
        {
            this.view = view;
        }

        public VotrPartyAccountSetter(TaskView view, string schExcurSortType)
        {
            this.view = view;
            this.schExcurSortType = schExcurSortType;
        }

        /// <summary>
        /// The role check, the own-accounts lookup and the search service all use the CsltOrg role
        /// under SvcVotr.SvcCd.
        /// </summary>
        public void SetCsltOrgAccounts(AccountSearchControl csltOrgAccountControl)
        {
            if (BCIUserInfoUtil.IsCsltOrg(this.view))
            {
                csltOrgAccountControl.SearchSpecificAccount = true;
                csltOrgAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcVotr.SvcCd, SvcVotr.SvcRoleCd.CsltOrg);
            }
            else
            {
                csltOrgAccountControl.SearchSpecificAccount = false;
                csltOrgAccountControl.IsUnspecificSearchAll = true;
                csltOrgAccountControl.AccountSearchService = new BCIRoleAccountSearchService(SvcVotr.SvcCd, SvcVotr.SvcRoleCd.CsltOrg);
            }
            BCIAccountUtil.SetDefaultTitle(csltOrgAccountControl);
        }

        /// <summary>
        /// Mngco variant of the same pattern. Unlike FundPartyAccountSetter.SetMngcoAccounts, it
        /// takes no service-code parameter, links no trustee control and preselects no account.
        /// </summary>
        public void SetMngcoAccounts(AccountSearchControl mngcoAccountControl)
        {
            if (BCIUserInfoUtil.IsMngco(this.view))
            {
                mngcoAccountControl.SearchSpecificAccount = true;
                mngcoAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcVotr.SvcCd, SvcVotr.SvcRoleCd.Mngco);
            }
            else
            {
                mngcoAccountControl.SearchSpecificAccount = false;
                mngcoAccountControl.IsUnspecificSearchAll = true;
                mngcoAccountControl.AccountSearchService = new BCIRoleAccountSearchService(SvcVotr.SvcCd, SvcVotr.SvcRoleCd.Mngco);
            }
            BCIAccountUtil.SetDefaultTitle(mngcoAccountControl);
        }
    }
}
