/*
 * Wraps each operation of the generated service client so that a call can run behind a screen's
 * wait message box instead of directly. Each wrapper first checks the WaitMessageBox property:
 * when it is null, the call goes straight to the base client. Otherwise the wrapper stores the
 * single argument in the box's Arguments array and stores a delegate that calls the base operation
 * in Subroutine. It then shows the box modally and, for operations that return something, casts
 * the box's ReturnValue to the operation's result type. The box is the only state the wrappers
 * share, and each call overwrites Arguments and Subroutine on it, so these steps must finish for
 * one call before the next one starts. Because the wrappers hide the base methods with new rather
 * than override them, only calls made through a variable of this class's type take the wait-box
 * path.
 */
using System;
using JALDETRO.UIFramework.DataModel;
using System.ServiceModel;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework;
using JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS;

#pragma warning disable 1591

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
    /// <summary>
    /// [IncfeeRcvpWS]수금서버 wrapper for proxy extended
    /// </summary>
    public class FEESIncfeeRcvpWSPortTypeClient_Extended : FEESIncfeeRcvpWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Backing field for WaitMessageBox. It starts as null, so until a screen assigns a box,
        /// every wrapper below behaves exactly like the base client. The property does no checks,
        /// so assigning null later switches calls back to the direct path.
        /// </summary>
        IWaitMessageBox _WaitMessageBox = null;
        /// <summary>
        /// 화면의 WaitMessageBox를 설정
        /// </summary>
        public IWaitMessageBox WaitMessageBox { get => this._WaitMessageBox;  set => this._WaitMessageBox = value; }

        /// <summary>
        /// ctor
        /// </summary>
        public FEESIncfeeRcvpWSPortTypeClient_Extended() : base()
        {

        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        public FEESIncfeeRcvpWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {

        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public FEESIncfeeRcvpWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {

        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        /// <param name="remoteAddress"></param>
        public FEESIncfeeRcvpWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {

        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="binding"></param>
        /// <param name="remoteAddress"></param>
        public FEESIncfeeRcvpWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {

        }

		/// <summary>
        /// retrieveRcvpReqStatList [수금청구서통계 조회 부분 조회]
        /// </summary>
        public new IncfeeRcvpReqStatVO[]	retrieveRcvpReqStatList(	string	String) 
		{ 
			// With no box attached, the base result is returned unchanged and no box member is
			// touched, so a client built by any of the constructors works without a screen.
			if(this.WaitMessageBox == null) return base.retrieveRcvpReqStatList(String);
            // The one-element array lines up with the single parameter of the delegate set next,
            // so its element must have the Func's first type argument, here string.
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    String 
                };
            // The lambda calls base.retrieveRcvpReqStatList rather than this method. Calling the
            // hiding method here would find the box still set and hand the same call back to the
            // box again. The lambda does not capture the outer String parameter and works only on
            // its own parameter, condi.
            this.WaitMessageBox.Subroutine = new Func<string, IncfeeRcvpReqStatVO[]>((condi) => 
            {
                return base.retrieveRcvpReqStatList(condi);
            });
            // ShowByModal is called only after both Arguments and Subroutine are set, so the box
            // sees this call's settings rather than those left by an earlier wrapper.
            this.WaitMessageBox.ShowByModal();
            // If ReturnValue is null, this cast yields a null array. If it holds an object of
            // another type, the cast throws InvalidCastException.
            return (IncfeeRcvpReqStatVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveCustInfoList [수금청구서통계 고객정보 조회]
        /// </summary>
        public new CustInfoVO[]	retrieveCustInfoList(	CustInfoSchCondiVO	CustInfoSchCondiVO) 
		{ 
			// Neither path checks the condition object, so a null CustInfoSchCondiVO reaches the
			// base client as it is.
			if(this.WaitMessageBox == null) return base.retrieveCustInfoList(CustInfoSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    CustInfoSchCondiVO 
                };
            // The first type argument must match the object placed in Arguments, and the second
            // must match the array type that the cast below expects.
            this.WaitMessageBox.Subroutine = new Func<CustInfoSchCondiVO, CustInfoVO[]>((condi) => 
            {
                return base.retrieveCustInfoList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (CustInfoVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveColmnyStatList [수금마감 통계 조회 부분 조회]
        /// </summary>
        public new ColmnyStatVO[]	retrieveColmnyStatList(	ColmnyStatSchCondiVO	ColmnyStatSchCondiVO) 
		{ 
			// Same fallback as the other wrappers: without a box, the condition goes straight to
			// the base call and its result is returned as is.
			if(this.WaitMessageBox == null) return base.retrieveColmnyStatList(ColmnyStatSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    ColmnyStatSchCondiVO 
                };
            // base is needed here too; this.retrieveColmnyStatList would re-enter this wrapper
            // while the box is still assigned.
            this.WaitMessageBox.Subroutine = new Func<ColmnyStatSchCondiVO, ColmnyStatVO[]>((condi) => 
            {
                return base.retrieveColmnyStatList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (ColmnyStatVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveColmnySetaStatList [수금마감명세통계 조회 부분 조회]
        /// </summary>
        public new ColmnySetaStatVO[]	retrieveColmnySetaStatList(	ColmnySetaStatSchCondiVO	ColmnySetaStatSchCondiVO) 
		{ 
			// Direct path for ColmnySetaStatSchCondiVO; any exception from the base client reaches
			// the caller unchanged.
			if(this.WaitMessageBox == null) return base.retrieveColmnySetaStatList(ColmnySetaStatSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    ColmnySetaStatSchCondiVO 
                };
            this.WaitMessageBox.Subroutine = new Func<ColmnySetaStatSchCondiVO, ColmnySetaStatVO[]>((condi) => 
            {
                return base.retrieveColmnySetaStatList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // The result is read only after the modal call returns, so this line sees whatever the
            // box holds at that point.
            return (ColmnySetaStatVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// saveColmnySetupDetails [일자별 판매합계 입금대체 수금마감 저장]
        /// </summary>
        public new DefaultVO	saveColmnySetupDetails(	ColmnyStatVO[]	ColmnyStatVO) 
		{ 
			// The array parameter is passed to the base call as is, including a null or empty
			// array.
			if(this.WaitMessageBox == null) return base.saveColmnySetupDetails(ColmnyStatVO);
            // Wrapping the array in a new object[] keeps it as one element. Assigning the
            // ColmnyStatVO[] itself would, through array covariance, turn each VO into a separate
            // argument.
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    ColmnyStatVO 
                };
            // The delegate type matches the one in saveColmnyMincome below; the two wrappers
            // differ only in which base operation the lambda calls.
            this.WaitMessageBox.Subroutine = new Func<ColmnyStatVO[], DefaultVO>((condi) => 
            {
                return base.saveColmnySetupDetails(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // A null ReturnValue gives a null DefaultVO, which the caller receives without any
            // check here.
            return (DefaultVO)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// saveColmnyMincome [조합비 일괄입금]
        /// </summary>
        public new DefaultVO	saveColmnyMincome(	ColmnyStatVO[]	ColmnyStatVO) 
		{ 
			if(this.WaitMessageBox == null) return base.saveColmnyMincome(ColmnyStatVO);
            // As in saveColmnySetupDetails, the whole ColmnyStatVO[] becomes the single element of
            // Arguments.
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    ColmnyStatVO 
                };
            this.WaitMessageBox.Subroutine = new Func<ColmnyStatVO[], DefaultVO>((condi) => 
            {
                // Calls the base save for this operation. Copying the previous wrapper's lambda
                // without changing this call would silently run the other save.
                return base.saveColmnyMincome(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (DefaultVO)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// saveColmnySetaDetails [일자별 판매합계 입금대체 수금마감명세 저장]
        /// </summary>
        public new DefaultVO	saveColmnySetaDetails(	ColmnySetaStatVO[]	ColmnySetaStatVO) 
		{ 
			// Same fallback, for an array of ColmnySetaStatVO, the element type that
			// retrieveColmnySetaStatList returns.
			if(this.WaitMessageBox == null) return base.saveColmnySetaDetails(ColmnySetaStatVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    ColmnySetaStatVO 
                };
            // Func<ColmnySetaStatVO[], DefaultVO> pairs the array argument with the DefaultVO that
            // the cast below expects.
            this.WaitMessageBox.Subroutine = new Func<ColmnySetaStatVO[], DefaultVO>((condi) => 
            {
                return base.saveColmnySetaDetails(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (DefaultVO)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveRcvpReqDetailStatList [수금청구서통계 조회 상세 조회]
        /// </summary>
        public new IncfeeRcvpReqDetailStatVO[]	retrieveRcvpReqDetailStatList(	IncfeeRcvpReqDetailStatSchCondiVO	IncfeeRcvpReqDetailStatSchCondiVO) 
		{ 
			// Without a box, the detail condition goes straight to the base client.
			if(this.WaitMessageBox == null) return base.retrieveRcvpReqDetailStatList(IncfeeRcvpReqDetailStatSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeRcvpReqDetailStatSchCondiVO 
                };
            // The parameter type must equal the type of the object stored in Arguments; a mismatch
            // only shows up when the delegate is invoked with that argument.
            this.WaitMessageBox.Subroutine = new Func<IncfeeRcvpReqDetailStatSchCondiVO, IncfeeRcvpReqDetailStatVO[]>((condi) => 
            {
                return base.retrieveRcvpReqDetailStatList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (IncfeeRcvpReqDetailStatVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveRcvpReqList [수금청구서 리스트 조회]
        /// </summary>
        public new IncfeeRcvpReqDetailsVO[]	retrieveRcvpReqList(	IncfeeRcvpReqDetailsSchCondiVO	IncfeeRcvpReqDetailsSchCondiVO) 
		{ 
			// The direct path returns the base array unchanged.
			if(this.WaitMessageBox == null) return base.retrieveRcvpReqList(IncfeeRcvpReqDetailsSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeRcvpReqDetailsSchCondiVO 
                };
            this.WaitMessageBox.Subroutine = new Func<IncfeeRcvpReqDetailsSchCondiVO, IncfeeRcvpReqDetailsVO[]>((condi) => 
            {
                // Returns the base result to the box; this method reads it back from ReturnValue
                // after the box closes.
                return base.retrieveRcvpReqList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (IncfeeRcvpReqDetailsVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// saveRcvpReqList [수금청구서 일괄등록]
        /// </summary>
        public new void	saveRcvpReqList(ref	IncfeeRcvpReqDetailsVO[]	IncfeeRcvpReqDetailsVO) 
		{ 
			// With no box, the base call receives the caller's ref variable directly, so any array
			// the base call stores in it replaces the caller's reference at once.
			if(this.WaitMessageBox == null) base.saveRcvpReqList(ref IncfeeRcvpReqDetailsVO);
            else
            {
                // C# does not allow a ref parameter inside a lambda, so the updated array travels
                // back through this captured local. It starts as null, so if the lambda never
                // reaches its assignment, the caller's variable is null after the box closes.
                IncfeeRcvpReqDetailsVO[] refParam = null;
                this.WaitMessageBox.Arguments = 
                    new object[] { 
                        IncfeeRcvpReqDetailsVO 
                    };
                // An Action is used because the base operation returns nothing. ReturnValue is not
                // read for this operation, and the result comes back only through the ref array.
                this.WaitMessageBox.Subroutine = new Action<IncfeeRcvpReqDetailsVO[]>((condi) => 
                {
                    // condi is the lambda's own variable, so the ref call can replace it. refParam
                    // then picks up whatever array the base call left in condi.
                    base.saveRcvpReqList(ref condi);
                    refParam = condi;
                });
                this.WaitMessageBox.ShowByModal();
                // Runs after ShowByModal returns and writes the captured array into the caller's
                // ref variable. This is how the box path passes the array back, as the direct path
                // does through ref.
                IncfeeRcvpReqDetailsVO = refParam;
            }
        }
        /// <summary>
        /// retrieveCurCdList [통화코드 조회]
        /// </summary>
        public new CurCdListVO[]	retrieveCurCdList(	CurCdSchCondiVO	CurCdSchCondiVO) 
		{ 
			// Without a box, the CurCdSchCondiVO lookup goes straight to the base client.
			if(this.WaitMessageBox == null) return base.retrieveCurCdList(CurCdSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    CurCdSchCondiVO 
                };
            this.WaitMessageBox.Subroutine = new Func<CurCdSchCondiVO, CurCdListVO[]>((condi) => 
            {
                return base.retrieveCurCdList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // The cast expects CurCdListVO[]; any other non-null object in ReturnValue throws
            // InvalidCastException.
            return (CurCdListVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveCmsOutmTrmonyObjList [CMS출금이체 대상자 조회]
        /// </summary>
        public new CmsOutmTrmonyObjListVO[]	retrieveCmsOutmTrmonyObjList(	CmsOutmTrmonyObjListSchCondiVO	CmsOutmTrmonyObjListSchCondiVO) 
		{ 
			// Direct path for the CmsOutmTrmonyObjListSchCondiVO condition, which
			// retrieveCmsOutmTrOvrDueObjList and callCmsOutmTrmonyObjList also take.
			if(this.WaitMessageBox == null) return base.retrieveCmsOutmTrmonyObjList(CmsOutmTrmonyObjListSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    CmsOutmTrmonyObjListSchCondiVO 
                };
            // Has the same delegate type as the wrapper for retrieveCmsOutmTrOvrDueObjList; only
            // the base method called differs.
            this.WaitMessageBox.Subroutine = new Func<CmsOutmTrmonyObjListSchCondiVO, CmsOutmTrmonyObjListVO[]>((condi) => 
            {
                return base.retrieveCmsOutmTrmonyObjList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (CmsOutmTrmonyObjListVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveCmsProcDt [CMS출금이체 출금일자 LIST 조회]
        /// </summary>
        public new string[]	retrieveCmsProcDt(	DefaultVO	DefaultVO) 
		{ 
			// Here a DefaultVO is the input rather than the result; without a box, it is passed to
			// the base call as is.
			if(this.WaitMessageBox == null) return base.retrieveCmsProcDt(DefaultVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    DefaultVO 
                };
            this.WaitMessageBox.Subroutine = new Func<DefaultVO, string[]>((condi) => 
            {
                return base.retrieveCmsProcDt(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // The result is a string array, so a null ReturnValue gives null and an object of any
            // other type makes the cast throw.
            return (string[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// updateCmsProcDt [CMS출금이체 출금일자 설정 저장]
        /// </summary>
        public new DefaultVO	updateCmsProcDt(	CmsProcDtInputInfoVO[]	CmsProcDtInputInfoVO) 
		{ 
			// Direct path for an array of CmsProcDtInputInfoVO.
			if(this.WaitMessageBox == null) return base.updateCmsProcDt(CmsProcDtInputInfoVO);
            // The array stays a single element of Arguments because it is wrapped in a new
            // object[].
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    CmsProcDtInputInfoVO 
                };
            this.WaitMessageBox.Subroutine = new Func<CmsProcDtInputInfoVO[], DefaultVO>((condi) => 
            {
                return base.updateCmsProcDt(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (DefaultVO)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveEachRcvpProcObjList [개별수금처리 대상자 조회]
        /// </summary>
        public new IncfeeEachRcvpProcObjDetailsVO[]	retrieveEachRcvpProcObjList(	IncfeeEachRcvpProcObjSchCondiVO	IncfeeEachRcvpProcObjSchCondiVO) 
		{ 
			// Direct path for the individual-processing condition VO.
			if(this.WaitMessageBox == null) return base.retrieveEachRcvpProcObjList(IncfeeEachRcvpProcObjSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeEachRcvpProcObjSchCondiVO 
                };
            // The lambda's result type must match IncfeeEachRcvpProcObjDetailsVO[], the type cast
            // from ReturnValue below.
            this.WaitMessageBox.Subroutine = new Func<IncfeeEachRcvpProcObjSchCondiVO, IncfeeEachRcvpProcObjDetailsVO[]>((condi) => 
            {
                return base.retrieveEachRcvpProcObjList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (IncfeeEachRcvpProcObjDetailsVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveEachRcvpProcDetailStatList [개별수금대상 수금처리내역 조회]
        /// </summary>
        public new EachRcvpProcDetailStatSchResultVO[]	retrieveEachRcvpProcDetailStatList(	EachRcvpProcDetailStatSchCondiVO	EachRcvpProcDetailStatSchCondiVO) 
		{ 
			// Same fallback as above.
			if(this.WaitMessageBox == null) return base.retrieveEachRcvpProcDetailStatList(EachRcvpProcDetailStatSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    EachRcvpProcDetailStatSchCondiVO 
                };
            this.WaitMessageBox.Subroutine = new Func<EachRcvpProcDetailStatSchCondiVO, EachRcvpProcDetailStatSchResultVO[]>((condi) => 
            {
                return base.retrieveEachRcvpProcDetailStatList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // The returned element type is also the element type that saveEachRcvpProc accepts, so
            // a caller can pass these results straight back.
            return (EachRcvpProcDetailStatSchResultVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// saveEachRcvpProc [개별수금처리 저장]
        /// </summary>
        public new DefaultVO	saveEachRcvpProc(	EachRcvpProcDetailStatSchResultVO[]	EachRcvpProcDetailStatSchResultVO) 
		{ 
			// Without a box, the array of EachRcvpProcDetailStatSchResultVO goes straight to the
			// base save.
			if(this.WaitMessageBox == null) return base.saveEachRcvpProc(EachRcvpProcDetailStatSchResultVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    EachRcvpProcDetailStatSchResultVO 
                };
            // The array type appears as the Func's input, matching the single element placed in
            // Arguments.
            this.WaitMessageBox.Subroutine = new Func<EachRcvpProcDetailStatSchResultVO[], DefaultVO>((condi) => 
            {
                return base.saveEachRcvpProc(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (DefaultVO)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveBatRcvpProcObjList [일괄수금처리 대상자 조회]
        /// </summary>
        public new IncfeeBatRcvpDetailsVO[]	retrieveBatRcvpProcObjList(	IncfeeBatRcvpProcSchCondiVO	IncfeeBatRcvpProcSchCondiVO) 
		{ 
			// Without a box, the call goes straight to the base client.
			if(this.WaitMessageBox == null) return base.retrieveBatRcvpProcObjList(IncfeeBatRcvpProcSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeBatRcvpProcSchCondiVO 
                };
            // The delegate and the cast both use IncfeeBatRcvpDetailsVO[], so they stay consistent
            // with each other.
            this.WaitMessageBox.Subroutine = new Func<IncfeeBatRcvpProcSchCondiVO, IncfeeBatRcvpDetailsVO[]>((condi) => 
            {
                return base.retrieveBatRcvpProcObjList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (IncfeeBatRcvpDetailsVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// registBatRcvpProcList [일괄수금 처리 등록]
        /// </summary>
        public new DefaultVO	registBatRcvpProcList(	RcvpProcDetailsVO[]	RcvpProcDetailsVO) 
		{ 
			// Direct path for an array of RcvpProcDetailsVO.
			if(this.WaitMessageBox == null) return base.registBatRcvpProcList(RcvpProcDetailsVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    RcvpProcDetailsVO 
                };
            // The array is the delegate's single input, matching its place as the only element of
            // Arguments.
            this.WaitMessageBox.Subroutine = new Func<RcvpProcDetailsVO[], DefaultVO>((condi) => 
            {
                return base.registBatRcvpProcList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (DefaultVO)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveRcvpStatList [수금현황집계 조회]
        /// </summary>
        public new IncfeeRcvpStatSchResultVO[]	retrieveRcvpStatList(	IncfeeRcvpStatSchCondiVO	IncfeeRcvpStatSchCondiVO) 
		{ 
			// Direct path for the status condition VO.
			if(this.WaitMessageBox == null) return base.retrieveRcvpStatList(IncfeeRcvpStatSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeRcvpStatSchCondiVO 
                };
            this.WaitMessageBox.Subroutine = new Func<IncfeeRcvpStatSchCondiVO, IncfeeRcvpStatSchResultVO[]>((condi) => 
            {
                return base.retrieveRcvpStatList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // A null ReturnValue gives a null array here, as in the other array-returning
            // wrappers.
            return (IncfeeRcvpStatSchResultVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveRcvpDetailStatList [수금처리내역 조회]
        /// </summary>
        public new IncfeeRcvpDetailStatSchResultVO[]	retrieveRcvpDetailStatList(	IncfeeRcvpDetailStatSchCondiVO	IncfeeRcvpDetailStatSchCondiVO) 
		{ 
			// Takes IncfeeRcvpDetailStatSchCondiVO, the same condition type that
			// retrieveUnpayViceList uses.
			if(this.WaitMessageBox == null) return base.retrieveRcvpDetailStatList(IncfeeRcvpDetailStatSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeRcvpDetailStatSchCondiVO 
                };
            // Condition type and result type differ, so the Func's two type arguments cannot be
            // swapped.
            this.WaitMessageBox.Subroutine = new Func<IncfeeRcvpDetailStatSchCondiVO, IncfeeRcvpDetailStatSchResultVO[]>((condi) => 
            {
                return base.retrieveRcvpDetailStatList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (IncfeeRcvpDetailStatSchResultVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveIncfeeAmtByList [납부자별 미납조합비 금액 조회]
        /// </summary>
        public new IncfeeAmtBySchResultVO[]	retrieveIncfeeAmtByList(	IncfeeAmtBySchCondiVO	IncfeeAmtBySchCondiVO) 
		{ 
			// Without a box, the call goes straight to the base client.
			if(this.WaitMessageBox == null) return base.retrieveIncfeeAmtByList(IncfeeAmtBySchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeAmtBySchCondiVO 
                };
            // base is required for the same reason as in the other lambdas: this method is hidden
            // with new and would re-enter the box path.
            this.WaitMessageBox.Subroutine = new Func<IncfeeAmtBySchCondiVO, IncfeeAmtBySchResultVO[]>((condi) => 
            {
                return base.retrieveIncfeeAmtByList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (IncfeeAmtBySchResultVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveUnpayViceList [미납수금내역 조회]
        /// </summary>
        public new UnpayViceDetailsSchResultVO[]	retrieveUnpayViceList(	IncfeeRcvpDetailStatSchCondiVO	IncfeeRcvpDetailStatSchCondiVO) 
		{ 
			// Reuses the detail-status condition type, but the result is
			// UnpayViceDetailsSchResultVO[].
			if(this.WaitMessageBox == null) return base.retrieveUnpayViceList(IncfeeRcvpDetailStatSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeRcvpDetailStatSchCondiVO 
                };
            // The Func input is IncfeeRcvpDetailStatSchCondiVO, matching the object in Arguments
            // rather than a type named after this operation.
            this.WaitMessageBox.Subroutine = new Func<IncfeeRcvpDetailStatSchCondiVO, UnpayViceDetailsSchResultVO[]>((condi) => 
            {
                return base.retrieveUnpayViceList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (UnpayViceDetailsSchResultVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveOvrdueRcvpStatList [미수금관리 조회]
        /// </summary>
        public new OvrdueRcvpStatSchResultVO[]	retrieveOvrdueRcvpStatList(	OvrdueRcvpStatSchCondiVO	OvrdueRcvpStatSchCondiVO) 
		{ 
			// Direct path for the overdue status condition.
			if(this.WaitMessageBox == null) return base.retrieveOvrdueRcvpStatList(OvrdueRcvpStatSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    OvrdueRcvpStatSchCondiVO 
                };
            this.WaitMessageBox.Subroutine = new Func<OvrdueRcvpStatSchCondiVO, OvrdueRcvpStatSchResultVO[]>((condi) => 
            {
                return base.retrieveOvrdueRcvpStatList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // The cast must name the same array type as the Func's result, or a successful base
            // call still ends in InvalidCastException.
            return (OvrdueRcvpStatSchResultVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveIncfeeStatFstsheetSecsheetOutputPrgm [1 SHEET, 2 SHEET 출력 프로그램 조회]
        /// </summary>
        public new FstsheetSecsheetOutputPrgmSchVO[]	retrieveIncfeeStatFstsheetSecsheetOutputPrgm(	FstsheetSecsheetOutputPrgmSchVO	FstsheetSecsheetOutputPrgmSchVO) 
		{ 
			// The condition and the result use the same VO type: a single instance goes in, and an
			// array comes out.
			if(this.WaitMessageBox == null) return base.retrieveIncfeeStatFstsheetSecsheetOutputPrgm(FstsheetSecsheetOutputPrgmSchVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    FstsheetSecsheetOutputPrgmSchVO 
                };
            // Both type arguments are FstsheetSecsheetOutputPrgmSchVO, the first as a single
            // object and the second as an array.
            this.WaitMessageBox.Subroutine = new Func<FstsheetSecsheetOutputPrgmSchVO, FstsheetSecsheetOutputPrgmSchVO[]>((condi) => 
            {
                return base.retrieveIncfeeStatFstsheetSecsheetOutputPrgm(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (FstsheetSecsheetOutputPrgmSchVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveFstsheetScmnt [1 SHEET 조회]
        /// </summary>
        public new IncfeeFstsheetScmntVO	retrieveFstsheetScmnt(	IncfeeRcvpReqDetailStatSchCondiVO	IncfeeRcvpReqDetailStatSchCondiVO) 
		{ 
			// Takes the detail-status condition and returns a single IncfeeFstsheetScmntVO rather
			// than an array.
			if(this.WaitMessageBox == null) return base.retrieveFstsheetScmnt(IncfeeRcvpReqDetailStatSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeRcvpReqDetailStatSchCondiVO 
                };
            this.WaitMessageBox.Subroutine = new Func<IncfeeRcvpReqDetailStatSchCondiVO, IncfeeFstsheetScmntVO>((condi) => 
            {
                return base.retrieveFstsheetScmnt(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // A single-object cast: null passes through, and any other type throws.
            return (IncfeeFstsheetScmntVO)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// saveFstsheetScmnt [1 SHEET 저장]
        /// </summary>
        public new DefaultVO	saveFstsheetScmnt(	IncfeeFstsheetScmntVO	IncfeeFstsheetScmntVO) 
		{ 
			// The VO returned by retrieveFstsheetScmnt is the input type here; without a box, it
			// goes straight to the base save.
			if(this.WaitMessageBox == null) return base.saveFstsheetScmnt(IncfeeFstsheetScmntVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeFstsheetScmntVO 
                };
            // The single VO, not an array, is the delegate's input.
            this.WaitMessageBox.Subroutine = new Func<IncfeeFstsheetScmntVO, DefaultVO>((condi) => 
            {
                return base.saveFstsheetScmnt(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (DefaultVO)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveBaddebtAlwncSetupObjList [대손금액처리 대상자 조회]
        /// </summary>
        public new BaddebtAlwncSetupObjStatSchResultVO[]	retrieveBaddebtAlwncSetupObjList(	BaddebtAlwncSetupObjStatSchCondiVO	BaddebtAlwncSetupObjStatSchCondiVO) 
		{ 
			// Direct path for the bad-debt condition VO.
			if(this.WaitMessageBox == null) return base.retrieveBaddebtAlwncSetupObjList(BaddebtAlwncSetupObjStatSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    BaddebtAlwncSetupObjStatSchCondiVO 
                };
            // The input and result types differ only in their suffix, which makes them easy to mix
            // up.
            this.WaitMessageBox.Subroutine = new Func<BaddebtAlwncSetupObjStatSchCondiVO, BaddebtAlwncSetupObjStatSchResultVO[]>((condi) => 
            {
                return base.retrieveBaddebtAlwncSetupObjList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (BaddebtAlwncSetupObjStatSchResultVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveSlipDetailDetailsList [전표상세 조회]
        /// </summary>
        public new SlipByDetailDetailsVO[]	retrieveSlipDetailDetailsList(	SlipDetailDetailsSchCondiVO	SlipDetailDetailsSchCondiVO) 
		{ 
			// Without a box, the call goes straight to the base client.
			if(this.WaitMessageBox == null) return base.retrieveSlipDetailDetailsList(SlipDetailDetailsSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    SlipDetailDetailsSchCondiVO 
                };
            // The lambda returns SlipByDetailDetailsVO[], the type that the cast below expects.
            this.WaitMessageBox.Subroutine = new Func<SlipDetailDetailsSchCondiVO, SlipByDetailDetailsVO[]>((condi) => 
            {
                return base.retrieveSlipDetailDetailsList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (SlipByDetailDetailsVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// saveElvtRcvpReqList [연체수금청구서 발행]
        /// </summary>
        public new IncfeeElvtReqVO	saveElvtRcvpReqList(	IncfeeRcvpReqDetailsVO	IncfeeRcvpReqDetailsVO) 
		{ 
			// Takes a single IncfeeRcvpDetailsVO, while saveRcvpReqList and updateElvtRcvpReqList
			// take arrays of the same type.
			if(this.WaitMessageBox == null) return base.saveElvtRcvpReqList(IncfeeRcvpReqDetailsVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeRcvpReqDetailsVO 
                };
            // The single VO in Arguments matches the Func's non-array input.
            this.WaitMessageBox.Subroutine = new Func<IncfeeRcvpReqDetailsVO, IncfeeElvtReqVO>((condi) => 
            {
                return base.saveElvtRcvpReqList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (IncfeeElvtReqVO)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// updateElvtRcvpReqList [연체수금청구서 공문발송 수정]
        /// </summary>
        public new int	updateElvtRcvpReqList(	IncfeeRcvpReqDetailsVO[]	IncfeeRcvpReqDetailsVO) 
		{ 
			// Takes the array form of IncfeeRcvpReqDetailsVO and returns an int.
			if(this.WaitMessageBox == null) return base.updateElvtRcvpReqList(IncfeeRcvpReqDetailsVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    IncfeeRcvpReqDetailsVO 
                };
            // The lambda's int result is stored as a boxed object before this method unboxes it.
            this.WaitMessageBox.Subroutine = new Func<IncfeeRcvpReqDetailsVO[], int>((condi) => 
            {
                return base.updateElvtRcvpReqList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // Unboxing to int throws NullReferenceException when ReturnValue is null and
            // InvalidCastException when it holds another type, so there is no null result as with
            // the reference-type wrappers.
            return (int)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveCmsOutmTrOvrDueObjList [CMS출금이체 대상자 조회(연체수금)]
        /// </summary>
        public new CmsOutmTrmonyObjListVO[]	retrieveCmsOutmTrOvrDueObjList(	CmsOutmTrmonyObjListSchCondiVO	CmsOutmTrmonyObjListSchCondiVO) 
		{ 
			// Same condition and result types as retrieveCmsOutmTrmonyObjList; only the base
			// operation differs.
			if(this.WaitMessageBox == null) return base.retrieveCmsOutmTrOvrDueObjList(CmsOutmTrmonyObjListSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    CmsOutmTrmonyObjListSchCondiVO 
                };
            this.WaitMessageBox.Subroutine = new Func<CmsOutmTrmonyObjListSchCondiVO, CmsOutmTrmonyObjListVO[]>((condi) => 
            {
                // Calls the overdue variant of the base operation; pointing it at the other CMS
                // retrieval would return a different list with no type error.
                return base.retrieveCmsOutmTrOvrDueObjList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            return (CmsOutmTrmonyObjListVO[])this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// callCmsOutmTrmonyObjList [CMS이체 파일 생성]
        /// </summary>
        public new string	callCmsOutmTrmonyObjList(	CmsOutmTrmonyObjListSchCondiVO	CmsOutmTrmonyObjListSchCondiVO) 
		{ 
			// Takes the same CMS condition as the two retrievals above, but its result is a single
			// string.
			if(this.WaitMessageBox == null) return base.callCmsOutmTrmonyObjList(CmsOutmTrmonyObjListSchCondiVO);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    CmsOutmTrmonyObjListSchCondiVO 
                };
            this.WaitMessageBox.Subroutine = new Func<CmsOutmTrmonyObjListSchCondiVO, string>((condi) => 
            {
                return base.callCmsOutmTrmonyObjList(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // A null ReturnValue gives a null string, and a non-string object makes the cast
            // throw.
            return (string)this.WaitMessageBox.ReturnValue;
        }
        /// <summary>
        /// retrieveCmsDataStatus [CMS  Data 직송 가능 상태 여부]
        /// </summary>
        public new CmsDataStatusResVO	retrieveCmsDataStatus(	string	String) 
		{ 
			// Like the first wrapper, this takes a plain string, passed to the base call as is,
			// including null.
			if(this.WaitMessageBox == null) return base.retrieveCmsDataStatus(String);
            this.WaitMessageBox.Arguments = 
                new object[] { 
                    String 
                };
            // Func<string, CmsDataStatusResVO> pairs the string argument with the single status VO
            // that the cast below expects.
            this.WaitMessageBox.Subroutine = new Func<string, CmsDataStatusResVO>((condi) => 
            {
                return base.retrieveCmsDataStatus(condi);
            });
            this.WaitMessageBox.ShowByModal();
            // The status is read from ReturnValue only after the modal box has returned.
            return (CmsDataStatusResVO)this.WaitMessageBox.ReturnValue;
        }

	}
}

#pragma warning restore 1591
