/*
 * Groups a collection of gadgets under a category Id and Text, with dirty tracking and change
 * notification.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IGadgetCategoryT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        GadgetTCollection Gadgets { get; set; }
        string Id { get; set; }
        string Text { get; set; }
    }
}
