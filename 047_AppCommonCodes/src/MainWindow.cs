using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI;

namespace App.CommonCodes
{
    /// <summary>
    /// The worker host's window: it asks the parent process for the screen this process was
    /// started for, loads that screen (a TaskView) from the module the parent names and shows it.
    /// The framework reaches it as IApplication.Tag (IViewHost) for the screen's context.
    /// </summary>
    public class MainWindow : Window, IViewHost
    {
        /// <summary>
        /// The shell: its panel holds the screen, and the layered popups over it (ShellHost).
        /// </summary>
        private readonly ContentControl shell;

        /// <summary>
        /// Makes the window; a design-mode window stays empty and asks the parent nothing.
        /// </summary>
        public MainWindow(bool isDesignMode)
        {
            this.shell = new ContentControl { Content = new Grid() };
            this.Content = this.shell;

            if (isDesignMode)
            {
                return;
            }

            MainApplication app = Application.Current as MainApplication;
            WorkerInitializeContext context = MainProxy.Instance.GetWorkerInitializeContext();
            app.SetWorkerContext(context);
            // The context is the window's before the screen is made: a screen reads it while it
            // is made (TaskView.ViewHost).
            this.ViewContext = context.ViewContext;
            app.ServiceLocator.GetInstance<ISecurityService>().UserSession = context.ViewContext.UserSession;
            WorkerPrincipal.Set(MainProxy.Instance.GetCommunicationContext(), context.ViewContext.UserSession);
            this.Title = context.ViewContext.ViewTitle;

            this.TaskView = ViewManager.LoadTaskView(context.ViewContext.ViewKey);
            // The input the screen was opened with (IViewManager.AddTaskView) reaches it as its
            // Argument, as a popup's does.
            if (context.Parameters != null)
            {
                this.TaskView.Argument = new DialogParameter { Input = context.Parameters.ToInput() };
            }
            ((Panel)this.shell.Content).Children.Add(this.TaskView);
        }

        /// <summary>
        /// The screen's context from the parent process.
        /// </summary>
        public ViewContext ViewContext { get; private set; }

        /// <summary>
        /// The screen the window shows.
        /// </summary>
        public TaskView TaskView { get; private set; }

        /// <summary>
        /// The window's handle (IntPtr.Zero until it is shown).
        /// </summary>
        public IntPtr Handle
        {
            get { return new WindowInteropHelper(this).Handle; }
        }

        /// <summary>
        /// The shell, a ContentControl whose content is the panel of the screen.
        /// </summary>
        public ContentControl GetShell()
        {
            return this.shell;
        }
    }
}
