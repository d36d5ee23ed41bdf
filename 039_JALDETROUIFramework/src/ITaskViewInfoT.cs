/*
 * Identifies a task view by menu code, menu path and menu name.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface ITaskViewInfoT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string MenuCode{ get; set; }
        string MenuPath{ get; set; }
        string MenuName { get; set; }

    }
}
