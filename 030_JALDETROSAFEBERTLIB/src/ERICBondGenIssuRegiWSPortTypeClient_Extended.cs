/*
 * Wraps the web-service operations of the generated client so each one can run behind a modal wait
 * dialog. Every wrapper checks the WaitMessageBox property: when it is null the base operation is
 * called directly, and otherwise the request is packed into the box's Arguments, a delegate that
 * calls the base operation is put in Subroutine, ShowByModal is called, and the result is read
 * back from ReturnValue and cast to the operation's return type. One box is shared by all
 * operations, so each call overwrites what the previous call set. The constructors only forward to
 * the base client's constructors.
 */
using System;
using JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS;
using System.ServiceModel.Channels;
using System.ServiceModel;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BER.TLIB
{
    #region 진행 중인 대화상자에 WSProxy의 메서드에 대한 호출을 추가한 클래스 (Extended)
    /// <summary>
    /// 진행 중인 대화상자에 WSProxy의 메서드에 대한 호출을 추가한 클래스 (Extended)
    /// </summary>
    public class ERICBondGenIssuRegiWSPortTypeClient_Extended : ERICBondGenIssuRegiWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        #region 사용자 정의
        /// <summary>
        /// 현재 진행중인 대화상자
        /// </summary>
        private IWaitMessageBox waitMessageBox;


        /// <summary>
        /// 현재 진행 중인 대화상자
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            // Returns whatever the setter last stored; while this is null, every operation below
            // skips the dialog and calls the base client directly.
            get { return this.waitMessageBox; }
            // Replaces the single dialog used by every operation of this instance; assigning null
            // switches all of them back to direct calls.
            set { this.waitMessageBox = value; }
        }


        #endregion

        #region 자동생성물
        /// <summary>
        /// Initializes a new instance of the <see cref="T:ERICBondGenIssuRegiWSPortTypeClient"/> class.
        /// </summary>
        public ERICBondGenIssuRegiWSPortTypeClient_Extended() :
                base() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ERICBondGenIssuRegiWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        public ERICBondGenIssuRegiWSPortTypeClient_Extended(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ERICBondGenIssuRegiWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public ERICBondGenIssuRegiWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ERICBondGenIssuRegiWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public ERICBondGenIssuRegiWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ERICBondGenIssuRegiWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public ERICBondGenIssuRegiWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        #endregion

        #region 정의 된 내용
        /// <summary>
        /// 사채추가발행요청서 작성
        /// </summary>
        /// <param name="IssuRegiAskInfoSchVO">발행등록신청정보조회조건</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createBondGenIssuRegiComplmtReq(ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO IssuRegiAskInfoSchVO) {
             // The wrappers are declared with new, so they hide rather than override; code holding
             // this object through a variable typed as the base client calls the base operation
             // directly and never sees the dialog. With no dialog, the result or exception comes
             // straight from the base call on the caller's thread.
             if (this.WaitMessageBox == null)
                return base.createBondGenIssuRegiComplmtReq(IssuRegiAskInfoSchVO);
             else {
                // The request becomes the only element of the argument array, matching the one
                // parameter of the delegate stored next.
                this.WaitMessageBox.Arguments = new object[] { IssuRegiAskInfoSchVO };
                // The lambda calls base.createBondGenIssuRegiComplmtReq, not this hiding method,
                // so the delegate reaches the service client without re-entering this wrapper and
                // checking WaitMessageBox again; the cast to Func fixes its parameter and return
                // types.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createBondGenIssuRegiComplmtReq(condi); }
                    ));
                // Arguments and Subroutine are both set before this call, and ReturnValue is read
                // only after it returns; the order matters because the box is shared and still
                // holds the previous call's values until they are overwritten.
                this.WaitMessageBox.ShowByModal();           
                // The explicit cast gives null when ReturnValue is null and throws
                // InvalidCastException when it holds any type other than DefaultVO.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행신청서 승인 취소
        /// </summary>
        /// <param name="IssuRegiAskInfoVO">발행등록신청정보</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createBondGenIssuRegiAprvCancel(ERIC.BondGenIssuRegiWS.IssuRegiAskInfoVO IssuRegiAskInfoVO) {
             // Same dispatch as the other operations: a null box means a direct base call and
             // nothing in the box is touched.
             if (this.WaitMessageBox == null)
                return base.createBondGenIssuRegiAprvCancel(IssuRegiAskInfoVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { IssuRegiAskInfoVO };
                // The parameter type here is IssuRegiAskInfoVO rather than the search VO of the
                // previous operation, so the Func type changes with it while the return type stays
                // DefaultVO.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.IssuRegiAskInfoVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createBondGenIssuRegiAprvCancel(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // Reads the result only after the modal call has returned; the cast target must
                // match the Func return type set above.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행신청서 청약완료요청
        /// </summary>
        /// <param name="IssuRegiAskInfoVO">발행신청서</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createBondGenIssuRegiAskFinish(ERIC.BondGenIssuRegiWS.IssuRegiAskInfoVO IssuRegiAskInfoVO) {
             if (this.WaitMessageBox == null)
                return base.createBondGenIssuRegiAskFinish(IssuRegiAskInfoVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { IssuRegiAskInfoVO };
                // Captures nothing from the caller except through condi; the request travels only
                // by way of Arguments.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.IssuRegiAskInfoVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createBondGenIssuRegiAskFinish(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // A null ReturnValue passes through the cast and reaches the caller as a null
                // DefaultVO.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행신청서 청약신청 취소요청
        /// </summary>
        /// <param name="IssuRegiAskInfoVO">사채발행 청약 정보 취소</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createBondGenIssuRegiAskCancel(ERIC.BondGenIssuRegiWS.IssuRegiAskInfoVO IssuRegiAskInfoVO) {
             if (this.WaitMessageBox == null)
                return base.createBondGenIssuRegiAskCancel(IssuRegiAskInfoVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { IssuRegiAskInfoVO };
                // Like the other IssuRegiAskInfoVO operations, this lambda takes that type as its
                // one parameter, so Arguments[0] holds an IssuRegiAskInfoVO.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.IssuRegiAskInfoVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createBondGenIssuRegiAskCancel(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // The value returned is whatever ReturnValue holds after ShowByModal, not anything
                // computed in this method.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 투자자 계좌 입금전문 송신
        /// </summary>
        /// <param name="CustAcRegiListVO">투자자CMS 계좌등록리스트</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createBondGenInvstrAcTelgTrnsmsg(ERIC.BondGenIssuRegiWS.CustAcRegiListVO[] CustAcRegiListVO) {
             if (this.WaitMessageBox == null)
                return base.createBondGenInvstrAcTelgTrnsmsg(CustAcRegiListVO);
             else {
                // The array is one element of the object array, not spread across it: for three
                // account records, Arguments has length 1 and Arguments[0] is the three-element
                // CustAcRegiListVO array.
                this.WaitMessageBox.Arguments = new object[] { CustAcRegiListVO };
                // The Func parameter type is the array type itself, which matches that single
                // element.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.CustAcRegiListVO[], ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createBondGenInvstrAcTelgTrnsmsg(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 투자자 계좌 전문정보 확인
        /// </summary>
        /// <param name="CustAcRegiListVO">투자자CMS 계좌등록정보</param>
        public new void retrieveBondGenCustAcTelgInfoCfm(ref ERIC.BondGenIssuRegiWS.CustAcRegiListVO CustAcRegiListVO) {
             // This is the one operation with a ref parameter and no return value; on the direct
             // path the base call may replace the caller's reference in place.
             if (this.WaitMessageBox == null)
                base.retrieveBondGenCustAcTelgInfoCfm(ref CustAcRegiListVO);
             else {
                // A ref parameter cannot be used inside a lambda, so this local carries the result
                // out of the delegate instead; it stays null unless the lambda runs.
                ERIC.BondGenIssuRegiWS.CustAcRegiListVO refParam = null;
                this.WaitMessageBox.Arguments = new object[] { CustAcRegiListVO };
                // An Action is used because the operation returns nothing; the lambda passes its
                // own copy condi by ref to the base call and then copies the possibly replaced
                // reference into refParam.
                this.WaitMessageBox.Subroutine = ((Action<ERIC.BondGenIssuRegiWS.CustAcRegiListVO>)(
                        (condi) => { base.retrieveBondGenCustAcTelgInfoCfm(ref condi); refParam = condi; }));
                // No ReturnValue is read here; the result comes only through refParam.
                this.WaitMessageBox.ShowByModal();    
                // Overwrites the caller's reference with refParam, so if the lambda never ran the
                // caller's variable becomes null rather than keeping its original object.
                CustAcRegiListVO = refParam;
            }
        }

        /// <summary>
        /// 발행완료 투자자 계좌 전문 송신
        /// </summary>
        /// <param name="IssuRegiAskInfoVO">발행신청서</param>
        /// <returns>출력인수</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createIssuFinishCustAcTelgTrnsmsg(ERIC.BondGenIssuRegiWS.IssuRegiAskInfoVO IssuRegiAskInfoVO) {
             if (this.WaitMessageBox == null)
                return base.createIssuFinishCustAcTelgTrnsmsg(IssuRegiAskInfoVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { IssuRegiAskInfoVO };
                // Same wrapping as the other IssuRegiAskInfoVO operations, calling
                // base.createIssuFinishCustAcTelgTrnsmsg inside the lambda.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.IssuRegiAskInfoVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createIssuFinishCustAcTelgTrnsmsg(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // The cast target is DefaultVO, matching the Func return type on the line above.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행신청서 조회
        /// </summary>
        /// <param name="BondNewnIssuRegiSchCondiVO">신설발행등록조회조건</param>
        /// <returns>BondIssuRegiAskSchResultVO</returns>
        public new ERIC.BondGenIssuRegiWS.BondIssuRegiAskSchResultVO retrieveBondGenIssuRegi(ERIC.BondGenIssuRegiWS.BondNewnIssuRegiSchCondiVO BondNewnIssuRegiSchCondiVO) {
             if (this.WaitMessageBox == null)
                return base.retrieveBondGenIssuRegi(BondNewnIssuRegiSchCondiVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { BondNewnIssuRegiSchCondiVO };
                // Its return type, BondIssuRegiAskSchResultVO, is the parameter type of
                // createBondGenIssuRegiSaved, createBondGenIssuRegiSumi and saveWrtIssuRegi in
                // this class.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.BondNewnIssuRegiSchCondiVO, ERIC.BondGenIssuRegiWS.BondIssuRegiAskSchResultVO>)(
                        (condi) => { return base.retrieveBondGenIssuRegi(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // The cast here is to BondIssuRegiAskSchResultVO rather than DefaultVO, so
                // ReturnValue must hold that type or null.
                return (ERIC.BondGenIssuRegiWS.BondIssuRegiAskSchResultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행신청서 생성 (임시저장)
        /// </summary>
        /// <param name="BondIssuRegiAskSchResultVO">사채발행신청서조회결과</param>
        /// <returns>IssuRegiAskInfoSchVO</returns>
        public new ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO createBondGenIssuRegiSaved(ERIC.BondGenIssuRegiWS.BondIssuRegiAskSchResultVO BondIssuRegiAskSchResultVO) {
             if (this.WaitMessageBox == null)
                return base.createBondGenIssuRegiSaved(BondIssuRegiAskSchResultVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { BondIssuRegiAskSchResultVO };
                // Takes the search-result type and returns IssuRegiAskInfoSchVO, the parameter
                // type of createBondGenIssuRegiComplmtReq, deleteBondGenIssuRegiDocu,
                // createBondGenIssuRegiReci and createBondGenIssuRegiAprv.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.BondIssuRegiAskSchResultVO, ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO>)(
                        (condi) => { return base.createBondGenIssuRegiSaved(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // Casts to IssuRegiAskInfoSchVO to match the Func return type set above.
                return (ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행신청서 생성 (수신사)
        /// </summary>
        /// <param name="BondIssuRegiAskSchResultVO">사채발행신청서조회결과</param>
        /// <returns>IssuRegiAskInfoSchVO</returns>
        public new ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO createBondGenIssuRegiSumi(ERIC.BondGenIssuRegiWS.BondIssuRegiAskSchResultVO BondIssuRegiAskSchResultVO) {
             if (this.WaitMessageBox == null)
                return base.createBondGenIssuRegiSumi(BondIssuRegiAskSchResultVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { BondIssuRegiAskSchResultVO };
                // Same signature as createBondGenIssuRegiSaved; only the base operation called
                // inside the lambda differs.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.BondIssuRegiAskSchResultVO, ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO>)(
                        (condi) => { return base.createBondGenIssuRegiSumi(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // A mismatch between this cast and the delegate's return type would show up only
                // at run time, as an InvalidCastException.
                return (ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행등록신청보정서 삭제
        /// </summary>
        /// <param name="IssuRegiAskInfoSchVO">사채발행신청정보조회조건</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO deleteBondGenIssuRegiDocu(ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO IssuRegiAskInfoSchVO) {
             if (this.WaitMessageBox == null)
                return base.deleteBondGenIssuRegiDocu(IssuRegiAskInfoSchVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { IssuRegiAskInfoSchVO };
                // Takes the same IssuRegiAskInfoSchVO request type as createBondGenIssuRegiReci
                // and createBondGenIssuRegiAprv.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.deleteBondGenIssuRegiDocu(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // Returns the DefaultVO held in ReturnValue after the dialog closes.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행신청서 접수
        /// </summary>
        /// <param name="IssuRegiAskInfoSchVO">사채발행신청정보조회조건</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createBondGenIssuRegiReci(ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO IssuRegiAskInfoSchVO) {
             if (this.WaitMessageBox == null)
                return base.createBondGenIssuRegiReci(IssuRegiAskInfoSchVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { IssuRegiAskInfoSchVO };
                // The lambda's base call keeps dispatch from looping back into this hiding method.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createBondGenIssuRegiReci(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // Null or DefaultVO in ReturnValue passes this cast; any other type throws.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행신청서 승인
        /// </summary>
        /// <param name="IssuRegiAskInfoSchVO">사채발행신청정보조회조건</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createBondGenIssuRegiAprv(ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO IssuRegiAskInfoSchVO) {
             if (this.WaitMessageBox == null)
                return base.createBondGenIssuRegiAprv(IssuRegiAskInfoSchVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { IssuRegiAskInfoSchVO };
                // Arguments and Subroutine are both replaced here, so nothing from an earlier
                // operation on this client remains in the box.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.IssuRegiAskInfoSchVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createBondGenIssuRegiAprv(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // The result is read after ShowByModal returns, as in every wrapper with a return
                // value.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행신청서 반송
        /// </summary>
        /// <param name="IssuRegiAskInfoVO">발행신청서</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createBondGenIssuRegiGback(ERIC.BondGenIssuRegiWS.IssuRegiAskInfoVO IssuRegiAskInfoVO) {
             if (this.WaitMessageBox == null)
                return base.createBondGenIssuRegiGback(IssuRegiAskInfoVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { IssuRegiAskInfoVO };
                // Uses IssuRegiAskInfoVO as its request type, like the cancel and finish
                // operations above.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.IssuRegiAskInfoVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createBondGenIssuRegiGback(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // Casts to DefaultVO, the return type shared by most operations in this class.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 발행신청서 관리자 승인
        /// </summary>
        /// <param name="MgrAprvCfmInputVO">관리자승인확인입력</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createBondGenIssuRegiMgrAprv(ERIC.BondGenIssuRegiWS.MgrAprvCfmInputVO MgrAprvCfmInputVO) {
             if (this.WaitMessageBox == null)
                return base.createBondGenIssuRegiMgrAprv(MgrAprvCfmInputVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { MgrAprvCfmInputVO };
                // The only operation whose request is a MgrAprvCfmInputVO; the Func type is built
                // around it.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.MgrAprvCfmInputVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createBondGenIssuRegiMgrAprv(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // As elsewhere, the value comes from ReturnValue and not from a direct base call.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 투자자 계좌 신규등록
        /// </summary>
        /// <param name="CustAcRegiListVO">투자자CMS 계좌등록리스트</param>
        /// <returns>출력인수</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createBondGenCustAc(ERIC.BondGenIssuRegiWS.CustAcRegiListVO[] CustAcRegiListVO) {
             if (this.WaitMessageBox == null)
                return base.createBondGenCustAc(CustAcRegiListVO);
             else {
                // As with the other array operations, the whole CustAcRegiListVO array is the
                // single element of Arguments.
                this.WaitMessageBox.Arguments = new object[] { CustAcRegiListVO };
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.CustAcRegiListVO[], ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createBondGenCustAc(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // A null ReturnValue reaches the caller as null.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 투자자 계좌 처리결과 조회
        /// </summary>
        /// <param name="BondNewnIssuRegiSchCondiVO">신설발행등록조회조건</param>
        /// <returns>CustAcRegiListVO</returns>
        public new ERIC.BondGenIssuRegiWS.CustAcRegiListVO[] retrieveBondGenCustRegiProc(ERIC.BondGenIssuRegiWS.BondNewnIssuRegiSchCondiVO BondNewnIssuRegiSchCondiVO) {
             if (this.WaitMessageBox == null)
                return base.retrieveBondGenCustRegiProc(BondNewnIssuRegiSchCondiVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { BondNewnIssuRegiSchCondiVO };
                // Returns a CustAcRegiListVO array, the same type that
                // createBondGenInvstrAcTelgTrnsmsg, createBondGenCustAc and
                // createCustAcSecnCreateTelg take as input.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.BondNewnIssuRegiSchCondiVO, ERIC.BondGenIssuRegiWS.CustAcRegiListVO[]>)(
                        (condi) => { return base.retrieveBondGenCustRegiProc(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // The cast is to the array type, so ReturnValue must hold a CustAcRegiListVO array
                // or null; an empty array passes through unchanged.
                return (ERIC.BondGenIssuRegiWS.CustAcRegiListVO[])this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 투자자 계좌 누적생성 전문요청
        /// </summary>
        /// <param name="CustAcRegiListVO">투자자CMS 계좌등록리스트</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createCustAcSecnCreateTelg(ERIC.BondGenIssuRegiWS.CustAcRegiListVO[] CustAcRegiListVO) {
             if (this.WaitMessageBox == null)
                return base.createCustAcSecnCreateTelg(CustAcRegiListVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { CustAcRegiListVO };
                // The array parameter type matches the single array element placed in Arguments on
                // the line above.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.CustAcRegiListVO[], ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createCustAcSecnCreateTelg(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // Returns the DefaultVO from ReturnValue after the modal dialog closes.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 작성된 발행신청서 저장
        /// </summary>
        /// <param name="BondIssuRegiAskSchResultVO">사채발행신청서조회결과</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO saveWrtIssuRegi(ERIC.BondGenIssuRegiWS.BondIssuRegiAskSchResultVO BondIssuRegiAskSchResultVO) {
             if (this.WaitMessageBox == null)
                return base.saveWrtIssuRegi(BondIssuRegiAskSchResultVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { BondIssuRegiAskSchResultVO };
                // Takes the search-result type as input and returns DefaultVO, unlike
                // createBondGenIssuRegiSaved, which takes the same input and returns
                // IssuRegiAskInfoSchVO.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.BondIssuRegiAskSchResultVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.saveWrtIssuRegi(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // The cast target is DefaultVO, matching this delegate's return type.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 팝페이퍼발행신청서 생성
        /// </summary>
        /// <param name="PqAutoIssuRegiCondiVO">팝페이퍼자동발행등록조건</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createPqAutoIssuRegiAsk(ERIC.BondGenIssuRegiWS.PqAutoIssuRegiCondiVO PqAutoIssuRegiCondiVO) {
             if (this.WaitMessageBox == null)
                return base.createPqAutoIssuRegiAsk(PqAutoIssuRegiCondiVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { PqAutoIssuRegiCondiVO };
                // The only operation taking a PqAutoIssuRegiCondiVO; the lambda forwards it to the
                // base client unchanged.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.PqAutoIssuRegiCondiVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createPqAutoIssuRegiAsk(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // Reads ReturnValue after ShowByModal, as every wrapper with a return value does.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 팝페이퍼 발행신청서 취소
        /// </summary>
        /// <param name="PqAutoIssuCancelCondiVO">팝페이퍼자동발행신청취소조건</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO updatePqAutoIssuRegiCancel(ERIC.BondGenIssuRegiWS.PqAutoIssuCancelCondiVO PqAutoIssuCancelCondiVO) {
             if (this.WaitMessageBox == null)
                return base.updatePqAutoIssuRegiCancel(PqAutoIssuCancelCondiVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { PqAutoIssuCancelCondiVO };
                // The only operation taking a PqAutoIssuCancelCondiVO; the Func type is built
                // around it.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.PqAutoIssuCancelCondiVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.updatePqAutoIssuRegiCancel(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // Returns the cast ReturnValue; ShowByModal must have returned before this read.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// 사채발행 등록담당자 발행대금 납입정보 송신 (전문)
        /// </summary>
        /// <param name="AttcfileListVO">첨부파일리스트</param>
        /// <returns>Response</returns>
        public new ERIC.BondGenIssuRegiWS.DefaultVO createPayinInfoSumi(ERIC.BondGenIssuRegiWS.AttcfileListVO AttcfileListVO) {
             if (this.WaitMessageBox == null)
                return base.createPayinInfoSumi(AttcfileListVO);
             else {
                this.WaitMessageBox.Arguments = new object[] { AttcfileListVO };
                // The request is a single AttcfileListVO, not an array, so Arguments[0] is that
                // one object.
                this.WaitMessageBox.Subroutine = ((Func<ERIC.BondGenIssuRegiWS.AttcfileListVO, ERIC.BondGenIssuRegiWS.DefaultVO>)(
                        (condi) => { return base.createPayinInfoSumi(condi); }
                    ));
                this.WaitMessageBox.ShowByModal();           
                // Casts ReturnValue to DefaultVO, the same as the other DefaultVO operations.
                return (ERIC.BondGenIssuRegiWS.DefaultVO)this.WaitMessageBox.ReturnValue;
            }
        }

        #endregion
    }
    #endregion
}
