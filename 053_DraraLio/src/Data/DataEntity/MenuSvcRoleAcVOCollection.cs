/*
 * Bindable list of MenuSvcRoleAcVO items that raises change notifications for UI data binding.
 */
namespace DraraLio.Data.DataEntity
{
	using System.ComponentModel;
	using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

	public class MenuSvcRoleAcVOCollection : BindingList<MenuSvcRoleAcVO>
	{
	}
}
