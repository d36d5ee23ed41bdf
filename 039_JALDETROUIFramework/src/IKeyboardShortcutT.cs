/*
 * Models a keyboard shortcut as Control, Shift and Alt modifier flags plus an input key name.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IKeyboardShortcutT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        bool Control { set; get; }
        bool Shift { set; get; }
        bool Alt { set; get; }
        string InputKey { set; get; }
    }
}
