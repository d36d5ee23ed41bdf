/*
 * Pairs a LanguageTypeT culture with its display text, with dirty tracking and change
 * notification.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface ILanguageItemT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        LanguageTypeT Culture { set; get; }
        string Text { set; get; }

    }
}
