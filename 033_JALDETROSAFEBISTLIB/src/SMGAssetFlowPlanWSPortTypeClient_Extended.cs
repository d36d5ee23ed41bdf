/*
 * Wraps the generated asset-flow-plan web service client so that each of its operations can run
 * either directly or through an IWaitMessageBox. Every method here follows one pattern. When the
 * WaitMessageBox property is null, it calls the inherited operation and returns that result.
 * Otherwise it puts the argument and a delegate that calls the inherited operation on the box,
 * calls ShowByModal, and casts the box's ReturnValue to the operation's return type. The box is
 * the only state the methods share, and it must be assigned before a call for the modal path to be
 * taken. Because the methods hide with new rather than override, the wrapping applies only when
 * the caller's reference is typed as this class.
 */
using System;

namespace JALDETRO.SAFE.BIS.TLIB
{
	using JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS;

	/// <summary>
	/// WaitMessageBox 처리가 가능한 Client Proxy입니다.
	/// </summary>
	/// <remarks>
	/// WaitMessageBox 사용시 WaitMessageBox 속성에 값을 설정해 주시기 바랍니다.
	/// </remarks>
	public class SMGAssetFlowPlanWSPortTypeClient_Extended : JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.SMGAssetFlowPlanWSPortTypeClient
		 ,JALDETRO.UIFramework.Communication.IWaitMessageBoxSupportProxy
	{
		/// <summary>
		/// Backing store for WaitMessageBox. It is null by default, which keeps every operation on
		/// the direct path until a box is assigned.
		/// </summary>
		private JALDETRO.UIFramework.IWaitMessageBox _WaitMessageBox;
		/// <summary>
		/// Assigning a box switches all later calls on this instance to the modal path, and setting
		/// it back to null restores direct calls. One box serves every operation of this proxy.
		/// </summary>
		public JALDETRO.UIFramework.IWaitMessageBox WaitMessageBox
		{
			get  { return this._WaitMessageBox; }
			set { this._WaitMessageBox = value; }
		}

		/// <summary>
		/// WaitMessageBox 처리가 가능한 Client Proxy입니다.
		/// </summary>
		public SMGAssetFlowPlanWSPortTypeClient_Extended()
		{
		}

		/// <summary>
		/// WaitMessageBox 처리가 가능한 Client Proxy입니다.
		/// </summary>
		public SMGAssetFlowPlanWSPortTypeClient_Extended(string endpointConfigurationName) : 
				base(endpointConfigurationName)
		{
		}

		/// <summary>
		/// WaitMessageBox 처리가 가능한 Client Proxy입니다.
		/// </summary>
		public SMGAssetFlowPlanWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress)
		{
		}

