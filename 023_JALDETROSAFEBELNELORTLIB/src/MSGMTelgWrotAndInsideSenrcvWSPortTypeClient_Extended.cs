/*
 * Routes each call of the generated telegram web-service client through an optional wait box
 * instead of always calling the service directly. Every wrapper takes the same path. When
 * WaitMessageBox is null, it calls the base client method and returns its result. Otherwise it
 * stores the argument in Arguments, stores a delegate that calls the base method in Subroutine,
 * calls ShowByModal, and casts ReturnValue back to the method's result type. The box is the only
 * state the wrappers share, and each wrapper keeps this order: set Arguments, set Subroutine,
 * show, then read the result.
 */
using System;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
    /// <summary>
    /// The wrappers hide the base methods of the same signature rather than overriding them, since
    /// those methods are not virtual. A caller that holds this object through a variable of the
    /// base client type, or of the service interface, reaches the base methods directly and never
    /// sees the wait box. The constructors only pass their arguments to the matching base
    /// constructors, so endpoint configuration works as it does for the base client.
    /// </summary>
    public class MSGMTelgWrotAndInsideSenrcvWSPortTypeClient_Extended: JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.MSGMTelgWrotAndInsideSenrcvWSPortTypeClient ,  IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Null by default, so every wrapper calls the service directly until a box is assigned.
        /// Each wrapper call overwrites Arguments and Subroutine on this box and reads its
        /// ReturnValue. One box therefore carries the setup of only the most recent call.
        /// </summary>
        public UIFramework.IWaitMessageBox WaitMessageBox { get; set; }

        public MSGMTelgWrotAndInsideSenrcvWSPortTypeClient_Extended() : base() { }

        public MSGMTelgWrotAndInsideSenrcvWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName) { }

        public MSGMTelgWrotAndInsideSenrcvWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public MSGMTelgWrotAndInsideSenrcvWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }

        public MSGMTelgWrotAndInsideSenrcvWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        /// <summary>
        /// Example of the shared pattern: with a box attached, Arguments becomes a one-element
        /// array holding TelgCdSchCondiVO. Subroutine becomes a Func from that condition type to
        /// the result array, so the single argument lines up with the delegate's single parameter.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchResultVO[] retrieveTelgCdList(JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchCondiVO TelgCdSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveTelgCdList(TelgCdSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TelgCdSchCondiVO };
                // The delegate takes its input as the parameter condi rather than capturing
                // TelgCdSchCondiVO. The value that reaches the service is whatever the invoker of
                // Subroutine passes in.
                WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchResultVO[]>(condi =>
                {
                    // The base prefix calls the generated client method. Without it, the call
                    // would resolve to this wrapper, which would set up the box again instead of
                    // reaching the service.
                    return base.retrieveTelgCdList(condi);
                });
                WaitMessageBox.ShowByModal();
                // The result is read from ReturnValue only after ShowByModal returns. A null
                // ReturnValue casts to a null array, while an object of any other type there
                // throws InvalidCastException.
                return (JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchResultVO[])WaitMessageBox.ReturnValue;

            }

        }
        /// <summary>
        /// Same pattern with a plain string as the only argument. The Func's input type is string,
        /// matching the one-element Arguments array.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.UnitBizTypeTestVO[] retrieveUnitBizTypeListTest(string String)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveUnitBizTypeListTest(String);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { String };
                WaitMessageBox.Subroutine = new Func<string, JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.UnitBizTypeTestVO[]>(condi =>
                {
                    return base.retrieveUnitBizTypeListTest(condi);
                });
                WaitMessageBox.ShowByModal();
                return (JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.UnitBizTypeTestVO[])WaitMessageBox.ReturnValue;

            }

        }
        /// <summary>
        /// Counterpart of the wrapper above; it differs only in the base method it calls and in the
        /// result type UnitBizTypeVO[] used in the final cast.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.UnitBizTypeVO[] retrieveUnitBizTypeList(string String)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveUnitBizTypeList(String);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { String };
                WaitMessageBox.Subroutine = new Func<string, JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.UnitBizTypeVO[]>(condi =>
                {
                    return base.retrieveUnitBizTypeList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.UnitBizTypeVO[])WaitMessageBox.ReturnValue;

            }

        }
        /// <summary>
        /// Takes the same condition type as retrieveTelgCdList but returns the test result array,
        /// so the final cast uses TelgCdSchResultTestVO[].
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchResultTestVO[] retrieveTelgCdListTest(JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchCondiVO TelgCdSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveTelgCdListTest(TelgCdSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TelgCdSchCondiVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchResultTestVO[]>(condi =>
                {
                    return base.retrieveTelgCdListTest(condi);
                });
                WaitMessageBox.ShowByModal();
                return (JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchResultTestVO[])WaitMessageBox.ReturnValue;

            }

        }
        public JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutTestVO[] retrieveWrotUsesTelgLayoutTest(JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutTestSchCondiVO TelgLayoutTestSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveWrotUsesTelgLayoutTest(TelgLayoutTestSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TelgLayoutTestSchCondiVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutTestSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutTestVO[]>(condi =>
                {
                    return base.retrieveWrotUsesTelgLayoutTest(condi);
                });
                WaitMessageBox.ShowByModal();
                return (JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutTestVO[])WaitMessageBox.ReturnValue;

            }

        }
        /// <summary>
        /// Update wrappers return the string carried in the service response. Through the box, that
        /// string comes back via ReturnValue, and a null there gives null to the caller.
        /// </summary>
        public string updateTelgAbcInfoTest(JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchResultTestVO TelgCdSchResultTestVO)
        {
            if (WaitMessageBox == null)
            {
                return base.updateTelgAbcInfoTest(TelgCdSchResultTestVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TelgCdSchResultTestVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgCdSchResultTestVO, string>(condi =>
                {
                    return base.updateTelgAbcInfoTest(condi);
                });
                WaitMessageBox.ShowByModal();
                return (string)WaitMessageBox.ReturnValue;

            }

        }
        public string updateTelgLayoutTest(JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutTestVO[] TelgLayoutTestVO)
        {
            if (WaitMessageBox == null)
            {
                return base.updateTelgLayoutTest(TelgLayoutTestVO);
            }
            else
            {
                // The whole array is placed as one element of Arguments rather than spread across
                // it, because the delegate takes the array as its single parameter.
                WaitMessageBox.Arguments = new object[] { TelgLayoutTestVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutTestVO[], string>(condi =>
                {
                    return base.updateTelgLayoutTest(condi);
                });
                WaitMessageBox.ShowByModal();
                return (string)WaitMessageBox.ReturnValue;

            }

        }
        public JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutFieldVO[] retrieveWrotUsesTelgLayout(JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutSchCondiVO TelgLayoutSchCondiVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveWrotUsesTelgLayout(TelgLayoutSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TelgLayoutSchCondiVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutFieldVO[]>(condi =>
                {
                    return base.retrieveWrotUsesTelgLayout(condi);
                });
                WaitMessageBox.ShowByModal();
                return (JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgLayoutFieldVO[])WaitMessageBox.ReturnValue;

            }

        }
        /// <summary>
        /// Same string-returning pattern; the SenrcvprocdataVO reaches the service either directly
        /// or as the parameter of the Subroutine delegate.
        /// </summary>
        public string receiveWrotTelgInsideSenrcv(JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.SenrcvprocdataVO SenrcvprocdataVO)
        {
            if (WaitMessageBox == null)
            {
                return base.receiveWrotTelgInsideSenrcv(SenrcvprocdataVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { SenrcvprocdataVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.SenrcvprocdataVO, string>(condi =>
                {
                    return base.receiveWrotTelgInsideSenrcv(condi);
                });
                WaitMessageBox.ShowByModal();
                return (string)WaitMessageBox.ReturnValue;

            }

        }
        public int createUpldDir(string String)
        {
            if (WaitMessageBox == null)
            {
                return base.createUpldDir(String);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { String };
                WaitMessageBox.Subroutine = new Func<string, int>(condi =>
                {
                    return base.createUpldDir(condi);
                });
                WaitMessageBox.ShowByModal();
                // Unlike the other wrappers, the result here is a value type, so this line unboxes
                // ReturnValue. A null ReturnValue throws NullReferenceException, and a boxed value
                // of any type other than int throws InvalidCastException, instead of yielding
                // zero.
                return (int)WaitMessageBox.ReturnValue;

            }

        }
        /// <summary>
        /// The argument and result are different types: a TelgSysIdListVO goes in and an array of
        /// TelgSessionIdListSchCondiVO comes back. The Func's two type parameters must follow that
        /// order.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgSessionIdListSchCondiVO[] retrieveSessionIdList(JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgSysIdListVO TelgSysIdListVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveSessionIdList(TelgSysIdListVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { TelgSysIdListVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgSysIdListVO, JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgSessionIdListSchCondiVO[]>(condi =>
                {
                    return base.retrieveSessionIdList(condi);
                });
                WaitMessageBox.ShowByModal();
                return (JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.TelgSessionIdListSchCondiVO[])WaitMessageBox.ReturnValue;

            }

        }
        /// <summary>
        /// Passes a DefaultVO and returns the response string unchanged. The direct path and the
        /// box path reach the same base call.
        /// </summary>
        public string retrieveIsOperSvr(JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.DefaultVO DefaultVO)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveIsOperSvr(DefaultVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { DefaultVO };
                WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.DefaultVO, string>(condi =>
                {
                    return base.retrieveIsOperSvr(condi);
                });
                WaitMessageBox.ShowByModal();
                return (string)WaitMessageBox.ReturnValue;

            }

        }
        /// <summary>
        /// The last wrapper follows the same null check on WaitMessageBox. With no box, the OrgVO
        /// array from the base client is returned as is; with a box, it comes back through
        /// ReturnValue and the cast below.
        /// </summary>
        public JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.OrgVO[] retrieveSelfCo(string String)
        {
            if (WaitMessageBox == null)
            {
                return base.retrieveSelfCo(String);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { String };
                WaitMessageBox.Subroutine = new Func<string, JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.OrgVO[]>(condi =>
                {
                    return base.retrieveSelfCo(condi);
                });
                WaitMessageBox.ShowByModal();
                return (JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS.OrgVO[])WaitMessageBox.ReturnValue;

            }

        }
    }
}
