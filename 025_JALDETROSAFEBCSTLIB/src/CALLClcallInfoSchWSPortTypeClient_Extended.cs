/*
 * Runs the requestClcallTrnoSrch service call either directly or through a wait message box,
 * depending on whether WaitMessageBox is set. With no box, the call goes straight to the generated
 * client. With a box, the search condition and a delegate that calls the generated client are
 * handed to the box, the box is shown modally, and its ReturnValue is cast back to the result
 * array.
 */
using JALDETRO.UIFramework.Communication;
using System;

namespace JALDETRO.SAFE.BCS.TLIB
{
    /// <remarks/>
    public partial class CALLClcallInfoSchWSPortTypeClient_Extended : JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.CALLClcallInfoSchWSPortTypeClient, JALDETRO.UIFramework.Communication.IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Starts as null, so a new client takes the direct path until a caller assigns a box.
        /// </summary>
        private JALDETRO.UIFramework.IWaitMessageBox _WaitMessageBox = null;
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

        /// <remarks/>
        public CALLClcallInfoSchWSPortTypeClient_Extended()
            : base()
        {
        }

        /// <remarks/>
        public CALLClcallInfoSchWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        /// <remarks/>
        public CALLClcallInfoSchWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <remarks/>
        public CALLClcallInfoSchWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <remarks/>
        public CALLClcallInfoSchWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }


        /// <summary>
        /// The signature matches the public base method, so this method hides it. A call made
        /// through a variable typed as the base client class reaches the base method directly and
        /// never uses the wait box.
        /// </summary>
        public JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.ClcallTrnoSrchResultVO[] requestClcallTrnoSrch(JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.ClcallTrnoSrchCondiVO ClcallTrnoSrchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.requestClcallTrnoSrch(ClcallTrnoSrchCondiVO);
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { ClcallTrnoSrchCondiVO };
                // The delegate calls base.requestClcallTrnoSrch rather than this method, so
                // running it inside the box does not come back through the wait-box branch. Its
                // condi parameter lines up with the single element of Arguments set just above.
                this.WaitMessageBox.Subroutine = new Func<CALL.ClcallInfoSchWS.ClcallTrnoSrchCondiVO, CALL.ClcallInfoSchWS.ClcallTrnoSrchResultVO[]>(delegate(CALL.ClcallInfoSchWS.ClcallTrnoSrchCondiVO condi)
                {
                    return base.requestClcallTrnoSrch(condi);
                });
                this.WaitMessageBox.ShowByModal();
                // The cast assumes ReturnValue holds the delegate's array or null. Any other type
                // raises InvalidCastException here.
                return (JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS.ClcallTrnoSrchResultVO[])this.WaitMessageBox.ReturnValue;
            }
        }
    }
}
