/*
 * Wraps the generated SOAP client for the issue/ask service so that each of its eight operations
 * can optionally run through a wait-message box. Each wrapper first checks WaitMessageBox. When it
 * is null, the call goes straight to the generated method. Otherwise the argument is put in
 * Arguments and a delegate that calls the generated method is put in Subroutine. ShowByModal is
 * then called, and the result is read from ReturnValue. Arguments and Subroutine are always set
 * before ShowByModal, and ReturnValue is read only after it returns.
 */
using System;
using JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BER.TLIB
{
    /// <summary>
    /// The wrappers hide the generated methods rather than override them, because those methods are
    /// not virtual. So the wait box is used only when the caller's reference is typed as this
    /// class. A call through the base client type or the service interface goes straight to the
    /// channel.
    /// </summary>
    public class ERICIssuAltAskCmmProcWSPortTypeClient_Extended : ERICIssuAltAskCmmProcWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        #region 

        /// <summary>
        /// Backing field for WaitMessageBox. It starts null, so a new client makes direct calls
        /// until a box is assigned.
        /// </summary>
        private IWaitMessageBox WaitMsgBox;
        /// <summary>
        /// WaitMessageBox
        /// </summary>
        public IWaitMessageBox WaitMessageBox
        {
            get { return this.WaitMsgBox; }
            set { this.WaitMsgBox = value; }
        }

        #endregion

        #region 로컬 함수
        
        /// <summary>
        /// All five constructors only forward to the matching generated-client constructor and
        /// leave WaitMsgBox null.
        /// </summary>
        public ERICIssuAltAskCmmProcWSPortTypeClient_Extended() : base()
        {
        }

        public ERICIssuAltAskCmmProcWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }
        
        public ERICIssuAltAskCmmProcWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ERICIssuAltAskCmmProcWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ERICIssuAltAskCmmProcWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }
        
        #endregion

        /// <summary>
        /// Every wrapper below has this same shape: pick the direct path or the wait-box path on
        /// WaitMessageBox, and in the wait-box path hand over the argument and a typed delegate.
        /// </summary>
        public PayinBankCustnoSchResultVO retrievePayinBankCustno(PayinBankCustnoSchCondiVO PayinBankCustnoSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrievePayinBankCustno(PayinBankCustnoSchCondiVO);
            }
            else
            {
                // Arguments holds exactly one element, matching the single parameter of the Func
                // stored in Subroutine next.
                WaitMessageBox.Arguments = new object[] { PayinBankCustnoSchCondiVO };
                WaitMessageBox.Subroutine = 
                    new Func<PayinBankCustnoSchCondiVO, PayinBankCustnoSchResultVO>(condi =>
                        {
                            // base is needed inside the lambda. Calling this method by its own
                            // name would reach this wrapper again and re-enter the wait-box branch
                            // instead of the channel.
                            return base.retrievePayinBankCustno(condi);
                        }
                    );

                // Arguments and Subroutine are both set before this call, and ReturnValue is read
                // only after it returns.
                WaitMessageBox.ShowByModal();

                // A null ReturnValue casts to null; a value of any other type throws
                // InvalidCastException here.
                return (PayinBankCustnoSchResultVO) WaitMessageBox.ReturnValue;
            }
        }

        public JudgResultNotcInfoVO retrieveJudgResultNotcObjerInfo(JudgResultNotcObjerCondiVO JudgResultNotcObjerCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveJudgResultNotcObjerInfo(JudgResultNotcObjerCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { JudgResultNotcObjerCondiVO };
                WaitMessageBox.Subroutine = 
                    new Func<JudgResultNotcObjerCondiVO, JudgResultNotcInfoVO>(condi =>
                        {
                            return base.retrieveJudgResultNotcObjerInfo(condi);
                        }
                    );

                WaitMessageBox.ShowByModal();

                return (JudgResultNotcInfoVO) WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The result is an array, so the delegate type and the cast both use
        /// BondNewnIssuObjSecnResultVO[], not the element type.
        /// </summary>
        public BondNewnIssuObjSecnResultVO[] retrieveIssuRegiNewnIssuObjSecn(BondNewnIssuObjSecnSchVO BondNewnIssuObjSecnSchVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveIssuRegiNewnIssuObjSecn(BondNewnIssuObjSecnSchVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { BondNewnIssuObjSecnSchVO };
                WaitMessageBox.Subroutine =
                    new Func<BondNewnIssuObjSecnSchVO, BondNewnIssuObjSecnResultVO[]>(condi =>
                        {
                            return base.retrieveIssuRegiNewnIssuObjSecn(condi);
                        }
                    );

                WaitMessageBox.ShowByModal();

                return (BondNewnIssuObjSecnResultVO[])WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// The argument is itself an array but is still wrapped as one element of Arguments. For
        /// example, a two-item list gives an Arguments array of length 1 whose only element is that
        /// list.
        /// </summary>
        public DefaultVO createIssuRegiAttcfile(IssuRegiAttcfileListVO[] IssuRegiAttcfileListVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.createIssuRegiAttcfile(IssuRegiAttcfileListVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { IssuRegiAttcfileListVO };
                WaitMessageBox.Subroutine = 
                    new Func<IssuRegiAttcfileListVO[], DefaultVO>(condi =>
                        {
                            return base.createIssuRegiAttcfile(condi);
                        }
                    );

                WaitMessageBox.ShowByModal();

                return (DefaultVO) WaitMessageBox.ReturnValue;
            }
        }

        public SecnbyPqAskInfoSchResultVO retrieveSecnbyPqAskInfo(SecnbyPqAskInfoSchCondiVO SecnbyPqAskInfoSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrieveSecnbyPqAskInfo(SecnbyPqAskInfoSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { SecnbyPqAskInfoSchCondiVO };
                WaitMessageBox.Subroutine = 
                    new Func<SecnbyPqAskInfoSchCondiVO, SecnbyPqAskInfoSchResultVO>(condi =>
                        {
                            return base.retrieveSecnbyPqAskInfo(condi);
                        }
                    );

                WaitMessageBox.ShowByModal();

                return (SecnbyPqAskInfoSchResultVO) WaitMessageBox.ReturnValue;
            }
        }

        public PqAskDetailsVO retrievePqAskInfo(PqAbcInfoSchCondiVO PqAbcInfoSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrievePqAskInfo(PqAbcInfoSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { PqAbcInfoSchCondiVO };
                WaitMessageBox.Subroutine =
                    new Func<PqAbcInfoSchCondiVO, PqAskDetailsVO>(condi =>
                        {
                            return base.retrievePqAskInfo(condi);
                        }
                    );

                WaitMessageBox.ShowByModal();

                return (PqAskDetailsVO) WaitMessageBox.ReturnValue;
            }
        }

        /// <summary>
        /// This is the only wrapper with a ref parameter and no return value. It uses an Action and
        /// never reads ReturnValue; the updated list comes back through a captured local instead.
        /// </summary>
        public void retrieveIssuRegiAttcfile(ref IssuRegiAttcfileListVO IssuRegiAttcfileListVO)
        {
            if (this.WaitMessageBox == null)
            {
                base.retrieveIssuRegiAttcfile(ref IssuRegiAttcfileListVO);
            }
            else
            {
                // The lambda captures refParam, which starts null and is assigned only after the
                // generated call returns inside the delegate.
                IssuRegiAttcfileListVO refParam = null;
                WaitMessageBox.Arguments = new object[] { IssuRegiAttcfileListVO };
                WaitMessageBox.Subroutine =
                    new Action<IssuRegiAttcfileListVO>(condi =>
                    {
                        // condi is the lambda's own parameter, so the ref update lands there and
                        // has to be copied out to refParam on the next line.
                        base.retrieveIssuRegiAttcfile(ref condi);
                        refParam = condi;
                    }
                    );

                // After the box returns, the caller's variable is replaced by refParam. If the
                // delegate did not run to completion, the caller's list becomes null instead of
                // keeping its input value.
                WaitMessageBox.ShowByModal();

                // ref 타입 처리
                IssuRegiAttcfileListVO = refParam;
            }
        }

        /// <summary>
        /// Last wrapper, with the same pattern as retrievePayinBankCustno: a direct call when there
        /// is no box, otherwise a Func and a cast of ReturnValue to PayinCfmAltVO.
        /// </summary>
        public PayinCfmAltVO retrievePayinCfmAltYn(PayinCfmAltSchCondiVO PayinCfmAltSchCondiVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.retrievePayinCfmAltYn(PayinCfmAltSchCondiVO);
            }
            else
            {
                WaitMessageBox.Arguments = new object[] { PayinCfmAltSchCondiVO };
                WaitMessageBox.Subroutine =
                    new Func<PayinCfmAltSchCondiVO, PayinCfmAltVO>(condi =>
                        {
                            return base.retrievePayinCfmAltYn(condi);
                        }
                    );

                WaitMessageBox.ShowByModal();

                return (PayinCfmAltVO) WaitMessageBox.ReturnValue;
            }
        }
    }
}
