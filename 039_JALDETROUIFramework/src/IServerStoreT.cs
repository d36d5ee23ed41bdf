/*
 * Holds only a NotificationKindT choice: mail, SMS or messenger.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IServerStoreT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        NotificationKindT NotificationType { set; get; }
    }
}
