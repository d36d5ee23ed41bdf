/*
 * Observable list of MenuSvcRoleGoodsVO items, raising change notifications; adds no members.
 */
namespace JALDETRO.UIFramework 
{
	using System.Collections.ObjectModel;
	
	public class MenuSvcRoleGoodsVOCollection : ObservableCollection<Communication.COMN.CustBrCmmInfoSchWS.MenuSvcRoleGoodsVO>
	{
	}
}
