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

    /// <summary>
    /// Whether a field layout shows the record check box column ("checkSelected").
    /// </summary>
    public enum HasCheckBoxOption
    {
        None
    }

    /// <summary>
    /// Settings a JALDETRO grid keeps on its field layouts.
    /// </summary>
    public static class JALDETROFieldLayout
    {
        /// <summary>
        /// The layout's HasCheckBoxOption; None unless the layout sets it.
        /// </summary>
        public static readonly DependencyProperty HasCheckBoxProperty = DependencyProperty.RegisterAttached(
            "HasCheckBox", typeof(HasCheckBoxOption), typeof(JALDETROFieldLayout), new PropertyMetadata(HasCheckBoxOption.None));
    }
}
