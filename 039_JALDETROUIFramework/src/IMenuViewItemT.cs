/*
 * Pairs a MenuViewKindT with its display text for choosing a menu view.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IMenuViewItemT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        MenuViewKindT MenuType { set; get; }
        string Text { set; get; }

    }
}
