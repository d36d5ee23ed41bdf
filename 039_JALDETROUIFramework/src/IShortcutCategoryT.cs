/*
 * Groups function-to-shortcut bindings under a category Id and Text, with dirty tracking and
 * change notification.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IShortcutCategoryT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        FunctionToShortcutTCollection Function { set; get; }
        string Id { set; get; }
        string Text { set; get; }
    }
}
