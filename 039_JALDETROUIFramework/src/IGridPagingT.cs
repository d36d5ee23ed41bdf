using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Count is the row count used for grid paging.
    /// </summary>
    public interface IGridPagingT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        int Count { get; set; }
    }
}
