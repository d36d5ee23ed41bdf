/*
 * Wraps a service client so that each listed operation can run behind a modal wait box instead of
 * being called directly. When the WaitMessageBox property is null, every method forwards straight
 * to the same-named base method. Otherwise it stores the argument in the box's Arguments and a
 * delegate that calls the base method in Subroutine. It then calls ShowByModal and afterwards
 * reads the result from ReturnValue, or from a captured local for the ref case. Arguments and
 * Subroutine must be set before ShowByModal, and the result must be read only after it returns.
 */
using System;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
namespace JALDETRO.SAFE.BELNELOR.TLIB
{
    /// <summary>
    /// Satisfies IWaitMessageBoxSupportProxy through the WaitMessageBox property. The operation
    /// methods below are the only members that change behaviour; connection setup is left entirely
    /// to the base client.
    /// </summary>
    public class COMNFirmbankingWSPortTypeClient_Extended : COMN.FirmbankingWS.COMNFirmbankingWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Every constructor only forwards to the matching base constructor. WaitMessageBox starts
        /// null, so calls go straight to the service until a box is assigned.
        /// </summary>
        public COMNFirmbankingWSPortTypeClient_Extended() : base()
        {
            
        }

        public COMNFirmbankingWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {

        }

        /// <summary>
        /// Takes the address as a plain string, while the next overload takes an EndpointAddress.
        /// Both hand it unchanged to the base class along with the configuration name.
        /// </summary>
        public COMNFirmbankingWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {

        }

        public COMNFirmbankingWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {

        }

        public COMNFirmbankingWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {

        }

        /// <summary>
        /// Backing field for WaitMessageBox. Null selects the direct path in every operation
        /// method.
        /// </summary>
        private IWaitMessageBox waitMessageBox;

        /// <summary>
        /// One box instance is reused for all calls. Each call overwrites its Arguments, Subroutine
        /// and ReturnValue, so a value read from the box belongs to the most recent call.
        /// </summary>
        public IWaitMessageBox WaitMessageBox { get { return this.waitMessageBox; } set { this.waitMessageBox = value; } }

        #region Override OperationContractOperation

        /// <summary>
        /// Declared without override, so it hides the base member. A call made through a reference
        /// typed as the base client reaches the base method and never shows the wait box.
        /// </summary>
        public void retrieveCertiInfo(ref string String) {
            if (this.WaitMessageBox == null) {
                base.retrieveCertiInfo(ref String);
            } else {
                // A lambda cannot capture a ref parameter, so the updated value travels out
                // through this captured local instead. If Subroutine is never invoked, it stays
                // null, and String is set to null on return.
                string refParam = null;
                // Passes the caller's current value as the lambda's condi parameter. The lambda
                // receives a copy, not a reference to String.
                this.WaitMessageBox.Arguments = new object[] { String };
                // Action rather than Func because the base call returns nothing; its only output
                // is the changed ref argument.
                this.WaitMessageBox.Subroutine = (Action<string>)((condi) => {
                    // Calling base here rather than this avoids re-entering this method, which
                    // would set up the wait box again and recurse.
                    base.retrieveCertiInfo(ref condi);
                    // Stores the value the service wrote into condi so it survives after the
                    // lambda finishes.
                    refParam = condi;
                });
                // The lines after this read results, so they depend on this call having run
                // Subroutine before it returns.
                this.WaitMessageBox.ShowByModal();
                // Copies the service's result back to the caller's variable, completing the ref
                // round trip.
                String = refParam;
            }
        }

