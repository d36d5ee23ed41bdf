/*
 * Bindable list of MenuDtailBizdivVO items that raises change notifications for UI data binding.
 */
namespace DraraLio.Data.DataEntity
{
	using System.ComponentModel;
	using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

	public class MenuDtailBizdivVOCollection : BindingList<MenuDtailBizdivVO>
	{
	}
}
