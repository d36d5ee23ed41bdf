/*
 * Opens, checks and shows screens for this worker process. The AddTaskView overloads hand the
 * request to the parent through MainProxy. ShowDialog builds a screen locally with LoadTaskView,
 * from the module path and type name the parent reports, and passes it to ShowPopUp. ShowPopUp
 * copies a DialogParameter's settings onto a new PopUpWindow, picks an owner and shows it modal or
 * modeless. It also writes the window back into that DialogParameter, so the caller can reach it.
 */
using System;
using System.Reflection;
using System.Windows;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI;
using System.Windows.Controls;
using Infragistics.Windows.Controls;

namespace App.CommonCodes
{
    public class ViewManager : IViewManager
    {
        [NonSerialized]
        internal string cachedLabel;

        /// <summary>
        /// アプリケーションを取得します
        /// </summary>
        private MainApplication CurrentApplication
        {
            get
            {
                // The as cast yields null when the running application is not a MainApplication.
                return System.Windows.Application.Current as MainApplication;
            }
        }

        #region IViewManager メンバ

        /// <summary>
        /// The screen of this worker: the one its main window shows.
        /// </summary>
        public TaskView CurrentTaskViewObject
        {
            get
            {
                // Read through the main window on every access, so it returns whatever TaskView
                // that window holds at that moment.
                return this.CurrentApplication.GetMainWindow().TaskView;
            }
        }

        /// <summary>
        /// 指定したプロセス間VIEWが存在しているか確認する
        /// </summary>
        /// <param name="viewKey">VIEW識別子</param>
        /// <returns>存在する場合は true</returns>
        public bool IsViewExist(string viewKey)
        {
            return MainProxy.Instance.IsViewExist(viewKey);
        }

        /// <summary>
        /// プロセス間VIEWを開く
        /// </summary>
        /// <remarks>親プロセスの現在のタブにVIEWが表示される。</remarks>
        /// <param name="viewKey">VIEW識別子</param>
        /// <param name="headerName">VIEWヘッダ名</param>
        public void AddTaskView(string viewKey, string headerName)
        {
            this.AddTaskView(viewKey, headerName, true, null);
        }

        /// <summary>
        /// プロセス間VIEWを開く
        /// </summary>
        /// <remarks>親プロセスの現在のタブにVIEWが表示される。</remarks>
        /// <param name="viewKey">VIEW識別子</param>
        /// <param name="headerName">VIEWヘッダ名</param>
        /// <param name="contextArgument">値渡し情報</param>
        public void AddTaskView(string viewKey, string headerName, DialogParameter contextArgument)
        {
            this.AddTaskView(viewKey, headerName, true, contextArgument);
        }

        /// <summary>
        /// プロセス間VIEWを開く
        /// </summary>
        /// <remarks>親プロセスの現在のタブにVIEWが表示される。</remarks>
        /// <param name="viewKey">VIEW識別子</param>
        /// <param name="headerName">VIEWヘッダ名</param>
        /// <param name="activate">アクティブにするかどうか</param>
        public void AddTaskView(string viewKey, string headerName, bool activate)
        {
            this.AddTaskView(viewKey, headerName, activate, null);
        }

        /// <summary>
        /// プロセス間VIEWを開く
        /// </summary>
        /// <remarks>親プロセスの現在のタブにVIEWが表示される。</remarks>
        /// <param name="viewKey">VIEW識別子</param>
        /// <param name="headerName">VIEWヘッダ名</param>
        /// <param name="activate">アクティブにするかどうか</param>
        /// <param name="contextArgument">値渡し情報</param>
        private void AddTaskView(string viewKey, string headerName, bool activate, DialogParameter contextArgument)
        {
            // With no contextArgument, param stays null and the view opens with no parameters;
            // otherwise only Input is forwarded, not the popup settings such as Width or Header.
            OpenParameters param = null;
            if (contextArgument != null)
            {
                param = OpenParameter.To(contextArgument.Input);
            }

            // The public overloads reach this call with activate defaulting to true and
            // contextArgument to null.
            MainProxy.Instance.OpenView(viewKey, headerName, activate, param);
        }

