/*
 * Wraps each call of a generated service client so that, when a wait box is attached, the call
 * runs through that box instead of straight through. Each wrapper either calls the base client
 * directly or loads the shared WaitMessageBox with the argument and a delegate to the base method,
 * shows it modally, then reads back and casts ReturnValue. Arguments and Subroutine must be set
 * before ShowByModal, and ReturnValue is read only after it returns.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;
using JALDETRO.UIFramework;
using JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS;
using System.ServiceModel.Dispatcher;
using JALDETRO.UIFramework.Communication;
namespace JALDETRO.ApplicationBrowser.HomeTab
{
    /// <summary>
    /// These methods carry no override keyword, so they hide the base client's methods: a caller
    /// holding this object typed as the base client reaches the base method directly and never sees
    /// the wait box.
    /// </summary>
    public class TRACBizPrgsMngtWSPortTypeClient_Extended : TRAC.BizPrgsMngtWS.TRACBizPrgsMngtWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Left null unless a caller assigns it, in which case every wrapper below falls back to
        /// the plain base call; one box is shared by all five methods and each call overwrites its
        /// Arguments and Subroutine.
        /// </summary>
        public IWaitMessageBox WaitMessageBox { get; set; }
        
        /// <summary>
        /// Each constructor only forwards to the matching base client constructor and sets nothing
        /// else, so WaitMessageBox starts out null.
        /// </summary>
        public TRACBizPrgsMngtWSPortTypeClient_Extended() : base()
        {
        }

        public TRACBizPrgsMngtWSPortTypeClient_Extended(string endpointConfigurationName) 
            : base(endpointConfigurationName)
        {
        }

        public TRACBizPrgsMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) 
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public TRACBizPrgsMngtWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) 
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public TRACBizPrgsMngtWSPortTypeClient_Extended(Binding binding, EndpointAddress remoteAddress) 
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Returns the base client's list result, either directly or through the wait box's
        /// ReturnValue.
        /// </summary>
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjVO[] retrieveBizPrgsMngtList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjListSchUbSchCondiVO BizPrgsMngtObjListSchUbSchCondiVO)
        {
            // Without a box the call stays synchronous and unwrapped, returning exactly what the
            // base client returns.
            if (WaitMessageBox == null) return base.retrieveBizPrgsMngtList(BizPrgsMngtObjListSchUbSchCondiVO);

            // A single-element array to match the one parameter of the Func set next.
            WaitMessageBox.Arguments = new object[] { BizPrgsMngtObjListSchUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjListSchUbSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjVO[]>(condi =>
            {
                // The base keyword calls the inherited method rather than this wrapper, so the
                // delegate cannot loop back into itself; it uses condi, the value it is invoked
                // with, rather than the outer parameter.
                return base.retrieveBizPrgsMngtList(condi);
            }
            );
            // The modal call runs before ReturnValue is read.
            WaitMessageBox.ShowByModal();

            // An explicit cast of ReturnValue: a null passes through as null, while an object of
            // any other type throws InvalidCastException here.
            return (JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjVO[])WaitMessageBox.ReturnValue;
        }

        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsSituatListResultVO retrieveBizPrgsSituatList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsSituatListSchUbSchCondiVO BizPrgsSituatListSchUbSchCondiVO)
        {
            if (WaitMessageBox == null) return base.retrieveBizPrgsSituatList(BizPrgsSituatListSchUbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { BizPrgsSituatListSchUbSchCondiVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsSituatListSchUbSchCondiVO, JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsSituatListResultVO>(condi =>
            {
                return base.retrieveBizPrgsSituatList(condi);
            }
            );
            WaitMessageBox.ShowByModal();

            return (JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsSituatListResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Same pattern for the save call, with an array argument and a DefaultVO result.
        /// </summary>
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.DefaultVO saveBizPrgsMngtList(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjVO[] BizPrgsMngtObjVO)
        {
            if (WaitMessageBox == null) return base.saveBizPrgsMngtList(BizPrgsMngtObjVO);

            WaitMessageBox.Arguments = new object[] { BizPrgsMngtObjVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjVO[], JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.DefaultVO>(condi =>
            {
                return base.saveBizPrgsMngtList(condi);
            }
            );
            WaitMessageBox.ShowByModal();

            return (JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Same pattern as the save wrapper, taking an array and calling the base update method.
        /// </summary>
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.DefaultVO updateBizPrgsMngtObjSupaDept(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjVO[] BizPrgsMngtObjVO)
        {
            if (WaitMessageBox == null) return base.updateBizPrgsMngtObjSupaDept(BizPrgsMngtObjVO);

            WaitMessageBox.Arguments = new object[] { BizPrgsMngtObjVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjVO[], JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.DefaultVO>(condi =>
            {
                return base.updateBizPrgsMngtObjSupaDept(condi);
            }
            );
            WaitMessageBox.ShowByModal();


            return (JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// Takes a single object rather than an array; the Func type below is shaped to match.
        /// </summary>
        public JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.DefaultVO retrieveBizPrgsMngtSeqDupCheck(JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjVO BizPrgsMngtObjVO)
        {
            if (WaitMessageBox == null) return base.retrieveBizPrgsMngtSeqDupCheck(BizPrgsMngtObjVO);

            WaitMessageBox.Arguments = new object[] { BizPrgsMngtObjVO };
            WaitMessageBox.Subroutine = new Func<JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.BizPrgsMngtObjVO, JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.DefaultVO>(condi =>
            {
                return base.retrieveBizPrgsMngtSeqDupCheck(condi);
            }
            );
            WaitMessageBox.ShowByModal();


            return (JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS.DefaultVO)WaitMessageBox.ReturnValue;
        }
    }
}
