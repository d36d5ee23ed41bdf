/*
 * Describes the client machine: computer name, CPU, total physical memory, primary screen
 * resolution, WPF rendering tier, OS version and user name, UAC and administrator state, time zone
 * and CLR version.
 */
using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface ISystemInfoT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string ComputerName { set; get; }
        string CPU { set; get; }
        ulong TotalPhysicalMemory { set; get; }
        string PrimaryScreenResolution { set; get; }
        int WPFRenderingTier { set; get; }
        string OSVersion { set; get; }
        string OSUserName { set; get; }
        bool IsUACEnabled { set; get; }
        bool IsAdministrator { set; get; }
        string TimeZone { set; get; }
        string CLRVersion { set; get; }
    }
}
