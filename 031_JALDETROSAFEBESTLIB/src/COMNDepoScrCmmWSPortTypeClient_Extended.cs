/*
 * Wraps the generated service client so that each of seven service calls can run behind a modal
 * wait message box instead of being called directly. Each wrapper checks the shared WaitMessageBox
 * property: when it is null the base client method is called directly, otherwise the request
 * object is stored in the box's Arguments, a delegate that calls the base method is stored in
 * Subroutine, the box is shown modally, and ReturnValue is cast to the result type. The box must
 * be set through the property before a call for the wait path to be used.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using JALDETRO.SAFE.BES.TLIB.COMN.DepoScrCmmWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BES.TLIB
{
    /// <summary>
    /// 예탁증권 공통 서비스 Client
    /// - 대기메세지 처리 추가
    /// </summary>
    public class COMNDepoScrCmmWSPortTypeClient_Extended : COMNDepoScrCmmWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        #region 인스턴스 변수

        /// <summary>
        /// Backing field for WaitMessageBox; it stays null unless a caller assigns a box, and null
        /// selects the direct-call path in every wrapper.
        /// </summary>
        private IWaitMessageBox _WaitMessageBox;

        #endregion
        
        #region 생성자
        
        /// <summary>
        /// Each constructor only forwards to the matching base client constructor, so endpoint and
        /// binding setup is unchanged and no wait box is attached at construction.
        /// </summary>
        public COMNDepoScrCmmWSPortTypeClient_Extended() { }

        public COMNDepoScrCmmWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName) { }
        
        public COMNDepoScrCmmWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) { }
        
        public COMNDepoScrCmmWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress) { }
        
        public COMNDepoScrCmmWSPortTypeClient_Extended(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress) { }

        #endregion

        #region IWaitMessageBoxSupportProxy 멤버

        /// <summary>
        /// 대기메세지
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {

            // No validation or copying happens here, so assigning null switches every later call
            // back to a direct base call.
            get
            {
                return this._WaitMessageBox;
            }
            set
            {
                this._WaitMessageBox = value;
            }
        }

        #endregion
        
        #region requestAcVerf

        /// <summary>계좌 검증</summary>
        /// <param name="AcVerfVO">AcVerfVO</param>
        /// <returns>AcVerfResultVO</returns>
        public new AcVerfResultVO requestAcVerf(AcVerfVO AcVerfVO)
        {
            // The wrappers use new rather than override, so a caller holding this object as the
            // base client type calls the base method and never sees the wait box.
            if (this.WaitMessageBox == null)
            {
                return base.requestAcVerf(AcVerfVO); //대기메세지 객체가 없을 경우
            }
            else
            {
                // Arguments and Subroutine are overwritten on each call and must be set before
                // ShowByModal; the single array element has the type the Func parameter expects,
                // so the box can pass it as the lambda's argument.
                this.WaitMessageBox.Arguments = new object[] { AcVerfVO };
                // The lambda calls base.requestAcVerf rather than this.requestAcVerf; calling the
                // hidden wrapper instead would re-enter this method and reassign the box's
                // Arguments and Subroutine.
                this.WaitMessageBox.Subroutine = new Func<AcVerfVO, AcVerfResultVO>((condi) =>
                {
		            return base.requestAcVerf(condi);
                });
                // ShowByModal is the only step that can run the Subroutine here, since this method
                // never invokes the delegate itself.
                this.WaitMessageBox.ShowByModal();
                // A null ReturnValue comes back as null, while a non-null value of another type
                // makes this cast throw InvalidCastException instead of returning a result.
                return (AcVerfResultVO)this.WaitMessageBox.ReturnValue;
            }
        }
        #endregion
        #region validateFundCd

        /// <summary>펀드코드 검증</summary>
        /// <param name="FundCdVerfVO">FundCdVerfVO</param>
        /// <returns>FundCdVerfResultVO</returns>
        public new FundCdVerfResultVO validateFundCd(FundCdVerfVO FundCdVerfVO)
        {
            // Fund code validation follows the same pattern as requestAcVerf: no box means a plain
            // service call and no wait UI.
            if (this.WaitMessageBox == null)
            {
                return base.validateFundCd(FundCdVerfVO); //대기메세지 객체가 없을 경우
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { FundCdVerfVO };
                // The generic arguments must match both the base method signature and the element
                // placed in Arguments, or the box cannot pass the request to the delegate.
                this.WaitMessageBox.Subroutine = new Func<FundCdVerfVO, FundCdVerfResultVO>((condi) =>
                {
		            return base.validateFundCd(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (FundCdVerfResultVO)this.WaitMessageBox.ReturnValue;
            }
        }
        #endregion
        #region validateFundCustNo

        /// <summary>펀드고객번호 검증</summary>
        /// <param name="FundCdVerfVO">FundCdVerfVO</param>
        /// <returns>FundCdVerfResultVO</returns>
        public new FundCdVerfResultVO validateFundCustNo(FundCdVerfVO FundCdVerfVO)
        {
            // validateFundCustNo takes the same request and result types as validateFundCd, so the
            // two differ only in which base operation the delegate calls.
            if (this.WaitMessageBox == null)
            {
                return base.validateFundCustNo(FundCdVerfVO); //대기메세지 객체가 없을 경우
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { FundCdVerfVO };
                this.WaitMessageBox.Subroutine = new Func<FundCdVerfVO, FundCdVerfResultVO>((condi) =>
                {
		            return base.validateFundCustNo(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (FundCdVerfResultVO)this.WaitMessageBox.ReturnValue;
            }
        }
        #endregion
        #region requestSecnVerf

        /// <summary>
        /// 증권 검증
        /// </summary>
        /// <param name="SecnVerfVO">SecnVerfVO</param>
        /// <returns>SecnVerfInfoVO</returns>
        public new SecnVerfInfoVO requestSecnVerf(SecnVerfVO SecnVerfVO)
        {
            // Securities validation returns SecnVerfInfoVO, so the cast at the end of this branch
            // names that type rather than a ResultVO type.
            if (this.WaitMessageBox == null)
            {
                return base.requestSecnVerf(SecnVerfVO); //대기메세지 객체가 없을 경우
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { SecnVerfVO };
                this.WaitMessageBox.Subroutine = new Func<SecnVerfVO, SecnVerfInfoVO>((condi) =>
                {
		            return base.requestSecnVerf(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (SecnVerfInfoVO)this.WaitMessageBox.ReturnValue;
            }
        }
        #endregion
        #region requestDeporAcbookRemSch

        /// <summary>
        /// 예탁계좌 잔액 조회
        /// </summary>
        /// <param name="DeporAcbookRemSchCondiVO">DeporAcbookRemSchCondiVO</param>
        /// <returns>DeporAcbookRemSumVO</returns>
        public new DeporAcbookRemSumVO requestDeporAcbookRemSch(DeporAcbookRemSchCondiVO DeporAcbookRemSchCondiVO)
        {
            // Depository account balance lookup follows the same branch. The request object is
            // passed through unchanged on both paths.
            if (this.WaitMessageBox == null)
            {
                return base.requestDeporAcbookRemSch(DeporAcbookRemSchCondiVO); //대기메세지 객체가 없을 경우
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { DeporAcbookRemSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<DeporAcbookRemSchCondiVO, DeporAcbookRemSumVO>((condi) =>
                {
		            return base.requestDeporAcbookRemSch(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (DeporAcbookRemSumVO)this.WaitMessageBox.ReturnValue;
            }
        }
        #endregion
        #region requestFundLdgrRem

        /// <summary>
        /// 펀드원장 잔액조회
        /// </summary>
        /// <param name="FundLdgrRemSchCondiVO">FundLdgrRemSchCondiVO</param>
        /// <returns>FundLdgrRemSumVO</returns>
        public new FundLdgrRemSumVO requestFundLdgrRem(FundLdgrRemSchCondiVO FundLdgrRemSchCondiVO)
        {
            // Fund ledger balance lookup works the same way. With no box, the call blocks the
            // calling thread until the service replies.
            if (this.WaitMessageBox == null)
            {
                return base.requestFundLdgrRem(FundLdgrRemSchCondiVO); //대기메세지 객체가 없을 경우
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { FundLdgrRemSchCondiVO };
                this.WaitMessageBox.Subroutine = new Func<FundLdgrRemSchCondiVO, FundLdgrRemSumVO>((condi) =>
                {
		            return base.requestFundLdgrRem(condi);
                });
                this.WaitMessageBox.ShowByModal();
                return (FundLdgrRemSumVO)this.WaitMessageBox.ReturnValue;
            }
        }
        #endregion
        #region requestSecRsnumVerf

        /// <summary>
        /// 증권관리번호 검증
        /// </summary>
        /// <param name="SecRsnumVerfVO">SecRsnumVerfVO</param>
        /// <returns>SecRsnumVerfResultVO</returns>
        public new SecRsnumVerfResultVO requestSecRsnumVerf(SecRsnumVerfVO SecRsnumVerfVO)
        {
            // Securities management number validation is the last wrapper and uses the same null
            // check that decides between the direct and modal paths.
            if (this.WaitMessageBox == null)
            {
                return base.requestSecRsnumVerf(SecRsnumVerfVO); //대기메세지 객체가 없을 경우
            }
            else
            {
                this.WaitMessageBox.Arguments = new object[] { SecRsnumVerfVO };
                this.WaitMessageBox.Subroutine = new Func<SecRsnumVerfVO, SecRsnumVerfResultVO>((condi) =>
                {
		            return base.requestSecRsnumVerf(condi);
                });
                this.WaitMessageBox.ShowByModal();
                // As in the other wrappers, the result is read only after ShowByModal returns, so
                // it is whatever the box stored in ReturnValue during that modal display.
                return (SecRsnumVerfResultVO)this.WaitMessageBox.ReturnValue;
            }
        }
        #endregion
    }
}
