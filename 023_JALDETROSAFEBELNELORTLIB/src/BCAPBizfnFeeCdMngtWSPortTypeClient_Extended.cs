/*
 * Wraps a generated web-service client so that each of its operations can run behind a modal wait
 * box. Each wrapper method hides the base operation with `new` and checks the WaitMessageBox
 * property first. When no box is set, it calls the base operation directly. Otherwise it loads the
 * single argument into the box's Arguments, gives the box a delegate that calls the base
 * operation, shows the box modally and then casts the box's ReturnValue to the operation's return
 * type. Every call overwrites the same Arguments, Subroutine and ReturnValue on the shared box, so
 * all three steps run in that order on each call.
 */
using System;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
    /// <summary>
    /// Because the wrappers use `new` rather than override, they are reached only through a
    /// reference typed as this class; a reference typed as the base client or an interface calls
    /// the base operations directly and never shows the box.
    /// </summary>
    public class BCAPBizfnFeeCdMngtWSPortTypeClient_Extended : JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BCAPBizfnFeeCdMngtWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        #region < Field, Property >
        /// <summary>
        /// Null by default, which keeps every operation on the direct-call path until a caller
        /// assigns a box.
        /// </summary>
        private IWaitMessageBox _WaitMessageBox;
        /// <summary>
        /// Can be set or cleared between calls; setting it back to null returns all operations to
        /// direct base calls.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return _WaitMessageBox; }
            set { _WaitMessageBox = value; }
        }
        #endregion < Field, Property >



        #region < Constituctor >

        /// <summary>
        /// The constructors only forward to the matching base constructors; none of them sets
        /// WaitMessageBox.
        /// </summary>
        public BCAPBizfnFeeCdMngtWSPortTypeClient_Extended() : base()
        {       
        }

        /// <summary>
        /// Takes the name of an endpoint configuration and forwards it unchanged to the base
        /// client.
        /// </summary>
        public BCAPBizfnFeeCdMngtWSPortTypeClient_Extended(String endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Forwards a configuration name plus an address string that the base client uses in place
        /// of the configured address.
        /// </summary>
        public BCAPBizfnFeeCdMngtWSPortTypeClient_Extended(String endpointConfigurationName, String remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Same as the string-address form, but the address is already an EndpointAddress.
        /// </summary>
        public BCAPBizfnFeeCdMngtWSPortTypeClient_Extended(String endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Uses an explicit binding and address instead of configuration, for callers that build
        /// the channel settings in code.
        /// </summary>
        public BCAPBizfnFeeCdMngtWSPortTypeClient_Extended(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Fetches one registration record by a single string key and returns it as a
        /// BizfnFeeCdRegiVO.
        /// </summary>
        public new BCAP.BizfnFeeCdMngtWS.BizfnFeeCdRegiVO retrieveBizfnFeeCdRegi(string String)
        {
            // Without a box, the call goes straight to the service and any exception reaches the
            // caller unchanged.
            if (WaitMessageBox == null) return base.retrieveBizfnFeeCdRegi(String);

            // A one-element array whose order matches the single parameter of the Func set on the
            // next line.
            WaitMessageBox.Arguments = new object[] { String };
            // The lambda calls base.retrieveBizfnFeeCdRegi, not this hiding method, so running the
            // delegate cannot recurse back into the wait-box path.
            WaitMessageBox.Subroutine = new Func<string, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdRegiVO>((condi) => {
                return base.retrieveBizfnFeeCdRegi(condi);
            });
            // ReturnValue is read only after this call returns.
            WaitMessageBox.ShowByModal();

            // A reference-type cast, so a null ReturnValue comes back as null instead of throwing.
            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdRegiVO)WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Sends one registration record and returns the service's int result.
        /// </summary>
        public new int registBizfnFeeCd(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdRegiVO BizfnFeeCdRegiVO)
        {
            // The direct path, used when no box is attached.
            if (WaitMessageBox == null) return base.registBizfnFeeCd(BizfnFeeCdRegiVO);

            // The record is passed by reference inside the array, not copied.
            WaitMessageBox.Arguments = new object[] { BizfnFeeCdRegiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdRegiVO, int>((condi) => {
                return base.registBizfnFeeCd(condi);
            });
            WaitMessageBox.ShowByModal();

            // Unboxing to int: a null ReturnValue throws NullReferenceException, and a boxed value
            // of any other type throws InvalidCastException.
            return (int)WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Same flow as registBizfnFeeCd, but the delegate calls the base update operation.
        /// </summary>
        public new int updateBizfnFeeCd(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdRegiVO BizfnFeeCdRegiVO)
        {
            if (WaitMessageBox == null) return base.updateBizfnFeeCd(BizfnFeeCdRegiVO);

            WaitMessageBox.Arguments = new object[] { BizfnFeeCdRegiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdRegiVO, int>((condi) => {
                return base.updateBizfnFeeCd(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Takes a search-condition object and returns an array of search results.
        /// </summary>
        public new BCAP.BizfnFeeCdMngtWS.BizfnFeeCdSchResultVO[] retrieveBizfnFeeCd(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveBizfnFeeCd(BizfnFeeCdSchCondiVO);

            WaitMessageBox.Arguments = new object[] { BizfnFeeCdSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdSchResultVO[]>((condi) => {
                return base.retrieveBizfnFeeCd(condi);
            });
            WaitMessageBox.ShowByModal();

            // An array cast, so a null ReturnValue yields a null array rather than an exception.
            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdSchResultVO[])WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Shares its parameter type with retrieveBizfnFeeCd but returns BizfnFeeCdVO items, so the
        /// two calls are not interchangeable.
        /// </summary>
        public new BCAP.BizfnFeeCdMngtWS.BizfnFeeCdVO[] retrieveBizfnCdList(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveBizfnCdList(BizfnFeeCdSchCondiVO);

            WaitMessageBox.Arguments = new object[] { BizfnFeeCdSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdVO[]>((condi) => {
                return base.retrieveBizfnCdList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdVO[])WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Sends a whole array in one call; the array is placed as one element of Arguments, not
        /// spread across it.
        /// </summary>
        public new int saveBizfnCd(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdVO[] BizfnFeeCdVO)
        {
            if (WaitMessageBox == null) return base.saveBizfnCd(BizfnFeeCdVO);

            // Wrapping the array in object[] keeps it a single argument, so the delegate receives
            // the full array.
            WaitMessageBox.Arguments = new object[] { BizfnFeeCdVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdVO[], int>((condi) => {
                return base.saveBizfnCd(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Searches output information with its own condition type and returns an array of results.
        /// </summary>
        public new BCAP.BizfnFeeCdMngtWS.BizfnFeeOutputInfoSchResultVO[] retrieveBizfnFeeOutputInfo(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeOutputInfoSchCondiVO BizfnFeeOutputInfoSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveBizfnFeeOutputInfo(BizfnFeeOutputInfoSchCondiVO);

            WaitMessageBox.Arguments = new object[] { BizfnFeeOutputInfoSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeOutputInfoSchCondiVO, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeOutputInfoSchResultVO[]>((condi) => {
                return base.retrieveBizfnFeeOutputInfo(condi);
            });
            WaitMessageBox.ShowByModal();

            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeOutputInfoSchResultVO[])WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Saves an array of output-information records and returns an int, which is unboxed the
        /// same way as in registBizfnFeeCd.
        /// </summary>
        public new int saveBizfnFeeOutputInfo(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeOutputInfoVO[] BizfnFeeOutputInfoVO)
        {
            if (WaitMessageBox == null) return base.saveBizfnFeeOutputInfo(BizfnFeeOutputInfoVO);

            WaitMessageBox.Arguments = new object[] { BizfnFeeOutputInfoVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeOutputInfoVO[], int>((condi) => {
                return base.saveBizfnFeeOutputInfo(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Looks up payment-way entries by one string key.
        /// </summary>
        public new BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[] retrieveEachPayList(string String)
        {
            if (WaitMessageBox == null) return base.retrieveEachPayList(String);

            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = new Func<string, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[]>((condi) => {
                return base.retrieveEachPayList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[])WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Saves payment-way entries and returns an int; shares the BizfnPayWayVO type with the two
        /// payment-way list methods.
        /// </summary>
        public new int saveEachPay(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[] BizfnPayWayVO)
        {
            if (WaitMessageBox == null) return base.saveEachPay(BizfnPayWayVO);

            WaitMessageBox.Arguments = new object[] { BizfnPayWayVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[], int>((condi) => {
                return base.saveEachPay(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Same signature as retrieveEachPayList, but the delegate calls a different base
        /// operation.
        /// </summary>
        public new BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[] retrievePayPreparDdPayWayList(string String)
        {
            if (WaitMessageBox == null) return base.retrievePayPreparDdPayWayList(String);

            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = new Func<string, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[]>((condi) => {
                return base.retrievePayPreparDdPayWayList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[])WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// Pairs with retrievePayPreparDdPayWayList and follows the same unboxing rule for the int
        /// result.
        /// </summary>
        public new int savePayPreparDdPayWay(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[] BizfnPayWayVO)
        {
            if (WaitMessageBox == null) return base.savePayPreparDdPayWay(BizfnPayWayVO);

            WaitMessageBox.Arguments = new object[] { BizfnPayWayVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[], int>((condi) => {
                return base.savePayPreparDdPayWay(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Looks up account-subject results by one string key.
        /// </summary>
        public new BCAP.BizfnFeeCdMngtWS.AccsubjSchResultVO[] retrieveAccsubjList(string String)
        {
            if (WaitMessageBox == null) return base.retrieveAccsubjList(String);

            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = new Func<string, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.AccsubjSchResultVO[]>((condi) => {
                return base.retrieveAccsubjList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.AccsubjSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Lists AcgroupPaycoVO entries by one string key; saveAcgroupPayco takes the same element
        /// type.
        /// </summary>
        public new BCAP.BizfnFeeCdMngtWS.AcgroupPaycoVO[] retrieveAcgroupPaycoList(string String)
        {
            if (WaitMessageBox == null) return base.retrieveAcgroupPaycoList(String);

            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = new Func<string, JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.AcgroupPaycoVO[]>((condi) => {
                return base.retrieveAcgroupPaycoList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.AcgroupPaycoVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// The last wrapper; like every other method here, it returns the box's ReturnValue only
        /// after ShowByModal returns.
        /// </summary>
        public new int saveAcgroupPayco(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.AcgroupPaycoVO[] AcgroupPaycoVO)
        {
            if (WaitMessageBox == null) return base.saveAcgroupPayco(AcgroupPaycoVO);

            WaitMessageBox.Arguments = new object[] { AcgroupPaycoVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.AcgroupPaycoVO[], int>((condi) => {
                return base.saveAcgroupPayco(condi);
            });
            WaitMessageBox.ShowByModal();

            // The result must be a boxed int; a null or any other type throws here, as in
            // registBizfnFeeCd.
            return (int)WaitMessageBox.ReturnValue;
        }
        #endregion < Constituctor >
    }
}
