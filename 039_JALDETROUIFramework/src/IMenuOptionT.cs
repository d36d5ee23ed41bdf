/*
 * Holds menu options: whether the dashboard is used and which menu view is the default.
 */
using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IMenuOptionT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        Boolean UseDashBoard { set; get; }
        MenuViewKindT DefaultMenuView { set; get; }

    }
}
