/*
 * Routes each business-closing web service call through an optional wait dialog. The class derives
 * from the generated client and hides its operations with new. Each hidden method calls the base
 * operation directly when WaitMessageBox is null; otherwise it loads the dialog with a one-element
 * argument array and a delegate to that base operation, shows the dialog modally, and casts its
 * ReturnValue to the result type. The dialog is the one piece of shared state, and every call
 * overwrites its Arguments and Subroutine. Because these methods hide rather than override, a
 * reference typed as the base client skips the dialog.
 */
using System;
using JALDETRO.UIFramework.Communication;
using System.ServiceModel;
using JALDETRO.UIFramework;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    public class TRACBizClosMngtWSPortTypeClient_Extended : TRAC.BizClosMngtWS.TRACBizClosMngtWSPortTypeClient
                                                          , IWaitMessageBoxSupportProxy
    {
        #region for WaitMessageBox
	    /// <summary>
	    /// The dialog that service calls are run through. It is null by default, so every method
	    /// below calls the service directly until a dialog is assigned.
	    /// </summary>
	    private IWaitMessageBox _WaitMessageBox;
        /// <summary>
        /// Set this before invoking an operation to send calls through the dialog. Setting it back
        /// to null returns to direct calls.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return this._WaitMessageBox; }
            set { this._WaitMessageBox = value; }
        }
        #endregion

        #region Implementation of Constructors - 내용 없음.
        /// <summary>
        /// The constructors only forward their arguments to the matching base constructors and
        /// leave WaitMessageBox null, so a freshly built client makes direct calls until a dialog
        /// is assigned.
        /// </summary>
        public TRACBizClosMngtWSPortTypeClient_Extended()
        {
        }

        public TRACBizClosMngtWSPortTypeClient_Extended(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public TRACBizClosMngtWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public TRACBizClosMngtWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public TRACBizClosMngtWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }
        #endregion

        #region Override SOAP call functions
        /// <summary>
        /// With no dialog, the call goes straight to the base client, and its result or exception
        /// comes back unchanged.
        /// </summary>
        public new HomeTab.TRAC.BizClosMngtWS.BizClosVO[] retrieveBizClosStatList(HomeTab.TRAC.BizClosMngtWS.BizClosStatListSchCondiVO BizClosStatListSchCondiVO)
        {
            if (WaitMessageBox == null)
                return base.retrieveBizClosStatList(BizClosStatListSchCondiVO);
            else
            {
                // The array holds exactly one element, matching the single parameter of the
                // delegate set next, so the dialog has the search condition to pass to that
                // delegate.
                WaitMessageBox.Arguments = new Object[] { BizClosStatListSchCondiVO };
                // The lambda calls base.retrieveBizClosStatList, not this method. Calling through
                // this would land back here, reassign the dialog and show it again instead of
                // reaching the service.
                WaitMessageBox.Subroutine = new Func<HomeTab.TRAC.BizClosMngtWS.BizClosStatListSchCondiVO, HomeTab.TRAC.BizClosMngtWS.BizClosVO[]>
                                         (condi => { return base.retrieveBizClosStatList(condi); });
                // Arguments and Subroutine must both be set before this call, because the result
                // is read from the dialog as soon as the modal display returns.
                WaitMessageBox.ShowByModal();
                // Reads the field directly, which holds the same dialog as the property checked
                // above. The cast yields null when ReturnValue is null and throws
                // InvalidCastException when it holds another type.
                return (HomeTab.TRAC.BizClosMngtWS.BizClosVO[])this._WaitMessageBox.ReturnValue;
            }
        }
        
		/// <summary>
		/// Same dispatch as retrieveBizClosStatList: a direct base call when no dialog is set,
		/// otherwise the role search condition goes through the modal dialog and the result is cast
		/// back to an SvcRoleVO_1 array.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.SvcRoleVO_1[] retrieveSvcRole(HomeTab.TRAC.BizClosMngtWS.SvcRoleSchCondiVO_1 SvcRoleSchCondiVO_1) {
            if (WaitMessageBox == null)
                return base.retrieveSvcRole(SvcRoleSchCondiVO_1);
            else
            {
                WaitMessageBox.Arguments = new Object[] { SvcRoleSchCondiVO_1 };
                WaitMessageBox.Subroutine = new Func<HomeTab.TRAC.BizClosMngtWS.SvcRoleSchCondiVO_1, HomeTab.TRAC.BizClosMngtWS.SvcRoleVO_1[]>
                                         (condi => { return base.retrieveSvcRole(condi); });
                WaitMessageBox.ShowByModal();
                return (HomeTab.TRAC.BizClosMngtWS.SvcRoleVO_1[])this._WaitMessageBox.ReturnValue;
            }
		}
	
		/// <summary>
		/// Save operation following the same pattern, returning a single saved-result object rather
		/// than an array.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjSavedResultVO updateBizClosMngtObjSupaDept(HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[] BizClosMngtObjVO) {
			if(WaitMessageBox==null)
				return base.updateBizClosMngtObjSupaDept(BizClosMngtObjVO);
            else
			{
				// The BizClosMngtObjVO array is placed as one element of an explicitly created
				// Object array. The dialog therefore receives one argument, the array itself, not
				// one argument per item.
				WaitMessageBox.Arguments = new Object[]{BizClosMngtObjVO};
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[] , HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjSavedResultVO>
                                         (condi => {return base.updateBizClosMngtObjSupaDept(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjSavedResultVO)this._WaitMessageBox.ReturnValue;
			}
		}
		
		/// <summary>
		/// List search with the same dispatch. The direct path and the delegate both call
		/// base.retrieveBizClosMngtObjList, so the two paths return the same data.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[] retrieveBizClosMngtObjList(HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjListSchCondiVO BizClosMngtObjListSchCondiVO) {
			if(WaitMessageBox==null)
				return base.retrieveBizClosMngtObjList(BizClosMngtObjListSchCondiVO);
            else
			{
				WaitMessageBox.Arguments = new Object[]{BizClosMngtObjListSchCondiVO};
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjListSchCondiVO , HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[]>
                                         (condi => {return base.retrieveBizClosMngtObjList(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[])this._WaitMessageBox.ReturnValue;
			}
		}
		
		/// <summary>
		/// Looks up ClosMngtBizVO items for a detail-business condition. The cast at the end must
		/// name the same array type as the Func's second type argument.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.ClosMngtBizVO[] retrieveClosMngtBizByDtailBiz(HomeTab.TRAC.BizClosMngtWS.ClosMngtBizByDtailBizSchCondiVO ClosMngtBizByDtailBizSchCondiVO) {
			if(WaitMessageBox==null)
				return base.retrieveClosMngtBizByDtailBiz(ClosMngtBizByDtailBizSchCondiVO);
            else
			{
				WaitMessageBox.Arguments = new Object[]{ClosMngtBizByDtailBizSchCondiVO};
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.ClosMngtBizByDtailBizSchCondiVO , HomeTab.TRAC.BizClosMngtWS.ClosMngtBizVO[]>
                                         (condi => {return base.retrieveClosMngtBizByDtailBiz(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.ClosMngtBizVO[])this._WaitMessageBox.ReturnValue;
			}
		}
		
		/// <summary>
		/// Same argument and result types as updateBizClosMngtObjSupaDept, but both paths target
		/// base.saveBizClosMngtObj, so the two operations are not interchangeable despite matching
		/// signatures.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjSavedResultVO saveBizClosMngtObj(HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[] BizClosMngtObjVO) {
			if(WaitMessageBox==null)
				return base.saveBizClosMngtObj(BizClosMngtObjVO);
            else
			{
				WaitMessageBox.Arguments = new Object[]{BizClosMngtObjVO};
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[] , HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjSavedResultVO>
                                         (condi => {return base.saveBizClosMngtObj(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjSavedResultVO)this._WaitMessageBox.ReturnValue;
			}
		}
		
		/// <summary>
		/// When no dialog is set, the array from the base call is returned as is. Otherwise the
		/// array stored in ReturnValue is returned after the cast.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.BizClosYnResultVO[] retrieveBizClosYn(HomeTab.TRAC.BizClosMngtWS.BizClosYnSchCondiVO BizClosYnSchCondiVO) {
			if(WaitMessageBox==null)
				return base.retrieveBizClosYn(BizClosYnSchCondiVO);
            else
			{
				WaitMessageBox.Arguments = new Object[]{BizClosYnSchCondiVO};
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.BizClosYnSchCondiVO , HomeTab.TRAC.BizClosMngtWS.BizClosYnResultVO[]>
                                         (condi => {return base.retrieveBizClosYn(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.BizClosYnResultVO[])this._WaitMessageBox.ReturnValue;
			}
		}
		
		/// <summary>
		/// Takes a detail-list condition but returns BizClosMngtObjVO items, the same element type
		/// that retrieveBizClosMngtObjList returns.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[] retrieveClosMngtDtailBizList(HomeTab.TRAC.BizClosMngtWS.ClosMngtDtailBizListSchCondiVO ClosMngtDtailBizListSchCondiVO) {
			if(WaitMessageBox==null)
				return base.retrieveClosMngtDtailBizList(ClosMngtDtailBizListSchCondiVO);
            else
			{
				WaitMessageBox.Arguments = new Object[]{ClosMngtDtailBizListSchCondiVO};
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.ClosMngtDtailBizListSchCondiVO , HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[]>
                                         (condi => {return base.retrieveClosMngtDtailBizList(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.BizClosMngtObjVO[])this._WaitMessageBox.ReturnValue;
			}
		}
		
		/// <summary>
		/// Saves closing and extension entries. The delegate takes the BizClosAndExtnTtmVO array
		/// and returns BizClosUbExtnTtmSavedResultVO, and the final cast must name that same result
		/// type.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.BizClosUbExtnTtmSavedResultVO saveBizClosAndExtnTtm(HomeTab.TRAC.BizClosMngtWS.BizClosAndExtnTtmVO[] BizClosAndExtnTtmVO) {
			if(WaitMessageBox==null)
				return base.saveBizClosAndExtnTtm(BizClosAndExtnTtmVO);
            else
			{
				WaitMessageBox.Arguments = new Object[]{BizClosAndExtnTtmVO};
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.BizClosAndExtnTtmVO[] , HomeTab.TRAC.BizClosMngtWS.BizClosUbExtnTtmSavedResultVO>
                                         (condi => {return base.saveBizClosAndExtnTtm(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.BizClosUbExtnTtmSavedResultVO)this._WaitMessageBox.ReturnValue;
			}
		}
		
		/// <summary>
		/// The condition type here is PrecedBizDtailListSchVO and the result element type is
		/// PrecedBizListSchVO. The Func type arguments and the final cast follow that order: input
		/// first, result second.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.PrecedBizListSchVO[] retrievePrecedBizList(HomeTab.TRAC.BizClosMngtWS.PrecedBizDtailListSchVO PrecedBizDtailListSchVO) {
			if(WaitMessageBox==null)
				return base.retrievePrecedBizList(PrecedBizDtailListSchVO);
            else
			{
				WaitMessageBox.Arguments = new Object[]{PrecedBizDtailListSchVO};
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.PrecedBizDtailListSchVO , HomeTab.TRAC.BizClosMngtWS.PrecedBizListSchVO[]>
                                         (condi => {return base.retrievePrecedBizList(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.PrecedBizListSchVO[])this._WaitMessageBox.ReturnValue;
			}
		}
		
		/// <summary>
		/// Same pattern. The Func's second type argument, the base method's return type and the
		/// final cast all name ClosMngtSvcVO arrays, and changing one without the others would
		/// break the conversion.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.ClosMngtSvcVO[] retrieveClosMngtDtailBizTypeUbSvcBy(HomeTab.TRAC.BizClosMngtWS.ClosMngtSvcSchCondiVO ClosMngtSvcSchCondiVO) {
			if(WaitMessageBox==null)
				return base.retrieveClosMngtDtailBizTypeUbSvcBy(ClosMngtSvcSchCondiVO);
            else
			{
				WaitMessageBox.Arguments = new Object[]{ClosMngtSvcSchCondiVO};
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.ClosMngtSvcSchCondiVO , HomeTab.TRAC.BizClosMngtWS.ClosMngtSvcVO[]>
                                         (condi => {return base.retrieveClosMngtDtailBizTypeUbSvcBy(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.ClosMngtSvcVO[])this._WaitMessageBox.ReturnValue;
			}
		}
		
		/// <summary>
		/// Shares its condition and result types with retrieveIosideUnitbyBizClosStat_hTab below.
		/// The two differ only in which base operation the direct path and the delegate call.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchResultVO[] retrieveIosideUnitbyBizClosStat(HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchCondiVO IosideUnitbyBizClosStatSchCondiVO) {
			if(WaitMessageBox==null)
				return base.retrieveIosideUnitbyBizClosStat(IosideUnitbyBizClosStatSchCondiVO);
            else
			{
				WaitMessageBox.Arguments = new Object[]{IosideUnitbyBizClosStatSchCondiVO};
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchCondiVO , HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchResultVO[]>
                                         (condi => {return base.retrieveIosideUnitbyBizClosStat(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchResultVO[])this._WaitMessageBox.ReturnValue;
			}
		}
		
		/// <summary>
		/// Same as retrieveIosideUnitbyBizClosStat, except that both the direct path and the
		/// delegate call base.retrieveIosideUnitbyBizClosStat_hTab.
		/// </summary>
		public new HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchResultVO[] retrieveIosideUnitbyBizClosStat_hTab(HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchCondiVO IosideUnitbyBizClosStatSchCondiVO) {
			if(WaitMessageBox==null)
				return base.retrieveIosideUnitbyBizClosStat_hTab(IosideUnitbyBizClosStatSchCondiVO);
            else
			{
				WaitMessageBox.Arguments = new Object[]{IosideUnitbyBizClosStatSchCondiVO};
				// As in every method here, the lambda's parameter receives the single element
				// placed in Arguments on the line above, so the two must stay the same type.
				WaitMessageBox.Subroutine = new Func< HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchCondiVO , HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchResultVO[]>
                                         (condi => {return base.retrieveIosideUnitbyBizClosStat_hTab(condi);});
				WaitMessageBox.ShowByModal();
				return (HomeTab.TRAC.BizClosMngtWS.IosideUnitbyBizClosStatSchResultVO[])this._WaitMessageBox.ReturnValue;
			}
		}
        #endregion
    }
}
