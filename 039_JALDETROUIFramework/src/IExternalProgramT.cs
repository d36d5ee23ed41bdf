/*
 * Describes an external program by display name, program path and icon path, with dirty flag and
 * change notification.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IExternalProgramT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string DisplayName { get; set; }
        string ProgramPath { get; set; }
        string IconPath { get; set; }
    }
}
