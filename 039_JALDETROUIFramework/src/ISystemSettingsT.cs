/*
 * Holds whether session timeout is used, its length, and the push polling interval.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface ISystemSettingsT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        bool UseSessionTimeOut { set; get; }
        int SessionTimeOut { set; get; }
        int PushPollingInterval { set; get; }
    }
}
