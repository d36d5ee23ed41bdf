/*
 * Partial interface that gives grid-paging settings dirty tracking and change notification.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public partial interface IGridPagingT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
    }
}
