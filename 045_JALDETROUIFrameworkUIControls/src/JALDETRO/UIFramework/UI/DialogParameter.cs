using System.Windows;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// What a view is shown in a popup window with (IPopupHost.ShowDialog, IViewManager.ShowPopUp):
    /// the caller's Input, the window's look, and the view's Output, read when the dialog closes.
    /// A width or height left null follows the content.
    /// </summary>
    public class DialogParameter
    {
        public DialogParameter()
        {
            this.IsModal = true;
            this.CanClose = true;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        public string Header { get; set; }
        public object Input { get; set; }
        public object Output { get; set; }

        /// <summary>
        /// The owner window; when null the host takes its active popup or its main window.
        /// </summary>
        public Window Owner { get; set; }

        /// <summary>
        /// The popup window that shows the view (set by the host).
        /// </summary>
        public Window Window { get; set; }

        public double? Width { get; set; }
        public double? Height { get; set; }

        /// <summary>
        /// Whether ShowDialog waits until the popup closes (the default).
        /// </summary>
        public bool IsModal { get; set; }
        public bool CanClose { get; set; }
        public bool CanMinimize { get; set; }
        public bool CanMaximize { get; set; }
        public bool HideOKButton { get; set; }
        public bool HideCancelButton { get; set; }
        public string OKButtonTitle { get; set; }
        public string CancelButtonTitle { get; set; }
        public WindowStartupLocation WindowStartupLocation { get; set; }

        /// <summary>
        /// The screen standard the view is laid out by (e.g. "Standard").
        /// </summary>
        public string Standardization { get; set; }
    }

    /// <summary>
    /// The look of a layered popup (IPopupHost.ShowLayeredPopup).
    /// </summary>
    public class PopupParameter
    {
        public string Header { get; set; }
        public bool CanClose { get; set; }
        public WindowStyle LayeredPopupStyle { get; set; }
    }

    /// <summary>
    /// The sizes JALDETROPopupUtil gives a popup.
    /// </summary>
    public enum PopupSize
    {
        Large,
        Medium,
        Small,
        Width600
    }

    /// <summary>
    /// The buttons of a popup that stay visible.
    /// </summary>
    public enum ButtonType
    {
        None,
        Ok,
        Cancel,
        OkCancel
    }
}
