/*
 * Hosts the home tab inside the main window and passes requests from its main content control on
 * to open task views. The constructor stores the user session, hides the main window's scrollbars
 * and starts a timer that keeps the root grid sized to the main window. Once loaded, CallTaskView
 * requests become tabs added through viewManager, and CallPopupView requests become dialogs shown
 * through the shell, with the dialog's output kept in PopupTaskViewOutput.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework;
using Timer = System.Windows.Forms.Timer;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    public partial class HomeTabTaskView : TaskView
    {
        /// <summary>
        /// Holds the Output of the most recent popup opened by PopupTaskView and is replaced on
        /// each popup.
        /// </summary>
        public object PopupTaskViewOutput { get; set; }
        private Timer _timerResizing;
        /// <summary>
        /// True until the first MouseEnter, which moves focus to txtFocus only once.
        /// </summary>
        private bool _isFirst = true;

        public HomeTabTaskView()
        {
            // Runs before InitializeComponent, so the session from GetUserSession is stored before
            // the XAML children are built.
            HtSession.SetUserSessionInfo(GetUserSession());

            InitializeComponent();

            Debug.WriteLine("### --- ============================================= --- ###");
            Debug.WriteLine("### --- ==              HomeTabTaskView            == --- ###");
            Debug.WriteLine("### --- ============================================= --- ###");

            this.Loaded += new RoutedEventHandler(HomeTabTaskView_Loaded);
            // Hides scrolling on the main window itself and, when a child named mainScroller is
            // found, on that scroller too, so the home tab fills the window without scrollbars.
            ScrollViewer.SetHorizontalScrollBarVisibility(Application.Current.MainWindow, ScrollBarVisibility.Hidden);
            ScrollViewer.SetVerticalScrollBarVisibility(Application.Current.MainWindow, ScrollBarVisibility.Hidden);
            SizableScrollViewer mainScroller = HtUtil.FindChildByName<SizableScrollViewer>(Application.Current.MainWindow, "mainScroller");
            if (mainScroller != null)
            {
                mainScroller.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
                mainScroller.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
            }
            this.MouseEnter += (s, e) =>
            {
                if (_isFirst)
                {
                    txtFocus.Focus();
                    _isFirst = false;
                }
            };

            // A WinForms timer ticking every 10 ms copies the main window's height and width onto
            // the root grid so the grid follows window resizes; Loaded does the same sizing once
            // at start.
            _timerResizing = new Timer();
            _timerResizing.Interval = 10;
            _timerResizing.Enabled = true;
            _timerResizing.Tick += (s, e) =>
            {
                grdHomeTabTaskView.Height = Application.Current.MainWindow.Height;
                grdHomeTabTaskView.Width = Application.Current.MainWindow.Width;
            };
        }

        private void HomeTabTaskView_Loaded(object sender, RoutedEventArgs e)
        {
            grdHomeTabTaskView.Height = Application.Current.MainWindow.Height;
            grdHomeTabTaskView.Width = Application.Current.MainWindow.Width;

            // An exception while wiring the handlers is written to the debug log and not rethrown.
            try
            {
                HtMessage.ParentObject = this;

                // Event handlers (call TaskView) from the main content control
                this.mainContent.CallTaskView -= mainContent_CallTaskView;
                // Removing the handlers before adding them leaves one subscription each, because
                // Loaded can fire again when the view is re-added to the visual tree.
                this.mainContent.CallPopupView -= mainContent_CallPopupView;
                this.mainContent.CallTaskView += new EventHandler<EventTaskViewArgs>(mainContent_CallTaskView);
                this.mainContent.CallPopupView += new EventHandler<EventTaskViewArgs>(mainContent_CallPopupView);
            }
            catch (Exception ex)
            {
                // DEBUG LOG - START
                HtMessage.DebugLogException("HomeTabTaskView_Loaded_Exception: " + ex.Message);
                // DEBUG LOG - END
            }
        }

        void mainContent_CallPopupView(object sender, EventTaskViewArgs e)
        {
            PopupTaskView(e.TaskViewName, e.TaskViewTabName);
        }

        void mainContent_CallTaskView(object sender, EventTaskViewArgs e)
        {
            ShowTaskView(e.TaskViewName, e.TaskViewTabName);
        }

        private void ShowTaskView(string TaskName)
        {
            ShowTaskView(TaskName, string.Empty);
        }

        private void ShowTaskView(string TaskName, string TabName)
        {
            // A null or empty name only logs an error. Otherwise an empty tab name falls back to
            // the task name, so ShowTaskView("Orders", "") adds task "Orders" with tab title
            // "Orders".
            if (string.IsNullOrEmpty(TaskName))
            {
                HtMessage.DebugLog("### --- Call ShowTaskView / ERROR No Name ###");
            }
            else
            {
                HtMessage.DebugLog("### --- Call ShowTaskView / [[" + TaskName + "]] ###");
                this.viewManager.AddTaskView(TaskName, (string.IsNullOrEmpty(TabName) ? TaskName : TabName));
            }
        }

        private void PopupTaskView(string TaskName)
        {
            PopupTaskView(TaskName, string.Empty);
        }

        private void PopupTaskView(string TaskName, string TabName)
        {
            if (string.IsNullOrEmpty(TaskName))
            {
                HtMessage.DebugLog("### --- Call PopupTaskView / ERROR No Name ###");
            }
            else
            {
                HtMessage.DebugLog("### --- Call PopupTaskView / [[" + TaskName + "]] ###");

                // The dialog shows neither OK nor Cancel, uses TabName as its header only when one
                // is given, and is owned by the window that contains this view.
                var dialogParameter = new DialogParameter();
                dialogParameter.HideCancelButton = true;
                dialogParameter.HideOKButton = true;

                if (!string.IsNullOrEmpty(TabName))
                    dialogParameter.Header = TabName;
                dialogParameter.Owner = Window.GetWindow(this);

                // Expects Shell to implement IPopupHost. Output is read from dialogParameter after
                // ShowDialog returns and is stored in PopupTaskViewOutput.
                var result = (this.Shell as IPopupHost).ShowDialog(TaskName, dialogParameter);
                this.PopupTaskViewOutput = dialogParameter.Output;
            }
        }

        private UserSessionT GetUserSession()
        {
            // When the main window's full type name is exactly JALDETRO.ApplicationBrowser.Shell,
            // the session comes from the registered ISecurityService. Otherwise it comes from the
            // hosting view's context.
            if (Application.Current.MainWindow.GetType().FullName.Equals("JALDETRO.ApplicationBrowser.Shell"))
            {
                return this.ServiceLocator.GetInstance<ISecurityService>().UserSession;
            }

            return this.ViewHost.ViewContext.UserSession;
        }
    }
}
