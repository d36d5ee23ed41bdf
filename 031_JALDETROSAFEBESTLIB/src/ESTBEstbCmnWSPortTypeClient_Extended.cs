/*
 * Wraps a generated web-service client so that each of its lookup calls can run behind a modal
 * wait box instead of directly. Every method checks whether a wait box has been assigned, and if
 * none has, it calls the base client straight away. Otherwise it puts the single call argument
 * into the box's Arguments, sets Subroutine to a delegate that calls the matching base method,
 * shows the box modally, and then casts the box's ReturnValue to the method's result type. The one
 * WaitMessageBox instance is shared by all methods, and each call overwrites its Arguments and
 * Subroutine.
 */
using System;
using JALDETRO.UIFramework.Infrastructure;
using System.Windows.Markup;
using System.Windows;
using JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS;
using System.ServiceModel;
using System.Windows.Data;

namespace JALDETRO.SAFE.BES.TLIB
{
    /// <summary>
    /// The retrieve methods below are declared without override, so they hide the base members of
    /// the same signature, and a call made through a reference typed as the base client goes
    /// straight to the service with no wait box.
    /// </summary>
    public class ESTBEstbCmnWSPortTypeClient_Extended : JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS.ESTBEstbCmnWSPortTypeClient, JALDETRO.UIFramework.Communication.IWaitMessageBoxSupportProxy
    {
        #region IWaitMessageBoxSupportProxy 멤버

        /// <summary>
        /// Stays null until a caller assigns it, and while it is null every method takes the direct
        /// path.
        /// </summary>
        private JALDETRO.UIFramework.IWaitMessageBox _WaitMessageBox;
        public JALDETRO.UIFramework.IWaitMessageBox WaitMessageBox
        {
            get
            {
                return this._WaitMessageBox;
            }
            set
            {
                this._WaitMessageBox = value;
            }
        }

        #endregion

        /// <summary>
        /// The constructors add no logic and pass endpoint, binding and address choices to the base
        /// client unchanged.
        /// </summary>
        public ESTBEstbCmnWSPortTypeClient_Extended() : base()
        {
        }

