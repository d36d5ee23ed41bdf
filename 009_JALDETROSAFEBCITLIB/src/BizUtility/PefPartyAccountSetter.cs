/*
 * Configures AccountSearchControl instances for SvcPef screens according to the roles of the user
 * held by the TaskView. When the user has the matching role, each method restricts the control to
 * that user's own accounts. Otherwise it turns on search-all through a
 * BCIPefEmpAccountSearchService. Every method finishes with BCIAccountUtil.SetDefaultTitle. The
 * overloads that take svcCd build the service from the user's registration sequence and type and
 * link related controls into it as BizExecEmpAccount, TrusteeAccount or PefEmpAccount. The shorter
 * overloads use the service constructor that takes only the service code and the role code.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    using JALDETRO.SAFE.BCI.TLIB.Usercontrol;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.UI;
    using JALDETRO.UIFramework.UI.Controls;
    using System.Runtime.CompilerServices;

    public class PefPartyAccountSetter
    {
        private string schExcurSortType;
        private TaskView view;

        public PefPartyAccountSetter(TaskView view)
        {
            this.view = view;
        }

        public PefPartyAccountSetter(TaskView view, string schExcurSortType)
        {
            this.view = view;
            this.schExcurSortType = schExcurSortType;
        }

        /// <summary>
        /// Gated on IsInfinRespEmp. Own accounts come from the InfinRespEmpco role code under
        /// SvcPef.SvcCd, and the search-all service is bound to the same role code.
        /// </summary>
        public void SetBizExecEmpAccounts(AccountSearchControl bizExecEmpAccountControl)
        {
            if (BCIUserInfoUtil.IsInfinRespEmp(this.view))
            {
                bizExecEmpAccountControl.SearchSpecificAccount = true;
                bizExecEmpAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcPef.SvcCd, SvcPef.SvcRoleCd.InfinRespEmpco);
            }
            else
            {
                bizExecEmpAccountControl.SearchSpecificAccount = false;
                bizExecEmpAccountControl.IsUnspecificSearchAll = true;
                bizExecEmpAccountControl.AccountSearchService = new BCIPefEmpAccountSearchService(SvcPef.SvcCd, SvcPef.SvcRoleCd.InfinRespEmpco);
            }
            BCIAccountUtil.SetDefaultTitle(bizExecEmpAccountControl);
        }

        /// <summary>
        /// svcCd affects only the search-all branch; a user with the role still gets their own
        /// accounts under SvcPef.SvcCd. The service is typed AcntType.BizExecEmp and holds both
        /// this control and the trustee control.
        /// </summary>
        public void SetBizExecEmpAccounts(AccountSearchControl bizExecEmpAccountControl, AccountSearchControl truscoEmpAccountControl, string svcCd)
        {
            if (BCIUserInfoUtil.IsInfinRespEmp(this.view))
            {
                bizExecEmpAccountControl.SearchSpecificAccount = true;
                bizExecEmpAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcPef.SvcCd, SvcPef.SvcRoleCd.InfinRespEmpco);
            }
            else
            {
                bizExecEmpAccountControl.SearchSpecificAccount = false;
                bizExecEmpAccountControl.IsUnspecificSearchAll = true;
                BCIPefEmpAccountSearchService icse = new BCIPefEmpAccountSearchService(JALDETROUserInfoUtil.GetUserRegiSeq(this.view), BCIUserInfoUtil.GetUserType(this.view), BCIPefEmpAccountSearchService.AcntType.BizExecEmp, svcCd) {
                    BizExecEmpAccount = bizExecEmpAccountControl,
                    TrusteeAccount = truscoEmpAccountControl
                };
                bizExecEmpAccountControl.AccountSearchService = icse;
            }
            BCIAccountUtil.SetDefaultTitle(bizExecEmpAccountControl);
        }

        /// <summary>
        /// Same as the three-argument overload, except that the pef-emp control is also linked to
        /// the service as PefEmpAccount.
        /// </summary>
        public void SetBizExecEmpAccounts(AccountSearchControl bizExecEmpAccountControl, AccountSearchControl truscoEmpAccountControl, AccountSearchControl pefEmpAccountControl, string svcCd)
        {
            if (BCIUserInfoUtil.IsInfinRespEmp(this.view))
            {
                bizExecEmpAccountControl.SearchSpecificAccount = true;
                bizExecEmpAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcPef.SvcCd, SvcPef.SvcRoleCd.InfinRespEmpco);
            }
            else
            {
                bizExecEmpAccountControl.SearchSpecificAccount = false;
                bizExecEmpAccountControl.IsUnspecificSearchAll = true;
                BCIPefEmpAccountSearchService icse = new BCIPefEmpAccountSearchService(JALDETROUserInfoUtil.GetUserRegiSeq(this.view), BCIUserInfoUtil.GetUserType(this.view), BCIPefEmpAccountSearchService.AcntType.BizExecEmp, svcCd) {
                    BizExecEmpAccount = bizExecEmpAccountControl,
                    TrusteeAccount = truscoEmpAccountControl,
                    PefEmpAccount = pefEmpAccountControl
                };
                bizExecEmpAccountControl.AccountSearchService = icse;
            }
            BCIAccountUtil.SetDefaultTitle(bizExecEmpAccountControl);
        }

        /// <summary>
        /// FinRespEmp is checked before InfinRespEmp, so a user with both roles sees FinRespEmpco
        /// accounts. Both role branches read accounts under SvcPef.SvcCd. Users with neither role
        /// get a service typed AcntType.PefEmp for svcCd, with no linked controls.
        /// </summary>
        public void SetPefEmpAccounts(AccountSearchControl pefEmpAccountControl, string svcCd)
        {
            if (BCIUserInfoUtil.IsFinRespEmp(this.view))
            {
                pefEmpAccountControl.SearchSpecificAccount = true;
                pefEmpAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcPef.SvcCd, SvcPef.SvcRoleCd.FinRespEmpco);
            }
            else if (BCIUserInfoUtil.IsInfinRespEmp(this.view))
            {
                pefEmpAccountControl.SearchSpecificAccount = true;
                pefEmpAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcPef.SvcCd, SvcPef.SvcRoleCd.InfinRespEmpco);
            }
            else
            {
                pefEmpAccountControl.SearchSpecificAccount = false;
                pefEmpAccountControl.IsUnspecificSearchAll = true;
                BCIPefEmpAccountSearchService icse = new BCIPefEmpAccountSearchService(JALDETROUserInfoUtil.GetUserRegiSeq(this.view), BCIUserInfoUtil.GetUserType(this.view), BCIPefEmpAccountSearchService.AcntType.PefEmp, svcCd);
                pefEmpAccountControl.AccountSearchService = icse;
            }
            BCIAccountUtil.SetDefaultTitle(pefEmpAccountControl);
        }

        /// <summary>
        /// A Trusco user sees their own Trusco accounts. Otherwise the service is built only from
        /// SvcPef.SvcCd and the Trusco role code.
        /// </summary>
        public void SetTruscoAccounts(AccountSearchControl truscoAccountControl)
        {
            if (BCIUserInfoUtil.IsTrusco(this.view))
            {
                truscoAccountControl.SearchSpecificAccount = true;
                truscoAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcPef.SvcCd, SvcPef.SvcRoleCd.Trusco);
            }
            else
            {
                truscoAccountControl.SearchSpecificAccount = false;
                truscoAccountControl.IsUnspecificSearchAll = true;
                truscoAccountControl.AccountSearchService = new BCIPefEmpAccountSearchService(SvcPef.SvcCd, SvcPef.SvcRoleCd.Trusco);
            }
            BCIAccountUtil.SetDefaultTitle(truscoAccountControl);
        }

        /// <summary>
        /// Unlike the one-argument overload, the search-all service is typed AcntType.Trustee for
        /// svcCd and is linked to this control and the pef-emp control. The own-accounts branch
        /// still uses SvcPef.SvcCd rather than svcCd.
        /// </summary>
        public void SetTruscoAccounts(AccountSearchControl truscoEmpAccountControl, AccountSearchControl pefEmpAccountControl, string svcCd)
        {
            if (BCIUserInfoUtil.IsTrusco(this.view))
            {
                truscoEmpAccountControl.SearchSpecificAccount = true;
                truscoEmpAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcPef.SvcCd, SvcPef.SvcRoleCd.Trusco);
            }
            else
            {
                truscoEmpAccountControl.SearchSpecificAccount = false;
                truscoEmpAccountControl.IsUnspecificSearchAll = true;
                BCIPefEmpAccountSearchService icse = new BCIPefEmpAccountSearchService(JALDETROUserInfoUtil.GetUserRegiSeq(this.view), BCIUserInfoUtil.GetUserType(this.view), BCIPefEmpAccountSearchService.AcntType.Trustee, svcCd) {
                    TrusteeAccount = truscoEmpAccountControl,
                    PefEmpAccount = pefEmpAccountControl
                };
                truscoEmpAccountControl.AccountSearchService = icse;
            }
            BCIAccountUtil.SetDefaultTitle(truscoEmpAccountControl);
        }

        /// <summary>
        /// Sets truscoAccountControl the same way as the one-argument overload does.
        /// </summary>
        public void SetTruscoAccounts(AccountSearchControl truscoAccountControl, AccountSearchControl bizExecEmpAccountControl)
        {
            if (BCIUserInfoUtil.IsTrusco(this.view))
            {
                truscoAccountControl.SearchSpecificAccount = true;
                truscoAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcPef.SvcCd, SvcPef.SvcRoleCd.Trusco);
            }
            else
            {
                truscoAccountControl.SearchSpecificAccount = false;
                truscoAccountControl.IsUnspecificSearchAll = true;
                truscoAccountControl.AccountSearchService = new BCIPefEmpAccountSearchService(SvcPef.SvcCd, SvcPef.SvcRoleCd.Trusco);
            }
            BCIAccountUtil.SetDefaultTitle(truscoAccountControl);
        }
    }
}
