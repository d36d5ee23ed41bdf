/*
 * Pairs a ThemeKindT with its display text, with dirty tracking and change notification.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IThemeItemT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        ThemeKindT ThemeType { set; get; }
        string Text { set; get; }

    }
}