		/// <summary>
		/// WaitMessageBox 처리가 가능한 Client Proxy입니다.
		/// </summary>
		public SMGAssetFlowPlanWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress)
		{
		}

		/// <summary>
		/// WaitMessageBox 처리가 가능한 Client Proxy입니다.
		/// </summary>
		public SMGAssetFlowPlanWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress)
		{
		}

		/// <summary>
		/// retrieveIssuinNo
		/// </summary>
		/// <returns>AssetFlowPlanSchVO</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO retrieveIssuinNo(string String)
		{
			// The null check runs on each call, so a box can be attached or removed between calls
			// without recreating the proxy.
			if (this.WaitMessageBox == null)
			{
				// Direct path: base names the generated client's member, and with no try/catch
				// here any exception it throws reaches the caller unchanged.
				return base.retrieveIssuinNo(String);
			}
			else
			{
				// Arguments holds exactly one element, matching the single parameter of the Func
				// below; for example, a string value s becomes new object[]{ s }.
				this.WaitMessageBox.Arguments = new object[]{String};
				// The anonymous delegate captures base.retrieveIssuinNo, which binds to the
				// inherited member. Writing this.retrieveIssuinNo instead would reach this hiding
				// method again and route back through the box. In this branch the service is
				// reached only if the box invokes the delegate.
				this.WaitMessageBox.Subroutine = (Func<String , AssetFlowPlanSchVO>) delegate(String condi){return base.retrieveIssuinNo(condi);};
				// Both properties are set before this call, and the method goes on only after
				// ShowByModal returns, so the result is read once the modal display has ended.
				this.WaitMessageBox.ShowByModal();
				// The result comes back untyped through ReturnValue. A null value casts to null,
				// while an object of any other type makes the cast throw InvalidCastException.
				return (AssetFlowPlanSchVO)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// saveReject
		/// </summary>
		/// <returns>DefaultVO</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO saveReject(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO)
		{
			// Same switch as in retrieveIssuinNo: with no box this is a plain inherited call.
			if (this.WaitMessageBox == null)
			{
				return base.saveReject(PlanBaseVO);
			}
			else
			{
				// The array holds the caller's PlanBaseVO reference, not a copy of the object.
				this.WaitMessageBox.Arguments = new object[]{PlanBaseVO};
				// Subroutine and Arguments are overwritten on every call, so whatever the previous
				// operation left on the shared box is replaced here.
				this.WaitMessageBox.Subroutine = (Func<PlanBaseVO , DefaultVO>) delegate(PlanBaseVO condi){return base.saveReject(condi);};
				this.WaitMessageBox.ShowByModal();
				// A null ReturnValue yields a null DefaultVO rather than an exception.
				return (DefaultVO)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveIssucoCmm
		/// </summary>
		/// <returns>IssucoInfoListsVO[]</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.IssucoInfoListsVO[] retrieveIssucoCmm(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.IssucoInfoSchCondiVO IssucoInfoSchCondiVO)
		{
			if (this.WaitMessageBox == null)
			{
				// Array results pass through unchanged on this path; a null or empty array from
				// the service is returned as is.
				return base.retrieveIssucoCmm(IssucoInfoSchCondiVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{IssucoInfoSchCondiVO};
				this.WaitMessageBox.Subroutine = (Func<IssucoInfoSchCondiVO , IssucoInfoListsVO[]>) delegate(IssucoInfoSchCondiVO condi){return base.retrieveIssucoCmm(condi);};
				this.WaitMessageBox.ShowByModal();
				// The cast needs ReturnValue to be an IssucoInfoListsVO[] at run time, or null. An
				// object[] holding the same elements would fail the cast.
				return (IssucoInfoListsVO[])this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// saveAssetFlowPlan
		/// </summary>
		/// <returns>PlanBaseVO</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO saveAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanDetailVO AssetFlowPlanDetailVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.saveAssetFlowPlan(AssetFlowPlanDetailVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanDetailVO};
				// Input and output types differ here: the Func takes the detail VO and yields a
				// PlanBaseVO, so the cast below must use the output type, not the argument type.
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanDetailVO , PlanBaseVO>) delegate(AssetFlowPlanDetailVO condi){return base.saveAssetFlowPlan(condi);};
				this.WaitMessageBox.ShowByModal();
				return (PlanBaseVO)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveAssetFlowPlan
		/// </summary>
		/// <returns>PlanBaseVO[]</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO[] retrieveAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.retrieveAssetFlowPlan(AssetFlowPlanSchVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanSchVO};
				// The Func type arguments must match the inherited signature exactly, or the
				// delegate conversion does not compile.
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanSchVO , PlanBaseVO[]>) delegate(AssetFlowPlanSchVO condi){return base.retrieveAssetFlowPlan(condi);};
				this.WaitMessageBox.ShowByModal();
				return (PlanBaseVO[])this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveAssetFlowPlanHistory
		/// </summary>
		/// <returns>AssetFlowPlanHistVO[]</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanHistVO[] retrieveAssetFlowPlanHistory(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.retrieveAssetFlowPlanHistory(AssetFlowPlanSchVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanSchVO};
				// The history query takes the same search VO as retrieveAssetFlowPlan, and only
				// the captured base member tells the two apart.
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanSchVO , AssetFlowPlanHistVO[]>) delegate(AssetFlowPlanSchVO condi){return base.retrieveAssetFlowPlanHistory(condi);};
				this.WaitMessageBox.ShowByModal();
				// The element type of the cast array must match the Func's return type,
				// AssetFlowPlanHistVO[].
				return (AssetFlowPlanHistVO[])this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// saveSubmitPlan
		/// </summary>
		/// <returns>DefaultVO</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO saveSubmitPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.saveSubmitPlan(PlanBaseVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{PlanBaseVO};
				// saveSubmitPlan has the same PlanBaseVO-to-DefaultVO shape as saveReject, so
				// copying one method to make another needs only the base member name changed
				// inside the delegate.
				this.WaitMessageBox.Subroutine = (Func<PlanBaseVO , DefaultVO>) delegate(PlanBaseVO condi){return base.saveSubmitPlan(condi);};
				this.WaitMessageBox.ShowByModal();
				return (DefaultVO)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// deleteAssetFlowPlan
		/// </summary>
		/// <returns>DefaultVO</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO deleteAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.deleteAssetFlowPlan(PlanBaseVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{PlanBaseVO};
				// The delete runs only through the captured base call. If the box returns without
				// invoking the delegate, nothing is sent, and ReturnValue holds whatever the box
				// set.
				this.WaitMessageBox.Subroutine = (Func<PlanBaseVO , DefaultVO>) delegate(PlanBaseVO condi){return base.deleteAssetFlowPlan(condi);};
				this.WaitMessageBox.ShowByModal();
				return (DefaultVO)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// saveCfmAssetFlowPlan
		/// </summary>
		/// <returns>DefaultVO</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO saveCfmAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanDetailVO AssetFlowPlanDetailVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.saveCfmAssetFlowPlan(AssetFlowPlanDetailVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanDetailVO};
				// The confirm save takes the full detail VO, unlike the confirm-cancel operation
				// below, which takes a PlanBaseVO.
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanDetailVO , DefaultVO>) delegate(AssetFlowPlanDetailVO condi){return base.saveCfmAssetFlowPlan(condi);};
				this.WaitMessageBox.ShowByModal();
				return (DefaultVO)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// saveCfmCnclAssetFlowPlan
		/// </summary>
		/// <returns>DefaultVO</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO saveCfmCnclAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.saveCfmCnclAssetFlowPlan(PlanBaseVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{PlanBaseVO};
				// The argument array and the Func parameter type must agree; a PlanBaseVO element
				// is placed here because the delegate expects a PlanBaseVO.
				this.WaitMessageBox.Subroutine = (Func<PlanBaseVO , DefaultVO>) delegate(PlanBaseVO condi){return base.saveCfmCnclAssetFlowPlan(condi);};
				this.WaitMessageBox.ShowByModal();
				return (DefaultVO)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveDetailAssetFlowPlan
		/// </summary>
		/// <returns>AssetFlowPlanDetailVO</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanDetailVO retrieveDetailAssetFlowPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.retrieveDetailAssetFlowPlan(AssetFlowPlanSchVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanSchVO};
				// The search VO goes in and a single detail VO comes out, so the cast below is to
				// AssetFlowPlanDetailVO, not an array.
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanSchVO , AssetFlowPlanDetailVO>) delegate(AssetFlowPlanSchVO condi){return base.retrieveDetailAssetFlowPlan(condi);};
				this.WaitMessageBox.ShowByModal();
				return (AssetFlowPlanDetailVO)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveChkSPC
		/// </summary>
		/// <returns>String</returns>
		public new String retrieveChkSPC(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.retrieveChkSPC(AssetFlowPlanSchVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanSchVO};
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanSchVO , String>) delegate(AssetFlowPlanSchVO condi){return base.retrieveChkSPC(condi);};
				this.WaitMessageBox.ShowByModal();
				// For String results a null ReturnValue is returned as null; no empty-string
				// substitution happens here.
				return (String)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveBizTrust
		/// </summary>
		/// <returns>AssetFlowPlanSchVO</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO retrieveBizTrust(string String)
		{
			if (this.WaitMessageBox == null)
			{
				// Like retrieveIssuinNo, this operation takes a plain string rather than a VO, so
				// the Func below is typed on String.
				return base.retrieveBizTrust(String);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{String};
				this.WaitMessageBox.Subroutine = (Func<String , AssetFlowPlanSchVO>) delegate(String condi){return base.retrieveBizTrust(condi);};
				this.WaitMessageBox.ShowByModal();
				return (AssetFlowPlanSchVO)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveDupChkPlanName
		/// </summary>
		/// <returns>String</returns>
		public new String retrieveDupChkPlanName(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO)
		{
			if (this.WaitMessageBox == null)
			{
				// The returned string is passed back exactly as the inherited call produced it;
				// this class does not interpret it.
				return base.retrieveDupChkPlanName(PlanBaseVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{PlanBaseVO};
				this.WaitMessageBox.Subroutine = (Func<PlanBaseVO , String>) delegate(PlanBaseVO condi){return base.retrieveDupChkPlanName(condi);};
				this.WaitMessageBox.ShowByModal();
				// Callers get the same String type on both paths, so code checking the result need
				// not know which path ran.
				return (String)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveAsetFlwPlanBaseList
		/// </summary>
		/// <returns>PlanBaseVO[]</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO[] retrieveAsetFlwPlanBaseList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.retrieveAsetFlwPlanBaseList(AssetFlowPlanSchVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanSchVO};
				// Shares the Func<AssetFlowPlanSchVO, PlanBaseVO[]> shape with
				// retrieveAssetFlowPlan; keep the captured base member in step with the method
				// name when editing.
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanSchVO , PlanBaseVO[]>) delegate(AssetFlowPlanSchVO condi){return base.retrieveAsetFlwPlanBaseList(condi);};
				this.WaitMessageBox.ShowByModal();
				return (PlanBaseVO[])this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveAsetFlwPlanCredList
		/// </summary>
		/// <returns>CreditEhncmtVO[]</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.CreditEhncmtVO[] retrieveAsetFlwPlanCredList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.retrieveAsetFlwPlanCredList(AssetFlowPlanSchVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanSchVO};
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanSchVO , CreditEhncmtVO[]>) delegate(AssetFlowPlanSchVO condi){return base.retrieveAsetFlwPlanCredList(condi);};
				this.WaitMessageBox.ShowByModal();
				// The cast to CreditEhncmtVO[] follows the same rule as the other array results:
				// the run-time type must match, or be null.
				return (CreditEhncmtVO[])this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveAsetFlwPlanGrdList
		/// </summary>
		/// <returns>GrdTrgVO[]</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.GrdTrgVO[] retrieveAsetFlwPlanGrdList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.retrieveAsetFlwPlanGrdList(AssetFlowPlanSchVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanSchVO};
				// GrdTrgVO[] is the declared result of the inherited operation and is also the
				// Func's second type argument.
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanSchVO , GrdTrgVO[]>) delegate(AssetFlowPlanSchVO condi){return base.retrieveAsetFlwPlanGrdList(condi);};
				this.WaitMessageBox.ShowByModal();
				return (GrdTrgVO[])this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// applyConfirmCancle
		/// </summary>
		/// <returns>String</returns>
		public new String applyConfirmCancle(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.applyConfirmCancle(PlanBaseVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{PlanBaseVO};
				// The result is a String here, unlike the save operations that return DefaultVO,
				// so the cast is to String.
				this.WaitMessageBox.Subroutine = (Func<PlanBaseVO , String>) delegate(PlanBaseVO condi){return base.applyConfirmCancle(condi);};
				this.WaitMessageBox.ShowByModal();
				return (String)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveCheckClosePlan
		/// </summary>
		/// <returns>String</returns>
		public new String retrieveCheckClosePlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.retrieveCheckClosePlan(AssetFlowPlanSchVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanSchVO};
				// Same search VO input as the other query operations, with a String result cast
				// the same way.
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanSchVO , String>) delegate(AssetFlowPlanSchVO condi){return base.retrieveCheckClosePlan(condi);};
				this.WaitMessageBox.ShowByModal();
				return (String)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveCheckIssuSecnByPlan
		/// </summary>
		/// <returns>String</returns>
		public new String retrieveCheckIssuSecnByPlan(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.retrieveCheckIssuSecnByPlan(PlanBaseVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{PlanBaseVO};
				// Takes a PlanBaseVO rather than the search VO, matching the inherited signature.
				this.WaitMessageBox.Subroutine = (Func<PlanBaseVO , String>) delegate(PlanBaseVO condi){return base.retrieveCheckIssuSecnByPlan(condi);};
				this.WaitMessageBox.ShowByModal();
				return (String)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// updateAssetFlowPlanMemo
		/// </summary>
		/// <returns>DefaultVO</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.DefaultVO updateAssetFlowPlanMemo(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseVO PlanBaseVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.updateAssetFlowPlanMemo(PlanBaseVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{PlanBaseVO};
				// The memo update shares the PlanBaseVO-to-DefaultVO shape of the save operations,
				// and only the captured base member differs.
				this.WaitMessageBox.Subroutine = (Func<PlanBaseVO , DefaultVO>) delegate(PlanBaseVO condi){return base.updateAssetFlowPlanMemo(condi);};
				this.WaitMessageBox.ShowByModal();
				return (DefaultVO)this.WaitMessageBox.ReturnValue;
			}
		}

		/// <summary>
		/// retrieveAsetFlwPlanBaseWtLiqList
		/// </summary>
		/// <returns>PlanBaseLiqsetVO[]</returns>
		public new JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.PlanBaseLiqsetVO[] retrieveAsetFlwPlanBaseWtLiqList(JALDETRO.SAFE.BIS.TLIB.ISMG.AssetFlowPlanWS.AssetFlowPlanSchVO AssetFlowPlanSchVO)
		{
			if (this.WaitMessageBox == null)
			{
				return base.retrieveAsetFlwPlanBaseWtLiqList(AssetFlowPlanSchVO);
			}
			else
			{
				this.WaitMessageBox.Arguments = new object[]{AssetFlowPlanSchVO};
				// The last wrapper follows the same order of steps as every other: set Arguments,
				// set Subroutine, show the box, then read ReturnValue.
				this.WaitMessageBox.Subroutine = (Func<AssetFlowPlanSchVO , PlanBaseLiqsetVO[]>) delegate(AssetFlowPlanSchVO condi){return base.retrieveAsetFlwPlanBaseWtLiqList(condi);};
				this.WaitMessageBox.ShowByModal();
				// PlanBaseLiqsetVO[] must be the run-time type of ReturnValue, or null, for this
				// cast to succeed.
				return (PlanBaseLiqsetVO[])this.WaitMessageBox.ReturnValue;
			}
		}

	}
}
