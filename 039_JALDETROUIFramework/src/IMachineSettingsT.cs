/*
 * Holds per-machine settings: layout, worker and app themes, maximum worker count, language,
 * on-demand library path, company name and last login type, with dirty tracking.
 */
using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IMachineSettingsT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        LayoutT Layout { set; get; }
        ThemeKindT WorkerThemeType { set; get; }
        ThemeKindT AppThemeType { set; get; }
        Int32 MaxWorkerCount { set; get; }
        LanguageTypeT Language { set; get; }
        string OnDemandLibPath { set; get; }
        string CompanyName { set; get; }
        string LastLoginType { set; get; }
    }
}
