/*
 * Describes one search result with the same code, text, path, description, tag and URL fields as a
 * menu, plus the display name, path, text and category name used to show it.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface ISearchResultT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string Code { set; get; }
        string Text { set; get; }
        string MenuPath { set; get; }
        string Description { set; get; }
        string Tag { set; get; }
        string Url { set; get; }
        string DisplayName { set; get; }
        string DisplayPath { set; get; }
        string DisplayText { set; get; }
        string CategoryName { set; get; }
    }
}
