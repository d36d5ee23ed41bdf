/*
 * Binds a function, named by Id and Text, to a keyboard shortcut, keeping both the default and the
 * changed shortcut plus whether it works in popups.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IFunctionToShortcutT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        KeyboardShortcutT DefaultValue { get; set; }
        KeyboardShortcutT ChangedValue { get; set; }
        string Id { get; set; }
        string Text { get; set; }
        bool EnableInPopup { get; set; }
    }
}
