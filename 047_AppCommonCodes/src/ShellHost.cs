/*
 * Hosts shell services for a worker process, resolving its services through the current
 * MainApplication's service locator. Long work items run on their own STA background thread, and
 * their results or exceptions are handed back to the UI dispatcher. Dialogs go through the view
 * manager, which reports the outcome through the DialogParameter it was given. Layered popups,
 * given either as an element or as a view key resolved to a module type, all go through one
 * private overload that places them in a FloatingControl on the main window's shell panel.
 */
using System;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.Security;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using Cylerel.Controls;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Threading;
using System.Reflection;
using JALDETRO.WorkerHost.Properties;

namespace App.CommonCodes
{
    /// <summary>
    /// IShell 인터페이스 구현 (Worker Host)
    /// </summary>
    public partial class ShellHost : IShell, IPopupHost
    {
        #region 속성

        /// <summary>
        /// Returns null when the running WPF Application is not a MainApplication, so every member
        /// that goes through App depends on that host type.
        /// </summary>
        MainApplication App { get { return Application.Current as MainApplication; } }


        /// <summary>
        /// Gives the folder holding the assembly that defines MainApplication, not the folder of
        /// the calling module.
        /// </summary>
        string IShell.BinaryPath { get { return System.IO.Path.GetDirectoryName(typeof(MainApplication).Assembly.Location); } }


        /// <summary>
        /// ServiceLocator 접근용
        /// </summary>
        public Microsoft.Practices.ServiceLocation.IServiceLocator ServiceLocator { get { return this.App.ServiceLocator; } set { throw new InvalidOperationException(Resources.InvalidCallMessage); } }


        /// <summary>
        /// 뷰 매니져 조회용
        /// </summary>
        public IViewManager ViewManager { get { return ServiceLocator.GetInstance<IViewManager>(); } }

        #endregion

        #region 메서드

        public void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate)
        {
            // With an empty message, no message box is shown after the UI update.
            this.QueueLongTermWorkItem(workItem, uiUpdate, string.Empty);
        }