        /// <summary>
        /// Shows the screen of viewKey, loaded in this process, as a popup (ShowPopUp); the popup
        /// window is left in contextArgument.Window.
        /// </summary>
        /// <param name="viewKey">VIEW識別子</param>
        /// <param name="contextArgument">値渡し情報</param>
        public void ShowDialog(string viewKey, DialogParameter contextArgument)
        {
            this.ShowPopUp(LoadTaskView(viewKey), contextArgument);
        }

        /// <summary>
        /// Makes the screen of viewKey from the module the parent process names for it.
        /// </summary>
        /// <param name="viewKey">VIEW識別子</param>
        internal static TaskView LoadTaskView(string viewKey)
        {
            string typeName;
            // The proxy fills typeName together with the path, and the two are used as a pair
            // below.
            string assemblyPath = MainProxy.Instance.GetLocalModulePath(viewKey, out typeName);
            // A view key the parent does not know has no module.
            if (string.IsNullOrEmpty(assemblyPath))
            {
                throw new InvalidOperationException();
            }

            // The as cast gives null when the created object is not a TaskView, and ShowDialog
            // then passes that null on as popup content.
            return ScreenModules.Load(assemblyPath).CreateInstance(typeName) as TaskView;
        }

        /// <summary>
        /// プッシュ通信時のタブに対するアクションを行う
        /// </summary>
        /// <param name="pushData">プッシュ通信で受信したデータ</param>
        /// <param name="action">種別(追加・更新)</param>
        public void ShowAlertMessage(PushDataT pushData, ActionType action, TabItemEx workedTab)
        {
        }

        /// <summary>
        /// 現在アクティブになっているタブに対してアクションを行う
        /// </summary>
        /// <param name="workerProxy">親ホストとの通信用プロキシ</param>
        public void ShowCurrentTabInfo(WorkerProxy workerProxy)
        {
        }

