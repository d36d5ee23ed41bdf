/*
 * Wraps the generated client for the single fund-account check operation so that it can optionally
 * run through a wait-message box. It uses the same sequence as the issue/ask wrapper: a null
 * check, then Arguments, Subroutine, ShowByModal and ReturnValue.
 */
using System;
using JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BER.TLIB
{
    public class ERICRegiAskBizIntegrityCfmWSPortTypeClient_Extended : ERICRegiAskBizIntegrityCfmWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        #region 

        /// <summary>
        /// Starts null, so checkFundPossAc goes straight to the channel until a box is assigned
        /// through WaitMessageBox.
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
        /// The constructors only forward to the generated client and do not set a box.
        /// </summary>
        public ERICRegiAskBizIntegrityCfmWSPortTypeClient_Extended() : base()
        {
        }

        public ERICRegiAskBizIntegrityCfmWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }
        
        public ERICRegiAskBizIntegrityCfmWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ERICRegiAskBizIntegrityCfmWSPortTypeClient_Extended(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ERICRegiAskBizIntegrityCfmWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }
        
        #endregion

        /// <summary>
        /// Hides the non-virtual generated checkFundPossAc, so only calls made through a reference
        /// of this type can use the wait box.
        /// </summary>
        public FundPossAcResultVO checkFundPossAc(FundPossAcRqInfoVO FundPossAcRqInfoVO)
        {
            if (this.WaitMessageBox == null)
            {
                return base.checkFundPossAc(FundPossAcRqInfoVO);
            }
            else
            {
                // One argument goes in, matching the single parameter of the Func set next.
                WaitMessageBox.Arguments = new object[] { FundPossAcRqInfoVO };
                WaitMessageBox.Subroutine = 
                    new Func<FundPossAcRqInfoVO, FundPossAcResultVO>(condi =>
                        {
                            // base keeps the lambda from calling this wrapper again and looping
                            // back into the wait-box branch.
                            return base.checkFundPossAc(condi);
                        }
                    );

                WaitMessageBox.ShowByModal();

                // ReturnValue is read after ShowByModal returns. Null casts to null, and any other
                // type throws InvalidCastException.
                return (FundPossAcResultVO) WaitMessageBox.ReturnValue;
            }
        }
    }
}
