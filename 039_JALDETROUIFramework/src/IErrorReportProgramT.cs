/*
 * Holds an error-report program's display name, icon path and report type, with dirty tracking and
 * change notification.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IErrorReportProgramT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string ErrorDisplayName { set; get; }
        string ErorrIconPath { set; get; }
        ErrorReportType ErrorReportType { set; get; }
    }
}
