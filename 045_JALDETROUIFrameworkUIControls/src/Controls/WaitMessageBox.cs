using System;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The wait box behind the *_Extended web-service clients: ShowByModal runs Subroutine with
    /// Arguments on a worker thread while a modal "please wait" window is shown, closes the window
    /// when the call ends and leaves the call's result in ReturnValue. An exception of the call is
    /// thrown again on the caller's thread. Without a UI dispatcher the call simply runs in place.
    /// </summary>
    public class WaitMessageBox : IWaitMessageBox
    {
        private object _returnValue;

        public WaitMessageBox()
        {
            Message = "처리 중입니다. 잠시만 기다려 주십시오.";
        }

        public WaitMessageBox(string message)
        {
            Message = message;
        }

        public object[] Arguments { get; set; }

        public Delegate Subroutine { get; set; }

        public object ReturnValue { get { return _returnValue; } }

        /// <summary>
        /// The text shown in the box.
        /// </summary>
        public string Message { get; set; }

        public void ShowByModal()
        {
            if (Subroutine == null)
                throw new InvalidOperationException("Subroutine is not set.");

            _returnValue = null;
            if (Application.Current == null || !Application.Current.Dispatcher.CheckAccess())
            {
                // No window can be shown from here: the call runs on this thread.
                _returnValue = Invoke(Subroutine, Arguments);
                return;
            }

            Exception failure = null;
            WaitMessageBoxInner box = new WaitMessageBoxInner(Message);
            Thread worker = new Thread(() =>
            {
                try
                {
                    _returnValue = Invoke(Subroutine, Arguments);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    box.Dispatcher.BeginInvoke(new Action(box.CloseByWorker));
                }
            });
            worker.IsBackground = true;
            box.Loaded += (s, e) => worker.Start();
            box.ShowDialog();
            worker.Join();

            if (failure != null)
                throw failure;
        }

        /// <summary>
        /// Runs the subroutine; an exception it throws comes out as itself, not wrapped.
        /// </summary>
        internal static object Invoke(Delegate subroutine, object[] arguments)
        {
            try
            {
                return subroutine.DynamicInvoke(arguments ?? new object[0]);
            }
            catch (TargetInvocationException ex)
            {
                if (ex.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
                throw;
            }
        }
    }

    /// <summary>
    /// The window of the wait box. A box shown modeless (ShowModeless) stays until
    /// CloseOfModeless closes every such box, as the worker host does before it shows an error.
    /// </summary>
    public class WaitMessageBoxInner : Window
    {
        private static readonly System.Collections.Generic.List<WaitMessageBoxInner> _modeless = new System.Collections.Generic.List<WaitMessageBoxInner>();
        private bool _closeAllowed;

        public WaitMessageBoxInner() : this("처리 중입니다. 잠시만 기다려 주십시오.")
        {
        }

        public WaitMessageBoxInner(string message)
        {
            WindowStyle = WindowStyle.ToolWindow;
            ResizeMode = ResizeMode.NoResize;
            SizeToContent = SizeToContent.WidthAndHeight;
            ShowInTaskbar = false;
            Topmost = true;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            if (Application.Current != null && Application.Current.MainWindow != null && Application.Current.MainWindow != this && Application.Current.MainWindow.IsVisible)
            {
                Owner = Application.Current.MainWindow;
                WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            StackPanel panel = new StackPanel { Margin = new Thickness(20) };
            panel.Children.Add(new TextBlock { Text = message, Margin = new Thickness(0, 0, 0, 10) });
            panel.Children.Add(new ProgressBar { IsIndeterminate = true, Height = 14, Width = 240 });
            Content = panel;
        }

        /// <summary>
        /// Shows the box without blocking; CloseOfModeless closes it.
        /// </summary>
        public void ShowModeless()
        {
            lock (_modeless) _modeless.Add(this);
            _closeAllowed = true;
            Show();
        }

        /// <summary>
        /// Closes every wait box shown modeless.
        /// </summary>
        public static void CloseOfModeless()
        {
            WaitMessageBoxInner[] boxes;
            lock (_modeless)
            {
                boxes = _modeless.ToArray();
                _modeless.Clear();
            }
            foreach (WaitMessageBoxInner box in boxes)
            {
                WaitMessageBoxInner b = box;
                if (b.Dispatcher.CheckAccess()) b.Close();
                else b.Dispatcher.BeginInvoke(new Action(b.Close));
            }
        }

        internal void CloseByWorker()
        {
            _closeAllowed = true;
            Close();
        }

        /// <summary>
        /// The user cannot close a modal box while its call runs.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!_closeAllowed) e.Cancel = true;
            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            lock (_modeless) _modeless.Remove(this);
            base.OnClosed(e);
        }
    }
}
