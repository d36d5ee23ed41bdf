/*
 * Configures AccountSearchControl instances for fund-management screens from the roles of the user
 * held by the TaskView. Each method either pins the control to the user's own accounts for a role,
 * or turns on search-all with a search service. Every method then ends with
 * BCIAccountUtil.SetDefaultTitle. Several branches use BCIAccountSearchService, which is built
 * from the user's registration sequence and user type and given the stored date pickers as
 * StartDate and EndDate. The Mngco and Trusco methods can link a manager control and a trustee
 * control into one service, so that service holds references to both controls.
 */
namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    using JALDETRO.SAFE.BCI.TLIB.Usercontrol;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.UI;
    using JALDETRO.UIFramework.UI.Controls;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Controls;

    public class FundPartyAccountSetter
    {
        /// <summary>
        /// These date pickers are handed to every BCIAccountSearchService this class builds. Both
        /// stay null when only the view is given.
        /// </summary>
        private JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker endDate;
        private JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker startDate;
        private TaskView view;

        public FundPartyAccountSetter(TaskView view)
        {
            this.view = view;
        }

        /// <summary>
        /// A single picker serves as both the start and the end date, so each service receives the
        /// same control for StartDate and EndDate.
        /// </summary>
        public FundPartyAccountSetter(TaskView view, JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker date)
        {
            this.view = view;
            this.startDate = date;
            this.endDate = date;
        }

        public FundPartyAccountSetter(TaskView view, JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker startDate, JALDETRO.UIFramework.UI.Controls.JALDETRODateTimePicker endDate)
        {
            this.view = view;
            this.startDate = startDate;
            this.endDate = endDate;
        }

        /// <summary>
        /// Uses the simpler BCIRoleAccountSearchService. Unlike SetBiznmAccounts and
        /// SetPbPecuAccounts, it passes no dates and no user data to the service.
        /// </summary>
        public void SetAssiSellcoAccounts(AccountSearchControl assiSellcoAccountControl)
        {
            if (BCIUserInfoUtil.IsAssiSellco(this.view))
            {
                assiSellcoAccountControl.SearchSpecificAccount = true;
                assiSellcoAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcFundMng.SvcCd, SvcFundMng.SvcRoleCd.AssiSellco);
            }
            else
            {
                assiSellcoAccountControl.SearchSpecificAccount = false;
                assiSellcoAccountControl.IsUnspecificSearchAll = true;
                assiSellcoAccountControl.AccountSearchService = new BCIRoleAccountSearchService(SvcFundMng.SvcCd, SvcFundMng.SvcRoleCd.AssiSellco);
            }
            BCIAccountUtil.SetDefaultTitle(assiSellcoAccountControl);
        }

        /// <summary>
        /// Besides SearchSpecificAccount, this method also sets AllSearchAccount and
        /// AllSearchCategory. Both are false for a Biznm user, who is limited to their own
        /// accounts, and true otherwise. In the second case the search service filters by
        /// AcntType.Bizmco for the user's registration sequence and type.
        /// </summary>
        public void SetBiznmAccounts(AccountSearchControl biznmAccountControl)
        {
            if (BCIUserInfoUtil.IsBiznm(this.view))
            {
                biznmAccountControl.AllSearchAccount = false;
                biznmAccountControl.AllSearchCategory = false;
                biznmAccountControl.SearchSpecificAccount = true;
                biznmAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcFundMng.SvcCd, SvcFundMng.SvcRoleCd.Biznm);
            }
            else
            {
                biznmAccountControl.AllSearchAccount = true;
                biznmAccountControl.AllSearchCategory = true;
                biznmAccountControl.SearchSpecificAccount = false;
                biznmAccountControl.IsUnspecificSearchAll = true;
                BCIAccountSearchService icse = new BCIAccountSearchService(JALDETROUserInfoUtil.GetUserRegiSeq(this.view), BCIUserInfoUtil.GetUserType(this.view), BCIAccountSearchService.AcntType.Bizmco) {
                    StartDate = this.startDate,
                    EndDate = this.endDate
                };
                biznmAccountControl.AccountSearchService = icse;
            }
            BCIAccountUtil.SetDefaultTitle(biznmAccountControl);
        }

        /// <summary>
        /// Shorthand that links no trustee control and uses SvcFundMng.SvcCd as the service code.
        /// </summary>
        public void SetMngcoAccounts(AccountSearchControl mngcoAccountControl)
        {
            this.SetMngcoAccounts(mngcoAccountControl, null);
        }

        public void SetMngcoAccounts(AccountSearchControl mngcoAccountControl, AccountSearchControl truscoAccountControl)
        {
            this.SetMngcoAccounts(mngcoAccountControl, truscoAccountControl, SvcFundMng.SvcCd);
        }

        /// <summary>
        /// svcCd must not be null, since Equals is called on it. When svcCd equals
        /// SvcFundRedm.SvcCd and the user is Mngco, the first of the user's Mngco accounts also
        /// becomes CurrentAccount, so that lookup needs to return at least one account. Apart from
        /// this preselection, the redemption branches set the control the same way as the final two
        /// branches. The role code stays SvcFundMng.SvcRoleCd.Mngco whatever svcCd is passed.
        /// </summary>
        public void SetMngcoAccounts(AccountSearchControl mngcoAccountControl, AccountSearchControl truscoAccountControl, string svcCd)
        {
            if (svcCd.Equals(SvcFundRedm.SvcCd))
            {
                if (BCIUserInfoUtil.IsMngco(this.view))
                {
                    mngcoAccountControl.SearchSpecificAccount = true;
                    AccountTCollection specificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, svcCd, SvcFundMng.SvcRoleCd.Mngco);
                    mngcoAccountControl.SpecificAccounts = specificAccounts;
                    // Builds a new AccountT from the first entry's five fields instead of
                    // assigning the collection item itself.
                    mngcoAccountControl.CurrentAccount = new AccountT(specificAccounts[0].Acopno, specificAccounts[0].Acopseq, specificAccounts[0].Accacd, specificAccounts[0].AccacdNm, specificAccounts[0].AccountName);
                }
                else
                {
                    mngcoAccountControl.SearchSpecificAccount = false;
                    mngcoAccountControl.IsUnspecificSearchAll = true;
                    // The mngco control is set as MngcoAccount and the trustee control as
                    // TrusteeAccount, so the service can reach both. The trustee control is null
                    // when one of the shorter overloads was called.
                    BCIAccountSearchService icse = new BCIAccountSearchService(JALDETROUserInfoUtil.GetUserRegiSeq(this.view), BCIUserInfoUtil.GetUserType(this.view), BCIAccountSearchService.AcntType.Mngco, svcCd) {
                        StartDate = this.startDate,
                        EndDate = this.endDate,
                        MngcoAccount = mngcoAccountControl,
                        TrusteeAccount = truscoAccountControl
                    };
                    mngcoAccountControl.AccountSearchService = icse;
                }
            }
            else if (BCIUserInfoUtil.IsMngco(this.view))
            {
                mngcoAccountControl.SearchSpecificAccount = true;
                mngcoAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, svcCd, SvcFundMng.SvcRoleCd.Mngco);
            }
            else
            {
                mngcoAccountControl.SearchSpecificAccount = false;
                mngcoAccountControl.IsUnspecificSearchAll = true;
                BCIAccountSearchService icse = new BCIAccountSearchService(JALDETROUserInfoUtil.GetUserRegiSeq(this.view), BCIUserInfoUtil.GetUserType(this.view), BCIAccountSearchService.AcntType.Mngco, svcCd) {
                    StartDate = this.startDate,
                    EndDate = this.endDate,
                    MngcoAccount = mngcoAccountControl,
                    TrusteeAccount = truscoAccountControl
                };
                mngcoAccountControl.AccountSearchService = icse;
            }
            BCIAccountUtil.SetDefaultTitle(mngcoAccountControl);
        }

        /// <summary>
        /// Same shape as SetBiznmAccounts. AllSearchAccount and AllSearchCategory follow the
        /// branch, and the search service filters by AcntType.PbPecu using the stored dates.
        /// </summary>
        public void SetPbPecuAccounts(AccountSearchControl pbPecuAccountControl)
        {
            if (BCIUserInfoUtil.IsPbPecu(this.view))
            {
                pbPecuAccountControl.AllSearchAccount = false;
                pbPecuAccountControl.AllSearchCategory = false;
                pbPecuAccountControl.SearchSpecificAccount = true;
                pbPecuAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcFundMng.SvcCd, SvcFundMng.SvcRoleCd.PbPecu);
            }
            else
            {
                pbPecuAccountControl.AllSearchAccount = true;
                pbPecuAccountControl.AllSearchCategory = true;
                pbPecuAccountControl.SearchSpecificAccount = false;
                pbPecuAccountControl.IsUnspecificSearchAll = true;
                BCIAccountSearchService icse = new BCIAccountSearchService(JALDETROUserInfoUtil.GetUserRegiSeq(this.view), BCIUserInfoUtil.GetUserType(this.view), BCIAccountSearchService.AcntType.PbPecu) {
                    StartDate = this.startDate,
                    EndDate = this.endDate
                };
                pbPecuAccountControl.AccountSearchService = icse;
            }
            BCIAccountUtil.SetDefaultTitle(pbPecuAccountControl);
        }

        /// <summary>
        /// Mirrors SetAssiSellcoAccounts, using the Sellco role code.
        /// </summary>
        public void SetSellcoAccounts(AccountSearchControl sellcoAccountControl)
        {
            if (BCIUserInfoUtil.IsSellco(this.view))
            {
                sellcoAccountControl.SearchSpecificAccount = true;
                sellcoAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, SvcFundMng.SvcCd, SvcFundMng.SvcRoleCd.Sellco);
            }
            else
            {
                sellcoAccountControl.SearchSpecificAccount = false;
                sellcoAccountControl.IsUnspecificSearchAll = true;
                sellcoAccountControl.AccountSearchService = new BCIRoleAccountSearchService(SvcFundMng.SvcCd, SvcFundMng.SvcRoleCd.Sellco);
            }
            BCIAccountUtil.SetDefaultTitle(sellcoAccountControl);
        }

        /// <summary>
        /// The overloads default mngcoAccountControl to null and svcCd to SvcFundMng.SvcCd.
        /// </summary>
        public void SetTruscoAccounts(AccountSearchControl truscoAccountControl)
        {
            this.SetTruscoAccounts(truscoAccountControl, null);
        }

        public void SetTruscoAccounts(AccountSearchControl truscoAccountControl, AccountSearchControl mngcoAccountControl)
        {
            this.SetTruscoAccounts(truscoAccountControl, mngcoAccountControl, SvcFundMng.SvcCd);
        }

        /// <summary>
        /// Counterpart of the three-argument SetMngcoAccounts with the two controls' roles swapped.
        /// A Trusco user is limited to their own accounts for svcCd. Otherwise the service uses
        /// AcntType.Trustee and is given both controls. There is no special case for
        /// SvcFundRedm.SvcCd, and no account is preselected.
        /// </summary>
        public void SetTruscoAccounts(AccountSearchControl truscoAccountControl, AccountSearchControl mngcoAccountControl, string svcCd)
        {
            if (BCIUserInfoUtil.IsTrusco(this.view))
            {
                truscoAccountControl.SearchSpecificAccount = true;
                truscoAccountControl.SpecificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(this.view, svcCd, SvcFundMng.SvcRoleCd.Trusco);
            }
            else
            {
                truscoAccountControl.SearchSpecificAccount = false;
                truscoAccountControl.IsUnspecificSearchAll = true;
                BCIAccountSearchService icse = new BCIAccountSearchService(JALDETROUserInfoUtil.GetUserRegiSeq(this.view), BCIUserInfoUtil.GetUserType(this.view), BCIAccountSearchService.AcntType.Trustee, svcCd) {
                    StartDate = this.startDate,
                    EndDate = this.endDate,
                    MngcoAccount = mngcoAccountControl,
                    TrusteeAccount = truscoAccountControl
                };
                truscoAccountControl.AccountSearchService = icse;
            }
            BCIAccountUtil.SetDefaultTitle(truscoAccountControl);
        }
    }
}
