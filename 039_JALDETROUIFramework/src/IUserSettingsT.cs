/*
 * Gathers one user's saved settings: menu options, grid paging, work history, favorites, last
 * sessions, changed shortcuts, external programs, gadgets, memos and contacts, plus theme, display
 * scale, alert sound, home tab, default authority and rendering choices, all with dirty tracking
 * and change notification.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IUserSettingsT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        MenuOptionT MenuOption { set; get; }
        GridPagingT GridPaging { set; get; }
        MenuTCollection WorkHistory { set; get; }
        MenuTCollection Favorite { set; get; }
        FunctionToShortcutTCollection ChangedShortcuts { set; get; }
        LastAccessInfoT LastAccess { set; get; }
        MenuTCollection LastSessions { set; get; }
        SystemSettingsT SystemSettings { set; get; }
        ExternalProgramTCollection ExternalPrograms { set; get; }
        /// <summary>
        /// Worker and app theme types and MaxWorkerCount are also declared in IMachineSettingsT.
        /// </summary>
        ThemeKindT WorkerThemeType { set; get; }
        ThemeKindT AppThemeType { set; get; }
        int DisplayScale { set; get; }
        string UseAgain { set; get; }
        int ColumnViewMenuMaxCount { set; get; }
        int MaxWorkerCount { set; get; }
        bool GadgetAreaIsOpen { set; get; }
        GadgetTCollection Gadgets { set; get; }
        List<string> Memos { set; get; }
        ContactTCollection Contacts { set; get; }
        bool IsUseQuickAlert { set; get; }
        bool IsUseQuickAlertAlarm { set; get; }
        string AlertSoundFilePath { set; get; }
        string NewAlertSoundFilePath { set; get; }
        /// <summary>
        /// These three mirror IExternalProgramT's members, held flat on the settings.
        /// </summary>
        string DisplayName { set; get; }
        string ProgramPath { set; get; }
        string IconPath { set; get; }
        /// <summary>
        /// These three mirror IErrorReportProgramT's members, held flat on the settings.
        /// </summary>
        string ErrorDisplayName { set; get; }
        string ErorrIconPath { set; get; }
        ErrorReportType ErrorReportType { set; get; }
        int MaxCountOfWorkHistory { set; get; }
        bool UseHometab { set; get; }
        string HomeAddress { set; get; }
        bool UseDefaultAuthority { set; get; }
        string DefaultAuthority { set; get; }
        bool HWAcceleration { set; get; }
        bool UseNoCache { set; get; }
        bool MakeShortcut { set; get; }
    }
}
