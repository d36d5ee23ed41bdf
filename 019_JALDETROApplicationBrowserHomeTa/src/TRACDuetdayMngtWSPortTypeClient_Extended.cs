/*
 * Routes each call of a second generated service client through an optional wait box shared by the
 * instance. With WaitMessageBox null, each method simply returns the base client's result. With a
 * box attached, the method stores its one argument in Arguments and a delegate to the base method
 * in Subroutine, calls ShowByModal, and then casts ReturnValue to the method's declared return
 * type.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;
using JALDETRO.UIFramework;
using JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS;
using System.ServiceModel.Dispatcher;
using JALDETRO.UIFramework.Communication;
namespace JALDETRO.ApplicationBrowser.HomeTab
{
    /// <summary>
    /// Because the wrappers declare no override, they take effect only when this object is reached
    /// through its own type; a reference typed as the base client calls the base methods and
    /// bypasses the box.
    /// </summary>
    public class TRACDuetdayMngtWSPortTypeClient_Extended : TRAC.DuetdayMngtWS.TRACDuetdayMngtWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Shared by all five wrappers; whatever Arguments, Subroutine and ReturnValue it holds are
        /// those of the most recent call.
        /// </summary>
        public IWaitMessageBox WaitMessageBox { get; set; }
        
        /// <summary>
        /// All five constructors forward to the base client's overloads unchanged, so configuration
        /// comes from the base class and no box is attached yet.
        /// </summary>
        public TRACDuetdayMngtWSPortTypeClient_Extended() : base()
        {
        }

        public TRACDuetdayMngtWSPortTypeClient_Extended(string endpointConfigurationName) 
            : base(endpointConfigurationName)
        {
        }

        public TRACDuetdayMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) 
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public TRACDuetdayMngtWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) 
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public TRACDuetdayMngtWSPortTypeClient_Extended(Binding binding, EndpointAddress remoteAddress) 
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Returns an array of count results, either straight from the base client or from the
        /// box's ReturnValue.
        /// </summary>
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayCountListSchUbSchResultVO[] retrieveDuetdayCountList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayCountListSchUbSchCondiVO DuetdayCountListSchUbSchCondiVO)
        {
            // A null box means no modal display at all, just the direct base call.
            if (WaitMessageBox == null) return base.retrieveDuetdayCountList(DuetdayCountListSchUbSchCondiVO);

            // Arguments holds exactly one entry because the Func assigned next takes exactly one
            // input.
            WaitMessageBox.Arguments = new object[] { DuetdayCountListSchUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayCountListSchUbSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayCountListSchUbSchResultVO[]>(condi =>
            {
                // Calling through base rather than this keeps the delegate from re-entering this
                // wrapper.
                return base.retrieveDuetdayCountList(condi);
            }
            );
            // Only after the modal call returns is ReturnValue read.
            WaitMessageBox.ShowByModal();

            // The cast yields null for a null ReturnValue and throws InvalidCastException if it
            // holds another type.
            return (JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayCountListSchUbSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same wrap-or-direct pattern, returning an array of management objects.
        /// </summary>
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO[] retrieveDuetdayMngtList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjListSchUbSchCondiVO DuetdayMngtObjListSchUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveDuetdayMngtList(DuetdayMngtObjListSchUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { DuetdayMngtObjListSchUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjListSchUbSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO[]>(condi =>
            {
                return base.retrieveDuetdayMngtList(condi);
            }
            );
            WaitMessageBox.ShowByModal();

            return (JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Takes an array but returns a single DuetdayMngtObjVO, and the Func and final cast use
        /// that single type.
        /// </summary>
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO saveDuetdayMngtObjList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO[] DuetdayMngtObjVO)
        {
            if (WaitMessageBox == null) return base.saveDuetdayMngtObjList(DuetdayMngtObjVO);

            WaitMessageBox.Arguments = new object[] { DuetdayMngtObjVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO[], JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO>(condi =>
            {
                return base.saveDuetdayMngtObjList(condi);
            }
            );
            WaitMessageBox.ShowByModal();

            return (JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Update wrapper returning DefaultVO; the Func's input type is the array, matching the
        /// single entry placed in Arguments.
        /// </summary>
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DefaultVO updateDuetdayMngtObjSupaDept(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO[] DuetdayMngtObjVO)
        {
            if (WaitMessageBox == null) return base.updateDuetdayMngtObjSupaDept(DuetdayMngtObjVO);

            WaitMessageBox.Arguments = new object[] { DuetdayMngtObjVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO[], JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DefaultVO>(condi =>
            {
                return base.updateDuetdayMngtObjSupaDept(condi);
            }
            );
            WaitMessageBox.ShowByModal();


            return (JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Takes one object rather than an array and returns DefaultVO; otherwise identical to the
        /// other wrappers.
        /// </summary>
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DefaultVO retrieveDuetdayMngtSeqDupCheck(JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO DuetdayMngtObjVO)
        {
            if (WaitMessageBox == null) return base.retrieveDuetdayMngtSeqDupCheck(DuetdayMngtObjVO);

            WaitMessageBox.Arguments = new object[] { DuetdayMngtObjVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DuetdayMngtObjVO, JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DefaultVO>(condi =>
            {
                return base.retrieveDuetdayMngtSeqDupCheck(condi);
            }
            );
            WaitMessageBox.ShowByModal();


            // The value cast here is whatever ReturnValue holds after ShowByModal returns.
            return (JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
        }
    }
}
