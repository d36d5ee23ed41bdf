using System.Threading;
using System.Windows;
using Infragistics.Windows.Controls;
using JALDETRO.UIFramework.Multiprocess;
using Microsoft.Practices.ServiceLocation;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// The shell of the host that shows the screens: its services, dialogs and long work.
    /// </summary>
    public interface IShell
    {
        /// <summary>
        /// The folder of the host's binaries.
        /// </summary>
        string BinaryPath { get; }
        IServiceLocator ServiceLocator { get; set; }
        IViewManager ViewManager { get; }

        /// <summary>
        /// Runs workItem on a thread of its own, then uiUpdate on the UI thread, and shows message
        /// when it is not empty.
        /// </summary>
        void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate);
        void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate, string message);
        void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate, string message, DependencyObject currentElement);
        void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate, string message, DependencyObject currentElement, HorizontalAlignment horizontalAlignment);
        void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate, string message, DependencyObject currentElement, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment);
        void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate, string message, DependencyObject currentElement, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment, Point offset);

        void ChangeLoginAuthority(LoginType changeLoginType);

        /// <summary>
        /// Shows the view of viewKey in a popup window with contextArgument; returns the window's
        /// dialog result (null when no window was shown).
        /// </summary>
        bool? ShowDialog(string viewKey, DialogParameter contextArgument);
    }

    /// <summary>
    /// A host that shows views in popups: dialog windows, and layered popups inside its window.
    /// </summary>
    public interface IPopupHost
    {
        bool? ShowDialog(string viewKey, DialogParameter contextArgument);

        void ShowLayeredPopup(UIElement element);
        void ShowLayeredPopup(UIElement element, UIElement placementTarget);
        void ShowLayeredPopup(UIElement element, UIElement placementTarget, bool IsModal);
        void ShowLayeredPopup(UIElement element, UIElement placementTarget, bool IsModal, PopupParameter styleParam);
        void ShowLayeredPopup(string viewKey);
        void ShowLayeredPopup(string viewKey, UIElement placementTarget);
        void ShowLayeredPopup(string viewKey, UIElement placementTarget, bool IsModal);
        void ShowLayeredPopup(string viewKey, UIElement placementTarget, bool IsModal, PopupParameter styleParam);
    }

    /// <summary>
    /// Opens and shows the screens (task views) of the program.
    /// </summary>
    public interface IViewManager
    {
        /// <summary>
        /// The screen the host shows now.
        /// </summary>
        TaskView CurrentTaskViewObject { get; }

        bool IsViewExist(string viewKey);
        void AddTaskView(string viewKey, string headerName);
        void AddTaskView(string viewKey, string headerName, DialogParameter contextArgument);
        void AddTaskView(string viewKey, string headerName, bool activate);

        /// <summary>
        /// Shows the view of viewKey in a popup window with contextArgument (ShowPopUp); the
        /// window is left in contextArgument.Window.
        /// </summary>
        void ShowDialog(string viewKey, DialogParameter contextArgument);
        void ShowPopUp(object view, DialogParameter parameter);

        void ShowAlertMessage(PushDataT pushData, ActionType action, TabItemEx workedTab);
        void ShowCurrentTabInfo(WorkerProxy workerProxy);
    }

    /// <summary>
    /// A view model that gives its view's title (a popup's title when its DialogParameter has no
    /// Header).
    /// </summary>
    public interface IHeaderItem
    {
        string Header { get; }
    }

    /// <summary>
    /// What a push message does to a tab (IViewManager.ShowAlertMessage): adds or updates.
    /// </summary>
    public enum ActionType
    {
        Add,
        Update
    }
}
