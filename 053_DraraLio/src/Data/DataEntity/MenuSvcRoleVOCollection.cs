/*
 * Bindable list of MenuSvcRoleVO items that raises change notifications for UI data binding.
 */
namespace DraraLio.Data.DataEntity
{
	using System.ComponentModel;
	using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

	public class MenuSvcRoleVOCollection : BindingList<MenuSvcRoleVO>
	{
	}
}