        public ESTBEstbCmnWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public ESTBEstbCmnWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ESTBEstbCmnWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ESTBEstbCmnWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public AcSchVO[] retrieveAcList(JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS.AcSchCondiVO AcSchCondiVO)
        {
            // A null wait box means a plain synchronous call, and its result or exception reaches
            // the caller directly.
            if (WaitMessageBox == null)
                return base.retrieveAcList(AcSchCondiVO);

            // Arguments and Subroutine must both be set before ShowByModal, because the box is
            // shown only once per call and the result is read right after it returns.
            WaitMessageBox.Arguments = new object[] { AcSchCondiVO };
            // The delegate's parameter type matches the single element placed in Arguments, and
            // calling through base reaches the generated method rather than this wrapper, so it
            // does not recurse.
            WaitMessageBox.Subroutine = new Func<AcSchCondiVO, AcSchVO[]>((condi) =>
                {
                    return base.retrieveAcList(condi);
                });
            WaitMessageBox.ShowByModal();
            // The result is only what the wait box left in ReturnValue: a null gives a null array,
            // and an object of another type throws InvalidCastException.
            return (AcSchVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// This method follows the same pattern as retrieveAcList and takes the same condition
        /// type, but it calls a different base operation.
        /// </summary>
        public AcSchVO[] retrieveAfundSetlcorpOfIssuco(JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS.AcSchCondiVO AcSchCondiVO)
        {
            if (WaitMessageBox == null)
                return base.retrieveAfundSetlcorpOfIssuco(AcSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AcSchCondiVO };
            WaitMessageBox.Subroutine = new Func<AcSchCondiVO, AcSchVO[]>((condi) =>
                {
                    return base.retrieveAfundSetlcorpOfIssuco(condi);
                });
            WaitMessageBox.ShowByModal();
            return (AcSchVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The key is a bare string, so the delegate type is Func&lt;String,
        /// IssucoAccountDetailsVO&gt;, and a null string is passed on unchanged in either path.
        /// </summary>
        public IssucoAccountDetailsVO retrieveIssucoAccountDetails(string String)
        {
            if (WaitMessageBox == null)
                return base.retrieveIssucoAccountDetails(String);

            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = new Func<String, IssucoAccountDetailsVO>((condi) =>
                {
                    return base.retrieveIssucoAccountDetails(condi);
                });
            WaitMessageBox.ShowByModal();
            return (IssucoAccountDetailsVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Casting a null ReturnValue to string yields null, so on the wait-box path a missing
        /// result cannot be told apart from a null answer from the service.
        /// </summary>
        public string retrieveAccountCustNo(JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS.AccountCustNoSchCondiVO AccountCustNoSchCondiVO)
        {
            if (WaitMessageBox == null)
                return base.retrieveAccountCustNo(AccountCustNoSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AccountCustNoSchCondiVO };
            WaitMessageBox.Subroutine = new Func<AccountCustNoSchCondiVO, String>((condi) =>
                {
                    return base.retrieveAccountCustNo(condi);
                });
            WaitMessageBox.ShowByModal();
            return (String)WaitMessageBox.ReturnValue;
        }

        public AccountCustInfoDetailsVO retrieveAccountCustInfo(string String)
        {
            if (WaitMessageBox == null)
                return base.retrieveAccountCustInfo(String);

            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = new Func<String, AccountCustInfoDetailsVO>((condi) =>
            {
                return base.retrieveAccountCustInfo(condi);
            });
            WaitMessageBox.ShowByModal();
            return (AccountCustInfoDetailsVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// This method takes the same string-keyed shape as retrieveIssucoAccountDetails and
        /// returns the same type, but it calls the ISIN-based base operation.
        /// </summary>
        public IssucoAccountDetailsVO retrieveIssucoAccountDetailsByIsin(string String)
        {
            if (WaitMessageBox == null)
                return base.retrieveIssucoAccountDetailsByIsin(String);

            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = new Func<String, IssucoAccountDetailsVO>((condi) =>
            {
                return base.retrieveIssucoAccountDetailsByIsin(condi);
            });
            WaitMessageBox.ShowByModal();
            return (IssucoAccountDetailsVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// This method shares its condition type and string result with retrieveAccountCustNo, but
        /// it calls a different base operation.
        /// </summary>
        public string retrieveAccountTallavikNo(JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS.AccountCustNoSchCondiVO AccountCustNoSchCondiVO)
        {
            if (WaitMessageBox == null)
                return base.retrieveAccountTallavikNo(AccountCustNoSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AccountCustNoSchCondiVO };
            WaitMessageBox.Subroutine = new Func<AccountCustNoSchCondiVO, String>((condi) =>
                {
                    return base.retrieveAccountTallavikNo(condi);
                });
            WaitMessageBox.ShowByModal();
            return (String)WaitMessageBox.ReturnValue;
        }

        public RegissuInfoDetailsVO retrieveRegissuInfo(string String)
        {
            if (WaitMessageBox == null)
                return base.retrieveRegissuInfo(String);

            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = new Func<String, RegissuInfoDetailsVO>((condi) =>
            {
                return base.retrieveRegissuInfo(condi);
            });
            WaitMessageBox.ShowByModal();
            return (RegissuInfoDetailsVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The returned array is whatever ReturnValue holds after ShowByModal, cast back to the
        /// generated element type.
        /// </summary>
        public ESTBFncecoMoffiBroInfoVO[] retrieveFncecoInfo(JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS.ESTBFncecoSchCondiVO ESTBFncecoSchCondiVO)
        {
            if (WaitMessageBox == null)
                return base.retrieveFncecoInfo(ESTBFncecoSchCondiVO);

            WaitMessageBox.Arguments = new object[] { ESTBFncecoSchCondiVO };
            WaitMessageBox.Subroutine = new Func<ESTBFncecoSchCondiVO, ESTBFncecoMoffiBroInfoVO[]>((condi) =>
                {
                    return base.retrieveFncecoInfo(condi);
                });
            WaitMessageBox.ShowByModal();
            return (ESTBFncecoMoffiBroInfoVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// This method returns the same type as retrieveRegissuInfo but is keyed by an
        /// EstbFundReqVO condition object instead of a string.
        /// </summary>
        public RegissuInfoDetailsVO retrieveFundInfo(JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS.EstbFundReqVO EstbFundReqVO)
        {
            if (WaitMessageBox == null)
                return base.retrieveFundInfo(EstbFundReqVO);

            WaitMessageBox.Arguments = new object[] { EstbFundReqVO };
            WaitMessageBox.Subroutine = new Func<EstbFundReqVO, RegissuInfoDetailsVO>((condi) =>
                {
                    return base.retrieveFundInfo(condi);
                });
            WaitMessageBox.ShowByModal();
            return (RegissuInfoDetailsVO)WaitMessageBox.ReturnValue;
        }
    }
}
