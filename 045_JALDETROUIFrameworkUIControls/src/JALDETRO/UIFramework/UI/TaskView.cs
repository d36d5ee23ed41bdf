using System.ComponentModel;
using System.Windows;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Multiprocess;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// A screen of the program: the worker host loads it by its view key from the module path the
    /// parent process gives and shows it in its window (the IViewHost, IApplication.Tag). It
    /// reaches the host's services through the application's service locator.
    /// </summary>
    public class TaskView : ViewBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised by the screen when one of its properties (e.g. a bound VO) takes a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The shell of the host (dialogs, layered popups); an IPopupHost as well.
        /// </summary>
        public IShell Shell
        {
            get { return this.ServiceLocator.GetInstance<IShell>(); }
        }

        public IViewManager ViewManager
        {
            get { return this.ServiceLocator.GetInstance<IViewManager>(); }
        }

        public IViewManager viewManager
        {
            get { return this.ViewManager; }
        }

        /// <summary>
        /// The window hosting the screen, with the screen's context from the parent process.
        /// </summary>
        public IViewHost ViewHost
        {
            get { return (Application.Current as IApplication).Tag as IViewHost; }
        }

        /// <summary>
        /// The link to the parent process.
        /// </summary>
        public MainProxy MainProxy
        {
            get { return MainProxy.Instance; }
        }

        /// <summary>
        /// The code under which the screen was opened (its ViewContext's).
        /// </summary>
        public string ActivatedCode
        {
            get { return this.ViewHost.ViewContext.ActivatedCode; }
        }

        /// <summary>
        /// The parameters of a web-service client the screen makes (EndpointFactory): a plain SOAP
        /// request.
        /// </summary>
        public BehaviorParameterT GetWSParameter()
        {
            return this.GetWSParameter(SignedReqType.Soap);
        }

        public BehaviorParameterT GetWSParameter(SignedReqType signedReqType)
        {
            return new BehaviorParameterT { SignedReqType = signedReqType };
        }
    }
}