        /// <summary>
        /// viewをポップアップで表示する。
        /// </summary>
        /// <param name="view"></param>
        public void ShowPopUp(object view, DialogParameter parameter)
        {
            // The parent's wait message is closed before the popup is built.
            MainProxy.Instance.CloseWaitMessageBoxMain();

            // Only these two view types receive the parameter as Argument; any other content is
            // shown without it.
            if (view is JALDETRO.UIFramework.UI.ViewBase)
            {
                (view as JALDETRO.UIFramework.UI.ViewBase).Argument = parameter;
            }
            else if (view is ViewBaseInner)
            {
                (view as ViewBaseInner).Argument = parameter;
            }

            PopUpWindow popUpWindow = new PopUpWindow();
            // Stored before the window is shown, so code that runs while a modal ShowDialog is
            // blocking can already find the window through the parameter.
            parameter.Window = popUpWindow;

            // A fixed size on one side leaves the other to fit the content. With neither set it is
            // WidthAndHeight. With only Width = 400 it is Height: 400 wide, height fitted. With
            // only Height it is Width, and with both it is Manual.
            SizeToContent sizeToContent = SizeToContent.WidthAndHeight;

            if (parameter.Width.HasValue)
            {
                sizeToContent = SizeToContent.Height;
                popUpWindow.Width = parameter.Width.Value;
            }
            if (parameter.Height.HasValue)
            {
                sizeToContent = SizeToContent.Width;
                popUpWindow.Height = parameter.Height.Value;
            }
            if (parameter.Width.HasValue && parameter.Height.HasValue)
            {
                sizeToContent = SizeToContent.Manual;
            }


            // The three visibility settings below map the parameter's flags; the OK and Cancel
            // flags are inverted because they say what to hide.
            popUpWindow.WindowStartupLocation = parameter.WindowStartupLocation;

            popUpWindow.PopupContent = view;

            popUpWindow.CanClose = parameter.CanClose ? Visibility.Visible : Visibility.Collapsed;
            popUpWindow.OKButtonVisibility = parameter.HideOKButton ? Visibility.Collapsed : Visibility.Visible;
            popUpWindow.CancelButtonVisibility = parameter.HideCancelButton ? Visibility.Collapsed : Visibility.Visible;

            // An empty or null title leaves the PopUpWindow's own button caption in place.
            if (!string.IsNullOrEmpty(parameter.OKButtonTitle))
            {
                popUpWindow.OKButtonTitle = parameter.OKButtonTitle;
            }
            if (!string.IsNullOrEmpty(parameter.CancelButtonTitle))
            {
                popUpWindow.CancelButtonTitle = parameter.CancelButtonTitle;
            }
            if (!string.IsNullOrEmpty(parameter.Header))
            {
                popUpWindow.Title = parameter.Header;
            }
            else
            {
                // Without a Header, the title comes from the view's DataContext, or is empty if
                // there is none.
                popUpWindow.Title = this.GetTitle(view as FrameworkElement);
            }

            // Applied after Width and Height were set, so the fixed sides chosen above stay as
            // given.
            popUpWindow.SizeToContent = sizeToContent;
            if(parameter.Owner == null)
            {
                try
                {
                    // The loop keeps the last active PopUpWindow it finds, so a popup opened from
                    // another popup is owned by that popup.
                    popUpWindow.Owner = null;
                    for (int i = 0; i < Application.Current.Windows.Count; i++)
                    {
                        if (Application.Current.Windows[i] is PopUpWindow &&
                            Application.Current.Windows[i].IsActive)
                        {
                            popUpWindow.Owner = Application.Current.Windows[i];
                        }
                    }

                    // When no popup is active, the main window becomes the owner.
                    if(popUpWindow.Owner == null)
                    {
                        popUpWindow.Owner = (Window)this.CurrentApplication.GetMainWindow();
                    }
                }
                catch
                {
                    // Any exception during the search also falls back to the main window as owner.
                    popUpWindow.Owner = (Window)this.CurrentApplication.GetMainWindow();
                }
            }
            else
            {
                // A caller-supplied owner is used as given, with no search.
                popUpWindow.Owner = parameter.Owner;
            }

            if (parameter.IsModal)
            {
                // Before the modal dialog opens, the parent is asked to stop tab changes.
                MainProxy.Instance.CanChangeTab(false);

                // Modal popups never offer minimize; maximize follows parameter.CanMaximize.
                popUpWindow.CanMinimize = Visibility.Collapsed;
                popUpWindow.CanMaximize = Visibility.Collapsed;
                popUpWindow.CanMaximize = parameter.CanMaximize ? Visibility.Visible : Visibility.Collapsed;

                // ShowDialog blocks here until the popup closes.
                popUpWindow.ShowDialog();
            }
            else
            {
                popUpWindow.CanMinimize = parameter.CanMinimize ? Visibility.Visible : Visibility.Collapsed;
                popUpWindow.CanMaximize = parameter.CanMaximize ? Visibility.Visible : Visibility.Collapsed;

                // Modeless popups get their own taskbar entry, and Show returns at once.
                popUpWindow.ShowInTaskbar = true;
                popUpWindow.Show();
            }
        }

        /// <summary>
        /// Returns the Header of the element's DataContext when it implements IHeaderItem, and an
        /// empty string for a null element or any other DataContext.
        /// </summary>
        private string GetTitle(FrameworkElement element)
        {
            string title;

            if (element != null && element.DataContext is IHeaderItem)
            {
                title = (element.DataContext as IHeaderItem).Header;
            }
            else
            {
                title = string.Empty;
            }

            return title;
        }
        #endregion
    }
}
