/*
 * Lets the important-information log call run inside a wait box. processFileLog checks
 * WaitMessageBox: when it is null, the generated client's call runs at once on the caller's
 * thread; otherwise the request goes into Arguments, a lambda that calls the generated client
 * becomes Subroutine, and ShowByModal runs it. Because processFileLog hides the base method rather
 * than overriding it, a call made through a variable typed as
 * COMNImptInfoHandlLoggingWSPortTypeClient skips the wait box.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;
using JALDETRO.UIFramework.Communication.COMN.ImptInfoHandlLoggingWS;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// The important-information handling log client whose calls can run behind a wait box, like
    /// the other *_Extended clients: with no WaitMessageBox the call goes straight to the service.
    /// </summary>
    public class COMNImptInfoHandlLoggingWSPortTypeClient_Extended : COMNImptInfoHandlLoggingWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        #region Auto Generated Proxy Constructor
        public COMNImptInfoHandlLoggingWSPortTypeClient_Extended()
            : base()
        {
        }
        public COMNImptInfoHandlLoggingWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }
        public COMNImptInfoHandlLoggingWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public COMNImptInfoHandlLoggingWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }
        public COMNImptInfoHandlLoggingWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }
        #endregion

        #region Wait MessageBox WebService Extesion
        /// <summary>
        /// Stays null until it is set, for example by EndpointFactory.GetExtendedProxy; null means
        /// direct calls.
        /// </summary>
        private IWaitMessageBox _waitMessageBox;

        /// <summary>
        /// The property is left out of XML serialization and hidden from designers and
        /// IntelliSense.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IWaitMessageBox WaitMessageBox
        {
            get { return _waitMessageBox; }
            set { _waitMessageBox = value; }
        }

        public void processFileLog(ImptInfoHandlLoggingReqVO ImptInfoHandlLoggingReqVO)
        {
            if (WaitMessageBox == null)
            {
                base.processFileLog(ImptInfoHandlLoggingReqVO);
            }
            else
            {
                // Holds the one request, matching the single parameter of the
                // Action<ImptInfoHandlLoggingReqVO> below.
                WaitMessageBox.Arguments = new object[]{
                ImptInfoHandlLoggingReqVO
                };

                // The lambda uses base. so that it reaches the generated call; calling
                // this.processFileLog here would enter the wait-box path again.
                WaitMessageBox.Subroutine = new Action<ImptInfoHandlLoggingReqVO>((condi) =>
                {
                    base.processFileLog(condi);
                });
                // The call returns nothing, so ReturnValue is not read afterwards.
                WaitMessageBox.ShowByModal();
            }
        }
        #endregion
    }
}
