/*
 * Adds optional wait-box routing to three calls of the generated individual-customer client. Each
 * call checks the shared WaitMessageBox: when it is null, the call goes straight to the base
 * method; otherwise it sets the box's Arguments to a one-element array holding the request object
 * and its Subroutine to a delegate that calls the base method, shows the box modally, and casts
 * ReturnValue to the reply type. Arguments and Subroutine must be set before ShowByModal, and
 * ReturnValue is read only after it returns. Each call overwrites whatever the previous call left
 * in the box.
 */
using System;

namespace JALDETRO.SAFE.BCM.TLIB
{
    using JALDETRO.SAFE.BCM.TLIB.SYVOTO.IndiCustInfoMngtWS;

    /// <summary>
    /// The individual-customer service client whose calls run behind the wait box: with no box
    /// each call goes straight to the service; otherwise the box runs it and its ReturnValue is
    /// the reply.
    /// </summary>
    public class SYVOTOIndiCustInfoMngtWSPortTypeClient_Extended : SYVOTOIndiCustInfoMngtWSPortTypeClient, JALDETRO.UIFramework.Communication.IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Stays null unless assigned through the property, and while it is null every call below
        /// bypasses the box.
        /// </summary>
        JALDETRO.UIFramework.IWaitMessageBox _WaitMessageBox = null;
        public JALDETRO.UIFramework.IWaitMessageBox WaitMessageBox { get { return _WaitMessageBox; } set { _WaitMessageBox = value; } }

        /// <summary>
        /// Each constructor forwards to the base constructor with the matching signature, which
        /// picks the endpoint by configuration name, address or binding.
        /// </summary>
        public SYVOTOIndiCustInfoMngtWSPortTypeClient_Extended() : base() { }
        public SYVOTOIndiCustInfoMngtWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public SYVOTOIndiCustInfoMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public SYVOTOIndiCustInfoMngtWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public SYVOTOIndiCustInfoMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        public IndiCustPwdAltInfoVO retrieveIndiCustPwdAltInfo(IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveIndiCustPwdAltInfo(IndiInfoModfUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchCondiVO };
            // The delegate calls base, not this class's method of the same name, so running it
            // never re-enters the box logic.
            WaitMessageBox.Subroutine = new Func<IndiInfoModfUbSchCondiVO, IndiCustPwdAltInfoVO>(condi => base.retrieveIndiCustPwdAltInfo(condi));
            WaitMessageBox.ShowByModal();
            // A null ReturnValue casts to null; a value of another type throws
            // InvalidCastException.
            return (IndiCustPwdAltInfoVO)WaitMessageBox.ReturnValue;
        }

        public DefaultVO saveMemLoginPwdAltDfer(IndiInfoModfUbSchCondiVO IndiInfoModfUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.saveMemLoginPwdAltDfer(IndiInfoModfUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { IndiInfoModfUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<IndiInfoModfUbSchCondiVO, DefaultVO>(condi => base.saveMemLoginPwdAltDfer(condi));
            WaitMessageBox.ShowByModal();
            return (DefaultVO)WaitMessageBox.ReturnValue;
        }

        public MemSeceAskInfoUbSchResultVO retrieveIndiCustStatus(MemSeceAskInfoUbSchCondiVO MemSeceAskInfoUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveIndiCustStatus(MemSeceAskInfoUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { MemSeceAskInfoUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<MemSeceAskInfoUbSchCondiVO, MemSeceAskInfoUbSchResultVO>(condi => base.retrieveIndiCustStatus(condi));
            WaitMessageBox.ShowByModal();
            return (MemSeceAskInfoUbSchResultVO)WaitMessageBox.ReturnValue;
        }
    }
}
