/*
 * Routes each re-declared operation of the base service client through a modal wait box when one
 * is attached, and calls the base client directly when none is. Each value-returning wrapper
 * follows the same path. It stores the single request object in the box's Arguments and stores a
 * typed delegate that calls the base method in Subroutine. It then calls ShowByModal and casts the
 * box's ReturnValue back to the operation's result type. The box is the only state the wrappers
 * share, so Arguments and Subroutine must be set before ShowByModal and ReturnValue read only
 * after it returns. Because the wrappers hide rather than override the base methods, the box is
 * used only when the caller holds a reference typed as this class.
 */
using JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Multilingual;
using System;
using System.ServiceModel;

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
    /// <summary>
    /// Assigning WaitMessageBox after construction switches every wrapper below from direct service
    /// calls to calls run through the box. Leaving it null keeps the base client's plain behavior,
    /// so the same instance can be used either way.
    /// </summary>
    public class BCAPBizfnRcvpayWSPortTypeClient_Extended : BCAPBizfnRcvpayWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Null until assigned. Each wrapper reads the property on every call, so the box can be
        /// set or cleared between calls and the next call picks up the change.
        /// </summary>
        private IWaitMessageBox _waitMessageBox;
        /// <summary>
        /// One box serves all wrappers on this instance, and each call overwrites its Arguments and
        /// Subroutine. Calls on one instance must therefore not overlap, or the second call would
        /// replace the first call's request and delegate.
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return _waitMessageBox; }
            set { _waitMessageBox = value; }
        }

        /// <summary>
        /// No constructor assigns a box, so a newly built client makes direct calls until
        /// WaitMessageBox is set.
        /// </summary>
        public BCAPBizfnRcvpayWSPortTypeClient_Extended()
            : base()
        {
        }

        /// <summary>
        /// Passes the endpoint configuration name to the base client unchanged; none of the
        /// constructors add setup of their own.
        /// </summary>
        public BCAPBizfnRcvpayWSPortTypeClient_Extended(string endpointConfigurationName)
        : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Same as the previous constructor, with the remote address given as a string.
        /// </summary>
        public BCAPBizfnRcvpayWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Same as the previous constructor, with the remote address given as an EndpointAddress
        /// object.
        /// </summary>
        public BCAPBizfnRcvpayWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Overload for callers that build the binding in code. As with the other constructors, the
        /// wait box stays null.
        /// </summary>
        public BCAPBizfnRcvpayWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
        : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Declared with new, so this method hides the base operation instead of overriding it. A
        /// call made through a variable typed as the base client goes straight to the service and
        /// never shows the box.
        /// </summary>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.BizfnFeeCdVO[] retrieveBizfnCdList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO)
        {
            // A null box means no modal display is wanted. The call then runs directly on the
            // caller's thread, and anything the base call throws reaches the caller unchanged.
            if (WaitMessageBox == null)
                return base.retrieveBizfnCdList(BizfnFeeCdSchCondiVO);

            // The condition is wrapped as a one-element array to match the single parameter of the
            // delegate set next. Whatever condition object is passed, Arguments has length 1.
            WaitMessageBox.Arguments = new object[] { BizfnFeeCdSchCondiVO };
            // The explicit Func cast gives the lambda a concrete delegate type, which a lambda
            // needs before it can be stored in a property. Its parameter and result types repeat
            // this operation's signature.
            WaitMessageBox.Subroutine = (Func<BizfnFeeCdSchCondiVO, BizfnFeeCdVO[]>)((condi) =>
            {
                // The lambda calls base rather than this method. Calling retrieveBizfnCdList here
                // would re-enter this wrapper, find the same non-null box, and overwrite its
                // Arguments and Subroutine while the box is showing.
                return base.retrieveBizfnCdList(condi);
            });
            // The next line reads ReturnValue, so this method depends on ShowByModal having run
            // the subroutine with Arguments and stored its result by the time it returns. This
            // method has no try block of its own.
            WaitMessageBox.ShowByModal();

            // Casting to an array type passes null through, so a null ReturnValue gives the caller
            // null. A ReturnValue of any other type throws InvalidCastException, because this cast
            // is checked only at run time.
            return (BizfnFeeCdVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Repeats the shape of retrieveBizfnCdList with its own condition and result types. The
        /// wrappers share no helper, so any change to that shape must be made in every method of
        /// this class.
        /// </summary>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.ReqDetailsListSchResultVO[] retrieveBizfnReqDetailsList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.ReqDetailsListSchCondiVO ReqDetailsListSchCondiVO)
        {
            if (WaitMessageBox == null)
                return base.retrieveBizfnReqDetailsList(ReqDetailsListSchCondiVO);

            WaitMessageBox.Arguments = new object[] { ReqDetailsListSchCondiVO };
            // The Func type arguments must match the base method's parameter and return types. If
            // the service signature changes, the lambda stops compiling, which points to this
            // line.
            WaitMessageBox.Subroutine = (Func<ReqDetailsListSchCondiVO, ReqDetailsListSchResultVO[]>)((condi) =>
            {
                return base.retrieveBizfnReqDetailsList(condi);
            });
            WaitMessageBox.ShowByModal();

            // The compiler does not check this cast against the Func's result type above. Keep the
            // two in step by hand, or the mismatch only shows up as an InvalidCastException at run
            // time.
            return (ReqDetailsListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// This method differs from retrieveBizfnReqDetailsList only by Detail against Details and
        /// in its VO types. Each must keep calling its own base method inside the delegate.
        /// </summary>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.ReqDetailSchResultVO[] retrieveBizfnReqDetailList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.ReqDetailSchCondiVO ReqDetailSchCondiVO)
        {
            if (WaitMessageBox == null)
                return base.retrieveBizfnReqDetailList(ReqDetailSchCondiVO);

            WaitMessageBox.Arguments = new object[] { ReqDetailSchCondiVO };
            WaitMessageBox.Subroutine = (Func<ReqDetailSchCondiVO, ReqDetailSchResultVO[]>)((condi) =>
            {
                return base.retrieveBizfnReqDetailList(condi);
            });
            WaitMessageBox.ShowByModal();

            // Same run-time-only cast check as the wrapper above. A null result passes through as
            // null.
            return (ReqDetailSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 지출의뢰상세정보 저장(신규&수정)
        /// </summary>
        /// <param name="ReqFixProcInfoVO"></param>
        /// <returns></returns>
        public new int saveReqDetailsFixList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.ReqFixProcInfoVO[] ReqFixProcInfoVO)
        {
            // Takes an array of records, and the whole array becomes a single element of
            // Arguments. A call with five records gives Arguments length 1, and its only element
            // is the five-record array.
            if (WaitMessageBox == null)
                return base.saveReqDetailsFixList(ReqFixProcInfoVO);

            // new object[] { ReqFixProcInfoVO } keeps the array as one element. Assigning the
            // array itself to Arguments would, through array covariance, make each record a
            // separate argument, which would no longer match the one-parameter delegate.
            WaitMessageBox.Arguments = new object[] { ReqFixProcInfoVO };
            WaitMessageBox.Subroutine = (Func<ReqFixProcInfoVO[], int>)((condi) =>
            {
                return base.saveReqDetailsFixList(condi);
            });
            WaitMessageBox.ShowByModal();

            // Unboxing to int throws NullReferenceException if ReturnValue is null. It throws
            // InvalidCastException if ReturnValue holds any boxed type other than int. This
            // differs from the array casts in the retrieve wrappers, which let null through.
            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 지출의뢰상세정보 저장(취소)
        /// </summary>
        /// <param name="ReqFixProcInfoVO"></param>
        /// <returns></returns>
        public new int saveReqDetailsFixCancelList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.ReqFixProcInfoVO[] ReqFixProcInfoVO)
        {
            // Same argument type as saveReqDetailsFixList. Only the base method named inside the
            // lambda tells the two apart, and the compiler cannot catch a wrong name there.
            if (WaitMessageBox == null)
                return base.saveReqDetailsFixCancelList(ReqFixProcInfoVO);

            WaitMessageBox.Arguments = new object[] { ReqFixProcInfoVO };
            WaitMessageBox.Subroutine = (Func<ReqFixProcInfoVO[], int>)((condi) =>
            {
                // The base call must be the cancel operation. Calling saveReqDetailsFixList here
                // would still compile, because both methods have the same signature.
                return base.saveReqDetailsFixCancelList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 자금집행종결
        /// </summary>
        /// <param name="ReqFixProcInfoVO"></param>
        /// <returns></returns>
        public new int saveAfundTrmonyFinishMproc(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.ReqFixProcInfoVO[] ReqFixProcInfoVO)
        {
            // A null array is not checked here. It becomes a single null element of Arguments and
            // is handed to the base call unchanged.
            if (WaitMessageBox == null)
                return base.saveAfundTrmonyFinishMproc(ReqFixProcInfoVO);

            WaitMessageBox.Arguments = new object[] { ReqFixProcInfoVO };
            WaitMessageBox.Subroutine = (Func<ReqFixProcInfoVO[], int>)((condi) =>
            {
                return base.saveAfundTrmonyFinishMproc(condi);
            });
            WaitMessageBox.ShowByModal();

            // The result reaches the caller only by unboxing ReturnValue, so the boxed value must
            // be an int. That holds as long as the delegate above is declared to return int.
            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 정산비용입금집행의뢰정보조회
        /// </summary>
        /// <param name="DefaultVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.BizfnFeeCdVO[] retrieveMartSetlCostCdList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.DefaultVO DefaultVO)
        {
            // Returns the same element type as retrieveBizfnCdList but takes a DefaultVO, so the
            // two cannot share one delegate even though their result casts are identical.
            if (WaitMessageBox == null)
                return base.retrieveMartSetlCostCdList(DefaultVO);

            WaitMessageBox.Arguments = new object[] { DefaultVO };
            WaitMessageBox.Subroutine = (Func<DefaultVO, BizfnFeeCdVO[]>)((condi) =>
            {
                return base.retrieveMartSetlCostCdList(condi);
            });
            WaitMessageBox.ShowByModal();

            // A null result from the base call comes back to the caller as null.
            return (BizfnFeeCdVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 비용입금집행의뢰정보 목록 조회
        /// </summary>
        /// <param name="MartSetlCostListSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.MartSetlCostSchResultVO[] retrieveMartSetlCostList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.MartSetlCostListSchCondiVO MartSetlCostListSchCondiVO)
        {
            // A service fault thrown by the base call reaches the caller only if ShowByModal lets
            // it out. In the null-box branch it always propagates directly.
            if (WaitMessageBox == null)
                return base.retrieveMartSetlCostList(MartSetlCostListSchCondiVO);

            WaitMessageBox.Arguments = new object[] { MartSetlCostListSchCondiVO };
            WaitMessageBox.Subroutine = (Func<MartSetlCostListSchCondiVO, MartSetlCostSchResultVO[]>)((condi) =>
            {
                return base.retrieveMartSetlCostList(condi);
            });
            WaitMessageBox.ShowByModal();

            // The result is read only after the modal call returns, never inside the delegate.
            return (MartSetlCostSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 정산비용입금집행의뢰정보 목록 등록수정
        /// </summary>
        /// <param name="MartSetlCostInmInfoVO"></param>
        /// <returns></returns>
        public new int saveMartSetlCostList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.MartSetlCostInmInfoVO[] MartSetlCostInmInfoVO)
        {
            // The int result travels boxed through ReturnValue. The cast below needs the stored
            // value to be exactly a boxed int, which the Func declared here guarantees as long as
            // its result type stays int.
            if (WaitMessageBox == null)
                return base.saveMartSetlCostList(MartSetlCostInmInfoVO);

            WaitMessageBox.Arguments = new object[] { MartSetlCostInmInfoVO };
            WaitMessageBox.Subroutine = (Func<MartSetlCostInmInfoVO[], int>)((condi) =>
            {
                return base.saveMartSetlCostList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 입금확인상세목록조회
        /// </summary>
        /// <param name="RcvpCfmDetailsListSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailsListSchResultVO[] retrieveRcvpCfmDetailsList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailsListSchCondiVO RcvpCfmDetailsListSchCondiVO)
        {
            // Watch the plural Details here against Detail in the next wrapper. The two take and
            // return different VO types.
            if (WaitMessageBox == null)
                return base.retrieveRcvpCfmDetailsList(RcvpCfmDetailsListSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpCfmDetailsListSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpCfmDetailsListSchCondiVO, RcvpCfmDetailsListSchResultVO[]>)((condi) =>
            {
                return base.retrieveRcvpCfmDetailsList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (RcvpCfmDetailsListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 입금확인 상세조회
        /// </summary>
        /// <param name="RcvpCfmDetailListSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailListSchResultVO[] retrieveRcvpCfmDetailList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmDetailListSchCondiVO RcvpCfmDetailListSchCondiVO)
        {
            // Has its own condition and result types, distinct from the Details wrapper above, so
            // the casts of the two are not interchangeable.
            if (WaitMessageBox == null)
                return base.retrieveRcvpCfmDetailList(RcvpCfmDetailListSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpCfmDetailListSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpCfmDetailListSchCondiVO, RcvpCfmDetailListSchResultVO[]>)((condi) =>
            {
                return base.retrieveRcvpCfmDetailList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (RcvpCfmDetailListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 입금확인 처리
        /// </summary>
        /// <param name="RcvpCfmProcVO"></param>
        /// <returns></returns>
        public new int saveRcvpCfmList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpCfmProcVO[] RcvpCfmProcVO)
        {
            // An empty array is forwarded like any other. Arguments then holds one empty array,
            // and handling of zero records is left to the base call.
            if (WaitMessageBox == null)
                return base.saveRcvpCfmList(RcvpCfmProcVO);

            WaitMessageBox.Arguments = new object[] { RcvpCfmProcVO };
            WaitMessageBox.Subroutine = (Func<RcvpCfmProcVO[], int>)((condi) =>
            {
                return base.saveRcvpCfmList(condi);
            });
            WaitMessageBox.ShowByModal();

            // As in the other int wrappers, a null ReturnValue throws here rather than returning a
            // default of zero.
            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 그룹FI입금수정처리 목록 조회
        /// </summary>
        /// <param name="RcvpayModfInputSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayModfInputSchResultVO[] retrieveRcvpayModfInputList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayModfInputSchCondiVO RcvpayModfInputSchCondiVO)
        {
            // The single condition object is the only request data passed to the box.
            if (WaitMessageBox == null)
                return base.retrieveRcvpayModfInputList(RcvpayModfInputSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpayModfInputSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpayModfInputSchCondiVO, RcvpayModfInputSchResultVO[]>)((condi) =>
            {
                return base.retrieveRcvpayModfInputList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (RcvpayModfInputSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 의뢰금액을 입력폐쇄 처리
        /// </summary>
        /// <param name="RcvpayModfInputSavedCondiVO"></param>
        /// <returns></returns>
        public new int updateRcvpayReqInput(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayModfInputSavedCondiVO RcvpayModfInputSavedCondiVO)
        {
            // Unlike the update wrappers below, this one takes a single condition object rather
            // than an array, so its delegate is typed on that one object.
            if (WaitMessageBox == null)
                return base.updateRcvpayReqInput(RcvpayModfInputSavedCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpayModfInputSavedCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpayModfInputSavedCondiVO, int>)((condi) =>
            {
                return base.updateRcvpayReqInput(condi);
            });
            WaitMessageBox.ShowByModal();

            // The int cast has the same null and type rules as in the save wrappers.
            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 수기지출요청내역목록 조회
        /// </summary>
        /// <param name="RcvpayReqInputSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqDetailsVO[] retrieveRcvpayManualReqList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqInputSchCondiVO RcvpayReqInputSchCondiVO)
        {
            // Returns RcvpayReqDetailsVO[], which is also the argument type of saveRcvpayReqList
            // below. A list read here can be passed back to that save wrapper unchanged.
            if (WaitMessageBox == null)
                return base.retrieveRcvpayManualReqList(RcvpayReqInputSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpayReqInputSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpayReqInputSchCondiVO, RcvpayReqDetailsVO[]>)((condi) =>
            {
                return base.retrieveRcvpayManualReqList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (RcvpayReqDetailsVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 수기지출요청내역목록 저장
        /// </summary>
        /// <param name="RcvpayReqDetailsVO"></param>
        /// <returns></returns>
        public new int saveRcvpayReqList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqDetailsVO[] RcvpayReqDetailsVO)
        {
            // Takes the array type returned by retrieveRcvpayManualReqList. As elsewhere, the
            // whole array travels as one argument.
            if (WaitMessageBox == null)
                return base.saveRcvpayReqList(RcvpayReqDetailsVO);

            WaitMessageBox.Arguments = new object[] { RcvpayReqDetailsVO };
            WaitMessageBox.Subroutine = (Func<RcvpayReqDetailsVO[], int>)((condi) =>
            {
                return base.saveRcvpayReqList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금정보상세목록조회
        /// </summary>
        /// <param name="TrmonyDatsDetailSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailSchResultVO[] retrieveTrmonyDatsDetailList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailSchCondiVO TrmonyDatsDetailSchCondiVO)
        {
            // Its condition and result types are distinct from those of the TrmonyDatsDetailList
            // wrappers further down.
            if (WaitMessageBox == null)
                return base.retrieveTrmonyDatsDetailList(TrmonyDatsDetailSchCondiVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsDetailSchCondiVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsDetailSchCondiVO, TrmonyDatsDetailSchResultVO[]>)((condi) =>
            {
                return base.retrieveTrmonyDatsDetailList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (TrmonyDatsDetailSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 은행계좌번호개설계좌
        /// </summary>
        /// <param name="BankAcNoregiDepoAcSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.BankAcNoregiDepoAcSchResultVO[] retrieveBankAcNoregiDepoAcList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.BankAcNoregiDepoAcSchCondiVO BankAcNoregiDepoAcSchCondiVO)
        {
            // Wraps one condition object and returns an array; a null array from the base call
            // reaches the caller as null.
            if (WaitMessageBox == null)
                return base.retrieveBankAcNoregiDepoAcList(BankAcNoregiDepoAcSchCondiVO);

            WaitMessageBox.Arguments = new object[] { BankAcNoregiDepoAcSchCondiVO };
            WaitMessageBox.Subroutine = (Func<BankAcNoregiDepoAcSchCondiVO, BankAcNoregiDepoAcSchResultVO[]>)((condi) =>
            {
                return base.retrieveBankAcNoregiDepoAcList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (BankAcNoregiDepoAcSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금현금지급계산
        /// </summary>
        /// <param name="TrmonyDatsAfundByListSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsAfundByListVO[] retrieveTrmonyDatsWriterGoldByList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsAfundByListSchCondiVO TrmonyDatsAfundByListSchCondiVO)
        {
            // Returns TrmonyDatsAfundByListVO[], the same type registTrmonyDatsWrot takes. Its
            // output can therefore be registered directly through that wrapper.
            if (WaitMessageBox == null)
                return base.retrieveTrmonyDatsWriterGoldByList(TrmonyDatsAfundByListSchCondiVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsAfundByListSchCondiVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsAfundByListSchCondiVO, TrmonyDatsAfundByListVO[]>)((condi) =>
            {
                return base.retrieveTrmonyDatsWriterGoldByList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (TrmonyDatsAfundByListVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금은행계좌정보조회
        /// </summary>
        /// <param name="TrmonyDatsDetailListSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsBankBySchResultVO retrieveTrmonyDatsWrotBankByTrmonyInfo(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchCondiVO TrmonyDatsDetailListSchCondiVO)
        {
            // Returns a single object rather than an array. The reference cast below still lets a
            // null ReturnValue through as null.
            if (WaitMessageBox == null)
                return base.retrieveTrmonyDatsWrotBankByTrmonyInfo(TrmonyDatsDetailListSchCondiVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsDetailListSchCondiVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsDetailListSchCondiVO, TrmonyDatsBankBySchResultVO>)((condi) =>
            {
                return base.retrieveTrmonyDatsWrotBankByTrmonyInfo(condi);
            });
            WaitMessageBox.ShowByModal();

            // An unexpected result type fails here with InvalidCastException, after the box has
            // already closed.
            return (TrmonyDatsBankBySchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금정보 조회
        /// </summary>
        /// <param name="TrmonyDatsDetailListSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] retrieveTrmonyDatsWrotTrmonyDatsList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchCondiVO TrmonyDatsDetailListSchCondiVO)
        {
            // Shares its condition type with retrieveTrmonyDatsWrotBankByTrmonyInfo. Its result
            // array is the argument type of the delete, update and savePayFinishList wrappers that
            // follow.
            if (WaitMessageBox == null)
                return base.retrieveTrmonyDatsWrotTrmonyDatsList(TrmonyDatsDetailListSchCondiVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsDetailListSchCondiVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsDetailListSchCondiVO, TrmonyDatsDetailListSchResultVO[]>)((condi) =>
            {
                return base.retrieveTrmonyDatsWrotTrmonyDatsList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (TrmonyDatsDetailListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금정보삭제
        /// </summary>
        /// <param name="TrmonyDatsDetailListSchResultVO"></param>
        /// <returns></returns>
        public new int deleteTrmonyDatsList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO)
        {
            // First of six wrappers that take TrmonyDatsDetailListSchResultVO[] and return int.
            // Their only difference is the base method named inside the lambda.
            if (WaitMessageBox == null)
                return base.deleteTrmonyDatsList(TrmonyDatsDetailListSchResultVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsDetailListSchResultVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsDetailListSchResultVO[], int>)((condi) =>
            {
                // Must name deleteTrmonyDatsList. Any of the five sibling methods would compile
                // here, because their signatures are identical.
                return base.deleteTrmonyDatsList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금정보확인상세정보수정
        /// </summary>
        /// <param name="TrmonyDatsDetailListSchResultVO"></param>
        /// <returns></returns>
        public new int updateTrmonyDatsChargrCfmList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO)
        {
            // Takes the same array as deleteTrmonyDatsList, usually a list returned by
            // retrieveTrmonyDatsWrotTrmonyDatsList, as one argument.
            if (WaitMessageBox == null)
                return base.updateTrmonyDatsChargrCfmList(TrmonyDatsDetailListSchResultVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsDetailListSchResultVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsDetailListSchResultVO[], int>)((condi) =>
            {
                return base.updateTrmonyDatsChargrCfmList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금확인취소상세정보수정
        /// </summary>
        /// <param name="TrmonyDatsDetailListSchResultVO"></param>
        /// <returns></returns>
        public new int updateTrmonyDatsChargrCfmCancelList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO)
        {
            // Same signature as the update wrapper above, so the base call inside the lambda is
            // what selects the cancel operation.
            if (WaitMessageBox == null)
                return base.updateTrmonyDatsChargrCfmCancelList(TrmonyDatsDetailListSchResultVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsDetailListSchResultVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsDetailListSchResultVO[], int>)((condi) =>
            {
                return base.updateTrmonyDatsChargrCfmCancelList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금수정연장해제
        /// </summary>
        /// <param name="TrmonyDatsDetailListSchResultVO"></param>
        /// <returns></returns>
        public new int updateTrmonyDatsExtnRelease(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO)
        {
            // Follows the same single-argument, int-result pattern as the other five wrappers on
            // this array type.
            if (WaitMessageBox == null)
                return base.updateTrmonyDatsExtnRelease(TrmonyDatsDetailListSchResultVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsDetailListSchResultVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsDetailListSchResultVO[], int>)((condi) =>
            {
                return base.updateTrmonyDatsExtnRelease(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금송금력갱신
        /// </summary>
        /// <param name="TrmonyDatsDetailListSchResultVO"></param>
        /// <returns></returns>
        public new int updateTrmonyDatsPayBank(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO)
        {
            // The delegate type is identical to that of its five siblings, so a copy-paste error
            // in the base method name would go unnoticed by the compiler.
            if (WaitMessageBox == null)
                return base.updateTrmonyDatsPayBank(TrmonyDatsDetailListSchResultVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsDetailListSchResultVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsDetailListSchResultVO[], int>)((condi) =>
            {
                return base.updateTrmonyDatsPayBank(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금저장 송금종결처리
        /// </summary>
        /// <param name="TrmonyDatsDetailListSchResultVO"></param>
        /// <returns></returns>
        public new int savePayFinishList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO)
        {
            // Last of the six wrappers on TrmonyDatsDetailListSchResultVO[]. It unboxes its int
            // result the same way.
            if (WaitMessageBox == null)
                return base.savePayFinishList(TrmonyDatsDetailListSchResultVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsDetailListSchResultVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsDetailListSchResultVO[], int>)((condi) =>
            {
                return base.savePayFinishList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 세금계산서입금정보 일괄등록
        /// </summary>
        /// <param name="TrmonyDatsAfundByListVO"></param>
        /// <returns></returns>
        public new int registTrmonyDatsWrot(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsAfundByListVO[] TrmonyDatsAfundByListVO)
        {
            // Accepts the array that retrieveTrmonyDatsWriterGoldByList returns. A null or empty
            // array is passed on unchecked.
            if (WaitMessageBox == null)
                return base.registTrmonyDatsWrot(TrmonyDatsAfundByListVO);

            WaitMessageBox.Arguments = new object[] { TrmonyDatsAfundByListVO };
            WaitMessageBox.Subroutine = (Func<TrmonyDatsAfundByListVO[], int>)((condi) =>
            {
                return base.registTrmonyDatsWrot(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 지출결의서조회
        /// </summary>
        /// <param name="RcvpaySchdDetailsSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpaySchdDetailsSchResultVO[] retrieveRcvpaySchdList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpaySchdDetailsSchCondiVO RcvpaySchdDetailsSchCondiVO)
        {
            // Wraps one condition object and returns an array; the usual one-element Arguments
            // rule applies.
            if (WaitMessageBox == null)
                return base.retrieveRcvpaySchdList(RcvpaySchdDetailsSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpaySchdDetailsSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpaySchdDetailsSchCondiVO, RcvpaySchdDetailsSchResultVO[]>)((condi) =>
            {
                return base.retrieveRcvpaySchdList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (RcvpaySchdDetailsSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 입출금현황조회
        /// </summary>
        /// <param name="RcvpayStatSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayStatSchResultVO[] retrieveRcvpayStatList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayStatSchCondiVO RcvpayStatSchCondiVO)
        {
            // The result cast is the only place the compiler cannot verify the type; keep it equal
            // to the Func's result type.
            if (WaitMessageBox == null)
                return base.retrieveRcvpayStatList(RcvpayStatSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpayStatSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpayStatSchCondiVO, RcvpayStatSchResultVO[]>)((condi) =>
            {
                return base.retrieveRcvpayStatList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (RcvpayStatSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 소송비용지불내역 조회 
        /// </summary>
        /// <param name="SubsCostDetailsSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostDetailsSchResultVO[] retrieveSubsCostDetails(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostDetailsSchCondiVO SubsCostDetailsSchCondiVO)
        {
            // Returns SubsCostDetailsSchResultVO[], which is also what updateSubsCostRcvpCfmList
            // takes. Rows read here can be sent to that update unchanged.
            if (WaitMessageBox == null)
                return base.retrieveSubsCostDetails(SubsCostDetailsSchCondiVO);

            WaitMessageBox.Arguments = new object[] { SubsCostDetailsSchCondiVO };
            WaitMessageBox.Subroutine = (Func<SubsCostDetailsSchCondiVO, SubsCostDetailsSchResultVO[]>)((condi) =>
            {
                return base.retrieveSubsCostDetails(condi);
            });
            WaitMessageBox.ShowByModal();

            return (SubsCostDetailsSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 예금주정보상세목록조회
        /// </summary>
        /// <param name="SubsCostRcvpDetailSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostRcvpDetailSchResultVO[] retrieveSubsCostDetail(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostRcvpDetailSchCondiVO SubsCostRcvpDetailSchCondiVO)
        {
            // Its result type matches the single argument of retrieveDeporBySubsCostDetail. One
            // element of this array can be passed there.
            if (WaitMessageBox == null)
                return base.retrieveSubsCostDetail(SubsCostRcvpDetailSchCondiVO);

            WaitMessageBox.Arguments = new object[] { SubsCostRcvpDetailSchCondiVO };
            WaitMessageBox.Subroutine = (Func<SubsCostRcvpDetailSchCondiVO, SubsCostRcvpDetailSchResultVO[]>)((condi) =>
            {
                return base.retrieveSubsCostDetail(condi);
            });
            WaitMessageBox.ShowByModal();

            return (SubsCostRcvpDetailSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 입금예금주정보상세목록조회
        /// </summary>
        /// <param name="SubsCostDetailsSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostRcvpDetailSchResultVO[] retrieveDeporBySubsCostDetails(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostDetailsSchCondiVO SubsCostDetailsSchCondiVO)
        {
            // Takes the same condition type as retrieveSubsCostDetails but returns
            // SubsCostRcvpDetailSchResultVO[]. Its elements feed retrieveDeporBySubsCostDetail.
            if (WaitMessageBox == null)
                return base.retrieveDeporBySubsCostDetails(SubsCostDetailsSchCondiVO);

            WaitMessageBox.Arguments = new object[] { SubsCostDetailsSchCondiVO };
            WaitMessageBox.Subroutine = (Func<SubsCostDetailsSchCondiVO, SubsCostRcvpDetailSchResultVO[]>)((condi) =>
            {
                return base.retrieveDeporBySubsCostDetails(condi);
            });
            WaitMessageBox.ShowByModal();

            return (SubsCostRcvpDetailSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 입금자정보상세조회
        /// </summary>
        /// <param name="SubsCostRcvpDetailSchResultVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostDetailsSchResultVO[] retrieveDeporBySubsCostDetail(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostRcvpDetailSchResultVO SubsCostRcvpDetailSchResultVO)
        {
            // Takes one SubsCostRcvpDetailSchResultVO, not an array, and returns the array type
            // that updateSubsCostRcvpCfmList accepts. This completes a read-then-update chain.
            if (WaitMessageBox == null)
                return base.retrieveDeporBySubsCostDetail(SubsCostRcvpDetailSchResultVO);

            WaitMessageBox.Arguments = new object[] { SubsCostRcvpDetailSchResultVO };
            WaitMessageBox.Subroutine = (Func<SubsCostRcvpDetailSchResultVO, SubsCostDetailsSchResultVO[]>)((condi) =>
            {
                return base.retrieveDeporBySubsCostDetail(condi);
            });
            WaitMessageBox.ShowByModal();

            return (SubsCostDetailsSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 입금확인상세목록수정
        /// </summary>
        /// <param name="SubsCostDetailsSchResultVO"></param>
        /// <returns></returns>
        public new int updateSubsCostRcvpCfmList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostDetailsSchResultVO[] SubsCostDetailsSchResultVO)
        {
            // Takes an array and returns int. A null ReturnValue makes the unboxing below throw
            // rather than yield zero.
            if (WaitMessageBox == null)
                return base.updateSubsCostRcvpCfmList(SubsCostDetailsSchResultVO);

            WaitMessageBox.Arguments = new object[] { SubsCostDetailsSchResultVO };
            WaitMessageBox.Subroutine = (Func<SubsCostDetailsSchResultVO[], int>)((condi) =>
            {
                return base.updateSubsCostRcvpCfmList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 입출금예금주목록조회
        /// </summary>
        /// <param name="RcvpayDetailsOutputSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.DeporByRcvpayDetailsSchResultVO[] retrieveDeporByRcvpayDetailsList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayDetailsOutputSchCondiVO RcvpayDetailsOutputSchCondiVO)
        {
            // First of three wrappers sharing RcvpayDetailsOutputSchCondiVO. The same condition
            // object can be passed to each, and each returns a different result type.
            if (WaitMessageBox == null)
                return base.retrieveDeporByRcvpayDetailsList(RcvpayDetailsOutputSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpayDetailsOutputSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpayDetailsOutputSchCondiVO, DeporByRcvpayDetailsSchResultVO[]>)((condi) =>
            {
                return base.retrieveDeporByRcvpayDetailsList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (DeporByRcvpayDetailsSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 수수료입출금내역 조회
        /// </summary>
        /// <param name="RcvpayDetailsOutputSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AllFeeRcvpayDetailsSchResultVO[] retrieveAllFeeRcvpayDetailsList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayDetailsOutputSchCondiVO RcvpayDetailsOutputSchCondiVO)
        {
            // Same condition type as the wrapper above. Only the base method and the result array
            // type change.
            if (WaitMessageBox == null)
                return base.retrieveAllFeeRcvpayDetailsList(RcvpayDetailsOutputSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpayDetailsOutputSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpayDetailsOutputSchCondiVO, AllFeeRcvpayDetailsSchResultVO[]>)((condi) =>
            {
                return base.retrieveAllFeeRcvpayDetailsList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (AllFeeRcvpayDetailsSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 입출금비용내역 목록 조회
        /// </summary>
        /// <param name="RcvpayDetailsOutputSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.CostKindByRcvpayVO[] retrieveCostByRcvpayDetailsList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayDetailsOutputSchCondiVO RcvpayDetailsOutputSchCondiVO)
        {
            // The third wrapper on RcvpayDetailsOutputSchCondiVO. Its result cast must stay
            // CostKindByRcvpayVO[].
            if (WaitMessageBox == null)
                return base.retrieveCostByRcvpayDetailsList(RcvpayDetailsOutputSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpayDetailsOutputSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpayDetailsOutputSchCondiVO, CostKindByRcvpayVO[]>)((condi) =>
            {
                return base.retrieveCostByRcvpayDetailsList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (CostKindByRcvpayVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 입출금기타비용내역상세정보상세조회
        /// </summary>
        /// <param name="CostKindByRcvpayDetailSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.CostKindByRcvpayDetailSchResultVO[] retrieveCostKindByEtcPayDetailsDetail(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.CostKindByRcvpayDetailSchCondiVO CostKindByRcvpayDetailSchCondiVO)
        {
            // Wraps one condition object and returns an array through the box.
            if (WaitMessageBox == null)
                return base.retrieveCostKindByEtcPayDetailsDetail(CostKindByRcvpayDetailSchCondiVO);

            WaitMessageBox.Arguments = new object[] { CostKindByRcvpayDetailSchCondiVO };
            WaitMessageBox.Subroutine = (Func<CostKindByRcvpayDetailSchCondiVO, CostKindByRcvpayDetailSchResultVO[]>)((condi) =>
            {
                return base.retrieveCostKindByEtcPayDetailsDetail(condi);
            });
            WaitMessageBox.ShowByModal();

            return (CostKindByRcvpayDetailSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 회계전표출력목록조회
        /// </summary>
        /// <param name="AfundbSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayStatUbAfundbSchResultVO retrieveAfundbList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AfundbSchCondiVO AfundbSchCondiVO)
        {
            // Returns a single RcvpayStatUbAfundbSchResultVO, the type saveRcvpayStatAfundb takes.
            // A result read here can be passed straight to that wrapper.
            if (WaitMessageBox == null)
                return base.retrieveAfundbList(AfundbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AfundbSchCondiVO };
            WaitMessageBox.Subroutine = (Func<AfundbSchCondiVO, RcvpayStatUbAfundbSchResultVO>)((condi) =>
            {
                return base.retrieveAfundbList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (RcvpayStatUbAfundbSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 회계전표출력전표출력상세조회
        /// </summary>
        /// <param name="AfundbSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AfundbSlipListSchResultVO[] retrieveAfundbSlipList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AfundbSchCondiVO AfundbSchCondiVO)
        {
            // One of several wrappers taking AfundbSchCondiVO. The same condition object may be
            // reused across them, since none of them changes it before the call.
            if (WaitMessageBox == null)
                return base.retrieveAfundbSlipList(AfundbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AfundbSchCondiVO };
            WaitMessageBox.Subroutine = (Func<AfundbSchCondiVO, AfundbSlipListSchResultVO[]>)((condi) =>
            {
                return base.retrieveAfundbSlipList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (AfundbSlipListSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 전표취소확인
        /// </summary>
        /// <param name="AfundbSchCondiVO"></param>
        /// <returns></returns>
        public new int retrieveSlipDatsWrotYn(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AfundbSchCondiVO AfundbSchCondiVO)
        {
            // Despite the retrieve prefix, the result is an int. The unboxing rules of the save
            // wrappers apply: null or a non-int value throws.
            if (WaitMessageBox == null)
                return base.retrieveSlipDatsWrotYn(AfundbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AfundbSchCondiVO };
            WaitMessageBox.Subroutine = (Func<AfundbSchCondiVO, int>)((condi) =>
            {
                return base.retrieveSlipDatsWrotYn(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// file from device (INT_회계전표출력_서버 파일접근)전표출력(인쇄)
        /// </summary>
        /// <param name="RcvpayStatUbAfundbSchResultVO"></param>
        /// <returns></returns>
        public new int saveRcvpayStatAfundb(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayStatUbAfundbSchResultVO RcvpayStatUbAfundbSchResultVO)
        {
            // Takes the object returned by retrieveAfundbList, passed whole as the single
            // argument.
            if (WaitMessageBox == null)
                return base.saveRcvpayStatAfundb(RcvpayStatUbAfundbSchResultVO);

            WaitMessageBox.Arguments = new object[] { RcvpayStatUbAfundbSchResultVO };
            WaitMessageBox.Subroutine = (Func<RcvpayStatUbAfundbSchResultVO, int>)((condi) =>
            {
                return base.saveRcvpayStatAfundb(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 전표출력(불량전표폐기)
        /// </summary>
        /// <param name="AfundbSchCondiVO"></param>
        /// <returns></returns>
        public new int saveBizfnSlipProc(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AfundbSchCondiVO AfundbSchCondiVO)
        {
            // Same condition type as the retrieve wrappers above, but returns int, so the result
            // is unboxed rather than reference-cast.
            if (WaitMessageBox == null)
                return base.saveBizfnSlipProc(AfundbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AfundbSchCondiVO };
            WaitMessageBox.Subroutine = (Func<AfundbSchCondiVO, int>)((condi) =>
            {
                return base.saveBizfnSlipProc(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 결과확인전표적용후 종결
        /// </summary>
        /// <param name="AfundbSchCondiVO"></param>
        /// <returns></returns>
        public new int procBizfnSlipEtrns(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AfundbSchCondiVO AfundbSchCondiVO)
        {
            // Another int wrapper on AfundbSchCondiVO. It differs from saveBizfnSlipProc only by
            // the base method named in the lambda.
            if (WaitMessageBox == null)
                return base.procBizfnSlipEtrns(AfundbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AfundbSchCondiVO };
            WaitMessageBox.Subroutine = (Func<AfundbSchCondiVO, int>)((condi) =>
            {
                return base.procBizfnSlipEtrns(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 처리내용조회
        /// </summary>
        /// <param name="AfundbSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AfundbRemSchResultVO retrieveAfundbRem(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AfundbSchCondiVO AfundbSchCondiVO)
        {
            // Returns one object, so a null ReturnValue comes back as null.
            if (WaitMessageBox == null)
                return base.retrieveAfundbRem(AfundbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AfundbSchCondiVO };
            WaitMessageBox.Subroutine = (Func<AfundbSchCondiVO, AfundbRemSchResultVO>)((condi) =>
            {
                return base.retrieveAfundbRem(condi);
            });
            WaitMessageBox.ShowByModal();

            return (AfundbRemSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 지불결의조회(초본)목록조회
        /// </summary>
        /// <param name="ReqDetailsListSchResultVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.BizfnFeeCdFstsheetVO[] retrieveFstsheetOutputBizfnCdList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.ReqDetailsListSchResultVO[] ReqDetailsListSchResultVO)
        {
            // Takes ReqDetailsListSchResultVO[], the array that retrieveBizfnReqDetailsList
            // returns. Search results can be passed here directly as one argument.
            if (WaitMessageBox == null)
                return base.retrieveFstsheetOutputBizfnCdList(ReqDetailsListSchResultVO);

            WaitMessageBox.Arguments = new object[] { ReqDetailsListSchResultVO };
            WaitMessageBox.Subroutine = (Func<ReqDetailsListSchResultVO[], BizfnFeeCdFstsheetVO[]>)((condi) =>
            {
                return base.retrieveFstsheetOutputBizfnCdList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (BizfnFeeCdFstsheetVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 지불결의서조회
        /// </summary>
        /// <param name="FstsheetOutputSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.FstsheetOutputSchResultVO retrieveFstsheetOutput(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.FstsheetOutputSchCondiVO FstsheetOutputSchCondiVO)
        {
            // Returns a single FstsheetOutputSchResultVO, the same type as
            // retrieveManualFstsheetOutput below, from a different condition type.
            if (WaitMessageBox == null)
                return base.retrieveFstsheetOutput(FstsheetOutputSchCondiVO);

            WaitMessageBox.Arguments = new object[] { FstsheetOutputSchCondiVO };
            WaitMessageBox.Subroutine = (Func<FstsheetOutputSchCondiVO, FstsheetOutputSchResultVO>)((condi) =>
            {
                return base.retrieveFstsheetOutput(condi);
            });
            WaitMessageBox.ShowByModal();

            return (FstsheetOutputSchResultVO)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 연장지불기일/부도율조회
        /// </summary>
        /// <param name="String"></param>
        /// <returns></returns>
        public new global::System.Int64 retrievePrinExtnDishonClosStatus(global::System.String String)
        {
            // The parameter named String is the request value itself; a null string is forwarded
            // unchanged in both branches.
            if (WaitMessageBox == null)
                return base.retrievePrinExtnDishonClosStatus(String);

            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = (Func<string, Int64>)((condi) =>
            {
                return base.retrievePrinExtnDishonClosStatus(condi);
            });
            WaitMessageBox.ShowByModal();

            // Unboxing to Int64 requires the stored value to be a boxed Int64 exactly. A boxed
            // Int32 would throw InvalidCastException even though the value would fit.
            return (Int64)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Void operation whose result comes back through a ref string. Arguments holds only a copy
        /// of the string reference, so the base call cannot update the caller's variable through
        /// the box.
        /// </summary>
        public new void retrieveSlbPayBankCode(ref global::System.String String)
        {
            if (WaitMessageBox == null)
            {
                // Without a box the ref argument goes straight to the base call, which writes the
                // caller's variable directly.
                base.retrieveSlbPayBankCode(ref String);
                return;
            }

            // A local of type string; C# accepts the type reading of String here because the
            // parameter's type has that same name. It starts null, so if the subroutine never
            // runs, the caller's string is set to null after ShowByModal.
            String refParam = null;
            WaitMessageBox.Arguments = new object[] { String };
            // Action rather than Func because the base operation returns nothing; its output
            // travels through refParam instead of ReturnValue.
            WaitMessageBox.Subroutine = (Action<string>)((condi) =>
            {
                // condi is the lambda's own copy of the argument. Passing it by ref lets the base
                // method replace it.
                base.retrieveSlbPayBankCode(ref condi);
                // Copies the replaced value into the captured local, the only channel out of the
                // delegate for the ref result.
                refParam = condi;
            });
            WaitMessageBox.ShowByModal();

            // Writes the captured value back through the ref parameter after ShowByModal returns.
            // If the base call sets the string to a new value, the caller's variable ends up
            // holding that new value.
            String = refParam;
        }

        /// <summary>
        /// 수기지급품의조회
        /// </summary>
        /// <param name="RcvpayReqInputSchCondiVO"></param>
        /// <returns></returns>
        
        public global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.FstsheetOutputSchResultVO retrieveManualFstsheetOutput(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqInputSchCondiVO RcvpayReqInputSchCondiVO)
        {
            // Takes the same condition type as retrieveRcvpayManualReqList and returns the
            // single-object result type of retrieveFstsheetOutput.
            if (WaitMessageBox == null)
                return base.retrieveManualFstsheetOutput(RcvpayReqInputSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpayReqInputSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpayReqInputSchCondiVO, FstsheetOutputSchResultVO>)((condi) =>
            {
                return base.retrieveManualFstsheetOutput(condi);
            });
            WaitMessageBox.ShowByModal();

            // A reference cast, so a null ReturnValue reaches the caller as null.
            return (FstsheetOutputSchResultVO)WaitMessageBox.ReturnValue;
        }
        
        /// <summary>
        /// 수기지급품의서조회
        /// </summary>
        /// <param name="RcvpayReqInputSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SecsheetOutputReqDetailsVO[] retrieveManualSecsheetOutput(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayReqInputSchCondiVO RcvpayReqInputSchCondiVO)
        {
            // Same condition type as the wrapper above, but returns an array of
            // SecsheetOutputReqDetailsVO.
            if (WaitMessageBox == null)
                return base.retrieveManualSecsheetOutput(RcvpayReqInputSchCondiVO);

            WaitMessageBox.Arguments = new object[] { RcvpayReqInputSchCondiVO };
            WaitMessageBox.Subroutine = (Func<RcvpayReqInputSchCondiVO, SecsheetOutputReqDetailsVO[]>)((condi) =>
            {
                return base.retrieveManualSecsheetOutput(condi);
            });
            WaitMessageBox.ShowByModal();

            return (SecsheetOutputReqDetailsVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 지급품의서 ID조회
        /// </summary>
        /// <param name="SecsheetOutputIdSchCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SecsheetOutputIdSchResultVO[] retrieveSecsheetOutputId(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SecsheetOutputIdSchCondiVO SecsheetOutputIdSchCondiVO)
        {
            // Wraps one condition object and returns an array; the result cast must match the
            // Func's result type.
            if (WaitMessageBox == null)
                return base.retrieveSecsheetOutputId(SecsheetOutputIdSchCondiVO);

            WaitMessageBox.Arguments = new object[] { SecsheetOutputIdSchCondiVO };
            WaitMessageBox.Subroutine = (Func<SecsheetOutputIdSchCondiVO, SecsheetOutputIdSchResultVO[]>)((condi) =>
            {
                return base.retrieveSecsheetOutputId(condi);
            });
            WaitMessageBox.ShowByModal();

            return (SecsheetOutputIdSchResultVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// Works like retrieveSlbPayBankCode: the ref result is carried out of the delegate through
        /// a captured local.
        /// </summary>
        public new void retrievePayPreparationDayYn(ref global::System.String String)
        {
            if (WaitMessageBox == null)
            {
                // Direct call with the caller's own variable passed by ref.
                base.retrievePayPreparationDayYn(ref String);
                return;
            }

            // Starts null, so the caller's string becomes null if the subroutine does not run.
            String refParam = null;
            WaitMessageBox.Arguments = new object[] { String };
            WaitMessageBox.Subroutine = (Action<string>)((condi) =>
            {
                // The base method updates the lambda's copy, which the next line hands out.
                base.retrievePayPreparationDayYn(ref condi);
                refParam = condi;
            });
            WaitMessageBox.ShowByModal();

            // Only now does the caller's variable receive the value produced inside the box.
            String = refParam;
        }

        /// <summary>
        /// 정산비용입금소송비상세목록조회
        /// </summary>
        /// <param name="SetlCostRcvpCfmInqiCondiVO"></param>
        /// <returns></returns>
        public new global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SetlCostInmDetailsVO[] retrieveSetlCostList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SetlCostRcvpCfmInqiCondiVO SetlCostRcvpCfmInqiCondiVO)
        {
            // Returns SetlCostInmDetailsVO[]. saveSetlCostList below takes SetlCostInmInfoVO[], so
            // results read here are not directly of the type the save accepts.
            if (WaitMessageBox == null)
                return base.retrieveSetlCostList(SetlCostRcvpCfmInqiCondiVO);

            WaitMessageBox.Arguments = new object[] { SetlCostRcvpCfmInqiCondiVO };
            WaitMessageBox.Subroutine = (Func<SetlCostRcvpCfmInqiCondiVO, SetlCostInmDetailsVO[]>)((condi) =>
            {
                return base.retrieveSetlCostList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (SetlCostInmDetailsVO[])WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 정산비용입금소송비목록등록수정
        /// </summary>
        /// <param name="SetlCostInmInfoVO"></param>
        /// <returns></returns>
        public new int saveSetlCostList(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SetlCostInmInfoVO[] SetlCostInmInfoVO)
        {
            // The whole array is the one argument, and a null array is passed on as a single null
            // element.
            if (WaitMessageBox == null)
                return base.saveSetlCostList(SetlCostInmInfoVO);

            WaitMessageBox.Arguments = new object[] { SetlCostInmInfoVO };
            WaitMessageBox.Subroutine = (Func<SetlCostInmInfoVO[], int>)((condi) =>
            {
                return base.saveSetlCostList(condi);
            });
            WaitMessageBox.ShowByModal();

            return (int)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 결산마감사용여부조회
        /// </summary>
        /// <param name="AfundbSchCondiVO"></param>
        /// <returns></returns>
        public new global::System.String retrieveTallavikClosYn(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AfundbSchCondiVO AfundbSchCondiVO)
        {
            // Returns a string through a reference cast. A null ReturnValue gives null, and a
            // non-string value throws InvalidCastException.
            if (WaitMessageBox == null)
                return base.retrieveTallavikClosYn(AfundbSchCondiVO);

            WaitMessageBox.Arguments = new object[] { AfundbSchCondiVO };
            WaitMessageBox.Subroutine = (Func<AfundbSchCondiVO, String>)((condi) =>
            {
                return base.retrieveTallavikClosYn(condi);
            });
            WaitMessageBox.ShowByModal();

            return (String)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 유입불 자금의뢰등록
        /// </summary>
        /// <param name="ReqDetailsListSchCondiVO"></param>
        /// <returns></returns>
        public new global::System.Int32 registAfundMng(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.ReqDetailsListSchCondiVO ReqDetailsListSchCondiVO)
        {
            // Takes the same condition type as retrieveBizfnReqDetailsList. Int32 is the same type
            // as int, so the unboxing rules of the int wrappers apply.
            if (WaitMessageBox == null)
                return base.registAfundMng(ReqDetailsListSchCondiVO);

            WaitMessageBox.Arguments = new object[] { ReqDetailsListSchCondiVO };
            WaitMessageBox.Subroutine = (Func<ReqDetailsListSchCondiVO, Int32>)((condi) =>
            {
                return base.registAfundMng(condi);
            });
            WaitMessageBox.ShowByModal();

            return (Int32)WaitMessageBox.ReturnValue;
        }

        /// <summary>
        /// 유입불 자금의뢰삭제
        /// </summary>
        /// <param name="ReqDetailsListSchCondiVO"></param>
        /// <returns></returns>
        public new global::System.Int32 deleteAfundMng(global::JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.ReqDetailsListSchCondiVO ReqDetailsListSchCondiVO)
        {
            // Same signature as registAfundMng. Only the base method named in the lambda separates
            // the two.
            if (WaitMessageBox == null)
                return base.deleteAfundMng(ReqDetailsListSchCondiVO);

            WaitMessageBox.Arguments = new object[] { ReqDetailsListSchCondiVO };
            WaitMessageBox.Subroutine = (Func<ReqDetailsListSchCondiVO, Int32>)((condi) =>
            {
                return base.deleteAfundMng(condi);
            });
            WaitMessageBox.ShowByModal();

            // As with every int-returning wrapper, a null ReturnValue throws here instead of
            // returning zero.
            return (Int32)WaitMessageBox.ReturnValue;
        }
    }

}
