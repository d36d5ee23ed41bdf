/*
 * Configures AccountSearchControl instances for ISA account searches according to the service role
 * read from the user info the TaskView carries. The constructor reads the registration sequence,
 * user type and service role once, and both Set methods compare the stored role with
 * SvcIsa.SvcRoleCd constants. A user holding the matching role gets a control limited to specific
 * accounts, searched by their own registration sequence; those accounts are fetched at once and
 * the first is preselected. Any other role gets a search-all control whose search service is only
 * assigned, not run.
 */
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.Usercontrol;
using JALDETRO.SAFE.BCI.TLIB.CIIA.IsaAcWS;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
	public class IsaAccountSetter
	{
		/// <summary>
		/// User type codes sent in the search condition: UserJALDETRO for in-house searches,
		/// UserEXT for an external organization's own accounts.
		/// </summary>
		public static readonly string UserJALDETRO = "1";
		public static readonly string UserEXT = "2";

		private TaskView view;
		private long userRegiSeq;
		private string userType;
		private string svcCd;
		private string svcRolCd;

		/// <summary>
		/// User values are captured here once, so an existing instance does not see later changes
		/// to the view's user info.
		/// </summary>
		public IsaAccountSetter(TaskView view, string svcCd)
		{
			this.view = view;
			this.userRegiSeq = JALDETROUserInfoUtil.GetUserRegiSeq(view);
			this.userType = BCIUserInfoUtil.GetUserType(view);
			this.svcCd = svcCd;
			this.svcRolCd = JALDETROUserInfoUtil.GetServiceRole(view);
		}

		public void SetHandlOrgAccount(AccountSearchControl handlOrgControl)
		{
			// HandlOrg and HandlOrgBrok both take the restricted branch; every other role gets a
			// search covering both of those roles.
			if(this.svcRolCd.Equals(SvcIsa.SvcRoleCd.HandlOrg) || this.svcRolCd.Equals(SvcIsa.SvcRoleCd.HandlOrgBrok))
			{
				handlOrgControl.SearchSpecificAccount = true;
				handlOrgControl.IsRetirementPension = true;
				IsaAcSrchCondiVO source = new IsaAcSrchCondiVO()
				{
					svcCdArrang = new string[]{this.svcCd},
					svcRoleCd = new string[]{this.svcRolCd},
					tmnStopAcSchYn = "Y",
					userType = UserEXT,
					userId = this.userRegiSeq.ToString()
				};

				IsaAccountSearchService isaAgSrchSvc = new IsaAccountSearchService() { requestCondiVO = source };

				handlOrgControl.AccountSearchService = isaAgSrchSvc;

				// The search runs immediately here, while the else branch only assigns the
				// service.
				AccountTCollection accounts = isaAgSrchSvc.GetAccountTCollection();
				// A null or empty result leaves SpecificAccounts and CurrentAccount as they were.
				if (accounts != null && accounts.Count > 0)
				{
					handlOrgControl.SpecificAccounts = accounts;
					handlOrgControl.CurrentAccount = accounts[0];
				}
			}
			else
			{
				handlOrgControl.SearchSpecificAccount = false;
				handlOrgControl.IsUnspecificSearchAll = true;
				handlOrgControl.IsRetirementPension = true;
				// Unlike the branch above, the search uses the in-house user type and an empty
				// userId instead of the registration sequence.
				IsaAcSrchCondiVO source = new IsaAcSrchCondiVO()
				{
					svcCdArrang = new string[]{this.svcCd},
					svcRoleCd = new string[]{SvcIsa.SvcRoleCd.HandlOrg, SvcIsa.SvcRoleCd.HandlOrgBrok},
					tmnStopAcSchYn = "Y",
					userType = UserJALDETRO,
					userId = string.Empty 
				};

				IsaAccountSearchService isaAgSrchSvc = new IsaAccountSearchService() { requestCondiVO = source };
				handlOrgControl.AccountSearchService = isaAgSrchSvc;
			}
		}

		/// <summary>
		/// Same pattern as SetHandlOrgAccount, but only the GoodsProvOrg role takes the restricted
		/// branch, and the open search covers only that role.
		/// </summary>
		public void SetGoodsProvOrgAccount(AccountSearchControl goodsProvOrgControl)
		{
			if(this.svcRolCd.Equals(SvcIsa.SvcRoleCd.GoodsProvOrg))
			{
				goodsProvOrgControl.SearchSpecificAccount = true;
				goodsProvOrgControl.IsRetirementPension = true;
				IsaAcSrchCondiVO source = new IsaAcSrchCondiVO()
				{
					svcCdArrang = new string[]{this.svcCd},
					svcRoleCd = new string[]{this.svcRolCd},
					tmnStopAcSchYn = "Y",
					userType = UserEXT,
					userId = this.userRegiSeq.ToString()
				};

				IsaAccountSearchService isaAgSrchSvc = new IsaAccountSearchService() { requestCondiVO = source };

				goodsProvOrgControl.AccountSearchService = isaAgSrchSvc;

				AccountTCollection accounts = isaAgSrchSvc.GetAccountTCollection();
				if (accounts != null && accounts.Count > 0)
				{
					goodsProvOrgControl.SpecificAccounts = accounts;
					goodsProvOrgControl.CurrentAccount = accounts[0];
				}
			}
			else
			{
				goodsProvOrgControl.SearchSpecificAccount = false;
				goodsProvOrgControl.IsUnspecificSearchAll = true;
				goodsProvOrgControl.IsRetirementPension = true;
				IsaAcSrchCondiVO source = new IsaAcSrchCondiVO()
				{
					svcCdArrang = new string[]{this.svcCd},
					svcRoleCd = new string[]{SvcIsa.SvcRoleCd.GoodsProvOrg},
					tmnStopAcSchYn = "Y",
					userType = UserJALDETRO,
					userId = string.Empty 
				};

				IsaAccountSearchService isaAgSrchSvc = new IsaAccountSearchService() { requestCondiVO = source };
				goodsProvOrgControl.AccountSearchService = isaAgSrchSvc;
			}
		}
	}
}
