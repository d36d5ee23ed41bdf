/*
 * Defines the bindable shape of a menu entry, covering its own and parent menu ids, its name, type
 * and description, its linked program details and the underlying MenuPrgmVO record.
 */
using System.ComponentModel;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework;

namespace DraraLio.Data.DataEntity
{
    public interface IMenuDataEntity : INotifyPropertyChanged
    {
        string Description { get; set; }
        MenuPrgmVO MenuData { get; set; }
        long MenuId { get; set; }
        string MenuNm { get; set; }
        MenuTypeT MenuType { get; set; }
        long ParentMenuId { get; set; }
        string ProgramId { get; set; }
        string ProgramName { get; set; }
        string ProgramShortNo { get; set; }
    }
}
