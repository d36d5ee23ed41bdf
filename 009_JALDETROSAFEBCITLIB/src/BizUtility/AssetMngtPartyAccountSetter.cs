/*
 * Configures AccountSearchControl instances for asset-management screens, based on the roles of
 * the signed-in user read from the TaskView. Each method follows one pattern. If the user holds
 * the matching role, the control is limited to that user's own accounts for the role. Otherwise it
 * searches all accounts through a search service bound to SvcAssetMngt.SvcCd and the role code.
 * BCIAccountUtil.SetDefaultTitle runs last in every method, on both branches. The view and the
 * optional sort type are fixed at construction and only read afterwards.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;
    using JALDETRO.SAFE.BCI.TLIB.Usercontrol;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.UI;
    using JALDETRO.UIFramework.UI.Controls;
    using System.Runtime.CompilerServices;

    public class AssetMngtPartyAccountSetter
    {
        /// <summary>
        /// Passed only to BCIInvstadBizerAccountSearchService in SetInvstadBizerAccounts. It is
        /// null when the one-argument constructor was used.
        /// </summary>
        private string schExcurSortType;
        private TaskView view;

        public AssetMngtPartyAccountSetter(TaskView view)
        {
            this.view = view;
        }

        public AssetMngtPartyAccountSetter(TaskView view, string schExcurSortType)
        {
            this.view = view;
            this.schExcurSortType = schExcurSortType;
        }

        /// <summary>
        /// For a Biznm user, SpecificAccounts is filled from the Bizmco role code, not a Biznm
        /// code. Other users get a BCIRoleAccountSearchService over all Bizmco-role accounts.
        /// </summary>
        public void SetBiznmAccounts(AccountSearchControl biznmAccountControl)
        {
            if (BCIUserInfoUtil.IsBiznm(this.view))
            {
                biznmAccountControl.SearchSpecificAccount = true;
                biznmAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcAssetMngt.SvcCd, SvcAssetMngt.SvcRoleCd.Bizmco);
            }
            else
            {
                biznmAccountControl.SearchSpecificAccount = false;
                biznmAccountControl.IsUnspecificSearchAll = true;
                biznmAccountControl.AccountSearchService = new BCIRoleAccountSearchService(SvcAssetMngt.SvcCd, SvcAssetMngt.SvcRoleCd.Bizmco);
            }
            BCIAccountUtil.SetDefaultTitle(biznmAccountControl);
        }

        /// <summary>
        /// For a Biznm user this behaves like the one-argument overload, and specificAcopno and
        /// specificAcopseq are not used. For other users the two values go into a
        /// RoleAcSrchCondiVO, which is passed with the "N" argument to the role search service as
        /// its search condition.
        /// </summary>
        public void SetBiznmAccounts(AccountSearchControl biznmAccountControl, string specificAcopno, string specificAcopseq)
        {
            if (BCIUserInfoUtil.IsBiznm(this.view))
            {
                biznmAccountControl.SearchSpecificAccount = true;
                biznmAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcAssetMngt.SvcCd, SvcAssetMngt.SvcRoleCd.Bizmco);
            }
            else
            {
                RoleAcSrchCondiVO srchCondiVO = new RoleAcSrchCondiVO();
                srchCondiVO.acopno = specificAcopno;
                srchCondiVO.acopseq = specificAcopseq;
                biznmAccountControl.SearchSpecificAccount = false;
                biznmAccountControl.IsUnspecificSearchAll = true;
                biznmAccountControl.AccountSearchService = new BCIRoleAccountSearchService(SvcAssetMngt.SvcCd, SvcAssetMngt.SvcRoleCd.Bizmco, "N", srchCondiVO);
            }
            BCIAccountUtil.SetDefaultTitle(biznmAccountControl);
        }

        /// <summary>
        /// Branch order matters. A user who is both InvstadBizer and Biznm takes the first branch
        /// and sees only their own InvstadBizer accounts. A user who is only Biznm gets a service
        /// built with schExcurSortType. Everyone else gets the generic role search for
        /// InvstadBizer.
        /// </summary>
        public void SetInvstadBizerAccounts(AccountSearchControl invstadBizerAccountControl)
        {
            if (BCIUserInfoUtil.IsInvstadBizer(this.view))
            {
                invstadBizerAccountControl.SearchSpecificAccount = true;
                invstadBizerAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcAssetMngt.SvcCd, SvcAssetMngt.SvcRoleCd.InvstadBizer);
            }
            else if (BCIUserInfoUtil.IsBiznm(this.view))
            {
                invstadBizerAccountControl.SearchSpecificAccount = false;
                invstadBizerAccountControl.IsUnspecificSearchAll = true;
                invstadBizerAccountControl.AccountSearchService = new BCIInvstadBizerAccountSearchService(SvcAssetMngt.SvcCd, this.schExcurSortType);
            }
            else
            {
                invstadBizerAccountControl.SearchSpecificAccount = false;
                invstadBizerAccountControl.IsUnspecificSearchAll = true;
                invstadBizerAccountControl.AccountSearchService = new BCIRoleAccountSearchService(SvcAssetMngt.SvcCd, SvcAssetMngt.SvcRoleCd.InvstadBizer);
            }
            BCIAccountUtil.SetDefaultTitle(invstadBizerAccountControl);
        }

        public void SetSecucoAccounts(AccountSearchControl secucoAccountControl)
        {
            if (BCIUserInfoUtil.IsSecuco(this.view))
            {
                secucoAccountControl.SearchSpecificAccount = true;
                secucoAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcAssetMngt.SvcCd, SvcAssetMngt.SvcRoleCd.Secuco);
            }
            else
            {
                secucoAccountControl.SearchSpecificAccount = false;
                secucoAccountControl.IsUnspecificSearchAll = true;
                secucoAccountControl.AccountSearchService = new BCIRoleAccountSearchService(SvcAssetMngt.SvcCd, SvcAssetMngt.SvcRoleCd.Secuco);
            }
            BCIAccountUtil.SetDefaultTitle(secucoAccountControl);
        }
    }
}
