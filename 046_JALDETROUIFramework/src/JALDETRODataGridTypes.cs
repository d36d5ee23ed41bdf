using System.Windows;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// How GenerateTableFromDataGrid lays a record out: List puts each label above its value,
    /// Detail puts it beside it.
    /// </summary>
    public enum GridType
    {
        List,
        Detail
    }

    /// <summary>
    /// Called when the grid's "select all" check (its AllItemIsSelected) changes, with the new state.
    /// </summary>
    public delegate void AllSelectChangedHandler(JALDETRODataGrid grid, bool isAllSelected);
}