        public void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate, string message)
        {
            // The default element is the view manager's current task view, read at the moment of
            // the call.
            this.QueueLongTermWorkItem(workItem, uiUpdate, message, ViewManager.CurrentTaskViewObject);
        }


        public void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate, string message, DependencyObject currentElement)
        {
            this.QueueLongTermWorkItem(workItem, uiUpdate, message, currentElement, HorizontalAlignment.Left);
        }


        public void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate, string message, DependencyObject currentElement, HorizontalAlignment horizontalAlignment)
        {
            this.QueueLongTermWorkItem(workItem, uiUpdate, message, currentElement, horizontalAlignment, VerticalAlignment.Top);
        }


        public void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate, string message, DependencyObject currentElement, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment)
        {
            this.QueueLongTermWorkItem(workItem, uiUpdate, message, currentElement, horizontalAlignment, verticalAlignment, new Point(0, 0));
        }


        public void QueueLongTermWorkItem(ThreadStart workItem, ThreadStart uiUpdate, string message, DependencyObject currentElement, HorizontalAlignment horizontalAlignment, VerticalAlignment verticalAlignment, Point offset)
        {
            // Each call starts a new dedicated thread rather than using the thread pool.
            Thread thread = new Thread
                (
                    // 스레드 시작 시에 호출되는 대리자
                    () =>
                    {
                        try
                        {
                            // A null work item is skipped, so the UI update still runs on the
                            // dispatcher.
                            if (workItem != null)
                            {
                                workItem();
                            }
                        }
                        catch (Exception ex)
                        {
                            // UI용 스레드 시작
                            System.Windows.Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (Action)delegate
                            {
                                // 예외 재발생 발생
                                throw ex;
                            });

                            // After a failure the method returns here, so neither uiUpdate nor the
                            // message box runs; the exception is instead rethrown inside a
                            // dispatcher callback, which raises it on the UI thread.
                            return;
                        }

                        // 스레드 작업 완료후 UI관련 작업 시작
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (ThreadStart)delegate
                        {
                            // This block runs on the UI thread after the work item has finished,
                            // so uiUpdate may touch controls safely; it runs before the message
                            // box, so the message appears after the UI has changed.
                            if (uiUpdate != null)
                            {
                                // UI 작업
                                uiUpdate();
                            }

                            if (!string.IsNullOrEmpty(message))
                            {
                                MessageBox.Show(message);
                            }
                        });
                    }
                );

            // COM 쓰레드 설정
            thread.SetApartmentState(ApartmentState.STA);

            // As a background thread it does not keep the process alive at shutdown, so a long
            // item can be cut off when the application exits.
            thread.IsBackground = true;

            // 이벤트 스레드 시작
            thread.Start();
        }


        /// <summary>
        /// 호스트에서 실행하는 곳은 지원하지 않음
        /// </summary>
        /// <param name="changeLoginType"></param>
        public void ChangeLoginAuthority(LoginType changeLoginType)
        {
            // Every login-type change is refused on this host.
            throw new NotSupportedException();
        }

        #endregion

        #region ShowDialog

        /// <summary>
        /// IShell에서 상속
        /// 대화형 윈도우 출력
        /// 외부 파라메터, Parameter 패턴을 상속한 구현, DialoParameter 반드시 제공 시 활용
        /// </summary>
        /// <param name="viewKey">화면키</param>
        /// <param name="contextArgument">대화형 팝업 결과(사용자 지정)</param>
        /// <returns>창닫기 여부</returns>
        public bool? ShowDialog(string viewKey, DialogParameter contextArgument)
        {
            // Throws before any view is shown when the parameter is null.
            this.ValidateArgument(contextArgument);
            this.ViewManager.ShowDialog(viewKey, contextArgument);

            // The window is read from the parameter only after ShowDialog returns; if none was
            // set, the caller gets null instead of a dialog result.
            if (contextArgument.Window == null)
            {
                return null;
            }

            return contextArgument.Window.DialogResult;
        }

        /// <summary>
        /// The dialog is shown with its parameter, which takes the popup window and the view's
        /// result, so a dialog needs one.
        /// </summary>
        /// <param name="contextArgument">대화형 팝업 결과(사용자 지정)</param>
        private void ValidateArgument(DialogParameter contextArgument)
        {
            if (contextArgument == null)
            {
                throw new ArgumentNullException("contextArgument");
            }
        }

        #endregion

        #region ShowLayeredPopup

        public void ShowLayeredPopup(UIElement element)
        {
            this.ShowLayeredPopup(element, null, false, null);
        }

        public void ShowLayeredPopup(UIElement element, UIElement placementTarget)
        {
            this.ShowLayeredPopup(element, placementTarget, false, null);
        }

        public void ShowLayeredPopup(UIElement element, UIElement placementTarget, bool IsModal)
        {
            this.ShowLayeredPopup(element, placementTarget, IsModal, null);
        }
        public void ShowLayeredPopup(UIElement element, UIElement placementTarget, bool IsModal, PopupParameter styleParam)
        {
            // Casting to object selects the private overload below instead of calling this
            // overload again.
            this.ShowLayeredPopup((object)element, placementTarget, IsModal, styleParam);
        }

        public void ShowLayeredPopup(string viewKey)
        {
            this.ShowLayeredPopup(viewKey, null, false, null);
        }

        public void ShowLayeredPopup(string viewKey, UIElement placementTarget)
        {
            this.ShowLayeredPopup(viewKey, placementTarget, false, null);
        }

        public void ShowLayeredPopup(string viewKey, UIElement placementTarget, bool IsModal)
        {
            this.ShowLayeredPopup(viewKey, placementTarget, IsModal, null);
        }

        public void ShowLayeredPopup(string viewKey, UIElement placementTarget, bool IsModal, PopupParameter styleParam)
        {
            string name = string.Empty;
            // The type name comes back through the out parameter. For example, an unknown view key
            // yields an empty path, and the check below throws InvalidOperationException.
            string assemblyPath = MainProxy.Instance.GetLocalModulePath(viewKey, out name);
            if (string.IsNullOrEmpty(assemblyPath))
            {
                throw new InvalidOperationException();
            }

            // The module is loaded from its exact local path.
            Assembly assembly = ScreenModules.Load(assemblyPath);
            // If the created type is not a TaskView, source is null and a null element is passed
            // on as the popup content.
            TaskView source = assembly.CreateInstance(name) as TaskView;

            // The cast picks the UIElement overload, which forwards to the private object
            // overload.
            this.ShowLayeredPopup((UIElement)source, placementTarget, IsModal, styleParam);
        }


        /// <summary>
        /// 팝업 보여주기 (확장)
        /// </summary>
        /// <param name="content"></param>
        void ShowLayeredPopup(object content, UIElement placementTarget, bool IsModal, PopupParameter styleParam)
        {
            FloatingControl floating = null;

            // Precondition: the shell's Content must be a Panel, or the Children call below fails
            // on a null panel.
            Panel panel = App.GetMainWindow().GetShell().Content as Panel;

            // floating starts as null, so every call creates a new FloatingControl and adds it to
            // the panel.
            if (floating == null)
            {
                floating = new FloatingControl();
                panel.Children.Add(floating);
            }

            if (IsModal)
            {
                // Only modal popups get a transparent background; non-modal ones keep the
                // control's default.
                floating.Background = Brushes.Transparent;
            }

            // The default style makes the popup closable with no window chrome and leaves Header
            // null.
            if (styleParam == null)
            {
                styleParam = new PopupParameter();
                styleParam.CanClose = true;
                styleParam.LayeredPopupStyle = WindowStyle.None;
            }

            // Each call adds one item, using the header from the style parameter and the caller's
            // content.
            floating.Items.Add(new FloatingControlItem { Header = styleParam.Header, Content = content });
        }

        #endregion

    }
}
