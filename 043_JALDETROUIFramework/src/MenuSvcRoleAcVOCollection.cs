/*
 * Observable list of MenuSvcRoleAcVO items, raising change notifications; adds no members.
 */
namespace JALDETRO.UIFramework 
{
	using System.Collections.ObjectModel;
	
	public class MenuSvcRoleAcVOCollection : ObservableCollection<Communication.COMN.CustBrCmmInfoSchWS.MenuSvcRoleAcVO>
	{
	}
}
