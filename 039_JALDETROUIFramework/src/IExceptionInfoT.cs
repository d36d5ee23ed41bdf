/*
 * Carries an exception's message and stack trace as a change-notifying model with a dirty flag.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IExceptionInfoT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string Message { set; get; }
        string StackTrace { set; get; }
    }
}