        /// <summary>
        /// Same pattern without a ref argument. The result comes back through the box's ReturnValue
        /// instead of a captured local.
        /// </summary>
        public COMN.FirmbankingWS.SaverNameSchResultVO retrieveSaverName(COMN.FirmbankingWS.SaverNameSchCondiVO SaverNameSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveSaverName(SaverNameSchCondiVO);
            } else {
                // The single element of Arguments is the value intended for the lambda's condi
                // parameter.
                this.WaitMessageBox.Arguments = new object[] { SaverNameSchCondiVO };
                // The explicit Func cast gives the lambda a concrete delegate type whose parameter
                // and return types match the base operation.
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.SaverNameSchCondiVO, COMN.FirmbankingWS.SaverNameSchResultVO>)((condi) => {
                    return base.retrieveSaverName(condi);
                });
                this.WaitMessageBox.ShowByModal();
                // A reference cast, so a null ReturnValue yields null. A value of any other type
                // throws InvalidCastException.
                return (COMN.FirmbankingWS.SaverNameSchResultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// For array results, a null ReturnValue comes back as a null array rather than an empty
        /// one. Callers need to check before iterating.
        /// </summary>
        public COMN.FirmbankingWS.CurrentRemSchResultVO[] retrieveCurrentRemList(COMN.FirmbankingWS.CurrentRemSchCondiVO CurrentRemSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveCurrentRemList(CurrentRemSchCondiVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { CurrentRemSchCondiVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.CurrentRemSchCondiVO, COMN.FirmbankingWS.CurrentRemSchResultVO[]>)((condi) => {
                    return base.retrieveCurrentRemList(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.CurrentRemSchResultVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Same wrapping as above: the argument is forwarded unchanged, and the result is cast from
        /// ReturnValue after the modal call.
        /// </summary>
        public COMN.FirmbankingWS.TrmonyStartExprySchResultVO[] retrieveTrmonyStartExpryDetails(COMN.FirmbankingWS.TrmonyStartExpryVO TrmonyStartExpryVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveTrmonyStartExpryDetails(TrmonyStartExpryVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { TrmonyStartExpryVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.TrmonyStartExpryVO, COMN.FirmbankingWS.TrmonyStartExprySchResultVO[]>)((condi) => {
                    return base.retrieveTrmonyStartExpryDetails(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.TrmonyStartExprySchResultVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns a single result object rather than an array. The cast in the wait-box branch
        /// must therefore name the same non-array type.
        /// </summary>
        public COMN.FirmbankingWS.CurrentSaveInmCfmSchResultVO retrieveCurrentInmCfmList(COMN.FirmbankingWS.CurrentSaveInmCfmSchCondiVO CurrentSaveInmCfmSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveCurrentInmCfmList(CurrentSaveInmCfmSchCondiVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { CurrentSaveInmCfmSchCondiVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.CurrentSaveInmCfmSchCondiVO, COMN.FirmbankingWS.CurrentSaveInmCfmSchResultVO>)((condi) => {
                    return base.retrieveCurrentInmCfmList(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.CurrentSaveInmCfmSchResultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Forwards the search condition as is. Nothing in this class checks or alters it on either
        /// path.
        /// </summary>
        public COMN.FirmbankingWS.TelgHistSchResultVO[] retrieveTelgHistList(COMN.FirmbankingWS.TelgHistSchCondiVO TelgHistSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveTelgHistList(TelgHistSchCondiVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { TelgHistSchCondiVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.TelgHistSchCondiVO, COMN.FirmbankingWS.TelgHistSchResultVO[]>)((condi) => {
                    return base.retrieveTelgHistList(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.TelgHistSchResultVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The string argument goes into Arguments as an ordinary object, so a null string is
        /// passed through to the base call unchanged.
        /// </summary>
        public COMN.FirmbankingWS.FncecoMoffiInfoVO[] retrieveFncecoMoffiList(string String) {
            if (this.WaitMessageBox == null) {
                return base.retrieveFncecoMoffiList(String);
            } else {
                this.WaitMessageBox.Arguments = new object[] { String };
                this.WaitMessageBox.Subroutine = (Func<string, COMN.FirmbankingWS.FncecoMoffiInfoVO[]>)((condi) => {
                    return base.retrieveFncecoMoffiList(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.FncecoMoffiInfoVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns int. On the wait-box path, the cast below unboxes ReturnValue.
        /// </summary>
        public int requestTrmonyStartExpry(COMN.FirmbankingWS.DefaultVO DefaultVO) {
            if (this.WaitMessageBox == null) {
                return base.requestTrmonyStartExpry(DefaultVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { DefaultVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.DefaultVO, int>)((condi) => {
                    return base.requestTrmonyStartExpry(condi);
                });
                this.WaitMessageBox.ShowByModal();
                // Unboxing requires ReturnValue to hold a boxed int. If it is null, this throws
                // NullReferenceException, and any other type throws InvalidCastException.
                return (int)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Identical in shape to retrieveFncecoMoffiList: one string in, an array of result objects
        /// out.
        /// </summary>
        public COMN.FirmbankingWS.FncecoRepNoSchResultVO[] retrieveFncecoRepNoList(string String) {
            if (this.WaitMessageBox == null) {
                return base.retrieveFncecoRepNoList(String);
            } else {
                this.WaitMessageBox.Arguments = new object[] { String };
                this.WaitMessageBox.Subroutine = (Func<string, COMN.FirmbankingWS.FncecoRepNoSchResultVO[]>)((condi) => {
                    return base.retrieveFncecoRepNoList(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.FncecoRepNoSchResultVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes an array, which matters for how Arguments is built below.
        /// </summary>
        public int procCurrentSaveInmCfm(COMN.FirmbankingWS.CurrentSaveInmCfmProcVO[] CurrentSaveInmCfmProcVO) {
            if (this.WaitMessageBox == null) {
                return base.procCurrentSaveInmCfm(CurrentSaveInmCfmProcVO);
            } else {
                // The array is wrapped as the single element of a new object array. Assigning it
                // directly would, through array covariance, make each element a separate argument.
                this.WaitMessageBox.Arguments = new object[] { CurrentSaveInmCfmProcVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.CurrentSaveInmCfmProcVO[], int>)((condi) => {
                    return base.procCurrentSaveInmCfm(condi);
                });
                this.WaitMessageBox.ShowByModal();
                // Same unboxing rule as requestTrmonyStartExpry: ReturnValue must hold a boxed
                // int.
                return (int)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Condition object in, array out, following the same two branches as the other retrieve
        /// methods.
        /// </summary>
        public COMN.FirmbankingWS.TrInfoMisnoSchResultVO[] retrieveTrInfoMisnoList(COMN.FirmbankingWS.TrInfoMisnoSchCondiVO TrInfoMisnoSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveTrInfoMisnoList(TrInfoMisnoSchCondiVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { TrInfoMisnoSchCondiVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.TrInfoMisnoSchCondiVO, COMN.FirmbankingWS.TrInfoMisnoSchResultVO[]>)((condi) => {
                    return base.retrieveTrInfoMisnoList(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.TrInfoMisnoSchResultVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Array argument with int result. It combines the wrapping rule from procCurrentSaveInmCfm
        /// with the unboxing rule for int.
        /// </summary>
        public int telgtrnsTrDetailsMisno(COMN.FirmbankingWS.TrDetailsMisnoDemandVO[] TrDetailsMisnoDemandVO) {
            if (this.WaitMessageBox == null) {
                return base.telgtrnsTrDetailsMisno(TrDetailsMisnoDemandVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { TrDetailsMisnoDemandVO };
                // The delegate's parameter type is the array type, matching the one element placed
                // in Arguments.
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.TrDetailsMisnoDemandVO[], int>)((condi) => {
                    return base.telgtrnsTrDetailsMisno(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (int)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The array returned here has the same element type that saveReplCd accepts, so a fetched
        /// list can be passed back to it.
        /// </summary>
        public COMN.FirmbankingWS.ReplCdEntityVO[] retrieveReplCdList(string String) {
            if (this.WaitMessageBox == null) {
                return base.retrieveReplCdList(String);
            } else {
                this.WaitMessageBox.Arguments = new object[] { String };
                this.WaitMessageBox.Subroutine = (Func<string, COMN.FirmbankingWS.ReplCdEntityVO[]>)((condi) => {
                    return base.retrieveReplCdList(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.ReplCdEntityVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Array argument, so it is again wrapped as a single element of Arguments rather than
        /// assigned directly.
        /// </summary>
        public int saveReplCd(COMN.FirmbankingWS.ReplCdEntityVO[] ReplCdEntityVO) {
            if (this.WaitMessageBox == null) {
                return base.saveReplCd(ReplCdEntityVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { ReplCdEntityVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.ReplCdEntityVO[], int>)((condi) => {
                    return base.saveReplCd(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (int)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Takes the same DefaultVO type as requestTrmonyStartExpry but returns an array of results
        /// instead of an int.
        /// </summary>
        public COMN.FirmbankingWS.TelgKindSchResultVO[] retrieveTelgKind(COMN.FirmbankingWS.DefaultVO DefaultVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveTelgKind(DefaultVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { DefaultVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.DefaultVO, COMN.FirmbankingWS.TelgKindSchResultVO[]>)((condi) => {
                    return base.retrieveTelgKind(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.TelgKindSchResultVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// A string argument with an array result, handled exactly like the other string-keyed
        /// lookups.
        /// </summary>
        public COMN.FirmbankingWS.ChargDeptByBizTypeVO[] retrieveChargDeptByBizType(string String) {
            if (this.WaitMessageBox == null) {
                return base.retrieveChargDeptByBizType(String);
            } else {
                this.WaitMessageBox.Arguments = new object[] { String };
                this.WaitMessageBox.Subroutine = (Func<string, COMN.FirmbankingWS.ChargDeptByBizTypeVO[]>)((condi) => {
                    return base.retrieveChargDeptByBizType(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.ChargDeptByBizTypeVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns the same element type as retrieveFncecoMoffiList but forwards to a different
        /// base operation.
        /// </summary>
        public COMN.FirmbankingWS.FncecoMoffiInfoVO[] retrieveBizfnFncecoMoffiList(string String) {
            if (this.WaitMessageBox == null) {
                return base.retrieveBizfnFncecoMoffiList(String);
            } else {
                this.WaitMessageBox.Arguments = new object[] { String };
                this.WaitMessageBox.Subroutine = (Func<string, COMN.FirmbankingWS.FncecoMoffiInfoVO[]>)((condi) => {
                    return base.retrieveBizfnFncecoMoffiList(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.FncecoMoffiInfoVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// Returns int, so the wait-box branch unboxes ReturnValue and throws if it does not hold
        /// an int.
        /// </summary>
        public int telgtrnsTallavikTrDetailsSch(COMN.FirmbankingWS.TallavikTrDetailsTelgEtrnsRqCondiVO TallavikTrDetailsTelgEtrnsRqCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.telgtrnsTallavikTrDetailsSch(TallavikTrDetailsTelgEtrnsRqCondiVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { TallavikTrDetailsTelgEtrnsRqCondiVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.TallavikTrDetailsTelgEtrnsRqCondiVO, int>)((condi) => {
                    return base.telgtrnsTallavikTrDetailsSch(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (int)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The last wrapped operation. On either branch, its result is whatever the base method
        /// returned, with no filtering or copying here.
        /// </summary>
        public COMN.FirmbankingWS.TallavikSetlRemSchResultVO[] retrieveTallavikSetlRemList(COMN.FirmbankingWS.TallavikSetlRemSchCondiVO TallavikSetlRemSchCondiVO) {
            if (this.WaitMessageBox == null) {
                return base.retrieveTallavikSetlRemList(TallavikSetlRemSchCondiVO);
            } else {
                this.WaitMessageBox.Arguments = new object[] { TallavikSetlRemSchCondiVO };
                this.WaitMessageBox.Subroutine = (Func<COMN.FirmbankingWS.TallavikSetlRemSchCondiVO, COMN.FirmbankingWS.TallavikSetlRemSchResultVO[]>)((condi) => {
                    return base.retrieveTallavikSetlRemList(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (COMN.FirmbankingWS.TallavikSetlRemSchResultVO[])this.WaitMessageBox.ReturnValue;
            }
        }
        #endregion


    }
}
